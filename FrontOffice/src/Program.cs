using System;
using System.Threading;
using System.Windows.Forms;

namespace FrontOffice
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                // Must run before any form is created.
                Application.SetCompatibleTextRenderingDefault(false);

                using (var splash = new SplashForm())
                {
                    splash.Show();
                    // No message loop runs yet, so paint the splash now.
                    splash.Refresh();

                    // Six steps (0, 20 ... 100) at 300 ms each keep the splash up about 1.8
                    // seconds.
                    for (int i = 0; i <= 100; i += 20)
                    {
                        Thread.Sleep(300);
                        splash.UpdateProgress(i, $"Loading... {i}%");
                    }

                    splash.Close();
                }

                Application.Run(new frmWelcome());
            }
            catch (Exception e)
            {
                // global exception handler
                MessageBox.Show(e.Message.ToString(), "Error");
            }
        }
    }
}
