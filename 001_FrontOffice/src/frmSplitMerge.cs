/*
 * Splits the food lines off a checkout bill or merges them back, opened from Bill Split/Merge. Its
 * screen and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmSplitMerge : Form
    {
        public frmSplitMerge()
        {
            InitializeComponent();
        }
    }
}
