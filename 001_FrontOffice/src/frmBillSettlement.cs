/*
 * Settles a checkout bill, opened from Bill Settlement. Its screen and behaviour come with the
 * issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmBillSettlement : Form
    {
        public frmBillSettlement()
        {
            InitializeComponent();
        }
    }
}
