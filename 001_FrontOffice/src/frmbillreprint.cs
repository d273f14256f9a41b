/*
 * Reprints a checkout bill in the configured bill format, opened from Bill Reprint. Its screen and
 * behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmbillreprint : Form
    {
        public frmbillreprint()
        {
            InitializeComponent();
        }
    }
}
