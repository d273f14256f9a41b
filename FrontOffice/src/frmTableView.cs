using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Main;

namespace FrontOffice
{
    public partial class frmTableView : Form
    {
        /// <summary>
        /// Holds the last right-clicked table button; the menu handlers read its Tag and BackColor
        /// after the menu closes.
        /// </summary>
        Button btnItem = new Button();
        Button btnRoom = new Button();

        public frmTableView()
        {
            InitializeComponent();
        }

        private void BtnItem_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender is recorded on every button, not just the right one, so the menu always
            // acts on the button it was opened from.
            btnItem = (Button)sender;
            switch (e.Button)
            {
                case MouseButtons.Right:
                    {
                        Point pp = this.PointToClient(Cursor.Position);

                        contextitem.Show(this, new Point(pp.X, pp.Y));
                        break;
                    }
            }
        }

        private void BtnRoom_MouseDown(object sender, MouseEventArgs e)
        {
            btnRoom = (Button)sender;
            switch (e.Button)
            {
                case MouseButtons.Right:
                    {
                        Point pp = this.PointToClient(Cursor.Position);

                        contextMenuroom.Show(this, new Point(pp.X, pp.Y));
                        break;
                    }
            }
        }

        private void frmTableView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the whole chart from the database. It is called on activation, on F5 and after
        /// each dialog, so every call repeats one bill query and one order query per table and per
        /// room.
        /// </summary>
        public void bindtableroom()
        {
            // Clear existing controls
            foreach (Control ctrl in new System.Collections.ArrayList(this.Controls))
            {
                this.Controls.Remove(ctrl);
                ctrl.Dispose();
            }
            this.Controls.Clear();

            // Table Section
            GroupBox tableSection = new GroupBox() 
            { 
                Text = "Table Section", 
                Dock = DockStyle.Top, 
                Height = 300 
            };
            FlowLayoutPanel tablePanel = new FlowLayoutPanel() 
            { 
                Dock = DockStyle.Fill, 
                AutoScroll = true 
            };

            // Dynamically load tables
            string Qrytbl = "select Description from POS_Online_Mst where Flag='TB'";
            DataSet Dstbl = @global.GetDataset(Qrytbl, "tbl");
            System.Collections.Generic.List<string> tblList = new System.Collections.Generic.List<string>();
            
            foreach (DataRow dr in Dstbl.Tables[0].Rows)
            {
                tblList.Add(dr[0].ToString());
            }

            foreach (string tbl in tblList)
            {
                Button button = new Button()
                {
                    Text = tbl,
                    Tag = tbl,
                    Width = 120,
                    Height = 50,
                    Margin = new Padding(2)
                };
                // Doubling single quotes keeps a name such as O'Neil from ending the SQL string
                // literal early.
                string tblSql = tbl.Replace("'", "''");
                // Only bills dated to the application date count, so bills from earlier days leave
                // the button uncoloured.
                DataSet dsWe = @global.GetDataset("Select top 1* From FO_D_Bill_Trn where DT='" + @global.AppDate.ToString("yyyy/MM/dd") + "' and tbl='" + tblSql + "' and STS='B' order by Bill_No desc ", "tbl");
                foreach (System.Data.DataRow dr in dsWe.Tables[0].Rows)
                {
                    button.BackColor = System.Drawing.Color.Blue;
                }
                // This runs after the bill check so that yellow overrides blue. A table with both
                // an unsettled bill and an open order shows yellow, and then only Bill Generate
                // acts on it.
                DataSet dsord = @global.GetDataset("Select top 1* From FO_D_Order_Trn where DT='" + @global.AppDate.ToString("yyyy/MM/dd") + "' and tbl='" + tblSql + "' and STS='O' order by Order_No desc ", "tbl");
                foreach (DataRow dr in dsord.Tables[0].Rows)
                {
                    button.BackColor = System.Drawing.Color.Yellow;
                }
                button.MouseDown += new MouseEventHandler(BtnItem_MouseDown);
                button.Click += (s, es) => 
                { 
                    MessageBox.Show(tbl + " selected"); 
                };
                tablePanel.Controls.Add(button);
            }

            tableSection.Controls.Add(tablePanel);
            // Docked to the top with a fixed 300 height; the room section docks to the bottom.
            // Each panel scrolls when its buttons overflow.
            this.Controls.Add(tableSection);

            // Room Section
            GroupBox roomSection = new GroupBox() 
            { 
                Text = "Rooms Section", 
                Dock = DockStyle.Bottom, 
                Height = 300 
            };
            FlowLayoutPanel roomPanel = new FlowLayoutPanel() 
            { 
                Dock = DockStyle.Fill, 
                AutoScroll = true 
            };

            // Dynamically load rooms
            string QryRoom = "select RoomNo from FO_Room_Mst where Room_Status='O'";
            DataSet DsRoom = @global.GetDataset(QryRoom, "tbl");
            System.Collections.Generic.List<string> roomList = new System.Collections.Generic.List<string>();

            foreach (DataRow dr in DsRoom.Tables[0].Rows)
            {
                roomList.Add(dr[0].ToString());
            }

            foreach (string room in roomList)
            {
                Button button = new Button()
                {
                    Text = room,
                    Tag = room,
                    Width = 120,
                    Height = 50,
                    Margin = new Padding(2)
                };
                string roomSql = room.Replace("'", "''");
                // Rooms are matched against the same tbl column as tables, so a room number and a
                // table name that are equal share orders and bills.
                DataSet dsWe = @global.GetDataset("Select top 1* From FO_D_Bill_Trn where DT='" + @global.AppDate.ToString("yyyy/MM/dd") + "' and tbl='" + roomSql + "' and STS='B' order by Bill_No desc ", "tbl");
                foreach (DataRow dr in dsWe.Tables[0].Rows)
                {
                    button.BackColor = Color.Blue;
                }
                DataSet dsord = @global.GetDataset("Select top 1* From FO_D_Order_Trn where DT='" + @global.AppDate.ToString("yyyy/MM/dd") + "' and tbl='" + roomSql + "' and STS='O' order by Order_No desc ", "tbl");
                foreach (DataRow dr in dsord.Tables[0].Rows)
                {
                    button.BackColor = System.Drawing.Color.Yellow;
                }
                button.MouseDown += new MouseEventHandler(BtnRoom_MouseDown);
                button.Click += (s, es) => 
                { 
                    MessageBox.Show(room + " selected"); 
                };
                roomPanel.Controls.Add(button);
            }

            roomSection.Controls.Add(roomPanel);
            this.Controls.Add(roomSection);
        }

        private void contextitem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem clickedItem = e.ClickedItem;
            // These texts must match the designer's menu item Text exactly, or the click is
            // ignored.
            if (clickedItem.Text == "Kot Generate")
            {
                frmKOTGenerate frmKOTGenerate = new frmKOTGenerate(btnItem.Tag.ToString());
                frmKOTGenerate.SelectedTable = (string)btnItem.Tag;
                frmKOTGenerate.ShowDialog();
                // Looked up by the form's Name, which the designer sets to "frmTableView".
                frmTableView frmtv = (frmTableView)System.Windows.Forms.Application.OpenForms["frmTableView"];
	            frmtv.bindtableroom();
            }
            else if (clickedItem.Text == "Bill Generate")
            {
                // Colour is the only state kept here: yellow means an open order exists for the
                // day, so a bill can be generated.
                if(btnItem.BackColor == System.Drawing.Color.Yellow)
                {
                    frmKOTBill frmKOTBill = new frmKOTBill(btnItem.Tag.ToString());
                    frmKOTBill.ShowDialog();
                    frmTableView frmtv = (frmTableView)System.Windows.Forms.Application.OpenForms["frmTableView"];
	                frmtv.bindtableroom();
                }
            }
            else if (clickedItem.Text == "Bill Settlement")
            {
                // Blue is set only when there is a bill with STS 'B' and no open order; otherwise
                // Settlement does nothing.
                if(btnItem.BackColor == System.Drawing.Color.Blue)
                {
                    frmFoodBillSettlement frmKOTBill = new frmFoodBillSettlement(btnItem.Tag.ToString());
                    frmKOTBill.ShowDialog();
                    frmTableView frmtv = (frmTableView)System.Windows.Forms.Application.OpenForms["frmTableView"];
	                frmtv.bindtableroom();
                }
            }
        }

        private void contextMenuroom_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void contextMenuroom_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem clickedItem = e.ClickedItem;
           if (clickedItem.Text == "Kot Generate")
            {
                frmKOTGenerate frmKOTGenerate = new frmKOTGenerate(btnRoom.Tag.ToString());
                frmKOTGenerate.SelectedTable = (string)btnRoom.Tag;
                frmKOTGenerate.ShowDialog();
                frmTableView frmtv = (frmTableView)System.Windows.Forms.Application.OpenForms["frmTableView"];
	            frmtv.bindtableroom();
            }
            else if (clickedItem.Text == "Bill Generate")
            {
               if(btnRoom.BackColor == System.Drawing.Color.Yellow)
                {
                    frmKOTBill frmKOTBill = new frmKOTBill(btnRoom.Tag.ToString());
                    frmKOTBill.ShowDialog();
                    frmTableView frmtv = (frmTableView)System.Windows.Forms.Application.OpenForms["frmTableView"];
	                frmtv.bindtableroom();
                }
            }
            else if (clickedItem.Text == "Bill Settlement")
            {
                 if(btnRoom.BackColor == System.Drawing.Color.Blue)
                {
                    frmFoodBillSettlement frmKOTBill = new frmFoodBillSettlement(btnRoom.Tag.ToString());
                    frmKOTBill.ShowDialog();
                    frmTableView frmtv = (frmTableView)System.Windows.Forms.Application.OpenForms["frmTableView"];
	                frmtv.bindtableroom();
                }
            }
        }

        private void frmTableView_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so F5 reaches this handler even while a button has
            // focus.
            if (e.KeyCode == Keys.F5)
            {
                bindtableroom();
            }
        }

        /// <summary>
        /// Activation also fires when a dialog opened from here closes, so the chart refreshes then
        /// as well.
        /// </summary>
        private void frmTableView_Activated(object sender, EventArgs e)
        {
            bindtableroom();
        }
    }
}
