/*
 * Voids an open KOT, opened from KOT Cancel. Its screen and behaviour come with the issue that
 * names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmKOTCancel : Form
    {
        public frmKOTCancel()
        {
            InitializeComponent();
        }
    }
}
