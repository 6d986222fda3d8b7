/*
 * One loaded report, its source file's full path and whether it is prepared.
 */
using System.IO;

namespace FastReport.Builder
{
    class ReportInfo
    {
        public string Path;
        public Report Report;
        public bool Prepared;
    }
}
