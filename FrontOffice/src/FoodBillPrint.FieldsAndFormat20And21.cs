/*
 * The fields PrintBill fills for the layouts, and layouts 20 and 21: the ESC/POS receipts the
 * laundry bill class prints (Report/BillPrintLD.Format20And21.cs), printed through it for the food bill.
 */
using System;
using System.Collections;

namespace FrontOffice
{
    partial class FoodBillPrint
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
        ArrayList arpaymode = new ArrayList();
        ArrayList arpayamt = new ArrayList();
        // Fonts and brushes of the page-drawn invoice (SetInvoiceHead).
        System.Drawing.Font InvoiceFont = new System.Drawing.Font("Arial", 8F);
        System.Drawing.Font InvTitleFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
        System.Drawing.Font InvSubTitleFont = new System.Drawing.Font("Arial", 10F);
        System.Drawing.Brush BlackBrush = System.Drawing.Brushes.Black;
        System.Drawing.Brush BlueBrush = System.Drawing.Brushes.Blue;

        private bool BillPrintFormat20(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string KOT, string RoomNo, string companyname)
        {
            // The laundry layout reads the payment lines from its own fields.
            var laundry = new Report.BillPrintLD();
            laundry.arpaymode.AddRange(arpaymode);
            laundry.arpayamt.AddRange(arpayamt);
            return laundry.BillPrintFormat20(Header, Footer, billBefore, billAfter, posName, BillNo, dt, time, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, GuestName, GuestAddress1, GuestAddress2, guestPhone, gstin, state, statename, billstatus, billremark, billreason, cardbalance, cardno, session, variants, compguest, depositrefundable, pax, paymode, payamt, KOT, RoomNo, companyname);
        }

        private bool BillPrintFormat21(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string KOT, string RoomNo, string companyname, string guestid, string poscode, int GRPID)
        {
            var laundry = new Report.BillPrintLD();
            laundry.arpaymode.AddRange(arpaymode);
            laundry.arpayamt.AddRange(arpayamt);
            return laundry.BillPrintFormat21(Header, Footer, billBefore, billAfter, posName, BillNo, dt, time, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, GuestName, GuestAddress1, GuestAddress2, guestPhone, gstin, state, statename, billstatus, billremark, billreason, cardbalance, cardno, session, variants, compguest, depositrefundable, pax, paymode, payamt, KOT, RoomNo, companyname, guestid, poscode, GRPID);
        }
    }

}
