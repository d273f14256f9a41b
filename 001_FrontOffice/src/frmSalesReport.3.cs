using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmSalesReport
    {
        /// <summary>
        /// Prints the food sale report for the chosen dates and layout.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
        }
    }
}
