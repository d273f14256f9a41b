/*
 * The point-of-sale bill layouts FoodBillPrint and BillPrintLD bind (main table BillPrint with the
 * item lines, the ten bill formulas); subreports named in the order the print code indexes them.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.FDReport
{
    /// <summary>
    /// Three subreports: Company is at index 1 and Tax at index 2, so any code that fills
    /// subreports by position must use this order, not the five-subreport order below.
    /// </summary>
    public class POS_Bill_Print_Format27 : ReportClass
    {
        public POS_Bill_Print_Format27()
        {
            Subreports[0].Name = "Discount";
            Subreports[1].Name = "Company";
            Subreports[2].Name = "Tax";
        }
    }
    /// <summary>
    /// Five subreports, with Discount2 and Tax2 each placed after its first counterpart, which
    /// moves Company to index 2 and Tax to index 3 compared with the three-subreport layouts.
    /// </summary>
    public class RERP_Bill_Print_Format5 : ReportClass
    {
        public RERP_Bill_Print_Format5()
        {
            Subreports[0].Name = "Discount";
            Subreports[1].Name = "Discount2";
            Subreports[2].Name = "Company";
            Subreports[3].Name = "Tax";
            Subreports[4].Name = "Tax2";
        }
    }
    /// <summary>
    /// Uses the same three-name order as POS_Bill_Print_Format27, so the same positions apply.
    /// </summary>
    public class RERP_Bill_Print_Format2 : ReportClass
    {
        public RERP_Bill_Print_Format2()
        {
            Subreports[0].Name = "Discount";
            Subreports[1].Name = "Company";
            Subreports[2].Name = "Tax";
        }
    }
    /// <summary>
    /// Uses the same five-name order as RERP_Bill_Print_Format5, so the same positions apply to
    /// both.
    /// </summary>
    public class BRAROLIO_Bill_Print_Format5 : ReportClass
    {
        public BRAROLIO_Bill_Print_Format5()
        {
            Subreports[0].Name = "Discount";
            Subreports[1].Name = "Discount2";
            Subreports[2].Name = "Company";
            Subreports[3].Name = "Tax";
            Subreports[4].Name = "Tax2";
        }
    }
    /// <summary>
    /// Uses the same three-name order as POS_Bill_Print_Format27 and RERP_Bill_Print_Format2.
    /// </summary>
    public class BRAROLIO_Bill_Print_Format2 : ReportClass
    {
        public BRAROLIO_Bill_Print_Format2()
        {
            Subreports[0].Name = "Discount";
            Subreports[1].Name = "Company";
            Subreports[2].Name = "Tax";
        }
    }
}

namespace FrontOffice.FDReport
{
    // The food report layouts: main table as the form builds it, formula hd the heading,
    // subreport Company the letterhead.
    public class FD_SALE_REPORT : ReportClass
    {
        /// <summary>
        /// Each food report layout here names only index 0, so its letterhead data goes to
        /// Subreports[0].
        /// </summary>
        public FD_SALE_REPORT()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FD_TAX_COLLECTION : ReportClass
    {
        public FD_TAX_COLLECTION()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FD_COLLECTION_REPORT : ReportClass
    {
        /// <summary>
        /// frmCollectionReport fills this index with the comp_Name and Add1 to Add3 columns of
        /// POS_COMP.
        /// </summary>
        public FD_COLLECTION_REPORT()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FD_MISC_REPORT : ReportClass
    {
        public FD_MISC_REPORT()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FD_ITEM_SALES : ReportClass
    {
        public FD_ITEM_SALES()
        {
            Subreports[0].Name = "Company";
        }
    }
}
