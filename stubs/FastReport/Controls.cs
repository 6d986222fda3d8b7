// Stand-in for the FastReport .NET reporting library (FastReport.Controls): a label with a
// horizontal line through its middle, after its text.
using System.Drawing;
using System.Windows.Forms;

namespace FastReport.Controls
{
    public class LabelLine : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(Text, Font).Width + 4;
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, y, Width, y);
        }
    }
}
