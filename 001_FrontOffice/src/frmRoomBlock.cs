/*
 * Blocks a room for a date range (FO_Block_Room), opened from House Keeping > Block Room. Its
 * screen and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmRoomBlock : Form
    {
        public frmRoomBlock()
        {
            InitializeComponent();
        }
    }
}
