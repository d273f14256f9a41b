/*
 * Travel agent master (FO_Agent_MST), opened from Masters > OTA/Travel Agent Master. Its screen
 * and behaviour come with the issue that names it; until then it is an empty dialog.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmagentmaster : Form
    {
        public frmagentmaster()
        {
            InitializeComponent();
        }
    }
}
