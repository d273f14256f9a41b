/*
 * Item master for food and laundry billing (FO_ITEM_MST), opened from Masters > Item Master. Its
 * screen and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmtransactionsubheadmaster : Form
    {
        public frmtransactionsubheadmaster()
        {
            InitializeComponent();
        }
    }
}
