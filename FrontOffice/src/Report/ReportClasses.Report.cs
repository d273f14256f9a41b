/*
 * Report classes of namespace FrontOffice.Report.Report, the one the report forms reach as
 * Report.X or through their using. Each is bound by the form that creates it: main table through
 * SetDataSource, subreports by position (Company = POS_COMP name and address lines, Header = the
 * hd table with the logo), named here in the order the callers index them.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report.Report
{
    /// <summary>
    /// The constructor only names the subreport at position 0, so the layout behind this class must
    /// carry at least one subreport. The same holds for each class below that touches index 0, and
    /// those that also touch index 1 or 2 need that many more.
    /// </summary>
    public class FO_Night_Audit_Report_Checkout : ReportClass
    {
        /// <summary>
        /// The name is set on each new instance, so it is in place before the creating form reaches
        /// the subreport by its position.
        /// </summary>
        public FO_Night_Audit_Report_Checkout()
        {
            Subreports[0].Name = "Company";
        }
    }
    /// <summary>
    /// This class and FO_GST_Report_Detail both name only Company at position 0, so the two can be
    /// bound the same way.
    /// </summary>
    public class FO_GST_NEW : ReportClass
    {
        public FO_GST_NEW()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_GST_Report_Detail : ReportClass
    {
        public FO_GST_Report_Detail()
        {
            Subreports[0].Name = "Company";
        }
    }
    /// <summary>
    /// FO_SALE_REPORT and FO_SALE_SUMMARY_REPORT keep Company at position 0. FO_SALE_SUMMARY
    /// further down is a different class whose position 0 is Collection, so code moved between them
    /// must change the index it binds the company lines to.
    /// </summary>
    public class FO_SALE_REPORT : ReportClass
    {
        public FO_SALE_REPORT()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_SALE_SUMMARY_REPORT : ReportClass
    {
        public FO_SALE_SUMMARY_REPORT()
        {
            Subreports[0].Name = "Company";
        }
    }
    /// <summary>
    /// Five occupancy classes follow, all with Company at position 0. Their names differ in case
    /// (FORMAT1 against Format2), and C# matches names exactly, so each must be spelled as written.
    /// </summary>
    public class FO_ROOM_OCCUPANCY_FORMAT1 : ReportClass
    {
        public FO_ROOM_OCCUPANCY_FORMAT1()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Room_Occupancy_Format2 : ReportClass
    {
        public FO_Room_Occupancy_Format2()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Room_Occupancy_Detail : ReportClass
    {
        public FO_Room_Occupancy_Detail()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Room_Occupancy_Detail_Room : ReportClass
    {
        public FO_Room_Occupancy_Detail_Room()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Room_Occupancy_Detail_Room_Summary : ReportClass
    {
        public FO_Room_Occupancy_Detail_Room_Summary()
        {
            Subreports[0].Name = "Company";
        }
    }
    /// <summary>
    /// Fo_Bill_Register_receipt and Fo_Bill_Register_Agent start with a lower-case Fo, unlike the
    /// FO_ classes around them, and must be typed that way.
    /// </summary>
    public class Fo_Bill_Register_receipt : ReportClass
    {
        public Fo_Bill_Register_receipt()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_BILL_REGISTER_DETAIL : ReportClass
    {
        public FO_BILL_REGISTER_DETAIL()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_BILL_TAX_COLLECTION : ReportClass
    {
        public FO_BILL_TAX_COLLECTION()
        {
            Subreports[0].Name = "Company";
        }
    }
    /// <summary>
    /// Position 0 here is named Header, not Company, so the caller binds the header table rather
    /// than the POS_COMP lines to index 0. FO_CForm1 is built the same way.
    /// </summary>
    public class FO_CHECKIN_FORM : ReportClass
    {
        public FO_CHECKIN_FORM()
        {
            Subreports[0].Name = "Header";
        }
    }
    public class FO_RECEIPT_DETAIL : ReportClass
    {
        public FO_RECEIPT_DETAIL()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Receipt_Summary : ReportClass
    {
        public FO_Receipt_Summary()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Pending_Bill_Report : ReportClass
    {
        public FO_Pending_Bill_Report()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_REC_MOD : ReportClass
    {
        public FO_REC_MOD()
        {
            Subreports[0].Name = "Company";
        }
    }
    /// <summary>
    /// FO_Transaction_Modification, FO_TRANSACTION_CHECKLIST, FO_Transaction_Summary and both
    /// FO_DETAILED_TRANSACTION classes hold only Company. The Format1 and PRINT1 transaction
    /// classes further on carry more subreports.
    /// </summary>
    public class FO_Transaction_Modification : ReportClass
    {
        public FO_Transaction_Modification()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_TRANSACTION_CHECKLIST : ReportClass
    {
        public FO_TRANSACTION_CHECKLIST()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Transaction_Summary : ReportClass
    {
        public FO_Transaction_Summary()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_DETAILED_TRANSACTION : ReportClass
    {
        public FO_DETAILED_TRANSACTION()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_DETAILED_TRANSACTION_Summary : ReportClass
    {
        public FO_DETAILED_TRANSACTION_Summary()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Transfer_Report : ReportClass
    {
        public FO_Transfer_Report()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Tariff_Difference : ReportClass
    {
        public FO_Tariff_Difference()
        {
            Subreports[0].Name = "Company";
        }
    }
    /// <summary>
    /// Company sits in the middle here: 0 is Collection, 1 is Company and 2 is CollectionSummary.
    /// The company lines therefore go to Subreports[1] in this class, while nearly every other
    /// class takes them at [0].
    /// </summary>
    public class FO_SALE_SUMMARY : ReportClass
    {
        public FO_SALE_SUMMARY()
        {
            Subreports[0].Name = "Collection";
            Subreports[1].Name = "Company";
            Subreports[2].Name = "CollectionSummary";
        }
    }
    /// <summary>
    /// Company stays at 0, followed by Item at 1 and Tax at 2, so the layout must hold at least
    /// three subreports.
    /// </summary>
    public class FO_Transaction_Format1 : ReportClass
    {
        public FO_Transaction_Format1()
        {
            Subreports[0].Name = "Company";
            Subreports[1].Name = "Item";
            Subreports[2].Name = "Tax";
        }
    }
    /// <summary>
    /// FO_ROOM_STATUS, FO_ROOM_STATUSF3 and FO_ROOM_STATUSF are separate classes with identical
    /// subreport naming, so binding code can treat them alike.
    /// </summary>
    public class FO_ROOM_STATUS : ReportClass
    {
        public FO_ROOM_STATUS()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_ROOM_STATUSF3 : ReportClass
    {
        public FO_ROOM_STATUSF3()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_ROOM_STATUSF : ReportClass
    {
        public FO_ROOM_STATUSF()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class Fo_Bill_Register_Agent : ReportClass
    {
        public Fo_Bill_Register_Agent()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_AGENT_COMM : ReportClass
    {
        public FO_AGENT_COMM()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_DateEnd_Report : ReportClass
    {
        public FO_DateEnd_Report()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Company_Receipt : ReportClass
    {
        public FO_Company_Receipt()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class POS_OCCUPANCY_CHART : ReportClass
    {
        public POS_OCCUPANCY_CHART()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_RES_EXP_Detail : ReportClass
    {
        public FO_RES_EXP_Detail()
        {
            Subreports[0].Name = "Company";
        }
    }
    /// <summary>
    /// Company is at 0 and Advance at 1; this is the only class in this namespace with an Advance
    /// subreport.
    /// </summary>
    public class FO_Reservation_Print1 : ReportClass
    {
        public FO_Reservation_Print1()
        {
            Subreports[0].Name = "Company";
            Subreports[1].Name = "Advance";
        }
    }
    public class FO_BILL_CHECKLIST : ReportClass
    {
        public FO_BILL_CHECKLIST()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Company_Receipt_Ledger_Detail : ReportClass
    {
        public FO_Company_Receipt_Ledger_Detail()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Company_Receipt_Ledger_Summary : ReportClass
    {
        public FO_Company_Receipt_Ledger_Summary()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_CForm1 : ReportClass
    {
        public FO_CForm1()
        {
            Subreports[0].Name = "Header";
        }
    }
    /// <summary>
    /// Company is at 0 and Taxes at 1. The name here is Taxes, not Tax as in
    /// FO_Transaction_Format1, so a lookup by name must use the plural for this class.
    /// </summary>
    public class FO_TRANSACTION_PRINT1 : ReportClass
    {
        public FO_TRANSACTION_PRINT1()
        {
            Subreports[0].Name = "Company";
            Subreports[1].Name = "Taxes";
        }
    }
    public class FO_Receipt_Print : ReportClass
    {
        public FO_Receipt_Print()
        {
            Subreports[0].Name = "Company";
        }
    }
    /// <summary>
    /// From this class through FO_Guest_Report, each one names only Company at position 0.
    /// </summary>
    public class FO_Reservation_Register : ReportClass
    {
        public FO_Reservation_Register()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Police_Register : ReportClass
    {
        public FO_Police_Register()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Inhouse_Guest : ReportClass
    {
        public FO_Inhouse_Guest()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Periodic_Checkin_Checkout : ReportClass
    {
        public FO_Periodic_Checkin_Checkout()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Companywise_Sale : ReportClass
    {
        public FO_Companywise_Sale()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Companywise_Sale_Summary : ReportClass
    {
        public FO_Companywise_Sale_Summary()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_House_Keeping : ReportClass
    {
        public FO_House_Keeping()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Laundry_Detail : ReportClass
    {
        public FO_Laundry_Detail()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Laundry_Summary : ReportClass
    {
        public FO_Laundry_Summary()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Transaction_Log : ReportClass
    {
        public FO_Transaction_Log()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Master_Log : ReportClass
    {
        public FO_Master_Log()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Cancelled_Checkin : ReportClass
    {
        public FO_Cancelled_Checkin()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Undo_Checkout : ReportClass
    {
        public FO_Undo_Checkout()
        {
            Subreports[0].Name = "Company";
        }
    }
    public class FO_Guest_Report : ReportClass
    {
        public FO_Guest_Report()
        {
            Subreports[0].Name = "Company";
        }
    }
    /// <summary>
    /// Printed from the room master with log-on info and no data source, so the report reads its
    /// own tables: the rooms with their type, and the company lines for the heading.
    /// </summary>
    public class FO_ROOM_MASTER : ReportClass
    {
        /// <summary>
        /// Unlike every class above, this constructor names no subreport and instead passes two
        /// named select statements to AddTable.
        /// </summary>
        public FO_ROOM_MASTER()
        {
            AddTable("FO_Room_Mst", "Select a.RoomNo,b.Room_Type,a.Floor,a.Remark,case a.Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status,a.Room_Status from FO_Room_Mst a left outer join FO_Room_Type_Mst b on a.Room_Type=b.ID order by a.RoomNo");
            // Every POS_COMP row is taken unfiltered, and only comp_Name and Add1 to Add3 are
            // selected.
            AddTable("POS_COMP", "Select comp_Name,Add1,Add2,Add3 from POS_COMP");
        }
    }
}
