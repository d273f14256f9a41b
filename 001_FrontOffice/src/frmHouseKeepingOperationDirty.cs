/*
 * Marks rooms dirty (FO_HouseKeeping_Detail STS D), opened from House Keeping > Dirty Room. Its
 * screen and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmHouseKeepingOperationDirty : Form
    {
        public frmHouseKeepingOperationDirty()
        {
            InitializeComponent();
        }
    }
}
