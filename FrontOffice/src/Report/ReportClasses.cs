/*
 * Report classes the Report forms and billprint name in namespace FrontOffice.Report: the ten
 * checkout bill layouts (FO_Config.bill_Format 1..10, main table dtbillPrintGeneral) and the two
 * the check-in/checkout and night audit forms use unqualified. Subreports are bound by position,
 * so each names its subreports in the order the callers index them.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    /// <summary>
    /// Formats 1, 4, 5 and 6 share this four-part order: BillDetail 0, Header 1, Settlement 2, Tax
    /// 3.
    /// </summary>
    public class FO_BILL_PRINT_FORMAT1 : ReportClass
    {
        public FO_BILL_PRINT_FORMAT1()
        {
            Subreports[0].Name = "BillDetail";
            Subreports[1].Name = "Header";
            Subreports[2].Name = "Settlement";
            Subreports[3].Name = "Tax";
        }
    }
    /// <summary>
    /// Format 2 has only BillDetail and Header, so any binding to position 2 or 3 must be skipped
    /// for it. Format 3 adds Settlement at 2 but has no Tax.
    /// </summary>
    public class FO_BILL_PRINT_FORMAT2 : ReportClass
    {
        public FO_BILL_PRINT_FORMAT2()
        {
            Subreports[0].Name = "BillDetail";
            Subreports[1].Name = "Header";
        }
    }
    public class FO_BILL_PRINT_FORMAT3 : ReportClass
    {
        public FO_BILL_PRINT_FORMAT3()
        {
            Subreports[0].Name = "BillDetail";
            Subreports[1].Name = "Header";
            Subreports[2].Name = "Settlement";
        }
    }
    public class FO_BILL_PRINT_FORMAT4 : ReportClass
    {
        public FO_BILL_PRINT_FORMAT4()
        {
            Subreports[0].Name = "BillDetail";
            Subreports[1].Name = "Header";
            Subreports[2].Name = "Settlement";
            Subreports[3].Name = "Tax";
        }
    }
    public class FO_BILL_PRINT_FORMAT5 : ReportClass
    {
        public FO_BILL_PRINT_FORMAT5()
        {
            Subreports[0].Name = "BillDetail";
            Subreports[1].Name = "Header";
            Subreports[2].Name = "Settlement";
            Subreports[3].Name = "Tax";
        }
    }
    public class FO_BILL_PRINT_FORMAT6 : ReportClass
    {
        public FO_BILL_PRINT_FORMAT6()
        {
            Subreports[0].Name = "BillDetail";
            Subreports[1].Name = "Header";
            Subreports[2].Name = "Settlement";
            Subreports[3].Name = "Tax";
        }
    }
    /// <summary>
    /// Formats 7, 8 and 9 insert ExtraPax at position 2, which pushes Settlement to 3 and Tax to 4.
    /// A caller that hands tax rows to index 3 fills Tax in format 1 but Settlement in format 7.
    /// </summary>
    public class FO_BILL_PRINT_FORMAT7 : ReportClass
    {
        public FO_BILL_PRINT_FORMAT7()
        {
            Subreports[0].Name = "BillDetail";
            Subreports[1].Name = "Header";
            Subreports[2].Name = "ExtraPax";
            Subreports[3].Name = "Settlement";
            Subreports[4].Name = "Tax";
        }
    }
    public class FO_BILL_PRINT_FORMAT8 : ReportClass
    {
        public FO_BILL_PRINT_FORMAT8()
        {
            Subreports[0].Name = "BillDetail";
            Subreports[1].Name = "Header";
            Subreports[2].Name = "ExtraPax";
            Subreports[3].Name = "Settlement";
            Subreports[4].Name = "Tax";
        }
    }
    public class FO_BILL_PRINT_FORMAT9 : ReportClass
    {
        public FO_BILL_PRINT_FORMAT9()
        {
            Subreports[0].Name = "BillDetail";
            Subreports[1].Name = "Header";
            Subreports[2].Name = "ExtraPax";
            Subreports[3].Name = "Settlement";
            Subreports[4].Name = "Tax";
        }
    }
    /// <summary>
    /// Format 10 keeps ExtraPax at 2 and Settlement at 3 but has no Tax. That makes four
    /// subreports, the same count as format 1, with a different fourth member.
    /// </summary>
    public class FO_BILL_PRINT_FORMAT10 : ReportClass
    {
        public FO_BILL_PRINT_FORMAT10()
        {
            Subreports[0].Name = "BillDetail";
            Subreports[1].Name = "Header";
            Subreports[2].Name = "ExtraPax";
            Subreports[3].Name = "Settlement";
        }
    }
    /// <summary>
    /// Both remaining classes name only Company at position 0. FO_Night_Audit_Report here is a
    /// different type from FO_Night_Audit_Report_Checkout in FrontOffice.Report.Report.
    /// </summary>
    public class FO_Checkin_Checkout : ReportClass
    {
        public FO_Checkin_Checkout()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Night_Audit_Report : ReportClass
    {
        public FO_Night_Audit_Report()
        {
            Subreports[0].Name = "Company";
        }
    }
}
