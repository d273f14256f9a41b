/*
 * Reprints a laundry bill, opened from Laundry Bill Reprint. Its screen and behaviour come with
 * the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmBillReprintL : Form
    {
        public frmBillReprintL()
        {
            InitializeComponent();
        }
    }
}
