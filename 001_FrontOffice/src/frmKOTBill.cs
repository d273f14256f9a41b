/*
 * Generates the food bill of a table or room from its open KOTs, opened from Bill Generate and
 * from the table view. Its screen and behaviour come with the issue that names it; until then it
 * is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmKOTBill : Form
    {
        // The table or room the bill is for; "" leaves it blank.
        string strtbl = "";

        public frmKOTBill(string strtbl)
        {
            InitializeComponent();
            this.strtbl = strtbl;
        }
    }
}
