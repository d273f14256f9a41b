/*
 * Extra Pax Detail, opened from check-in and Checkin Modification. The grid edits the shared
 * table global.dtadpaxes (the persons staying besides the main guest); OK writes the grid back
 * into it, numbered sn 1..n, and the calling form sends it with its save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmextrapaxinfo : Form
    {
        public frmextrapaxinfo()
        {
            InitializeComponent();
        }

        private void frmextrapaxinfo_Load(object sender, EventArgs e)
        {
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            // When no caller has filled the shared table, an empty one is created, so the grid
            // opens blank.
            if (global.dtadpaxes == null) global.dtadpaxes = global.dtadpax();
            grdpax.Rows.Clear();
            foreach (DataRow dr in global.dtadpaxes.Rows)
            {
                // The grid column order matches these table fields, and btnok reads cells 0–9 back
                // by the same indexes.
                grdpax.Rows.Add(dr["Room_No"], dr["Title"], dr["Name"], dr["address"], dr["nationality"], dr["age"], dr["sex"], dr["relation"], dr["ID_TYPE"], dr["ID_NO"]);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            grdpax.EndEdit();
            // Drops the new-row placeholder and rows whose cells are all blank, so a blank row
            // left in the grid is ignored rather than rejected.
            var rows = grdpax.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value).Trim() != "")).ToList();
            foreach (DataGridViewRow r in rows)
            {
                if (Convert.ToString(r.Cells[2].Value).Trim() == "")
                {
                    MessageBox.Show("Name Can't be Blank", "Name"); grdpax.CurrentCell = r.Cells[2]; return;
                }
                string sex = Convert.ToString(r.Cells[6].Value).Trim().ToUpper();
                // Sex may be blank, M or F in either case; "f" passes and is stored as "F".
                if (sex != "" && sex != "M" && sex != "F")
                {
                    MessageBox.Show("Sex Must be M or F", "Sex"); grdpax.CurrentCell = r.Cells[6]; return;
                }
            }
            // The table is cleared only after every row passes, so a failed check leaves the
            // shared pax list untouched.
            global.dtadpaxes.Rows.Clear();
            int sn = 0;
            foreach (DataGridViewRow r in rows)
            {
                // sn follows grid order with no gaps, because skipped blank rows were removed
                // beforehand.
                sn++;
                DataRow dr = global.dtadpaxes.NewRow();
                dr["Room_No"] = Convert.ToString(r.Cells[0].Value).Trim();
                dr["Title"] = Convert.ToString(r.Cells[1].Value).Trim();
                dr["Name"] = Convert.ToString(r.Cells[2].Value).Trim();
                dr["address"] = Convert.ToString(r.Cells[3].Value).Trim();
                dr["nationality"] = Convert.ToString(r.Cells[4].Value).Trim();
                dr["age"] = Convert.ToString(r.Cells[5].Value).Trim();
                dr["sex"] = Convert.ToString(r.Cells[6].Value).Trim().ToUpper();
                dr["relation"] = Convert.ToString(r.Cells[7].Value).Trim();
                dr["sn"] = sn.ToString();
                dr["ID_TYPE"] = Convert.ToString(r.Cells[8].Value).Trim();
                dr["ID_NO"] = Convert.ToString(r.Cells[9].Value).Trim();
                global.dtadpaxes.Rows.Add(dr);
            }
            // DialogResult OK tells the caller that the shared table now holds the edited list.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Empties only the grid; the shared table changes only on OK, so closing afterwards
            // keeps the previous list.
            grdpax.Rows.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmextrapaxinfo_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
