/*
 * Modifies a checkout bill, opened as an MDI child from Checkout Bill Modify. Its screen and
 * behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmcheckoutEdit : Form
    {
        public frmcheckoutEdit()
        {
            InitializeComponent();
        }
    }
}
