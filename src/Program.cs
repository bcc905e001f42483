/*
 * Starts the Windows Forms client. Main hooks up handlers so that exceptions on the UI thread are
 * logged and shown in a message box without ending the app, and other unhandled exceptions are
 * logged. It then runs the RepoFileClient form until it closes, logging start and finish.
 */
namespace RatesFileClient
{
    using System;
    using System.Windows.Forms;
    using System.Threading;
  

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // This mode has to be set before any window is created, otherwise the call throws and
            // UI exceptions are not routed to ThreadException.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            Logger.Write("Start working.");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new RepoFileClient());
            }
            catch (Exception ex)
            {
                Logger.Write(ex.ToString());
            }
            Logger.Write("Finish working.");
        }
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Logger.Write(e.ExceptionObject.ToString());
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Logger.Write(e.Exception.ToString());
            MessageBox.Show(e.Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
