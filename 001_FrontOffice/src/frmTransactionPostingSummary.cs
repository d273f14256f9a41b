/*
 * Charge posting (FO_BILL_TRN), opened from Charge Posting and from the room explorer. Its screen
 * and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmTransactionPostingSummary : Form
    {
        // The room a new posting is for, or the ref no (with dateTimePicker1 its date) of the
        // posting opened for editing.
        public string strroomno = "";
        public bool edit = false;
        public string trnrefno = "";

        public frmTransactionPostingSummary()
        {
            InitializeComponent();
        }
    }
}
