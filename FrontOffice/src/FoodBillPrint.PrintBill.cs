using System;


using System.Windows.Forms;

using System.Data;

using System.Data.SqlClient;

using System.IO;

using System.Text;

using CrystalDecisions.Shared;


using System.ComponentModel;




using QRCoder;
using static FrontOffice.FoodBillPrint;
using Main;
using System.Runtime.InteropServices;
using System.Net.Http;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
namespace FrontOffice
{
    partial class FoodBillPrint
    {
        /// <summary>
        /// Loads the settled bill for the given day and number and gathers header, guest, payment,
        /// tax, discount and item data into the shared lists. It then prints with the layout chosen
        /// by FBill_Format. If any step throws, it shows the message and returns false. It returns
        /// true even when the format number matches no layout.
        /// </summary>
        public bool PrintBill(DateTime dt, String poscode, string BillNo, bool ShowFlag, double totalbillamount)
        {
            try
            {
                bool cCode = false;
                SqlDataAdapter da1, da2, da4;
                double dblrndoff = 0;
                string printcomment = "P";
                string prnfooter = "";
                string prnfooter1 = "";
                string prnfooter2 = "";
                string prnfooter3 = "";
                string ORDER_LIST = "";
                DataSet Bill_Dt = new DataSet();

               
                string Cust_Name = "";
                string GuestID = "";
                string customer_add = "";
                string customer_add1 = "";
               
                string Gstin_No = "";
                string Phone = "";
                string State = "";
                string StateName = "";
                string Mkt_Segment = "";
                string TIssue = "";
                string Remark = "";
                string Bill_Comment = "";
                string Room = "";
                string CName = "";

                double SPCLITEMTOT = 0;
                int SPCLITEM = 0;

                int TAXCODECNT = 0;

                StrBillNo = BillNo;
                SqlCommand cmd1 = new SqlCommand();
                SqlCommand cmd2 = new SqlCommand();
                // Counts the active tax codes. With none active, no CGST, SGST or IGST entry is
                // recorded below for any item.
                cmd2.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd2.Connection = global.conn;
                SqlDataReader dr1 = cmd2.ExecuteReader();
                if (dr1.Read())
                {
                    TAXCODECNT = Convert.ToInt32(dr1[0].ToString());
                }
                dr1.Dispose();
                cmd2.Dispose();

                //Config
                cmd1.CommandText = "Select * from FO_Config";
                cmd1.Connection = global.conn;
                dr1 = cmd1.ExecuteReader();
                try
                {
                // Only the first FO_Config row is used. With no row, Header, Footer and billformat
                // keep whatever they already held.
                if (dr1.Read())
                {
                    Header = dr1["Header"].ToString();
                    Footer = dr1["Footer"].ToString();

                    billformat = Convert.ToInt32(dr1["FBill_Format"]);
                    // No lines are fed before the bill in this path; FBill_LF controls only the
                    // lines after it.
                    billBefore = 0;
                    billAfter = Convert.ToInt32(dr1["FBill_LF"]);
                }
                }
                finally
                {
                    dr1.Dispose();
                }
                cmd1.Dispose();

                //Find the Lines Details from Transaction Table
                string Gst = "";

                da1 = new SqlDataAdapter("select * from FO_D_BILL_TRN where dt=@dt  and BILL_NO=@BillNo", global.conn);
                // The date goes as yyyy/MM/dd text, so only the calendar day of dt is matched and
                // its time part is ignored.
                da1.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                da1.SelectCommand.Parameters.AddWithValue("@BillNo", BillNo ?? "");
                da1.Fill(Bill_Dt);

                // Expects one header row per day and bill number. Every pass appends payments,
                // taxes and items to the lists again.
                foreach (DataRow drow in Bill_Dt.Tables[0].Rows)
                {
                    Remark = drow["Remark"].ToString();
                    TIssue = drow["STS"].ToString();
                    dblrndoff = Convert.ToDouble(drow["RoundOff"]);
                    time = Convert.ToDateTime(drow["Time"]).ToString("HH:mm");
                    timeampm = Convert.ToDateTime(drow["Time"]).ToString("hh:mm tt");
                    // Status Q makes the line remark the printed bill comment.
                    if (TIssue == "Q")
                        Bill_Comment = Remark;

                    // With no guest on the bill, all customer fields stay empty.
                    if (drow["Guest"].ToString() != "")
                    {
                        SqlDataAdapter daGuest = new SqlDataAdapter("Select * from POS_Guest where ID=@ID", global.conn);
                        daGuest.SelectCommand.Parameters.AddWithValue("@ID", drow["Guest"].ToString());
                        DataSet dsg = new DataSet();
                        daGuest.Fill(dsg);
                        foreach (DataRow drowg in dsg.Tables[0].Rows)
                        {
                            GuestID = drowg["id"].ToString();
                            Cust_Name = drowg["GuestName"].ToString();

                            customer_add = drowg["Address_Line1"].ToString();
                            customer_add1 = drowg["Address_Line2"].ToString();
                            
                            Gstin_No = drowg["gstin_no"].ToString();
                            Phone = drowg["Phone"].ToString();
                            State = drowg["State"].ToString();
                            Mkt_Segment = drowg["S_Address"].ToString();

                            if (drowg["Company"].ToString() != "")
                            {
                                CName = findcompanyName(drowg["Company"].ToString());
                            }

                        }
                        // State from the guest holds a geography ID. It is replaced by the row's
                        // Nationality and state name only when a Flag S row matches; otherwise the
                        // ID stays in State.
                        if (State != "")
                        {
                            cmd1.CommandText = "select * from POS_geography where ID=@ID and Flag='S'";
                            cmd1.Parameters.Clear();
                            cmd1.Parameters.AddWithValue("@ID", State);
                            cmd1.Connection = global.conn;
                            SqlDataReader dr2 = cmd1.ExecuteReader();
                            if (dr2.Read())
                            {
                                State = dr2["Nationality"].ToString();
                                StateName = dr2["State"].ToString();
                            }
                            dr2.Dispose();
                            cmd1.Dispose();
                        }
                    }

                    SqlDataAdapter daRec = new SqlDataAdapter("Select b.Sett_Typ,b.SETT_DESC,a.Amount,a.Room from FO_D_REC_TRN a, POS_SETTLEMENT_MST b where a.SETTID=b.ID and dt=@dt  and BILL_NO=@BillNo", global.conn);
                    daRec.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                    daRec.SelectCommand.Parameters.AddWithValue("@BillNo", BillNo ?? "");
                    DataSet rsst = new DataSet();
                    daRec.Fill(rsst);
                    foreach (DataRow drowg in rsst.Tables[0].Rows)
                    {
                        arpaymode.Add(drowg["SETT_DESC"].ToString());
                        arpayamt.Add(drowg["Amount"].ToString());
                        // Room keeps the value from the last settlement row.
                        Room = drowg["Room"].ToString();
                    }

                    UserID = drow["UID"].ToString();
                    pax = drow["pax"].ToString();
                    // This overwrites the HH:mm value set above, so the formats receive HH:mm:ss.
                    // Only formats 8 and 28 get the 12-hour timeampm.
                    time = Convert.ToDateTime(drow["Time"]).ToString("HH:mm:ss");
                    tbl = drow["tbl"].ToString();
                    stw = findstewardname(drow["stw"].ToString());

                    // With an empty Total, billamt keeps its previous value.
                    if (drow["Total"].ToString() != "")
                        billamt = Convert.ToDouble(drow["Total"]);


                    //Calculates taxes according to GST taxcode
                    SqlDataAdapter daTax = new SqlDataAdapter("Select sum(taxonamt),sum(taxamt),a.taxID,b.prnord,B.TAXNAME from FO_D_TAX_TRN a,POS_taxCode b where a.taxID=b.ID and dt=@dt  and BILL_No=@BillNo group by prnord,a.taxID,B.TAXNAME order by prnord ", global.conn);
                    daTax.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                    daTax.SelectCommand.Parameters.AddWithValue("@BillNo", BillNo ?? "");
                    DataSet ds1 = new DataSet();
                    daTax.Fill(ds1);
                    // Rows arrive ordered by prnord, which fixes the order of tax lines on the
                    // receipt. The three lists stay index-aligned.
                    foreach (DataRow drow1 in ds1.Tables[0].Rows)
                    {
                        strtaxdesc.Add(drow1[4].ToString());
                        dbltaxable.Add(drow1[0].ToString());
                        dbltax.Add(drow1[1].ToString());
                    }

                    DataSet dsOrder = new DataSet();
                    // Orders with STS C are left out, so their items never reach the bill.
                    da4 = new SqlDataAdapter("Select * from FO_D_Order_trn where Bill_No=@BillNo  and STS<>'C' and dt=@dt", global.conn);
                    da4.SelectCommand.Parameters.AddWithValue("@BillNo", BillNo ?? "");
                    da4.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                    DataSet ds2 = new DataSet();
                    da4.Fill(ds2);
                    foreach (DataRow drow1 in ds2.Tables[0].Rows)
                    {
                        // Order numbers are joined with commas; the trailing comma is trimmed
                        // after the loop.
                        ORDER_LIST = ORDER_LIST + drow1["Order_No"].ToString() + ",";
                        da2 = new SqlDataAdapter("Select * from FO_D_Item_trn where Order_No=@OrderNo  and dt=@dt order by S_No", global.conn);
                        da2.SelectCommand.Parameters.AddWithValue("@OrderNo", drow1["Order_No"].ToString());
                        da2.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                        DataSet ds3 = new DataSet();
                        da2.Fill(ds3);
                        foreach (DataRow drow2 in ds3.Tables[0].Rows)
                        {
                            string strItemName = drow2["Item_NAME"].ToString();
                            // A zero rate marks the line as free. The suffix also keeps a free
                            // line apart from a charged line of the same item, because merging
                            // matches on name.
                            if (Convert.ToDouble(drow2["Item_Rate"].ToString()) == 0)
                                strItemName = strItemName + "(Free)";

                            // Discounts are grouped by their percentage text, so "10" and "10.0"
                            // form separate groups. Each line adds qty*rate*disc/100: qty 2, rate
                            // 150, disc 10 gives 30.
                            if (strdiscount.Contains(drow2["Item_DISC"].ToString()))
                            {
                                dbldiscount[strdiscount.IndexOf(drow2["Item_DISC"].ToString())] = Convert.ToDouble(dbldiscount[strdiscount.IndexOf(drow2["Item_DISC"].ToString())]) + (Convert.ToDouble(drow2["Item_Qty"].ToString()) * Convert.ToDouble(drow2["Item_Rate"].ToString()) * Convert.ToDouble(drow2["Item_DISC"].ToString()) / 100);
                            }
                            else
                            {
                                // A zero percentage is never added as a group, so the discount
                                // lists hold only non-zero rates.
                                if (Convert.ToDouble(drow2["Item_DISC"].ToString()) != 0)
                                {
                                    strdiscount.Add(drow2["Item_DISC"].ToString());
                                    dbldiscount.Add(Convert.ToDouble(drow2["Item_Qty"].ToString()) * Convert.ToDouble(drow2["Item_Rate"].ToString()) * Convert.ToDouble(drow2["Item_DISC"].ToString()) / 100);
                                }
                            }
                            string taxdetail;
                           
                            // Passes the gross line value qty*rate and the discount amount, both
                            // as text.
                            taxdetail = global.objmain.CalculateTaxRate(drow2["Taxid"].ToString(), (Convert.ToDouble(drow2["Item_Qty"].ToString()) * Convert.ToDouble(drow2["Item_Rate"].ToString())).ToString(), (Convert.ToDouble(drow2["Item_Qty"].ToString()) * Convert.ToDouble(drow2["Item_Rate"].ToString()) * Convert.ToDouble(drow2["Item_DISC"].ToString()) / 100).ToString());
                            Gst = "";
                            // A line is merged only when both the item ID and the name, including
                            // any Free suffix, are already present. The position is taken from the
                            // name list.
                            if (itemcode.Contains(drow2["Itemid"].ToString()) && itemname.Contains(strItemName))
                            {
                                //IF THE ITEM IS ALREADY CONSUMED
                                itemqty[itemname.IndexOf(strItemName)] = (Convert.ToDouble(itemqty[itemname.IndexOf(strItemName)]) + Convert.ToDouble(drow2["Item_Qty"].ToString()));

                                itemdiscount[itemname.IndexOf(strItemName)] = Convert.ToDouble(itemdiscount[itemname.IndexOf(strItemName)]) + ((Convert.ToDouble(drow2["Item_Qty"])) * Convert.ToDouble(drow2["Item_Rate"]) * Convert.ToDouble(drow2["Item_Disc"]) / 100);

                                itemtaxes[itemname.IndexOf(strItemName)] = Convert.ToDouble(itemtaxes[itemname.IndexOf(strItemName)]) + Convert.ToDouble(drow2["Item_Tax1"]) + Convert.ToDouble(drow2["Item_Tax2"]) + Convert.ToDouble(drow2["Item_Tax3"]) + Convert.ToDouble(drow2["Item_Tax4"]);

                                // The tax detail is split on char 2 into records and each record
                                // on char 1. Field 0 picks CGST for "0", SGST for "1" and IGST for
                                // "2"; field 1 is the rate and field 2 the amount added.
                                var taxElements = taxdetail.Split(Convert.ToChar(2));
                                for (int i = 0; i <= taxElements.Length - 1; i++)
                                {
                                    var taxElefinal = taxElements[i].Split(Convert.ToChar(1));
                                    if (TAXCODECNT > 0)
                                    {
                                        if (taxElefinal[0].ToString() is object)
                                        {
                                            if (taxElefinal[0].ToString() == "0")
                                            {
                                                dblTaxRate[itemname.IndexOf(strItemName)] = taxElefinal[1];
                                                dblCGST[itemname.IndexOf(strItemName)] = (Convert.ToDouble(dblCGST[itemname.IndexOf(strItemName)]) + Convert.ToDouble(taxElefinal[2])).ToString();
                                            }

                                            if (taxElefinal[0].ToString() == "1")
                                            {
                                                dblTaxRate[itemname.IndexOf(strItemName)] = taxElefinal[1];
                                                dblSGST[itemname.IndexOf(strItemName)] = (Convert.ToDouble(dblSGST[itemname.IndexOf(strItemName)]) + Convert.ToDouble(taxElefinal[2])).ToString();
                                            }


                                            if (taxElefinal[0].ToString() == "2")
                                            {
                                                dblTaxRate[itemname.IndexOf(strItemName)] = taxElefinal[1];
                                                dblIGST[itemname.IndexOf(strItemName)] = (Convert.ToDouble(dblIGST[itemname.IndexOf(strItemName)]) + Convert.ToDouble(taxElefinal[2])).ToString();
                                            }

                                        }

                                    }
                                }
                            }

                            else
                            {
                                // Each per-item list gets one entry here so it stays index-aligned
                                // with itemname. UOM and combo are blank in this path.
                                itemcode.Add(drow2["ItemID"].ToString());
                                itemname.Add(strItemName);
                                itemqty.Add(drow2["Item_Qty"].ToString());
                                itemrate.Add(drow2["Item_Rate"].ToString());
                                itemhsn.Add(findhsncode(drow2["ItemID"].ToString()));
                                itemRemark.Add(drow2["Item_Remark"].ToString());
                                itemdiscount.Add(Convert.ToDouble(drow2["Item_Qty"]) * Convert.ToDouble(drow2["Item_Rate"]) * Convert.ToDouble(drow2["Item_Disc"]) / 100);
                                itemtaxes.Add(Convert.ToDouble(drow2["Item_Tax1"]) + Convert.ToDouble(drow2["Item_Tax2"]) + Convert.ToDouble(drow2["Item_Tax3"]) + Convert.ToDouble(drow2["Item_Tax4"]));
                                variants.Add(Gst);
                                itemcombo.Add("");
                                UOM.Add("");
                                // Same record layout as above. A new item gets one rate and one
                                // amount slot in each tax list, filled by its matching records.
                                dblTaxRate.Add(""); dblCGST.Add("0"); dblSGST.Add("0"); dblIGST.Add("0");
                                var taxElements = taxdetail.Split(Convert.ToChar(2));
                                for (int i = 0; i <= taxElements.Length - 1; i++)
                                {
                                    var taxElefinal = taxElements[i].Split(Convert.ToChar(1));
                                    if (TAXCODECNT > 0)
                                    {
                                        if (taxElefinal[0].ToString() is object)
                                        {
                                            if (taxElefinal[0].ToString() == "0")
                                            {

                                                dblTaxRate[itemname.Count - 1] = taxElefinal[1];
                                                dblCGST[itemname.Count - 1] = taxElefinal[2];
                                            }

                                            if (taxElefinal[0].ToString() == "1")
                                            {


                                                dblTaxRate[itemname.Count - 1] = taxElefinal[1];
                                                dblSGST[itemname.Count - 1] = taxElefinal[2];
                                            }


                                            if (taxElefinal[0].ToString() == "2")
                                            {

                                                dblTaxRate[itemname.Count - 1] = taxElefinal[1];
                                                dblIGST[itemname.Count - 1] = taxElefinal[2];
                                            }
                                        }

                                    }
                                }

                            }
                        }
                    }
                     

                }
                // "12,15," becomes "12,15". An empty list is left alone, since Substring would be
                // given length -1.
                if (ORDER_LIST != "")
                    ORDER_LIST = ORDER_LIST.Substring(0, ORDER_LIST.Length - 1);

                // One layout runs, picked by FBill_Format. Values outside 1 to 29 print nothing.
                if (billformat == 1)
                    BillPrintFormat1(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Bill_Comment, Remark, Room, CName);





                if (billformat == 2)
                    BillPrintFormat2(billamt, Header, Footer, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, UOM, Batch, ShowFlag, strtaxdesc, dbltaxable, dbltax, itemhsn, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, strdiscount, dbldiscount, itemRemark, MRP, Room);


                if (billformat == 3)
                {


                    BillPrintFormat3(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, Room, CName, totalbillamount);
                }

                if (billformat == 4)
                    BillPrintFormat4(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Room);
                if (billformat == 5)
                    BillPrintFormat5(billamt, Header, Footer, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, UOM, Batch, ShowFlag, strtaxdesc, dbltaxable, dbltax, itemhsn, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, strdiscount, dbldiscount, itemRemark, MRP, Room);
                if (billformat == 6)
                    BillPrintFormat6(billamt, Header, Footer, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, UOM, Batch, ShowFlag, strtaxdesc, dbltaxable, dbltax, itemhsn, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, strdiscount, dbldiscount, itemRemark, Room);
                if (billformat == 7)
                    BillPrintFormat7(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, Room);

                if (billformat == 8)
                    BillPrintFormat8(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, timeampm, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, ORDER_LIST, Room, CName, GuestID, totalbillamount);

                // Format 9 alone also receives the round-off.
                if (billformat == 9)
                    BillPrintFormat9(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, dblrndoff, Room, CName, totalbillamount);

                if (billformat == 10)
                    BillPrintFormat10(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, Room, CName, totalbillamount);
                if (billformat == 11)
                    BillPrintFormat11(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, Room, CName);

                if (billformat == 12)
                    BillPrintFormat12(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, ORDER_LIST, Room, printcomment, CName);

                if (billformat == 13)
                    BillPrintFormat13(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, Room, CName);


                if (billformat == 14)
                    BillPrintFormat14(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, Room, CName);
                if (billformat == 15)
                    BillPrintFormat15(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, Room, CName);
                if (billformat == 16)
                    BillPrintFormat16(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, Room, CName);
                if (billformat == 17)
                    BillPrintFormat17(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, ORDER_LIST, Room, CName);

                if (billformat == 18)
                    BillPrintFormat18(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, ORDER_LIST, Room, CName);



                if (billformat == 19)
                    BillPrintFormat19(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, ORDER_LIST, Room, printcomment, CName, itemhsn);


                if (billformat == 20)
                    BillPrintFormat20(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, ORDER_LIST, Room, CName);
                if (billformat == 21)
                    BillPrintFormat21(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, ORDER_LIST, Room, CName, GuestID, poscode, SPCLITEM);
                // Formats 22 and 25 get category discounts in place of the percentage groups.
                if (billformat == 22)
                    BillPrintFormat22(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, catDiscountName, catDiscountAmt, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, ORDER_LIST, Room, CName, GuestID, totalbillamount);
                if (billformat == 23)
                    BillPrintFormat23(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, Room, CName, totalbillamount);


                if (billformat == 24)
                    BillPrintFormat24(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, ORDER_LIST, Room, CName, GuestID, totalbillamount);
                if (billformat == 25)
                    BillPrintFormat25(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, catDiscountName, catDiscountAmt, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, ORDER_LIST, Room, CName, GuestID, totalbillamount, catName, catAmt);
                if (billformat == 26)
                    BillPrintFormat26(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, Room, CName, totalbillamount);

                // Format 27 alone receives per-item discount and tax totals, the POS code and the
                // market segment.
                if (billformat == 27)
                    BillPrintFormat27(billamt, Header, Footer, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, UOM, Batch, ShowFlag, strtaxdesc, dbltaxable, dbltax, itemhsn, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, strdiscount, dbldiscount, itemRemark, MRP, Room, itemdiscount, itemtaxes, poscode, Mkt_Segment, Remark);
                if (billformat == 28)
                    BillPrintFormat28(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, timeampm, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, ORDER_LIST, Room, CName, GuestID, totalbillamount);


                if (billformat == 29)
                    BillPrint_Format29(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc, dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, Cust_Name, customer_add, customer_add1, Phone, Gstin_No, State, StateName, TIssue, Remark, prnfooter, prnfooter1, prnfooter2, prnfooter3, variants, Bill_Comment, SPCLITEMTOT, pax, arpaymode, arpayamt, Room, CName, totalbillamount);


                return true;
            }
            catch (Exception ex)
            {
                // Every failure lands here, whether in a query, a conversion or the printing, so
                // the caller only sees false.
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }



        }

        //Code For Sending the Bill To Printer
        public static void Print(string printerName, byte[] document)
        {
            NativeMethods.DOC_INFO_1 DocInfo = new NativeMethods.DOC_INFO_1();

            // The RAW data type passes the bytes to the printer without driver rendering, so
            // ESC/POS commands in the document reach the printer as written.
            DocInfo.pDataType = "RAW";
            DocInfo.pDocName = "POS PRINT";


            IntPtr hPrinter = new IntPtr(0);
            // A failure to open the printer or start the document shows a message and throws
            // Win32Exception, which carries the last Win32 error.
            if (NativeMethods.OpenPrinter(printerName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                if (NativeMethods.StartDocPrinter(hPrinter, 1, DocInfo))
                {
                    Int32 dwBytesWritten;

                    // WritePrinter takes an unmanaged pointer, so the managed buffer is copied
                    // into CoTaskMem first and released with FreeCoTaskMem after the page.
                    IntPtr unmanagedBytes = Marshal.AllocCoTaskMem(document.Length);
                    Marshal.Copy(document, 0, unmanagedBytes, document.Length);
                    if (NativeMethods.StartPagePrinter(hPrinter))
                    {
                        NativeMethods.WritePrinter(hPrinter, unmanagedBytes, document.Length, out dwBytesWritten);
                        NativeMethods.EndPagePrinter(hPrinter);
                    }
                    else   //we did not print this document
                    {
                        Win32Exception pageError = new Win32Exception();
                        Marshal.FreeCoTaskMem(unmanagedBytes);
                        NativeMethods.EndDocPrinter(hPrinter);
                        NativeMethods.ClosePrinter(hPrinter);
                        throw pageError;
                    }
                    Marshal.FreeCoTaskMem(unmanagedBytes);
                    NativeMethods.EndDocPrinter(hPrinter);
                }
                else
                {
                    MessageBox.Show("Print Error");
                    Win32Exception docError = new Win32Exception();
                    NativeMethods.ClosePrinter(hPrinter);
                    throw docError; //we did not print this document
                }
                // The handle is closed only after the document has been ended.
                NativeMethods.ClosePrinter(hPrinter);
            }
            else
            {
                MessageBox.Show("Error");
                throw new Win32Exception(); // we did not open the printer
            }

        }
        //Eof
        //Code for QR Render
        static void RenderQR(BinaryWriter bw)
        {
            // The QR image must already be saved as tmp.bmp in the application folder before this
            // runs.
            BitmapData bmp = GetBitmapData(Application.StartupPath + @"/tmp.bmp");
            var dots = bmp.Dots;
            var width = BitConverter.GetBytes(bmp.Width);

            // BinaryWriter writes a char through its encoding. These control codes are below 0x80,
            // so each goes out as a single byte.
            bw.Write((char)0x0A);
            bw.Write((char)0x1B);
            // ESC 3 with 24 sets line spacing to 24 dots, equal to the band height, so consecutive
            // bands print without white gaps between them.
            bw.Write((char)0x33);
            bw.Write((byte)24);

            for (var y = 0; y < bmp.Height; y += 24)
            {
                bw.Write((char)0x1B);
                bw.Write((char)0x2A);
                // ESC * mode 33 is the 24-dot double-density bit image. It must be followed by the
                // column count as low byte, then high byte.
                bw.Write((byte)33);
                // BitConverter gives little-endian bytes here, so width[0] is the low byte. Widths
                // above 65535 cannot be expressed in these two bytes.
                bw.Write(width[0]);
                bw.Write(width[1]);

                for (var x = 0; x < bmp.Width; ++x)
                    for (var k = 0; k < 3; ++k)
                    {
                        byte slice = 0;
                        for (var b = 0; b < 8; ++b)
                        {
                            // Each band is 24 dots tall and is sent as three stacked bytes per
                            // column. k picks the byte and b the bit, so the dot row is the band
                            // start plus k*8 plus b. For y=24, k=1, b=3 the row is (3+1)*8+3 = 35,
                            // read from dots at 35*Width + x.
                            var _y = (((y / 8) + k) * 8) + b;
                            var i = (_y * bmp.Width) + x;
                            var v = false;
                            // Rows past the end of the bitmap read as blank. This pads the last
                            // band when Height is not a multiple of 24.
                            if (i < dots.Length)
                                v = dots[i];
                            // The top dot of each byte goes in the most significant bit, so b=0
                            // shifts by 7.
                            slice |= (byte)((v ? 1 : 0) << (7 - b));
                        }

                        bw.Write(slice);
                    }

                bw.Write((char)0x0A);
            }
            bw.Write((char)0x1B);
            bw.Write((char)0x32);
        }

        /// <summary>
        /// Same band encoding as RenderQR, drawn from clientlogo.bmp. Like RenderQR, it ends by
        /// restoring the default line spacing.
        /// </summary>
        static void RenderLogo(BinaryWriter bw)
        {
            // Without the logo file nothing is written, and the receipt has no logo.
            if (File.Exists(System.Windows.Forms.Application.StartupPath + @"/clientlogo.bmp"))
            {

        
                BitmapData bmp = GetBitmapData(Application.StartupPath + @"/clientlogo.bmp");
                var dots = bmp.Dots;
                var width = BitConverter.GetBytes(bmp.Width);

                bw.Write((char)0x0A);
                bw.Write((char)0x1B);
                bw.Write((char)0x33);
                bw.Write((byte)24);

                for (var y = 0; y < bmp.Height; y += 24)
                {
                    bw.Write((char)0x1B);
                    bw.Write((char)0x2A);
                    bw.Write((byte)33);
                    bw.Write(width[0]);
                    bw.Write(width[1]);

                    for (var x = 0; x < bmp.Width; ++x)
                        for (var k = 0; k < 3; ++k)
                        {
                            byte slice = 0;
                            for (var b = 0; b < 8; ++b)
                            {
                                // Same row mapping as the QR bands: y=24, k=2, b=0 reads row
                                // (3+2)*8 = 40.
                                var _y = (((y / 8) + k) * 8) + b;
                                var i = (_y * bmp.Width) + x;
                                var v = false;
                                if (i < dots.Length)
                                    v = dots[i];
                                slice |= (byte)((v ? 1 : 0) << (7 - b));
                            }

                            bw.Write(slice);
                        }

                    bw.Write((char)0x0A);
                }
                bw.Write((char)0x1B);
                // ESC 2 restores the default line spacing, so text after the logo is not printed
                // at the 24-dot spacing set above.
                bw.Write((char)0x32);
            }

        }

        //Eof

    }
}
