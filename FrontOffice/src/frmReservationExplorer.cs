/*
 * Lists non-cancelled reservations whose arrival date falls in the chosen From/To range, and
 * prints what it lists through a Crystal report. It has two views: a detail grid with one row per
 * reservation room line, and a per-day room-type chart. Both the Show button and form load call
 * bindgrid, which reads optdetail to choose between the detail grid grd and the summary grid grds.
 * The summary grid's day columns are built at run time after its two fixed columns, and
 * btnprint_Click reads them back by position and header text. All data comes from
 * global.GetDataset queries that embed the picker dates in yyyy/MM/dd form.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice
{
    /// <summary>
    /// Form whose state lives entirely in its controls: the two date pickers and the view radio
    /// buttons decide what bindgrid queries, and the grids hold the results until the next Show or
    /// Print.
    /// </summary>
    public class frmReservationExplorer : Form
    {
        private Label lblCaption;
        /// <summary>
        /// End of the range; the detail query compares Arrival_Date against it inclusively, and the
        /// summary view makes its last day column for it.
        /// </summary>
        private DateTimePicker dtpdepdate;
        private Label label20;
        /// <summary>
        /// Start of the range; the summary loop begins here and steps one day at a time.
        /// </summary>
        private DateTimePicker dtparrdate;
        private Label label19;
        private Panel panel1;
        private RadioButton optsummary;
        private RadioButton optdetail;
        private Panel panel2;
        private Button btnClose;
        private Button btnshow;
        private Panel paneldetail;
        /// <summary>
        /// Detail grid whose 11 designer columns are filled positionally, so the order of the value
        /// arrays in bindgrid and btnprint_Click must match the AddRange order in
        /// InitializeComponent.
        /// </summary>
        private DataGridView grd;
        private Button btnprint;
        private Panel panelsummary;
        /// <summary>
        /// Summary grid; its first two columns, RoomTypeS and Statuss, are permanent, and every
        /// column from index 2 on is a day column rebuilt by bindgrid.
        /// </summary>
        private DataGridView grds;
        private DataGridViewTextBoxColumn RoomTypeS;
        private DataGridViewTextBoxColumn Statuss;
        private DataGridViewTextBoxColumn ResNo;
        private DataGridViewTextBoxColumn GuestName;
        private DataGridViewTextBoxColumn Phone;
        private DataGridViewTextBoxColumn Email;
        private DataGridViewTextBoxColumn ArrDate;
        private DataGridViewTextBoxColumn DepDate;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn RoomType;
        private DataGridViewTextBoxColumn Tariff;
        private DataGridViewTextBoxColumn Rooms;
        private DataGridViewTextBoxColumn Advance;
        private System.ComponentModel.IContainer components = null;

        public frmReservationExplorer()
        {
            this.InitializeComponent();
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
            this.bindgrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the advance paid as text, fixed to two decimals, by summing Amount over
        /// FO_REC_TRN rows for the reservation whose Status is not 'C'. With no matching rows, SUM
        /// yields one null cell, which prints as empty, so the default "0" is kept; receipts of
        /// 1500 and 500 give "2000.00". The result goes into both the grid and the printed table.
        /// </summary>
        private string findadvance(string resno)
        {
            var str = "0";
            var dataset = global.GetDataset("Select sum(Amount) from FO_REC_TRN WHERE Status<>'C' and RES_NO='" + resno + "'", "TBL");
            foreach (DataRow row in dataset.Tables[0].Rows)
            {
                if (row[0].ToString() != "")
                    str = Convert.ToDouble(row[0]).ToString("0.00");
            }
            return str;
        }

        /// <summary>
        /// Fills whichever view the Detail radio button selects; the other grid is left as it was.
        /// </summary>
        private void bindgrid()
        {
            if (optdetail.Checked)
            {
                grd.Rows.Clear();
                // One result row per FO_Reservation_Detail line, so a reservation with two room
                // types appears twice, each with its own Tot_Rooms and Tariff but the same advance
                // total.
                var dataset = global.GetDataset("Select a.Res_No,c.GuestName,Arrival_Date,Departure_Date,a.Status,b.Room_Type,d.Tot_Rooms,c.Phone,c.Email,d.Tariff from FO_Reservation a, FO_Reservation_Detail d,FO_Room_Type_Mst b,POS_Guest c where a.Res_No=d.Res_No and  d.Room_Type=b.ID and a.GuestID=c.ID and c.flag='F' and a.Arrival_Date>='" + dtparrdate.Value.ToString("yyyy/MM/dd") + "' and a.Arrival_Date<='" + dtpdepdate.Value.ToString("yyyy/MM/dd") + "'  and a.status<>'C'", "tbl");
                foreach (DataRow row in dataset.Tables[0].Rows)
                {
                    var str = "";
                    // Maps the single-letter status: 'O' becomes Confirmed, 'T' becomes Tentative,
                    // and any other letter becomes Cancelled.
                    if (row["Status"].ToString() == "O")
                        str = "Confirmed";
                    else if (row["Status"].ToString() == "T")
                        str = "Tentative";
                    else
                        str = "Cancelled";
                    var advance = findadvance(row["Res_No"].ToString());
                    // Values appear in grd's column order: ResNo, GuestName, Phone, Email,
                    // ArrDate, DepDate, Status, RoomType, Tariff, Rooms, Advance.
                    var strArray = new[]
                    {
                        row["Res_No"].ToString(),
                        row["GuestName"].ToString(),
                        row["Phone"].ToString(),
                        row["Email"].ToString(),
                        Convert.ToDateTime(row["Arrival_Date"]).ToString("dd/MM/yyyy"),
                        Convert.ToDateTime(row["Departure_Date"]).ToString("dd/MM/yyyy"),
                        str,
                        row["Room_Type"].ToString(),
                        Convert.ToDouble(row["Tariff"]).ToString("0.00"),
                        row["Tot_Rooms"].ToString(),
                        advance
                    };
                    var rows = grd.Rows;
                    object[] values = strArray;
                    rows.Add(values);
                }
            }
            else
            {
                grds.Rows.Clear();
                // Removes the previous run's day columns from the right end back to index 2, so
                // the two fixed columns survive and the new day headers start at index 2 again.
                for (var index = grds.Columns.Count - 1; index >= 2; index--)
                    grds.Columns.RemoveAt(index);
                var dateTime = dtparrdate.Value;
                // Adds one 30-pixel column per day, both ends included, titled with the day of the
                // month only; a range from 30 Jan to 2 Feb gives headers 30, 31, 1, 2.
                while (dateTime <= dtpdepdate.Value)
                {
                    var dataGridViewColumn = new DataGridViewColumn();
                    dataGridViewColumn.HeaderText = dateTime.Day.ToString();
                    dataGridViewColumn.CellTemplate = new DataGridViewTextBoxCell();
                    dataGridViewColumn.Width = 30;
                    grds.Columns.Add(dataGridViewColumn);
                    dateTime = dateTime.AddDays(1.0);
                }
                // Each active room type adds five grid rows, each holding one value per day
                // column, so the row count is five times the number of active types.
                var dataset1 = global.GetDataset("select ID,Room_Type from FO_Room_Type_Mst where Status='A'", "tbl");
                foreach (DataRow row1 in dataset1.Tables[0].Rows)
                {
                    var num1 = 0;
                    // Total rooms of this type, the same for every day column.
                    var dataset2 = global.GetDataset("select count(*) from FO_Room_mst where Room_Type='" + row1["ID"] + "'", "tbl");
                    foreach (DataRow row2 in dataset2.Tables[0].Rows)
                        num1 = Convert.ToInt32(row2[0]);
                    var num2 = 0;
                    dateTime = dtparrdate.Value;
                    var arrayList2 = new ArrayList();
                    var arrayList3 = new ArrayList();
                    var arrayList4 = new ArrayList();
                    var arrayList5 = new ArrayList();
                    var arrayList6 = new ArrayList();
                    // The five lists fill in step, one entry per day, so each ends up exactly as
                    // long as the number of day columns added above.
                    while (dateTime <= dtpdepdate.Value)
                    {
                        arrayList2.Add(num1.ToString());
                        num2 = 0;
                        // Reserved counts the Tot_Rooms of non-cancelled reservations of this type
                        // staying this night, that is arriving on or before this day and leaving
                        // after it; an empty SUM leaves zero.
                        var dataset3 = global.GetDataset("Select sum(d.Tot_Rooms) from FO_Reservation a, FO_Reservation_Detail d,FO_Room_Type_Mst b,POS_Guest c where a.Res_No=d.Res_No and  d.Room_Type=b.ID and b.ID='" + row1["ID"] + "' and a.GuestID=c.ID and c.flag='F' and a.Arrival_Date<='" + dateTime.ToString("yyyy/MM/dd") + "' and a.Departure_Date>'" + dateTime.ToString("yyyy/MM/dd") + "'  and a.status<>'C'", "tbl");
                        foreach (DataRow row2 in dataset3.Tables[0].Rows)
                        {
                            if (row2[0].ToString() != "")
                                num2 = Convert.ToInt32(row2[0]);
                        }
                        arrayList3.Add(num2.ToString());
                        var num4 = 0;
                        // Counts FO_Block_Room rows of this type's rooms whose From_Date to To_Date
                        // span, both ends included, covers this day.
                        var dataset4 = global.GetDataset("select count(*) from FO_Block_Room where Room_No in(select RoomNo from FO_Room_Mst where Room_Type='" + row1["ID"] + "') and From_Date<='" + dateTime.ToString("yyyy/MM/dd") + "' and To_Date>='" + dateTime.ToString("yyyy/MM/dd") + "'", "tbl");
                        foreach (DataRow row2 in dataset4.Tables[0].Rows)
                        {
                            if (row2[0].ToString() != "")
                                num4 = Convert.ToInt32(row2[0].ToString());
                        }
                        arrayList4.Add(num4.ToString());
                        var num6 = 0;
                        // Counts check-in detail rows of this type still in house on this day,
                        // meaning arrived on or before it, expected to leave after it, with status
                        // 'I' and no departure date.
                        var dataset5 = global.GetDataset("select count(*) from FO_Checkin a,FO_Checkin_Detail b where a.GR_No=b.GR_No and b.Room_No in(select RoomNo from FO_Room_Mst where Room_Type='" + row1["ID"] + "') and a.Arrival_Date<='" + dateTime.ToString("yyyy/MM/dd") + "' and EXP_DEP>'" + dateTime.ToString("yyyy/MM/dd") + "' and a.Status='I' and a.Dep_Date is null", "tbl");
                        foreach (DataRow row2 in dataset5.Tables[0].Rows)
                        {
                            if (row2[0].ToString() != "")
                                num6 = Convert.ToInt32(row2[0]);
                        }
                        arrayList5.Add(num6.ToString());
                        // Available is derived as total minus reserved, blocked and occupied; 20
                        // rooms with 3 reserved, 1 blocked and 10 occupied give 6. No floor is
                        // applied, so a negative result is shown as is.
                        arrayList6.Add((num1 - num2 - num4 - num6).ToString());
                        dateTime = dateTime.AddDays(1.0);
                    }
                    // Each row carries the room type name in column 0 and a fixed label in column
                    // 1, which btnprint_Click later copies into the report's RoomType and Status
                    // fields.
                    var arrayList7 = new ArrayList();
                    arrayList7.Add(row1["Room_Type"].ToString());
                    arrayList7.Add("Total Rooms");
                    foreach (string str in arrayList2)
                        arrayList7.Add(str);
                    grds.Rows.Add(arrayList7.ToArray());
                    var arrayList8 = new ArrayList();
                    arrayList8.Add(row1["Room_Type"].ToString());
                    arrayList8.Add("Reserved Rooms");
                    foreach (string str in arrayList3)
                        arrayList8.Add(str);
                    grds.Rows.Add(arrayList8.ToArray());
                    var arrayList9 = new ArrayList();
                    arrayList9.Add(row1["Room_Type"].ToString());
                    arrayList9.Add("Blocked Rooms");
                    foreach (string str in arrayList4)
                        arrayList9.Add(str);
                    grds.Rows.Add(arrayList9.ToArray());
                    var arrayList10 = new ArrayList();
                    arrayList10.Add(row1["Room_Type"].ToString());
                    arrayList10.Add("Occupied Rooms");
                    foreach (string str in arrayList5)
                        arrayList10.Add(str);
                    grds.Rows.Add(arrayList10.ToArray());
                    var arrayList11 = new ArrayList();
                    arrayList11.Add(row1["Room_Type"].ToString());
                    arrayList11.Add("Available Rooms");
                    foreach (string str in arrayList6)
                        arrayList11.Add(str);
                    grds.Rows.Add(arrayList11.ToArray());
                }
                // Runs after all rows exist so that repeated room type names in column 0 can be
                // hidden.
                MergeGridviewCells(grds, new[] { 0 });
            }
        }

        /// <summary>
        /// Hides repeated values in the given columns by comparing each row with an anchor row. The
        /// anchor moves only when a value differs, so a room type spanning five rows keeps its text
        /// in the first row, and the next four get a transparent ForeColor. Values are compared as
        /// strings, and a null cell counts as empty.
        /// </summary>
        private void MergeGridviewCells(DataGridView DGV, int[] idx)
        {
            DataGridViewRow dataGridViewRow1 = null;
            foreach (DataGridViewRow row in (IEnumerable)DGV.Rows)
            {
                if (dataGridViewRow1 != null)
                {
                    string str1 = string.Empty;
                    string str2 = string.Empty;
                    foreach (int num in idx)
                    {
                        DataGridViewCell cell1 = dataGridViewRow1.Cells[num];
                        DataGridViewCell cell2 = row.Cells[num];
                        str1 = cell1 != null && cell1.Value != null ? cell1.Value.ToString() : string.Empty;
                        str2 = cell2 != null && cell2.Value != null ? cell2.Value.ToString() : string.Empty;
                        if (str1 == str2)
                        {
                            cell2.Style.ForeColor = Color.Transparent;
                        }
                        else
                        {
                            dataGridViewRow1 = row;
                            break;
                        }
                    }
                }
                else
                    dataGridViewRow1 = row;
            }
        }

        /// <summary>
        /// Builds one gradient bitmap the size of btnClose and shares that same instance as the
        /// background of every button in panel2; all three buttons are 104 by 43.
        /// </summary>
        private void ColorButton()
        {
            var image1 = new Bitmap(btnClose.Width, btnClose.Height);
            using (var graphics = Graphics.FromImage((Image)image1))
            {
                var rect = new Rectangle(0, 0, image1.Width, image1.Height);
                using (var linearGradientBrush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                    graphics.FillRectangle((Brush)linearGradientBrush, rect);
            }
            foreach (var control in panel2.Controls.OfType<Button>())
            {
                control.BackgroundImage = (Image)image1;
                control.ForeColor = global.objmain.Get_buttonforecolor();
            }
            // Close is painted red after the loop; done earlier, the loop would overwrite it with
            // the shared gradient.
            var image2 = new Bitmap(btnClose.Width, btnClose.Height);
            using (var graphics = Graphics.FromImage((Image)image2))
            {
                var rect = new Rectangle(0, 0, image2.Width, image2.Height);
                using (var linearGradientBrush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                    graphics.FillRectangle((Brush)linearGradientBrush, rect);
            }
            btnClose.BackgroundImage = (Image)image2;
            btnClose.ForeColor = Color.White;
        }

        /// <summary>
        /// Sets a default range of AppDate through 15 days later, then binds. The detail view is
        /// used on load because optdetail starts checked in InitializeComponent.
        /// </summary>
        private void frmReservationExplorer_Load(object sender, EventArgs e)
        {
            dtparrdate.Value = global.AppDate;
            dtpdepdate.Value = global.AppDate.AddDays(15.0);
            ColorButton();
            bindgrid();
            global.ResizeAllMdi(this);
        }

        /// <summary>
        /// Paints the form background as a vertical gradient between two theme colours. Any
        /// exception is swallowed; for example, a zero-sized client area while the form is
        /// minimized makes the brush constructor throw.
        /// </summary>
        private void frmReservationExplorer_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (var linearGradientBrush = new LinearGradientBrush(ClientRectangle, global.objmain.Get_bakcolor(), global.objmain.Get_forcolor(), 90f))
                    e.Graphics.FillRectangle((Brush)linearGradientBrush, ClientRectangle);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switching views only swaps panel visibility; the newly shown grid keeps its old contents
        /// until Show or Print refills it.
        /// </summary>
        private void optdetail_CheckedChanged(object sender, EventArgs e)
        {
            paneldetail.Visible = true;
            panelsummary.Visible = false;
        }

        private void optsummary_CheckedChanged(object sender, EventArgs e)
        {
            paneldetail.Visible = false;
            panelsummary.Visible = true;
        }

        /// <summary>
        /// Compares a grds cell with the cell directly above it as strings. A null on either side
        /// counts as different, so row 0 must not be passed.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            var cell1 = grds[column, row];
            var cell2 = grds[column, row - 1];
            if (cell1.Value == null || cell2.Value == null)
                return false;

            return cell1.Value.ToString() == cell2.Value.ToString();
        }

        /// <summary>
        /// Makes column 0 look like merged cells. The bottom border is always dropped there, and
        /// from row 1 on the top border is dropped when the room type matches the row above.
        /// Otherwise the top border is restored from the grid's own style, which marks where each
        /// room type group starts.
        /// </summary>
        private void grds_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            // Returns for header rows, row 0 and every column other than 0, so IsTheSameCellValue
            // never reads row -1.
            if (!(e.RowIndex >= 1 && e.ColumnIndex >= 0) || e.ColumnIndex > 0)
                return;

            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else
            {
                e.AdvancedBorderStyle.Top = grds.AdvancedCellBorderStyle.Top;
            }
        }

        private void btnshow_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 5-pixel outset border in ControlDarkDark on all four sides over the button's
            // own painting; the Close and Print handlers below do the same.
            ControlPaint.DrawBorder(e.Graphics, btnshow.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnClose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnClose.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnprint_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnprint.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Prints whichever view the Summary radio button selects. Summary prints the grid as it
        /// stands, while detail queries again and refills grd too, so the screen matches the
        /// report.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            if (optsummary.Checked)
            {
                var dataTable = new DataTable("Occupancy");
                dataTable.Columns.Add("RoomType", typeof(string));
                dataTable.Columns.Add("Status", typeof(string));
                dataTable.Columns.Add("date", typeof(int));
                dataTable.Columns.Add("value", typeof(int));
                dataTable.Columns.Add("sn", typeof(int));
                // Flattens the chart into one table row per pair of grid row and day column. Every
                // day cell must hold an integer string, and every day header must hold a day
                // number, or Convert.ToInt32 throws.
                for (var index1 = 0; index1 < grds.Rows.Count; ++index1)
                {
                    for (var index2 = 2; index2 < grds.Columns.Count; ++index2)
                    {
                        var row = dataTable.NewRow();
                        row["RoomType"] = grds.Rows[index1].Cells[0].FormattedValue.ToString();
                        row["Status"] = grds.Rows[index1].Cells[1].FormattedValue.ToString();
                        row["date"] = Convert.ToInt32(grds.Columns[index2].HeaderText);
                        row["value"] = Convert.ToInt32(grds.Rows[index1].Cells[index2].FormattedValue.ToString());
                        // sn keeps the column position, which keeps rising across a month change
                        // even when date restarts at 1, as in 31 at sn 5 and then 1 at sn 6.
                        row["sn"] = Convert.ToInt32(index2);
                        dataTable.Rows.Add(row);
                    }
                }

                ReportDocument reportDocument = new Report.Report.POS_OCCUPANCY_CHART();
                reportDocument.SetDataSource(dataTable);
                var dataset = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // The first subreport gets the company name and address lines from POS_COMP.
                reportDocument.Subreports[0].SetDataSource(dataset.Tables[0]);
                // The value is wrapped in single quotes so that Crystal reads the formula as a
                // string literal.
                reportDocument.DataDefinition.FormulaFields["hd"].Text = "'Reservation Chart From " + dtparrdate.Value.ToString("dd/MM/yyyy") + " To " + dtpdepdate.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(reportDocument);
            }
            else
            {
                var dataTable = new DataTable("Occupancy");
                dataTable.Columns.Add("ResNo", typeof(string));
                dataTable.Columns.Add("GuestName", typeof(string));
                dataTable.Columns.Add("Phone", typeof(string));
                dataTable.Columns.Add("Email", typeof(string));
                dataTable.Columns.Add("ArrDate", typeof(DateTime));
                dataTable.Columns.Add("DepDate", typeof(DateTime));
                dataTable.Columns.Add("Sts", typeof(string));
                dataTable.Columns.Add("RoomType", typeof(string));
                dataTable.Columns.Add("Tariff", typeof(double));
                dataTable.Columns.Add("TotRooms", typeof(int));
                dataTable.Columns.Add("Advance", typeof(double));
                // Uses the same query and status mapping as bindgrid's detail branch; each source
                // row feeds both the report table and the grid.
                grd.Rows.Clear();
                var dataset1 = global.GetDataset("Select a.Res_No,c.GuestName,Arrival_Date,Departure_Date,a.Status,b.Room_Type,d.Tot_Rooms,c.Phone,c.Email,d.Tariff from FO_Reservation a, FO_Reservation_Detail d,FO_Room_Type_Mst b,POS_Guest c where a.Res_No=d.Res_No and  d.Room_Type=b.ID and a.GuestID=c.ID and c.flag='F' and a.Arrival_Date>='" + dtparrdate.Value.ToString("yyyy/MM/dd") + "' and a.Arrival_Date<='" + dtpdepdate.Value.ToString("yyyy/MM/dd") + "'  and a.status<>'C'", "tbl");
                foreach (DataRow row in dataset1.Tables[0].Rows)
                {
                    var str1 = "";
                    if (row["Status"].ToString() == "O")
                        str1 = "Confirmed";
                    else if (row["Status"].ToString() == "T")
                        str1 = "Tentative";
                    else
                        str1 = "Cancelled";
                    var advance = findadvance(row["Res_No"].ToString());
                    var row1 = dataTable.NewRow();
                    row1["ResNo"] = row["Res_No"].ToString();
                    row1["GuestName"] = row["GuestName"].ToString();
                    row1["Phone"] = row["Phone"].ToString();
                    row1["Email"] = row["Email"].ToString();
                    row1["ArrDate"] = Convert.ToDateTime(row["Arrival_Date"]);
                    row1["DepDate"] = Convert.ToDateTime(row["Departure_Date"]);
                    row1["Sts"] = str1;
                    row1["RoomType"] = row["Room_Type"].ToString();
                    // Tariff, TotRooms and Advance are assigned as strings into typed columns, so
                    // the DataTable converts them to double or int when the row is set.
                    row1["Tariff"] = row["Tariff"].ToString();
                    row1["TotRooms"] = row["Tot_Rooms"].ToString();
                    row1["Advance"] = advance;
                    dataTable.Rows.Add(row1);
                    var strArray = new[]
                    {
                        row["Res_No"].ToString(),
                        row["GuestName"].ToString(),
                        row["Phone"].ToString(),
                        row["Email"].ToString(),
                        Convert.ToDateTime(row["Arrival_Date"]).ToString("dd/MM/yyyy"),
                        Convert.ToDateTime(row["Departure_Date"]).ToString("dd/MM/yyyy"),
                        str1,
                        row["Room_Type"].ToString(),
                        Convert.ToDouble(row["Tariff"]).ToString("0.00"),
                        row["Tot_Rooms"].ToString(),
                        advance
                    };
                    var rows = grd.Rows;
                    object[] values = strArray;
                    rows.Add(values);
                }

                ReportDocument reportDocument1 = new Report.Report.FO_RES_EXP_Detail();
                reportDocument1.SetDataSource(dataTable);
                var dataset = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                reportDocument1.Subreports[0].SetDataSource(dataset.Tables[0]);
                reportDocument1.DataDefinition.FormulaFields["header"].Text = "'Reservation Detail From " + dtparrdate.Value.ToString("dd/MM/yyyy") + " To " + dtpdepdate.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(reportDocument1);
            }
        }

        /// <summary>
        /// Releases designer components, then lets the base Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The detail panel is visible and the summary panel starts hidden,
        /// matching optdetail's initial Checked state. grds gets only its two fixed columns here,
        /// and the button Click and Paint handlers and the form Load and Paint handlers are wired
        /// up.
        /// </summary>
        private void InitializeComponent()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmReservationExplorer));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            lblCaption = new Label();
            dtpdepdate = new DateTimePicker();
            label20 = new Label();
            dtparrdate = new DateTimePicker();
            label19 = new Label();
            panel1 = new Panel();
            optsummary = new RadioButton();
            optdetail = new RadioButton();
            panel2 = new Panel();
            btnprint = new Button();
            btnClose = new Button();
            btnshow = new Button();
            paneldetail = new Panel();
            grd = new DataGridView();
            panelsummary = new Panel();
            grds = new DataGridView();
            RoomTypeS = new DataGridViewTextBoxColumn();
            Statuss = new DataGridViewTextBoxColumn();
            ResNo = new DataGridViewTextBoxColumn();
            GuestName = new DataGridViewTextBoxColumn();
            Phone = new DataGridViewTextBoxColumn();
            Email = new DataGridViewTextBoxColumn();
            ArrDate = new DataGridViewTextBoxColumn();
            DepDate = new DataGridViewTextBoxColumn();
            Status = new DataGridViewTextBoxColumn();
            RoomType = new DataGridViewTextBoxColumn();
            Tariff = new DataGridViewTextBoxColumn();
            Rooms = new DataGridViewTextBoxColumn();
            Advance = new DataGridViewTextBoxColumn();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            paneldetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grd).BeginInit();
            panelsummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grds).BeginInit();
            SuspendLayout();
            lblCaption.BackColor = Color.Transparent;
            lblCaption.Font = new Font("Engravers MT", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lblCaption.ForeColor = Color.Black;
            lblCaption.Location = new Point(4, 3);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new Size(1003, 19);
            lblCaption.TabIndex = 133;
            lblCaption.Text = "Reservation Chart";
            lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            dtpdepdate.CalendarMonthBackground = Color.FromArgb(252, 255, 227);
            dtpdepdate.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpdepdate.Format = DateTimePickerFormat.Short;
            dtpdepdate.Location = new Point(328, 37);
            dtpdepdate.Name = "dtpdepdate";
            dtpdepdate.Size = new Size(113, 23);
            dtpdepdate.TabIndex = 135;
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.Location = new Point(260, 40);
            label20.Name = "label20";
            label20.Size = new Size(59, 16);
            label20.TabIndex = 137;
            label20.Text = "To Date";
            dtparrdate.CalendarMonthBackground = Color.FromArgb(252, 255, 227);
            dtparrdate.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtparrdate.Format = DateTimePickerFormat.Short;
            dtparrdate.Location = new Point(99, 37);
            dtparrdate.Name = "dtparrdate";
            dtparrdate.Size = new Size(143, 23);
            dtparrdate.TabIndex = 134;
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.Location = new Point(11, 40);
            label19.Name = "label19";
            label19.Size = new Size(75, 16);
            label19.TabIndex = 136;
            label19.Text = "From Date";
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(optsummary);
            panel1.Controls.Add(optdetail);
            panel1.Location = new Point(500, 35);
            panel1.Name = "panel1";
            panel1.Size = new Size(167, 35);
            panel1.TabIndex = 140;
            optsummary.AutoSize = true;
            optsummary.Location = new Point(76, 7);
            optsummary.Name = "optsummary";
            optsummary.Size = new Size(85, 20);
            optsummary.TabIndex = 1;
            optsummary.Text = "Summary";
            optsummary.UseVisualStyleBackColor = true;
            optsummary.CheckedChanged += optsummary_CheckedChanged;
            optdetail.AutoSize = true;
            optdetail.Checked = true;
            optdetail.Location = new Point(8, 6);
            optdetail.Name = "optdetail";
            optdetail.Size = new Size(62, 20);
            optdetail.TabIndex = 0;
            optdetail.TabStop = true;
            optdetail.Text = "Detail";
            optdetail.UseVisualStyleBackColor = true;
            optdetail.CheckedChanged += optdetail_CheckedChanged;
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(btnprint);
            panel2.Controls.Add(btnClose);
            panel2.Controls.Add(btnshow);
            panel2.Location = new Point(677, 26);
            panel2.Name = "panel2";
            panel2.Size = new Size(320, 49);
            panel2.TabIndex = 141;
            btnprint.BackColor = Color.White;
            btnprint.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnprint.ForeColor = Color.Black;
            btnprint.Image = (Image)componentResourceManager.GetObject("btnprint.Image");
            btnprint.ImageAlign = ContentAlignment.MiddleLeft;
            btnprint.Location = new Point(109, 3);
            btnprint.Name = "btnprint";
            btnprint.Size = new Size(104, 43);
            btnprint.TabIndex = 141;
            btnprint.Text = "Print";
            btnprint.UseVisualStyleBackColor = false;
            btnprint.Click += btnprint_Click;
            btnprint.Paint += btnprint_Paint;
            btnClose.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnClose.Image = (Image)componentResourceManager.GetObject("btnClose.Image");
            btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            btnClose.Location = new Point(213, 3);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(104, 43);
            btnClose.TabIndex = 140;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            btnClose.Paint += btnClose_Paint;
            btnshow.BackColor = Color.White;
            btnshow.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnshow.ForeColor = Color.Black;
            btnshow.Location = new Point(5, 3);
            btnshow.Name = "btnshow";
            btnshow.Size = new Size(104, 43);
            btnshow.TabIndex = 139;
            btnshow.Text = "Show";
            btnshow.UseVisualStyleBackColor = false;
            btnshow.Click += btnshow_Click;
            btnshow.Paint += btnshow_Paint;
            paneldetail.Controls.Add(grd);
            paneldetail.Location = new Point(7, 80);
            paneldetail.Name = "paneldetail";
            paneldetail.Size = new Size(992, 553);
            paneldetail.TabIndex = 142;
            grd.AllowUserToAddRows = false;
            grd.BackgroundColor = Color.White;
            grd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grd.Columns.AddRange(new DataGridViewColumn[11]
            {
                ResNo,
                GuestName,
                Phone,
                Email,
                ArrDate,
                DepDate,
                Status,
                RoomType,
                Tariff,
                Rooms,
                Advance
            });
            grd.Location = new Point(5, 5);
            grd.Name = "grd";
            grd.RowHeadersWidth = 25;
            grd.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(223, 255, 251);
            grd.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            grd.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 192);
            grd.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            grd.RowTemplate.ReadOnly = true;
            grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grd.Size = new Size(984, 542);
            grd.TabIndex = 133;
            panelsummary.Controls.Add(grds);
            panelsummary.Location = new Point(8, 100);
            panelsummary.Name = "panelsummary";
            panelsummary.Size = new Size(991, 548);
            panelsummary.TabIndex = 144;
            panelsummary.Visible = false;
            grds.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 128);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            grds.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            grds.BackgroundColor = Color.FromArgb(226, 254, 249);
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Navy;
            dataGridViewCellStyle2.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            grds.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            grds.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grds.Columns.AddRange(new DataGridViewColumn[2]
            {
                RoomTypeS,
                Statuss
            });
            grds.EnableHeadersVisualStyles = false;
            grds.Location = new Point(7, 7);
            grds.Name = "grds";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 0, 64);
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            grds.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            grds.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 255);
            grds.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            grds.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 255);
            grds.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            grds.RowTemplate.ReadOnly = true;
            grds.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grds.Size = new Size(980, 536);
            grds.TabIndex = 0;
            grds.CellPainting += grds_CellPainting;
            RoomTypeS.HeaderText = "Room Type";
            RoomTypeS.Name = "RoomTypeS";
            RoomTypeS.Width = 200;
            Statuss.HeaderText = "Status";
            Statuss.Name = "Statuss";
            ResNo.HeaderText = "Res. No.";
            ResNo.Name = "ResNo";
            ResNo.Width = 90;
            GuestName.HeaderText = "Guest Name";
            GuestName.Name = "GuestName";
            GuestName.Width = 170;
            Phone.HeaderText = "Phone";
            Phone.Name = "Phone";
            Phone.ReadOnly = true;
            Phone.Width = 90;
            Email.HeaderText = "Email";
            Email.Name = "Email";
            Email.ReadOnly = true;
            Email.Width = 110;
            ArrDate.HeaderText = "Arr. Date";
            ArrDate.Name = "ArrDate";
            DepDate.HeaderText = "Dep. Date";
            DepDate.Name = "DepDate";
            Status.HeaderText = "Status";
            Status.Name = "Status";
            Status.Width = 80;
            RoomType.HeaderText = "Room Type";
            RoomType.Name = "RoomType";
            Tariff.HeaderText = "Tariff";
            Tariff.Name = "Tariff";
            Rooms.HeaderText = "Rooms";
            Rooms.Name = "Rooms";
            Rooms.Width = 60;
            Advance.HeaderText = "Advance";
            Advance.Name = "Advance";
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1008, 729);
            Controls.Add(panelsummary);
            Controls.Add(paneldetail);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(dtpdepdate);
            Controls.Add(label20);
            Controls.Add(dtparrdate);
            Controls.Add(label19);
            Controls.Add(lblCaption);
            Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            Margin = new Padding(4);
            Name = "frmReservationExplorer";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Reservation Chart";
            Load += frmReservationExplorer_Load;
            Paint += frmReservationExplorer_Paint;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            paneldetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grd).EndInit();
            panelsummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grds).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
