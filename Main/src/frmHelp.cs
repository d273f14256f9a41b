/*
 * The look-up list behind objmain's Help_OneColum, Help_TwoColumn and Help_MultiColumn. It shows
 * the rows of one query in a grid; typing in Search keeps only the rows where some column
 * contains the text. Enter, a double-click or OK picks the selected row and ReturnValue becomes
 * its first column; Esc or Close leaves ReturnValue "".
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

namespace Main
{
    public partial class frmHelp : Form
    {
        DataTable dtHelp;
        ArrayList headers;
        ArrayList widths;

        /// <summary>First column of the chosen row, "" when nothing was chosen.</summary>
        public string ReturnValue = "";

        public frmHelp()
        {
            InitializeComponent();
        }

        /// <summary>headers[i] and widths[i] describe column i of dt; either list may be shorter.</summary>
        public frmHelp(DataTable dt, string title, ArrayList headers, ArrayList widths)
        {
            InitializeComponent();
            dtHelp = dt;
            this.headers = headers;
            this.widths = widths;
            if (!string.IsNullOrEmpty(title)) Text = title;
        }

        private void frmHelp_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
                if (dtHelp == null) return;
                grd.DataSource = dtHelp.DefaultView;
                int total = 0;
                for (int i = 0; i <= grd.Columns.Count - 1; i++)
                {
                    if (headers != null && i < headers.Count && headers[i] != null) grd.Columns[i].HeaderText = headers[i].ToString();
                    int w;
                    if (widths != null && i < widths.Count && int.TryParse(Convert.ToString(widths[i]), out w) && w > 0) grd.Columns[i].Width = w;
                    total += grd.Columns[i].Width;
                }
                // Wide enough for the columns, within the screen.
                int width = Math.Min(Math.Max(ClientSize.Width, total + 30), Screen.PrimaryScreen.WorkingArea.Width - 40);
                ClientSize = new Size(width, ClientSize.Height);
                txtSearch.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Help");
            }
        }

        private void frmHelp_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, objmain.FormBackColor1, objmain.FormBackColor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch { }
        }

        private void ColorButton()
        {
            Bitmap bmp = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle r = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(r, objmain.ButtonBackColor1, objmain.ButtonBackColor2, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, r);
                }
            }
            btnok.BackgroundImage = bmp;
            btnok.ForeColor = objmain.ButtonForeColor;
            btnclose.BackgroundImage = bmp;
            btnclose.ForeColor = objmain.ButtonForeColor;
        }

        /// <summary>Keeps the rows where any column, as text, contains the search text.</summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (dtHelp == null) return;
            try
            {
                string text = txtSearch.Text.Trim();
                if (text == "")
                {
                    dtHelp.DefaultView.RowFilter = "";
                }
                else
                {
                    StringBuilder filter = new StringBuilder();
                    foreach (DataColumn c in dtHelp.Columns)
                    {
                        if (filter.Length > 0) filter.Append(" OR ");
                        filter.Append("Convert([" + c.ColumnName.Replace("\\", "\\\\").Replace("]", "\\]") + "], 'System.String') LIKE '%" + LikeText(text) + "%'");
                    }
                    dtHelp.DefaultView.RowFilter = filter.ToString();
                }
                if (grd.Rows.Count > 0)
                {
                    grd.CurrentCell = grd.Rows[0].Cells[0];
                    grd.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Help");
            }
        }

        // The search text as a RowFilter LIKE pattern: quotes doubled, wildcards taken literally.
        static string LikeText(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text)
            {
                if (ch == '\'') sb.Append("''");
                else if (ch == '[' || ch == ']' || ch == '*' || ch == '%') sb.Append("[" + ch + "]");
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SelectRow();
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                // The arrows move the selection while the typing stays in the search box.
                e.Handled = true;
                if (grd.Rows.Count == 0) return;
                int i = grd.CurrentRow == null ? 0 : grd.CurrentRow.Index;
                i = e.KeyCode == Keys.Down ? Math.Min(i + 1, grd.Rows.Count - 1) : Math.Max(i - 1, 0);
                grd.CurrentCell = grd.Rows[i].Cells[0];
                grd.Rows[i].Selected = true;
            }
        }

        private void grd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter picks the row instead of moving to the next one.
                e.SuppressKeyPress = true;
                e.Handled = true;
                SelectRow();
            }
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) SelectRow();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            SelectRow();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            ReturnValue = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>Takes the first column of the selected row and closes; with no row it stays open.</summary>
        public void SelectRow()
        {
            DataGridViewRow row = grd.CurrentRow;
            if (row == null && grd.SelectedRows.Count > 0) row = grd.SelectedRows[0];
            if (row == null) return;
            object value = row.Cells[0].Value;
            ReturnValue = value == null || value is DBNull ? "" : value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
