/*
 * Bill Split/Merge. Its menu item is hidden and nothing else opens it, so it stays the plain
 * dialog the menu handler names; the split and merge themselves are global.splitBill and
 * global.MergeBill, which checkout uses.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmSplitMerge : Form
    {
        public frmSplitMerge()
        {
            InitializeComponent();
        }
    }
}
