using System;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using Main;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
namespace FrontOffice
{
    /// <summary>
    /// Static state and helpers shared by every form. conn is one connection for the whole
    /// application. Helpers built on SqlCommand need it opened first through ConnectionOpen.
    /// Helpers built on SqlDataAdapter let Fill open and close it when it is closed.
    /// </summary>
    class global
    {
        public static Main.objmain objmain = new Main.objmain();
        public static frmmdifo MDIPOS;
        /// <summary>
        /// Created without a connection string; ConnectionOpen fills it in.
        /// </summary>
        public static SqlConnection conn = new SqlConnection();
        public static Main.globalclass glc = new Main.globalclass();
        public static DateTime AppDate;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static DataTable dtaddrooms;
        public static DataTable dtadpaxes;
        public static string reportflag = "";
        public static string printheads = "";
        public static bool poslink = false;
        public static string g_strcomptype = "";
        public static bool bolFoodBill = false;
        public static bool bolLaundryBill = false;
        /// <summary>
        /// One shared instance, so values from the previous guest remain until overwritten. Dates
        /// are kept as strings.
        /// </summary>
        public static cformclass CFORM = new cformclass();
        public class cformclass
        {
            public string nationality { get; set; }
            public string arrivedfrom { get; set; }
            public string preceedingto { get; set; }
            public string stayduration { get; set; }
            public string passportno { get; set; }
            public string passport_issueplace { get; set; }
            public string p_issue_Date { get; set; }
            public string p_expiry_Date { get; set; }
            public string visa_type { get; set; }
            public string visa_reg_no { get; set; }
            public string v_issue_place { get; set; }
            public string v_issue_Date { get; set; }
            public string v_expiry_Date { get; set; }
        }
        /// <summary>
        /// With T equal to "L" (case-sensitive), port is taken as a Windows printer name and the
        /// bytes go out as a spool job. With any other T, port is a serial port name used at 9600
        /// baud, 8 data bits, no parity and one stop bit. Errors are shown in a message box and not
        /// thrown.
        /// </summary>
        public static void OpenDrawer(string port,string T)
        {
            try
            {
                if(T=="L")
                {
                    IntPtr printerHandle;
                    // The RAW data type keeps the printer driver from rendering the bytes, so they
                    // reach the device as sent.
                    Main.frmDrawerConfig.DOCINFOA docInfo = new Main.frmDrawerConfig.DOCINFOA
                    {
                        pDocName = "CashDrawerOpen",
                        pDataType = "RAW"
                    };

                    byte[] openDrawerCommand = { 0x1B, 0x70, 0x00, 0x19, 0xFA };
                    // When OpenPrinter, StartDocPrinter or StartPagePrinter returns false, nothing
                    // is written and no message is shown. Each Start call that succeeded is
                    // matched by its End call, and ClosePrinter runs only for a handle that was
                    // opened.
                    if (Main.frmDrawerConfig.OpenPrinter(port, out printerHandle, IntPtr.Zero))
                    {
                        if (Main.frmDrawerConfig.StartDocPrinter(printerHandle, 1, docInfo))
                        {
                            if (Main.frmDrawerConfig.StartPagePrinter(printerHandle))
                            {
                                
                                // WritePrinter takes a pointer, so the command is copied to
                                // unmanaged memory, which is freed right after the write.
                                IntPtr unmanagedBytes = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(openDrawerCommand.Length);
                                System.Runtime.InteropServices.Marshal.Copy(openDrawerCommand, 0, unmanagedBytes, openDrawerCommand.Length);
                                int bytesWritten;
                                Main.frmDrawerConfig.WritePrinter(printerHandle, unmanagedBytes, openDrawerCommand.Length, out bytesWritten);

                                
                                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(unmanagedBytes);

                                
                                Main.frmDrawerConfig.EndPagePrinter(printerHandle);
                            }
                            Main.frmDrawerConfig.EndDocPrinter(printerHandle);
                        }
                        Main.frmDrawerConfig.ClosePrinter(printerHandle);
                    }
                }
                else
                {
                    byte[] openDrawerCommand = { 0x1B, 0x70, 0x00, 0x19, 0xFA };

                    // The using block disposes the port even when Open or Write throws, so the
                    // port is released.
                    using (SerialPort serialPort = new SerialPort(port, 9600, Parity.None, 8, StopBits.One))
                    {
                        serialPort.Open();
                        serialPort.Write(openDrawerCommand, 0, openDrawerCommand.Length);
                        serialPort.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening drawer: " + ex.Message, "Error");
            }
        }
        /// <summary>
        /// Each layout method returns a new, empty table owned by the caller.
        /// </summary>
        public static DataTable TaxTrn()
        {
            DataTable tblPart = new DataTable("Tax");
            tblPart.Columns.Add("TaxCode", typeof(String));
            tblPart.Columns.Add("TaxName", typeof(String));
            tblPart.Columns.Add("Taxable", typeof(Double));

            tblPart.Columns.Add("Tax", typeof(Double));
            tblPart.Columns.Add("Tax_Per", typeof(Double));
            tblPart.Columns.Add("TaxType", typeof(String));
            return tblPart;
        }
        public static DataTable Settlement()
        {
            DataTable tblPart = new DataTable("Settlement");
            tblPart.Columns.Add("Bill_No", typeof(String));
            tblPart.Columns.Add("Tender", typeof(Double));
            tblPart.Columns.Add("SETT_CODE", typeof(Int32));
            tblPart.Columns.Add("CARD_NO", typeof(String));
            tblPart.Columns.Add("REMARK", typeof(String));
            tblPart.Columns.Add("TYPE", typeof(String));
            tblPart.Columns.Add("BillAmt", typeof(Double));
            tblPart.Columns.Add("GuestID", typeof(String));
            tblPart.Columns.Add("ROOM", typeof(String));
            return tblPart;
        }
        public static DataTable trnsactionprint()
        {
            DataTable dt = new DataTable("transaction");
            dt.Columns.Add("refno", typeof(String));
            dt.Columns.Add("dt", typeof(DateTime));
            dt.Columns.Add("roomno", typeof(String));
            dt.Columns.Add("guestname", typeof(String));
            dt.Columns.Add("amount", typeof(Double));
            dt.Columns.Add("discount", typeof(Double));
            dt.Columns.Add("time", typeof(String));
            dt.Columns.Add("userid", typeof(String));
            return dt;
        }
        public static DataTable Item()
        {
            DataTable tblPart = new DataTable("Item");
            tblPart.Columns.Add("ITEMID", typeof(String));
            tblPart.Columns.Add("ITEM_QTY", typeof(Double));
            tblPart.Columns.Add("ITEM_RATE", typeof(Double));
            tblPart.Columns.Add("DISC", typeof(Double));
            tblPart.Columns.Add("TAXID", typeof(Int32));
            tblPart.Columns.Add("Remark", typeof(String));
            tblPart.Columns.Add("ACT_RATE", typeof(Double));
            tblPart.Columns.Add("ORD_NO", typeof(String));
            tblPart.Columns.Add("SN", typeof(Int32));
            tblPart.Columns.Add("DISCID", typeof(String));
            tblPart.Columns.Add("BILL_NO", typeof(String));
            tblPart.Columns.Add("Grp", typeof(Int32));
            tblPart.Columns.Add("ITEM_TYP", typeof(String));
            tblPart.Columns.Add("Extra1", typeof(String));
            tblPart.Columns.Add("Extra2", typeof(String));
            tblPart.Columns.Add("Extra3", typeof(String));
            tblPart.Columns.Add("COMP_TYPE", typeof(String));
            tblPart.Columns.Add("STS", typeof(String));

            return tblPart;
        }
        /// <summary>
        /// Columns without a type are strings; only tariff is numeric.
        /// </summary>
        public static DataTable dtadrrom()
        {
            DataTable tbl = new DataTable("Adroom");
            tbl.Columns.Add("Room_No");
            tbl.Columns.Add("mealplan");
            tbl.Columns.Add("adult");
            tbl.Columns.Add("child");
            tbl.Columns.Add("tariff", typeof(double));
            tbl.Columns.Add("taxstru");
            return tbl;
        }
        public static DataTable dtadpax()
        {
            DataTable tbl = new DataTable("AdPax");
            tbl.Columns.Add("Room_No");
            tbl.Columns.Add("Title");
            tbl.Columns.Add("Name");
            tbl.Columns.Add("address");
            tbl.Columns.Add("nationality");
            tbl.Columns.Add("age");
            tbl.Columns.Add("sex");
            tbl.Columns.Add("relation");
            tbl.Columns.Add("sn");
            tbl.Columns.Add("ID_TYPE");
            tbl.Columns.Add("ID_NO");
            return tbl;
        }
        /// <summary>
        /// dtbillPrint, dtbillPrint2 and dtbillPrint3 all name their table "billprint", so two of
        /// them cannot be added to the same DataSet.
        /// </summary>
        public static DataTable dtbillPrint()
        {
            DataTable tbl = new DataTable("billprint");
            tbl.Columns.Add("DT", typeof(DateTime));
            tbl.Columns.Add("Head", typeof(string));
            tbl.Columns.Add("HSN");
            tbl.Columns.Add("Amount", typeof(double));
            tbl.Columns.Add("Ref_No");
            tbl.Columns.Add("amountc", typeof(double));
            tbl.Columns.Add("sn", typeof(Int32));
            return tbl;
        }
        public static DataTable dtbillPrint2()
        {
            DataTable tbl = new DataTable("billprint");
            tbl.Columns.Add("DT", typeof(DateTime));
            tbl.Columns.Add("refno");
            tbl.Columns.Add("Head", typeof(string));
            tbl.Columns.Add("sac");
            tbl.Columns.Add("debit", typeof(double));
            tbl.Columns.Add("credit", typeof(double));
            tbl.Columns.Add("sn", typeof(Int32));
            tbl.Columns.Add("balance", typeof(double));

            return tbl;
        }
        public static DataTable dtbillPrint3()
        {
            DataTable tbl = new DataTable("billprint");
            tbl.Columns.Add("DT", typeof(DateTime));
            tbl.Columns.Add("refno");
            tbl.Columns.Add("Head", typeof(string));
            tbl.Columns.Add("sac");
            tbl.Columns.Add("Amount", typeof(double));
            tbl.Columns.Add("cgst", typeof(double));
            tbl.Columns.Add("cgsttax", typeof(double));
            tbl.Columns.Add("sgst", typeof(double));
            tbl.Columns.Add("sgsttax", typeof(double));
            tbl.Columns.Add("igst", typeof(double));
            tbl.Columns.Add("igsttax", typeof(double));
            tbl.Columns.Add("total", typeof(double));
            return tbl;
        }
        /// <summary>
        /// All four columns are strings, so figures keep the formatting they were stored with and
        /// sort as text.
        /// </summary>
        public static DataTable dttaxprn()
        {
            DataTable tbl = new DataTable("tax");
            
            tbl.Columns.Add("taxable", typeof(string));
            tbl.Columns.Add("tax",typeof(string));
            tbl.Columns.Add("taxname", typeof(string));
            tbl.Columns.Add("prnord", typeof(string));
            return tbl;
        }
        public static DataTable dtbillPrintGeneral()
        {
            DataTable tbl = new DataTable("billprintg");
            tbl.Columns.Add("Header");
            tbl.Columns.Add("Footer");
            tbl.Columns.Add("GuestName");
            tbl.Columns.Add("GuestAddress");
            tbl.Columns.Add("CompName");
            tbl.Columns.Add("CompAddress");
            tbl.Columns.Add("GSTIN");
            tbl.Columns.Add("ArrivalDate");
            tbl.Columns.Add("ArrivalTime");
            tbl.Columns.Add("Depdate");
            tbl.Columns.Add("DepTime");
            tbl.Columns.Add("Adult");
            tbl.Columns.Add("mealplan");
            tbl.Columns.Add("regno");
            tbl.Columns.Add("billno");
            tbl.Columns.Add("nationality");
            tbl.Columns.Add("billdate");
            tbl.Columns.Add("roomno");
            tbl.Columns.Add("BillAmount");
            tbl.Columns.Add("Advance");
            tbl.Columns.Add("Balance");
            tbl.Columns.Add("Discount");
            tbl.Columns.Add("subtotal");
            tbl.Columns.Add("phone");
            tbl.Columns.Add("email");
            tbl.Columns.Add("uid");
            tbl.Columns.Add("Days");
            tbl.Columns.Add("roomcategory");
            tbl.Columns.Add("IDNO");
            return tbl;
        }
        /// <summary>
        /// Returns the first column of the first row as text, or "" for SQL NULL. Returns null when
        /// there is no row, because value.ToString() throws and is caught, and also when the query
        /// fails.
        /// </summary>
        public static String ExecuteScalar(String strsql)
        {
            try
            {
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.CommandText = strsql;
                sqlcmd.Connection = conn;
                var value = sqlcmd.ExecuteScalar();
                return (value.ToString());
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns null on any failure, so callers must check the result before using the table.
        /// </summary>
        public static DataTable GetDataTable(String strsql, String tbl)
        {
            try
            {

                SqlDataAdapter objadp = new SqlDataAdapter(strsql, conn);
                DataTable dt = new DataTable(tbl);
                objadp.Fill(dt);
                return (dt);

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public static DataSet GetDataset(String strsql, String tbl)
        {
            try
            {
                SqlDataAdapter objadp = new SqlDataAdapter(strsql, conn);
                DataSet ds = new DataSet();
                objadp.Fill(ds, tbl);
                return (ds);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// A failure shows the SQL text in a message box and returns normally, so callers cannot
        /// tell that it failed.
        /// </summary>
        public static void ExecuteNonQuery(String strsql)
        {
            try
            {
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.CommandText = strsql;
                sqlcmd.Connection = conn;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(strsql, "Query");
            }
        }
        private static void ExecuteNonQueryWith(String strsql, params SqlParameter[] prms)
        {
            try
            {
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.CommandText = strsql;
                sqlcmd.Connection = conn;
                sqlcmd.Parameters.AddRange(prms);
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(strsql, "Query");
                throw;
            }
        }
        /// <summary>
        /// Fill stores the result under the name tbl. Returns null on failure.
        /// </summary>
        private static DataSet GetDatasetWith(String strsql, String tbl, params SqlParameter[] prms)
        {
            try
            {
                SqlDataAdapter objadp = new SqlDataAdapter(strsql, conn);
                objadp.SelectCommand.Parameters.AddRange(prms);
                DataSet ds = new DataSet();
                objadp.Fill(ds, tbl);
                return (ds);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the value from the last matching row, or "" when the room or its type is not
        /// found. A null roomno is sent as "".
        /// </summary>
        public static String getRoomType(string roomno)
        {
            string rmtyp = "";
            string sql = "select Room_Type from FO_Room_Type_Mst where ID in(Select Room_Type from FO_Room_Mst where RoomNo=@roomno)";
            SqlDataAdapter objadp = new SqlDataAdapter(sql, conn);
            objadp.SelectCommand.Parameters.AddWithValue("@roomno", roomno ?? "");
            DataSet refno = new DataSet();
            objadp.Fill(refno, "tbl");
            foreach (DataRow r in refno.Tables[0].Rows)
            {
                rmtyp = r[0].ToString();
            }
            return rmtyp;
        }
        public static String findtaxname(string taxid)
        {
            string tname = ""; string sql = "select TaxName from POS_TAXCODE where ID=@taxid";
            SqlDataAdapter objadp = new SqlDataAdapter(sql, conn); objadp.SelectCommand.Parameters.AddWithValue("@taxid", taxid ?? "");
            DataSet refno = new DataSet(); objadp.Fill(refno, "tbl");
            foreach (DataRow r in refno.Tables[0].Rows) { tname = r["TaxName"].ToString(); }
            return tname;
        }
        public static String findtaxtemplatename(string taxid)
        {
            string tname = ""; string sql = "select TaxStruName from POS_TAXSTRU where ID=@taxid";
            SqlDataAdapter objadp = new SqlDataAdapter(sql, conn); objadp.SelectCommand.Parameters.AddWithValue("@taxid", taxid ?? "");
            DataSet refno = new DataSet(); objadp.Fill(refno, "tbl");
            foreach (DataRow r in refno.Tables[0].Rows) { tname = r["TaxStruName"].ToString(); }
            return tname;
        }
        /// <summary>
        /// Looks only at structures with Modules 'F'. When several share the name, the last row
        /// read wins, and "" is returned when none match.
        /// </summary>
        public static String findtaxtemplateID(string taxid)
        {
            string tname = ""; string sql = "select ID from POS_TAXSTRU where TaxStruName=@taxid and Modules='F'";
            SqlDataAdapter objadp = new SqlDataAdapter(sql, conn); objadp.SelectCommand.Parameters.AddWithValue("@taxid", taxid ?? "");
            DataSet refno = new DataSet(); objadp.Fill(refno, "tbl");
            foreach (DataRow r in refno.Tables[0].Rows) { tname = r["ID"].ToString(); }
            return tname;
        }
        public static void ConnectionClose()
        {
            if (conn.State == System.Data.ConnectionState.Open) conn.Close();
        }
        /// <summary>
        /// Opens only when the configured string is non-null and non-empty and the connection is
        /// Closed; otherwise does nothing. The string is assigned only while the connection is
        /// closed, since SqlConnection rejects a change to ConnectionString while open.
        /// </summary>
        public static void ConnectionOpen()
        {
            if (objmain.Get_ConnectionString() != null)
            {
                if (objmain.Get_ConnectionString() != "")
                {
                    if (conn.State == System.Data.ConnectionState.Closed)
                    {
                        conn.ConnectionString = objmain.Get_ConnectionString();
                        conn.Open();
                    }
                }
            }

        }
        /// <summary>
        /// Increments the number that starts at the first digit, keeping the letters before it and
        /// the zero padding: "INV0099" gives "INV0100". The width grows on carry, so "INV9999"
        /// gives "INV10000". Input with no digits, or with a letter after the first digit as in
        /// "A1B2", makes int.Parse throw FormatException. A number above int.MaxValue throws
        /// OverflowException, and null throws ArgumentNullException.
        /// </summary>
        public static string GenNextNumber(string currentNumber)
        {
            string alphaPart = new string(currentNumber.TakeWhile(c => !Char.IsDigit(c)).ToArray());
            string digitPart = new string(currentNumber.SkipWhile(c => !Char.IsDigit(c)).ToArray());
            int number = int.Parse(digitPart);
            number++;
            string nextNumber = number.ToString(new string('0', digitPart.Length));
            return alphaPart + nextNumber;
        }
        public static string Reverse(string text)
        {
            if (text == null) return null;

            char[] array = text.ToCharArray();
            Array.Reverse(array);
            return new string(array);
        }
        /// <summary>
        /// Returns the run of digits at the end of refno, not the part before it: "BL0123" gives
        /// "0123". A single trailing digit, as in "BL7", gives "" just as no digits do, because pno
        /// must exceed 0. A null refno throws NullReferenceException at prefix1.Length.
        /// </summary>
        public static string GetPrefix(string refno)
        {
            String prefix = "";
            String ans = Reverse(refno);
            String prefix1 = "";
            prefix1 = ans;
            int i, j;
            int pno = 0;
            j = 0;
            for (i = 0; i <= prefix1.Length - 1; i++)
            {
                if (int.TryParse(prefix1.Substring(i, 1), out j))
                {
                    pno = i;
                }
                else
                {
                    break;
                }
            }
            if (pno > 0)
            {
                prefix = prefix1.Substring(0, pno + 1);
            }
            return Reverse(prefix);
        }
        /// <summary>
        /// Rebuilds the FO_Bill_Tax rows of one bill from its non-cancelled FO_BILL_TRN rows in
        /// date order, matching taxes to the active POS_TAXCODE names. DT is written as the date of
        /// every tax row. The connection must be open, since ExecuteReader does not open it.
        /// </summary>
        public static void BillRepost(string BillNo, DateTime DT)
        {
            Double amt = 0;
            int taxcodecnt = 0;

            SqlCommand sqlcmd = new SqlCommand();
            sqlcmd.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
            sqlcmd.Connection = conn;
            SqlDataReader sqldr = sqlcmd.ExecuteReader();
            if (sqldr.Read())
            {
                taxcodecnt = Convert.ToInt32(sqldr[0].ToString());
            }
            sqldr.Dispose();
            sqlcmd.Dispose();
            // One row per active tax code, with columns 0 name, 1 running tax amount, 2 running
            // taxable amount, 3 IS_Manual and 4 ID. Columns 1 and 2 start as null.
            String[,] arrTax = new string[taxcodecnt, 5];
            sqlcmd.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A'";
            sqlcmd.Connection = conn;
            int i = 0;
            sqldr = sqlcmd.ExecuteReader();
            while (sqldr.Read())
            {
                arrTax[i, 0] = sqldr[0].ToString();
                arrTax[i, 3] = sqldr[1].ToString();
                arrTax[i, 4] = sqldr[2].ToString();

                i++;
            }
            sqldr.Dispose();
            sqlcmd.Dispose();
            // Existing tax rows are removed first, so calling this again replaces rather than
            // adds. A bill with no transaction rows ends with no tax rows.
            ExecuteNonQueryWith("Delete From FO_Bill_Tax where Bill_No=@billno", new SqlParameter("@billno", BillNo ?? ""));
            DataSet dtrn = GetDatasetWith("Select DT,Amount,TRN_REFNO,a.Disc,a.Tax_Stru from FO_BILL_TRN a where  a.Bill_No=@billno and a.Status<>'C' order by DT", "tl", new SqlParameter("@billno", BillNo ?? ""));

            foreach (DataRow dr in dtrn.Tables[0].Rows)
            {
                double amount = 0; double taxablevalue = 0; double disc = 0; double discamt = 0; double amtd = 0;
                ArrayList t = new ArrayList();
                string tax1 = "";
                bool calctax = false;
                int i1 = 0;
                double loopamount = 0;
                calctax = false;
                double actdisc = Convert.ToDouble(dr["Disc"]);
                amount = Convert.ToDouble(dr["Amount"]);
                discamt = Convert.ToDouble(Convert.ToDouble(amount) * Convert.ToDouble(actdisc) / 100);
                // The discount is passed as an amount, not a percent: Amount 1000 with Disc 10
                // passes "1000" and "100".
                tax1 = objmain.CalculateTax(dr["Tax_Stru"].ToString(), Convert.ToDouble(amount).ToString(), (Convert.ToDouble(actdisc) * Convert.ToDouble(amount) / 100).ToString(), null);

                // The result holds one entry per tax, separated by char 2, with fields separated
                // by char 1: name, tax amount, taxable amount.
                string[] tx = tax1.Split(Convert.ToChar(2));
                for (int j1 = 0; j1 <= tx.Length - 1; j1++)
                {
                    string[] arr = tx[j1].Split(Convert.ToChar(1));
                    for (i = 0; i <= taxcodecnt - 1; i++)
                    {
                        if (arr[0] != null)
                        {
                            // Names must match exactly, including case. A tax name that is not
                            // among the active codes is dropped.
                            if (arr[0].ToString() == arrTax[i, 0])
                            {
                                arrTax[i, 1] = (Convert.ToDouble(arrTax[i, 1]) + Convert.ToDouble(arr[1])).ToString("0.00");
                                arrTax[i, 2] = (Convert.ToDouble(arrTax[i, 2]) + Convert.ToDouble(arr[2])).ToString("0.00");
                            }
                        }
                    }

                }



                double finalamt = 0;
                finalamt = amount + loopamount - discamt;
            }
            // The tax rows are written once, from the totals of all the bill's transactions.
            {
                double test = 0;
                for (i = 0; i <= taxcodecnt - 1; i++)
                {
                    // Only tax codes with a non-zero tax total get a row, and TAXPER is always 0.
                    // Column 2 is written to TAXONAMT and column 1 to TAXAMT.
                    if (Convert.ToDouble(arrTax[i, 1]) != 0)
                    {
                        ExecuteNonQueryWith("insert into FO_Bill_Tax(Property_ID,Bill_No,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@propertyid,@billno,'" + DT.ToString("yyyy/MM/dd") + "',@taxcode,'" + (arrTax[i, 2]) + "','" + (arrTax[i, 1]) + "',0)",
                            new SqlParameter("@propertyid", objmain.getPropertyID().ToString()),
                            new SqlParameter("@billno", BillNo ?? ""),
                            new SqlParameter("@taxcode", arrTax[i, 4] ?? ""));

                    }

                }
            }

        }
        /// <summary>
        /// Splits a bill in two. The original keeps the non-food charges, and a new bill "F"+BillNo
        /// takes the food and beverage charges, each with its own totals and rebuilt tax lines. The
        /// shared connection must already be open, because the updates and BillRepost run as
        /// commands.
        /// </summary>
        public static void splitBill(string BillNo)
        {
            DateTime dt = DateTime.Now;
            DataSet ds = GetDatasetWith("Select * from FO_Bill_MST where Bill_No=@billno", "tbl", new SqlParameter("@billno", BillNo ?? ""));
            // Runs once per master row with this Bill_No. When no master row matches, nothing
            // changes, not even the transactions.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dt = Convert.ToDateTime(dr["DT"]);
                double cgst = 0; double sgst = 0; double igst = 0; double cess = 0; double amt = 0;
                // Totals cover every non-cancelled transaction of the registration except food and
                // beverage heads, not only those on this bill. SUM without GROUP BY returns one
                // row even when nothing matches. Its columns are then NULL, ToString gives "", and
                // the figures stay 0, so the master is still updated, with zeros.
                DataSet ds1 = GetDatasetWith("Select sum(CGST) as cgst,sum(SGST) as sgst,sum(IGST) as Igst,sum(Cess) as cess,sum(Amount) as amount from FO_Bill_Trn where Status<>'C' and reg_No=@regno and TRN_Type Not in(Select Code from FO_Transaction_Head_Mst  where Head='Food & Beverage')", "tbl", new SqlParameter("@regno", dr["Reg_No"].ToString()));
                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {
                    if (dr1["cgst"].ToString() != "") cgst = Convert.ToDouble(dr1["cgst"]);
                    if (dr1["sgst"].ToString() != "") sgst = Convert.ToDouble(dr1["sgst"]);
                    if (dr1["igst"].ToString() != "") igst = Convert.ToDouble(dr1["igst"]);
                    if (dr1["cess"].ToString() != "") cess = Convert.ToDouble(dr1["cess"]);
                    if (dr1["amount"].ToString() != "") amt = Convert.ToDouble(dr1["amount"]);
                    amt = amt + cgst + sgst + igst + cess;
                    // Amount is rounded to whole units while Total keeps two decimals. Math.Round
                    // rounds halves to even, so 1088.5 becomes 1088 and 1089.5 becomes 1090.
                    // Example: amount 1000, CGST 60 and SGST 60 give Amount 1120 and Total
                    // 1120.00.
                    ExecuteNonQueryWith("Update FO_Bill_Mst set cgst='" + cgst + "',sgst='" + sgst + "',igst='" + igst + "',cess='" + cess + "',Amount='" + Math.Round(amt, 0) + "',Total='" + amt.ToString("0.00") + "',IS_Split=1,IS_Food=0 where Bill_No=@billno", new SqlParameter("@billno", BillNo ?? ""));
                }
                cgst = 0; sgst = 0; igst = 0; cess = 0; amt = 0;
                // These totals are read by registration and transaction type, not by Bill_No.
                // Reading them before or after the move therefore gives the same figures.
                DataSet ds2 = GetDatasetWith("Select sum(CGST) as cgst,sum(SGST) as sgst,sum(IGST) as Igst,sum(Cess) as cess,sum(Amount) as amount from FO_Bill_Trn where reg_No=@regno and Status<>'C' and TRN_Type  in(Select Code from FO_Transaction_Head_Mst  where Head='Food & Beverage')", "tbl", new SqlParameter("@regno", dr["Reg_No"].ToString()));
                // Every non-cancelled food and beverage transaction of the registration moves to
                // the bill numbered "F" followed by BillNo, whatever bill it was on before. A null
                // BillNo gives the number "F".
                ExecuteNonQueryWith("Update FO_Bill_Trn set Bill_no='F'+@billno where reg_No=@regno and Status<>'C' and TRN_Type  in(Select Code from FO_Transaction_Head_Mst  where Head='Food & Beverage')",
                    new SqlParameter("@billno", BillNo ?? ""),
                    new SqlParameter("@regno", dr["Reg_No"].ToString()));

                // The original bill's tax lines are rebuilt only after its food and beverage rows
                // have moved to the F bill. BillRepost reads transactions by Bill_No, so if it ran
                // before the move, the food taxes would stay on the original bill.
                BillRepost(BillNo, dt);

                foreach (DataRow dr2 in ds2.Tables[0].Rows)
                {
                    if (dr2["cgst"].ToString() != "") cgst = Convert.ToDouble(dr2["cgst"]);
                    if (dr2["sgst"].ToString() != "") sgst = Convert.ToDouble(dr2["sgst"]);
                    if (dr2["igst"].ToString() != "") igst = Convert.ToDouble(dr2["igst"]);
                    if (dr2["cess"].ToString() != "") cess = Convert.ToDouble(dr2["cess"]);
                    if (dr2["amount"].ToString() != "") amt = Convert.ToDouble(dr2["amount"]);
                    amt = amt + cgst + sgst + igst + cess;
                    // The F bill master copies registration, status, property, user and remark
                    // from the original master and takes its date. TRN_Time is the current time
                    // and Discount is always 0. IS_Split and IS_Food are both 1 here; the original
                    // bill has IS_Split 1 and IS_Food 0.
                    ExecuteNonQueryWith("Insert into FO_Bill_Mst(Bill_No,Reg_No,DT,Amount,Discount,Status,CGST,SGST,IGST,Cess,Property_ID,UID,TRN_Time,Remark,Total,IS_Split,IS_Food) values('F'+@billno,@regno,'" + Convert.ToDateTime(dr["DT"]).ToString("yyyy/MM/dd") + "','" + Math.Round(amt, 0) + "','0',@status,'" + cgst + "','" + sgst + "','" + igst + "','" + cess + "',@propertyid,@uid,'" + DateTime.Now.ToString("yyyy/MM/dd HH:mm") + "',@remark,'" + amt.ToString("0.00") + "',1,1)",
                        new SqlParameter("@billno", BillNo ?? ""),
                        new SqlParameter("@regno", dr["Reg_No"].ToString()),
                        new SqlParameter("@status", dr["Status"].ToString()),
                        new SqlParameter("@propertyid", dr["Property_ID"].ToString()),
                        new SqlParameter("@uid", dr["UID"].ToString()),
                        new SqlParameter("@remark", dr["Remark"].ToString()));
                }
                // Runs once the F master exists and the rows carry the F number, so the F bill's
                // tax lines come only from the moved food and beverage transactions.
                BillRepost("F" + BillNo, dt);
            }

        }
        /// <summary>
        /// Reverses splitBill. Food and beverage transactions of regno go back to BillNo, the F
        /// bill's master and tax rows are deleted, and BillNo's totals and tax lines are recomputed
        /// over every non-cancelled transaction of the registration.
        /// </summary>
        public static void MergeBill(string BillNo, string regno)
        {
            DateTime dt = DateTime.Now;
            // The move is keyed on the regno argument, while the totals below are keyed on the
            // Reg_No stored on the master.
            ExecuteNonQueryWith("Update FO_Bill_Trn set Bill_no=@billno where Status<>'C' and reg_No=@regno and TRN_Type  in(Select Code from FO_Transaction_Head_Mst  where Head='Food & Beverage')",
                new SqlParameter("@billno", BillNo ?? ""),
                new SqlParameter("@regno", regno ?? ""));
            ExecuteNonQueryWith("Delete From FO_Bill_Mst  where Bill_No='F'+@billno", new SqlParameter("@billno", BillNo ?? ""));
            // The F bill's tax rows are deleted here because BillRepost only clears the tax rows
            // of the bill it is given.
            ExecuteNonQueryWith("Delete From FO_Bill_Tax  where Bill_No='F'+@billno", new SqlParameter("@billno", BillNo ?? ""));
            DataSet ds = GetDatasetWith("Select * from FO_Bill_MST where Bill_No=@billno", "tbl", new SqlParameter("@billno", BillNo ?? ""));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dt = Convert.ToDateTime(dr["DT"]);
                double cgst = 0; double sgst = 0; double igst = 0; double cess = 0; double amt = 0;
                // No food and beverage filter: after the move, the merged bill's totals include
                // every non-cancelled transaction of the registration.
                DataSet ds1 = GetDatasetWith("Select sum(CGST) as cgst,sum(SGST) as sgst,sum(IGST) as Igst,sum(Cess) as cess,sum(Amount) as amount from FO_Bill_Trn where Status<>'C' and reg_No=@regno", "tbl", new SqlParameter("@regno", dr["Reg_No"].ToString()));
                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {
                    if (dr1["cgst"].ToString() != "") cgst = Convert.ToDouble(dr1["cgst"]);
                    if (dr1["sgst"].ToString() != "") sgst = Convert.ToDouble(dr1["sgst"]);
                    if (dr1["igst"].ToString() != "") igst = Convert.ToDouble(dr1["igst"]);
                    if (dr1["cess"].ToString() != "") cess = Convert.ToDouble(dr1["cess"]);
                    if (dr1["amount"].ToString() != "") amt = Convert.ToDouble(dr1["amount"]);
                    amt = amt + cgst + sgst + igst + cess;
                    // IS_Split and IS_Food go back to 0, the flags of an unsplit bill.
                    ExecuteNonQueryWith("Update FO_Bill_Mst set cgst='" + cgst + "',sgst='" + sgst + "',igst='" + igst + "',cess='" + cess + "',Amount='" + Math.Round(amt, 0) + "',Total='" + amt.ToString("0.00") + "',IS_Split=0,IS_Food=0 where Bill_No=@billno", new SqlParameter("@billno", BillNo ?? ""));
                    // Runs after the move, so the rebuilt tax lines include the food and beverage
                    // rows.
                    BillRepost(BillNo, dt);
                }
                cgst = 0; sgst = 0; igst = 0; cess = 0; amt = 0;
            }

        }
        /// <summary>
        /// Draws a white-to-silver vertical gradient the size of the button and sets black text.
        /// ColorButtonleave replaces it with the configured colours and white text. A button with
        /// zero width or height makes new Bitmap throw ArgumentException.
        /// </summary>
        public static void ColorButtonfocus(Button btn)
        {
            Bitmap bmp = new Bitmap(btn.Width, btn.Height);
            using (Graphics G = Graphics.FromImage(bmp))
            {
                Rectangle r = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush B = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.White, Color.Silver, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    G.FillRectangle(B, r);
                }
            }
            btn.BackgroundImage = bmp;
            btn.ForeColor = System.Drawing.Color.Black;
        }
        public static void ColorButtonleave(Button btn)
        {
            Bitmap bmp = new Bitmap(btn.Width, btn.Height);
            using (Graphics G = Graphics.FromImage(bmp))
            {
                Rectangle r = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush B = new System.Drawing.Drawing2D.LinearGradientBrush(r, objmain.Get_btnbackcolor1(), objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    G.FillRectangle(B, r);
                }
            }
            btn.BackgroundImage = bmp;
            btn.ForeColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Scales a form designed for 1024 by 746 to the MDI area and centres it. Child controls
        /// are then scaled by how much the form actually changed. Each call scales again, so call
        /// it once per form instance. Example: with an MDI area of 1366 by 768, an 800 by 600 form
        /// becomes 1067 by 618 at left 149, top 75.
        /// </summary>
        public static void ResizeAll(System.Windows.Forms.Form frm)
        {

            // Captured before the resize, because each child's ratio is the new form size over
            // this size.
            Int32 originalFormWidth = frm.Width;
            Int32 originalFormHeight = frm.Height;
            frm.Width = Convert.ToInt32(Convert.ToDouble(frm.Width) * objmain.Get_Mdi_width() / 1024);
            double y = Convert.ToDouble(Convert.ToDouble(frm.Height) * objmain.Get_Mdi_Height() / 746); frm.Height = Convert.ToInt32(y);
            frm.Left = Convert.ToInt32(objmain.Get_Mdi_width() - frm.Width) / 2;
            frm.Top = Convert.ToInt32(Convert.ToDouble(objmain.Get_Mdi_Height() - frm.Height) / 2);
            double t;
            // Only one level under a Panel or GroupBox is scaled, and two under a TabControl (the
            // page, then its controls). Deeper controls keep their size and place. DataGridView
            // column widths follow the width ratio only.
            foreach (System.Windows.Forms.Control frmMyLogin in frm.Controls)
            {
                if (frmMyLogin is Panel)
                {

                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                    foreach (System.Windows.Forms.Control sControl in frmMyLogin.Controls)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Width = Convert.ToInt32(t);
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Left = Convert.ToInt32(t);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Top = Convert.ToInt32(y);
                        if (sControl is DataGridView)
                        {
                            DataGridView dgv = (DataGridView)sControl;
                            for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                            }
                        }
                    }
                }
                else if (frmMyLogin is GroupBox)
                {
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                    foreach (System.Windows.Forms.Control sControl in frmMyLogin.Controls)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Width = Convert.ToInt32(t);
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Left = Convert.ToInt32(t);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Top = Convert.ToInt32(y);
                        if (sControl is DataGridView)
                        {
                            DataGridView dgv = (DataGridView)sControl;
                            for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                            }
                        }
                    }
                }
                else if (frmMyLogin is TabControl)
                {
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                    foreach (System.Windows.Forms.Control sControl in frmMyLogin.Controls)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Width = Convert.ToInt32(t);
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Left = Convert.ToInt32(t);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Top = Convert.ToInt32(y);
                        if (sControl is TabPage)
                        {
                            foreach (System.Windows.Forms.Control subControl in sControl.Controls)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(subControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); subControl.Width = Convert.ToInt32(t);
                                t = Convert.ToInt32(Convert.ToDouble(subControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); subControl.Left = Convert.ToInt32(t);
                                y = Convert.ToInt32(Convert.ToDouble(subControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); subControl.Height = Convert.ToInt32(y);
                                y = Convert.ToInt32(Convert.ToDouble(subControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); subControl.Top = Convert.ToInt32(y);
                                if (subControl is DataGridView)
                                {
                                    DataGridView dgv = (DataGridView)subControl;
                                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                                    {
                                        t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                }
                if (frmMyLogin is DataGridView)
                {
                    DataGridView dgv = (DataGridView)frmMyLogin;
                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                    }
                }
            }
        }
        /// <summary>
        /// Writes one audit row, storing null arguments as "". The time is sent as a "yyyy/MM/dd
        /// HH:mm:ss" string, so SQL Server does the conversion. Unlike ExecuteNonQuery, errors are
        /// thrown to the caller, and the connection must already be open.
        /// </summary>
        public static void InsertMasterLog(string mst, string data)
        {
            SqlCommand sqlcmd = new SqlCommand();
            sqlcmd.CommandText = "Insert into POS_Master_log(IPADD,DT,UID,MST,DAT) values(@ipadd,@dt,@uid,@mst,@dat)";
            sqlcmd.Parameters.AddWithValue("@ipadd", (objmain.Get_IPADD() ?? "").ToString());
            sqlcmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            sqlcmd.Parameters.AddWithValue("@uid", (objmain.GetUID() ?? "").ToString());
            sqlcmd.Parameters.AddWithValue("@mst", mst ?? "");
            sqlcmd.Parameters.AddWithValue("@dat", data ?? "");
            sqlcmd.Connection = conn;
            sqlcmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Follows the same rules as InsertMasterLog: nulls are stored as "", errors reach the
        /// caller, and the connection must be open.
        /// </summary>
        public static void InsertTransactionLog(string Trn, string remark, string reason, string refno, string mod, string transtype)
        {
            SqlCommand sqlcmd = new SqlCommand();
            sqlcmd.CommandText = "Insert into POS_Transaction_log(IPADD,DT,UID,TRN,Remark,Reason,Ref_No,MOD,Trans_Type) values(@ipadd,@dt,@uid,@trn,@remark,@reason,@refno,@mod,@transtype)";
            sqlcmd.Parameters.AddWithValue("@ipadd", (objmain.Get_IPADD() ?? "").ToString());
            sqlcmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            sqlcmd.Parameters.AddWithValue("@uid", (objmain.GetUID() ?? "").ToString());
            sqlcmd.Parameters.AddWithValue("@trn", Trn ?? "");
            sqlcmd.Parameters.AddWithValue("@remark", remark ?? "");
            sqlcmd.Parameters.AddWithValue("@reason", reason ?? "");
            sqlcmd.Parameters.AddWithValue("@refno", refno ?? "");
            sqlcmd.Parameters.AddWithValue("@mod", mod ?? "");
            sqlcmd.Parameters.AddWithValue("@transtype", transtype ?? "");
            sqlcmd.Connection = conn;
            sqlcmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Like ResizeAll, but children are scaled against a fixed 1028 by 671 base instead of the
        /// form's earlier size, and the form is not moved. ToolStrips directly on the form keep
        /// their size. Example: on a form that becomes 1366 wide, a 200-wide child becomes 266
        /// wide.
        /// </summary>
        public static void ResizeAllMdi(System.Windows.Forms.Form frm)
        {
            Int32 originalFormWidth = 1028;
            Int32 originalFormHeight = 671;
            frm.Width = Convert.ToInt32(Convert.ToDouble(frm.Width) * objmain.Get_Mdi_width() / 1024);
            double y = Convert.ToDouble(Convert.ToDouble(frm.Height) * objmain.Get_Mdi_Height() / 746); frm.Height = Convert.ToInt32(y);
            double t;
            foreach (System.Windows.Forms.Control frmMyLogin in frm.Controls)
            {
                if (frmMyLogin is Panel)
                {
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                    foreach (System.Windows.Forms.Control sControl in frmMyLogin.Controls)
                    {
                        if (sControl is Button)
                        {
                            t = Convert.ToInt32(Convert.ToDouble(sControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Width = Convert.ToInt32(t);
                            t = Convert.ToInt32(Convert.ToDouble(sControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Left = Convert.ToInt32(t);
                            y = Convert.ToInt32(Convert.ToDouble(sControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Height = Convert.ToInt32(y);
                            y = Convert.ToInt32(Convert.ToDouble(sControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Top = Convert.ToInt32(y);
                        }
                        else
                        {
                            t = Convert.ToInt32(Convert.ToDouble(sControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Width = Convert.ToInt32(t);
                            t = Convert.ToInt32(Convert.ToDouble(sControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Left = Convert.ToInt32(t);
                            y = Convert.ToInt32(Convert.ToDouble(sControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Height = Convert.ToInt32(y);
                            y = Convert.ToInt32(Convert.ToDouble(sControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Top = Convert.ToInt32(y);
                        }
                        if (sControl is DataGridView)
                        {
                            DataGridView dgv = (DataGridView)sControl;
                            for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                            }
                        }
                        // One more level is scaled here: Panels inside Panels, and Panels or
                        // GroupBoxes inside GroupBoxes. Grids inside those nested containers keep
                        // their column widths.
                        if (sControl is Panel)
                        {
                            foreach (System.Windows.Forms.Control sControl1 in sControl.Controls)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(sControl1.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl1.Width = Convert.ToInt32(t);
                                t = Convert.ToInt32(Convert.ToDouble(sControl1.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl1.Left = Convert.ToInt32(t);
                                y = Convert.ToInt32(Convert.ToDouble(sControl1.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl1.Height = Convert.ToInt32(y);
                                y = Convert.ToInt32(Convert.ToDouble(sControl1.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl1.Top = Convert.ToInt32(y);
                            }
                        }
                    }
                }
                else if (frmMyLogin is GroupBox)
                {
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                    foreach (System.Windows.Forms.Control sControl in frmMyLogin.Controls)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Width = Convert.ToInt32(t);
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Left = Convert.ToInt32(t);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Top = Convert.ToInt32(y);
                        if (sControl is DataGridView)
                        {
                            DataGridView dgv = (DataGridView)sControl;
                            for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                            }
                        }
                        if (sControl is Panel)
                        {
                            foreach (System.Windows.Forms.Control sControl1 in sControl.Controls)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(sControl1.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl1.Width = Convert.ToInt32(t);
                                t = Convert.ToInt32(Convert.ToDouble(sControl1.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl1.Left = Convert.ToInt32(t);
                                y = Convert.ToInt32(Convert.ToDouble(sControl1.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl1.Height = Convert.ToInt32(y);
                                y = Convert.ToInt32(Convert.ToDouble(sControl1.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl1.Top = Convert.ToInt32(y);
                            }
                        }
                        if (sControl is GroupBox)
                        {
                            foreach (System.Windows.Forms.Control sControl1 in sControl.Controls)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(sControl1.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl1.Width = Convert.ToInt32(t);
                                t = Convert.ToInt32(Convert.ToDouble(sControl1.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl1.Left = Convert.ToInt32(t);
                                y = Convert.ToInt32(Convert.ToDouble(sControl1.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl1.Height = Convert.ToInt32(y);
                                y = Convert.ToInt32(Convert.ToDouble(sControl1.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl1.Top = Convert.ToInt32(y);
                            }
                        }
                    }
                }
                else if (frmMyLogin is TabControl)
                {
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                    t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                    foreach (System.Windows.Forms.Control sControl in frmMyLogin.Controls)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Width = Convert.ToInt32(t);
                        t = Convert.ToInt32(Convert.ToDouble(sControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); sControl.Left = Convert.ToInt32(t);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(sControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); sControl.Top = Convert.ToInt32(y);
                        if (sControl is TabPage)
                        {
                            foreach (System.Windows.Forms.Control subControl in sControl.Controls)
                            {
                                t = Convert.ToInt32(Convert.ToDouble(subControl.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); subControl.Width = Convert.ToInt32(t);
                                t = Convert.ToInt32(Convert.ToDouble(subControl.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); subControl.Left = Convert.ToInt32(t);
                                y = Convert.ToInt32(Convert.ToDouble(subControl.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); subControl.Height = Convert.ToInt32(y);
                                y = Convert.ToInt32(Convert.ToDouble(subControl.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); subControl.Top = Convert.ToInt32(y);
                                if (subControl is DataGridView)
                                {
                                    DataGridView dgv = (DataGridView)subControl;
                                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                                    {
                                        t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (frmMyLogin is Button)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                        t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                        y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                    }
                    else if (frmMyLogin is ToolStrip)
                    {
                    }
                    else
                    {
                        t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Width) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Width = Convert.ToInt32(t);
                        t = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Left) * Convert.ToDouble(frm.Width) / originalFormWidth); frmMyLogin.Left = Convert.ToInt32(t);
                        y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Height) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(frmMyLogin.Top) * Convert.ToDouble(frm.Height) / originalFormHeight); frmMyLogin.Top = Convert.ToInt32(y);
                    }
                }
                if (frmMyLogin is DataGridView)
                {
                    DataGridView dgv = (DataGridView)frmMyLogin;
                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                    {
                        t = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / originalFormWidth); dgv.Columns[i].Width = Convert.ToInt32(t);
                    }
                }
            }
        }
        /// <summary>
        /// Recolours labels by their designer colour: named Brown becomes the mandatory colour and
        /// named Black the label colour. Color equality also compares the colour's name, so a
        /// colour built from the same ARGB values does not match. The scan reaches the form's own
        /// controls, one level inside GroupBoxes, two levels inside Panels, and the controls on
        /// TabControl pages and in GroupBoxes on those pages.
        /// </summary>
        public static void setFormLabel(System.Windows.Forms.Form frm)
        {
            foreach (System.Windows.Forms.Control ctr in frm.Controls)
            {
                if (ctr is Label)
                {
                    // Brown is tested before Black. If the mandatory colour is Black, the next
                    // test turns the label to the label colour.
                    if (ctr.ForeColor == System.Drawing.Color.Brown)
                    {
                        ctr.ForeColor = objmain.Get_mandatorycolor();
                    }
                    if (ctr.ForeColor == System.Drawing.Color.Black)
                    {
                        ctr.ForeColor = objmain.Get_labelforecolor();
                    }
                }
                if (ctr is TextBox)
                {
                }
                if (ctr is ComboBox)
                {
                }
                // On the form itself only Black radio buttons are recoloured, while nested ones
                // are recoloured whatever their colour. CheckBoxes are reached only on the form
                // and directly on tab pages.
                if (ctr is RadioButton)
                {
                    if (ctr.ForeColor == System.Drawing.Color.Black) ctr.ForeColor = objmain.Get_labelforecolor();
                }
                if (ctr is CheckBox)
                {
                    ctr.ForeColor = objmain.Get_labelforecolor();
                }
                if (ctr is GroupBox)
                {
                    foreach (System.Windows.Forms.Control ctr1 in ctr.Controls)
                    {
                        if (ctr1 is Label)
                        {
                            if (ctr1.ForeColor == System.Drawing.Color.Brown)
                            {
                                ctr1.ForeColor = objmain.Get_mandatorycolor();
                            }
                            if (ctr1.ForeColor == System.Drawing.Color.Black)
                            {
                                ctr1.ForeColor = objmain.Get_labelforecolor();
                            }
                        }
                        if (ctr1 is TextBox)
                        {
                        }
                        if (ctr1 is RadioButton)
                        {
                            ctr1.ForeColor = objmain.Get_labelforecolor();
                        }
                        if (ctr1 is ComboBox)
                        {
                        }
                    }
                }
                if (ctr is Panel)
                {
                    foreach (System.Windows.Forms.Control ctr1 in ctr.Controls)
                    {
                        if (ctr1 is Label)
                        {
                            if (ctr1.ForeColor == System.Drawing.Color.Brown)
                            {
                                ctr1.ForeColor = objmain.Get_mandatorycolor();
                            }
                            if (ctr1.ForeColor == System.Drawing.Color.Black)
                            {
                                ctr1.ForeColor = objmain.Get_labelforecolor();
                            }
                        }
                        if (ctr1 is TextBox)
                        {
                        }
                        if (ctr1 is RadioButton)
                        {
                            ctr1.ForeColor = objmain.Get_labelforecolor();
                        }
                        if (ctr1 is ComboBox)
                        {
                        }
                        if (ctr1 is Panel)
                        {
                            foreach (System.Windows.Forms.Control ctr2 in ctr1.Controls)
                            {
                                if (ctr2 is Label)
                                {
                                    if (ctr2.ForeColor == System.Drawing.Color.Brown)
                                    {
                                        ctr2.ForeColor = objmain.Get_mandatorycolor();
                                    }
                                    if (ctr2.ForeColor == System.Drawing.Color.Black)
                                    {
                                        ctr2.ForeColor = objmain.Get_labelforecolor();
                                    }
                                }
                                if (ctr2 is TextBox)
                                {
                                }
                                if (ctr2 is RadioButton)
                                {
                                    ctr2.ForeColor = objmain.Get_labelforecolor();
                                }
                                if (ctr2 is ComboBox)
                                {
                                }
                            }
                        }
                    }
                }
                if (ctr is TabControl)
                {
                    foreach (System.Windows.Forms.Control ctr1 in ctr.Controls)
                    {
                        foreach (System.Windows.Forms.Control ctr2 in ctr1.Controls)
                        {
                            if (ctr2 is GroupBox)
                            {
                                foreach (System.Windows.Forms.Control ctr3 in ctr2.Controls)
                                {
                                    if (ctr3 is Label)
                                    {
                                        if (ctr3.ForeColor == System.Drawing.Color.Brown)
                                        {
                                            ctr3.ForeColor = objmain.Get_mandatorycolor();
                                        }
                                        if (ctr3.ForeColor == System.Drawing.Color.Black)
                                        {
                                            ctr3.ForeColor = objmain.Get_labelforecolor();
                                        }
                                    }
                                    if (ctr3 is TextBox)
                                    {
                                    }
                                    if (ctr3 is RadioButton)
                                    {
                                        ctr3.ForeColor = objmain.Get_labelforecolor();
                                    }
                                    if (ctr3 is ComboBox)
                                    {
                                    }
                                }
                            }
                            if (ctr2 is Label)
                            {
                                if (ctr2.ForeColor == System.Drawing.Color.Brown)
                                {
                                    ctr2.ForeColor = objmain.Get_mandatorycolor();
                                }
                                if (ctr2.ForeColor == System.Drawing.Color.Black)
                                {
                                    ctr2.ForeColor = objmain.Get_labelforecolor();
                                }
                            }
                            if (ctr2 is TextBox)
                            {
                            }
                            if (ctr2 is ComboBox)
                            {
                            }
                            if (ctr2 is CheckBox)
                            {
                                ctr2.ForeColor = objmain.Get_labelforecolor();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tax for one line of a tax structure. A "Val" row takes factor percent of the item
        /// amount. A "Disc" row takes factor percent of the amount after discount. Any other TaxOn
        /// value takes factor percent of the tax worked out for the row's taxNo, recursively.
        /// Example: amount 1000 with discount 100 and a Disc row of factor 5 gives 45; a row of
        /// factor 10 on that gives 4.5. Each chain of taxNo references must end at a Val or Disc
        /// row, or the recursion never stops. With no matching row the result is 0.
        /// </summary>
        private double dblRecTax_SecondStep(string strTaxNo, string strTaxStruCode, double dblItemAmt, double dblDiscAmt, string strTaxCode)
        {

            SqlDataAdapter objadp;
            double taxamt = 0;
            objadp = new SqlDataAdapter("select * from POS_taxstrutrn where TaxSrNo=@taxno and taxstrucode=@taxstrucode", conn);
            objadp.SelectCommand.Parameters.AddWithValue("@taxno", strTaxNo ?? "");
            objadp.SelectCommand.Parameters.AddWithValue("@taxstrucode", strTaxStruCode ?? "");

            DataSet ds = new DataSet();
            objadp.Fill(ds, "TaxStru");
            // When several rows match, each one overwrites taxamt, and only the last is returned.
            foreach (DataRow rw in ds.Tables[0].Rows)
            {
                if (rw["TaxOn"].ToString() == "Val")
                {
                    taxamt = dblItemAmt * Convert.ToDouble(rw["factor"].ToString()) / 100;
                }
                else if (rw["TaxOn"].ToString() == "Disc")
                {
                    taxamt = (dblItemAmt - dblDiscAmt) * Convert.ToDouble(rw["factor"].ToString()) / 100;
                }
                else
                {
                    taxamt = (dblRecTax_SecondStep(rw["taxNo"].ToString(), strTaxStruCode, dblItemAmt, dblDiscAmt, strTaxCode) * Convert.ToDouble(rw["factor"].ToString()) / 100);
                }
            }
            ds.Dispose();
            objadp.Dispose();

            return taxamt;
        }
    }
}
