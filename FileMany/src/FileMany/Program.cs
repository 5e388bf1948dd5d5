using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// Start of the program
    /// </summary>
    static class Program
    {
        /// <summary>
        /// A second start only brings the first window forward. The command line is read by
        /// CommandLine itself.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (ToolFunction.ShowPrevProcess()) { return; }

            //言語
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.Language);

            Application.ThreadException += (sender, e) => ShowException(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => ShowException((Exception)e.ExceptionObject);

            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }

        /// <summary>
        /// Shows the exception and ends; FormMain_FormClosing then saves nothing.
        /// </summary>
        static void ShowException(Exception ex)
        {
            FormMain._bException = true;
            MessageBox.Show(ex.ToString(), Resource.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Exit();
        }
    }
}
