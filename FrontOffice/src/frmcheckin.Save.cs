/*
 * Saves a hotel check-in and runs the follow-up steps for one guest. btnok_Click validates the
 * form, builds a room table from the grid and calls the Checkin stored procedure on the shared
 * global.conn connection. It then stores the photo and ID images under the server path, named by
 * the guest id, and calls PrintCheckin with the registration number the procedure returns. Last,
 * it may call sendWhatsAppMessage. The form field roomNo is set to the first grid room during the
 * save and read later by sendWhatsAppMessage, so the message can only carry a room after a save
 * has run. PrintCheckin and sendWhatsAppMessage report or absorb their own errors, so neither
 * stops the save that has already completed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Restaurant.Model;
using Newtonsoft.Json.Linq;
using Main;
using System.Security.Cryptography;
using QRCoder;
using System.Runtime.Remoting.Lifetime;
using Component = Restaurant.Model.Component;
using Message = Restaurant.Model.Message;

namespace FrontOffice
{
    public partial class frmcheckin : Form
    {

        /// <summary>
        /// Asks the user first, then builds two in-memory tables. "checkinform" gets one row per
        /// detail line of the in-house check-in with this number and is the main report's data
        /// source. "hd" gets company heading rows and feeds the first subreport. Any exception is
        /// shown in a message box and not rethrown, so a failed print leaves the caller's earlier
        /// save as it was.
        /// </summary>
        private void PrintCheckin(string regno)
        {
            try
            {
                // On No, nothing is queried and no report is shown.
                DialogResult answer = MessageBox.Show("Do You Want To Print", "Print", MessageBoxButtons.YesNo);
                if (answer == DialogResult.Yes)
                {
                    // The columns are filled by name in the loop below. The three date columns are
                    // typed DateTime, so the converted values keep their date type for the report.
                    DataTable dt = new DataTable("checkinform");
                    dt.Columns.Add("regno");
                    dt.Columns.Add("arrivaldate", typeof(DateTime));
                    dt.Columns.Add("arrivaltime", typeof(DateTime));
                    dt.Columns.Add("roomno");
                    dt.Columns.Add("guestname");
                    dt.Columns.Add("visitpurpose");
                    dt.Columns.Add("remark");
                    dt.Columns.Add("company");
                    dt.Columns.Add("address");
                    dt.Columns.Add("city");
                    dt.Columns.Add("nationality");
                    dt.Columns.Add("expdate", typeof(DateTime));
                    dt.Columns.Add("pax", System.Type.GetType("System.Int32"));
                    dt.Columns.Add("Header");
                    dt.Columns.Add("Footer");
                    string header = "";
                    string footer = "";
                    int format = 1;
                    // Header, footer and format come from FO_Config. If several rows exist, the
                    // last row's values win. With no row, header and footer stay empty and format
                    // stays 1.
                    DataSet dsd = global.GetDataset("Select * from FO_Config", "hd");
                    foreach (DataRow dr in dsd.Tables[0].Rows)
                    {
                        header = dr["Checkinprint_Header"].ToString();
                        footer = dr["Checkinprint_Footer"].ToString();
                        // Format is converted only when the column is non-empty, so a blank value
                        // keeps the default of 1. A non-numeric value throws and ends up in the
                        // catch.
                        if (dr["checkinprint_Format"].ToString() != "")
                            format = Convert.ToInt32(dr["checkinprint_Format"]);
                    }

                    // Detail rows are matched to their header on both GR_No and DT. Guests are
                    // limited to flag 'F', and only check-ins with status 'I' are read. A number
                    // whose check-in has any other status therefore yields a report with no data
                    // rows, one row per room/guest line otherwise.
                    SqlCommand cmdtemp = new SqlCommand("select a.GR_No,a.Arrival_Date,a.Arrival_Time,b.Room_No,c.GuestName,b.guestid,a.VISIT_PURPOSE,A.REMARK,B.COMPID,C.ADDRESS_Line1,C.CITY,C.NATIONALITY,A.EXP_DEP,b.adult from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  a.Status='I' and b.gr_No=@regno", global.conn);
                    cmdtemp.Parameters.AddWithValue("@regno", regno);
                    DataSet dstemp = new DataSet();
                    new SqlDataAdapter(cmdtemp).Fill(dstemp, "tbl");
                    foreach (DataRow dr in dstemp.Tables[0].Rows)
                    {
                        DataRow dr1 = dt.NewRow();
                        dr1["Header"] = header;
                        dr1["Footer"] = footer;                        
                        dr1["regno"] = dr["GR_No"].ToString();
                        // Arrival date, arrival time and expected departure go through
                        // Convert.ToDateTime, so a DBNull in any of them throws and the whole
                        // print stops in the catch.
                        dr1["arrivaldate"] = Convert.ToDateTime(dr["Arrival_Date"]);
                        dr1["arrivaltime"] = Convert.ToDateTime(dr["Arrival_Time"]);
                        dr1["roomno"] = dr["Room_No"].ToString();
                        dr1["guestname"] = dr["GuestName"].ToString();
                        dr1["visitpurpose"] = dr["VISIT_PURPOSE"].ToString();
                        dr1["remark"] = dr["Remark"].ToString();
                        // Company, city and nationality are stored as ids. findcompname, findcity
                        // and findnationality turn them into display names only when the id is
                        // non-empty; otherwise the column stays DBNull.
                        if (dr["COMPID"].ToString() != "")
                            dr1["company"] = findcompname(dr["COMPID"].ToString());
                        dr1["address"] = dr["Address_Line1"].ToString();
                        if (dr["city"].ToString()!="")
                            dr1["city"] = findcity(dr["city"].ToString());
                        if (dr["Nationality"].ToString()!="")
                            dr1["nationality"] = findnationality(dr["Nationality"].ToString());
                        dr1["expdate"] = Convert.ToDateTime(dr["EXP_DEP"]);
                        // The printed pax count is the adult count of the detail row; children are
                        // not added.
                        dr1["pax"] = Convert.ToInt32(dr["adult"]);
                        dr1["Footer"] = footer;
                        dt.Rows.Add(dr1);
                    }


                    CrystalDecisions.CrystalReports.Engine.ReportDocument cr;
                      // The FO_CHECKIN_FORM report class is what receives dt and the heading
                      // subreport data.
                      cr = new FrontOffice.Report.Report.FO_CHECKIN_FORM();

                    cr.SetDataSource(dt);
                    DataTable dthd = new DataTable("hd");
                    dthd.Columns.Add("compname");
                    dthd.Columns.Add("add1");
                    dthd.Columns.Add("add2");
                    dthd.Columns.Add("add3");
                    dthd.Columns.Add("phone");
                    dthd.Columns.Add("web");
                    dthd.Columns.Add("email");
                    dthd.Columns.Add("mobile");
                    dthd.Columns.Add("logo",typeof(byte[]));

                    // One heading row is made per POS_COMP row, with name and three address lines.
                    SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ",global.conn);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        DataRow dr1 = dthd.NewRow();
                        dr1["compname"] = dr["comp_name"].ToString();
                        dr1["add1"] = dr["add1"].ToString();
                        dr1["add2"] = dr["add2"].ToString();
                        dr1["add3"] = dr["add3"].ToString();

                        // The logo query runs once for every company row. If POS_config has
                        // several rows the last Report_logo wins, and with none the logo column
                        // stays DBNull.
                        DataSet ds1 = global.GetDataset("Select Report_logo from POS_config", "tbl");
                        foreach (DataRow dr2 in ds1.Tables[0].Rows)
                        {
                            dr1["logo"] = dr2["Report_logo"];
                        }
                        dthd.Rows.Add(dr1);

                    }

                    // Subreports[0] is taken to be the heading subreport. A report with no
                    // subreport makes this indexer throw, and the error is shown by the catch.
                    cr.Subreports[0].SetDataSource(dthd);

                    // The main form's viewer displays the filled report.
                    global.objmain.showReportViewer(cr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Works in two try blocks. The first resolves combo selections into ids and checks each
        /// rule in a fixed order; on the first failure it shows a message, focuses that control and
        /// returns. The second builds the rooms, calls the stored procedure, saves the images,
        /// prints, optionally sends the WhatsApp message and resets the form.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
           
            // These defaults are what the procedure receives for any field left blank: zero ids
            // and empty strings.
            string strSettlement = "";
            int iagent = 0;
            int icity = 0;
            int istate = 0;
            int icountry = 0;
            int inationality = 0;
            string sSex = "";
            string sIdtype = "";
            string scompanyid = "";
            try
            {
                // cbocity goes through Convert.ToInt32(object), which gives 0 for a null
                // SelectedValue. State, country and nationality call ToString first, which throws
                // when no list item is selected.
                if (cbocity.Text != "") icity = Convert.ToInt32(cbocity.SelectedValue);
                if (cboState.Text != "") istate = Convert.ToInt32(cboState.SelectedValue.ToString());
                if (cbocountry.Text != "") icountry = Convert.ToInt32(cbocountry.SelectedValue.ToString());
                if (cboNationality.Text != "") inationality = Convert.ToInt32(cboNationality.SelectedValue.ToString());
                // Only the first letter of the displayed sex is kept; for example, "Male" becomes
                // "M".
                if (cbosex.Text != "") sSex = cbosex.Text.Substring(0, 1);
                if (cboIdtype.Text != "") sIdtype = cboIdtype.Text;
                if (cbocompanyName.Text != "") scompanyid = cbocompanyName.SelectedValue.ToString();
                  

                // Ref By is required because its first letter is later sent as @checkintype.
                if (cborefby.Text == "")
                {
                    MessageBox.Show("Ref By Mandatory","Ref By");
                    cborefby.Focus();
                    return;
                }
                // An empty registration number box refuses the save; no control is focused because
                // the user cannot fix it on this form.
                if(txtRegNo.Text=="")
                {
                    MessageBox.Show("Set Guest Registration Number in Config", "Registration No");
                    return;
                }
                
                if (txtguestname.Text == "")
                {
                    MessageBox.Show("Guest Name Can't be Blank", "Guest Name");
                    txtguestname.Focus();
                    return;
                }
                // Text typed into the company box that matches no list item leaves SelectedIndex
                // at -1. This check rejects such free text so that SelectedValue holds a real
                // company id. The city check below does the same.
                if (cbocompanyName.Text != "")
                {
                    if (cbocompanyName.SelectedIndex == -1)
                    {
                        MessageBox.Show("You must select a Valid Company", "Company");
                        cbocompanyName.Focus();
                        return;
                    }
                    
                }
                if (cbocity.Text != "")
                {
                    if (cbocity.SelectedIndex == -1)
                    {
                        MessageBox.Show("You must select a Valid City", "Error");
                        cbocity.Focus();
                        return;
                    }
                }
                // An advance needs a settlement mode unless the box is empty or exactly "0". A
                // value such as "0.00" still counts as an advance and requires a mode.
                if (txtAdvance.Text != "" && txtAdvance.Text!="0")
                {
                    if (cboSettlement.Text == "")
                    {
                        MessageBox.Show("Advance Settlement Mode Can't be Blank");
                        cboSettlement.Focus();
                        return;
                    }
                }

                // Each optional field is checked the same way: a blank value blocks the save only
                // when its matching mandatory flag is true. Text is trimmed first, so spaces alone
                // count as blank. The order of these checks decides which missing field is
                // reported first.
                if (txtAddressLine1.Text.Trim() == "")
                {
                    
                   if (addressmandatory == true)
                    {
                        MessageBox.Show("Enter Address","Address Mandatory");
                        txtAddressLine1.Focus();
                        return;
                    }
                }
                if (cbocity.Text.Trim() == "")
                {
                    if (citymandatory == true)
                    {
                        MessageBox.Show("Enter City", "City Mandatory");
                        cbocity.Focus();
                        return;
                    }
                }
                if (cboState.Text.Trim() == "")
                {
                    if (statemandatory == true)
                    {
                        MessageBox.Show("Enter State", "State Mandatory");
                        cboState.Focus();
                        return;
                    }
                }
                if (cbocountry.Text.Trim() == "")
                {
                    if (countrymandatory == true)
                    {
                        MessageBox.Show("Enter Country", "Country Mandatory");
                        cbocountry.Focus();
                        return;
                    }
                }
                if (cboNationality.Text.Trim() == "")
                {
                    if (nationalitymandatory == true)
                    {
                        MessageBox.Show("Enter Nationality", "Nationality Mandatory");
                        cboNationality.Focus();
                        return;
                    }
                }
                if (cbosex.Text.Trim() == "")
                {
                    if (sexmandatory == true)
                    {
                        MessageBox.Show("Enter Sex", "Sex Mandatory");
                        cbosex.Focus();
                        return;
                    }
                }
                if (txtPhone.Text.Trim() == "")
                {
                    if (phonemandatory == true)
                    {
                        MessageBox.Show("Enter Phone", "Phone Mandatory");
                        txtPhone.Focus();
                        return;
                    }
                }
                if (txtEmail.Text.Trim() == "")
                {
                    if (emailmandatory == true)
                    {
                        MessageBox.Show("Enter Email", "Email Mandatory");
                        txtEmail.Focus();
                        return;
                    }
                }
                if (cboVisitPurpose.Text.Trim() == "")
                {
                    if (visitpurposemandatory == true)
                    {
                        MessageBox.Show("Enter Visit Purpose", "Visit Purpose Mandatory");
                        cboVisitPurpose.Focus();
                        return;
                    }
                }
                if (txtIDNo.Text.Trim() == "")
                {
                    if (idmandatory == true)
                    {
                        MessageBox.Show("Enter ID", "ID No Mandatory");
                        txtIDNo.Focus();
                        return;
                    }
                }
                // A masked date box with no digits entered is recognised by its literal
                // separator-only text.
                if (mskdob.Text == "  /  /")
                {
                    if (dobmandatory == true)
                    {
                        MessageBox.Show("Enter DOB", "DOB Mandatory");
                        mskdob.Focus();
                        return;
                    }
                }
                // The reference name combo supplies the agent id. It is parsed from SelectedValue,
                // so it needs a selected list item.
                if (cborefname.Text != "")
                {
                    iagent = Convert.ToInt32(cborefname.SelectedValue.ToString());
                }
                if (mskdom.Text == "  /  /")
                {
                    if (dommandatory == true)
                    {
                        MessageBox.Show("Enter Marriage Anniversary", "DOM Mandatory");
                        mskdom.Focus();
                        return;
                    }
                }
                // The settlement mode is sent as its SelectedValue, not its display text.
                if (cboSettlement.Text != "")
                {
                    strSettlement = cboSettlement.SelectedValue.ToString();
                }
            }           
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return;
            }
            string s = "";
            try
            {
                // roomNo is reset and then set to the first grid row that has a room number.
                // sendWhatsAppMessage reads it later as the room shown to the guest.
                roomNo = "";
                int folio = 0;
                // The folio is the selected id, or 0 when the combo is blank.
                if (cboFolio.Text != "") folio = Convert.ToInt32(cboFolio.SelectedValue);
                // The button is disabled during the save to stop a second click from saving the
                // same check-in twice; the success path re-enables it near the end.
                btnok.Enabled = false;

                // dtadroom is cleared before it is refilled from the grid, so rows from an earlier
                // attempt are not sent again.
                dtadroom.Rows.Clear();
                for (int i = 0; i <= grdrooms.Rows.Count - 1; i++)
                {
                    // Grid rows whose first cell is empty, including the blank new-row line, are
                    // skipped. Columns are read by position: 0 room, 1 meal plan, 2 adults, 3
                    // children, 4 tariff, 5 tax structure name.
                    if (grdrooms.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        DataRow dr1 = dtadroom.NewRow();
                        if (roomNo == "") roomNo = grdrooms.Rows[i].Cells[0].FormattedValue.ToString();
                        dr1["Room_No"] = grdrooms.Rows[i].Cells[0].FormattedValue.ToString();
                        dr1["mealplan"] = grdrooms.Rows[i].Cells[1].FormattedValue.ToString();
                        // The adult cell must hold a number. A blank adult cell makes
                        // Convert.ToInt32("") throw, which stops the save with an error message.
                        dr1["adult"] =Convert.ToInt32(grdrooms.Rows[i].Cells[2].FormattedValue.ToString());
                        // A blank child cell is written back into the grid as "0" before parsing,
                        // so the row saves with zero children.
                        if (grdrooms.Rows[i].Cells[3].FormattedValue.ToString() == "") grdrooms.Rows[i].Cells[3].Value = "0";
                        dr1["child"] = Convert.ToInt32(grdrooms.Rows[i].Cells[3].FormattedValue.ToString());
                        dr1["tariff"] = grdrooms.Rows[i].Cells[4].FormattedValue.ToString();
                        // findtaxid turns the tax structure name shown in the grid into the id the
                        // procedure stores.
                        dr1["taxstru"] = findtaxid(grdrooms.Rows[i].Cells[5].FormattedValue.ToString());
                        dtadroom.Rows.Add(dr1);
                    }
                }
                // Rooms added through the Add Rooms dialog are saved with the grid's rooms.
                foreach (DataRow dra in global.dtaddrooms.Rows) dtadroom.ImportRow(dra);
                // Blank advance and discount boxes are written back as "0" so the numeric
                // parameters below get a value.
                if (txtAdvance.Text == "") txtAdvance.Text = "0";
                if (txtDiscper.Text == "") txtDiscper.Text = "0";
                // ExecuteReader below needs global.conn to be open already; this command does not
                // open it.
                SqlCommand cmd = new SqlCommand("Checkin", global.conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = txtRegNo.Text;
                    // Only the first letter of the Ref By text is sent.
                    cmd.Parameters.Add("@checkintype", SqlDbType.NVarChar).Value = cborefby.Text.Substring(0, 1);
                    cmd.Parameters.Add("@agent", SqlDbType.NVarChar).Value = iagent;
                    cmd.Parameters.Add("@refno", SqlDbType.NVarChar).Value = txtRefNo.Text;
                    cmd.Parameters.Add("@remark", SqlDbType.NVarChar).Value = txtAboutCheckin.Text;
                    // Dates are sent as yyyy/MM/dd strings and times as yyyy/MM/dd HH:mm strings,
                    // so each time value carries both the day and the time of day.
                    cmd.Parameters.Add("@arrdate", SqlDbType.DateTime).Value = dtparrdate.Value.ToString("yyyy/MM/dd");
                    cmd.Parameters.Add("@arrtime", SqlDbType.DateTime).Value = dtparrtime.Value.ToString("yyyy/MM/dd HH:mm");
                    cmd.Parameters.Add("@expdepdate", SqlDbType.DateTime).Value = dtpdepdate.Value.ToString("yyyy/MM/dd");
                    cmd.Parameters.Add("@expdeptime", SqlDbType.DateTime).Value = dtpdeptime.Value.ToString("yyyy/MM/dd HH:mm");
                    cmd.Parameters.Add("@fddisc", SqlDbType.NVarChar).Value = txtDiscper.Text;
                    // The advance text goes into a Float parameter, so it has to be a valid
                    // number.
                    cmd.Parameters.Add("@advamt", SqlDbType.Float).Value = txtAdvance.Text;
                    cmd.Parameters.Add("@advsett", SqlDbType.NVarChar).Value = strSettlement;
                    cmd.Parameters.Add("@advremark", SqlDbType.NVarChar).Value = "Checkin Advance";
                    cmd.Parameters.Add("@visitpurpose", SqlDbType.NVarChar).Value = cboVisitPurpose.Text;
                    cmd.Parameters.Add("@edit", SqlDbType.NVarChar).Value = "n";
                    cmd.Parameters.Add("@ratetype", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                    // The check-in is stamped with global.AppDate rather than the system clock.
                    cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate.ToString("yyyy/MM/dd");
                    cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                    cmd.Parameters.Add("@resno", SqlDbType.NVarChar).Value = txtReservationNo.Text;
                    cmd.Parameters.Add("@idtype", SqlDbType.NVarChar).Value = sIdtype;
                    cmd.Parameters.Add("@idno", SqlDbType.NVarChar).Value = txtIDNo.Text;
                    // Both DataTables are passed whole through AddWithValue, which sends them as
                    // structured table parameters. Their column layout therefore has to match the
                    // table types the procedure declares.
                    cmd.Parameters.AddWithValue("@tmproom", dtadroom);
                    cmd.Parameters.AddWithValue("@tmppaxpaxinfo", global.dtadpaxes);
                    cmd.Parameters.AddWithValue("@guesttitle", cboTitle.Text);
                    cmd.Parameters.AddWithValue("@guestName", txtguestname.Text);
                    cmd.Parameters.AddWithValue("@addline1", txtAddressLine1.Text);
                    cmd.Parameters.AddWithValue("@addline2", txtAddressLine2.Text);

                    // The company id string is sent when a company is chosen, otherwise 0.
                    if (cbocompanyName.Text!="")
                        cmd.Parameters.AddWithValue("@compid", cbocompanyName.SelectedValue.ToString());
                    else
                        cmd.Parameters.AddWithValue("@compid", 0);
                    cmd.Parameters.AddWithValue("@gstno", txtgstno.Text);
                    cmd.Parameters.AddWithValue("@city", icity);
                    cmd.Parameters.AddWithValue("@state", istate);
                    cmd.Parameters.AddWithValue("@country", icountry);
                    cmd.Parameters.AddWithValue("@nationality", inationality);
                    cmd.Parameters.AddWithValue("@phone", txtPhone.Text);
                    cmd.Parameters.AddWithValue("@email", txtEmail.Text);
                    if (mskdob.Text == "  /  /")
                        cmd.Parameters.AddWithValue("@dob", "");
                    else
                        cmd.Parameters.AddWithValue("@dob", mskdob.Text);
                    if (mskdom.Text == "  /  /")
                        cmd.Parameters.AddWithValue("@dom", "");
                    else
                        cmd.Parameters.AddWithValue("@dom", mskdom.Text);
                    cmd.Parameters.AddWithValue("@age", txtage.Text);
                    cmd.Parameters.AddWithValue("@sex", sSex);
                    // The passport, visa and travel values are read from the shared global.CFORM
                    // object, so they carry whatever was stored there before this save.
                    cmd.Parameters.AddWithValue("@cnationality", global.CFORM.nationality);
                    cmd.Parameters.AddWithValue("@arrivedfrom", global.CFORM.arrivedfrom);
                    cmd.Parameters.AddWithValue("@preceedingto", global.CFORM.preceedingto);
                    cmd.Parameters.AddWithValue("@stayduration", global.CFORM.stayduration);
                    cmd.Parameters.AddWithValue("@passportno", global.CFORM.passportno);
                    cmd.Parameters.AddWithValue("@pissueplace", global.CFORM.passport_issueplace);
                    cmd.Parameters.AddWithValue("@pissuedate", global.CFORM.p_issue_Date);
                    cmd.Parameters.AddWithValue("@pexpirydate", global.CFORM.p_expiry_Date);
                    cmd.Parameters.AddWithValue("@visatype", global.CFORM.visa_type);
                    cmd.Parameters.AddWithValue("@visaregno", global.CFORM.visa_reg_no);
                    cmd.Parameters.AddWithValue("@visaissueplace", global.CFORM.v_issue_place);
                    cmd.Parameters.AddWithValue("@visaissdate", global.CFORM.v_issue_Date);
                    cmd.Parameters.AddWithValue("@visaexpdate", global.CFORM.v_expiry_Date);
                    cmd.Parameters.AddWithValue("@existing", existing);
                    cmd.Parameters.AddWithValue("@oldguestid", txtGuestID.Text);
                    cmd.Parameters.AddWithValue("@folio", folio);

                    

                    string guestid = "";
                    string returnregno = "";
                    // The procedure returns the saved registration number in the first column of
                    // its first row. The guest lookup and the print use this value, not txtRegNo.
                    // If no row comes back, returnregno stays empty.
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        returnregno = dr[0].ToString();
                        
                    }
                    // The reader is disposed before the next command runs, because one connection
                    // allows only one open reader unless multiple active result sets are enabled.
                    dr.Dispose();
                    cmd.Dispose();
                    // Only the first detail row's guest id is used, since the loop breaks after
                    // one row. It names the image files; if no row exists it stays empty.
                    SqlCommand cmdguest = new SqlCommand("select GuestID from FO_Checkin_Detail where GR_No=@regno", global.conn);
                    cmdguest.Parameters.AddWithValue("@regno", returnregno);
                    DataSet dsd = new DataSet();
                    new SqlDataAdapter(cmdguest).Fill(dsd, "tbl");
                    foreach (DataRow dr1 in dsd.Tables[0].Rows)
                    {
                        guestid = dr1[0].ToString();
                        break;
                    }
                    // save photo and id to server path
                    try
                    {
                        // The photo is saved as Photo/<guestid>.png under the server path, and the
                        // Photo directory is created if missing. Any existing file is deleted
                        // first, so a returning guest's old image is replaced.
                        if (picPhoto.Image != null)
                        { 
                            if (!System.IO.Directory.Exists(global.objmain.ServerPath() + "/Photo" ))
                            {
                                System.IO.Directory.CreateDirectory(global.objmain.ServerPath() + "/Photo" );
                            }
                            if (System.IO.File.Exists(global.objmain.ServerPath() + "/Photo/" + guestid + ".png"))
                            {
                                System.IO.File.Delete(global.objmain.ServerPath() + "/Photo/" + guestid + ".png");
                            }

                            picPhoto.Image.Save(global.objmain.ServerPath() + "/Photo/" + guestid + ".png", System.Drawing.Imaging.ImageFormat.Png);
                        }
                        // The ID image follows the same scheme, with the suffix "ID" before .png.
                        if (picid.Image != null)
                        {
                            if (!System.IO.Directory.Exists(global.objmain.ServerPath() + "/Photo" ))
                            {
                                System.IO.Directory.CreateDirectory(global.objmain.ServerPath() + "/Photo" );
                            }
                            if (System.IO.File.Exists(global.objmain.ServerPath() + "/Photo/" + guestid + "ID.png"))
                            {
                                System.IO.File.Delete(global.objmain.ServerPath() + "/Photo/" + guestid + "ID.png");
                            }

                            picid.Image.Save(global.objmain.ServerPath() + "/Photo/" + guestid + "ID.png", System.Drawing.Imaging.ImageFormat.Png);
                        }

                        // Printing sits inside this try, so an exception while saving either image
                        // skips the print prompt.
                        PrintCheckin(returnregno);
                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString(), "Error");
                    }

                    // A WhatsApp message is sent only when a phone number was entered, Otp_Auth is
                    // true and the first field of the decrypted Otp_Operation is 1. If FO_config
                    // has several rows, the last row decides.
                    bool bOTP = false;
                    bool bOTPOP = false;
                    string sFoMobile = "";
                    DataSet dsfochk = global.GetDataset("select * from FO_config", "tbl");
                    foreach (DataRow dr1 in dsfochk.Tables[0].Rows)
                    {
                        if (dr1["Otp_Auth"].ToString() != "") bOTP = Convert.ToBoolean(dr1["Otp_Auth"]);
                        if (dr1["Otp_Operation"].ToString() != "")
                        {
                            // Otp_Operation is stored encrypted. After Decrypt_Password it is
                            // split on '#' and only part 0 is used: "1" gives Convert.ToInt32 1
                            // and so true, while "0" gives false. A non-numeric part throws into
                            // the outer catch.
                            string sotpop = global.objmain.Decrypt_Password(dr1["Otp_Operation"].ToString());
                            string[] arrotp = sotpop.Split('#');
                            bOTPOP = Convert.ToBoolean(Convert.ToInt32(arrotp[0]));
                        }
                        // FO_Mobile is passed on as the hotel phone used by one of the message
                        // templates.
                        sFoMobile = dr1["FO_Mobile"].ToString();
                    }

                    if (txtPhone.Text != "")
                    {
                        if (bOTP == true)
                        {
                            if (bOTPOP == true)
                            {
                                // The number sent is "91" followed by the phone text exactly as
                                // typed; a typed 10-digit number becomes 12 digits. Any send
                                // failure is absorbed inside sendWhatsAppMessage, so it never
                                // stops the reset below.
                                sendWhatsAppMessage("91" + txtPhone.Text, sFoMobile);
                            }
                        }
                    }

                    // The in-house list on the start form shows the new stay.
                    frmStart objstart = (frmStart)Application.OpenForms["frmStart"];
                    if (objstart != null) objstart.fillcheckinguest();
                    // The clear button's handler is then called directly with a fresh EventArgs.
                    btnok.Enabled = true;
                    btnClear_Click(this, new EventArgs());
                     
            }
            catch (Exception ex)
            {
                btnok.Enabled = true;
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        
        /// <summary>
        /// The handler is added to the process-wide ServicePointManager callback, so it applies to
        /// every HTTPS request the application makes through that class, not just this one.
        /// </summary>
        public  static  void SetCertificatePolicy()
        {

            ServicePointManager.ServerCertificateValidationCallback
                        -= RemoteCertificateValidate;
            ServicePointManager.ServerCertificateValidationCallback
                        += RemoteCertificateValidate;

        }

        /// <summary>
        /// A server certificate is accepted only when SslPolicyErrors is None; any name, chain or
        /// availability error rejects the connection.
        /// </summary>
        private static bool RemoteCertificateValidate(
           object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert,
            System.Security.Cryptography.X509Certificates.X509Chain chain,
            System.Net.Security.SslPolicyErrors error)
        {
            return error == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Posts a WhatsApp Cloud API template message and logs the result. When getClientID() is
        /// 6, it uses one set of credentials and the "checkin" template with two body values: title
        /// plus name, then room. Otherwise it uses another set and "check_in" with four values.
        /// Both branches record the last returned message_status in POS_WHATSAPPSMS_LOG. Any
        /// exception ends the method without a log row and without telling the caller.
        /// </summary>
        private void sendWhatsAppMessage(string phone, string hotelphone)
        {
             
            try
            {
                if (global.objmain.getClientID() == 6)
                {
                    // The request URI is built from the Graph API version and the sender phone
                    // number id, ending in /messages. The access token goes in the Authorization
                    // header as a Bearer value.
                    string apiVersion = "v20.0";
                    string phoneNoID = global.objmain.getSetting("WhatsAppCheckinPhoneNumberId1");
                    string AccessToken = global.objmain.getSetting("WhatsAppCheckinAccessToken1");

                    var tUri = global.objmain.getSetting("WhatsAppUrl") + apiVersion + "/" + phoneNoID + "/" + "messages";
                    WebRequest tRequest;
                    tRequest = WebRequest.Create(tUri);
                    tRequest.Method = "POST";

                    tRequest.ContentType = "application/json";
                    tRequest.Headers["Authorization"] = "Bearer " + AccessToken;

                    //specify to use TLS 1.2 as default connection
                    SetCertificatePolicy();
                    // TLS 1.2 and Expect100Continue are set process-wide before the request stream
                    // is opened, because the connection is made when GetRequestStream is called.
                    System.Net.ServicePointManager.Expect100Continue = true;
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                    var tEncoding = System.Text.Encoding.ASCII;



                    // The body holds messaging_product, the recipient, type "template" and the
                    // template itself. The template has a name, language "en" and one body
                    // component. Its parameters fill the template's placeholders in list order.
                    whatsappmsg whatsappmsg = new whatsappmsg();
                    whatsappmsg.messaging_product = "whatsapp";
                    whatsappmsg.to = phone;
                    whatsappmsg.type = "template";
                    Template template = new Template();
                    template.name = "checkin";
                    List<Component> components = new List<Component>();
                    
                    List<Parameter> parameters = new List<Parameter>();
                    Parameter parameter = new Parameter();
                    parameter.type = "text";
                    parameter.text = cboTitle.Text + " " + txtguestname.Text;
                    parameters.Add(parameter);

                    Parameter parameter2 = new Parameter();
                    parameter2.type = "text";
                    parameter2.text = roomNo;
                    parameters.Add(parameter2);

                    Component component21 = new Component();
                    component21.type = "body";
                    component21.parameters = parameters;
                    components.Add(component21);

                    template.components = components;
                    Language language = new Language();
                    language.code = "en";
                    template.language = language;
                    whatsappmsg.template = template;

                    // ContentLength is taken from the UTF-8 byte array, not from the string
                    // length. A guest name with non-ASCII letters takes more bytes than
                    // characters, and a wrong length would cut the body short.
                    var tByteArray = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(whatsappmsg));
                    tRequest.ContentType = "application/json";
                    tRequest.ContentLength = tByteArray.Length;
                    tRequest.Headers.Add("Accept-Encoding", "gzip, deflate, br");
                    ((HttpWebRequest)tRequest).AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                    using (Stream dataStream = tRequest.GetRequestStream())
                    {
                        dataStream.Write(tByteArray, 0, tByteArray.Length);
                    }

                    // GetResponse throws a WebException on a non-success HTTP status. Control then
                    // goes to the catch, so failed sends leave no log row.
                    string responseString;
                    using (HttpWebResponse tWebResponse = (HttpWebResponse)tRequest.GetResponse())
                    using (StreamReader reader = new StreamReader(tWebResponse.GetResponseStream(), System.Text.Encoding.ASCII))
                    {
                        responseString = reader.ReadToEnd();

                        //Close the response.
                        tWebResponse.Close();
                        reader.Close();
                    }
                    // The status logged is the message_status of the last entry in messages; with
                    // several entries, earlier statuses are overwritten.
                    response jResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<response>(responseString);
                    List<Message> message = jResponse.messages;
                    string responsestatus = "";
                    foreach (Message message1 in message)
                    {
                        responsestatus = message1.message_status;
                    }
                    {
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                        // Each sent message adds one log row with flag 'W' and process 'P'. It
                        // stores the text "Checkin" plus the application date, the clock time as
                        // yyyy/MM/dd HH:mm, the returned status and the full number.
                        cmd.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W',@msg,@dt,'P',@response,@num)";
                        cmd.Parameters.AddWithValue("@msg", "Checkin " + global.AppDate.ToString());
                        cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                        cmd.Parameters.AddWithValue("@response", responsestatus ?? "");
                        cmd.Parameters.AddWithValue("@num", phone);
                        cmd.Connection = global.conn;
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // This branch uses a separate sender id and token and the "check_in" template.
                    // Its four body values are sent in this order: title plus name, room, company
                    // name, hotel phone. The template's placeholders must expect that same order.
                    string apiVersion = "v20.0";
                    string phoneNoID = global.objmain.getSetting("WhatsAppCheckinPhoneNumberId2");
                    string AccessToken = global.objmain.getSetting("WhatsAppCheckinAccessToken2");
                     
                    var tUri = global.objmain.getSetting("WhatsAppUrl") + apiVersion + "/" + phoneNoID + "/" + "messages";
                    WebRequest tRequest;
                    tRequest = WebRequest.Create(tUri);
                    tRequest.Method = "POST";

                    tRequest.ContentType = "application/json";
                    tRequest.Headers["Authorization"] = "Bearer " + AccessToken;

                    //specify to use TLS 1.2 as default connection
                    SetCertificatePolicy();
                    System.Net.ServicePointManager.Expect100Continue = true;
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                    var tEncoding = System.Text.Encoding.ASCII;



                    whatsappmsg whatsappmsg = new whatsappmsg();
                    whatsappmsg.messaging_product = "whatsapp";
                    whatsappmsg.to = phone;
                    whatsappmsg.type = "template";
                    Template template = new Template();
                    template.name = "check_in";
                    List<Component> components = new List<Component>();
                    
                    List<Parameter> parameters = new List<Parameter>();
                    Parameter parameter = new Parameter();
                    parameter.type = "text";
                    parameter.text = cboTitle.Text+" "+txtguestname.Text;
                    parameters.Add(parameter);

                    Parameter parameter2 = new Parameter();
                    parameter2.type = "text";
                    parameter2.text = roomNo;
                    parameters.Add(parameter2);

                    Parameter parameter3 = new Parameter();
                    parameter3.type = "text";
                    // The company name comes from the main form's getCompName.
                    parameter3.text = global.objmain.getCompName();
                    parameters.Add(parameter3);

                    Parameter parameter4 = new Parameter();
                    parameter4.type = "text";
                    // hotelphone is the FO_Mobile value read from FO_config by the caller.
                    parameter4.text = hotelphone;
                    parameters.Add(parameter4);


                    Component component21 = new Component();
                    component21.type = "body";
                    component21.parameters = parameters;
                    components.Add(component21);

                    template.components = components;
                    Language language = new Language();
                    language.code = "en";
                    template.language = language;
                    whatsappmsg.template = template;

                    // As in the first branch, the length is taken from the UTF-8 bytes actually
                    // written.
                    var tByteArray = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(whatsappmsg));
                    tRequest.ContentType = "application/json";
                    tRequest.ContentLength = tByteArray.Length;
                    tRequest.Headers.Add("Accept-Encoding", "gzip, deflate, br");
                    ((HttpWebRequest)tRequest).AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                    using (Stream dataStream = tRequest.GetRequestStream())
                    {
                        dataStream.Write(tByteArray, 0, tByteArray.Length);
                    }

                    string responseString;
                    using (HttpWebResponse tWebResponse = (HttpWebResponse)tRequest.GetResponse())
                    using (StreamReader reader = new StreamReader(tWebResponse.GetResponseStream(), System.Text.Encoding.ASCII))
                    {
                        responseString = reader.ReadToEnd();

                        //Close the response.
                        tWebResponse.Close();
                        reader.Close();
                    }
                    // The last message_status wins here too, and it is logged with the same flags
                    // as in the other branch.
                    response jResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<response>(responseString);
                    List<Message> message = jResponse.messages;
                    string responsestatus = "";
                    foreach (Message message1 in message)
                    {
                        responsestatus = message1.message_status;
                    }
                    {
                        // The log row is written on the shared global.conn, so it needs that
                        // connection open, just like the save.
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W',@msg,@dt,'P',@response,@num)";
                        cmd.Parameters.AddWithValue("@msg", "Checkin " + global.AppDate.ToString());
                        cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                        cmd.Parameters.AddWithValue("@response", responsestatus ?? "");
                        cmd.Parameters.AddWithValue("@num", phone);
                        cmd.Connection = global.conn;
                        cmd.ExecuteNonQuery();
                    }

                }
               
            }
            catch
            {

            }
        }
    }
}
