/*
 * Guest report, opened from Reports > Guest Report. Its screen and behaviour come with the issue
 * that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmCustomerReport : Form
    {
        public frmCustomerReport()
        {
            InitializeComponent();
        }
    }
}
