/*
 * Folio master (FO_Folio_Master), opened from Masters > Folio Master. Its screen and behaviour
 * come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class FrmFolioMaster : Form
    {
        public FrmFolioMaster()
        {
            InitializeComponent();
        }
    }
}
