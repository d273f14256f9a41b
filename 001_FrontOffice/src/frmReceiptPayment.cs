/*
 * Receipt and paidout entry (FO_REC_TRN, Trn_Type R / P). Tab 0 is the receipt side (panel2), tab
 * 1 the paidout side (panel1); the menu removes the tab it does not need. Its screen and behaviour
 * come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmReceiptPayment : Form
    {
        // Set by the room explorer before ShowDialog when an existing receipt or payment is opened.
        public bool edit = false;

        public frmReceiptPayment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the stay of the room chosen on the receipt side. The room explorer calls it
        /// directly after presetting the room.
        /// </summary>
        public void cboRoomNoRec_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the stay of the room chosen on the payment side.
        /// </summary>
        public void cboRoomPay_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
