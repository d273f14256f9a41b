using System;
using System.Windows.Forms;

namespace FrontOffice.FDReport
{
	public partial class frmTaxCollectionReport
	{
		/// <summary>
		/// Prints the tax collection report for the chosen dates and layout. The report itself
		/// comes with the food reports; until then OK does nothing.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
		}
	}
}
