using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using System.IO;

using drawing = System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.IO.Compression;


namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        /// <summary>
        /// Loads bill BillNo for date dt and gathers the guest details and item lines into the
        /// class's list fields. It then hands everything to the layout chosen by LBill_Format in
        /// FO_Config. If any step throws, it shows the message and returns false.
        /// </summary>
        public bool PrintBill(DateTime dt, string poscode, string BillNo, bool ShowFlag, double totalbillamount)
        {
            try
            {
                bool reprintFlag = false;
                double Roundoff = 0;

                string custname = "";
                string custaddress1 = "";
                string custaddress2 = "";
                string custcity = "";
                string custphone = "";
                string custstate = "";
                string custremark = "";
                string custgst = "";
                string custcompany = "";
                string custsadd = "";

                string customerpono = "";
                string customerpodt = "";

                string custcountry = "";
                string custid = "";
                string Billby = "";
                double otheramt = 0;
                int dtPax = 0;
                int taxcount = 0;


                DataSet dscustom = new DataSet();

                StrBillNo = BillNo;

                // Bill Config
                SqlCommand sqlcon = new SqlCommand();
                SqlCommand inscon = new SqlCommand();

                inscon.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                inscon.Connection = global.conn;
                // Without MARS a SqlConnection allows only one open reader, so each reader is
                // disposed before the next command runs on global.conn.
                SqlDataReader SqlDataReaderins = inscon.ExecuteReader();
                if (SqlDataReaderins.Read())
                {
                    taxcount = Convert.ToInt32(SqlDataReaderins[0].ToString());
                }
                SqlDataReaderins.Dispose();

                inscon.Dispose();
                sqlcon.CommandText = "Select * from FO_Config";
                sqlcon.Connection = global.conn;
                SqlDataReader SqlDataReader = sqlcon.ExecuteReader();
                if (SqlDataReader.Read())
                {
                    // If FO_Config returns no row, billformat, billBefore and billAfter keep
                    // whatever values they already held.
                    billformat = Convert.ToInt32(SqlDataReader["LBill_Format"]);
                    billBefore = 0;
                    billAfter = 5;
                }
                SqlDataReader.Dispose();
                sqlcon.Dispose();


                SqlDataAdapter objsqld = new SqlDataAdapter("select * from FO_L_BILL_TRN where dt=@dt  and BILL_NO=@billno", global.conn);
                // The date is passed as a yyyy/MM/dd string, so the match relies on SQL Server
                // converting it against the dt column.
                objsqld.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                objsqld.SelectCommand.Parameters.AddWithValue("@billno", BillNo ?? "");
                objsqld.Fill(dscustom);

                // dttblnature stays "P" in this method and is passed only to formats 12 and 19.
                String dttblnature = "P";
                String dtremark = "";
                String sts = "";
                String strtakeaway = "";
                string basetble = "";
                // Each matching bill row overwrites the header values and loads the item lines
                // again, adding them to the same lists.
                foreach (DataRow dr in dscustom.Tables[0].Rows)
                {
                    dtremark = dr["Remark"].ToString();
                    sts = dr["STS"].ToString();
                    Roundoff = Convert.ToDouble(dr["RoundOff"]);



                    // This time value is overwritten with HH:mm:ss further down. From this pair
                    // only timeampm reaches a layout, and only formats 8 and 28 use it.
                    time = Convert.ToDateTime(dr["Time"]).ToString("HH:mm");
                    timeampm = Convert.ToDateTime(dr["Time"]).ToString("hh:mm tt");
                    // For STS "Q" the bill remark is also used as the takeaway text.
                    if (sts == "Q") { strtakeaway = dtremark; }


                    if (dr["Guest"].ToString() != "")
                    {

                        // Single quotes in the guest ID are doubled so the value stays inside the
                        // SQL string literal.
                        DataSet dsasort = global.GetDataset("Select * from POS_Guest where ID='" + dr["Guest"].ToString().Replace("'", "''") + "'", "tbl");

                        // If more than one guest row matches, the values from the last row win.
                        foreach (DataRow dr1 in dsasort.Tables[0].Rows)
                        {
                            custid = dr1["id"].ToString();
                            custname = dr1["GuestName"].ToString();
                            custaddress1 = dr1["Address_Line1"].ToString();
                            custaddress2 = dr1["Address_Line2"].ToString();
                            custgst = dr1["gstin_no"].ToString();
                            custphone = dr1["Phone"].ToString();
                            custstate = dr1["State"].ToString();
                            custsadd = dr1["S_Address"].ToString();

                            if (dr1["Company"].ToString() != "")
                            {
                                custcompany = findcompanyName(dr1["Company"].ToString());
                            }
                        }
                        // At this point custstate holds a POS_geography ID. When a Flag 'S' row is
                        // found, custstate takes that row's Nationality column and custcountry its
                        // State column. When no row is found, custstate keeps the raw ID.
                        if (custstate != "")
                        {
                            sqlcon.CommandText = "select * from POS_geography where ID=@id and Flag='S'";
                            sqlcon.Parameters.Clear();
                            sqlcon.Parameters.AddWithValue("@id", custstate);
                            sqlcon.Connection = global.conn;
                            SqlDataReader SqlDataReader1 = sqlcon.ExecuteReader();
                            if (SqlDataReader1.Read())
                            {
                                custstate = SqlDataReader1["Nationality"].ToString();
                                custcountry = SqlDataReader1["State"].ToString();
                            }
                            SqlDataReader1.Dispose();
                            sqlcon.Dispose();
                        }
                    }

                    UserID = dr["UID"].ToString();
                    time = Convert.ToDateTime(dr["Time"]).ToString("HH:mm:ss");
                    tbl = dr["Room"].ToString();


                    // An empty Total leaves billamt at whatever value it held before.
                    if (dr["Total"].ToString() != "")
                        billamt = Convert.ToDouble(dr["Total"]);




                    DataSet dsresult = new DataSet();
                    SqlDataAdapter spro = new SqlDataAdapter("Select * from FO_l_Item_trn where Bill_No=@billno  and dt=@dt order by S_No", global.conn);
                    spro.SelectCommand.Parameters.AddWithValue("@billno", BillNo ?? "");
                    spro.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                    DataSet dspro = new DataSet();
                    spro.Fill(dspro);
                    foreach (DataRow drp in dspro.Tables[0].Rows)
                    {
                        string itemname1 = drp["Item_NAME"].ToString();
                        // A zero rate appends "(Free)" to the name. Because the merge looks at the
                        // name, free and charged lines of the same item stay separate entries.
                        if (Convert.ToDouble(drp["Item_Rate"].ToString()) == 0)
                            itemname1 = itemname1 + "(Free)";

                        // Discounts are summed per percentage, keyed by the Item_DISC text, so
                        // "10" and "10.00" become separate keys. The amount is qty * rate *
                        // percent / 100, for example 3 * 40 * 10 / 100 = 12.
                        if (strdiscount.Contains(drp["Item_DISC"].ToString()))
                        {
                            dbldiscount[strdiscount.IndexOf(drp["Item_DISC"].ToString())] = Convert.ToDouble(dbldiscount[strdiscount.IndexOf(drp["Item_DISC"].ToString())]) + Convert.ToDouble(drp["Item_Qty"].ToString()) * Convert.ToDouble(drp["Item_Rate"].ToString()) * Convert.ToDouble(drp["Item_DISC"].ToString()) / 100;
                        }
                        else
                        {
                            // A 0 percent discount never opens a new key.
                            if (Convert.ToDouble(drp["Item_DISC"].ToString()) != 0)
                            {
                                strdiscount.Add(drp["Item_DISC"].ToString());
                                dbldiscount.Add(Convert.ToDouble(drp["Item_Qty"].ToString()) * Convert.ToDouble(drp["Item_Rate"].ToString()) * Convert.ToDouble(drp["Item_DISC"].ToString()) / 100);
                            }
                        }
                        // Passes the gross amount (qty * rate) and the discount amount, both as
                        // strings. The result holds one record per tax part, separated by char 2.
                        // Each record's fields are separated by char 1: type code, rate
                        // description, amount.
                        string resulttax = global.objmain.CalculateTaxRateLaundry(drp["Taxid"].ToString(), (Convert.ToDouble(drp["Item_Qty"].ToString()) * Convert.ToDouble(drp["Item_Rate"].ToString())).ToString(), (Convert.ToDouble(drp["Item_Qty"].ToString()) * Convert.ToDouble(drp["Item_Rate"].ToString()) * Convert.ToDouble(drp["Item_DISC"].ToString()) / 100).ToString());
                        // The ID and the name are looked up independently. A line merges when both
                        // appear anywhere in the lists, and it merges into the entry found by its
                        // name.
                        if (itemcode.Contains(drp["Itemid"].ToString()) && itemname.Contains(itemname1))
                        {
                            // Quantities are first stored as strings and become doubles once
                            // summed, so whatever reads itemqty must convert.
                            itemqty[itemname.IndexOf(itemname1)] = Convert.ToDouble(itemqty[itemname.IndexOf(itemname1)]) + Convert.ToDouble(drp["Item_Qty"].ToString());
                            itemdiscount[itemname.IndexOf(itemname1)] = Convert.ToDouble(itemdiscount[itemname.IndexOf(itemname1)]) + Convert.ToDouble(drp["Item_Qty"]) * Convert.ToDouble(drp["Item_Rate"]) * Convert.ToDouble(drp["Item_Disc"]) / 100;
                            // itemtaxes sums the four stored tax columns of the line, separately
                            // from the tax computed above.
                            itemtaxes[itemname.IndexOf(itemname1)] = Convert.ToDouble(itemtaxes[itemname.IndexOf(itemname1)]) + Convert.ToDouble(drp["Item_Tax1"]) + Convert.ToDouble(drp["Item_Tax2"]) + Convert.ToDouble(drp["Item_Tax3"]) + Convert.ToDouble(drp["Item_Tax4"]);

                            // Results
                            string[] results = resulttax.Split(Convert.ToChar(2));
                            for (int j = 0; j <= results.Length - 1; j++)
                            {
                                string[] results1 = results[j].Split(Convert.ToChar(1));
                                if (results1[0] != null)
                                {
                                    // Type code 0 adds to dblCGST, 1 to dblSGST and 2 to dblIGST.
                                    // Each also records the rate description in dblTaxRate.
                                    if (results1[0].ToString() == "0")
                                    {
                                        dblTaxRate[itemname.IndexOf(itemname1)] = results1[1].ToString();
                                        dblCGST[itemname.IndexOf(itemname1)] = (Convert.ToDouble(dblCGST[itemname.IndexOf(itemname1)]) + Convert.ToDouble(results1[2].ToString())).ToString();
                                    }
                                    if (results1[0].ToString() == "1")
                                    {
                                        dblTaxRate[itemname.IndexOf(itemname1)] = results1[1].ToString();
                                        dblSGST[itemname.IndexOf(itemname1)] = (Convert.ToDouble(dblSGST[itemname.IndexOf(itemname1)]) + Convert.ToDouble(results1[2].ToString())).ToString();
                                    }
                                    if (results1[0].ToString() == "2")
                                    {
                                        dblTaxRate[itemname.IndexOf(itemname1)] = results1[1].ToString();
                                        dblIGST[itemname.IndexOf(itemname1)] = (Convert.ToDouble(dblIGST[itemname.IndexOf(itemname1)]) + Convert.ToDouble(results1[2].ToString())).ToString();
                                    }


                                    // strtaxdesc, dbltax and dbltaxable (the taxable amount) are
                                    // parallel lists holding one total per rate description across
                                    // all items. The first tax amount is stored as a string and
                                    // later totals as a double, so both kinds have to be converted
                                    // when read.
                                    if (strtaxdesc.Contains(results1[1].ToString()))
                                    {
                                        dbltax[strtaxdesc.IndexOf(results1[1].ToString())] = (Convert.ToDouble(dbltax[strtaxdesc.IndexOf(results1[1].ToString())]) + Convert.ToDouble(results1[2]));
                                        dbltaxable[strtaxdesc.IndexOf(results1[1].ToString())] = Convert.ToDouble(dbltaxable[strtaxdesc.IndexOf(results1[1].ToString())]) + Convert.ToDouble(drp["Item_Qty"]) * Convert.ToDouble(drp["Item_Rate"]) * (1 - Convert.ToDouble(drp["Item_DISC"]) / 100);
                                    }
                                    else
                                    {
                                        strtaxdesc.Add(results1[1].ToString());
                                        dbltax.Add(results1[2].ToString());
                                        dbltaxable.Add(Convert.ToDouble(drp["Item_Qty"]) * Convert.ToDouble(drp["Item_Rate"]) * (1 - Convert.ToDouble(drp["Item_DISC"]) / 100));
                                    }


                                }
                            }

                        }
                        else
                        {
                            // itemcode, itemname, itemqty, itemrate, itemhsn, itemdiscount,
                            // itemtaxes, itemcombo and UOM each gain one slot here for the new
                            // entry.
                            itemcode.Add(drp["ItemID"].ToString());
                            itemname.Add(itemname1);
                            itemqty.Add(drp["Item_Qty"].ToString());
                            itemrate.Add(drp["Item_Rate"].ToString());
                            // findhsncode runs once per distinct entry, not once per line.
                            itemhsn.Add(findhsncode(drp["ItemID"].ToString()));
                            itemRemark.Add(drp["Item_Remark"].ToString());
                            itemdiscount.Add(Convert.ToDouble(drp["Item_Qty"]) * Convert.ToDouble(drp["Item_Rate"]) * Convert.ToDouble(drp["Item_Disc"]) / 100);
                            itemtaxes.Add(Convert.ToDouble(drp["Item_Tax1"]) + Convert.ToDouble(drp["Item_Tax2"]) + Convert.ToDouble(drp["Item_Tax3"]) + Convert.ToDouble(drp["Item_Tax4"]));
                            itemcombo.Add("");
                            UOM.Add("");
                            // Laundry lines have no variants; the formats index one per item.
                            variants.Add("");
                            // One rate and one amount slot per entry in each tax list, filled
                            // by the item's tax parts.
                            dblTaxRate.Add(""); dblCGST.Add("0"); dblSGST.Add("0"); dblIGST.Add("0");

                            string[] results = resulttax.Split(Convert.ToChar(2));
                            for (int j = 0; j <= results.Length - 1; j++)
                            {
                                string[] results1 = results[j].Split(Convert.ToChar(1));
                                if (results1[0] != null)
                                {
                                    // Tax parts with an empty type code or a zero amount are
                                    // skipped, so a zero-tax item adds nothing to the tax lists.
                                    if (results1[0].ToString() != "")
                                    {
                                        if (Convert.ToDouble(results1[2]) != 0)
                                        {
                                            if (results1[0].ToString() == "0")
                                            {
                                                dblTaxRate[itemname.Count - 1] = results1[1].ToString();
                                                dblCGST[itemname.Count - 1] = results1[2].ToString();
                                            }
                                            if (results1[0].ToString() == "1")
                                            {
                                                dblTaxRate[itemname.Count - 1] = results1[1].ToString();
                                                dblSGST[itemname.Count - 1] = results1[2].ToString();
                                            }
                                            if (results1[0].ToString() == "2")
                                            {
                                                dblTaxRate[itemname.Count - 1] = results1[1].ToString();
                                                dblIGST[itemname.Count - 1] = results1[2].ToString();
                                            }

                                            if (strtaxdesc.Contains(results1[1].ToString()))
                                            {
                                                dbltax[strtaxdesc.IndexOf(results1[1].ToString())] = (Convert.ToDouble(dbltax[strtaxdesc.IndexOf(results1[1].ToString())]) + Convert.ToDouble(results1[2]));
                                                dbltaxable[strtaxdesc.IndexOf(results1[1].ToString())] = Convert.ToDouble(dbltaxable[strtaxdesc.IndexOf(results1[1].ToString())]) + Convert.ToDouble(drp["Item_Qty"]) * Convert.ToDouble(drp["Item_Rate"]) * (1 - Convert.ToDouble(drp["Item_DISC"]) / 100);
                                            }
                                            else
                                            {
                                                strtaxdesc.Add(results1[1].ToString());
                                                dbltax.Add(results1[2].ToString());
                                                dbltaxable.Add(Convert.ToDouble(drp["Item_Qty"]) * Convert.ToDouble(drp["Item_Rate"]) * (1 - Convert.ToDouble(drp["Item_DISC"]) / 100));
                                            }
                                        }
                                    }
                                }
                            }




                        }

                    }
                }




                if (Billby != "")
                    Billby = Billby.Substring(0, Billby.Length - 1);



                // Bill
                if (billformat == 1)
                    BillPrintFormat1(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, strtakeaway, dtremark, custcity, custcompany);
                else if (billformat == 2)
                    BillPrintFormat2(billamt, Header, Footer, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, UOM, Batch, ShowFlag,
                    strtaxdesc, dbltaxable, dbltax, itemhsn, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry, strdiscount, dbldiscount, itemRemark, MRP, custcity);
                else if (billformat == 3)
                    BillPrintFormat3(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                        dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                        sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, custcity, custcompany, totalbillamount);
                else if (billformat == 4)
                    BillPrintFormat4(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                   dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custcity);
                else if (billformat == 5)
                    BillPrintFormat5(billamt, Header, Footer, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, UOM, Batch, ShowFlag,
                    strtaxdesc, dbltaxable, dbltax, itemhsn, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry, strdiscount, dbldiscount, itemRemark, MRP, custcity);
                else if (billformat == 6)
                    BillPrintFormat6(billamt, Header, Footer, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, UOM, Batch, ShowFlag,
                    strtaxdesc, dbltaxable, dbltax, itemhsn, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry, strdiscount, dbldiscount, itemRemark, custcity);
                else if (billformat == 7)
                    BillPrintFormat7(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, custcity);
                else if (billformat == 8)
                    BillPrintFormat8(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, timeampm, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Billby, custcity, custcompany, custid, totalbillamount);
                else if (billformat == 9)
                    BillPrintFormat9(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Roundoff, custcity, custcompany, totalbillamount);
                else if (billformat == 10)
                    BillPrintFormat10(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                   dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                   sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, custcity, custcompany, totalbillamount);
                else if (billformat == 11)
                    BillPrintFormat11(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, custcity, custcompany);
                else if (billformat == 12)
                    BillPrintFormat12(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Billby, custcity, dttblnature, custcompany);
                else if (billformat == 13)
                    BillPrintFormat13(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, custcity, custcompany);
                else if (billformat == 14)
                    BillPrintFormat14(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, custcity, custcompany);
                else if (billformat == 15)
                    BillPrintFormat15(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, custcity, custcompany);
                else if (billformat == 16)
                    BillPrintFormat16(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, custcity, custcompany);

                else if (billformat == 17)
                    BillPrintFormat17(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Billby, custcity, custcompany);
                else if (billformat == 18)
                    BillPrintFormat18(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Billby, custcity, custcompany);

                else if (billformat == 19)
                    BillPrintFormat19(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Billby, custcity, dttblnature, custcompany, itemhsn);

                else if (billformat == 20)
                    BillPrintFormat20(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Billby, custcity, custcompany);

                else if (billformat == 21)
                    BillPrintFormat21(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Billby, custcity, custcompany, custid, poscode, dtPax);

                else if (billformat == 22)
                    BillPrintFormat22(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, catDiscountName, catDiscountAmt, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Billby, custcity, custcompany, custid, totalbillamount);



                else if (billformat == 23)
                    BillPrintFormat23(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, custcity, custcompany, totalbillamount);

                else if (billformat == 24)
                    BillPrintFormat24(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Billby, custcity, custcompany, custid, totalbillamount);
                else if (billformat == 25)
                    BillPrintFormat25(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, catDiscountName, catDiscountAmt, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Billby, custcity, custcompany, custid, totalbillamount, catName, catAmt);
                else if (billformat == 26)
                    BillPrintFormat26(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, custcity, custcompany, totalbillamount);
                else if (billformat == 27)
                    BillPrintFormat27(billamt, Header, Footer, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, UOM, Batch, ShowFlag,
                    strtaxdesc, dbltaxable, dbltax, itemhsn, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry, strdiscount, dbldiscount,
                    itemRemark, MRP, custcity, itemdiscount, itemtaxes, poscode, custsadd, dtremark);
                else if (billformat == 28)
                    BillPrintFormat28(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, timeampm, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                    dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                    sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, Billby, custcity, custcompany, custid, totalbillamount);
                else if (billformat == 29)
                    BillPrint_Format29(Header, Footer, billBefore, billAfter, PosName, BillNo, dt, time, UserID, itemcode, itemname, itemrate, itemqty, ShowFlag, strtaxdesc,
                 dbltaxable, dbltax, billamt, postype, tbl, stw, tender, strdiscount, dbldiscount, custname, custaddress1, custaddress2, custphone, custgst, custstate, custcountry,
                 sts, dtremark, custremark, customerpono, customerpodt, basetble, variants, strtakeaway, otheramt, pax, arpaymode, arpayamt, custcity, custcompany, totalbillamount);
                // This is reached for any billformat, including one that matched no layout and
                // printed nothing.
                return true;
            }
            catch (Exception ex)
            {
                // Every failure, from the database reads or from a layout, ends here, and the
                // caller only sees false.
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }



        /// <summary>
        /// Sends the bytes to the named Windows printer as a single raw document of one page.
        /// </summary>
        public static void Print(string printerName, byte[] document)
        {
            NativeMethods.DOC_INFO_1 documentInfo = new NativeMethods.DOC_INFO_1();
            // With the RAW data type the spooler passes the bytes to the printer unchanged, so
            // printer command codes in the document reach the device as written.
            documentInfo.pDataType = "RAW";
            documentInfo.pDocName = "POS PRINT";
            IntPtr printer;
            // Normalize converts the name to Unicode form C before the printer is opened.
            if (NativeMethods.OpenPrinter(printerName.Normalize(), out printer, IntPtr.Zero))
            {
                // Level 1 matches the DOC_INFO_1 structure passed with it.
                if (NativeMethods.StartDocPrinter(printer, 1, documentInfo))
                {
                    Int32 bytesWritten;
                    byte[] managedData = document;
                    // WritePrinter takes an unmanaged pointer, so the bytes are copied into COM
                    // task memory. That memory has to be released with FreeCoTaskMem.
                    IntPtr unmanagedData = Marshal.AllocCoTaskMem(managedData.Length);
                    Marshal.Copy(managedData, 0, unmanagedData, managedData.Length);
                    if (NativeMethods.StartPagePrinter(printer))
                    {
                        NativeMethods.WritePrinter(printer, unmanagedData, managedData.Length, out bytesWritten);
                        // The spooler calls nest: the page ends before the document, and the
                        // document ends before the printer is closed.
                        NativeMethods.EndPagePrinter(printer);
                    }
                    else
                    {
                        // The parameterless Win32Exception takes its message from the last Win32
                        // error code.
                        throw new Win32Exception();
                    }
                    Marshal.FreeCoTaskMem(unmanagedData);
                    NativeMethods.EndDocPrinter(printer);
                }
                else
                {
                    MessageBox.Show("Print Error");
                    throw new Win32Exception();
                }
                NativeMethods.ClosePrinter(printer);
            }
            else
            {
                MessageBox.Show("Error");
                throw new Win32Exception();
            }
        }
        //GENERATE QR CODE IMAGE
        private static void RenderQR(BinaryWriter bw)
        {
            // Reads tmp.bmp from the startup folder and writes it as 24-dot ESC * bands. The file
            // must already be there when this runs, because it is read without checking that it
            // exists.
            var data = GetBitmapData(Application.StartupPath + "/tmp.bmp");

            // Get data from BitArray
            var dots = data.Dots;

            // Format data
            var imagewidth = BitConverter.GetBytes(data.Width);
            bw.Write('\n');
            bw.Write((char)27);
            // ESC 3 with 24 sets the line feed to 24 dots. That is the band height, so the bands
            // print one under the next without gaps.
            bw.Write('3');
            bw.Write((byte)24);
            var offset = 0;
            while (offset < data.Height)
            {
                bw.Write((char)27);
                bw.Write('*');              // bit-image mode
                // After this 5-byte header each column takes 3 bytes, so one band sends Width * 3
                // data bytes.
                bw.Write((byte)33);         // 24-dot double-density
                bw.Write(imagewidth[0]);     // width low byte
                bw.Write(imagewidth[1]);     // width high byte

                for (var x = 0; x < data.Width; ++x)
                {
                    // Remember, 24 dots = 24 bits = 3 bytes.
                    // The 'k' variable keeps track of which of those
                    //  three bytes that we're currently scribbling into.
                    for (var k = 0; k < 3; ++k)
                    {
                        byte slice = 0;

                        // A byte is 8 bits. The 'b' variable keeps track
                        //  of which bit in the byte we're recording.
                        for (var b = 0; b < 8; ++b)
                        {
                            // Calculate the y position that this slice represents
                            var y = ((offset / 8) + k) * 8 + b;

                            // Calculate the location of the pixel we want in the bit array.
                            // It'll be at (y * width) + x.
                            var i = (y * data.Width) + x;

                            // If this image is shorter than 24 dots, pad with zero.
                            var v = false;
                            // Pixels past the end of the Dots array read as blank, so the last
                            // band can run below the image height.
                            if (i < dots.Length)
                            {
                                v = dots[i];
                            }

                            // Bit b = 0 goes into the highest bit, so the top dot of each 8-dot
                            // group is the most significant bit.
                            slice |= (byte)((v ? 1 : 0) << (7 - b));
                        }
                        bw.Write(slice);
                    }
                }
                // The offset moves down one full band, which the 24-dot line feed set above
                // matches.
                offset += 24;
                bw.Write('\n');
            }
            bw.Write((char)27);
            bw.Write('2');
        }
        /// <summary>
        /// Writes clientlogo.bmp as 24-dot bands. If the file is missing, nothing is written at
        /// all, not even the leading line feed.
        /// </summary>
        private static void RenderLogo(BinaryWriter bw)
        {
            if (File.Exists(Application.StartupPath + "/clientlogo.bmp"))
            {
                var data = GetBitmapData(Application.StartupPath + "/clientlogo.bmp");

                // Get data from BitArray
                var dots = data.Dots;

                // Format data
                var imagewidth = BitConverter.GetBytes(data.Width);
                bw.Write('\n');
                bw.Write((char)27);
                bw.Write('3');
                bw.Write((byte)24);
                var offset = 0;
                while (offset < data.Height)
                {
                    bw.Write((char)27);
                    bw.Write('*');              // bit-image mode
                    bw.Write((byte)33);         // 24-dot double-density
                    bw.Write(imagewidth[0]);     // width low byte
                    bw.Write(imagewidth[1]);     // width high byte

                    for (var x = 0; x < data.Width; ++x)
                    {
                        // Remember, 24 dots = 24 bits = 3 bytes.
                        // The 'k' variable keeps track of which of those
                        //  three bytes that we're currently scribbling into.
                        for (var k = 0; k < 3; ++k)
                        {
                            byte slice = 0;

                            // A byte is 8 bits. The 'b' variable keeps track
                            //  of which bit in the byte we're recording.
                            for (var b = 0; b < 8; ++b)
                            {
                                // Calculate the y position that this slice represents
                                var y = ((offset / 8) + k) * 8 + b;

                                // Calculate the location of the pixel we want in the bit array.
                                // It'll be at (y * width) + x.
                                var i = (y * data.Width) + x;

                                // If this image is shorter than 24 dots, pad with zero.
                                var v = false;
                                if (i < dots.Length)
                                {
                                    v = dots[i];
                                }

                                slice |= (byte)((v ? 1 : 0) << (7 - b));
                            }
                            bw.Write(slice);
                        }
                    }
                    offset += 24;
                    bw.Write('\n');
                }
                bw.Write((char)27);
                // ESC 2 restores the default line spacing after the 24-dot spacing the logo used.
                bw.Write('2');
            }
        }

        /// <summary>
        /// Writes feedback.bmp as 24-dot bands. If the file is missing, nothing is written.
        /// </summary>
        private static void RenderLogoFooter(BinaryWriter bw)
        {
            if (File.Exists(Application.StartupPath + "/feedback.bmp"))
            {
                var data = GetBitmapData(Application.StartupPath + "/feedback.bmp");
                // Height and width are set to 300 whatever the file holds, so the pixel index uses
                // 300-dot rows. Example: 300 gives width bytes 44 and 1, and 13 bands (offsets 0
                // to 288) that reach row 311. Rows past the Dots array print blank.
                data.Height = 300;
                data.Width = 300;

                // Get data from BitArray
                var dots = data.Dots;

                // Format data
                var imagewidth = BitConverter.GetBytes(data.Width);
                bw.Write('\n');
                bw.Write((char)27);
                bw.Write('3');
                bw.Write((byte)24);
                var offset = 0;
                while (offset < data.Height)
                {
                    bw.Write((char)27);
                    bw.Write('*');              // bit-image mode
                    bw.Write((byte)33);         // 24-dot double-density
                    bw.Write(imagewidth[0]);     // width low byte
                    bw.Write(imagewidth[1]);     // width high byte

                    for (var x = 0; x < data.Width; ++x)
                    {
                        // Remember, 24 dots = 24 bits = 3 bytes.
                        // The 'k' variable keeps track of which of those
                        //  three bytes that we're currently scribbling into.
                        for (var k = 0; k < 3; ++k)
                        {
                            byte slice = 0;

                            // A byte is 8 bits. The 'b' variable keeps track
                            //  of which bit in the byte we're recording.
                            for (var b = 0; b < 8; ++b)
                            {
                                // Calculate the y position that this slice represents
                                var y = ((offset / 8) + k) * 8 + b;

                                // Calculate the location of the pixel we want in the bit array.
                                // It'll be at (y * width) + x.
                                var i = (y * data.Width) + x;

                                // If this image is shorter than 24 dots, pad with zero.
                                var v = false;
                                if (i < dots.Length)
                                {
                                    v = dots[i];
                                }

                                slice |= (byte)((v ? 1 : 0) << (7 - b));
                            }
                            bw.Write(slice);
                        }
                    }
                    offset += 24;
                    bw.Write('\n');
                }
                bw.Write((char)27);
                bw.Write('2');
            }
        }
    }
}
