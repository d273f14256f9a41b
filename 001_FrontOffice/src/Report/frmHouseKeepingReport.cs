/*
 * House keeping report, opened from Reports > House Keeping Report. Its screen and behaviour come
 * with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmHouseKeepingReport : Form
    {
        public frmHouseKeepingReport()
        {
            InitializeComponent();
        }
    }
}
