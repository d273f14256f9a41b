/*
 * Company-wise sale report, opened from Reports > Company Wise Sale Report. Its screen and
 * behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmCompanywiseSale : Form
    {
        public frmCompanywiseSale()
        {
            InitializeComponent();
        }
    }
}
