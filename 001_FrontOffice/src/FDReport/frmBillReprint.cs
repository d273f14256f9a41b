/*
 * Reprints a KOT or a food bill; the caller sets Text to "KOT Reprint" or "Bill Reprint", which
 * picks the one. Its screen and behaviour come with the issue that names it; until then it is an
 * empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.FDReport
{
    public partial class frmBillReprint : Form
    {
        public frmBillReprint()
        {
            InitializeComponent();
        }
    }
}
