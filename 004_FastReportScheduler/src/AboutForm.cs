/*
 * Shows an about dialog whose texts are set in code rather than by the designer. The constructor
 * builds the controls and runs Localize, which sets the title and texts. It reads the version from
 * the assembly that defines FastReport.Report and picks the company text and link by the current
 * culture. Event wiring comes after Localize. Showing the form widens three labels. Escape or OK
 * closes the dialog, and clicking the link label starts a process with its text.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace FastReport.Scheduler
{
	/// <summary>
	/// About dialog
	/// </summary>
	public partial class AboutForm : System.Windows.Forms.Form, ILocalizable
	{
		#region Constructors

		public AboutForm()
		{
			InitializeComponent();

			Localize();

			Shown += AboutForm_Shown;
			KeyDown += AboutForm_KeyDown;
			c_LinkLabel.Click += openLink;
			c_OkButton.Click += C_OkButton_Click;
		}

		#endregion

		public void Localize() {
			Text = Localization.Get("Window", "About");
			c_VersionLabel.Text = Localization.Get("Window", "About", "Version") + " " + typeof(FastReport.Report).Assembly.GetName().Version.ToString(3);
			string company;
			// Only the exact culture name "ru-RU" selects the Russian text and link; "ru" or any
			// other culture gets the default pair.
			if (CultureInfo.CurrentCulture.Name == "ru-RU")
			{
				company = " ООО Пример Софт";
				c_LinkLabel.Text = "https://ru.example-soft.example";
			}
			else
			{
				company = " Example Soft Inc.";
				c_LinkLabel.Text = "https://www.example-soft.example";
			}
			// The end year is taken from the clock on each call and replaces the designer's fixed
			// text.
			c_CompanyLabel.Text = "© 2008-" + DateTime.Now.Year.ToString() + company;
			c_VisitLabel.Text = Localization.Get("Window", "About", "Visit");
		}

		private void AboutForm_Shown(object sender, EventArgs e)
		{
			// Keeps equal margins on both sides: at designer size, 279 - 16 * 2 = 247.
			int width = ClientSize.Width - c_CompanyLabel.Left * 2;
			c_CompanyLabel.Width = width;
			c_VisitLabel.Width = width;
			c_LinkLabel.Width = width;
			
		}

		private void AboutForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview, set in the designer, lets the form see Escape before the focused button
			// does.
			if (e.KeyData == Keys.Escape)
				Close();
		}
		
		private void openLink(object sender, EventArgs e)
		{
			// Uses the label's current text, so the target follows the culture chosen in Localize.
			System.Diagnostics.Process.Start(c_LinkLabel.Text);
		}
		
		void C_OkButton_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
