/*
 * Builds a tax collection report for a date range from the tax rows of bills whose status is B or
 * P. The selected option chooses the query and the heading. Rows that carry a taxID get a tax
 * name. The payment option then appends settlement rows, and the tip option appends a single tip
 * row. The table goes either to a tab-separated file under the server path or to the report, with
 * a company subreport and a heading formula.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace FrontOffice.FDReport
{
	public partial class frmTaxCollectionReport
	{
		/// <summary>
		/// Prints the food tax collection for the chosen dates (FO_D_TAX_TRN of bills not cancelled
		/// or NC): Detail one row a bill and tax, Summary one row a tax, Summary (New) one row a
		/// day and tax, Summary with Payment the taxes with the settlement totals, Only Taxable the
		/// bills' taxable amounts, Tax Wise Sale the sale by tax structure (with Tip adds the tips).
		/// Excel Sheet writes the rows to DOC\FoodTax.xls under the server path instead.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				string sql;
				string hd;
				// Shared FROM and WHERE clause for the tax queries; both date bounds are
				// inclusive.
				string bills = "from FO_D_TAX_TRN a,FO_D_Bill_Trn b where a.dt=b.DT and a.Bill_No=b.Bill_No and b.STS in ('B','P') and b.DT>=@from and b.DT<=@to";
				if (optSummary.Checked)
				{
					sql = "select a.taxID,sum(a.TaxOnAmt) as TaxOnAmt,sum(a.TaxAmt) as TaxAmt " + bills + " group by a.taxID order by a.taxID";
					hd = "Tax Collection(Summary)";
				}
				else if (optSummaryWithNew.Checked)
				{
					sql = "select b.DT,a.taxID,sum(a.TaxOnAmt) as TaxOnAmt,sum(a.TaxAmt) as TaxAmt " + bills + " group by b.DT,a.taxID order by b.DT,a.taxID";
					hd = "Tax Collection(Summary)";
				}
				else if (optsummarypayment.Checked)
				{
					// The empty SETT_DESC column lets settlement rows share the table later:
					// taxID, SETT_DESC, TaxOnAmt, TaxAmt, and then TaxName added below.
					sql = "select a.taxID,'' as SETT_DESC,sum(a.TaxOnAmt) as TaxOnAmt,sum(a.TaxAmt) as TaxAmt " + bills + " group by a.taxID";
					hd = "Tax Collection(Summary with Payment)";
				}
				else if (optOnlyTaxable.Checked)
				{
					sql = "select b.DT,b.Bill_No,b.Tbl,sum(a.TaxOnAmt) as TaxOnAmt,sum(a.TaxAmt) as TaxAmt,b.Total " + bills + " and a.TaxAmt<>0 group by b.DT,b.Bill_No,b.Tbl,b.Total order by b.DT,b.Bill_No";
					hd = "Tax Collection(Only Taxable)";
				}
				else if (optTaxWiseSale.Checked || optTaxWiseSaleTip.Checked)
				{
					// Reads item rows directly, leaving out orders with status C. For example, 2
					// items at rate 150 with a 10% discount give an Amount of 300 and a Discount
					// of 30. With no taxID column, these rows get no TaxName.
					sql = "select s.TaxStruName,sum(i.Item_Qty*i.Item_Rate) as Amount,sum(i.Item_Qty*i.Item_Rate*i.Item_DISC/100) as Discount,sum(i.Item_Tax1+i.Item_Tax2+i.Item_Tax3+i.Item_Tax4) as Taxes from FO_D_Bill_Trn b,FO_D_Order_Trn o,FO_D_Item_trn i,POS_TAXSTRU s where o.Bill_No=b.Bill_No and o.dt=b.DT and i.Order_No=o.Order_No and i.dt=o.dt and o.STS<>'C' and i.Taxid=s.ID and b.STS in ('B','P') and b.DT>=@from and b.DT<=@to group by s.TaxStruName";
					hd = optTaxWiseSaleTip.Checked ? "Tax Wise Sale with Tip" : "Tax Wise Sale";
				}
				else
				{
					sql = "select b.DT,a.Bill_No,b.Tbl,a.taxID,a.TaxOnAmt,a.TaxAmt " + bills + " order by b.DT,a.Bill_No,a.taxID";
					hd = "Tax Collection(Detail)";
				}
				SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
				// The pickers' dates go in as yyyy/MM/dd strings, so the time of day is dropped.
				da.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
				da.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
				DataTable dt = new DataTable("tbl");
				da.Fill(dt);

				// Tax codes are printed by name.
				if (dt.Columns.Contains("taxID"))
				{
					// TaxName becomes the last column, and the positional row added for each
					// settlement depends on that order.
					dt.Columns.Add("TaxName", typeof(string));
					foreach (DataRow dr in dt.Rows)
						dr["TaxName"] = findtaxname(dr["taxID"].ToString());
				}
				if (optsummarypayment.Checked)
				{
					// The settlements of the same bills follow the tax rows.
					SqlDataAdapter da1 = new SqlDataAdapter("select m.SETT_DESC,sum(r.Amount) as Amount from FO_D_Rec_Trn r,FO_D_Bill_Trn b,POS_SETTLEMENT_MST m where r.dt=b.DT and r.Bill_No=b.Bill_No and r.SETTID=m.ID and r.Sett_Typ='B' and b.STS in ('B','P') and b.DT>=@from and b.DT<=@to group by m.SETT_DESC", global.conn);
					da1.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
					da1.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
					DataTable dt1 = new DataTable();
					da1.Fill(dt1);
					foreach (DataRow dr in dt1.Rows)
						dt.Rows.Add(DBNull.Value, dr["SETT_DESC"], DBNull.Value, dr["Amount"], "");
				}
				if (optTaxWiseSaleTip.Checked)
				{
					SqlCommand cmd = new SqlCommand("select isnull(sum(r.Amount),0) from FO_D_Rec_Trn r,FO_D_Bill_Trn b where r.dt=b.DT and r.Bill_No=b.Bill_No and r.Sett_Typ='T' and b.STS in ('B','P') and b.DT>=@from and b.DT<=@to", global.conn);
					cmd.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
					cmd.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
					// ExecuteScalar needs global.conn to be open already, whereas Fill opens and
					// closes a closed connection itself. The four values fill TaxStruName, Amount,
					// Discount and Taxes.
					dt.Rows.Add("Tip", Convert.ToDouble(cmd.ExecuteScalar()), 0, 0);
				}
				// The heading shows the dates as dd/MM/yyyy, while the queries use yyyy/MM/dd.
				hd = hd + " From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy");

				if (chkexcel.Checked)
				{
					string file = Path.Combine(global.objmain.Get_ServerPath(), "DOC", "FoodTax.xls");
					Directory.CreateDirectory(Path.GetDirectoryName(file));
					// StreamWriter overwrites any earlier export. It writes the heading, then the
					// column names, then one tab-separated line per row, with DBNull written as
					// empty text.
					using (StreamWriter sw = new StreamWriter(file))
					{
						sw.WriteLine(hd);
						string[] cols = new string[dt.Columns.Count];
						for (int i = 0; i < cols.Length; i++) cols[i] = dt.Columns[i].ColumnName;
						sw.WriteLine(string.Join("\t", cols));
						foreach (DataRow dr in dt.Rows)
							sw.WriteLine(string.Join("\t", Array.ConvertAll(dr.ItemArray, x => x.ToString())));
					}
					MessageBox.Show("Exported to " + file, "Excel Sheet");
					// Returning here skips the report viewer after an export.
					return;
				}

				FD_TAX_COLLECTION Report = new FD_TAX_COLLECTION();
				Report.SetDataSource(dt);
				DataSet dataset1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
				Report.Subreports[0].SetDataSource(dataset1.Tables[0]);
				// The quotes make the heading a string literal in the report formula.
				Report.DataDefinition.FormulaFields["hd"].Text = "'" + hd + "'";
				global.objmain.showReportViewer(Report);
			}
			catch (Exception ex)
			{
				// Any failure, from the queries, the export or the report, ends the handler with
				// only this message.
				MessageBox.Show(ex.Message.ToString(), "Error");
			}
		}
	}
}
