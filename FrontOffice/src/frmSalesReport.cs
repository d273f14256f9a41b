using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FrontOffice
{
    public partial class frmSalesReport : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optDetail;
        private System.Windows.Forms.RadioButton optSummary;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton optwithitemdetail;
        private System.Windows.Forms.RadioButton optwithoutItemDetail;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.CheckBox chkExcel;
        private System.Windows.Forms.RadioButton optPaymentWise;
        private System.ComponentModel.IContainer components = null;

        public frmSalesReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the Grp of the item's category, or an empty string when the item or its category
        /// has no row. If several categories match, only the first row read is used.
        /// </summary>
        private string findgroupname(string itemcode)
        {
            string str = "";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandText = "Select Grp from RERP_CAT_MST where CAT_CODE in(Select ITEM_CAT from RERP_ITEM_MST where Item_Code=@itemcode)";
            // A null code is sent as an empty string, so the parameter always carries a value.
            cmd.Parameters.AddWithValue("@itemcode", itemcode ?? "");
            // The shared connection must already be open when this runs.
            cmd.Connection = @global.conn;
            System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                str = dr["Grp"].ToString();
            }
            // Closed before returning because, unless multiple active result sets are enabled, a
            // connection serves only one open reader and later queries on it would fail.
            dr.Dispose();
            cmd.Dispose();
            return str;
        }
        /// <summary>
        /// Returns the outlet's pos_desc, or an empty string when no row has that ID.
        /// </summary>
        private string findposname(string poscode)
        {
            string str = "";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandText = "Select pos_desc from POS_pos_MST where ID=@poscode";
            cmd.Parameters.AddWithValue("@poscode", poscode ?? "");
            cmd.Connection = @global.conn;
            System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                str = dr["pos_desc"].ToString();
            }
            dr.Dispose();
            cmd.Dispose();
            return str;
        }
    }
}
