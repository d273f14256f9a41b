/*
 * The food KOT and bill registers; which one comes from the report flag the menu passes through
 * objmain.Set_reportflag. Its screen and behaviour come with the issue that names it; until then
 * it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.FDReport
{
    public partial class frmmiscellaneousreport : Form
    {
        public frmmiscellaneousreport()
        {
            InitializeComponent();
        }
    }
}
