/*
 * The splash Program shows before the log-in, while no message loop runs yet: a caption, a status
 * line and a progress bar. UpdateProgress sets both and repaints the form at once, since nothing
 * else would paint it until Application.Run starts.
 */
using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class SplashForm : Form
    {
        public SplashForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows percent (kept within 0 to 100) on the bar and text on the status line, then
        /// repaints synchronously.
        /// </summary>
        public void UpdateProgress(int percent, string text)
        {
            progressBar1.Value = Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, percent));
            lblStatus.Text = text;
            this.Refresh();
        }

        /// <summary>
        /// Repaints the form and then each child at once. Mono's Refresh paints only the form's
        /// own window, and with no message loop the labels would otherwise stay blank.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            foreach (Control c in Controls)
                c.Update();
        }
    }
}
