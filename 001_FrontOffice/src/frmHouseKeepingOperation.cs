/*
 * Marks dirty rooms clean (FO_HouseKeeping_Detail), opened from House Keeping > Clean Room. Its
 * screen and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmHouseKeepingOperation : Form
    {
        public frmHouseKeepingOperation()
        {
            InitializeComponent();
        }
    }
}
