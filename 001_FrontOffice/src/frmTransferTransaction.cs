/*
 * Moves a posting or receipt to another stay, opened from Transfer Transaction/Receipt. Its screen
 * and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmTransferTransaction : Form
    {
        public frmTransferTransaction()
        {
            InitializeComponent();
        }
    }
}
