/*
 * On-screen keyboard that creates an NC guest: a non-chargeable type kept in POS_Online_MST with
 * Flag CM, which NC KOT and Bill NC offer. Opened modally from the NC type list ("Create NC
 * Guest"); the list is rebuilt when it closes. The keys type into the name box, Save adds the
 * name as an active NC guest and closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmkeyboardNC : Form
    {
        public frmkeyboardNC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one gradient bitmap sized to cmdClose (102 by 44) and shares it as the background
        /// of both buttons in panel2 and every key in panelKeys, so it must run after createKeys
        /// has filled the panel. A second, red bitmap is then given to cmdClose alone, replacing
        /// the shared one the loop gave it.
        /// </summary>
        private void ColorButton()
        {
            Bitmap MyBitmap = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap.Width, MyBitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            foreach (Control _bttn in panel2.Controls.OfType<Button>().Concat(panelKeys.Controls.OfType<Button>()))
            {
                _bttn.BackgroundImage = MyBitmap;
                _bttn.ForeColor = global.objmain.Get_btnForecolor();
            }

            Bitmap MyBitmap2 = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap2))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap2.Width, MyBitmap2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            cmdClose.BackgroundImage = MyBitmap2;
            cmdClose.ForeColor = Color.White;
        }

        /// <summary>
        /// The order matters: keys are created before ColorButton so the loop there finds them to
        /// colour. Any exception is shown in a message box and the form still opens.
        /// </summary>
        private void frmkeyboardNC_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                createKeys();
                ColorButton();
                txtName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        // One button a key, a row of the keyboard a line; Space, Back and Clear on the last line.
        private void createKeys()
        {
            // Each row is shifted 25 pixels right of the one above and rows are 52 apart. For 'M'
            // (r=3, c=6): x = 5 + 75 + 330 = 410, y = 5 + 156 = 161, so its bottom at 209 sits
            // just above the Space/Back/Clear line at y=213.
            string[] rows = { "1234567890", "QWERTYUIOP", "ASDFGHJKL", "ZXCVBNM" };
            // Removing the old keys first means a repeated call rebuilds the keyboard instead of
            // stacking a second set of buttons.
            panelKeys.Controls.Clear();
            for (int r = 0; r < rows.Length; r++)
            {
                for (int c = 0; c < rows[r].Length; c++)
                {
                    addKey(rows[r][c].ToString(), 5 + r * 25 + c * 55, 5 + r * 52, 52);
                }
            }
            addKey("Space", 5, 213, 270);
            addKey("Back", 280, 213, 110);
            addKey("Clear", 395, 213, 110);
        }

        /// <summary>
        /// The caption is the only thing key_Click reads, so the texts "Space", "Back" and "Clear"
        /// double as commands and must match its string checks exactly. TabStop is off so Tab never
        /// moves focus onto a key and away from txtName.
        /// </summary>
        private void addKey(string text, int x, int y, int width)
        {
            Button btn = new Button();
            btn.Text = text;
            btn.Name = "btnkey" + text;
            btn.Location = new Point(x, y);
            btn.Size = new Size(width, 48);
            btn.Font = new Font("Arial", 12F, FontStyle.Bold);
            btn.TabStop = false;
            btn.Click += new EventHandler(key_Click);
            panelKeys.Controls.Add(btn);
        }

        private void key_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            // Letter and digit keys append only while the text is shorter than MaxLength (50), so
            // at 50 characters they do nothing; Back on an empty box also does nothing.
            if (key == "Space")
                txtName.Text = txtName.Text + " ";
            else if (key == "Back")
            {
                if (txtName.Text.Length > 0) txtName.Text = txtName.Text.Substring(0, txtName.Text.Length - 1);
            }
            else if (key == "Clear")
                txtName.Text = "";
            else if (txtName.Text.Length < txtName.MaxLength)
                txtName.Text = txtName.Text + key;
            // Setting Text moves the caret to the start, so it is put back at the end for any
            // typing on a physical keyboard that follows.
            txtName.SelectionStart = txtName.Text.Length;
        }

        /// <summary>
        /// Validates the trimmed name, rejects it if a CM row already has that exact Description,
        /// then inserts and logs it. Trimming is applied to the check and the insert alike, so "
        /// Tea " and "Tea" count as the same guest. Fill opens a closed connection by itself, but
        /// ExecuteNonQuery needs global.conn already open.
        /// </summary>
        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim() == "")
                {
                    MessageBox.Show("NC Guest Can't be Blank", "NC Guest");
                    txtName.Focus();
                    return;
                }
                SqlDataAdapter adp = new SqlDataAdapter("select ID from POS_Online_MST where Flag='CM' and Description=@desc", global.conn);
                adp.SelectCommand.Parameters.AddWithValue("@desc", txtName.Text.Trim());
                DataTable dt = new DataTable();
                adp.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("NC Guest Already Exists", "NC Guest");
                    txtName.Focus();
                    return;
                }
                SqlCommand cmd = new SqlCommand("insert into POS_Online_MST(Description,Flag,status) values(@desc,'CM','A')", global.conn);
                cmd.Parameters.AddWithValue("@desc", txtName.Text.Trim());
                cmd.ExecuteNonQuery();
                global.InsertMasterLog("NC Guest", txtName.Text.Trim());
                // OK is how the caller can tell a save from cmdClose, which closes the modal form
                // with Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // On any failure the form stays open and DialogResult stays unset, so the name can
                // be corrected and saved again.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmkeyboardNC_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The 90-degree angle runs the gradient top to bottom; if it throws, the empty
                // catch leaves the form's plain background.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter takes the same path as Save, blank and duplicate checks included.
                cmdok_Click(this, new EventArgs());
            }
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The NC list search swallows apostrophes; names are kept without them too.
            if (e.KeyChar == '\'')
            {
                // Only physical typing can produce an apostrophe; none of the on-screen keys
                // carries one.
                e.Handled = true;
            }
        }
    }
}
