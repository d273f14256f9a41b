/*
 * Adds rooms to the check-in being entered (global.dtaddrooms), opened from the check-in form. Its
 * screen and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmAddRooms : Form
    {
        public frmAddRooms()
        {
            InitializeComponent();
        }
    }
}
