/*
 * Collects every message in memory, echoing it to the console unless that is turned off, so the
 * whole run can be written to a file.
 */
using System;
using System.IO;
using System.Text;

namespace FastReport.Builder
{
    static class Logger
    {
        public static bool WriteInConsole = true;
        private static StringBuilder log = new StringBuilder();

        public static void Log(string s)
        {
            if (WriteInConsole)
                Console.WriteLine(s);
            log.Append(s);
            log.AppendLine();
        }

        public static void Write(string file)
        {
            // Any error writing the file is swallowed, and no message appears.
            try
            {
                File.WriteAllText(file, log.ToString());
                if (WriteInConsole)
                    Console.WriteLine("Log saved to: " + file);
            }
            catch
            {
            }
        }
    }
}
