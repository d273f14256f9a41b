/*
 * Guest search, opened as an MDI child from Guest Explorer. Its screen and behaviour come with the
 * issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmGuestExplorer : Form
    {
        public frmGuestExplorer()
        {
            InitializeComponent();
        }
    }
}
