/*
 * Matches Config items with a no-op run; ParseArgs handles config-path itself.
 */
namespace FastReport.Builder.Commands
{
    class ConfigCommand : Command
    {
        public ConfigCommand()
        {
            Name = "Config";
            Run = () => {};
        }
    }
}
