using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Net;

namespace Main
{
    public partial class frmConfig : Form
    {
     

        /// <summary>
        /// Fills the lookup combos, then copies the single POS_config row into the controls, then
        /// removes the tab pages that the current SubModule does not use. Any exception stops the
        /// load at that point and shows its message, so later combos, settings and the page
        /// trimming may be left undone.
        /// </summary>
        private void frmConfig_Load(object sender, EventArgs e)
        {
            try
            {
                objmain.setFormLabel(this);

                string hostName;

                hostName = Dns.GetHostName();

                SqlCommand cmd = new SqlCommand();
                DataTable dt = new DataTable();
                SqlDataAdapter dadb5 = new SqlDataAdapter(
                    "Select ID,taxstruname  from POS_taxstru where Modules='I' and status='A'",
                    globalclass.conn);
                dadb5.Fill(dt);
                // Each tax combo lists only active (status 'A') structures for one Modules code.
                // SelectedIndex -1 leaves nothing chosen until the saved value from POS_config is
                // applied further down.
                cbopurtaxstru.DataSource = dt;
                cbopurtaxstru.DisplayMember = "taxstruname";
                cbopurtaxstru.ValueMember = "ID";
                cbopurtaxstru.SelectedIndex = -1;

                DataTable dt6 = new DataTable();
                SqlDataAdapter dadb6 = new SqlDataAdapter(
                    "Select ID,taxstruname  from POS_taxstru where Modules='F' and status='A'",
                    globalclass.conn);
                dadb6.Fill(dt6);
                cbotaxtemplate.DataSource = dt6;
                cbotaxtemplate.DisplayMember = "taxstruname";
                cbotaxtemplate.ValueMember = "ID";
                cbotaxtemplate.SelectedIndex = -1;

                DataTable dt10 = new DataTable();
                SqlDataAdapter dadb10 =
                    new SqlDataAdapter("select ID,Nationality from POS_GEOGRAPHY where Flag='N' and status='A' order by Nationality",
                        globalclass.conn);
                // The DataSource is set before Fill here, unlike the tax combos. This still works
                // because a bound DataTable shows rows added after binding.
                cbofonationality.DataSource = dt10;
                dadb10.Fill(dt10);
                cbofonationality.DisplayMember = "Nationality";
                cbofonationality.ValueMember = "ID";
                cbofonationality.SelectedIndex = -1;

                DataTable dt11 = new DataTable();
                SqlDataAdapter dadb11 =
                    new SqlDataAdapter("select ID,country from POS_GEOGRAPHY where Flag='C' and status='A' order by country",
                        globalclass.conn);
                cbofocountry.DataSource = dt11;
                dadb11.Fill(dt11);
                cbofocountry.DisplayMember = "country";
                cbofocountry.ValueMember = "ID";
                cbofocountry.SelectedIndex = -1;

                DataTable dt12 = new DataTable();
                SqlDataAdapter dadb12 =
                    new SqlDataAdapter("select ID,State from POS_GEOGRAPHY where Flag='S' and status='A' order by state",
                        globalclass.conn);
                cbofostate.DataSource = dt12;
                dadb12.Fill(dt12);
                cbofostate.DisplayMember = "State";
                cbofostate.ValueMember = "ID";
                cbofostate.SelectedIndex = -1;
                DataTable dt13 = new DataTable();
                SqlDataAdapter dadb13 = new SqlDataAdapter(
                    "Select ID,taxstruname  from POS_taxstru where Modules='E' and status='A'",
                    globalclass.conn);
                dadb13.Fill(dt13);
                cbotaxstructurePax.DataSource = dt13;
                cbotaxstructurePax.DisplayMember = "taxstruname";
                cbotaxstructurePax.ValueMember = "ID";
                cbotaxstructurePax.SelectedIndex = -1;
                // Only the first row is read. Every save in this form updates POS_config without a
                // WHERE clause, so the table is treated as a single settings row.
                cmd.CommandText = "select * from POS_config";
                cmd.Connection = globalclass.conn;
                SqlDataReader dbr = cmd.ExecuteReader();
                if (dbr.Read())
                {
          

                    // A NULL column turns into "" through ToString(), so this check skips a
                    // missing logo. Any other value is cast to byte[] as stored image data.
                    if (dbr["Report_Logo"].ToString() != "")
                    {
                        byte[] MyImageBytes = (byte[]) dbr["Report_Logo"];
                        MemoryStream ms = new MemoryStream();
                        ms.Write(MyImageBytes, 0, MyImageBytes.Length);
                        // A GDI+ Bitmap keeps reading from the stream it was built from, so the
                        // stream must stay open for as long as the image is shown.
                        Bitmap img = new Bitmap(ms);
                        pictReportlogo.Image = img;
                    }
                    txtguestreceiptno.Text = dbr["Guest_Receipt"].ToString();
                    // Flags are saved as Checked.ToString(), which gives "True" or "False", and
                    // Convert.ToBoolean parses those strings back. The empty check keeps a NULL
                    // column from throwing.
                    if (dbr["Indent_Approval"].ToString() != "")
                        chkIndentApproval.Checked = Convert.ToBoolean(dbr["Indent_Approval"]);

                    txtRound.Text = dbr["Round_Dbl"].ToString();

                    // Round_By holds a one-letter code. Any value other than H, L or B leaves the
                    // combo text unchanged.
                    if (dbr["Round_By"].ToString() == "H")
                        cboRoundBy.Text = "High";
                    else if (dbr["Round_By"].ToString() == "L")
                        cboRoundBy.Text = "Low";
                    else if (dbr["Round_By"].ToString() == "B")
                        cboRoundBy.Text = "Both";

                    if (dbr["Def_Store"].ToString() != "")
                    {
                        cbodefStore.SelectedValue = dbr["def_Store"].ToString();
                        cbodefStore.Text = cbodefStore.GetItemText(cbodefStore.SelectedItem);
                    }

                    if (dbr["pur_taxstru"].ToString() != "")
                    {
                        cbopurtaxstru.SelectedValue = dbr["pur_taxstru"].ToString();
                        cbopurtaxstru.Text = cbopurtaxstru.GetItemText(cbopurtaxstru.SelectedItem);
                    }
                    if (dbr["LOC_LOCKED"].ToString() != "")
                        chkLocLocked.Checked = Convert.ToBoolean(dbr["LOC_Locked"]);
                    if (dbr["POSTPHY_CON"].ToString() != "")
                        chkPostPhysical.Checked = Convert.ToBoolean(dbr["POSTPHY_CON"]);

                    // Only 'C' maps to "Cost Price". Anything else, NULL included, shows "Last
                    // Purchase Price". On save the first letter of the text is stored, so the
                    // round trip is "Cost Price" to 'C' and "Last Purchase Price" to 'L'.
                    if (dbr["Receipt_Rate"].ToString() == "C")
                    {
                        cboReceiptRate.Text = "Cost Price";
                    }
                    else
                    {
                     
                        cboReceiptRate.Text = "Last Purchase Price";
                    }

                    if (dbr["Report_Date"].ToString() != "")
                        chkReportDateLock.Checked = Convert.ToBoolean(dbr["Report_Date"]);

                    cbodefStore.SelectedValue = dbr["Def_Store"].ToString();
                    cbodefStore.Text = cbodefStore.SelectedItem == null ? "" : cbodefStore.GetItemText(cbodefStore.SelectedItem);

                    if (dbr["Loyality_Active"].ToString() != "")
                        chkactivateloyality.Checked = Convert.ToBoolean(dbr["Loyality_Active"]);




                    if (dbr["STW_MAN"].ToString() != "")
                        chkstewardMandatory.Checked = Convert.ToBoolean(dbr["STW_MAN"]);

                    if (dbr["CVR_MAN"].ToString() != "")
                        chkCoverMandatory.Checked = Convert.ToBoolean(dbr["CVR_MAN"]);
              

                }
                // The reader must be disposed before the connection runs another command. A
                // SqlConnection without multiple active result sets allows only one open reader at
                // a time.
                dbr.Dispose();
                cmd.Dispose();

                // Pages are removed from the highest index down so that each index still points at
                // the original designer page. For example, removing 3 first would shift the old
                // page 5 to index 4.
                if (objmain.SubModule == "S")
                {
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                    tabControl1.TabPages.RemoveAt(0);
                }
                else if (objmain.SubModule == "P")
                {
                    // These indexes need at least 11 pages at this point. If there are fewer, the
                    // exception goes to the catch, and ColorButton and ResizeAll are skipped.
                    tabControl1.TabPages.RemoveAt(10);
                    tabControl1.TabPages.RemoveAt(9);
                    tabControl1.TabPages.RemoveAt(8);
                    tabControl1.TabPages.RemoveAt(7);
                    tabControl1.TabPages.RemoveAt(6);
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                }
                else if (objmain.SubModule == "I")
                {
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                }
                else if (objmain.SubModule == "F")
                {
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                    tabControl1.TabPages.RemoveAt(0);
                }
                else if (objmain.SubModule == "A")
                {
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                    tabControl1.TabPages.RemoveAt(0);
                }
                else if (objmain.SubModule == "H")
                {
                    tabControl1.TabPages.RemoveAt(10);
                    tabControl1.TabPages.RemoveAt(9);
                    tabControl1.TabPages.RemoveAt(8);
                    tabControl1.TabPages.RemoveAt(6);
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                }
                else if (objmain.SubModule == "C")
                {
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                }
                else if (objmain.SubModule == "B")
                {
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(1);
                    tabControl1.TabPages.RemoveAt(0);
                }
                else if (objmain.SubModule == "O")
                {
                    tabControl1.TabPages.RemoveAt(5);
                    tabControl1.TabPages.RemoveAt(4);
                    tabControl1.TabPages.RemoveAt(3);
                    tabControl1.TabPages.RemoveAt(2);
                    tabControl1.TabPages.RemoveAt(1);
                }
                // Under Mono the page a removal moves into the selected index stays hidden until
                // the index is set again.
                tabControl1.SelectedIndex = -1;
                tabControl1.SelectedIndex = 0;
               
                ColorButton();
                objmain.ResizeAll(this);
            }
            catch (Exception ex)
            {
               // The form stays open after the message, with whatever was loaded before the
               // failure.
               MessageBox.Show(ex.Message.ToString(),"Config");
            }
        }


        //Events------------------------

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmBackColor1_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.AllowFullOpen = true;
            colorDlg.ShowHelp = true;
        }

        private void frmBackColor2_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.AllowFullOpen = true;
            colorDlg.ShowHelp = true;
        }

        private void btnmandatoryfield_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.AllowFullOpen = true;
            colorDlg.ShowHelp = true;
        }

        private void btnHeaderColor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.ShowHelp = true;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(),"Error");
            }


        }

        private void tabPage1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Draws a vertical gradient (90 degrees) from formbackcolor1 to formbackcolor2.
                // LinearGradientBrush throws when the rectangle has zero width or height, for
                // example when the form is minimized, and the empty catch skips painting in that
                // case.
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle,
                    globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void tabPage2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle,
                    globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch
            {
            }

        }

        private void tabPage3_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle,
                    globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void tabPage4_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle,
                    globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void frmConfig_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle,
                    globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch
            {
            }
            // This call sits outside the try, so the 10-pixel outset border is drawn even when the
            // gradient fails.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

        private void btnButtonsForecolor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.AllowFullOpen = true;
            colorDlg.ShowHelp = true;

        }

        /// <summary>
        /// Saves the stock and purchase options. The code checks whether POS_config has a row, then
        /// updates it or inserts a first one. The updates that follow have no WHERE clause, so they
        /// apply to every row.
        /// </summary>
        private void btnInvSave_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from POS_config";
                cmd.Connection = globalclass.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // The reader is closed before the same connection runs the updates below.
                    dr.Dispose();
                    cmd.Dispose();

                    // Def_Store is written only when a store is selected. Otherwise the stored
                    // value is left as it was.
                    if (cbodefStore.SelectedValue == null)
                    {
                        cmd.CommandText= "Update POS_config set Vendor_Rate=@VendorRate,Apply_LastPurchase=@ApplyLastPurchase,LOC_Locked=@LocLocked, POSTPHY_CON=@PostPhyCon";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@VendorRate", chkapplyvendorcontractrate.Checked.ToString());
                        cmd.Parameters.AddWithValue("@ApplyLastPurchase", chkLastPurchaseRate.Checked.ToString());
                        cmd.Parameters.AddWithValue("@LocLocked", chkLocLocked.Checked.ToString());
                        cmd.Parameters.AddWithValue("@PostPhyCon", chkPostPhysical.Checked.ToString());
                     
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();

                    }
                    else
                    {
                        cmd.CommandText = "Update POS_config set Vendor_Rate=@VendorRate,Apply_LastPurchase=@ApplyLastPurchase,LOC_Locked=@LocLocked,POSTPHY_CON=@PostPhyCon,Def_Store=@DefStore";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@VendorRate", chkapplyvendorcontractrate.Checked.ToString());
                        cmd.Parameters.AddWithValue("@ApplyLastPurchase", chkLastPurchaseRate.Checked.ToString());
                        cmd.Parameters.AddWithValue("@LocLocked", chkLocLocked.Checked.ToString());
                        cmd.Parameters.AddWithValue("@PostPhyCon", chkPostPhysical.Checked.ToString());
                        cmd.Parameters.AddWithValue("@DefStore", cbodefStore.SelectedValue.ToString());
                    
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }


                    // The purchase tax structure is written only when the combo shows text. An
                    // empty combo keeps the stored value.
                    if (cbopurtaxstru.Text != "")
                    {
                       
                        cmd.CommandText = "Update POS_config set pur_taxstru=@PurTaxStru";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PurTaxStru", cbopurtaxstru.SelectedValue.ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    dr.Dispose();
                    cmd.Dispose();
                   
                    if (cbodefStore.SelectedValue == null)
                    {
                       
                        // The new row gets only the tax structure (and the store in the else
                        // branch). The unconditional updates further down then fill in
                        // Issue_Price, Receipt_Rate and the other columns on this row.
                        cmd.CommandText = "inSert into  POS_config (pur_taxstru) values(@PurTaxStru)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PurTaxStru", cbopurtaxstru.SelectedValue.ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                       
                        cmd.CommandText = "inSert into  POS_config (Def_Store,pur_taxstru) values(@DefStore,@PurTaxStru)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@DefStore", cbodefStore.SelectedValue.ToString());
                        cmd.Parameters.AddWithValue("@PurTaxStru", cbopurtaxstru.SelectedValue.ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }


                }

                // Parameters from the earlier statements are cleared because the Issue_Price
                // updates below use fixed literals.
                cmd.Parameters.Clear();

                // The stored codes are 'L' for last purchase, 'A' for average and 'C' for cost. If
                // no option is checked, Issue_Price is left unchanged.
                if (optlastpurchase.Checked)
                {
                    cmd.CommandText = "Update POS_config set Issue_Price='L'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();


                }
                else if (optaverageprice.Checked)
                {
                    cmd.CommandText = "Update POS_config set Issue_Price='A'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();

                }
                else if (optcost.Checked)
                {
                    cmd.CommandText = "Update POS_config set Issue_Price='C'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }



                // An empty receipt-rate combo is stored as 'C', which the load step shows as "Cost
                // Price".
                if (cboReceiptRate.Text == "")
                {
                    cmd.CommandText = "Update POS_config set Receipt_Rate='C'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();


                }
                else
                {
                    cmd.CommandText = "Update POS_config set Receipt_Rate=@ReceiptRate";
                    cmd.Parameters.Clear();
                    // Only the first character is stored. For example, "Last Purchase Price"
                    // becomes 'L'.
                    cmd.Parameters.AddWithValue("@ReceiptRate", cboReceiptRate.Text.Substring(0, 1));
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();

                }

                cmd.CommandText = "Update POS_config set Par_Stock=@ParStock,Indent_Approval=@IndentApproval";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ParStock", chkparstock.Checked.ToString());
                cmd.Parameters.AddWithValue("@IndentApproval", chkIndentApproval.Checked.ToString());
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Update POS_config set Vendor_Pay_Ref=@VendorPayRef";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@VendorPayRef", txtVendorPayRefNo.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // The form closes only after every statement has succeeded. Each statement commits
                // on its own, so after an exception the earlier updates stay applied and the form
                // stays open.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(),"Error");
            }
        }

        private void btnInvClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tabPage5_Click(object sender, EventArgs e)
        {

        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs every time the payroll tab is entered. First it loads the PF and ESI rates and
        /// reference numbers from the first POS_HRIS_SETUP row. Then it builds the head matrix:
        /// columns 0 and 1 hold description and code, and each column from index 2 on is one
        /// calculation head.
        /// </summary>
        private void tabPage5_Enter(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select * from POS_HRIS_SETUP";
            cmd.Connection = globalclass.conn;
            SqlDataReader dbr = cmd.ExecuteReader();
            if (dbr.Read())
            {
                txtpfemp.Text = dbr["PF_EMP"].ToString();
                txtpfempl.Text = dbr["PF_EMPL"].ToString();
                txtepsemp.Text = dbr["EPS_EMP"].ToString();
                txtepsempl.Text = dbr["EPS_EMPL"].ToString();
                txtdli.Text = dbr["DLI"].ToString();
                txtpflmtemp.Text = dbr["PFLMT_EMP"].ToString();
                txtpflmtempl.Text = dbr["PFLMT_EMPL"].ToString();
                txtepslmtemp.Text = dbr["EPSLMT_EMP"].ToString();
                txtepslmtempl.Text = dbr["EPSLMT_EMPL"].ToString();
                txtadmpf.Text = dbr["ADM_PF"].ToString();
                txtadmdli.Text = dbr["ADM_DLI"].ToString();
                txtesiemp.Text = dbr["ESI_EMP"].ToString();
                txtesiempl.Text = dbr["ESI_EMPL"].ToString();
                txtesilmtemp.Text = dbr["ESILMT_EMP"].ToString();
                txtesilmtempl.Text = dbr["ESILMT_EMPL"].ToString();
                txtAdvRefNo.Text = dbr["Adv_RefNo"].ToString();
                txtLoanRefNo.Text = dbr["Loan_RefNo"].ToString();


            }
            dbr.Dispose();
            cmd.Dispose();

            // Each checkbox column is named with the head code and titled with its description.
            // The save step writes the column name as CALC_CODE.
            cmd.CommandText = "select Distinct code,Description from POS_SALHEAD_MASTER where Mode='P' ";
            cmd.Connection = globalclass.conn;
            dbr = cmd.ExecuteReader();
            while (dbr.Read())
            {
                DataGridViewCheckBoxColumn dcb = new DataGridViewCheckBoxColumn();
                dcb.Name = dbr[0].ToString();
                dcb.HeaderText = dbr[1].ToString();
                grdPayrollhead.Columns.Add(dcb);
            }
            dbr.Dispose();
            cmd.Dispose();

            cmd.CommandText = "Select distinct code,Description from POS_SALHEAD_MASTER where  left(typ,1)='I' and MODE='A'";
            cmd.Connection = globalclass.conn;
            dbr = cmd.ExecuteReader();
            while (dbr.Read())
            {
                // Row 0 must exist, normally the new-row placeholder, because cloning it gives a
                // row with the grid's current cells. The clone carries no values, so description
                // and code are set here.
                var dtRow = (DataGridViewRow) grdPayrollhead.Rows[0].Clone();
                dtRow.Cells[0].Value = dbr["Description"].ToString();
                dtRow.Cells[1].Value = dbr["code"].ToString();

                grdPayrollhead.Rows.Add(dtRow);

            }
            dbr.Dispose();
            cmd.Dispose();

            // The bound Count - 1 skips the trailing new row, and j starts at 2 to skip the
            // description and code columns. Each cell runs its own query, so 10 heads with 5
            // calculation columns means 50 round trips.
            for (int i = 0; i < grdPayrollhead.Rows.Count - 1; i++)
            {
                for (int j = 2; j <= grdPayrollhead.ColumnCount - 1; j++)
                {
                    cmd.CommandText = "select * from POS_PER_CALCULATION where Head_Code=@HeadCode and CALC_CODE=@CalcCode";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@HeadCode", grdPayrollhead.Rows[i].Cells[1].FormattedValue.ToString());
                    cmd.Parameters.AddWithValue("@CalcCode", grdPayrollhead.Columns[j].Name);
                    cmd.Connection = globalclass.conn;
                    dbr = cmd.ExecuteReader();
                    while (dbr.Read())
                    {
                        // Any matching POS_PER_CALCULATION row ticks the cell.
                        grdPayrollhead.Rows[i].Cells[j].Value = true;

                    }
                    dbr.Dispose();
                    cmd.Dispose();
                }
            }

        }

        private void btnfinClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnfinok_Click(object sender, EventArgs e)
        {

        }

        private void btnpayclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds POS_PER_CALCULATION from the grid. It deletes every row, then inserts one
        /// (Head_Code, CALC_CODE) pair for each ticked cell. Each statement commits on its own, so
        /// an exception after the delete leaves only the pairs inserted so far.
        /// </summary>
        private void btnPayok_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "delete from POS_PER_CALCULATION";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                for (int j = 2; j <= grdPayrollhead.ColumnCount - 1; j++)
                {
                    // The upper bound Count - 2 excludes the trailing new row, the same rule as
                    // the load loop.
                    for (int i = 0; i <= grdPayrollhead.Rows.Count - 2; i++)
                    {
                        // Convert.ToBoolean returns false for a null cell value, so cells that
                        // were never ticked are skipped.
                        if (!Convert.ToBoolean(grdPayrollhead.Rows[i].Cells[j].Value))
                            continue;

                        SqlCommand cmd1 = new SqlCommand();
                        cmd1.CommandText = "insert into POS_PER_CALCULATION(Head_Code,CALC_CODE) values(@HeadCode,@CalcCode)";
                        cmd1.Parameters.AddWithValue("@HeadCode", grdPayrollhead.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd1.Parameters.AddWithValue("@CalcCode", grdPayrollhead.Columns[j].Name);
                        cmd1.Connection = globalclass.conn;
                        cmd1.ExecuteNonQuery();
                    }

                }

                
                // These updates have no WHERE clause and only touch an existing row. If
                // POS_HRIS_SETUP is empty, the reference numbers are not saved until a PF or ESI
                // save inserts the row.
                cmd.CommandText = "Update POS_HRIS_SETUP set Adv_RefNo=@AdvRefNo";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AdvRefNo", txtAdvRefNo.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Update POS_HRIS_SETUP set Loan_RefNo=@LoanRefNo";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@LoanRefNo", txtLoanRefNo.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                
                Close();
            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.Message.ToString(),"Error");
            }

        }

        private void btnemailsetup_Click(object sender, EventArgs e)
        {
            frmEmailSetting frmEmailSetting = new frmEmailSetting();
            frmEmailSetting.ShowDialog();
        }

        private void btnTextBackcolor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.AllowFullOpen = true;
            colorDlg.ShowHelp = true;
        }

        private void btnTextForecolor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.AllowFullOpen = true;
            colorDlg.ShowHelp = true;
        }

        private void cmdPrinterSetup_Click(object sender, EventArgs e)
        {
            frmPrinterSetup frmPrinterSetup = new frmPrinterSetup();
            frmPrinterSetup.ShowDialog();
        }

        private void btnlableforecolor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.AllowFullOpen = true;
            colorDlg.ShowHelp = true;
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void frmConfig_Activated(object sender, EventArgs e)
        {

        }

        private void btncloseSales_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chkactivateloyality_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnLoyalitySetup_Click(object sender, EventArgs e)
        {
            frmLoyalitySetup frmLoyalitySetup = new frmLoyalitySetup();
            frmLoyalitySetup.ShowDialog();
        }

        private void btnSalesOk_Click(object sender, EventArgs e)
        {

            {
                SqlCommand cmd = new SqlCommand();

            }
        }

        private void btnwhatsapp_Click(object sender, EventArgs e)
        {
            // The flag is reset before the prompt so that an earlier success cannot open the OTP
            // screen. Only frminput setting it back to true lets the OTP setup open.
            globalclass.IsPasswordok = false;
            frminput frminput = new frminput();
            frminput.ShowDialog();



            if (globalclass.IsPasswordok == true)
            {
                frmOtpAuthentication frmOtpAuthentication  = new frmOtpAuthentication();
                frmOtpAuthentication.ShowDialog();
            }
        }

        private void btnsmsetup_Click(object sender, EventArgs e)
        {
           // reportflag is set to "S" before the SMS settings dialog opens, and it stays set after
           // the dialog closes.
           objmain.reportflag = "S";
           frmSMSSetting frmSMSSetting = new frmSMSSetting();
           frmSMSSetting.ShowDialog();
        }


        /// <summary>
        /// Saves the PF rates and limits. It updates the existing POS_HRIS_SETUP row, or inserts
        /// one if the table is empty. The text is stored exactly as typed.
        /// </summary>
        private void btnpfok_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select * from POS_HRIS_SETUP";
            cmd.Connection = globalclass.conn;
            SqlDataReader dbr = cmd.ExecuteReader();
            if (dbr.Read())
            {
                // The reader must be closed before the update or insert runs on the same
                // connection.
                dbr.Dispose();
                cmd.Dispose();
                cmd.CommandText = "Update POS_HRIS_SETUP set PF_EMP=@PfEmp,PF_EMPL=@PfEmpl,EPS_EMP=@EpsEmp,EPS_EMPL=@EpsEmpl,DLI=@Dli,PFLMT_EMP=@PfLmtEmp,PFLMT_EMPL=@PfLmtEmpl,EPSLMT_EMP=@EpsLmtEmp,EPSLMT_EMPL=@EpsLmtEmpl,ADM_PF=@AdmPf,ADM_DLI=@AdmDli";
                cmd.Connection = globalclass.conn;
            }
            else
            {
                dbr.Dispose();
                cmd.Dispose();
                // A row inserted here leaves the ESI and reference-number columns empty until
                // those saves run.
                cmd.CommandText = "insert into POS_HRIS_SETUP (PF_EMP,PF_EMPL,EPS_EMP,EPS_EMPL,DLI,PFLMT_EMP,PFLMT_EMPL,EPSLMT_EMP,EPSLMT_EMPL,ADM_PF,ADM_DLI) values(@PfEmp,@PfEmpl,@EpsEmp,@EpsEmpl,@Dli,@PfLmtEmp,@PfLmtEmpl,@EpsLmtEmp,@EpsLmtEmpl,@AdmPf,@AdmDli)";
                cmd.Connection = globalclass.conn;
            }
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@PfEmp", txtpfemp.Text);
            cmd.Parameters.AddWithValue("@PfEmpl", txtpfempl.Text);
            cmd.Parameters.AddWithValue("@EpsEmp", txtepsemp.Text);
            cmd.Parameters.AddWithValue("@EpsEmpl", txtepsempl.Text);
            cmd.Parameters.AddWithValue("@Dli", txtdli.Text);
            cmd.Parameters.AddWithValue("@PfLmtEmp", txtpflmtemp.Text);
            cmd.Parameters.AddWithValue("@PfLmtEmpl", txtpflmtempl.Text);
            cmd.Parameters.AddWithValue("@EpsLmtEmp", txtepslmtemp.Text);
            cmd.Parameters.AddWithValue("@EpsLmtEmpl", txtepslmtempl.Text);
            cmd.Parameters.AddWithValue("@AdmPf", txtadmpf.Text);
            cmd.Parameters.AddWithValue("@AdmDli", txtadmdli.Text);
            cmd.ExecuteNonQuery();

            MessageBox.Show("Data Saved Successfully","Data Save");

        }

        /// <summary>
        /// Saves the ESI rates and limits with the same update-or-insert rule as the PF save. A row
        /// inserted here leaves the PF columns empty.
        /// </summary>
        private void btnesiok_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select * from POS_HRIS_SETUP";
            cmd.Connection = globalclass.conn;
            SqlDataReader dbr = cmd.ExecuteReader();
            if (dbr.Read())
            {
                dbr.Dispose();
                cmd.Dispose();
                cmd.CommandText = "Update POS_HRIS_SETUP set ESI_EMP=@EsiEmp,ESI_EMPL=@EsiEmpl,ESILMT_EMP=@EsiLmtEmp,ESILMT_EMPL=@EsiLmtEmpl";
                cmd.Connection = globalclass.conn;
            }
            else
            {
                dbr.Dispose();
                cmd.Dispose();
                cmd.CommandText = "insert into POS_HRIS_SETUP (ESI_EMP,ESI_EMPL,ESILMT_EMP,ESILMT_EMPL) values(@EsiEmp,@EsiEmpl,@EsiLmtEmp,@EsiLmtEmpl)";
                cmd.Connection = globalclass.conn;
            }
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@EsiEmp", txtesiemp.Text);
            cmd.Parameters.AddWithValue("@EsiEmpl", txtesiempl.Text);
            cmd.Parameters.AddWithValue("@EsiLmtEmp", txtesilmtemp.Text);
            cmd.Parameters.AddWithValue("@EsiLmtEmpl", txtesilmtempl.Text);
            cmd.ExecuteNonQuery();
            MessageBox.Show("Data Saved Successfully","Data Save");
        }

        private void lblMac_Click(object sender, EventArgs e)
        {

        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void btnclosetime_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnoktime_Click(object sender, EventArgs e)
        {

        }

        private void optItemCodeAuto_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void optItemCodeManual_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void optGuestCodeManual_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void optGuestCodeAuto_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void btngrdbackcolor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.ShowHelp = true;
        }

        private void btngrdbackcolor1_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.ShowHelp = true;
        }

        private void chkActivateSubItem_Click(object sender, EventArgs e)
        {
           
        }

        private void btnsubItemDimension_Click(object sender, EventArgs e)
        {
           
        }

        private void btnokdimension_Click(object sender, EventArgs e)
        {
           
        }

        private void cbodimension_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void btnDimensionClose_Click(object sender, EventArgs e)
        {
           
        }

        private void tabPage5_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // This tab takes its gradient colors from objmain.bakcolor and forcolor, not from
                // the globalclass form colors used by the other pages. An empty client area is
                // skipped the same way.
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle,
                    objmain.bakcolor, objmain.forcolor, 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void tabPage6_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (var brush = new LinearGradientBrush(ClientRectangle, objmain.bakcolor, objmain.forcolor, 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch
            {
            }
        }
    }
}
