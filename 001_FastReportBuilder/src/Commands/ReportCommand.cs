/*
 * Loads the report files named by the report item's path into Builder.Reports, which every later
 * command works on. The path holds entries separated by semicolons, each either an existing file
 * or a folder with a file mask; relative entries resolve against the config's folder when a config
 * is loaded. .frx files are loaded for preparation, .fpx files as already prepared, and other
 * files are tried as reports and skipped if loading fails.
 */
using System;
using System.IO;

namespace FastReport.Builder.Commands
{
    class ReportCommand : Command
    {
        public ReportCommand()
        {
            // RunAlways means a missing report item still runs this, and the empty path then stops
            // the run with the error below.
            RunAlways = true;
            Name = "report";
            Run = () =>
            {
                string path = Params["path"];
                if (string.IsNullOrWhiteSpace(path))
                    throw new BuilderException("Report path is not specified");

                string[] paths = path.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                bool loaded = false;
                foreach (var r in paths)
                {
                    string fullpath = r; //full path to the file
                    if (!string.IsNullOrWhiteSpace(Builder.LoadedConfig) && !Path.IsPathRooted(fullpath))
                    {
                        fullpath = Path.Combine(Path.GetDirectoryName(Builder.LoadedConfig), fullpath);
                    }

                    string[] files;
                    if (File.Exists(fullpath))
                    {
                        files = new string[] { Path.GetFullPath(fullpath) };
                    }
                    else
                    {
                        string directory = "./";
                        string mask = fullpath;

                        int slash = fullpath.LastIndexOfAny(new char[] { '/', '\\' });
                        if (slash != -1)
                        {
                            directory = fullpath.Substring(0, slash);
                            mask = fullpath.Substring(slash + 1);
                        }

                        files = Directory.GetFiles(directory, mask);
                    }
                    foreach (var file in files)
                    {
                        string filePath = Path.GetFullPath(file);
                        ReportInfo ri = new ReportInfo() { Report = new Report(), Path = filePath };
                        switch (Path.GetExtension(filePath).ToLower())
                        {
                            case ".frx":
                                ri.Report.Load(filePath);
                                ri.Prepared = false;
                                break;
                            case ".fpx":
                                ri.Report.LoadPrepared(filePath);
                                ri.Prepared = true;
                                break;
                            // Any other extension is tried as a report template; if loading
                            // throws, the file is skipped silently.
                            default:
                                try
                                {
                                    ri.Report.Load(filePath);
                                    ri.Prepared = false;
                                }
                                catch
                                {
                                    //unknown file
                                    continue;
                                }
                                break;
                        }
                        Builder.Reports.Add(ri);
                        loaded = true;
                        Logger.Log("Report loaded: " + filePath);
                    }
                }
                // Fails only when no entry produced any report.
                if (!loaded)
                    throw new BuilderException(string.Format("Cannot find report file: \"{0}\"", path));
            };
        }
    }
}
