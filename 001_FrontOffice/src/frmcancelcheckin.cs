/*
 * Cancels a check-in, opened from Cancel Checkin; the caller then refreshes the in-house list. Its
 * screen and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmcancelcheckin : Form
    {
        public frmcancelcheckin()
        {
            InitializeComponent();
        }
    }
}
