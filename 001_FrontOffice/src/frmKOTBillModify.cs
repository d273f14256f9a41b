/*
 * Modifies a food bill, opened from Bill Modify. Its screen and behaviour come with the issue that
 * names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmKOTBillModify : Form
    {
        public frmKOTBillModify()
        {
            InitializeComponent();
        }
    }
}
