/*
 * Company master (FO_Company_Master), opened from Masters > Company Master. Its screen and
 * behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmCompanyMaster : Form
    {
        public frmCompanyMaster()
        {
            InitializeComponent();
        }
    }
}
