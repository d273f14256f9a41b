/*
 * In-house guest report, opened from Reports > Inhouse Guest Report. Its screen and behaviour come
 * with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmInhouseGuestReport : Form
    {
        public frmInhouseGuestReport()
        {
            InitializeComponent();
        }
    }
}
