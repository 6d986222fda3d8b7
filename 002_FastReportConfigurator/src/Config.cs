/*
 * Holds one editable report configuration and converts it to and from XML. The Report and
 * SendEmail items, one item per export alias and one per save alias, and the parameter list all
 * live in fixed objects that Reset clears in place. Save writes the Report item, the parameters,
 * the chosen export and save items and the e-mail item under a "Config" root, each only when its
 * flag is set, and returns indented text. Load resets everything and then refills these objects
 * from the XML. Export and save items are indexed in parallel with Global.Exports and
 * Global.Saves, so SelectedExport and SelectedSave index both arrays.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using FastReport.Configurator.Forms;
using FastReport.Utils;

namespace FastReport.Configurator
{
    /// <summary>
    /// Config object to save it or load it in XML format
    /// </summary>
    internal class Config
    {
        public readonly XmlItem Report;
        public readonly XmlItem Sendemail;
        public readonly ReadOnlyCollection<XmlItem> Exports;
        public readonly ReadOnlyCollection<XmlItem> Saves;
        public readonly List<ParamData> Params;

        public int SelectedExport;
        public int SelectedSave;
        public bool ExportEnabled;
        public bool SaveEnabled;
        public bool SendemailEnabled;
        public bool ParamsEnabled;

        public Config()
        {
            Report = new XmlItem { Name = "Report" };
            Sendemail = new XmlItem { Name = "SendEmail" };
            Params = new List<ParamData>();

            // One item per entry of Global.Exports, so Exports[i] always holds the settings for
            // the alias Global.Exports[i].
            var exports = new XmlItem[Global.Exports.Length];
            for (var i = 0; i < exports.Length; i++)
                exports[i] = new XmlItem { Name = "Export" };
            Exports = Array.AsReadOnly(exports);

            var saves = new XmlItem[Global.Saves.Length];
            for (var i = 0; i < saves.Length; i++)
                saves[i] = new XmlItem { Name = "Save" };
            Saves = Array.AsReadOnly(saves);

            // Starts from the same empty state that Load relies on.
            Reset();
        }

        public void Reset()
        {
            SelectedExport = 0;
            SelectedSave = 0;
            ExportEnabled = false;
            SaveEnabled = false;
            SendemailEnabled = false;

            // Properties are cleared on the existing objects rather than replaced, so the readonly
            // references held by callers stay valid.
            Report.ClearProps();
            Sendemail.ClearProps();
            Params.Clear();
            foreach (var ex in Exports)
                ex.ClearProps();
            foreach (var sv in Saves)
                sv.ClearProps();
        }

        public string Save()
        {
            var doc = new XmlDocument();
            doc.Root.Name = "Config";
            doc.Root.AddItem(Report);

            if (ParamsEnabled)
            {
                foreach (var param in Params)
                {
                    var item = doc.Root.Add();
                    item.Name = "Param";
                    item.SetProp("Name", param.Name);
                    item.SetProp("Value", param.Value);
                    item.SetProp("Type", param.Type);
                }
            }

            if (ExportEnabled)
            {
                // Puts the alias in an "As" property at the front of the stored item's own
                // property list, replacing any older one. Example: SelectedExport 0 gives As="pdf"
                // as the first attribute. The stored item is changed permanently, not copied.
                var item = Exports[SelectedExport];
                item.RemoveProp("As");
                var props = item.Properties.ToList();
                props.Insert(0, new XmlProperty { Key = "As", Value = Global.Exports[SelectedExport] });
                item.Properties = props.ToArray();
                // "OpenAfterExport" is removed from the stored item itself, so it is dropped both
                // from this output and from later saves.
                item.RemoveProp("OpenAfterExport");
                doc.Root.AddItem(item);
            }

            if (SaveEnabled)
            {
                // Same as the export step, with the save alias written to a leading "To" property,
                // e.g. SelectedSave 1 gives To="ftp".
                var item = Saves[SelectedSave];
                item.RemoveProp("To");
                var props = item.Properties.ToList();
                props.Insert(0, new XmlProperty { Key = "To", Value = Global.Saves[SelectedSave] });
                item.Properties = props.ToArray();
                doc.Root.AddItem(item);
            }

            if (SendemailEnabled)
            {
                doc.Root.AddItem(Sendemail);
            }

            var stream = new MemoryStream();
            doc.Save(stream);

            // StreamToString rewinds the stream before reading, so the position left by doc.Save
            // does not matter.
            var xml = Utils.StreamToString(stream);
            return Utils.PrettyXML(xml);
        }

        public void Load(string xml)
        {
            // Clears the previous configuration first, so sections missing from the XML end up
            // empty and disabled.
            Reset();

            var doc = new XmlDocument();
            doc.Load(Utils.StringToStream(xml));

            Report.Properties = doc.FindOrCreateItem("Report").Properties;
            // The flag depends on whether the element exists; its properties are copied either
            // way.
            SendemailEnabled = doc.HasItem("SendEmail");
            Sendemail.Properties = doc.FindOrCreateItem("SendEmail").Properties;

            ParamsEnabled = doc.HasItem("Param");
            Params.Clear();
            if (ParamsEnabled)
            {
                foreach (var item in doc.Root.Items)
                {
                    // Matches the element name case-insensitively and ignoring surrounding spaces,
                    // the same way HasItem does, so "PARAM " also counts.
                    if (!string.IsNullOrWhiteSpace(item.Name) && item.Name.ToLower().Trim() == "param")
                    {
                        Params.Add(new ParamData
                        {
                            Name = item.GetProp("Name"),
                            Value = item.GetProp("Value"),
                            Type = item.GetProp("Type")
                        });
                    }
                }
            }

            var export = doc.FindOrCreateItem("Export");
            // Array.IndexOf compares exactly, so As="pdf" gives index 0 and enables the export,
            // while "PDF" or a missing As gives -1 and leaves it disabled. Only the first matching
            // Export element is read.
            var exportIndex = Array.IndexOf(Global.Exports, export.GetProp("As"));
            if (exportIndex != -1)
            {
                Exports[exportIndex].Properties = export.Properties;
                SelectedExport = exportIndex;
                ExportEnabled = true;
            }

            var save = doc.FindOrCreateItem("Save");
            // Same rule for the first Save element and its "To" alias, checked against
            // Global.Saves.
            var saveIndex = Array.IndexOf(Global.Saves, save.GetProp("To"));
            if (saveIndex != -1)
            {
                Saves[saveIndex].Properties = save.Properties;
                SelectedSave = saveIndex;
                SaveEnabled = true;
            }
        }
    }
}
