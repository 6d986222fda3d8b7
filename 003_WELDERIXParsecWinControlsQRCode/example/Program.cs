using System;
using System.Windows.Forms;
using WELDERIX.Parsec.Win.Controls.QRCode;

namespace QRCodeExample
{
    /// <summary>
    /// Hosts both settings pages in one window: their settings are restored at start and saved
    /// with the button.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var prog = new UCQRCodeProg { Dock = DockStyle.Fill };
            var secure = new UCQRCodeSecure { Dock = DockStyle.Fill };
            var tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(new TabPage("Reader lights") { Controls = { prog } });
            tabs.TabPages.Add(new TabPage("Secure key") { Controls = { secure } });
            var save = new Button { Text = "Save", Dock = DockStyle.Bottom };
            save.Click += (s, e) => { prog.Save(); secure.Save(); };
            var form = new Form { Text = "QR code settings", ClientSize = new System.Drawing.Size(420, 380) };
            form.Controls.Add(tabs);
            form.Controls.Add(save);
            prog.RestoreSettings();
            secure.RestoreSettings();
            Application.Run(form);
        }
    }
}
