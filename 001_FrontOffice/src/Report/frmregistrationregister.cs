/*
 * Reservation register for a date range, opened from Reports > Reservation Register. Its screen
 * and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmregistrationregister : Form
    {
        public frmregistrationregister()
        {
            InitializeComponent();
        }
    }
}
