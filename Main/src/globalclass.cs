using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The shared connection and data helpers of the Main forms (frmConfig and its dialogs), and
    /// the colours they paint with. Everything is static; the front office only constructs one.
    /// </summary>
    public class globalclass
    {
        static readonly SqlConnection connection = new SqlConnection();

        /// <summary>
        /// The shared connection, opened with objmain's connection string the first time it is
        /// used (and again if it was closed). Only one reader may be open on it at a time.
        /// </summary>
        public static SqlConnection conn
        {
            get
            {
                if ((connection.State & ConnectionState.Open) == 0)
                {
                    if (connection.State != ConnectionState.Closed) connection.Close();
                    connection.ConnectionString = objmain.ConnectionString();
                    connection.Open();
                }
                return connection;
            }
        }

        // Set to true by frminput when the password is right; frmConfig resets it before asking.
        public static bool IsPasswordok;

        // The same colours objmain's Get_FormBackColor1/2, Get_btnbackcolor1/2 and
        // Get_btnForecolor give.
        public static Color formbackcolor1 { get { return objmain.FormBackColor1; } }
        public static Color formbackcolor2 { get { return objmain.FormBackColor2; } }
        public static Color buttonbakcolor1 { get { return objmain.ButtonBackColor1; } }
        public static Color buttonbakcolor2 { get { return objmain.ButtonBackColor2; } }
        public static Color buttonforecolor { get { return objmain.ButtonForeColor; } }

        /// <summary>Fills a new DataSet, naming the table tableName. Errors reach the caller.</summary>
        public static DataSet GetDataset(string sql, string tableName)
        {
            SqlDataAdapter adp = new SqlDataAdapter(sql, conn);
            DataSet ds = new DataSet();
            adp.Fill(ds, tableName);
            return ds;
        }

        /// <summary>Runs one statement. A failure is shown with the message and the SQL.</summary>
        public static void ExecuteNon(string sql)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + sql, "Query");
            }
        }
    }
}
