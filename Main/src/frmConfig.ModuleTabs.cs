using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
namespace Main
{
    public partial class frmConfig : Form
    {
        #region TAB OPTIONS
        #region HOSPITALITY
        private void tabPage8_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush spans the form's client rectangle, and a 90-degree angle runs the
                // gradient from top to bottom. LinearGradientBrush throws on a zero-width or
                // zero-height rectangle; the empty catch lets that paint pass draw nothing instead
                // of failing.
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch
            {
            }
           
        }
        private void tabPage9_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }
        private void grdPayrollhead_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have index -1 and keep the grid's default painting; only data cells get
            // the gradient.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                using (Brush gridcolor = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, objmain.grdbackcolor, objmain.grdforecolor, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal))
                    e.Graphics.FillRectangle(gridcolor, e.CellBounds);
                // Background and selection background are not repainted, so the gradient also
                // shows under selected cells. Setting Handled stops the grid from drawing its own
                // background over it.
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
        }
       
        private void btnbackcolor1_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            colorDialog1.ShowHelp = true;
            DialogResult dr = colorDialog1.ShowDialog();
            // Cancel leaves the button colour unchanged. The chosen colour is kept only on the
            // button's BackColor.
            if (dr == DialogResult.OK)
                btnbackcolor1.BackColor = colorDialog1.Color;
        }
        private void btnbackcolor2_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            colorDialog1.ShowHelp = true;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr == DialogResult.OK)
                btnbackcolor2.BackColor = colorDialog1.Color;
        }
       
        private void btnHospitalClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnHospitalok_Click(object sender, EventArgs e)
        {
            
        }
           
        #endregion
        #region SCHOOL
        private void tabPage10_Enter(object sender, EventArgs e)
        {
           

        }
        #endregion
        #region POS
        private void tabPage4_Enter(object sender, EventArgs e)
        {
            try
            {
                DataTable dtstr = new DataTable();
                SqlDataAdapter Dastr = new SqlDataAdapter("Select S_CODE,S_NAME  from POS_STORE_MST where status='A'", globalclass.conn);
                // The combo is bound to the empty table first. Fill then adds the rows, which
                // reach the combo through the table's change notifications.
                cbodefStore.DataSource = dtstr;
                Dastr.Fill(dtstr);
                cbodefStore.DisplayMember = "S_NAME";
                cbodefStore.ValueMember = "S_CODE";

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from POS_config";
                cmd.Connection = globalclass.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // DBNull.ToString() returns an empty string, so this skips a null logo before
                    // the cast to Byte[], which would throw on DBNull.
                    if (dr["Report_Logo"].ToString() != "")
                    {
                        Byte[] imageupload = (Byte[])(dr["Report_Logo"]);
                        System.IO.MemoryStream stream = new System.IO.MemoryStream();
                        stream.Write(imageupload, 0, imageupload.Length);
                        // GDI+ keeps reading from the stream for as long as the Bitmap lives, so
                        // the MemoryStream is left open here. Disposing it while the image is
                        // shown can make later drawing fail.
                        Bitmap rem = new Bitmap(stream);
                        pictReportlogo.Image = rem;
                    }
                    // Only the codes L, A and C select an option. Any other value, including null,
                    // leaves the radio buttons as they are.
                    if (dr["Issue_Price"].ToString() == "L")
                        optlastpurchase.Checked = true;
                    else if (dr["Issue_Price"].ToString() == "A")
                        optaverageprice.Checked = true;
                    else if (dr["Issue_Price"].ToString() == "C")
                        optcost.Checked = true;
                    if (dr["Par_Stock"].ToString() != "")
                        chkparstock.Checked = Convert.ToBoolean(dr["Par_Stock"]);
                    txtVendorPayRefNo.Text = dr["Vendor_Pay_Ref"].ToString();
                    if (dr["Vendor_Rate"].ToString() != "")
                        chkapplyvendorcontractrate.Checked = Convert.ToBoolean(dr["Vendor_Rate"]);
                    // H, L and B map to High, Low and Both. Any other value leaves the combo text
                    // unchanged.
                    if (dr["Round_By"].ToString() == "H")
                        cboRoundBy.Text = "High";
                    else if (dr["Round_By"].ToString() == "L")
                        cboRoundBy.Text = "Low";
                    else if (dr["Round_By"].ToString() == "B")
                        cboRoundBy.Text = "Both";
                    if (dr["Def_Store"].ToString() != "")
                    {
                        // Column lookup by name falls back to a case-insensitive match, so
                        // "def_Store" reads the same column as "Def_Store".
                        cbodefStore.SelectedValue = dr["def_Store"].ToString();
                        cbodefStore.Text = cbodefStore.GetItemText(cbodefStore.SelectedItem);
                    }
                    if (dr["pur_taxstru"].ToString() != "")
                    {
                        cbopurtaxstru.SelectedValue = dr["pur_taxstru"].ToString();
                        cbopurtaxstru.Text = cbopurtaxstru.GetItemText(cbopurtaxstru.SelectedItem);
                    }
                    if (dr["LOC_LOCKED"].ToString() != "")
                        chkLocLocked.Checked = Convert.ToBoolean(dr["LOC_Locked"]);
                    if (dr["Apply_LastPurchase"].ToString() != "")
                        chkLastPurchaseRate.Checked = Convert.ToBoolean(dr["Apply_LastPurchase"]);
                    if (dr["POSTPHY_CON"].ToString() != "")
                        chkPostPhysical.Checked = Convert.ToBoolean(dr["POSTPHY_CON"]);
                    // Anything other than "C", including a null column, shows "Last Purchase
                    // Price".
                    if(dr["Receipt_Rate"].ToString() =="C")
                    {
                        cboReceiptRate.Text = "Cost Price";
                    }
                    else
                    {
                        cboReceiptRate.Text = "Last Purchase Price";
                    }
                    if (dr["Report_Date"].ToString() != "")
                        if (dr["Def_Store"].ToString() != "")
                        {
                            cbodefStore.SelectedValue = dr["Def_Store"].ToString();
                            cbodefStore.Text = cbodefStore.GetItemText(cbodefStore.SelectedItem);
                        }




                }
                // globalclass.conn is shared by every query on this form. SqlClient allows only
                // one open reader per connection unless MARS is enabled, so this reader is closed
                // before another command runs on it.
                dr.Dispose();
                cmd.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        #endregion
        #region INV
        private void tabPage7_Enter(object sender, EventArgs e)
        {
           
        }
        #endregion
        #region OTHERS
        private void tabPage6_Enter(object sender, EventArgs e)
        {
           
        }
        #endregion
        #endregion
      
        private void btncloseschool_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void bindSessionID()
        {
           
        }

        private void tabPage11_Enter(object sender, EventArgs e)
        {
           
        }

       
        private void btnokschool_Click(object sender, EventArgs e)
        {
            
        }

        private void btnImportItemMaster_Click(object sender, EventArgs e)
        {
            frmExcelItemImport excelImport = new frmExcelItemImport();
            excelImport.ShowDialog();
        }

        private void frmConfig_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character. The form receives KeyPress from its child controls only
            // when KeyPreview is on.
            if (e.KeyChar == 27)
            {
                DialogResult res = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                    this.Close();
            }
        }

        private void btnRepost_Click(object sender, EventArgs e)
        {
            frmInvItemRepost repst = new frmInvItemRepost();
            repst.ShowDialog();

        }

        private void btnimportmanufacture_Click(object sender, EventArgs e)
        {
            frmExcelItemImport excelImport = new frmExcelItemImport();
            // openoption is set before ShowDialog so the value is in place when the import screen
            // loads.
            excelImport.openoption = "MNF";
            excelImport.ShowDialog();
        }

        private void tabPage7_Click(object sender, EventArgs e)
        {

        }

        private void chkstewardMandatory_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkCoverMandatory_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chktableStartup_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void chkActivateSubItem_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkupdateBill_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        private void chkBillSettlement_CheckedChanged(object sender, EventArgs e)
        {
            

        }

        private void label31_Click(object sender, EventArgs e)
        {

        }

        private void label32_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void chkitemwisediscount_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void chkBillPrintingOptional_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void label28_Click(object sender, EventArgs e)
        {

        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

        private void label30_Click(object sender, EventArgs e)
        {

        }

        private void label48_Click(object sender, EventArgs e)
        {

        }

        private void label54_Click(object sender, EventArgs e)
        {

        }

        private void label53_Click(object sender, EventArgs e)
        {

        }

        private void tabPage7_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void tabPage10_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);

                }
            }
            catch
            {
            }
        }

        private void tabPage11_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void pictReportlogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            DialogResult res;
            res = open.ShowDialog();
            if (res == DialogResult.OK)
            {
                string FilePath = open.FileName;
                // Image.FromFile keeps the chosen file locked until the Image is disposed, so the
                // file cannot be moved or overwritten while it is shown here.
                pictReportlogo.Image = System.Drawing.Image.FromFile(FilePath);
            }
        }

        private void btnbqnclose_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void btnbnqok_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                // This check runs before anything is written, so a missing pax structure saves
                // nothing.
                if (cbotaxstructurePax.Text == "")
                {
                    MessageBox.Show("Select Pax Tax Structure", "Tax Structure");
                    return;
                }
                // There is no WHERE clause, so every row of POS_BNQ_Config receives these values.
                // The table is used as a single settings row.
                cmd.CommandText = "update POS_BNQ_Config set Pax_TaxStru=@PaxTaxStru,FP_NO=@FpNo,RES_NO=@ResNo,BILL_NO=@BillNo,REC_NO=@RecNo,Enq_Format=@EnqFormat,Res_Format=@ResFormat,Bill_Format=@BillFormat,Rec_Format=@RecFormat";
                cmd.Parameters.AddWithValue("@PaxTaxStru", cbotaxstructurePax.SelectedValue.ToString());
                cmd.Parameters.AddWithValue("@FpNo", txtfpno.Text);
                cmd.Parameters.AddWithValue("@ResNo", txtresno.Text);
                cmd.Parameters.AddWithValue("@BillNo", txtBillNo.Text);
                cmd.Parameters.AddWithValue("@RecNo", txtBnqrec.Text);
                cmd.Parameters.AddWithValue("@EnqFormat", cbofpFormat.Text);
                cmd.Parameters.AddWithValue("@ResFormat", cboBookingFormat.Text);
                cmd.Parameters.AddWithValue("@BillFormat", cbobnqBillFormat.Text);
                cmd.Parameters.AddWithValue("@RecFormat", cboBnqRecFormat.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");

            }

        }

        private void tabPage12_Enter(object sender, EventArgs e)
        {
           
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select * from POS_BNQ_Config";
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                txtfpno.Text = dr["FP_NO"].ToString();
                txtresno.Text = dr["Res_No"].ToString();
                txtBillNo.Text = dr["Bill_No"].ToString();
                txtBnqrec.Text = dr["Rec_No"].ToString();
                if (dr["Enq_Format"].ToString() != "")
                    cbofpFormat.Text=dr["Enq_Format"].ToString();
                if (dr["Res_Format"].ToString() != "")
                    cboBookingFormat.Text = dr["Res_Format"].ToString();
                if (dr["Bill_Format"].ToString() != "")
                    cbobnqBillFormat.Text = dr["Bill_Format"].ToString();
                if (dr["Rec_Format"].ToString() != "")
                    cboBnqRecFormat.Text = dr["Rec_Format"].ToString();
                if (dr["Pax_Taxstru"].ToString() != "")
                {
                    cbotaxstructurePax.SelectedValue = dr["Pax_Taxstru"].ToString();
                    cbotaxstructurePax.Text = cbotaxstructurePax.GetItemText(cbotaxstructurePax.SelectedItem);
                }
            }
            // Closing the reader frees the shared connection for the next query that uses it.
            dr.Dispose();
            cmd.Dispose();
        }

        private void optgidauto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optcompidauto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optgidmanual_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optcompidmanual_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tabPage12_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void btntallylinksetup_Click(object sender, EventArgs e)
        {
            try
            {
                frmTallyLink csettings = new frmTallyLink();
                // The link screen opens as a modeless MDI child of this form's parent, so this
                // form stays usable while it is open.
                csettings.MdiParent = this.MdiParent;
                csettings.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnPosConfig_Click(object sender, EventArgs e)
        {
            frmPosConfiguration posConfiguration = new frmPosConfiguration();
            posConfiguration.ShowDialog();
        }

        private void btnclosefo_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void tabPage13_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void btnfook_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                // Blank print formats are saved as "1". The default is also written into the
                // combo, so the screen matches what is stored.
                if(cbobillformat.Text =="")
                    cbobillformat.Text = "1";
                if (cbocheckinprint.Text == "")
                    cbocheckinprint.Text = "1";
                if (cboReceiptFormat.Text == "")
                    cboReceiptFormat.Text = "1";
                if (cboTransactionFormat.Text == "")
                    cboTransactionFormat.Text = "1";
                string strfolio = "";
                // With no folio chosen, "0" is stored. On the next load, SelectedValue is set to
                // 0, which selects an item only if one has a matching ID.
                if (cboFolio.Text == "")
                    strfolio = "0";
                else
                    strfolio = cboFolio.SelectedValue.ToString();
                // Check boxes are stored as the strings "True" and "False". The load code reads
                // them back with Convert.ToBoolean, which accepts those words in any case,
                // ignoring surrounding spaces. There is no WHERE clause, so every row of FO_config
                // gets these values.
                cmd.CommandText = "update FO_config set GInv_Flag=@GInvFlag,GInv_No=@GInvNo,Auto_Date=@AutoDate,D_Time=@DTime, Def_Folio=@DefFolio,Early_Arrival=@EarlyArrival,Bill_Split=@BillSplit,Arr_Time=@ArrTime" +
                    ",Lock_ArrDep=@LockArrDep,Settlement_Mandatory=@SettlementMandatory,Lodging_Departure=@LodgingDeparture,Ref_By=@RefBy,House_Keeping=@HouseKeeping" +
                    ",CForm_RefNo=@CFormRefNo,Res_No=@ResNo,App_Date=@AppDate,Bill_No=@BillNo,Reg_No=@RegNo,Rec_No=@RecNo,Pay_No=@PayNo,Bill_Format=@BillFormat" +
                    ",CheckinPrint_Format=@CheckinPrintFormat,Receipt_Format=@ReceiptFormat,Transaction_Format=@TransactionFormat";
                cmd.Parameters.AddWithValue("@GInvFlag", chkGstInvFlag.Checked.ToString());
                cmd.Parameters.AddWithValue("@GInvNo", txtGstInvoiceNo.Text);
                cmd.Parameters.AddWithValue("@AutoDate", chkAutoDateChange.Checked.ToString());
                // Only the time is stored, in twenty-four-hour form, so 2:30 pm becomes "14:30".
                // The load side turns it back into a DateTime on the current date.
                cmd.Parameters.AddWithValue("@DTime", dtptime.Value.ToString("HH:mm"));
                cmd.Parameters.AddWithValue("@DefFolio", strfolio);
                cmd.Parameters.AddWithValue("@EarlyArrival", chkEarlyArrival.Checked.ToString());
                cmd.Parameters.AddWithValue("@BillSplit", chkfoodbillsplit.Checked.ToString());
                // In a custom format, "/" and ":" are replaced by the current culture's date and
                // time separators, so the stored text follows the machine's regional settings. The
                // load side parses it back with Convert.ToDateTime, which uses the same culture.
                cmd.Parameters.AddWithValue("@ArrTime", dtparrtime.Value.ToString("yyyy/MM/dd HH:mm"));
                cmd.Parameters.AddWithValue("@LockArrDep", chklockarrdepdatetime.Checked.ToString());
                cmd.Parameters.AddWithValue("@SettlementMandatory", chkfobillsettlement.Checked.ToString());
                cmd.Parameters.AddWithValue("@LodgingDeparture", chklodgingafterdeparture.Checked.ToString());
                cmd.Parameters.AddWithValue("@RefBy", cborefby.Text);
                cmd.Parameters.AddWithValue("@HouseKeeping", chkhousekeeping.Checked.ToString());
                cmd.Parameters.AddWithValue("@CFormRefNo", txtcformrefno.Text);
                cmd.Parameters.AddWithValue("@ResNo", txtReservationNo.Text);
                // Date only, with the same culture-dependent separator rule as the arrival time.
                cmd.Parameters.AddWithValue("@AppDate", dtpfodate.Value.ToString("yyyy/MM/dd"));
                cmd.Parameters.AddWithValue("@BillNo", txtFoBillNo.Text);
                cmd.Parameters.AddWithValue("@RegNo", txtforegno.Text);
                cmd.Parameters.AddWithValue("@RecNo", txtforecrefno.Text);
                cmd.Parameters.AddWithValue("@PayNo", txtfopayrefno.Text);
                cmd.Parameters.AddWithValue("@BillFormat", cbobillformat.Text);
                cmd.Parameters.AddWithValue("@CheckinPrintFormat", cbocheckinprint.Text);
                cmd.Parameters.AddWithValue("@ReceiptFormat", cboReceiptFormat.Text);
                cmd.Parameters.AddWithValue("@TransactionFormat", cboTransactionFormat.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                // Every statement below runs on the same SqlCommand, and parameters added earlier
                // stay attached. Each parameter name used anywhere in this method must therefore
                // be unique, or the server rejects the statement for declaring a variable twice.
                if (cbofonationality.Text != "")
                {
                    cmd.CommandText = "update FO_config set Nationality=@Nationality";
                    cmd.Parameters.AddWithValue("@Nationality", cbofonationality.SelectedValue.ToString());
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // An empty selection clears the column rather than keeping the old value.
                    cmd.CommandText = "update FO_config set Nationality=''";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                if(cbofocountry.Text!="")
                {
                    cmd.CommandText = "update FO_config set Country=@Country";
                    cmd.Parameters.AddWithValue("@Country", cbofocountry.SelectedValue.ToString());
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "update FO_config set Country=''";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                if (cbofostate.Text != "")
                {
                    cmd.CommandText = "update FO_config set State=@State";
                    cmd.Parameters.AddWithValue("@State", cbofostate.SelectedValue.ToString());
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "update FO_config set State=''";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                // This writes POS_Config.Report_Logo, the same column the POS tab loads into
                // pictReportlogo, so both screens show one logo. With no picture loaded, the
                // stored logo is left as it is.
                if (picpropertylogo.Image != null)
                {
                    cmd.CommandText = "Update POS_Config set Report_Logo=@Image";
                    cmd.Parameters.Add("@Image", SqlDbType.Image);
                    cmd.Parameters["@Image"].Value = ImageToBase64(picpropertylogo.Image, System.Drawing.Imaging.ImageFormat.Jpeg);
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                // There is no else branch: a blank template keeps the value already stored.
                // Nationality, country and state are instead cleared to ''.
                if (cbotaxtemplate.Text != "")
                {
                    cmd.CommandText = "update FO_config set Tax_Template=@TaxTemplate";
                    cmd.Parameters.AddWithValue("@TaxTemplate", Convert.ToString(cbotaxtemplate.SelectedValue));
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                cmd.CommandText = "update FO_config set POS_Link=@PosLink,Address_Mandatory=@AddressMandatory,City_Mandatory=@CityMandatory,State_Mandatory=@StateMandatory,Country_Mandatory=@CountryMandatory,Nationality_Mandatory=@NationalityMandatory,Sex_Mandatory=@SexMandatory,Phone_Mandatory=@PhoneMandatory,Email_Mandatory=@EmailMandatory,Dob_Mandatory=@DobMandatory,Dom_Mandatory=@DomMandatory,ID_Mandatory=@IdMandatory,VisitP_Mandatory=@VisitPMandatory, Apply_Lodging=@ApplyLodging,Default_Title=@DefaultTitle,Dep_Time=@DepTime,Default_MealPlan=@DefaultMealPlan";
                cmd.Parameters.AddWithValue("@PosLink", chkactivateposlink.Checked.ToString());
                cmd.Parameters.AddWithValue("@AddressMandatory", chkaddressmandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@CityMandatory", chkcitymandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@StateMandatory", chkstatemandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@CountryMandatory", chkcountrymandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@NationalityMandatory", chknationalitymandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@SexMandatory", chksexmandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@PhoneMandatory", chkphonemandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@EmailMandatory", chkemailmandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@DobMandatory", chkdobmandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@DomMandatory", chkdommandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@IdMandatory", chkidmandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@VisitPMandatory", chkvisitpurposemandatory.Checked.ToString());
                cmd.Parameters.AddWithValue("@ApplyLodging", chkapplylodging.Checked.ToString());
                cmd.Parameters.AddWithValue("@DefaultTitle", cbodefaulttitle.Text);
                // Unlike D_Time, this keeps seconds, e.g. "11:00:00".
                cmd.Parameters.AddWithValue("@DepTime", dtpdeptime.Value.ToString("HH:mm:ss"));
                cmd.Parameters.AddWithValue("@DefaultMealPlan", cbodefaultmealplan.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                // The updates run one after another with no transaction around them. An exception
                // part-way therefore keeps the updates that already ran, and this message and the
                // close are skipped.
                MessageBox.Show("Data Saved", "Done");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }

        }

        private void bindtitle()
        {
            DataSet Ds = new DataSet();
            Ds = globalclass.GetDataset("Select ID,Description from POS_Online_Mst where FLAG='TL'", "Tbl");
            cbodefaulttitle.DisplayMember = "Description";
            cbodefaulttitle.ValueMember = "ID";
            // DisplayMember and ValueMember are set before DataSource, so the list binds once with
            // the right columns.
            cbodefaulttitle.DataSource = Ds.Tables[0];
        }

        private void bindfolio()
        {
            DataSet Ds = globalclass.GetDataset("Select ID,Name from FO_Folio_Master", "tbl");
            cboFolio.DisplayMember = "Name";
            cboFolio.ValueMember = "ID";
            cboFolio.DataSource = Ds.Tables[0];
            // Starting with no selection means an untouched combo saves as "0" in btnfook_Click.
            cboFolio.SelectedIndex = -1;
        }

        // Mono raises Enter again each time the focus moves inside the page; the values are read
        // once, as when the page is first entered on Windows, so a choice is not put back before OK.
        bool foLoaded;
        private void tabPage13_Enter(object sender, EventArgs e)
        {
            if (foLoaded) return;
            foLoaded = true;
            try
            {
                // The lists are bound first so the SelectedValue assignments below can find their
                // items.
                bindtitle();
                bindfolio();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from FO_Config";
                cmd.Connection = globalclass.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    txtFoBillNo.Text = dr["Bill_No"].ToString();
                    txtforegno.Text = dr["Reg_No"].ToString();
                    txtforecrefno.Text = dr["Rec_No"].ToString();
                    txtfopayrefno.Text = dr["Pay_No"].ToString();
                    txtcformrefno.Text=dr["CForm_RefNo"].ToString();
                    // DBNull.ToString() is empty, so this test skips null columns. Any other text
                    // that is not "True" or "False" makes Convert.ToBoolean throw. The catch below
                    // then shows the message, and the remaining fields of the tab stay unloaded.
                    if (dr["GInv_Flag"].ToString() != "")
                        chkGstInvFlag.Checked = Convert.ToBoolean(dr["GInv_Flag"]);
                    txtGstInvoiceNo.Text = dr["GInv_No"].ToString();
                    if (dr["Auto_Date"].ToString() != "")
                        chkAutoDateChange.Checked=Convert.ToBoolean(dr["Auto_Date"]);
                    if(dr["D_Time"].ToString()!="")
                        dtptime.Value = Convert.ToDateTime(dr["D_Time"]);
                    if (dr["House_Keeping"].ToString() != "")
                        chkhousekeeping.Checked = Convert.ToBoolean(dr["House_Keeping"]);
                    if (dr["Def_Folio"].ToString() != "")
                    {
                        cboFolio.SelectedValue = Convert.ToInt32(dr["Def_Folio"]);
                        cboFolio.Text = cboFolio.SelectedItem == null ? "" : cboFolio.GetItemText(cboFolio.SelectedItem);
                    }
                    if (dr["Tax_Template"].ToString() != "")
                    {
                        // SelectedValue matches items with Equals, so the boxed Int32 finds an
                        // item only when the combo's value member holds Int32 values. A string
                        // value would select nothing.
                        cbotaxtemplate.SelectedValue = Convert.ToInt32(dr["Tax_Template"]);
                        cbotaxtemplate.Text = cbotaxtemplate.SelectedItem == null ? "" : cbotaxtemplate.GetItemText(cbotaxtemplate.SelectedItem);
                    }
                    if (dr["Lodging_Departure"].ToString() != "")
                        chklodgingafterdeparture.Checked = Convert.ToBoolean(dr["Lodging_Departure"].ToString());
                    if (dr["Settlement_Mandatory"].ToString() != "")
                        chkfobillsettlement.Checked = Convert.ToBoolean(dr["Settlement_Mandatory"]);
                    if (dr["Lock_ArrDep"].ToString() != "")
                        chklockarrdepdatetime.Checked = Convert.ToBoolean(dr["Lock_ArrDep"]);
                    txtReservationNo.Text=dr["Res_No"].ToString();
                    cbobillformat.Text =  dr["Bill_Format"].ToString();
                    cboReceiptFormat.Text =dr["Receipt_Format"].ToString();
                    cboTransactionFormat.Text = dr["Transaction_Format"].ToString();
                    cbocheckinprint.Text = dr["CheckinPrint_Format"].ToString();
                    // The saved value is the combo text (see btnfook_Click), so it is restored as
                    // text rather than through SelectedValue.
                    cbodefaulttitle.Text= dr["Default_Title"].ToString();
                    if (dr["Dep_Time"].ToString() != "")
                        dtpdeptime.Value = Convert.ToDateTime(dr["Dep_Time"]);
                    if (dr["Arr_Time"].ToString() != "")
                        dtparrtime.Value = Convert.ToDateTime(dr["Arr_Time"]);
                    if (dr["Early_Arrival"].ToString() != "")
                        chkEarlyArrival.Checked = Convert.ToBoolean(dr["Early_Arrival"]);
                    if (dr["Bill_Split"].ToString() != "")
                        chkfoodbillsplit.Checked = Convert.ToBoolean(dr["Bill_Split"]);
                    cbodefaultmealplan.Text = dr["Default_MealPlan"].ToString();
                    cborefby.Text = dr["ref_By"].ToString();
                    if (dr["Apply_Lodging"].ToString() != "")
                    {
                        chkapplylodging.Checked = Convert.ToBoolean(dr["Apply_Lodging"]);
                    }
                    if (dr["Nationality"].ToString() != "")
                    {
                        cbofonationality.SelectedValue = Convert.ToInt32(dr["Nationality"]);
                        cbofonationality.Text = cbofonationality.SelectedItem == null ? "" : cbofonationality.GetItemText(cbofonationality.SelectedItem);
                    }
                    if (dr["Country"].ToString() != "")
                    {
                        cbofocountry.SelectedValue = Convert.ToInt32(dr["Country"]);
                        cbofocountry.Text = cbofocountry.SelectedItem == null ? "" : cbofocountry.GetItemText(cbofocountry.SelectedItem);
                    }
                    if (dr["State"].ToString() != "")
                    {
                        cbofostate.SelectedValue = Convert.ToInt32(dr["state"]);
                        cbofostate.Text = cbofostate.SelectedItem == null ? "" : cbofostate.GetItemText(cbofostate.SelectedItem);
                    }
                    if(dr["App_Date"].ToString() !="")
                    {
                        dtpfodate.Value = Convert.ToDateTime(dr["App_Date"]);
                    }
                    if(dr["Pos_Link"].ToString() !="")
                       chkactivateposlink.Checked = Convert.ToBoolean(dr["Pos_Link"]);
                    if (dr["Address_Mandatory"].ToString() != "")
                        chkaddressmandatory.Checked = Convert.ToBoolean(dr["Address_Mandatory"]);
                    if (dr["City_Mandatory"].ToString() != "")
                        chkcitymandatory.Checked = Convert.ToBoolean(dr["City_Mandatory"]);
                    if (dr["State_Mandatory"].ToString() != "")
                        chkstatemandatory.Checked = Convert.ToBoolean(dr["State_Mandatory"]);
                    if (dr["Country_Mandatory"].ToString() != "")
                        chkcountrymandatory.Checked = Convert.ToBoolean(dr["Country_Mandatory"]);
                    if (dr["Nationality_Mandatory"].ToString() != "")
                        chknationalitymandatory.Checked = Convert.ToBoolean(dr["Nationality_Mandatory"]);
                    if (dr["Sex_Mandatory"].ToString() != "")
                        chksexmandatory.Checked = Convert.ToBoolean(dr["Sex_Mandatory"]);
                    if (dr["Phone_Mandatory"].ToString() != "")
                        chkphonemandatory.Checked = Convert.ToBoolean(dr["Phone_Mandatory"]);
                    if (dr["Email_Mandatory"].ToString() != "")
                        chkemailmandatory.Checked = Convert.ToBoolean(dr["Email_Mandatory"]);
                    if (dr["ID_Mandatory"].ToString() != "")
                        chkidmandatory.Checked = Convert.ToBoolean(dr["ID_Mandatory"]);
                    if (dr["VisitP_Mandatory"].ToString() != "")
                        chkvisitpurposemandatory.Checked = Convert.ToBoolean(dr["VisitP_Mandatory"]);
                    if (dr["DOB_Mandatory"].ToString() != "")
                        chkdobmandatory.Checked = Convert.ToBoolean(dr["DOB_Mandatory"]);
                    if (dr["DOM_Mandatory"].ToString() != "")
                        chkdommandatory.Checked = Convert.ToBoolean(dr["DOM_Mandatory"]);
                }
                // The first reader has to be closed before the logo query executes on the same
                // connection.
                dr.Dispose();
                cmd.Dispose();
                cmd.CommandText = "select Report_Logo from POS_Config";
                cmd.Connection = globalclass.conn;
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // This is the same null check as on the POS tab; only a non-empty value
                    // reaches the Byte[] cast.
                    if (dr["Report_Logo"].ToString() != "")
                    {
                        Byte[] imageupload = (Byte[])(dr["Report_Logo"]);
                        System.IO.MemoryStream stream = new System.IO.MemoryStream();
                        stream.Write(imageupload, 0, imageupload.Length);
                        // The stream stays open for the same reason as on the POS tab: a Bitmap
                        // built from a stream needs that stream for its whole lifetime.
                        Bitmap rem = new Bitmap(stream);
                        picpropertylogo.Image = rem;
                    }
                }
                dr.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void optcompcodemanual_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optcompcode_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnPharmacyConfig_Click(object sender, EventArgs e)
        {

        }

        private void btnRPosConfig_Click(object sender, EventArgs e)
        {
            frmPosConfiguration posConfiguration = new frmPosConfiguration();
            posConfiguration.ShowDialog();
        }

        private void btnPPosConfig_Click(object sender, EventArgs e)
        {
            frmPosConfiguration posConfiguration = new frmPosConfiguration();
            posConfiguration.ShowDialog();
        }

        private void btnRTallyLink_Click(object sender, EventArgs e)
        {
            try
            {
                frmTallyLink csettings = new frmTallyLink();
                // This opens the same screen modally with op set to "S", unlike the modeless MDI
                // version opened by the other link buttons.
                csettings.op = "S";
                csettings.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnPTallyLink_Click(object sender, EventArgs e)
        {
            try
            {
                frmTallyLink csettings = new frmTallyLink();
                csettings.MdiParent = this.MdiParent;
                csettings.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnPOK_Click(object sender, EventArgs e)
        {

        }
    }
}
