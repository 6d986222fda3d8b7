using System.Drawing;
using System.Windows.Forms;

namespace WELDERIX.Parsec.Win.Controls.CommonControls
{
    /// <summary>
    /// The button of a page's main command.
    /// </summary>
    public class CommandButton : Button
    {
    }
}

namespace WELDERIX.Parsec.Win.UserInterface
{
    /// <summary>
    /// A section caption followed by a horizontal rule.
    /// </summary>
    public class TextHorizRule : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(Text, Font).Width + 4;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, Height / 2, Width, Height / 2);
        }
    }

    /// <summary>
    /// A button showing only its picture.
    /// </summary>
    public class ImageButton : Button
    {
        public ImageButton()
        {
            ImageAlign = ContentAlignment.MiddleCenter;
        }
    }
}
