/*
 * Undone checkouts and cancelled bills, opened from Reports > Undo Checkout / Bill Cancel Report.
 * Its screen and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmUndoCheclout : Form
    {
        public frmUndoCheclout()
        {
            InitializeComponent();
        }
    }
}
