/*
 * Modifies an open KOT, opened from Kot Modify. Its screen and behaviour come with the issue that
 * names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmKOTModify : Form
    {
        public frmKOTModify()
        {
            InitializeComponent();
        }
    }
}
