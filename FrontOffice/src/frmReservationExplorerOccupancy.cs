/*
 * Builds a day-by-day occupancy grid in grds and can hand the same figures to a Crystal Reports
 * chart. On load, the range defaults to the application date plus fifteen days, the buttons get
 * gradient images, and bindgrid runs; Show runs it again. bindgrid rebuilds one column per day
 * after the two fixed columns. Then, for each room type with Status 'A', it queries the database
 * once per day and adds five rows: total, reserved, blocked, occupied and available.
 * MergeGridviewCells and grds_CellPainting hide repeated room-type names and their borders, so
 * each type reads as one block. Print reads the grid back cell by cell, so it reflects whatever
 * bindgrid last produced.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FrontOffice
{
    public partial class frmReservationExplorerOccupancy : Form
    {
        public frmReservationExplorerOccupancy()
        {
            InitializeComponent();
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
            bindgrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void bindgrid()
        {
            grds.Rows.Clear();
            // Walks backwards from the last column down to index 2, so that a removal never shifts
            // an index still to be visited. Columns 0 and 1 are the designer's Room Type and
            // Status columns and are kept.
            for (int i = (grds.Columns.Count - 1); i >= 2; i--)
            {
                grds.Columns.RemoveAt(i);
            }
            // Adds one column per day, with both ends included, and the header holds only the day
            // of the month; for example, 30 Jan to 2 Feb gives headers 30, 31, 1, 2. If the from
            // date is after the to date, no columns are added and each row carries only its two
            // labels.
            for (DateTime date = dtparrdate.Value; date <= dtpdepdate.Value; date = date.AddDays(1))
            {
                DataGridViewColumn NewCol1 = new DataGridViewColumn();
                NewCol1.HeaderText = date.Day.ToString();
                NewCol1.CellTemplate = new DataGridViewTextBoxCell();
                NewCol1.Width = 30;
                grds.Columns.Add(NewCol1);
            }


            DataSet ds = global.GetDataset("select ID,Room_Type from FO_Room_Type_Mst where Status='A'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int TotalRooms = 0;
                // count(*) returns a single row, so the loop below only copies that one value into
                // TotalRooms.
                DataSet dss = global.GetDataset("select count(*) from FO_Room_mst where Room_Type='" + dr["ID"] + "'", "tbl");
                foreach (DataRow dr1 in dss.Tables[0].Rows)
                {
                    TotalRooms = Convert.ToInt32(dr1[0]);
                }
                int count = 0;

                DateTime date = dtparrdate.Value;
                // These are five parallel lists with one entry per day, in the same order as the
                // date columns: totals, reserved, blocked, occupied and available.
                ArrayList totalList = new ArrayList();
                ArrayList reservedList = new ArrayList();
                ArrayList blockedList = new ArrayList();
                ArrayList occupiedList = new ArrayList();
                ArrayList availableList = new ArrayList();

                for (date = dtparrdate.Value; date <= dtpdepdate.Value; date = date.AddDays(1))
                {
                    totalList.Add(TotalRooms.ToString());
                    // Must be reset each day, because the null check below leaves count unchanged
                    // when SUM finds nothing, and the previous day's figure would otherwise
                    // repeat.
                    count = 0;
                    // Sums Tot_Rooms over reservations of this room type that arrive on or before
                    // this day and leave after it, excluding status 'C' and joining only guests
                    // with flag 'F'. SUM over no rows gives DBNull, whose ToString is empty, so
                    // count stays 0.
                    DataSet dsss = global.GetDataset("Select sum(d.Tot_Rooms) from FO_Reservation a, FO_Reservation_Detail d,FO_Room_Type_Mst b,POS_Guest c " +
                    "where a.Res_No=d.Res_No and  d.Room_Type=b.ID and b.ID='" + dr["ID"] + "' and a.GuestID=c.ID and c.flag='F' and a.Arrival_Date<='" + date.ToString("yyyy/MM/dd") + "' and a.Departure_Date>'" + date.ToString("yyyy/MM/dd") + "' " +
                    " and a.status<>'C'", "tbl");
                    foreach (DataRow dr1 in dsss.Tables[0].Rows)
                    {
                        if(dr1[0].ToString()!="")
                            count = Convert.ToInt32(dr1[0]);
                    }
                    reservedList.Add(count.ToString());
                    int blocked = 0;
                    // Counts FO_Block_Room rows of this type's rooms whose From_Date to To_Date
                    // span contains this day.
                    DataSet dsBlock = global.GetDataset("select count(*) from FO_Block_Room where Room_No in(select RoomNo from FO_Room_Mst where Room_Type='" + dr["ID"] + "') and From_Date<='" + date.ToString("yyyy/MM/dd") + "' and To_Date>='" + date.ToString("yyyy/MM/dd") + "'", "tbl");
                    foreach (DataRow dr1 in dsBlock.Tables[0].Rows)
                    {
                        if(dr1[0].ToString()!="")
                            blocked = Convert.ToInt32(dr1[0].ToString());
                    }
                    blockedList.Add(blocked.ToString());
                    int occ = 0;
                    // Counts this type's check-in detail rows with Status 'I' and no Dep_Date whose
                    // arrival is on or before this day and whose EXP_DEP is strictly after it, so a
                    // guest due out on this day is not counted for it.
                    DataSet dstest = global.GetDataset("select count(*) from FO_Checkin a,FO_Checkin_Detail b where a.GR_No=b.GR_No and b.Room_No in(select RoomNo from FO_Room_Mst where Room_Type='" + dr["ID"] + "') and a.Arrival_Date<='" + date.ToString("yyyy/MM/dd") + "' and EXP_DEP>'" + date.ToString("yyyy/MM/dd") + "' and a.Status='I' and a.Dep_Date is null", "tbl");
                    foreach (DataRow dr1 in dstest.Tables[0].Rows)
                    {
                        if (dr1[0].ToString() != "")
                            occ = Convert.ToInt32(dr1[0]);
                    }
                    occupiedList.Add(occ.ToString());
                    // Available equals total minus reserved, blocked and occupied; for example, 20
                    // − 3 − 1 − 10 = 6. Nothing clamps the result, so it can go below zero.
                    availableList.Add((TotalRooms - count - blocked - occ).ToString());
                }
                ArrayList totalRow = new ArrayList();
                // Each grid row holds the room type name, a status label and then the per-day
                // values. A type's five rows are added together in this fixed order, which is what
                // lets the merging treat them as one run.
                totalRow.Add(dr["Room_Type"].ToString());
                totalRow.Add("Total Rooms");
                foreach (string s in totalList)
                {
                    totalRow.Add(s.ToString());
                }
                grds.Rows.Add(totalRow.ToArray());
                ArrayList reservedRow = new ArrayList();
                reservedRow.Add(dr["Room_Type"].ToString());
                reservedRow.Add("Reserved Rooms");
                foreach (string s in reservedList)
                {
                    reservedRow.Add(s.ToString());
                }
                grds.Rows.Add(reservedRow.ToArray());
                ArrayList blockedRow = new ArrayList();
                blockedRow.Add(dr["Room_Type"].ToString());
                blockedRow.Add("Blocked Rooms");
                foreach (string s in blockedList)
                {
                    blockedRow.Add(s.ToString());
                }
                grds.Rows.Add(blockedRow.ToArray());
                ArrayList occupiedRow = new ArrayList();
                occupiedRow.Add(dr["Room_Type"].ToString());
                occupiedRow.Add("Occupied Rooms");
                foreach (string s in occupiedList)
                {
                    occupiedRow.Add(s.ToString());
                }
                grds.Rows.Add(occupiedRow.ToArray());
                ArrayList availableRow = new ArrayList();
                availableRow.Add(dr["Room_Type"].ToString());
                availableRow.Add("Available Rooms");
                foreach (string s in availableList)
                {
                    availableRow.Add(s.ToString());
                }
                grds.Rows.Add(availableRow.ToArray());
            }
            // Runs only after every row exists, and merges only column 0, the room type.
            MergeGridviewCells(grds, new int[] { 0 });
        }

        /// <summary>
        /// Hides repeated values in the given columns by painting a cell's text transparent when it
        /// equals the first row of the current run. previousRow moves only when a value differs, so
        /// in rows A, A, A, B the second and third A are hidden against the first, and B starts a
        /// new run. The values stay in the cells, which is why btnprint_Click still reads the room
        /// type on every row.
        /// </summary>
        private void MergeGridviewCells(DataGridView DGV, Int32[] idx)
        {
            DataGridViewRow previousRow = null;

            foreach (DataGridViewRow row in DGV.Rows)
            {
                if (previousRow != null)
                {
                    string val1 = String.Empty;
                    string val2 = String.Empty;
                    foreach (Int32 col in idx)
                    {
                        DataGridViewCell cell1 = previousRow.Cells[col];
                        DataGridViewCell cell2 = row.Cells[col];

                        val1 = (cell1 == null || cell1.Value == null) ? String.Empty : cell1.Value.ToString();
                        val2 = (cell2 == null || cell2.Value == null) ? String.Empty : cell2.Value.ToString();

                        if (val1 == val2)
                        {
                            cell2.Style.ForeColor = Color.Transparent;
                        }
                        else
                        {
                            previousRow = row;
                            break;
                        }
                    }
                }
                else
                {
                    previousRow = row;
                }
            }
        }

        /// <summary>
        /// Paints one gradient bitmap sized from btnClose and shares it as the background of every
        /// button in panel2, then gives btnClose its own red gradient. The order matters because
        /// the first loop also covers btnClose.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bmImageT = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics Gfx = Graphics.FromImage(bmImageT))
            {
                Rectangle ImageSize = new Rectangle(0, 0, bmImageT.Width, bmImageT.Height);

                using (LinearGradientBrush LGB = new LinearGradientBrush(ImageSize, global.objmain.Get_btnbackcolor1(),
                global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    Gfx.FillRectangle(LGB, ImageSize);
                }
            }

            foreach (Button tb in panel2.Controls.OfType<Button>())
            {
                tb.BackgroundImage = bmImageT;
                tb.ForeColor = global.objmain.Get_buttonforecolor();
            }
            Bitmap bmImageTt = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics Gfx = Graphics.FromImage(bmImageTt))
            {
                Rectangle ImageSize = new Rectangle(0, 0, bmImageTt.Width, bmImageTt.Height);

                using (LinearGradientBrush LGB = new LinearGradientBrush(ImageSize, Color.Red,
                Color.DarkRed, LinearGradientMode.Vertical))
                {
                    Gfx.FillRectangle(LGB, ImageSize);
                }
            }

            btnClose.BackgroundImage = bmImageTt;
            btnClose.ForeColor = Color.White;

        }

        /// <summary>
        /// The range is set before bindgrid, so the first grid covers the application date and the
        /// next fifteen days, 16 columns in all.
        /// </summary>
        private void frmReservationExplorer_Load(object sender, EventArgs e)
        {
            dtparrdate.Value = global.AppDate;
            dtpdepdate.Value = global.AppDate.AddDays(15);
            ColorButton();
            bindgrid();
            global.ResizeAllMdi(this);
        }

        /// <summary>
        /// Fills the form with a vertical gradient between the main form's two colours, and any
        /// exception thrown while drawing is swallowed by the empty catch.
        /// </summary>
        private void frmReservationExplorer_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush linGrBrush = new LinearGradientBrush(
                  this.ClientRectangle,
                  global.objmain.Get_bakcolor(),
                  global.objmain.Get_forcolor(),
                  90F))
                {
                    e.Graphics.FillRectangle(linGrBrush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void optdetail_CheckedChanged(object sender, EventArgs e)
        {
            paneldetail.Visible = true;
            panelsummary.Visible = false;
        }

        /// <summary>
        /// Shows the summary grid and hides the detail grid; optsummary starts checked inside
        /// panel1, which the designer leaves hidden.
        /// </summary>
        private void optsummary_CheckedChanged(object sender, EventArgs e)
        {
            paneldetail.Visible = false;
            panelsummary.Visible = true;
        }


        /// <summary>
        /// Compares a cell with the one directly above it as strings, and a null on either side
        /// counts as different. The caller must pass a row of at least 1, because row − 1 is read.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            DataGridViewCell cell1 = grds[column, row];
            DataGridViewCell cell2 = grds[column, row - 1];
            if (cell1.Value == null || cell2.Value == null)
            {
                return false;
            }
            return cell1.Value.ToString() == cell2.Value.ToString();
        }

        /// <summary>
        /// Removes column 0's bottom border on every row, and also its top border when the room
        /// type matches the row above, so a type's rows look like one tall cell. The first
        /// statement also runs for row 0 and header cells, which then return early.
        /// </summary>
        private void grds_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            if (e.ColumnIndex == 0)
            {
                if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
                {
                    e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                }
                else
                {
                    e.AdvancedBorderStyle.Top = grds.AdvancedCellBorderStyle.Top;
                }


            }
        }

        /// <summary>
        /// Draws a 5-pixel outset border on all four sides over the normal button face;
        /// btnClose_Paint and btnprint_Paint do the same for their buttons.
        /// </summary>
        private void btnshow_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnshow.ClientRectangle,
          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnClose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnClose.ClientRectangle,
          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Flattens the grid into one table row per day cell, holding the room type, status label,
        /// header day number, integer value and column index as sn. FormattedValue still returns
        /// text that MergeGridviewCells made transparent, so every row keeps its room type.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable("Occupancy");
            dt.Columns.Add("RoomType", typeof(string));
            dt.Columns.Add("Status", typeof(string));
            dt.Columns.Add("date", typeof(int));
            dt.Columns.Add("value", typeof(int));
            dt.Columns.Add("sn", typeof(int));
            for (int i = 0; i < grds.Rows.Count; i++)
            {
                for (int j = 2; j < grds.Columns.Count; j++)
                {
                    DataRow dr = dt.NewRow();
                    dr["RoomType"] = grds.Rows[i].Cells[0].FormattedValue.ToString();
                    dr["Status"] = grds.Rows[i].Cells[1].FormattedValue.ToString();
                    // Only the day of the month is stored, so in a range longer than a month the
                    // same day number appears twice; sn keeps the two apart by column position.
                    dr["date"] = Convert.ToInt32(grds.Columns[j].HeaderText);
                    dr["value"] = Convert.ToInt32(grds.Rows[i].Cells[j].FormattedValue.ToString());
                    dr["sn"] = Convert.ToInt32(j);
                    dt.Rows.Add(dr);
                }
            }
            ReportDocument customReport;
            DataSet dsCompany;
            customReport = new ReportDocument();
            // The typed report replaces the plain ReportDocument created on the line before. Its
            // first subreport receives the company name and address lines from POS_COMP.
            customReport = new FrontOffice.Report.Report.POS_OCCUPANCY_CHART();
            customReport.SetDataSource(dt);
            dsCompany = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            customReport.Subreports[0].SetDataSource(dsCompany.Tables[0]);
            // Wraps the heading in single quotes so that Crystal evaluates the formula as a string
            // literal, with both dates shown as dd/MM/yyyy.
            customReport.DataDefinition.FormulaFields["hd"].Text = "'Occupancy Chart From " + dtparrdate.Value.ToString("dd/MM/yyyy") + " To " + dtpdepdate.Value.ToString("dd/MM/yyyy") + " '";
            global.objmain.showReportViewer(customReport);
        }

        private void btnprint_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnprint.ClientRectangle,
       SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
       SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
       SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
       SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
    }
}
