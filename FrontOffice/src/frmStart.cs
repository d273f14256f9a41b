/*
 * The start screen: the in-house guest list, opened once by frmmdifo_Load as an MDI child named
 * "frmStart". Check-in changes elsewhere (transfer, split, cancel, merge, checkout of a room, undo
 * checkout, check-in edit) look it up in Application.OpenForms by that name and call
 * fillcheckinguest, so it stays open: the user cannot close it, only the closing main window does.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmStart : Form
    {
        public frmStart()
        {
            InitializeComponent();
        }

        private void frmStart_Load(object sender, EventArgs e)
        {
            fillcheckinguest();
        }

        /// <summary>
        /// Refills the grid with one row per in-house room (FO_Checkin_Detail status 'I' of a
        /// registration that is itself in-house): room, guest, arrival, expected departure, adults
        /// as pax, and company, ordered by room. A failed query leaves the grid empty.
        /// </summary>
        public void fillcheckinguest()
        {
            grdinhouse.Rows.Clear();
            DataSet ds = global.GetDataset("select a.Room_No,b.GuestName,a.Arr_Date,a.Exp_Date,a.Adult,c.Name as company from FO_Checkin_Detail a left outer join FO_Checkin d on a.GR_No=d.GR_No and a.Property_ID=d.Property_ID left outer join POS_Guest b on a.GuestID=b.ID and b.Flag='F' left outer join FO_Company_Master c on a.CompID=c.ID where a.Status='I' and d.Status='I' order by a.Room_No", "tbl");
            if (ds == null) return;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Null dates and pax show as blank cells rather than failing the whole list.
                string arrival = dr["Arr_Date"].ToString() != "" ? Convert.ToDateTime(dr["Arr_Date"]).ToString("dd/MM/yyyy") : "";
                string expdep = dr["Exp_Date"].ToString() != "" ? Convert.ToDateTime(dr["Exp_Date"]).ToString("dd/MM/yyyy") : "";
                string[] row = { dr["Room_No"].ToString(), dr["GuestName"].ToString(), arrival, expdep, dr["Adult"].ToString(), dr["company"].ToString() };
                grdinhouse.Rows.Add(row);
            }
        }

        /// <summary>
        /// Refuses a close the user asks for. The main window closing (MdiFormClosing) and the
        /// application ending still close it.
        /// </summary>
        private void frmStart_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }

        private void frmStart_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush constructor throws for an empty client area, such as a minimised
                // form; the gradient is then skipped.
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
