/*
 * Prepares each loaded report once; with a null Name no item matches, so RunAlways runs it every
 * Run, and loaded .fpx files are skipped.
 */
namespace FastReport.Builder.Commands
{
    class PrepareCommand : Command
    {
        public PrepareCommand()
        {
            RunAlways = true;
            Name = null;
            Run = () =>
            {
                foreach (var r in Builder.Reports)
                {
                    if (!r.Prepared)
                    {
                        r.Report.Prepare();
                        r.Prepared = true;
                    }
                }
            };
        }
    }
}
