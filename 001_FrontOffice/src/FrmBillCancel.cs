/*
 * Cancels a checkout bill (admins), opened from Admin > Bill Cancel. Its screen and behaviour come
 * with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class FrmBillCancel : Form
    {
        public FrmBillCancel()
        {
            InitializeComponent();
        }
    }
}
