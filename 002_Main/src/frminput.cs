using System.Windows.Forms;

namespace Main
{
    // Opened from frmConfig's Front Office tab (issue [config] gives it its screen).
    public partial class frminput : Form
    {
    }
}
