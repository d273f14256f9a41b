/*
 * Reservation entry (FO_Reservation / FO_Reservation_Detail), opened as an MDI child from
 * Reservation. Its screen and behaviour come with the issue that names it; until then it is an
 * empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmReservation : Form
    {
        public frmReservation()
        {
            InitializeComponent();
        }
    }
}
