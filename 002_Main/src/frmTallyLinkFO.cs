using System.Windows.Forms;

namespace Main
{
    // Opened from frmConfig's Front Office tab (issue [config] gives it its screen).
    public partial class frmTallyLinkFO : Form
    {
        // Module whose link is edited; frmConfig passes "F".
        public string op;

    }
}
