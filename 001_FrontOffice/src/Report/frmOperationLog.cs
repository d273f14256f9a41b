/*
 * Transaction and master logs (POS_Transaction_log / POS_Master_log), opened from Reports >
 * Operation Log. Its screen and behaviour come with the issue that names it; until then it is an
 * empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmOperationLog : Form
    {
        public frmOperationLog()
        {
            InitializeComponent();
        }
    }
}
