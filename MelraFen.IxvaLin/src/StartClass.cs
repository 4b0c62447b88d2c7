using System;
using System.Text;
using System.Windows.Forms;
using Localization = MelraFen.IxvaLin.Properties;

namespace MelraFen.IxvaLin
{
    /// <summary>
    /// This is the main class of this program
    /// </summary>
    public static class StartClass
    {
        /// <summary>
        /// The entry point of this program
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The mutex name must stay the same across builds, or a second copy would not find the
            // first one and both would run.
            using (Common.SingleProgramInstance spi = new Common.SingleProgramInstance("71af10f4-7be2-402d-a3e8-1084196fd335", false))
            {
                // Hooked only after the instance check has been made, so a second copy that just
                // reactivates the first still logs a crash.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                if (!spi.IsFirst)
                    spi.ReactivateFirstProcess();
                else
                {
                    MainForm mainForm = null;

                    // Only the first argument is passed on; further arguments are ignored.
                    if (args.Length == 0)
                        mainForm = new MainForm(null);
                    else
                        mainForm = new MainForm(args[0]);

                    Application.Run(mainForm);
                }
            }
        }

        /// <summary>
        /// Logs unhandled (critical) exceptions and displays the exception type/message to the user
        /// </summary>
        /// <remarks>All other exceptions should be caught and be handled elsewhere.</remarks>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, in which case ex is null here.
            Exception ex = e.ExceptionObject as Exception;
            Utilities.RollingFileLogger.Error(ex);
            StringBuilder sb = new StringBuilder(Localization.Resources.Exception_UnhandledException);
            sb.Append(Environment.NewLine).Append(Environment.NewLine);
            sb.Append(ex.Message);
            // Shown without an owner window, since the main form may already be gone when this
            // runs.
            MessageBox.Show(null, sb.ToString(), "IxvaLin");
        }
    }
}
