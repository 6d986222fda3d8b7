/*
 * Turns the export item's as value into an export object configured from the item's other
 * attributes, and records it with a file extension on the builder for the save and email commands.
 * The value fpx, or having no export item, leaves Export null, which makes folder saving write
 * prepared .fpx files. When several export items run, the last recognised one decides the format.
 */
using System;
using FastReport.Export.Html;

namespace FastReport.Builder.Commands
{
    class ExportCommand : Command
    {
        public ExportCommand()
        {
            Name = "export";
            Run = () =>
            {

                // Lower-cased, so PDF and pdf match; the lower-case name doubles as the saved
                // file's extension for every format but image.
                string format = Params["as"].ToLower();
                FastReport.Export.ExportBase export = null;
                switch (format)
                {

                    case "fpx":
                        // Null here tells SaveCommand to call SavePrepared instead of Export.
                        export = null;
                        break;
                    case "pdf":
                        export = new FastReport.Export.Pdf.PDFExport();
                        break;
                    case "rtf":
                        export = new FastReport.Export.RichText.RTFExport();
                        break;
                    case "html":
                        export = new HTMLExport();
                        break;
                    case "mht":
                        export = new FastReport.Export.Mht.MHTExport();
                        break;
                    case "xml":
                        export = new FastReport.Export.Xml.XMLExport();
                        break;
                    case "xlsx":
                        export = new FastReport.Export.OoXML.Excel2007Export();
                        break;
                    case "docx":
                        export = new FastReport.Export.OoXML.Word2007Export();
                        break;
                    case "pptx":
                        export = new FastReport.Export.OoXML.PowerPoint2007Export();
                        break;
                    case "ods":
                        export = new FastReport.Export.Odf.ODSExport();
                        break;
                    case "odt":
                        export = new FastReport.Export.Odf.ODTExport();
                        break;
                    case "xps":
                        export = new FastReport.Export.OoXML.XPSExport();
                        break;
                    case "csv":
                        export = new FastReport.Export.Csv.CSVExport();
                        break;
                    case "dbf":
                        export = new FastReport.Export.Dbf.DBFExport();
                        break;
                    case "txt":
                        export = new FastReport.Export.Text.TextExport();
                        break;
                    case "image":
                        export = new FastReport.Export.Image.ImageExport();
                        break;
                    case "xaml":
                        export = new FastReport.Export.XAML.XAMLExport();
                        break;
                    case "svg":
                        export = new FastReport.Export.Svg.SVGExport();
                        break;
                    case "ppml":
                        export = new FastReport.Export.Ppml.PPMLExport();
                        break;
                    case "ps":
                        export = new FastReport.Export.PS.PSExport();
                        break;
                    case "json":
                        export = new FastReport.Export.Json.JsonExport();
                        break;
                    // An unknown or missing format is logged and leaves Export and ExportFormat as
                    // they were, so output falls back to the previous choice or to fpx.
                    default:
                        Logger.Log(String.Format("Unknown export \"{0}\"", format));
                        return;
                }

                if (export != null)
                {
                    // FRReader copies the item's attributes onto the export's properties, so
                    // settings such as the image format come from the same item as the as value.
                    var reader = new Utils.FRReader(null, Params.Xml);
                    reader.Read(export);
                }

                // An image export has no single extension, so the one chosen follows the
                // configured ImageFormat: Png gives png, Metafile gives emf, and any format
                // without its own case gives jpg.
                if (export is FastReport.Export.Image.ImageExport)
                {
                    switch ((export as FastReport.Export.Image.ImageExport).ImageFormat)
                    {
                        case FastReport.Export.Image.ImageExportFormat.Bmp:
                            format = "bmp";
                            break;
                        case FastReport.Export.Image.ImageExportFormat.Gif:
                            format = "gif";
                            break;
                        // The default sits mid-switch but still catches only values no other case
                        // lists.
                        default:
                            format = "jpg";
                            break;
                        case FastReport.Export.Image.ImageExportFormat.Metafile:
                            format = "emf";
                            break;
                        case FastReport.Export.Image.ImageExportFormat.Png:
                            format = "png";
                            break;
                        case FastReport.Export.Image.ImageExportFormat.Tiff:
                            format = "tif";
                            break;
                    }
                }

                // Stored for SaveCommand, which appends ExportFormat to each file name, e.g.
                // report.xlsx.
                Builder.ExportFormat = format;
                Builder.Export = export;
            };
        }
    }
}
