/*
 * Entry point: prepares FastReport's Report type, sets Windows Forms rendering defaults, then runs
 * MainForm.
 */
using System;
using System.Windows.Forms;

namespace FastReport.Scheduler {
	static class Program {
		[STAThread]
		static void Main(string[] args) {
			Report.EnsureInit();

			// Both settings must come before the first window is created, so they precede new
			// MainForm().
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
