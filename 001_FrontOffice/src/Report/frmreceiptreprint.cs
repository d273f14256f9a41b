/*
 * Reprints a receipt, opened from Receipt Reprint. Its screen and behaviour come with the issue
 * that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmreceiptreprint : Form
    {
        public frmreceiptreprint()
        {
            InitializeComponent();
        }
    }
}
