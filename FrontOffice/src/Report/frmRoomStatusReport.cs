/*
 * Prints the room status list in one of three layouts chosen by the option buttons. Each layout
 * runs one query over the room master and check-in tables and builds a ROOMSTATUS DataTable row by
 * row. For each row, findguest, findnationality and findcompany each run a separate lookup query
 * to fill in the guest, nationality and company names. Format1 and Format2 list every room through
 * outer joins, while Format3 lists only occupied rooms with an in-house guest. Every layout then
 * binds the company-header subreport, sets the hd heading from global.AppDate and passes the
 * document to global.objmain.showReportViewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using System.Linq;
using System.Timers;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using System.Drawing.Printing;


namespace FrontOffice.Report
{
    /// <summary>
    /// Front-office form that prints the room status list in one of three layouts, each bound to
    /// its own report class.
    /// </summary>
    public class frmRoomStatusReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// The option buttons share panel1, so checking one clears the others; optFormat1 starts
        /// checked.
        /// </summary>
        Panel panel1;
        RadioButton optformat2;
        RadioButton optFormat1;
        Button btnclose;
        Button btnprint;
        RadioButton optformat3;
        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and Dispose goes straight
        /// to the base form.
        /// </summary>
        private IContainer components = null;

        public frmRoomStatusReport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the company name for an ID. An empty ID skips the query and gives "". With no
        /// match it gives "", and with several matches the last row wins.
        /// </summary>
        private string findcompany(string compid)
        {
            // str is returned unchanged, as "", when the ID is empty or has no match.
            string str = "";
            if (compid != "")
            {
                // Quotes in the ID are doubled so it stays inside the SQL string literal: a'b is
                // sent as 'a''b'.
                DataSet dataset = global.GetDataset("select Name from FO_Company_Master where ID='" + compid.Replace("'", "''") + "'", "tbl");
                foreach (DataRow row in dataset.Tables[0].Rows)
                {
                    str = row["Name"].ToString();
                }
            }
           
            return str;
        }


        /// <summary>
        /// Looks up a nationality name by geography ID. It gives "" when nothing matches, and the
        /// last row wins on duplicates.
        /// </summary>
        private string findnationality(string id)
        {
            string str = "";
            // Unlike findcompany, there is no empty-ID check, so an empty id still runs a query
            // with ID=''.
            DataSet dataset = global.GetDataset("select Nationality from Pos_Geography where ID='" + id.Replace("'", "''") + "'", "tbl");
            foreach (DataRow row in dataset.Tables[0].Rows)
            {
                str = row["Nationality"].ToString();
            }

            return str;
        }
        /// <summary>
        /// Both out values are set to "" first, so callers get empty strings for an empty ID or
        /// when no guest with Flag 'F' matches. Each matched guest costs one more query for the
        /// nationality.
        /// </summary>
        private string findguest(string compid,out string nationality,out string phone)
        {
            // nationality and phone are out parameters, so C# requires them assigned on every
            // path; setting them here covers the empty-ID and no-match cases.
            string str = "";
            nationality = "";
            phone = "";
            if (compid != "")
            {
                // Only POS_Guest rows with Flag 'F' count; a guest ID with another flag gives a
                // blank name, nationality and phone.
                DataSet dataset = global.GetDataset("select GuestName,a.nationality,Phone from POS_Guest a where  a.ID='" + compid.Replace("'", "''") + "' and a.Flag='F'", "tbl");
                foreach (DataRow row in dataset.Tables[0].Rows)
                {
                    str = row["GuestName"].ToString();
                    // This is a nested query per matched row, so one guest costs two round trips.
                    nationality = findnationality(row["nationality"].ToString());
                    phone = row["Phone"].ToString();
                }
            }

            return str;
        }
        /// <summary>
        /// Exactly one layout runs. Format2 is tested first, then Format1, then Format3. Any
        /// exception in a layout is shown in a message box and no report opens.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            // Nothing prints if no option is checked; with the designer default, Format1 is
            // selected when the form opens.
            if (optformat2.Checked)
            {
                try
                {
                    // Format2 has the most columns of the three layouts, and is the only one with
                    // depdate and RoomType.
                    DataTable table = new DataTable("ROOMSTATUS");
                    table.Columns.Add("GuestName", typeof(string));
                    table.Columns.Add("CompanyName", typeof(string));
                    table.Columns.Add("RoomNo", typeof(string));
                    table.Columns.Add("arrdate", typeof(string));
                    table.Columns.Add("depdate", typeof(string));
                    table.Columns.Add("Pax", typeof(string));
                    table.Columns.Add("status", typeof(string));
                    table.Columns.Add("RoomType", typeof(string));
                    table.Columns.Add("Nationality", typeof(string));
                    table.Columns.Add("Plan", typeof(string));

                    // Outer joins keep every room, vacant ones included, with null guest columns.
                    // The c.status='I' test sits in the join, not in a WHERE, so rooms with no
                    // in-house detail still get a row.
                    DataSet dataset = global.GetDataset("select a.RoomNo,b.room_type,a.ROOM_STATUS,c.GUESTID,c.COMPID,c.adult,d.ARRIVAL_DATE,d.Exp_Dep,c.Meal_Plan from FO_ROOM_MST a left outer join FO_ROOM_TYPE_MST b on a.Room_Type=b.ID left outer join FO_Checkin_Detail c on a.RoomNo=c.Room_No and c.status='I' left outer join FO_CHECKIN d on c.GR_NO =d.GR_NO", "tbl");
                    // Each room row triggers up to three more queries, for guest, nationality and
                    // company. A room with more than one in-house detail appears once per detail,
                    // because the outer join repeats it.
                    foreach (DataRow row in dataset.Tables[0].Rows)
                    {
                        DataRow row2 = table.NewRow();

                        // These starting values are overwritten, since findguest sets both out
                        // parameters before returning.
                        string nationality = "";
                        string phone = "";
                        // A null GuestID converts to "", so findguest skips its query and the
                        // guest, nationality and phone stay blank.
                        row2["GuestName"] = findguest(row["GuestID"].ToString(),out nationality,out phone);
                        // A null CompID also converts to "", so rooms with no in-house guest skip
                        // the company query.
                        row2["CompanyName"] = findcompany(row["CompID"].ToString());
                        row2["RoomNo"] = row["RoomNo"].ToString();
                        // A null date becomes "" through ToString and is tested here because
                        // Convert.ToDateTime throws on DBNull.
                        if (row["Arrival_Date"].ToString() != "")
                            row2["arrdate"] = Convert.ToDateTime(row["Arrival_Date"]).ToString("dd/MM/yyyy");
                        else
                            row2["arrdate"] = "";
                        if (row["Exp_Dep"].ToString() != "")
                            row2["depdate"] = Convert.ToDateTime(row["Exp_Dep"]).ToString("dd/MM/yyyy");
                        else
                            row2["depdate"] = "";
                        // DataRow column lookup ignores case here, so "Status" writes the "status"
                        // column. This layout prints the raw status code.
                        row2["Status"] = row["Room_Status"].ToString();
                        // This is the raw Adult value. It stays DBNull for rooms with no in-house
                        // guest.
                        row2["Pax"] = row["Adult"];
                        // A room type with no match in FO_ROOM_TYPE_MST comes back null and prints
                        // as "".
                        row2["RoomType"] = row["Room_Type"].ToString();
                        row2["Nationality"] = nationality;
                        // Meal_Plan comes from the outer-joined detail, so it is null for rooms
                        // with no in-house guest and prints as "".
                        row2["Plan"] = row["Meal_Plan"].ToString();

                        table.Rows.Add(row2);
                    }

                    ReportDocument Report;
                    // Format2 prints with FO_ROOM_STATUS.
                    Report = new FrontOffice.Report.Report.FO_ROOM_STATUS();

                    // Binds the filled ROOMSTATUS table as the main report's data.
                    Report.SetDataSource(table);
                    // The same POS_COMP header query runs in all three layouts.
                    DataSet dataset1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    // The first subreport takes the company name and address header.
                    Report.Subreports[0].SetDataSource(dataset1.Tables[0]);
                    // Crystal formula text must be a quoted string literal, hence the single
                    // quotes. The heading uses the application date, not the system clock.
                    Report.DataDefinition.FormulaFields["hd"].Text = "'Room Status Report As On Date From " + global.AppDate.ToString("dd/MM/yyyy") + "'";
                    // The viewer receives the finished document; this form keeps no reference to
                    // it.
                    global.objmain.showReportViewer(Report);
                }
                catch (Exception exception)
                {
                    // A failure in any query, in a date conversion or in loading the report lands
                    // here and is shown as a message.
                    MessageBox.Show(exception.Message.ToString(), "Error");
                }
            }
            else  if (optFormat1.Checked)
            {
                try
                {
                    // Format1 leaves out depdate and RoomType, and prints a status word instead of
                    // the raw code.
                    DataTable table = new DataTable("ROOMSTATUS");
                    table.Columns.Add("GuestName", typeof(string));
                    table.Columns.Add("CompanyName", typeof(string));
                    table.Columns.Add("RoomNo", typeof(string));
                    table.Columns.Add("arrdate", typeof(string));
                    table.Columns.Add("Pax", typeof(string));
                    table.Columns.Add("status", typeof(string));
                    table.Columns.Add("Nationality", typeof(string));
                    table.Columns.Add("Plan", typeof(string));

                    // This is the same outer-join query as Format2, with d.Arrival_Time added for
                    // the arrival column.
                    DataSet dataset = global.GetDataset("select a.RoomNo,b.room_type,a.ROOM_STATUS,c.GUESTID,c.COMPID,c.adult,d.ARRIVAL_DATE,d.Exp_Dep,c.Meal_Plan,d.Arrival_Time from FO_ROOM_MST a left outer join FO_ROOM_TYPE_MST b on a.Room_Type=b.ID left outer join FO_Checkin_Detail c on a.RoomNo=c.Room_No and c.status='I' left outer join FO_CHECKIN d on c.GR_NO =d.GR_NO", "tbl");
                    foreach (DataRow row in dataset.Tables[0].Rows)
                    {
                        DataRow row2 = table.NewRow();

                        string nationality = "";
                        string phone = "";
                        // Guest, company and nationality lookups work as in Format2, with the same
                        // blanks for rooms with no in-house guest.
                        row2["GuestName"] = findguest(row["GuestID"].ToString(), out nationality, out phone);
                        row2["CompanyName"] = findcompany(row["CompID"].ToString());
                        row2["RoomNo"] = row["RoomNo"].ToString();
                        // Date and time are joined as "dd/MM/yyyy HH:mm". Arrival_Time is
                        // converted whenever Arrival_Date is present.
                        if (row["Arrival_Date"].ToString() != "")
                            row2["arrdate"] = Convert.ToDateTime(row["Arrival_Date"]).ToString("dd/MM/yyyy") + " " + Convert.ToDateTime(row["Arrival_Time"]).ToString("HH:mm");
                        else
                            row2["arrdate"] = "";
                       
                        // Meal_Plan prints as "" where the outer join found no in-house detail.
                        row2["Plan"] = row["Meal_Plan"].ToString();
                        // Only 'V' and 'O' have their own labels. Every other code prints as
                        // Blocked.
                        if (row["Room_Status"].ToString() == "V")
                            row2["Status"] = "Vacant";
                        else if (row["Room_Status"].ToString() == "O")
                            row2["Status"] = "Occupied";
                        else
                            row2["Status"] = "Blocked";
                        row2["Pax"] = row["Adult"];
                        row2["Nationality"] = nationality;

                        table.Rows.Add(row2);
                    }

                    ReportDocument Report;
                    // Format1 prints with FO_ROOM_STATUSF3.
                    Report = new FrontOffice.Report.Report.FO_ROOM_STATUSF3();

                    Report.SetDataSource(table);
                    DataSet dataset1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    Report.Subreports[0].SetDataSource(dataset1.Tables[0]);
                    // The heading text is the same in all three layouts; only the report class
                    // differs.
                    Report.DataDefinition.FormulaFields["hd"].Text = "'Room Status Report As On Date From " + global.AppDate.ToString("dd/MM/yyyy") + "'";
                    global.objmain.showReportViewer(Report);
                }
                catch (Exception exception)
                {
                    // As in the other layouts, this message box is the only error output.
                    MessageBox.Show(exception.Message.ToString(), "Error");
                }
            }
            else if (optformat3.Checked)
            {
                try
                {
                    // Compared with Format1's table, this one differs only by the Phone column,
                    // filled from findguest's phone output.
                    DataTable table = new DataTable("ROOMSTATUS");
                    table.Columns.Add("GuestName", typeof(string));
                    table.Columns.Add("CompanyName", typeof(string));
                    table.Columns.Add("RoomNo", typeof(string));
                    table.Columns.Add("arrdate", typeof(string));
                    table.Columns.Add("Pax", typeof(string));
                    table.Columns.Add("status", typeof(string));
                    table.Columns.Add("Nationality", typeof(string));
                    table.Columns.Add("Plan", typeof(string));
                    table.Columns.Add("Phone", typeof(string));

                    // Inner joins and room_status='O' keep only occupied rooms with an in-house
                    // detail, so every row here maps to Occupied.
                    DataSet dataset = global.GetDataset("select a.RoomNo,b.room_type,a.ROOM_STATUS,c.GUESTID,c.COMPID,c.adult,d.ARRIVAL_DATE,d.Exp_Dep,c.Meal_Plan,d.Arrival_Time from FO_ROOM_MST a, FO_ROOM_TYPE_MST b, FO_Checkin_Detail c,FO_CHECKIN d  where a.Room_Type=b.ID and  a.room_status='O' and a.RoomNo=c.Room_No and c.status='I'  and c.GR_NO =d.GR_NO ", "tbl");
                    // With implicit inner joins, a room also needs a matching FO_ROOM_TYPE_MST row
                    // and FO_CHECKIN row to be listed, unlike in the outer-joined formats.
                    foreach (DataRow row in dataset.Tables[0].Rows)
                    {
                        DataRow row2 = table.NewRow();

                        string nationality = "";
                        string phone = "";
                        row2["GuestName"] = findguest(row["GuestID"].ToString(), out nationality, out phone);
                        row2["CompanyName"] = findcompany(row["CompID"].ToString());
                        row2["RoomNo"] = row["RoomNo"].ToString();
                        // Arrival is printed as date and time, joined the same way as in Format1.
                        if (row["Arrival_Date"].ToString() != "")
                            row2["arrdate"] = Convert.ToDateTime(row["Arrival_Date"]).ToString("dd/MM/yyyy") + " " + Convert.ToDateTime(row["Arrival_Time"]).ToString("HH:mm");
                        else
                            row2["arrdate"] = "";

                        row2["Plan"] = row["Meal_Plan"].ToString();
                        if (row["Room_Status"].ToString() == "V")
                            row2["Status"] = "Vacant";
                        else if (row["Room_Status"].ToString() == "O")
                            row2["Status"] = "Occupied";
                        else
                            row2["Status"] = "Blocked";
                        row2["Pax"] = row["Adult"];
                        row2["Nationality"] = nationality;
                        // Only Format3 carries the guest phone.
                        row2["Phone"] = phone;

                        table.Rows.Add(row2);
                    }

                    ReportDocument Report;
                    // Format3 prints with FO_ROOM_STATUSF.
                    Report = new FrontOffice.Report.Report.FO_ROOM_STATUSF();

                    Report.SetDataSource(table);
                    DataSet dataset1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    Report.Subreports[0].SetDataSource(dataset1.Tables[0]);
                    Report.DataDefinition.FormulaFields["hd"].Text = "'Room Status Report As On Date From " + global.AppDate.ToString("dd/MM/yyyy") + "'";
                    // Each layout opens its report through the same main-window viewer.
                    global.objmain.showReportViewer(Report);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message.ToString(), "Error");
                }
            }
        }

        /// <summary>
        /// Only disposes components when it exists; the child controls are released by base.Dispose
        /// through the form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Button images come from the form's resource file through ComponentResourceManager; the
        /// radio buttons are added to panel1, not to the form, which makes them one group.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoomStatusReport));
            this.panel1 = new System.Windows.Forms.Panel();
            this.optformat3 = new System.Windows.Forms.RadioButton();
            this.optformat2 = new System.Windows.Forms.RadioButton();
            this.optFormat1 = new System.Windows.Forms.RadioButton();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnprint = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.optformat3);
            this.panel1.Controls.Add(this.optformat2);
            this.panel1.Controls.Add(this.optFormat1);
            this.panel1.Location = new System.Drawing.Point(34, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(407, 52);
            this.panel1.TabIndex = 101;
            // 
            // optformat3
            // 
            this.optformat3.AutoSize = true;
            this.optformat3.Location = new System.Drawing.Point(301, 14);
            this.optformat3.Name = "optformat3";
            this.optformat3.Size = new System.Drawing.Size(74, 21);
            this.optformat3.TabIndex = 2;
            this.optformat3.Text = "Format3";
            this.optformat3.UseVisualStyleBackColor = true;
            // 
            // optformat2
            // 
            this.optformat2.AutoSize = true;
            this.optformat2.Location = new System.Drawing.Point(169, 14);
            this.optformat2.Name = "optformat2";
            this.optformat2.Size = new System.Drawing.Size(74, 21);
            this.optformat2.TabIndex = 1;
            this.optformat2.Text = "Format2";
            this.optformat2.UseVisualStyleBackColor = true;
            // 
            // optFormat1
            // 
            this.optFormat1.AutoSize = true;
            this.optFormat1.Checked = true;
            this.optFormat1.Location = new System.Drawing.Point(43, 14);
            this.optFormat1.Name = "optFormat1";
            this.optFormat1.Size = new System.Drawing.Size(74, 21);
            this.optFormat1.TabIndex = 0;
            this.optFormat1.TabStop = true;
            this.optFormat1.Text = "Format1";
            this.optFormat1.UseVisualStyleBackColor = true;
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = System.Drawing.Color.Black;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(232, 334);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(124, 47);
            this.btnclose.TabIndex = 100;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnprint
            // 
            this.btnprint.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.ForeColor = System.Drawing.Color.Black;
            this.btnprint.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.Image")));
            this.btnprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnprint.Location = new System.Drawing.Point(106, 334);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(124, 47);
            this.btnprint.TabIndex = 99;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // frmRoomStatusReport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 387);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnprint);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmRoomStatusReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Room Status Report";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
