/*
 * Cancelled check-ins, opened from Reports > Cancelled Checkin Report. Its screen and behaviour
 * come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report.Report
{
    public partial class frmcancelledcheckin : Form
    {
        public frmcancelledcheckin()
        {
            InitializeComponent();
        }
    }
}
