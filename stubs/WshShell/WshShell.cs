// Stand-in for the Windows Script Host's shell object (WScript.Shell), which Mono cannot create
// through COM: only what the configurator's "Create shortcut" calls. The binary .lnk format is not
// rebuilt: Save() writes the shortcut as plain text, one Name=value line for each value.
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public WshShortcut CreateShortcut(string path) => new WshShortcut(path);
    }

    public class WshShortcut
    {
        private readonly string path;

        internal WshShortcut(string path)
        {
            this.path = path;
        }

        public string TargetPath { get; set; }

        public string WorkingDirectory { get; set; }

        public string Arguments { get; set; }

        public string IconLocation { get; set; }

        public void Save() => File.WriteAllLines(path, new[]
        {
            "TargetPath=" + TargetPath,
            "WorkingDirectory=" + WorkingDirectory,
            "Arguments=" + Arguments,
            "IconLocation=" + IconLocation,
        });
    }
}
