using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmWelcome
    {
        /// <summary>
        /// Starts a session behind the welcome picture: asks for the user ID and password until
        /// they match a POS_Emp_Mst row (Cancel ends the program), records the user in objmain,
        /// loads the application date from FO_Config and opens the main window, kept in
        /// global.MDIPOS. This form is the one Application.Run waits on, so it closes itself when
        /// the main window closes, which ends the program; until then it stays hidden (Deactivate).
        /// </summary>
        private void frmWelcome_Load(object sender, EventArgs e)
        {
            try
            {
                // The users are read through the shared connection, so it is opened first.
                global.ConnectionOpen();
                string uid = Login();
                if (uid == null)
                {
                    EndProgram();
                    return;
                }
                global.objmain.Set_UID(uid);
                Application.Idle += KeepFormsFromFinalizer;
                global.ConnectionOpen();
                LoadAppDate();

                global.MDIPOS = new frmmdifo();
                global.MDIPOS.FormClosed += new FormClosedEventHandler(MDIPOS_FormClosed);
                global.MDIPOS.Show();
                // This form becomes visible only after Load, on top of the main window. Bringing
                // the main window forward once the message loop runs deactivates this form, which
                // then hides itself.
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(ActivateMain));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                EndProgram();
            }
        }

        /// <summary>
        /// Shows the log-in dialog until a user ID and password match, and returns the user ID as
        /// stored, or null when the user cancels. POS_Emp_Mst.Password holds the password
        /// encrypted, so the stored value is decrypted and compared with what was typed. An
        /// unknown user ID and a wrong password each say so and ask again.
        /// </summary>
        private string Login()
        {
            using (frmLogin lg = new frmLogin())
            {
                while (true)
                {
                    if (lg.ShowDialog() != DialogResult.OK)
                        return null;

                    string uid = null;
                    string stored = null;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select UserID,Password from POS_Emp_Mst where UserID=@uid";
                    cmd.Parameters.AddWithValue("@uid", lg.UserID);
                    cmd.Connection = global.conn;
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        uid = dr["UserID"].ToString();
                        stored = dr["Password"].ToString();
                    }
                    dr.Dispose();
                    cmd.Dispose();

                    if (uid == null)
                        MessageBox.Show("Invalid User ID", "Login");
                    else if (global.objmain.Decrypt_Password(stored) != lg.Password)
                        MessageBox.Show("Wrong Password", "Login");
                    else
                        return uid;
                    lg.ClearPassword();
                }
            }
        }

        /// <summary>
        /// Sets global.AppDate from FO_Config.App_Date. Without a config row or date it stays
        /// today's date.
        /// </summary>
        private void LoadAppDate()
        {
            global.AppDate = DateTime.Today;
            DataSet ds = global.GetDataset("select App_Date from FO_Config", "tbl");
            if (ds == null) return;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["App_Date"].ToString() != "")
                    global.AppDate = Convert.ToDateTime(dr["App_Date"]);
            }
        }

        /// <summary>
        /// Dialogs shown with ShowDialog and never disposed are left to the finalizer, which under
        /// Mono ends the process (GDI+ InvalidParameter while the closed form lays itself out). Every
        /// form that has been open is therefore kept from the finalizer.
        /// </summary>
        internal static void KeepFormsFromFinalizer(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
                GC.SuppressFinalize(f);
        }

        private void ActivateMain()
        {
            if (global.MDIPOS != null && !global.MDIPOS.IsDisposed)
                global.MDIPOS.Activate();
        }

        private void MDIPOS_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closes this form, which ends Application.Run. From Load the close waits for the message
        /// loop, since the form is still being shown.
        /// </summary>
        private void EndProgram()
        {
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(Close));
            else
                Close();
        }
    }
}
