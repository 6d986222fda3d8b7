using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QRCoder;

namespace QRGenerator.QRCode
{
    /// <summary>
    /// The dialog that shows a generated QR code under its title.
    /// </summary>
    public class QRCodeForm : Form
    {
        public QRCodeForm()
        {
            Text = resources.Resources.CodeDialog_Caption;
            ClientSize = new Size(420, 470);
            StartPosition = FormStartPosition.CenterParent;
            ItemControl = new QRCodeControl { Dock = DockStyle.Fill };
            Controls.Add(ItemControl);
        }

        public QRCodeControl ItemControl { get; }
    }

    public class QRCodeControl : UserControl
    {
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 50, TextAlign = ContentAlignment.MiddleCenter };
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };

        public QRCodeControl()
        {
            Controls.Add(picture);
            Controls.Add(title);
        }

        public string TitleMessage
        {
            get { return title.Text; }
            set { title.Text = value; }
        }

        public void ShowQR(string code)
        {
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(code, QRCodeGenerator.ECCLevel.M))
            {
                var png = new PngByteQRCode(data).GetGraphic(8);
                picture.Image = Image.FromStream(new MemoryStream(png));
            }
        }
    }
}
