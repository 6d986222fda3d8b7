/*
 * Initializes FastReport and Windows Forms, creates the main form, optionally loads a
 * configuration file named on the command line, and runs the message loop.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FastReport.Configurator.Forms;

namespace FastReport.Configurator
{
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // FastReport is initialized before any form that may build reports or export settings.
            Report.EnsureInit();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var mainForm = new MainForm();

            // Only a single argument naming an existing file is loaded; any other arguments are
            // ignored and the form opens empty.
            if (args.Length == 1 && File.Exists(args[0]))
                mainForm.LoadConfig(args[0]);

            Application.Run(mainForm);
        }
    }
}
