/*
 * The log-in dialog frmWelcome_Load shows: user ID and password, OK and Cancel. It only collects
 * the two values; frmWelcome checks them against POS_Emp_Mst.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        public string UserID
        {
            get { return txtUserID.Text.Trim(); }
        }

        public string Password
        {
            get { return txtPassword.Text; }
        }

        /// <summary>
        /// After a refused log-in the user ID stays and the password is cleared for the next try.
        /// </summary>
        public void ClearPassword()
        {
            txtPassword.Text = "";
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            if (txtUserID.Text == "")
                txtUserID.Focus();
            else
                txtPassword.Focus();
        }
    }
}
