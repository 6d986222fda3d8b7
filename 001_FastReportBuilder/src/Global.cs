/*
 * Folder of the running assembly; Program makes it the current directory.
 */
using System;
using System.IO;
using System.Reflection;

namespace FastReport.Builder
{
    static class Global
    {
        public static readonly string WorkingDirectory = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
    }
}
