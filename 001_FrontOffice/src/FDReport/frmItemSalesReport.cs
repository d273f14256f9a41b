/*
 * Food item sales report, opened from Food Reports > Item Sales Report. Its screen and behaviour
 * come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice.FDReport
{
    public partial class frmItemSalesReport : Form
    {
        // Set by the menu before ShowDialog ("I" for the item sales report).
        public string ReportFlag = "";

        public frmItemSalesReport()
        {
            InitializeComponent();
        }
    }
}
