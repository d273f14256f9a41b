/*
 * Food collection report (FO_D_REC_TRN), opened from Food Reports > Collection Report. Its screen
 * and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.FDReport
{
    public partial class frmCollectionReport : Form
    {
        public frmCollectionReport()
        {
            InitializeComponent();
        }
    }
}
