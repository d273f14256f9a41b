/*
 * Checkout of a stay and its bill, opened as an MDI child from Check Out and from the room
 * explorer, which sets cboRoomNo after Show. Its screen and behaviour come with the issue that
 * names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmcheckout : Form
    {
        public frmcheckout()
        {
            InitializeComponent();
        }
    }
}
