/*
 * Builds the food sale report for the sales report form and either prints it or exports it. The OK
 * handler picks one of three queries from the layout radios and runs it through gettable, which
 * binds the two date pickers as @from and @to. Detail with item lines gets a category column
 * filled per line, and Summary folds the bill rows into one row a day. The table then goes either
 * to a tab-separated file, when the Excel box is both shown and ticked, or to the Crystal report,
 * with the company details in its subreport and the heading in its hd formula.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmSalesReport
    {
        /// <summary>
        /// Prints the food sale report for the chosen dates and layout: Detail lists the bills
        /// (With Item Detail their item lines), Summary one row a day, With Payment Detail each
        /// bill's settlements. Cancelled and NC bills are left out. Excel Sheet writes the rows to
        /// DOC\FoodSale.xls under the server path instead.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                string hd;
                DataTable dt;
                if (optPaymentWise.Checked)
                {
                    // Returns one row per settlement. A bill paid partly by two methods appears
                    // twice, each row with its own Amount, and the bill's Total repeats on both
                    // rows.
                    dt = gettable("select a.DT,a.Bill_No,a.Tbl,a.Total,b.SETT_DESC,c.Amount,c.Sett_Typ from FO_D_Bill_Trn a,FO_D_Rec_Trn c,POS_SETTLEMENT_MST b where a.DT=c.dt and a.Bill_No=c.Bill_No and c.SETTID=b.ID and a.DT>=@from and a.DT<=@to and a.STS in ('B','P') order by a.DT,a.Bill_No");
                    hd = "Sale Report(Payment Detail)";
                }
                else if (optDetail.Checked && optwithitemdetail.Checked)
                {
                    // Amount is quantity times rate, Discount is that amount times the line's
                    // percent over 100, and Taxes is the sum of the four tax columns. For example,
                    // 2 at 50 with 10 percent gives Amount 100 and Discount 10. Orders with STS
                    // 'C' are dropped.
                    dt = gettable("select a.DT,a.Bill_No,a.Tbl,i.ItemID,i.Item_Name,i.Item_Qty,i.Item_Rate,i.Item_Qty*i.Item_Rate as Amount,i.Item_Qty*i.Item_Rate*i.Item_DISC/100 as Discount,i.Item_Tax1+i.Item_Tax2+i.Item_Tax3+i.Item_Tax4 as Taxes from FO_D_Bill_Trn a,FO_D_Order_Trn o,FO_D_Item_trn i where o.Bill_No=a.Bill_No and o.dt=a.DT and i.Order_No=o.Order_No and i.dt=o.dt and o.STS<>'C' and a.DT>=@from and a.DT<=@to and a.STS in ('B','P') order by a.DT,a.Bill_No,i.Order_No,i.S_No");
                    // Each line carries its item's category group.
                    dt.Columns.Add("Grp", typeof(string));
                    // findgroupname is called once for every item line.
                    foreach (DataRow dr in dt.Rows)
                        dr["Grp"] = findgroupname(dr["ItemID"].ToString());
                    hd = "Sale Report(Detail)";
                }
                else
                {
                    // Each bill's amount and discount come from correlated subqueries over its
                    // non-cancelled orders, and its taxes come from the tax table. A bill with no
                    // matching rows gets NULL there, not zero.
                    dt = gettable("select a.DT,a.Bill_No,a.Tbl," +
                        "(select sum(i.Item_Qty*i.Item_Rate) from FO_D_Order_Trn o,FO_D_Item_trn i where i.Order_No=o.Order_No and i.dt=o.dt and o.STS<>'C' and o.Bill_No=a.Bill_No and o.dt=a.DT) as Amount," +
                        "(select sum(i.Item_Qty*i.Item_Rate*i.Item_DISC/100) from FO_D_Order_Trn o,FO_D_Item_trn i where i.Order_No=o.Order_No and i.dt=o.dt and o.STS<>'C' and o.Bill_No=a.Bill_No and o.dt=a.DT) as Discount," +
                        "(select sum(t.TaxAmt) from FO_D_TAX_TRN t where t.Bill_No=a.Bill_No and t.dt=a.DT) as Taxes,a.RoundOff,a.Total " +
                        "from FO_D_Bill_Trn a where a.DT>=@from and a.DT<=@to and a.STS in ('B','P') order by a.DT,a.Bill_No");
                    hd = "Sale Report(Detail)";
                    // This branch covers both Detail without item lines and Summary; Summary
                    // reuses the bill-level query above and rolls it up.
                    if (optSummary.Checked)
                    {
                        // One row a day, added up from the bills.
                        DataTable sum = new DataTable("tbl");
                        sum.Columns.Add("DT", typeof(DateTime));
                        sum.Columns.Add("Bills", typeof(int));
                        foreach (string c in new string[] { "Amount", "Discount", "Taxes", "RoundOff", "Total" })
                            sum.Columns.Add(c, typeof(double));
                        foreach (DataRow dr in dt.Rows)
                        {
                            DataRow s = null;
                            // A linear search over the day rows built so far, with DT compared as
                            // a whole day.
                            foreach (DataRow r in sum.Rows)
                                if (Convert.ToDateTime(r["DT"]) == Convert.ToDateTime(dr["DT"]).Date) s = r;
                            // The seven values match the seven columns: the day, a bill count of
                            // zero, then zero for each of the five sums.
                            if (s == null) s = sum.Rows.Add(Convert.ToDateTime(dr["DT"]).Date, 0, 0, 0, 0, 0, 0);
                            s["Bills"] = Convert.ToInt32(s["Bills"]) + 1;
                            foreach (string c in new string[] { "Amount", "Discount", "Taxes", "RoundOff", "Total" })
                                s[c] = Convert.ToDouble(s[c]) + (dr[c].ToString() == "" ? 0 : Convert.ToDouble(dr[c]));
                        }
                        dt = sum;
                        hd = "Sale Report(Summary)";
                    }
                }
                // The heading shows the picker dates as dd/MM/yyyy, while the queries received
                // them as yyyy/MM/dd.
                hd = hd + " From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy");

                // A box ticked earlier but hidden by the current layout is ignored, so Payment
                // Detail and item-detail output always go to the report.
                if (chkExcel.Visible && chkExcel.Checked)
                {
                    string file = Path.Combine(global.objmain.Get_ServerPath(), "DOC", "FoodSale.xls");
                    // DOC is created under the server path when it is missing, and each export
                    // overwrites the file.
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    using (StreamWriter sw = new StreamWriter(file))
                    {
                        sw.WriteLine(hd);
                        string[] cols = new string[dt.Columns.Count];
                        for (int i = 0; i < cols.Length; i++) cols[i] = dt.Columns[i].ColumnName;
                        // The file holds the heading line, then a tab-separated line of column
                        // names, then one line per row. DBNull values become empty cells.
                        sw.WriteLine(string.Join("\t", cols));
                        foreach (DataRow dr in dt.Rows)
                            sw.WriteLine(string.Join("\t", Array.ConvertAll(dr.ItemArray, x => x.ToString())));
                    }
                    MessageBox.Show("Exported to " + file, "Excel Sheet");
                    // The export path ends here without opening the report.
                    return;
                }

                FDReport.FD_SALE_REPORT Report = new FDReport.FD_SALE_REPORT();
                Report.SetDataSource(dt);
                DataSet dataset1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // The first subreport takes the company name and three address lines.
                Report.Subreports[0].SetDataSource(dataset1.Tables[0]);
                // The formula text is a quoted string literal, so hd must not contain a single
                // quote. It holds only fixed words and dates.
                Report.DataDefinition.FormulaFields["hd"].Text = "'" + hd + "'";
                global.objmain.showReportViewer(Report);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private DataTable gettable(string sql)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            da.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
            da.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }
    }
}
