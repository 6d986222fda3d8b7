/*
 * Lists the supported export formats, pairing each alias with a FastReport export class and the
 * settings form for that export. The generic subclass fixes both types, and CreateExport and
 * CreateForm build new instances through parameterless constructors, so each call gives
 * independent objects. The aliases and the order of List match Global.Exports, so the position of
 * an entry in List is the same index used by Config.Exports and Config.SelectedExport.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FastReport.Export;
using FastReport.Export.Csv;
using FastReport.Export.Dbf;
using FastReport.Export.Html;
using FastReport.Export.Image;
using FastReport.Export.Json;
using FastReport.Export.Mht;
using FastReport.Export.Odf;
using FastReport.Export.OoXML;
using FastReport.Export.Pdf;
using FastReport.Export.Ppml;
using FastReport.Export.PS;
using FastReport.Export.RichText;
using FastReport.Export.Svg;
using FastReport.Export.Text;
using FastReport.Export.Xml;
using FastReport.Export.XAML;
using FastReport.Forms;

namespace FastReport.Configurator
{
    internal abstract class ExportDescription
    {
        public static readonly ExportDescription PDF = new ExportDescription<PDFExport, PDFExportForm>("pdf");
        public static readonly ExportDescription RTF = new ExportDescription<RTFExport, RTFExportForm>("rtf");
        public static readonly ExportDescription HTML = new ExportDescription<HTMLExport, HTMLExportForm>("html");
        public static readonly ExportDescription MHT = new ExportDescription<MHTExport, MHTExportForm>("mht");
        public static readonly ExportDescription XML = new ExportDescription<XMLExport, XMLExportForm>("xml");
        public static readonly ExportDescription XLSX = new ExportDescription<Excel2007Export, Excel2007ExportForm>("xlsx");
        public static readonly ExportDescription DOCX = new ExportDescription<Word2007Export, Word2007ExportForm>("docx");
        public static readonly ExportDescription PPTX = new ExportDescription<PowerPoint2007Export, PowerPoint2007ExportForm>("pptx");
        /// <summary>
        /// ODS and ODT share one settings form type and differ only in their export class.
        /// </summary>
        public static readonly ExportDescription ODS = new ExportDescription<ODSExport, ODFExportForm>("ods");
        public static readonly ExportDescription ODT = new ExportDescription<ODTExport, ODFExportForm>("odt");
        public static readonly ExportDescription XPS = new ExportDescription<XPSExport, XpsExportForm>("xps");
        public static readonly ExportDescription CSV = new ExportDescription<CSVExport, CsvExportForm>("csv");
        public static readonly ExportDescription DBF = new ExportDescription<DBFExport, DbfExportForm>("dbf");
        public static readonly ExportDescription TXT = new ExportDescription<TextExport, TextExportForm>("txt");
        /// <summary>
        /// The form type is written out in full to pick the one in the image export namespace.
        /// </summary>
        public static readonly ExportDescription IMAGE = new ExportDescription<ImageExport, FastReport.Export.Image.ImageExportForm>("image");
        public static readonly ExportDescription XAML = new ExportDescription<XAMLExport, XAMLExportForm>("xaml");
        public static readonly ExportDescription SVG = new ExportDescription<SVGExport, SVGExportForm>("svg");
        public static readonly ExportDescription PPML = new ExportDescription<PPMLExport, PPMLExportForm>("ppml");
        public static readonly ExportDescription PS = new ExportDescription<PSExport, PSExportForm>("ps");
        public static readonly ExportDescription JSON = new ExportDescription<JsonExport, JsonExportForm>("json");

        /// <summary>
        /// Must stay below the individual fields: static initializers run in text order, and moving
        /// it up would fill the list with nulls. Reordering it would break the index match with
        /// Global.Exports.
        /// </summary>
        public static readonly ReadOnlyCollection<ExportDescription> List = (new List<ExportDescription> {
            PDF,
            RTF,
            HTML,
            MHT,
            XML,
            XLSX,
            DOCX,
            PPTX,
            ODS,
            ODT,
            XPS,
            CSV,
            DBF,
            TXT,
            IMAGE,
            XAML,
            SVG,
            PPML,
            PS,
            JSON,
        }).AsReadOnly();

        public string Alias { get; protected set; }

        protected ExportDescription()
        {
        }

        public abstract ExportBase CreateExport();
        public abstract BaseExportForm CreateForm();
    }

    internal class ExportDescription<E, F> : ExportDescription
        where E : ExportBase, new()
        where F : BaseExportForm, new()
    {
        public ExportDescription(string alias)
        {
            Alias = alias;
        }

        /// <summary>
        /// A new export on every call, so settings applied to one instance never reach another.
        /// </summary>
        public override ExportBase CreateExport()
        {
            return new E();
        }

        public override BaseExportForm CreateForm()
        {
            return new F();
        }
    }
}
