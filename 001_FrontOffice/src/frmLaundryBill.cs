/*
 * Laundry bill entry (FO_L_BILL_TRN), opened from Laundry Bill. Its screen and behaviour come with
 * the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmLaundryBill : Form
    {
        // The table or room the bill is for; "" leaves it blank.
        string strtbl = "";

        public frmLaundryBill(string strtbl)
        {
            InitializeComponent();
            this.strtbl = strtbl;
        }
    }
}
