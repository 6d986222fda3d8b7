/*
 * Holds the configuration XML, lets command-line options override it, and runs each registered
 * command on the config items that match its name. Program calls LoadConfig when a config path
 * comes first, then ParseArgs, then Run. Run follows the constructor's list order, not the file's,
 * so reports load before data and parameters are applied, and preparation comes before export,
 * saving and email. Commands share state through this object: the report command fills Reports,
 * and the export command sets Export and ExportFormat for the commands after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FastReport.Utils;

namespace FastReport.Builder
{
    class Builder
    {
        public static readonly string Prefix = "--";

        /// <summary>
        /// Full path of the loaded configuration, or empty; relative report and save paths resolve
        /// against its folder, and the log file is written beside it.
        /// </summary>
        public string LoadedConfig = "";
        public XmlDocument Config = new XmlDocument();
        public List<Command> Commands = new List<Command>();
        public List<ReportInfo> Reports = new List<ReportInfo>();
        public string ExportFormat = "fpx";
        public FastReport.Export.ExportBase Export = null;

        /// <summary>
        /// The list order is the run order, so a new command must be inserted where its inputs are
        /// ready.
        /// </summary>
        public Builder()
        {
            Commands.Add(new Commands.HelpCommand());
            Commands.Add(new Commands.ConfigCommand());
            Commands.Add(new Commands.ReportCommand());
            Commands.Add(new Commands.DataSourceCommand());
            Commands.Add(new Commands.ParamCommand());
            Commands.Add(new Commands.PrepareCommand());
            Commands.Add(new Commands.ExportCommand());
            Commands.Add(new Commands.SaveCommand());
            Commands.Add(new Commands.SendEmailCommand());
            foreach(var command in Commands)
                command.Builder = this;
        }

        public void Run()
        {
            Reports.Clear();
            foreach (var command in Commands)
            {
                bool found = false;
                if(!string.IsNullOrWhiteSpace(command.Name))
                {
                    foreach (XmlItem xml in Config.Root.Items)
                    {
                        // Names match ignoring case and surrounding spaces, and every matching
                        // item runs the command again, so two save items save twice.
                        if (!String.IsNullOrWhiteSpace(xml.Name) && xml.Name.ToLower().Trim() == command.Name.ToLower().Trim())
                        {
                            command.Params = new Params(xml);
                            command.Run();
                            found = true;
                        }
                    }
                }

                // A RunAlways command with no matching item still runs once, with whatever item
                // FindOrCreateItem gives.
                if (!found && command.RunAlways)
                {
                    command.Params = new Params(Config.FindOrCreateItem(command.Name));
                    command.Run();
                }
            }
        }

        public void LoadConfig(string path)
        {
            if(!File.Exists(path))
            {
                string combined = System.IO.Directory.GetCurrentDirectory() + "\\\\" + path;
                if (File.Exists(combined))
                    path = combined;
                else
                {
                    throw new BuilderException("Can't find configuration file: " + path);
                }
            }
            // Stored as a full path so that later relative paths resolve against the config's
            // folder.
            path = Path.GetFullPath(path);
            Config.Load(path);
            LoadedConfig = path;
            Logger.Log("Configuration file loaded: " + LoadedConfig);
        }

        public void ParseArgs(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                if (!arg.StartsWith(Builder.Prefix))
                    continue;

                // For example, --save-to=folder gives command save, property to and value folder;
                // options without a dash before the first equals sign, such as --no-close, change
                // nothing.
                string substring = arg.Substring(Builder.Prefix.Length, arg.Length - Builder.Prefix.Length);

                string commandName = "";
                string propertyName = "";
                string arguments = "";

                int dashIndex = substring.IndexOf('-');
                int equalsIndex = substring.IndexOf('=');

                if (dashIndex != -1 && equalsIndex != -1 && dashIndex < equalsIndex)
                {
                    commandName = substring.Substring(0, dashIndex);
                    propertyName = substring.Substring(dashIndex + 1, equalsIndex - dashIndex - 1);
                    arguments = substring.Substring(equalsIndex + 1, substring.Length - equalsIndex - 1);
                    
                    XmlItem command = Config.FindOrCreateItem(commandName);
                    command.SetProp(propertyName, arguments);

                    if (commandName.ToLower() == "config" && propertyName.ToLower() == "path")
                    {
                      
                        LoadConfig(arguments);
                        // Blanking this option and restarting at -1 re-applies every option to the
                        // new config, from args[0] on, without loading it twice.
                        args[i] = "";
                        i = -1;                        
                        continue;
                    }
                }
            }
        }
    }
}
