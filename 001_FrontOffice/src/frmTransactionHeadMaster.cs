/*
 * Transaction head master (FO_Transaction_Head_Mst), opened from Masters > Transaction Head
 * Master. Its screen and behaviour come with the issue that names it; until then it is an empty
 * dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmTransactionHeadMaster : Form
    {
        public frmTransactionHeadMaster()
        {
            InitializeComponent();
        }
    }
}
