/*
 * Guest master (POS_Guest), opened from Masters > Guest Master and from check-in edit. Its screen
 * and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmGuestMaster : Form
    {
        public frmGuestMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the guest (POS_Guest, Flag F) whose code is in txtGuestCode. Check-in edit calls
        /// it directly after setting the code.
        /// </summary>
        public void txtGuestCode_Leave(object sender, EventArgs e)
        {
        }
    }
}
