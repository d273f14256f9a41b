/*
 * The fields PrintBill fills for the laundry bill layouts.
 */
using System.Collections;

namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        // Bill state PrintBill fills and hands to the layout chosen by the bill format. The lists
        // are created with the instance and only ever appended to, so one instance serves one
        // bill.
        string Header = "";
        string Footer = "";
        // Never assigned by PrintBill; the layouts print it as the outlet name.
        string PosName = "";
        string StrBillNo = "";
        string UserID = "";
        string time = "";
        string timeampm = "";
        string pax = "";
        string tbl = "";
        string stw = "";
        // "0" prints the table line of a bill and "3" the room line, both with tbl. PrintBill
        // never sets it, so bills print as table bills.
        string postype = "0";
        int billformat = 0;
        int billBefore = 0;
        int billAfter = 0;
        int printItemIndex = 0;
        double billamt = 0;
        // No tender amount reaches PrintBill, so the paid/return lines stay off.
        double tender = 0;
        ArrayList itemcode = new ArrayList();
        ArrayList itemname = new ArrayList();
        ArrayList itemqty = new ArrayList();
        ArrayList itemrate = new ArrayList();
        ArrayList itemhsn = new ArrayList();
        ArrayList itemRemark = new ArrayList();
        ArrayList itemdiscount = new ArrayList();
        ArrayList itemtaxes = new ArrayList();
        ArrayList itemcombo = new ArrayList();
        ArrayList UOM = new ArrayList();
        ArrayList Batch = new ArrayList();
        ArrayList MRP = new ArrayList();
        ArrayList variants = new ArrayList();
        ArrayList strtaxdesc = new ArrayList();
        ArrayList dbltaxable = new ArrayList();
        ArrayList dbltax = new ArrayList();
        ArrayList strdiscount = new ArrayList();
        ArrayList dbldiscount = new ArrayList();
        ArrayList dblTaxRate = new ArrayList();
        ArrayList dblCGST = new ArrayList();
        ArrayList dblSGST = new ArrayList();
        ArrayList dblIGST = new ArrayList();
        ArrayList catDiscountName = new ArrayList();
        ArrayList catDiscountAmt = new ArrayList();
        ArrayList catName = new ArrayList();
        ArrayList catAmt = new ArrayList();
        internal ArrayList arpaymode = new ArrayList();
        internal ArrayList arpayamt = new ArrayList();
        // Fonts and brushes of the page-drawn invoice (SetInvoiceHead).
        System.Drawing.Font InvoiceFont = new System.Drawing.Font("Arial", 8F);
        System.Drawing.Font InvTitleFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
        System.Drawing.Font InvSubTitleFont = new System.Drawing.Font("Arial", 10F);
        System.Drawing.Brush BlackBrush = System.Drawing.Brushes.Black;
        System.Drawing.Brush BlueBrush = System.Drawing.Brushes.Blue;
    }
}
