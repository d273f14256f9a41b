/*
 * Adds rooms to an existing registration, opened from check-in edit. Its screen and behaviour come
 * with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmAddRoomsEdit : Form
    {
        // The registration the rooms are added to; the caller also copies the stay's current
        // values into the controls.
        public string regno = "";

        public frmAddRoomsEdit()
        {
            InitializeComponent();
        }
    }
}
