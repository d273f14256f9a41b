/*
 * Add Rooms, opened from check-in. It edits the shared table global.dtaddrooms (room, meal plan,
 * adults, children, tariff, tax structure id): Add puts a vacant room in the list, OK writes the
 * list back, and check-in saves those rooms with its own under the same registration.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmAddRooms : Form
    {
        public frmAddRooms()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lists, then copies each row of global.dtaddrooms into the grid, creating the
        /// table first if none exists yet so OK has one to refill. The tax template name is looked
        /// up for display, while the hidden last column keeps its id.
        /// </summary>
        private void frmAddRooms_Load(object sender, EventArgs e)
        {
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            colTaxID.Visible = false;
            cboMealPlan.Items.AddRange(new object[] { "EP", "CP", "MAP", "AP" });
            DataSet ds = global.GetDataset("Select ID,TaxStruName from POS_TAXSTRU where Modules='F' and Status='A' ", "Tbl");
            cboTaxStru.DisplayMember = "TaxStruName";
            cboTaxStru.ValueMember = "ID";
            cboTaxStru.DataSource = ds.Tables[0];
            // Binding the data source selects the first template, so the selection is cleared to
            // make the user choose one.
            cboTaxStru.SelectedIndex = -1;
            if (global.dtaddrooms == null) global.dtaddrooms = global.dtadrrom();
            foreach (DataRow dr in global.dtaddrooms.Rows)
            {
                grdrooms.Rows.Add(dr["Room_No"], dr["mealplan"], dr["adult"], dr["child"], Convert.ToDouble(dr["tariff"]).ToString("0.00"), global.findtaxtemplatename(dr["taxstru"].ToString()), dr["taxstru"]);
            }
            // Must run after the grid is filled, because rooms already in the grid are left out of
            // the list.
            bindroomno();
        }

        // Vacant active rooms not blocked on the application date and not listed already.
        private void bindroomno()
        {
            cboRoomNo.Items.Clear();
            // A room is left out when the application date falls within any of its blocks,
            // From_Date and To_Date both included.
            SqlDataAdapter da = new SqlDataAdapter("select RoomNo from FO_Room_Mst where Status='A' and Room_Status='V' and RoomNo not in(select Room_No from FO_Block_Room where From_Date<=@dt and To_Date>=@dt) order by RoomNo", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Compares with the room number in cell 0 of every grid row, so if 101 is already
                // listed it is not offered again.
                if (!grdrooms.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[0].Value) == dr["RoomNo"].ToString()))
                    cboRoomNo.Items.Add(dr["RoomNo"].ToString());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // child starts at 0, and TryParse is skipped for a blank box, so an empty Child field
            // is saved as 0.
            int adult, child = 0;
            double tariff;
            // Only a room from the list is accepted, which also keeps a room from being added
            // twice.
            if (!cboRoomNo.Items.Contains(cboRoomNo.Text))
            {
                MessageBox.Show("Room No. Can't be Blank", "Room No."); cboRoomNo.Focus(); return;
            }
            if (cboMealPlan.Text == "")
            {
                MessageBox.Show("Meal Plan Can't be Blank", "Meal Plan"); cboMealPlan.Focus(); return;
            }
            if (!int.TryParse(txtAdult.Text, out adult) || adult <= 0)
            {
                MessageBox.Show("Adult Can't be Blank", "Adult"); txtAdult.Focus(); return;
            }
            if (txtChild.Text != "" && !int.TryParse(txtChild.Text, out child))
            {
                MessageBox.Show("Invalid Child", "Child"); txtChild.Focus(); return;
            }
            if (!double.TryParse(txtTariff.Text, out tariff) || tariff <= 0)
            {
                MessageBox.Show("Tariff Can't be Blank", "Tariff"); txtTariff.Focus(); return;
            }
            // A typed template name picks its entry.
            if (cboTaxStru.SelectedIndex == -1) cboTaxStru.SelectedIndex = cboTaxStru.FindStringExact(cboTaxStru.Text);
            if (cboTaxStru.SelectedIndex == -1)
            {
                MessageBox.Show("Tax Template Can't be Blank", "Tax Template"); cboTaxStru.Focus(); return;
            }
            // Cells follow the grid's column order; the tariff is stored as text, 1500 becoming
            // "1500.00", and the tax id goes to the hidden seventh column.
            grdrooms.Rows.Add(cboRoomNo.Text, cboMealPlan.Text, adult.ToString(), child.ToString(), tariff.ToString("0.00"), cboTaxStru.Text, cboTaxStru.SelectedValue.ToString());
            cboRoomNo.Text = "";
            txtAdult.Text = ""; txtChild.Text = ""; txtTariff.Text = "";
            // Rebinding drops the room just added from the list.
            bindroomno();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // The shared table is replaced by the grid's rows in grid order; closing without OK
            // leaves it as it was.
            global.dtaddrooms.Rows.Clear();
            foreach (DataGridViewRow r in grdrooms.Rows)
            {
                DataRow dr = global.dtaddrooms.NewRow();
                dr["Room_No"] = r.Cells[0].Value.ToString();
                dr["mealplan"] = r.Cells[1].Value.ToString();
                dr["adult"] = r.Cells[2].Value.ToString();
                dr["child"] = r.Cells[3].Value.ToString();
                // Reads the "0.00" text back into a number.
                dr["tariff"] = Convert.ToDouble(r.Cells[4].Value);
                // Takes the id from the hidden column, not the shown name.
                dr["taxstru"] = r.Cells[6].Value.ToString();
                global.dtaddrooms.Rows.Add(dr);
            }
            // OK tells the caller it can use the refilled table.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAddRooms_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // A vertical gradient between the main form's two colours; any error while
                // painting is ignored and the form keeps its plain background.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
