// Stand-in for the FastReport .NET reporting library (FastReport.Forms): the export and e-mail
// settings dialogs, here plain windows where the user edits the settings in a PropertyGrid.
using System.Windows.Forms;
using FastReport.Export;
using FastReport.Export.Email;

namespace FastReport.Forms
{
    public class SettingsForm : Form
    {
        protected readonly PropertyGrid Grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public SettingsForm()
        {
            ClientSize = new System.Drawing.Size(380, 360);
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(Grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }

    public class BaseExportForm : SettingsForm
    {
        /// <summary>
        /// Whether the "open after export" setting is offered.
        /// </summary>
        public bool OpenAfterVisible { get; set; } = true;

        public virtual void Init(ExportBase export)
        {
            Text = export.GetType().Name;
            Grid.SelectedObject = export;
        }
    }

    public class PDFExportForm : BaseExportForm { }
    public class RTFExportForm : BaseExportForm { }
    public class HTMLExportForm : BaseExportForm { }
    public class MHTExportForm : BaseExportForm { }
    public class XMLExportForm : BaseExportForm { }
    public class Excel2007ExportForm : BaseExportForm { }
    public class Word2007ExportForm : BaseExportForm { }
    public class PowerPoint2007ExportForm : BaseExportForm { }
    public class ODFExportForm : BaseExportForm { }
    public class XpsExportForm : BaseExportForm { }
    public class CsvExportForm : BaseExportForm { }
    public class DbfExportForm : BaseExportForm { }
    public class TextExportForm : BaseExportForm { }
    public class XAMLExportForm : BaseExportForm { }
    public class SVGExportForm : BaseExportForm { }
    public class PPMLExportForm : BaseExportForm { }
    public class PSExportForm : BaseExportForm { }
    public class JsonExportForm : BaseExportForm { }

    public class EmailExportForm : SettingsForm
    {
        public EmailExportForm(EmailExport export)
        {
            Text = "E-mail";
            Grid.SelectedObject = export;
        }

        /// <summary>
        /// The attachment's format is the export's own here, so there is nothing to hide.
        /// </summary>
        public void HideAttachmentSettings()
        {
        }
    }
}

namespace FastReport.Export.Image
{
    public class ImageExportForm : FastReport.Forms.BaseExportForm { }
}
