/*
 * Reopens a checked-out stay, opened from Undo Checkout; the caller then refreshes the in-house
 * list. Its screen and behaviour come with the issue that names it; until then it is an empty
 * dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmundocheckout : Form
    {
        public frmundocheckout()
        {
            InitializeComponent();
        }
    }
}
