/*
 * Names and details of the other guests of a stay (global.dtadpaxes), opened from check-in and
 * check-in edit. Its screen and behaviour come with the issue that names it; until then it is an
 * empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmextrapaxinfo : Form
    {
        public frmextrapaxinfo()
        {
            InitializeComponent();
        }
    }
}
