// Stand-in for the FastReport .NET reporting library (FastReport.Export): the exports the builder
// and the configurator name. Rendering is not rebuilt: each export writes the prepared pages'
// texts into its file, a line per text and a blank line between pages.
using System.ComponentModel;
using System.IO;
using System.Text;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        private readonly string extension;

        protected ExportBase(string extension)
        {
            this.extension = extension;
        }

        [Browsable(false)]
        public bool AllowOpenAfter { get; set; } = true;
        public bool OpenAfterExport { get; set; }

        /// <summary>
        /// The extension of the files this export writes, without the dot.
        /// </summary>
        public virtual string FileExtension => extension;

        public void Export(Report report, string fileName)
        {
            using (var stream = File.Create(fileName))
                Export(report, stream);
        }

        public virtual void Export(Report report, Stream stream)
        {
            var writer = new StreamWriter(stream, new UTF8Encoding(false));
            foreach (var page in report.PreparedPages)
            {
                foreach (var text in page)
                    writer.WriteLine(text);
                writer.WriteLine();
            }
            writer.Flush();
        }
    }
}

namespace FastReport.Export.Pdf { public class PDFExport : ExportBase { public PDFExport() : base("pdf") { } } }
namespace FastReport.Export.RichText { public class RTFExport : ExportBase { public RTFExport() : base("rtf") { } } }
namespace FastReport.Export.Html { public class HTMLExport : ExportBase { public HTMLExport() : base("html") { } } }
namespace FastReport.Export.Mht { public class MHTExport : ExportBase { public MHTExport() : base("mht") { } } }
namespace FastReport.Export.Xml { public class XMLExport : ExportBase { public XMLExport() : base("xml") { } } }
namespace FastReport.Export.OoXML
{
    public class Excel2007Export : ExportBase { public Excel2007Export() : base("xlsx") { } }
    public class Word2007Export : ExportBase { public Word2007Export() : base("docx") { } }
    public class PowerPoint2007Export : ExportBase { public PowerPoint2007Export() : base("pptx") { } }
    public class XPSExport : ExportBase { public XPSExport() : base("xps") { } }
}
namespace FastReport.Export.Odf
{
    public class ODSExport : ExportBase { public ODSExport() : base("ods") { } }
    public class ODTExport : ExportBase { public ODTExport() : base("odt") { } }
}
namespace FastReport.Export.Csv { public class CSVExport : ExportBase { public CSVExport() : base("csv") { } } }
namespace FastReport.Export.Dbf { public class DBFExport : ExportBase { public DBFExport() : base("dbf") { } } }
namespace FastReport.Export.Text { public class TextExport : ExportBase { public TextExport() : base("txt") { } } }
namespace FastReport.Export.XAML { public class XAMLExport : ExportBase { public XAMLExport() : base("xaml") { } } }
namespace FastReport.Export.Svg { public class SVGExport : ExportBase { public SVGExport() : base("svg") { } } }
namespace FastReport.Export.Ppml { public class PPMLExport : ExportBase { public PPMLExport() : base("ppml") { } } }
namespace FastReport.Export.PS { public class PSExport : ExportBase { public PSExport() : base("ps") { } } }
namespace FastReport.Export.Json { public class JsonExport : ExportBase { public JsonExport() : base("json") { } } }

namespace FastReport.Export.Image
{
    public enum ImageExportFormat { Bmp, Png, Jpeg, Gif, Tiff, Metafile }

    public class ImageExport : ExportBase
    {
        public ImageExport() : base("jpg") { }

        public ImageExportFormat ImageFormat { get; set; } = ImageExportFormat.Jpeg;

        public override string FileExtension
        {
            get
            {
                switch (ImageFormat)
                {
                    case ImageExportFormat.Bmp: return "bmp";
                    case ImageExportFormat.Png: return "png";
                    case ImageExportFormat.Gif: return "gif";
                    case ImageExportFormat.Tiff: return "tif";
                    case ImageExportFormat.Metafile: return "emf";
                    default: return "jpg";
                }
            }
        }
    }
}
