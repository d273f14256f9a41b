/*
 * Laundry sales report, opened from the laundry sales handler. Its screen and behaviour come with
 * the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmLaundrySalesReport : Form
    {
        public frmLaundrySalesReport()
        {
            InitializeComponent();
        }
    }
}
