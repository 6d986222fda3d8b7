/*
 * Matches help items; its run action performs no work.
 */
namespace FastReport.Builder.Commands
{
    class HelpCommand : Command
    {
        public HelpCommand()
        {
            Name = "help";
            Run = () =>
            {
            };
        }
    }
}
