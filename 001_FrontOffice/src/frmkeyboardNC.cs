/*
 * On-screen keyboard that adds an NC type (POS_Online_MST, Flag CM), opened from the NC type list.
 * Its screen and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmkeyboardNC : Form
    {
        public frmkeyboardNC()
        {
            InitializeComponent();
        }
    }
}
