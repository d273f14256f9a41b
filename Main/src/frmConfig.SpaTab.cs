using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frmConfig : Form
    {
        #region Spa Setting Config

        /// <summary>
        /// Runs on every entry to the spa tab, so it reloads from SPA_Config each time and replaces
        /// any edits not yet saved.
        /// </summary>
        private void tabspa_Enter(object sender, EventArgs e)
        {
            DataSet ds = globalclass.GetDataset("Select * from SPA_Config", "tbl");
            // With no rows every control keeps its current value; with several rows each one
            // overwrites the last, so the final row wins.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A NULL column reads as "", so the check skips Convert.ToDateTime, which would
                // throw on DBNull, and the picker keeps its current value.
                if (dr["App_Date"].ToString() != "")
                    dtpSpaDate.Value = Convert.ToDateTime(dr["App_Date"]);
                // Text fields get "" for a NULL column, unlike the pickers and checkbox, which are
                // left unchanged.
                txtServiceSlipNo.Text = dr["SSlip_No"].ToString();
                txtSBillNo.Text = dr["SBill_No"].ToString();
                txtPBillNo.Text = dr["PBill_No"].ToString();
                cboslipFormat.Text = dr["Slip_Format"].ToString();
                cboSpaBillFormat.Text = dr["Bill_Format"].ToString();
                txtAppointmentNo.Text = dr["App_No"].ToString();
                txtTimeSlot.Text = dr["Service_Slot"].ToString();
                if (dr["Start_Time"].ToString() != "")
                    dtpStartTime.Value = Convert.ToDateTime(dr["Start_Time"]);
                if (dr["End_Time"].ToString() != "")
                    dtpEndTime.Value = Convert.ToDateTime(dr["End_Time"]);
                // Only a non-empty value reaches Convert.ToBoolean.
                if (dr["Auto_Date"].ToString() != "")
                    chkspachangedate.Checked = Convert.ToBoolean(dr["Auto_Date"]);
                txtprepaidcardno.Text = dr["Prepaid_CardNo"].ToString();

            }
        }
        #endregion

        private void btnImportRecipe_Click(object sender, EventArgs e)
        {
            frmExcelItemImportRecipe f = new frmExcelItemImportRecipe();
            f.ShowDialog();
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            FrmKotBillFoConfig f = new FrmKotBillFoConfig();
            f.ShowDialog();
        }

        private void btnLaundryBillConfig_Click(object sender, EventArgs e)
        {
            FrmLaundryBillFoConfig f = new FrmLaundryBillFoConfig();
            f.ShowDialog();
        }

        private void btnimportspa_Click(object sender, EventArgs e)
        {
            frmExcelItemImportSPA f = new frmExcelItemImportSPA();
            f.ShowDialog();
        }

        private void btnEditorConfigSpa_Click(object sender, EventArgs e)
        {
            frmEditorConfig f = new frmEditorConfig();
            f.ShowDialog();
        }

        private void btnEditorConfigFo_Click(object sender, EventArgs e)
        {
            frmEditorConfig f = new frmEditorConfig();
            f.ShowDialog();
        }

        private void btnEditorConfigInv_Click(object sender, EventArgs e)
        {
            frmEditorConfig f = new frmEditorConfig();
            f.ShowDialog();
        }

        private void btndot_Click(object sender, EventArgs e)
        {
            frmBillscs f = new frmBillscs();
            f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
