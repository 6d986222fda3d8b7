/*
 * Entry point: reads the switches, loads the config named by a first argument without the --
 * prefix, applies the remaining options, runs the builder, logs the outcome and writes the log
 * file beside the config.
 */
using System;
using System.IO;

namespace FastReport.Builder
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Relative config and report paths then resolve against the program's folder, not the
            // shell's.
            Directory.SetCurrentDirectory(Global.WorkingDirectory);

            if (args.Length == 0)
            {
                Console.WriteLine("To run builder specify path to the config file.\r\nSee documentation for more information.");
                return;
            }
            
            // Switches are found anywhere in args; having no equals sign, they are ignored by
            // ParseArgs.
            if (Array.IndexOf(args, "--no-console-log") != -1)
                Logger.WriteInConsole = false;

            bool writeLogInFile = true;
            if (Array.IndexOf(args, "--no-file-log") != -1)
                writeLogInFile = false;

            bool closeOnExit = true;
            if (Array.IndexOf(args, "--no-close") != -1)
                closeOnExit = false;

            bool catchExceptions = true;
            if (Array.IndexOf(args, "--no-catch-errors") != -1)
                catchExceptions = false;

            Report.EnsureInit();
            FastReport.Utils.Config.WebMode = true;

            var b = new Builder();

            try
            {
                Logger.Log(string.Format("Time of run: {0}", DateTime.Now.ToString()));
                if (!args[0].StartsWith(Builder.Prefix))
                    b.LoadConfig(args[0]);

                b.ParseArgs(args);
                b.Run();

                Logger.Log("All tasks completed.");
            }
            catch (Exception e)
            {
                Logger.Log(string.Format("[ERROR] {0}: {1}", e.GetType().Name, e.Message));
                // By default the error ends up in the log only; --no-catch-errors rethrows it
                // after the finally block.
                if (!catchExceptions)
                    throw;
            }
            finally
            {
                // The log goes to the config path plus -log.txt, e.g. jobs.xml-log.txt, and is
                // skipped when no config was loaded.
                if(writeLogInFile && !string.IsNullOrWhiteSpace(b.LoadedConfig))
                    Logger.Write(b.LoadedConfig + "-log.txt");
            }

            if (!closeOnExit)
            {
                Logger.Log("Press any key to close...");
                Console.ReadKey();
            }
        }
    }
}
