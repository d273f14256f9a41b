/*
 * Occupancy and revenue statistics, opened from Statistics. Its screen and behaviour come with the
 * issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmstatistics : Form
    {
        public frmstatistics()
        {
            InitializeComponent();
        }
    }
}
