/*
 * Tariff-slab tax templates (FO_TAX_TEMPLATE), opened from Masters > Tax Template Setting. Its
 * screen and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmtaxtemplatesetting : Form
    {
        public frmtaxtemplatesetting()
        {
            InitializeComponent();
        }
    }
}
