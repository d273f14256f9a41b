using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.IO;

namespace FrontOffice
{
	internal partial class FoodBillPrint
	{
		/// <summary>
		/// Builds one receipt, 42 columns wide. When ShowFlag is true, it returns plain text
		/// through Set_ReturnValue and sends nothing to a printer. When it is false, it sends
		/// ESC/POS bytes to every bill printer set up for this machine. itemname, itemqty, itemRate
		/// and variants are read by the same index, as are strtaxdesc/dbltax and
		/// strdiscount/dbldiscount. A short list or a non-numeric value throws, which leads to the
		/// message box and false, with nothing printed.
		/// </summary>
		private bool BillPrintFormat23(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string RoomNo, string companyname, double totalbillamount)
		{
			try
			{
				string text = "";
				string text2 = "";
				double num = 0.0;
				MemoryStream memoryStream = new MemoryStream();
				using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
				{
					// ESC @ resets the printer. The preview text never gets control codes.
					if (!ShowFlag && !ShowFlag)
					{
						text2 = text2 + Convert.ToChar(27) + Convert.ToChar(64);
					}
					// Runs billBefore+1 times, so 0 still gives one blank line.
					for (int i = 0; i <= billBefore; i++)
					{
						text2 += "\n";
					}
					// The reset and the blank lines in text2 are written before the logo, so the
					// logo follows them.
					binaryWriter.Write(text2.ToCharArray());
					text = text2;
					text2 = "";
					RenderLogo(binaryWriter);
					// ESC a 1 centres the text. Nothing later in this method changes the
					// alignment.
					if (!ShowFlag)
					{
						text2 = text2 + Convert.ToChar(27) + Convert.ToChar(97) + Convert.ToChar(1);
					}
					if (billstatus == "Q")
					{
						text2 += "***** NC Bill *****\n";
					}
					if (billstatus == "C")
					{
						text2 += "***** Cancelled Bill *****\n";
					}
					string text3 = "";
					DataSet dataSet = @global.GetDataset("select * From POS_Comp", "tbl");
					// If there are several rows, the last one wins. With no rows the title line is
					// blank.
					foreach (DataRow dataRow in dataSet.Tables[0].Rows)
					{
						text3 = dataRow["Remark1"].ToString();
					}
					if (ShowFlag)
					{
						text2 = text2 + text3 + "\n";
					}
					else
					{
						// ESC ! 16 is double height for the title. ESC ! 8 below is emphasised.
						text2 = text2 + Convert.ToChar(27) + "!" + Convert.ToChar(16) + text3 + "\n";
					}
					if (ShowFlag)
					{
						text2 = text2 + Header + "\n";
					}
					else
					{
						text2 = text2 + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Header + "\n";
					}
					text2 = text2 + "Serial No: " + BillNo.PadRight(15) + "UID: " + uid.PadRight(10) + "\n";
					text2 = text2 + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
					// tbl is shown as a table for postype "0" and as a room for "3". Any other
					// postype prints neither line.
					if (postype == "0")
					{
						text2 = text2 + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
					}
					if (postype == "3")
					{
						text2 = text2 + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
					}
					// A guest with a GSTIN gets the full block here. Without one, a shorter block
					// follows the payments, so it never prints twice.
					if (gstin != "")
					{
						text2 = text2 + "Name : " + GuestName.PadRight(33) + "\n";
						if (companyname != "")
						{
							text2 = text2 + "Company : " + companyname.PadRight(30) + "\n";
						}
						text2 = text2 + "Address : " + GuestAddress1.PadRight(30) + "\n";
						text2 = text2 + GuestAddress2.PadRight(40) + "\n";
						text2 = text2 + "Phone : " + guestPhone.PadRight(32) + "\n";
						text2 = text2 + "GSTIN : " + gstin.PadRight(32) + "\n";
						text2 = text2 + "State : " + statename.PadRight(32) + "\n";
					}
					text2 += "------------------------------------------\n";
					text2 += "Item Name           Qty    Rate     Amount\n";
					if (ShowFlag)
					{
						text2 += "------------------------------------------\n";
					}
					else
					{
						// ESC ! 0 goes back to normal width so the item columns line up.
						text2 = string.Concat(new string[]
						{
							text2,
							Convert.ToChar(27).ToString(),
							"!",
							Convert.ToChar(0).ToString(),
							"------------------------------------------\n"
						});
					}
					int num2 = 0;
					checked
					{
						// Row layout is name 20 + qty 3 + 1 + rate 7 + 1 + amount 10 = 42. For
						// example, qty 2 at rate 180 shows 180.00 and 360.00.
						while (num2 <= itemname.Count - 1)
						{
							// A longer name gives its first 20 characters to the row, and the rest
							// goes on its own line.
							if (itemname[num2].ToString().Length > 20)
							{
								text2 = text2 + itemname[num2].ToString().Substring(0, 20) + itemqty[num2].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[num2]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[num2]) * Convert.ToDouble(itemqty[num2])).ToString("0.00").PadLeft(10) + "\n";
								text2 = text2 + itemname[num2].ToString().Substring(20).PadRight(40) + "\n";
							}
							else
							{
								text2 = text2 + itemname[num2].ToString().PadRight(20) + itemqty[num2].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[num2]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[num2]) * Convert.ToDouble(itemqty[num2])).ToString("0.00").PadLeft(10) + "\n";
							}
							if (variants[num2].ToString() != "")
							{
								text2 = text2 + variants[num2].ToString().PadRight(40) + "\n";
							}
							// The subtotal is only the sum of qty × rate. Gross Amount prints
							// billamt as passed in, not this figure less discounts plus taxes.
							num += Convert.ToDouble(itemqty[num2]) * Convert.ToDouble(itemRate[num2]);
							num2++;
						}
						text2 += "------------------------------------------\n";
						if (ShowFlag)
						{
							text2 = text2 + "Sub Total                       " + num.ToString("0.00").PadLeft(10) + "\n";
						}
						else
						{
							text2 = string.Concat(new string[]
							{
								text2,
								Convert.ToChar(27).ToString(),
								"!",
								Convert.ToChar(8).ToString(),
								"Sub Total                       ",
								num.ToString("0.00").PadLeft(10),
								"\n"
							});
						}
						string text4 = "";
						int num3 = 0;
						while (num3 <= strdiscount.Count - 1)
						{
							if (Convert.ToDouble(dbldiscount[num3]) != 0.0)
							{
								// strdiscount holds the rate. "10" with amount 25 prints "Discount
								// 10.00%" and 25.00. Zero amounts are skipped.
								text4 = "Discount " + Convert.ToDouble(strdiscount[num3].ToString()).ToString("0.00") + "%";
								text2 = text2 + text4.PadRight(32) + Convert.ToDouble(dbldiscount[num3]).ToString("0.00").PadLeft(10) + "\n";
							}
							num3++;
						}
						int num4 = 0;
						while (num4 <= strtaxdesc.Count - 1)
						{
							if (Convert.ToDouble(dbltax[num4]) != 0.0)
							{
								text2 = text2 + strtaxdesc[num4].ToString().PadRight(32) + Convert.ToDouble(dbltax[num4]).ToString("0.00").PadLeft(10) + "\n";
							}
							num4++;
						}
						text2 += "------------------------------------------\n";
						if (ShowFlag)
						{
							text2 = text2 + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
						}
						else
						{
							// ESC ! 32 is double width, so 12 + 9 = 21 characters fill the 42
							// columns. The preview uses 32 + 10 instead.
							text2 = string.Concat(new string[]
							{
								text2,
								Convert.ToChar(27).ToString(),
								"!",
								Convert.ToChar(32).ToString(),
								"Gross Amount".PadRight(12),
								billamt.ToString("0.00").PadLeft(9),
								"\n"
							});
						}
						if (ShowFlag)
						{
							text2 += "------------------------------------------\n";
						}
						else
						{
							text2 = string.Concat(new string[]
							{
								text2,
								Convert.ToChar(27).ToString(),
								"!",
								Convert.ToChar(0).ToString(),
								"------------------------------------------\n"
							});
						}
						// A zero total leaves this line out.
						if (totalbillamount != 0.0)
						{
							if (ShowFlag)
							{
								text2 = text2 + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
							}
							else
							{
								// Double height keeps the normal width, so 30 + 10 fits.
								text2 = string.Concat(new string[]
								{
									text2,
									Convert.ToChar(27).ToString(),
									"!",
									Convert.ToChar(16).ToString(),
									"Total of Bills".PadRight(30),
									totalbillamount.ToString("0.00").PadLeft(10),
									"\n"
								});
							}
						}
						bool flag = false;
						int num5 = 0;
						// The closing rule prints only if there is at least one payment line.
						while (num5 <= arpaymode.Count - 1)
						{
							flag = true;
							text2 = text2 + arpaymode[num5].ToString().PadRight(30) + Convert.ToDouble(arpayamt[num5]).ToString("0.00").PadLeft(10) + "\n";
							num5++;
						}
						if (flag)
						{
							text2 += "------------------------------------------\n";
						}
						if (RoomNo != "")
						{
							text2 = text2 + "Room No: " + RoomNo.PadRight(31) + "\n";
						}
						if (gstin == "" && GuestName != "")
						{
							text2 = text2 + "Name : " + GuestName.PadRight(33) + "\n";
							text2 = text2 + "Address : " + GuestAddress1.PadRight(30) + "\n";
							text2 = text2 + GuestAddress2.PadRight(40) + "\n";
							text2 = text2 + "Phone : " + guestPhone.PadRight(32) + "\n";
						}
						if (billstatus == "Q" || billstatus == "C")
						{
							text2 = text2 + "Comp. Guest: " + billreason + "\n";
						}
						if (billremark != "")
						{
							text2 = text2 + billremark + "\n";
						}
						if (cardno != "")
						{
							// If cardbalance is not numeric, the card and refundable lines are
							// already added and only Balance is dropped. For example, balance 500
							// and refundable 100 print 400.00.
							try
							{
								text2 = text2 + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
								text2 = text2 + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
								text2 = text2 + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
							}
							catch
							{
							}
						}
						// Space for a signature only on NC bills.
						if (billstatus == "Q")
						{
							text2 += "\n";
							text2 += "\n";
							text2 += "                    Auth. Signature\n";
						}
						if (ShowFlag)
						{
							text2 = text2 + Footer + "\n";
						}
						else
						{
							text2 = text2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8) + Footer + "\n";
						}
						// The preview is taken here, before the QR codes and the trailing feed, so
						// the preview never holds them.
						text += text2;
						binaryWriter.Write(text2.ToCharArray());
						string mobileno = "";
						string upiid = "";
						if (!ShowFlag)
						{
							DataSet dataset = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
							foreach (DataRow dataRow2 in dataset.Tables[0].Rows)
							{
								mobileno = dataRow2["Merchant_Name"].ToString();
								upiid = dataRow2["UPI_ID"].ToString();
							}
							if (upiid != "" && mobileno != "")
							{
								string qrCode = string.Concat(new string[]
								{
									"upi://pay?pa=",
									upiid,
									"&pn=",
									Uri.EscapeDataString(mobileno),
									"&am=",
									billamt.ToString("0.00"),
									"&cu=INR"
								});
								printqrpayment(qrCode);
								RenderQR(binaryWriter);
							}
						}
						// The FURL code prints after the payment code. If there are several rows,
						// the last FURL wins.
						if (!ShowFlag)
						{
							string qrimage = "";
							DataSet dataset2 = @global.GetDataset("select FURL from POS_Config", "tbl");
							foreach (DataRow dataRow3 in dataset2.Tables[0].Rows)
							{
								qrimage = dataRow3["FURL"].ToString();
							}
							if (qrimage != "")
							{
								string qrCode2 = qrimage;
								printqrpayment(qrCode2);
								RenderQR(binaryWriter);
							}
						}
						text2 = "";
						int num6 = 0;
						// billAfter+1 line feeds, then ESC i, the ESC/POS partial cut.
						while (num6 <= billAfter)
						{
							text2 += "\n";
							num6++;
						}
						if (!ShowFlag)
						{
							text2 = text2 + Convert.ToChar(27).ToString() + "i";
						}
						binaryWriter.Write(text2.ToCharArray());
						binaryWriter.Flush();
					}
				}
				// MemoryStream.ToArray still works after the writer has closed the stream. Every
				// Flag 'B' row for this machine gets the same bytes. With no rows nothing prints,
				// but true is still returned.
				if (!ShowFlag)
				{
					SqlCommand sqlCommand = new SqlCommand();
					sqlCommand.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
					sqlCommand.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
					sqlCommand.Connection = @global.conn;
					SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
					try
					{
						while (sqlDataReader.Read())
						{
							Print(sqlDataReader["Printer"].ToString(), memoryStream.ToArray());
						}
					}
					finally
					{
						sqlDataReader.Dispose();
						sqlCommand.Dispose();
					}
				}
				else
				{
					@global.objmain.Set_ReturnValue(text);
				}
				return true;
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message.ToString(), "Print Error");
				return false;
			}
		}

		/// <summary>
		/// Same layout as BillPrintFormat23, with these differences: the title comes from
		/// getCompName, the labels are Bill No/Cashier, discounts come from POS_Bill_Agent_Cust
		/// instead of strdiscount/dbldiscount, and there is no Total of Bills line.
		/// </summary>
		private bool BillPrintFormat11(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string RoomNo, string companyname)
		{
			try
			{
				string text = "";
				string text2 = "";
				double num = 0.0;
				MemoryStream memoryStream = new MemoryStream();
				using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
				{
					if (!ShowFlag && !ShowFlag)
					{
						text2 = text2 + Convert.ToChar(27) + Convert.ToChar(64);
					}
					int num2 = 0;
					checked
					{
						// Runs billBefore+1 times, so 0 still gives one blank line.
						while (num2 <= billBefore)
						{
							text2 += "\n";
							num2++;
						}
						if (!ShowFlag)
						{
							text2 = text2 + Convert.ToChar(27) + Convert.ToChar(97) + Convert.ToChar(1);
						}
						// The reset, blank lines and centring in text2 are written before the
						// logo, so the logo follows them.
						binaryWriter.Write(text2.ToCharArray());
						text = text2;
						text2 = "";
						RenderLogo(binaryWriter);
						if (billstatus == "Q")
						{
							text2 += "***** NC Bill *****\n";
						}
						if (billstatus == "C")
						{
							text2 += "***** Cancelled Bill *****\n";
						}
						if (ShowFlag)
						{
							text2 = text2 + @global.objmain.getCompName() + "\n";
						}
						else
						{
							text2 = text2 + Convert.ToChar(27) + "!" + Convert.ToChar(16) + @global.objmain.getCompName() + "\n";
						}
						if (ShowFlag)
						{
							text2 = text2 + Header + "\n";
						}
						else
						{
							text2 = text2 + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Header + "\n";
						}
						text2 = text2 + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
						text2 = text2 + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
						if (postype == "0")
						{
							text2 = text2 + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
						}
						if (postype == "3")
						{
							text2 = text2 + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
						}
						if (gstin != "")
						{
							text2 = text2 + "Name : " + GuestName.PadRight(33) + "\n";
							if (companyname != "")
							{
								text2 = text2 + "Company : " + companyname.PadRight(30) + "\n";
							}
							text2 = text2 + "Address : " + GuestAddress1.PadRight(30) + "\n";
							text2 = text2 + GuestAddress2.PadRight(40) + "\n";
							text2 = text2 + "Phone : " + guestPhone.PadRight(32) + "\n";
							text2 = text2 + "GSTIN : " + gstin.PadRight(32) + "\n";
							text2 = text2 + "State : " + statename.PadRight(32) + "\n";
						}
						text2 += "------------------------------------------\n";
						text2 += "Item Name           Qty    Rate     Amount\n";
						if (ShowFlag)
						{
							text2 += "------------------------------------------\n";
						}
						else
						{
							text2 = string.Concat(new string[]
							{
								text2,
								Convert.ToChar(27).ToString(),
								"!",
								Convert.ToChar(0).ToString(),
								"------------------------------------------\n"
							});
						}
						int num3 = 0;
						while (num3 <= itemname.Count - 1)
						{
							if (itemname[num3].ToString().Length > 20)
							{
								text2 = text2 + itemname[num3].ToString().Substring(0, 20) + itemqty[num3].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[num3]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[num3]) * Convert.ToDouble(itemqty[num3])).ToString("0.00").PadLeft(10) + "\n";
								text2 = text2 + itemname[num3].ToString().Substring(20).PadRight(40) + "\n";
							}
							else
							{
								text2 = text2 + itemname[num3].ToString().PadRight(20) + itemqty[num3].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[num3]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[num3]) * Convert.ToDouble(itemqty[num3])).ToString("0.00").PadLeft(10) + "\n";
							}
							if (variants[num3].ToString() != "")
							{
								text2 = text2 + variants[num3].ToString().PadRight(40) + "\n";
							}
							num += Convert.ToDouble(itemqty[num3]) * Convert.ToDouble(itemRate[num3]);
							num3++;
						}
						text2 += "------------------------------------------\n";
						if (ShowFlag)
						{
							text2 = text2 + "Sub Total                       " + num.ToString("0.00").PadLeft(10) + "\n";
						}
						else
						{
							text2 = string.Concat(new string[]
							{
								text2,
								Convert.ToChar(27).ToString(),
								"!",
								Convert.ToChar(8).ToString(),
								"Sub Total                       ",
								num.ToString("0.00").PadLeft(10),
								"\n"
							});
						}
						string text3 = "";
						// Rows are matched by date (as yyyy/MM/dd) and bill number, with quotes
						// doubled. Each matching row can add both discount lines.
						DataSet dataSet = @global.GetDataset("Select * from POS_Bill_Agent_Cust where  DT='" + dt.ToString("yyyy/MM/dd") + "' and Bill_No='" + BillNo.Replace("'", "''") + "'", "tbl");
						foreach (DataRow dataRow in dataSet.Tables[0].Rows)
						{
							if (dataRow["Agent_Disc"].ToString() != "" && Convert.ToDouble(dataRow["Agent_Disc"]) != 0.0)
							{
								text3 = "Agent Discount ";
								text2 = text2 + text3.PadRight(32) + Convert.ToDouble(dataRow["Agent_Disc"]).ToString("0.00").PadLeft(10) + "\n";
							}
							if (dataRow["Cust_Disc"].ToString() != "" && Convert.ToDouble(dataRow["Cust_Disc"]) != 0.0)
							{
								text3 = "Customer Discount ";
								text2 = text2 + text3.PadRight(32) + Convert.ToDouble(dataRow["Cust_Disc"]).ToString("0.00").PadLeft(10) + "\n";
							}
						}
						int num4 = 0;
						while (num4 <= strtaxdesc.Count - 1)
						{
							if (Convert.ToDouble(dbltax[num4]) != 0.0)
							{
								text2 = text2 + strtaxdesc[num4].ToString().PadRight(32) + Convert.ToDouble(dbltax[num4]).ToString("0.00").PadLeft(10) + "\n";
							}
							num4++;
						}
						text2 += "------------------------------------------\n";
						if (ShowFlag)
						{
							text2 = text2 + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
						}
						else
						{
							text2 = string.Concat(new string[]
							{
								text2,
								Convert.ToChar(27).ToString(),
								"!",
								Convert.ToChar(32).ToString(),
								"Gross Amount".PadRight(12),
								billamt.ToString("0.00").PadLeft(9),
								"\n"
							});
						}
						if (ShowFlag)
						{
							text2 += "------------------------------------------\n";
						}
						else
						{
							text2 = string.Concat(new string[]
							{
								text2,
								Convert.ToChar(27).ToString(),
								"!",
								Convert.ToChar(0).ToString(),
								"------------------------------------------\n"
							});
						}
						bool flag = false;
						int num5 = 0;
						while (num5 <= arpaymode.Count - 1)
						{
							flag = true;
							text2 = text2 + arpaymode[num5].ToString().PadRight(30) + Convert.ToDouble(arpayamt[num5]).ToString("0.00").PadLeft(10) + "\n";
							num5++;
						}
						if (flag)
						{
							text2 += "------------------------------------------\n";
						}
						if (RoomNo != "")
						{
							text2 = text2 + "Room No: " + RoomNo.PadRight(31) + "\n";
						}
						if (gstin == "" && GuestName != "")
						{
							text2 = text2 + "Name : " + GuestName.PadRight(33) + "\n";
							text2 = text2 + "Address : " + GuestAddress1.PadRight(30) + "\n";
							text2 = text2 + GuestAddress2.PadRight(40) + "\n";
							text2 = text2 + "Phone : " + guestPhone.PadRight(32) + "\n";
						}
						if (billstatus == "Q" || billstatus == "C")
						{
							text2 = text2 + "Comp. Guest: " + billreason + "\n";
						}
						if (billremark != "")
						{
							text2 = text2 + billremark + "\n";
						}
						if (cardno != "")
						{
							try
							{
								text2 = text2 + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
								text2 = text2 + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
								text2 = text2 + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
							}
							catch
							{
							}
						}
						if (billstatus == "Q")
						{
							text2 += "\n";
							text2 += "\n";
							text2 += "                    Auth. Signature\n";
						}
						if (ShowFlag)
						{
							text2 = text2 + Footer + "\n";
						}
						else
						{
							text2 = text2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8) + Footer + "\n";
						}
						text += text2;
						binaryWriter.Write(text2.ToCharArray());
						string mobileno = "";
						string upiid = "";
						if (!ShowFlag)
						{
							DataSet dataset = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
							foreach (DataRow dataRow2 in dataset.Tables[0].Rows)
							{
								mobileno = dataRow2["Merchant_Name"].ToString();
								upiid = dataRow2["UPI_ID"].ToString();
							}
							if (upiid != "" && mobileno != "")
							{
								string qrCode = string.Concat(new string[]
								{
									"upi://pay?pa=",
									upiid,
									"&pn=",
									Uri.EscapeDataString(mobileno),
									"&am=",
									billamt.ToString("0.00"),
									"&cu=INR"
								});
								printqrpayment(qrCode);
								RenderQR(binaryWriter);
							}
						}
						if (!ShowFlag)
						{
							string qrimage = "";
							DataSet dataset2 = @global.GetDataset("select FURL from POS_Config", "tbl");
							foreach (DataRow dataRow3 in dataset2.Tables[0].Rows)
							{
								qrimage = dataRow3["FURL"].ToString();
							}
							if (qrimage != "")
							{
								string qrCode2 = qrimage;
								printqrpayment(qrCode2);
								RenderQR(binaryWriter);
							}
						}
						text2 = "";
						int num6 = 0;
						while (num6 <= billAfter)
						{
							text2 += "\n";
							num6++;
						}
						if (!ShowFlag)
						{
							text2 = text2 + Convert.ToChar(27).ToString() + "i";
						}
						binaryWriter.Write(text2.ToCharArray());
						binaryWriter.Flush();
					}
				}
				if (!ShowFlag)
				{
					SqlCommand sqlCommand = new SqlCommand();
					sqlCommand.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
					sqlCommand.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
					sqlCommand.Connection = @global.conn;
					SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
					try
					{
						while (sqlDataReader.Read())
						{
							Print(sqlDataReader["Printer"].ToString(), memoryStream.ToArray());
						}
					}
					finally
					{
						sqlDataReader.Dispose();
						sqlCommand.Dispose();
					}
				}
				else
				{
					@global.objmain.Set_ReturnValue(text);
				}
				return true;
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message.ToString(), "Print Error");
				return false;
			}
		}
	}
}
