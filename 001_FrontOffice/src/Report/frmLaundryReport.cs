/*
 * Laundry report, opened from Laundry Report. Its screen and behaviour come with the issue that
 * names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmLaundryReport : Form
    {
        public frmLaundryReport()
        {
            InitializeComponent();
        }
    }
}
