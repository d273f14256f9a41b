using System.Windows.Forms;

namespace Main
{
    // The progress bar objmain shows while a long job (database rebuild) runs on the UI thread.
    public partial class frmProgress : Form
    {
        public frmProgress()
        {
            InitializeComponent();
        }
    }
}
