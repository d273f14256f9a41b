/*
 * Check-ins and checkouts over a date range, opened from Reports > Periodic Checkin / Checkout
 * Report. Its screen and behaviour come with the issue that names it; until then it is an empty
 * dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmperiodiccheckincheckout : Form
    {
        public frmperiodiccheckincheckout()
        {
            InitializeComponent();
        }
    }
}
