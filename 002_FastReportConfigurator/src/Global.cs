/*
 * Holds fixed paths and the alias lists that every part of the configurator shares.
 */
using System;
using System.IO;
using System.Reflection;

namespace FastReport.Configurator
{
    internal static class Global
    {
        /// <summary>
        /// The running assembly's CodeBase is a file URI; LocalPath turns it into a file system
        /// path, and its directory is used as the base for the sibling executables.
        /// </summary>
        public static readonly string WorkingDirectory = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
        
        public static readonly string BuilderExecutableName = "Builder.exe";
        public static readonly string BuilderFullPath = Path.Combine(WorkingDirectory, BuilderExecutableName);
        
        public static readonly string ConfiguratorExecutableName = "Configurator.exe";
        public static readonly string ConfiguratorFullPath = Path.Combine(WorkingDirectory, ConfiguratorExecutableName);
        
        public static readonly string ConfigFileExtension = "fcx";

        /// <summary>
        /// Array positions are used as indexes by Config.Exports and Config.Saves and must stay in
        /// the same order as ExportDescription.List; Datasources likewise follows
        /// DatasourceDescription.List.
        /// </summary>
        public static readonly string[] Exports = "pdf,rtf,html,mht,xml,xlsx,docx,pptx,ods,odt,xps,csv,dbf,txt,image,xaml,svg,ppml,ps,json".Split(',');
        public static readonly string[] Datasources = "msaccess,xml,oledb,mssql,odbc".Split(',');
        public static readonly string[] Saves = "folder,ftp,box,dropbox,fastreportcloud,googledrive,onedrive".Split(',');
    }
}
