/*
 * Room type master (FO_Room_Type_MST), opened from Masters > Room Type Master. Its screen and
 * behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmroomtypemaster : Form
    {
        public frmroomtypemaster()
        {
            InitializeComponent();
        }
    }
}
