// Stand-in for the FastReport .NET reporting library (FastReport.Report). The report engine is a
// renderer and is not rebuilt: a .frx template is read as XML (a Dictionary with Parameter items,
// ReportPage items holding bands, bands holding objects with a Text), and Prepare fills each text's
// [Parameter] and, in a DataBand naming its DataSource table, [Table.Column] for each row.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using FastReport.Export;

namespace FastReport
{
    public class Report
    {
        private XElement template = new XElement("Report");
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public string FileName { get; set; } = "";
        public Data.Dictionary Dictionary { get; } = new Data.Dictionary();
        internal List<List<string>> PreparedPages { get; } = new List<List<string>>();

        /// <summary>
        /// Does nothing in this stub; in FastReport it sets up the library before first use.
        /// </summary>
        public static void EnsureInit()
        {
        }

        public void Load(string fileName)
        {
            template = XDocument.Load(fileName).Root;
            FileName = fileName;
            parameters.Clear();
            foreach (var p in template.Descendants("Parameter"))
                parameters[(string)p.Attribute("Name") ?? ""] = (string)p.Attribute("Value");
        }

        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
        }

        /// <summary>
        /// Returns nothing here, while FastReport's Prepare returns whether the report was
        /// prepared.
        /// </summary>
        public void Prepare()
        {
            PreparedPages.Clear();
            foreach (var page in template.Elements("ReportPage"))
            {
                var texts = new List<string>();
                foreach (var band in page.Elements())
                {
                    var tableName = (string)band.Attribute("DataSource");
                    if (band.Name.LocalName == "DataBand" && !string.IsNullOrEmpty(tableName))
                    {
                        var table = findTable(tableName);
                        foreach (DataRow row in table.Rows)
                            addTexts(band, texts, row);
                    }
                    else
                        addTexts(band, texts, null);
                }
                PreparedPages.Add(texts);
            }
        }

        private DataTable findTable(string name)
        {
            foreach (var connection in Dictionary.Connections)
            {
                var table = connection.GetTable(name);
                if (table != null)
                    return table;
            }
            throw new Exception(string.Format("Data source \"{0}\" is not found", name));
        }

        private void addTexts(XElement band, List<string> texts, DataRow row)
        {
            foreach (var obj in band.Descendants().Where(e => e.Attribute("Text") != null))
                texts.Add(Regex.Replace((string)obj.Attribute("Text"), @"\[([^\[\]]+)\]", m => calc(m, row)));
        }

        private string calc(Match m, DataRow row)
        {
            var name = m.Groups[1].Value.Trim();
            object value;
            if (parameters.TryGetValue(name, out value))
                return Convert.ToString(value);
            var prefix = row == null ? null : row.Table.TableName + ".";
            if (prefix != null && name.StartsWith(prefix) && row.Table.Columns.Contains(name.Substring(prefix.Length)))
                return Convert.ToString(row[name.Substring(prefix.Length)]);
            return m.Value;
        }

        public void SavePrepared(string fileName)
        {
            using (var stream = File.Create(fileName))
                SavePrepared(stream);
        }

        public void SavePrepared(Stream stream)
        {
            new XElement("preparedreport", PreparedPages.Select(p => new XElement("page", p.Select(t => new XElement("text", t))))).Save(stream);
        }

        public void LoadPrepared(string fileName)
        {
            FileName = fileName;
            PreparedPages.Clear();
            foreach (var page in XDocument.Load(fileName).Root.Elements("page"))
                PreparedPages.Add(page.Elements("text").Select(t => t.Value).ToList());
        }

        public void Export(ExportBase export, string fileName)
        {
            export.Export(this, fileName);
        }

        /// <summary>
        /// The report's file name with the export's extension, or .fpx when no export is chosen.
        /// </summary>
        internal string ExportFileName(ExportBase export)
        {
            return Path.GetFileNameWithoutExtension(FileName) + "." + (export == null ? "fpx" : export.FileExtension);
        }

        internal byte[] ExportToBytes(ExportBase export)
        {
            var stream = new MemoryStream();
            if (export == null)
                SavePrepared(stream);
            else
                export.Export(this, stream);
            return stream.ToArray();
        }
    }
}
