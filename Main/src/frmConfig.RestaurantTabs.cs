using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using QRCoder;

namespace Main
{
    public partial class frmConfig : Form
    {        
        /// <summary>
        /// Saves the settings on this tab into POS_Config. None of the updates has a WHERE clause,
        /// so each one applies to every row of the table.
        /// </summary>
        private void btnROK_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand c = new SqlCommand();
                if (pictReportlogo.Image != null)
                {
                    // Report_Logo is written only when a picture is loaded. With no picture, the
                    // stored logo stays as it was.
                    c.CommandText = "Update POS_Config set Report_Logo=@Image";
                    c.Parameters.Add("@Image", SqlDbType.Image);
                    c.Parameters["@Image"].Value = ImageToBase64(pictReportlogo.Image, System.Drawing.Imaging.ImageFormat.Jpeg);
                    c.Connection = globalclass.conn;
                    c.ExecuteNonQuery();
                }
                string c1 = "";
                // Round_By codes: "Top" saves H, "Bottom" saves L, and any other non-blank text
                // saves B. A blank box saves an empty string.
                if (cboRoundBy.Text != "")
                {
                    if (cboRoundBy.Text == "Top") c1 = "H";
                    else if (cboRoundBy.Text == "Bottom") c1 = "L";
                    else c1 = "B";
                }
                // Flags are saved as bool.ToString(), "True" or "False", which Convert.ToBoolean
                // reads back in tabPage14_Enter. Colours are saved as the signed ARGB integer:
                // opaque red, 0xFFFF0000, is stored as "-65536". Max_Time is "HH:mm" and sys_Date
                // is "yyyy/MM/dd".
                c.CommandText = "Update POS_Config set BTN_BACKCOLOR1='" + btnbackcolor1.BackColor.ToArgb().ToString()+ "',BTN_BACKCOLOR2='" + btnbackcolor2.BackColor.ToArgb().ToString()+ "',BUTTON_FORECOLOR='" + btnforecolor.BackColor.ToArgb().ToString()+
                   "',ATS='" + chkTender.Checked.ToString() + "',MODDEL_ORD='" + chkmodcancelkot.Checked.ToString() + "',TSO='" + chkTSO.Checked.ToString() + "',KOT_Consol='" + chkordermodCon.Checked.ToString() + "',Table_Startup='" + chktablestartup.Checked.ToString() +
                   "',KOT_Print='" + chkKotPrintOptional.Checked.ToString() + "',ViewOrders_Popup='" + chkvieworders.Checked.ToString() + "',Pay_Receipt='" + chkpaysliponly.Checked.ToString() + "',Table_Chart='" + chktablechart.Checked.ToString() + "'," +
                   " Act_MaxTime='" + chkactmaxtime.Checked.ToString() + "',Max_Time='" + dtpmaxtime.Value.ToString("HH:mm") + "',Act_Shift='" + chkshiftop.Checked.ToString() + "',No_Shift=@NoShift,Multi_Card='" + chkmultipaymentonnewcard.Checked.ToString() +
                   "',Qty_popup='" + chkqtypopup.Checked.ToString() + "',Stock_RefNo=@StockRefNo,Day_RefNo=@DayRefNo,Expense_Entry='" + chkexpenseentry.Checked.ToString() + "',Stock_Online='" + chkstockentry.Checked.ToString() +
                   "',Guest_Receipt=@GuestReceipt,Report_Date='"+chkReportDateLock.Checked.ToString()+"',Round_Dbl=@RoundDbl,Round_By='"+c1+"',ACT_KDS='"+chkactkds.Checked.ToString()+"',Add_Rate='"+chkrateonitem.Checked.ToString()+"',DC_POB='"+chkDateChangeP.Checked.ToString()+"',act_combo='"+chkactcombo.Checked.ToString()+ "',DISCOUNT_REASON='"+chkDiscountReason.Checked.ToString()+"',Card_New_Format=@CardNewFormat,Card_Rec_Format=@CardRecFormat,Card_Ref_Format=@CardRefFormat,Card_Rec_RefNo=@CardRecRefNo,Card_Pay_RefNo=@CardPayRefNo"+
                   ",sys_Date='"+dtpRAppDate.Value.ToString("yyyy/MM/dd")+"',tax1=@Tax1,tax2=@Tax2,tax3=@Tax3,tax4=@Tax4"+
                   ",Bill_Settlement='"+chkRBillSettlement.Checked.ToString()+"',REC_RefNo=@RecRefNo,Update_Bill='"+chkRBillUpdate.Checked.ToString()+"',STW_MAN='"+chkstewardMandatory.Checked.ToString()+"',CVR_MAN='"+chkCoverMandatory.Checked.ToString()+"'"+
                   ",Loyality_Active='"+chkactivateloyality.Checked.ToString()+"',Skip_UserID='"+chkskipuserid.Checked.ToString()+"'";
                // The @Image parameter from the logo update is still on this command, but the text
                // above does not reference it.
                c.Parameters.AddWithValue("@NoShift", cboshift.Text);
                c.Parameters.AddWithValue("@StockRefNo", txtstockrefno.Text);
                c.Parameters.AddWithValue("@DayRefNo", txtexprefno.Text);
                c.Parameters.AddWithValue("@GuestReceipt", txtguestreceiptno.Text);
                c.Parameters.AddWithValue("@RoundDbl", txtRound.Text);
                c.Parameters.AddWithValue("@CardNewFormat", cboRNewCard.Text);
                c.Parameters.AddWithValue("@CardRecFormat", cboRRecFormat.Text);
                c.Parameters.AddWithValue("@CardRefFormat", cboRRefNo.Text);
                c.Parameters.AddWithValue("@CardRecRefNo", txtRRecRefNo.Text);
                c.Parameters.AddWithValue("@CardPayRefNo", txtRPaymentRefNo.Text);
                c.Parameters.AddWithValue("@Tax1", txtRTax1.Text);
                c.Parameters.AddWithValue("@Tax2", txtRTax2.Text);
                c.Parameters.AddWithValue("@Tax3", txtRTax3.Text);
                c.Parameters.AddWithValue("@Tax4", txtRTax4.Text);
                c.Parameters.AddWithValue("@RecRefNo", txtRRecNo.Text);
                c.Connection = globalclass.conn;
                c.ExecuteNonQuery();
                // A blank outlet box skips this update, so clearing the selection does not clear
                // Default_Outlet.
                if(cbooutlet.Text!="")
                {
                    c.CommandText = "Update POS_Config set Default_Outlet='"+cbooutlet.SelectedValue.ToString()+"'";
                    c.Connection = globalclass.conn;
                    c.ExecuteNonQuery();
                }
                if(chkRBillPrintingopt.Checked)
                {
                    // Bill_Print is stored as 1 or 0 rather than the "True"/"False" text used for
                    // the other flags.
                    c.CommandText = "Update POS_Config set Bill_Print=1";
                    c.Connection = globalclass.conn;
                    c.ExecuteNonQuery();
                }
                else
                {
                    c.CommandText = "Update POS_Config set Bill_Print=0";
                    c.Connection = globalclass.conn;
                    c.ExecuteNonQuery();
                }
                // The form closes only after every update has run. There is no transaction, so if
                // a later statement fails, the earlier updates stay saved and the error is shown
                // with the form still open.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Runs every time the tab is entered and reloads the controls from POS_config, so unsaved
        /// edits on the tab are replaced by the stored values. A null flag column leaves its
        /// control unchanged because of the != "" checks.
        /// </summary>
        private void tabPage14_Enter(object sender, EventArgs e)
        {
            SqlCommand n = new SqlCommand();
            // Only outlets with POS_TYP 0 or 3 are offered as the default outlet.
            DataSet outletds = globalclass.GetDataset("select ID,POS_DESC from POS_POS_MST where POS_TYP=0 or POS_TYP=3 ", "tbl");
            cbooutlet.DisplayMember = "POS_DESC";
            cbooutlet.ValueMember = "ID";
            cbooutlet.DataSource = outletds.Tables[0];
            // No outlet appears chosen unless a stored Default_Outlet is restored below.
            cbooutlet.SelectedIndex = -1;
            n.CommandText = "select * from POS_config";
            n.Connection = globalclass.conn;
            SqlDataReader reader = n.ExecuteReader();
            try
            {
            if (reader.Read())
            {
                // SqlDataReader falls back to a case-insensitive column match, so
                // "Button_ForeColor" finds the BUTTON_FORECOLOR column.
                if (reader["BUTTON_FORECOLOR"].ToString() != "") btnforecolor.BackColor = Color.FromArgb(Convert.ToInt32(reader["Button_ForeColor"]));
                if (reader["BTN_BACKCOLOR1"].ToString() != "") btnbackcolor1.BackColor = Color.FromArgb(Convert.ToInt32(reader["BTN_BACKCOLOR1"]));
                if (reader["BTN_BACKCOLOR2"].ToString() != "") btnbackcolor2.BackColor = Color.FromArgb(Convert.ToInt32(reader["BTN_BACKCOLOR2"]));
                if (reader["Report_Logo"].ToString() != "")
                {
                    byte[] b = (byte[])reader["Report_Logo"];
                    System.IO.MemoryStream logoStream = new System.IO.MemoryStream();
                    logoStream.Write(b, 0, b.Length);
                    // The Bitmap reads from logoStream for as long as it lives, so the stream is
                    // left open here rather than disposed.
                    System.Drawing.Bitmap logoBitmap = new System.Drawing.Bitmap(logoStream);
                    pictReportlogo.Image = logoBitmap;
                }
                if (reader["TSO"].ToString() != "") chkTSO.Checked = Convert.ToBoolean(reader["TSO"]);
               if (reader["KOT_Consol"].ToString() != "") chkordermodCon.Checked = Convert.ToBoolean(reader["Kot_Consol"]);

                if (reader["Table_Startup"].ToString() != "") chktablestartup.Checked = Convert.ToBoolean(reader["Table_Startup"]);
                if (reader["KOT_Print"].ToString() != "") chkKotPrintOptional.Checked = Convert.ToBoolean(reader["KOT_PRINT"]);

                if (reader["Act_Shift"].ToString() != "") chkshiftop.Checked = Convert.ToBoolean(reader["Act_Shift"]);
                cboshift.Text = reader["No_Shift"].ToString();

                if (reader["Act_Maxtime"].ToString() != "")
                {
                    chkactmaxtime.Checked = Convert.ToBoolean(reader["Act_Maxtime"]);
                    // Max_Time holds only "HH:mm", so the picker gets today's date with that time.
                    dtpmaxtime.Value = Convert.ToDateTime(reader["Max_Time"]);
                }
                
                
                if (reader["Table_Chart"].ToString() != "") 
                {
                    chktablechart.Checked = Convert.ToBoolean(reader["Table_Chart"]);
                    if (reader["Default_Outlet"].ToString() != "")
                    {
                        // Restored only inside the Table_Chart check, so a null Table_Chart leaves
                        // no outlet selected even when Default_Outlet is set. SelectedValue is
                        // matched against the ID column bound above.
                        cbooutlet.SelectedValue = Convert.ToInt32(reader["Default_Outlet"]);
                        cbooutlet.Text = cbooutlet.GetItemText(cbooutlet.SelectedItem);
                    }
                }
                if (reader["Pay_Receipt"].ToString() != "") chkpaysliponly.Checked = Convert.ToBoolean(reader["Pay_Receipt"]);
                if (reader["ViewOrders_Popup"].ToString() != "") chkvieworders.Checked = Convert.ToBoolean(reader["ViewOrders_Popup"]);
                if (reader["Multi_Card"].ToString() != "") chkmultipaymentonnewcard.Checked = Convert.ToBoolean(reader["Multi_Card"]);

                if (reader["Skip_UserID"].ToString() != "") chkskipuserid.Checked = Convert.ToBoolean(reader["Skip_Userid"]);

                txtRRecRefNo.Text=reader["Card_Rec_RefNo"].ToString();
                txtRPaymentRefNo.Text=reader["Card_Pay_RefNo"].ToString();
                cboRNewCard.Text=reader["Card_New_Format"].ToString();
                cboRRecFormat.Text=reader["Card_Rec_Format"].ToString();
                cboRRefNo.Text=reader["Card_Ref_Format"].ToString();

                txtexprefno.Text = reader["Day_RefNo"].ToString();

                if (reader["Qty_Popup"].ToString() != "") chkqtypopup.Checked = Convert.ToBoolean(reader["Qty_Popup"]);
                if (reader["Act_KDS"].ToString() != "") chkactkds.Checked = Convert.ToBoolean(reader["Act_KDS"]);
                if (reader["DC_POB"].ToString() != "") chkDateChangeP.Checked = Convert.ToBoolean(reader["DC_POB"]);
                if (reader["Expense_Entry"].ToString() != "") chkexpenseentry.Checked = Convert.ToBoolean(reader["Expense_Entry"]);
                if (reader["Stock_Online"].ToString() != "") chkstockentry.Checked = Convert.ToBoolean(reader["Stock_Online"]);
                txtstockrefno.Text = reader["Stock_RefNo"].ToString();

                if (reader["DISCOUNT_REASON"].ToString() != "") chkDiscountReason.Checked = Convert.ToBoolean(reader["DISCOUNT_REASON"]);

                if (reader["Bill_Settlement"].ToString() != "") chkRBillSettlement.Checked = Convert.ToBoolean(reader["Bill_Settlement"]);

                if (reader["act_combo"].ToString() != "") chkactcombo.Checked = Convert.ToBoolean(reader["act_combo"]);

                txtRTax1.Text = reader["tax1"].ToString();
                txtRTax2.Text = reader["tax2"].ToString();
                txtRTax3.Text = reader["tax3"].ToString();
                txtRTax4.Text = reader["tax4"].ToString();

                txtRound.Text = reader["Round_Dbl"].ToString();
                
                if (reader["Add_Qty"].ToString() != "")
                {
                    // MODDEL_ORD is gated on the Add_Qty column, not on its own value; with
                    // Add_Qty null the checkbox keeps whatever state it already had.
                    if (reader["MODDEL_ORD"].ToString() != "") chkmodcancelkot.Checked = Convert.ToBoolean(reader["MODDEL_ORD"]);
                }

                if (reader["ATS"].ToString() != "")
                {
                    chkTender.Checked = Convert.ToBoolean(reader["ATS"]);
                }
                if (reader["Add_Rate"].ToString() != "") chkrateonitem.Checked = Convert.ToBoolean(reader["Add_Rate"]);
                if (reader["Report_Date"].ToString() != "") chkReportDateLock.Checked = Convert.ToBoolean(reader["Report_Date"]);

                if (reader["Update_Bill"].ToString() != "") chkRBillUpdate.Checked = Convert.ToBoolean(reader["Update_Bill"].ToString());
                txtRRecNo.Text = reader["REC_RefNo"].ToString();
                if (reader["Bill_Print"].ToString() != "") chkRBillPrintingopt.Checked = Convert.ToBoolean(reader["Bill_Print"]);

                if (reader["Loyality_Active"].ToString() != "") chkactivateloyality.Checked = Convert.ToBoolean(reader["Loyality_Active"]);
                
                if (reader["STW_MAN"].ToString() != "") chkstewardMandatory.Checked = Convert.ToBoolean(reader["STW_MAN"]);
                if (reader["CVR_MAN"].ToString() != "") chkCoverMandatory.Checked = Convert.ToBoolean(reader["CVR_MAN"]);
                // sys_Date has no empty check, unlike the flags above. Convert.ToDateTime on
                // DBNull throws, so this column must hold a date for the tab to load.
                dtpRAppDate.Value = Convert.ToDateTime(reader["sys_Date"]);                
            }
            }
            finally
            {
            // The reader has to be closed before another command runs on globalclass.conn, because
            // a connection without MARS allows only one open reader.
            reader.Dispose();
            }
            n.Dispose();        
        }

        private void btnRClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void optRItemAuto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optRitemManual_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tabPage15_Enter(object sender, EventArgs e)
        {            
        }
        private void optItemCodeManualP_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void opItemCodeAutoP_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnPrinterSetupRest_Click(object sender, EventArgs e)
        {
            frmPrinterSetup printerSetup = new frmPrinterSetup();
            printerSetup.ShowDialog();
        }

        private void btnITemImport_Click(object sender, EventArgs e)
        {
            frmExcelItemImport itemImport = new frmExcelItemImport();
            itemImport.ShowDialog();
        }

        private void btnRLoyaltySetup_Click(object sender, EventArgs e)
        {
            frmLoyalitySetup loyaltySetup = new frmLoyalitySetup();
            loyaltySetup.ShowDialog();
        }

        private void chkactivateloyality_CheckedChanged_1(object sender, EventArgs e)
        {
            // The loyalty setup button is enabled only while loyalty is checked. This handler also
            // runs when tabPage14_Enter changes the box.
            if (chkactivateloyality.Checked)
                btnRLoyaltySetup.Enabled = true;
            else btnRLoyaltySetup.Enabled = false;
        }

        private void chkActLoyalityS_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tabPage14_Click(object sender, EventArgs e)
        {

        }

        private void btnfoheader_Click(object sender, EventArgs e)
        {
            frmFoHeaderFooter headerFooter = new frmFoHeaderFooter();
            headerFooter.ShowDialog();
        }

        private void btnfolink_Click(object sender, EventArgs e)
        {
            frmfolink foLink = new frmfolink();
            foLink.ShowDialog();
        }

        private void panel9_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnqr_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies POS items and categories into the inventory masters, then makes sure every
        /// inventory item has a stock row at each store. Rows are matched by code, updated when
        /// found and inserted otherwise. Nothing is deleted, and there is no transaction, so a
        /// failure part-way leaves the rows already written.
        /// </summary>
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand jsCmd = new SqlCommand();

                // Blank units become 'PC' first, because the copied unit fills P_uom, I_Uom and
                // Sub_Uom of the inventory item.
                jsCmd.CommandText = "update POS_item_mst set Item_uom='PC' where (Item_uom is null or Item_uom ='')";
                jsCmd.Connection = globalclass.conn;
                jsCmd.ExecuteNonQuery();
                
                SqlDataAdapter itemda = new SqlDataAdapter("select * from POS_ITEM_MST", globalclass.conn);
                DataSet itemds = new DataSet();
                itemda.Fill(itemds);
                foreach (DataRow itembcl in itemds.Tables[0].Rows)
                {
                    SqlDataAdapter itemexists = new SqlDataAdapter("select * from POS_inv_item_mst where code=@Code", globalclass.conn);
                    itemexists.SelectCommand.Parameters.AddWithValue("@Code", itembcl["item_code"].ToString());
                    DataSet itemexistsds = new DataSet();
                    itemexists.Fill(itemexistsds);
                    // jsCmd is reused for every statement, so its parameters are cleared before
                    // each row's values are added.
                    jsCmd.Parameters.Clear();
                    jsCmd.Parameters.AddWithValue("@Code", itembcl["item_Code"].ToString());
                    jsCmd.Parameters.AddWithValue("@Name", itembcl["Item_Desc"].ToString());
                    jsCmd.Parameters.AddWithValue("@CatCode", itembcl["Item_Cat"].ToString());
                    jsCmd.Parameters.AddWithValue("@Uom", itembcl["Item_UOM"].ToString());
                    jsCmd.Parameters.AddWithValue("@Cost", itembcl["Item_Cost"].ToString());
                    jsCmd.Parameters.AddWithValue("@HsnCode", itembcl["Hsn_Code"].ToString());
                    if (itemexistsds.Tables[0].Rows.Count > 0)
                    {
                        // An existing inventory item is set to Status 1 on refresh, while a new
                        // one is inserted with Status '0'.
                        jsCmd.CommandText = "update POS_inv_item_mst set Name=@Name,Cat_Code=@CatCode,P_uom=@Uom,I_Uom=@Uom,Cost=@Cost,Status=1,HSN_Code=@HsnCode where Code=@Code ";
                        jsCmd.Connection = globalclass.conn;
                        jsCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // New items get fixed defaults: an empty Tax_Stru, Batch_Active and
                        // Sub_Item '0', and M_Type 'R'.
                        jsCmd.CommandText = "insert into POS_inv_item_mst(code,Name,Cat_Code,P_uom,I_Uom,Cost,Status,Tax_Stru,Batch_Active,Sub_Item,M_Type,HSN_Code,Sub_Uom) values(@Code,@Name,@CatCode,@Uom,@Uom,@Cost,'0','','0','0','R',@HsnCode,@Uom) ";
                        jsCmd.Connection = globalclass.conn;
                        jsCmd.ExecuteNonQuery();
                    }
                }

                SqlDataAdapter catmstday = new SqlDataAdapter("select * from POS_cat_MST", globalclass.conn);
                DataSet catmstds = new DataSet();

                catmstday.Fill(catmstds);
                foreach (DataRow catbcl in catmstds.Tables[0].Rows)
                {
                    SqlDataAdapter catexists = new SqlDataAdapter("select * from POS_inv_cat_mst where cat_code=@CatCode", globalclass.conn);
                    catexists.SelectCommand.Parameters.AddWithValue("@CatCode", catbcl["cat_code"].ToString());
                    DataSet catexistsds = new DataSet();
                    catexists.Fill(catexistsds);
                    jsCmd.Parameters.Clear();
                    jsCmd.Parameters.AddWithValue("@CatCode", catbcl["cat_code"].ToString());
                    jsCmd.Parameters.AddWithValue("@CatDesc", catbcl["Cat_Desc"].ToString());
                    if (catexistsds.Tables[0].Rows.Count > 0)
                    {
                        // Only the description is refreshed here. Status is copied from the POS
                        // category only when the category is first inserted.
                        jsCmd.CommandText = "update POS_inv_cat_mst set Cat_Desc=@CatDesc where cat_code=@CatCode ";
                        jsCmd.Connection = globalclass.conn;
                        jsCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        jsCmd.CommandText = "insert into POS_inv_cat_mst(cat_code,Cat_Desc,Status) values(@CatCode,@CatDesc,@Status) ";
                        jsCmd.Parameters.AddWithValue("@Status", catbcl["status"].ToString());
                        jsCmd.Connection = globalclass.conn;
                        jsCmd.ExecuteNonQuery();
                    }
                }


                string invlocation = "";
                jsCmd.Parameters.Clear();
                jsCmd.CommandText = "select INV_LOCATION from POS_Config ";
                jsCmd.Connection = globalclass.conn;
                SqlDataReader pocfday = jsCmd.ExecuteReader();
                if (pocfday.Read())
                {
                    invlocation = pocfday["INV_LOCATION"].ToString();
                }
                // Closed before the store updates below reuse the same connection.
                pocfday.Close();
                jsCmd.Dispose();

                // INV_LOCATION "C" keeps all stock in one store with code COMMON. Any other value
                // gives one store per POS outlet, using pos_code as s_code. That list takes every
                // POS_POS_MST row, not just the POS_TYP 0 or 3 outlets shown in the outlet box.
                if(invlocation=="C")
                {
                    SqlDataAdapter masterloca = new SqlDataAdapter("select * from POS_store_mst where s_code='COMMON'", globalclass.conn);
                    DataSet masterlocads = new DataSet();
                    masterloca.Fill(masterlocads);
                    if (masterlocads.Tables[0].Rows.Count > 0)
                    {
                        jsCmd.CommandText = "update POS_store_mst set s_name='COMMON' where s_code='COMMON' ";
                        jsCmd.Connection = globalclass.conn;
                        jsCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        jsCmd.CommandText = "insert into POS_store_mst(s_code,s_name,property_id,status) values('COMMON','COMMON',@PropertyID,'A') ";
                        jsCmd.Parameters.Clear();
                        jsCmd.Parameters.AddWithValue("@PropertyID", objmain.propertyID.ToString());
                        jsCmd.Connection = globalclass.conn;
                        jsCmd.ExecuteNonQuery();
                    }

                    SqlDataAdapter stkope = new SqlDataAdapter("select * from POS_INV_ITEM_MST", globalclass.conn);
                    DataSet stkopeds = new DataSet();
                    stkope.Fill(stkopeds);
                    foreach (DataRow stkbcl in stkopeds.Tables[0].Rows)
                    {
                        SqlDataAdapter qohexist = new SqlDataAdapter("select * from POS_inv_item_Qoh where code=@Code and S_Code='COMMON'", globalclass.conn);
                        qohexist.SelectCommand.Parameters.AddWithValue("@Code", stkbcl["code"].ToString());
                        DataSet qohexistds = new DataSet();
                        qohexist.Fill(qohexistds);
                        // Existing stock rows are left untouched, so quantities already on hand
                        // survive a refresh. Only missing rows are added, with zero quantity and
                        // zero levels.
                        if (qohexistds.Tables[0].Rows.Count > 0)
                        {

                        }
                        else
                        {
                            jsCmd.CommandText = "Insert into POS_inv_item_Qoh(code,S_Code,Qoh,Qohamt,Inactive,Max_level,Min_Level,RO_Level,RO_Qty,Property_ID,Sub_Item) values(@Code,'COMMON',0,0,0,0,0,0,0,@PropertyID,0)";
                            jsCmd.Parameters.Clear();
                            jsCmd.Parameters.AddWithValue("@Code", stkbcl["code"].ToString());
                            jsCmd.Parameters.AddWithValue("@PropertyID", objmain.propertyID.ToString());
                            jsCmd.Connection = globalclass.conn;
                            jsCmd.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    SqlDataAdapter location = new SqlDataAdapter("select * from POS_POS_MST", globalclass.conn);
                    DataSet locationds = new DataSet();

                    location.Fill(locationds);
                    foreach (DataRow locbcl in locationds.Tables[0].Rows)
                    {
                        SqlDataAdapter masterloca = new SqlDataAdapter("select * from POS_store_mst where s_code=@SCode", globalclass.conn);
                        masterloca.SelectCommand.Parameters.AddWithValue("@SCode", locbcl["pos_code"].ToString());
                        DataSet masterlocads = new DataSet();
                        masterloca.Fill(masterlocads);
                        jsCmd.Parameters.Clear();
                        jsCmd.Parameters.AddWithValue("@SCode", locbcl["pos_code"].ToString());
                        jsCmd.Parameters.AddWithValue("@SName", locbcl["pos_desc"].ToString());
                        if (masterlocads.Tables[0].Rows.Count > 0)
                        {
                            jsCmd.CommandText = "update POS_store_mst set s_name=@SName where s_code=@SCode ";
                            jsCmd.Connection = globalclass.conn;
                            jsCmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Store status is copied from the outlet only when the store is
                            // created. Later refreshes change just the name.
                            jsCmd.CommandText = "insert into POS_store_mst(s_code,s_name,property_id,status) values(@SCode,@SName,@PropertyID,@Status) ";
                            jsCmd.Parameters.AddWithValue("@PropertyID", objmain.propertyID.ToString());
                            jsCmd.Parameters.AddWithValue("@Status", locbcl["status"].ToString());
                            jsCmd.Connection = globalclass.conn;
                            jsCmd.ExecuteNonQuery();
                        }

                        // The item list is fetched again for each outlet, and each item is checked
                        // with its own query. For example, 200 items across 5 outlets means 5 item
                        // fetches and 1,000 existence checks.
                        SqlDataAdapter stkope = new SqlDataAdapter("select * from POS_INV_ITEM_MST", globalclass.conn);
                        DataSet stkopeds = new DataSet();
                        stkope.Fill(stkopeds);
                        foreach (DataRow stkbcl in stkopeds.Tables[0].Rows)
                        {
                            SqlDataAdapter qohexist = new SqlDataAdapter("select * from POS_inv_item_Qoh where code=@Code and S_Code=@SCode", globalclass.conn);
                            qohexist.SelectCommand.Parameters.AddWithValue("@Code", stkbcl["code"].ToString());
                            qohexist.SelectCommand.Parameters.AddWithValue("@SCode", locbcl["pos_code"].ToString());
                            DataSet qohexistds = new DataSet();
                            qohexist.Fill(qohexistds);
                            if (qohexistds.Tables[0].Rows.Count > 0)
                            {

                            }
                            else
                            {
                                jsCmd.CommandText = "Insert into POS_inv_item_Qoh(code,S_Code,Qoh,Qohamt,Inactive,Max_level,Min_Level,RO_Level,RO_Qty,Property_ID,Sub_Item) values(@Code,@SCode,0,0,0,0,0,0,0,@PropertyID,0)";
                                jsCmd.Parameters.Clear();
                                jsCmd.Parameters.AddWithValue("@Code", stkbcl["code"].ToString());
                                jsCmd.Parameters.AddWithValue("@SCode", locbcl["pos_code"].ToString());
                                jsCmd.Parameters.AddWithValue("@PropertyID", objmain.propertyID.ToString());
                                jsCmd.Connection = globalclass.conn;
                                jsCmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

               MessageBox.Show("Process Completed", "Done!");
            }
            catch (Exception itmend)
            {
                MessageBox.Show(itmend.Message.ToString(), "Error");
            }

        }

        private void btnvacbak_Click(object sender, EventArgs e)
        {
        }

        private void btnvacfor_Click(object sender, EventArgs e)
        {
        }

        private void btnocbak_Click(object sender, EventArgs e)
        {
        }

        private void btnocfor_Click(object sender, EventArgs e)
        {
        }

        private void btnblockbak_Click(object sender, EventArgs e)
        {
        }

        private void btnblockfor_Click(object sender, EventArgs e)
        {
        }

        private void btnexpdepbak_Click(object sender, EventArgs e)
        {
        }

        private void btnexpdepfor_Click(object sender, EventArgs e)
        {
        }

        private void btncheckinprint_Click(object sender, EventArgs e)
        {
            frmcheckinprintheaderfooter checkinPrint = new frmcheckinprintheaderfooter();
            checkinPrint.ShowDialog();
        }

        private void btnreceiptheader_Click(object sender, EventArgs e)
        {

        }

        private void btntransactionheader_Click(object sender, EventArgs e)
        {

        }

        private void btnlinkclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnlinkok_Click(object sender, EventArgs e)
        {
            
        }

        private void tabPage3_Enter(object sender, EventArgs e)
        {

        }

        private void btnmobilesetup_Click(object sender, EventArgs e)
        {
            frmMobileSetup m = new frmMobileSetup();
            m.ShowDialog();
        }

        private void chkexpenseentry_CheckedChanged(object sender, EventArgs e)
        {
            if (chkexpenseentry.Checked) panelexpense.Visible = true;
            else panelexpense.Visible = false;
        }

        private void chkstockentry_CheckedChanged(object sender, EventArgs e)
        {
            if (chkstockentry.Checked) panelbasicstock.Visible = true;
            else panelbasicstock.Visible = false;
        }

        private void btnimportInventoryitem_Click(object sender, EventArgs e)
        {
            frmExcelItemImportInv exc = new frmExcelItemImportInv();
            exc.ShowDialog();
        }

        private void btnqrcode_Click(object sender, EventArgs e)
        {
           
        }

        private void btnqrgen_Click(object sender, EventArgs e)
        {
            frmQrCodeGenerator ord = new frmQrCodeGenerator();
            ord.ShowDialog();
        }

        private void tabPage13_Click(object sender, EventArgs e)
        {

        }

        private void btnTimeSlot_Click(object sender, EventArgs e)
        {
            frmtimeslot f = new frmtimeslot();
            f.ShowDialog();
        }

        private void btndateedit_Click(object sender, EventArgs e)
        {
            frmchgdate b = new frmchgdate();
            b.ShowDialog();
        }

        private void chkshiftop_CheckedChanged(object sender, EventArgs e)
        {
            if(chkshiftop.Checked)
            pnlshift.Visible = true;
            else pnlshift.Visible = false;
        }

        private void btnupiconfig_Click(object sender, EventArgs e)
        {
            frmUPIconfig upicon = new frmUPIconfig();
            upicon.ShowDialog();
        }

        private void btnfotallylink_Click(object sender, EventArgs e)
        {            
            try
            {
                frmTallyLinkFO tally = new frmTallyLinkFO();
                tally.op = "F";
                tally.ShowDialog();
            }
            catch(Exception tex)
            {
                MessageBox.Show(tex.Message.ToString(), "Error");
            }
        }

        private void btntallyinvlink_Click(object sender, EventArgs e)
        {
            frmTallyLinkMms mms = new frmTallyLinkMms();
            mms.ShowDialog();
        }

        private void picpropertylogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            DialogResult d = op.ShowDialog();
            if(d==DialogResult.OK)
            {
                string fil = op.FileName;
                // Image.FromFile keeps the file locked while the image is in use. btnROK_Click
                // does not save this picture.
                this.picpropertylogo.Image = Image.FromFile(fil);
            }
        }

        private void btntabledisplaydetail_Click(object sender, EventArgs e)
        {
            frmtabledisplaydetail tabs = new frmtabledisplaydetail();
            tabs.ShowDialog();
        }

        private void btnfowhatsapp_Click(object sender, EventArgs e)
        {
           
            // Reset first so that a true left over from an earlier prompt cannot open the OTP
            // form. The OTP form opens only if the flag is true after the prompt closes.
            globalclass.IsPasswordok = false;
            frminput pass = new frminput();
            pass.ShowDialog();
            if (globalclass.IsPasswordok)
            {
                frmOtpAuthenticationFO otpauth = new frmOtpAuthenticationFO();
                otpauth.ShowDialog();
            }
        }

        private void btnfodate_Click(object sender, EventArgs e)
        {
            frmchgdatefo dt = new frmchgdatefo();
            dt.ShowDialog();
            // OK saves dtpfodate again, so it is shown the date just stored.
            DataSet ds = globalclass.GetDataset("select App_Date from FO_Config", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["App_Date"].ToString() != "")
                    dtpfodate.Value = Convert.ToDateTime(dr["App_Date"]);
            }
        }

        private void btnKOTBillMaster_Click(object sender, EventArgs e)
        {
            frmKOTBILLMaster kbm = new frmKOTBILLMaster();
            kbm.ShowDialog();
        }

        private void btnclosepanel_Click(object sender, EventArgs e)
        {
            groupBox5.Visible = false;
        }

        private void btnbackcolor_Click(object sender, EventArgs e)
        {
            groupBox5.Visible = true;       
        }

        private void btnforecolor_Click(object sender, EventArgs e)
        {
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.AllowFullOpen = true;
            MyDialog.ShowHelp = true;
            if (MyDialog.ShowDialog() == DialogResult.OK)
                btnforecolor.BackColor = MyDialog.Color;
        }

        private void btnfeedback_Click(object sender, EventArgs e)
        {
            frmfeedback fdf = new frmfeedback();
            fdf.ShowDialog();
        }

        private void btnResetBasicStock_Click(object sender, EventArgs e)
        {
            // Deletes every row of POS_STOCK_OPERATION after confirmation. The log entry is
            // written first, so it remains even if the delete fails.
            DialogResult res = MessageBox.Show("Sure to Reset Basic Stock Transaction", "Delete", MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes)
            {
                objmain.InsertTransactionLog("DELETE", "Delete Basic Stock Transaction", "INIT", "", "S", "T");
                globalclass.ExecuteNon("delete from POS_STOCK_OPERATION");
                MessageBox.Show("Stock Transaction Data Reset Done", "Done");
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            frmNextSetting nx = new frmNextSetting();
            nx.ShowDialog();
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        private void btnRDevicesSetup_Click(object sender, EventArgs e)
        {

        }

        private void chkAutoDateChange_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoDateChange.Checked) pnlTime.Visible = true;
            else pnlTime.Visible = false;
        }

        private void btnSpaSave_Click(object sender, EventArgs e)
        {
            // update becomes true if SPA_Config has any row at all.
            bool update = false;
            DataSet ds1 = globalclass.GetDataset("Select * from SPA_Config", "tbl");
            foreach (DataRow dr in ds1.Tables[0].Rows)
            {
                update = true;
            }
            if (!update)
            {
                // Seeds a row dated today when the table is empty, so the UPDATE below has a row
                // to write. That UPDATE has no WHERE clause, so if there are several rows it
                // writes them all.
                globalclass.ExecuteNon("insert into SPA_Config(App_Date) values('" + DateTime.Now.ToString("yyyy/MM/dd") + "')");
            }
            // Text values have single quotes doubled before they go into the SQL; for example,
            // O'Neil becomes O''Neil. Times are "HH:mm" and the date is "yyyy/MM/dd".
            globalclass.ExecuteNon("update SPA_Config set Auto_Date='"+chkspachangedate.Checked.ToString()+"',Prepaid_CardNo='"+txtprepaidcardno.Text.Replace("'", "''")+"',App_Date='"+dtpSpaDate.Value.ToString("yyyy/MM/dd")+"',Sslip_No='"+txtServiceSlipNo.Text.Replace("'", "''")+"',SBill_No='"+txtSBillNo.Text.Replace("'", "''")+"',PBill_No='"+txtPBillNo.Text.Replace("'", "''")+"',Slip_Format='"+cboslipFormat.Text.Replace("'", "''")+"',Bill_Format='"+cboSpaBillFormat.Text.Replace("'", "''")+"',App_No='"+txtAppointmentNo.Text.Replace("'", "''")+"',Service_Slot='"+txtTimeSlot.Text.Replace("'", "''")+"',Start_Time='"+dtpStartTime.Value.ToString("HH:mm")+"',End_Time='"+dtpEndTime.Value.ToString("HH:mm")+"'");
            MessageBox.Show("Data Saved", "Done!");
        }

        private void btnSpaClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

}
