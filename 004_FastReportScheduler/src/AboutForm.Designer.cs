using System.Windows.Forms;
using FastReport.Controls;

namespace FastReport.Scheduler
{
	/// <summary>
	/// About dialog
	/// </summary>
	public partial class AboutForm
	{
		private System.Windows.Forms.Label c_VersionLabel;
		private System.Windows.Forms.Label c_CompanyLabel;
		private System.Windows.Forms.Label c_NameLabel;
		private FastReport.Controls.LabelLine labelLine1;
		private System.Windows.Forms.Label c_VisitLabel;
		private System.Windows.Forms.Label c_LinkLabel;
		private System.Windows.Forms.Button c_OkButton;
		private PictureBox c_LogoPictureBox;
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
			this.c_VersionLabel = new System.Windows.Forms.Label();
			this.c_CompanyLabel = new System.Windows.Forms.Label();
			this.c_NameLabel = new System.Windows.Forms.Label();
			this.labelLine1 = new FastReport.Controls.LabelLine();
			this.c_VisitLabel = new System.Windows.Forms.Label();
			this.c_LinkLabel = new System.Windows.Forms.Label();
			this.c_OkButton = new System.Windows.Forms.Button();
			this.c_LogoPictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize) (this.c_LogoPictureBox)).BeginInit();
			this.SuspendLayout();
			this.c_VersionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold,
			                                                   System.Drawing.GraphicsUnit.Point, (byte) (204));
			this.c_VersionLabel.Location = new System.Drawing.Point(100, 48);
			this.c_VersionLabel.Name = "c_VersionLabel";
			this.c_VersionLabel.Size = new System.Drawing.Size(164, 23);
			this.c_VersionLabel.TabIndex = 9;
			this.c_VersionLabel.Text = "Version";
			this.c_VersionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.c_CompanyLabel.Location = new System.Drawing.Point(16, 84);
			this.c_CompanyLabel.Name = "c_CompanyLabel";
			this.c_CompanyLabel.Size = new System.Drawing.Size(248, 32);
			this.c_CompanyLabel.TabIndex = 10;
			this.c_CompanyLabel.Text = "(c) 2008-2016 Example Soft Inc.";
			this.c_CompanyLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.c_NameLabel.AutoSize = true;
			this.c_NameLabel.Font = new System.Drawing.Font("Verdana", 9.75F,
			                                                System.Drawing.FontStyle.Bold,
			                                                System.Drawing.GraphicsUnit.Point, (byte) (204));
			this.c_NameLabel.Location = new System.Drawing.Point(80, 12);
			this.c_NameLabel.Name = "c_NameLabel";
			this.c_NameLabel.Size = new System.Drawing.Size(165, 16);
			this.c_NameLabel.TabIndex = 8;
			this.c_NameLabel.Text = "FastReport.Scheduler";
			this.labelLine1.Location = new System.Drawing.Point(12, 116);
			this.labelLine1.Name = "labelLine1";
			this.labelLine1.Size = new System.Drawing.Size(252, 23);
			this.labelLine1.TabIndex = 11;
			this.c_VisitLabel.Location = new System.Drawing.Point(16, 140);
			this.c_VisitLabel.Name = "c_VisitLabel";
			this.c_VisitLabel.Size = new System.Drawing.Size(248, 16);
			this.c_VisitLabel.TabIndex = 12;
			this.c_VisitLabel.Text = "Visit our webpage for more info:";
			this.c_VisitLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.c_LinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.c_LinkLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline,
			                                                System.Drawing.GraphicsUnit.Point, (byte) (204));
			this.c_LinkLabel.ForeColor = System.Drawing.Color.Blue;
			this.c_LinkLabel.Location = new System.Drawing.Point(16, 156);
			this.c_LinkLabel.Name = "c_LinkLabel";
			this.c_LinkLabel.Size = new System.Drawing.Size(248, 20);
			this.c_LinkLabel.TabIndex = 13;
			this.c_LinkLabel.Text = "https://www.example-soft.example";
			this.c_LinkLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.c_OkButton.Location = new System.Drawing.Point(104, 192);
			this.c_OkButton.Name = "c_OkButton";
			this.c_OkButton.Size = new System.Drawing.Size(75, 23);
			this.c_OkButton.TabIndex = 14;
			this.c_OkButton.Text = "OK";
			this.c_OkButton.UseVisualStyleBackColor = true;
			this.c_LogoPictureBox.Image = ((System.Drawing.Image) (resources.GetObject("c_LogoPictureBox.Image")));
			this.c_LogoPictureBox.Location = new System.Drawing.Point(16, 16);
			this.c_LogoPictureBox.Name = "c_LogoPictureBox";
			this.c_LogoPictureBox.Size = new System.Drawing.Size(50, 50);
			this.c_LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.c_LogoPictureBox.TabIndex = 15;
			this.c_LogoPictureBox.TabStop = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(279, 225);
			this.Controls.Add(this.c_LogoPictureBox);
			this.Controls.Add(this.c_OkButton);
			this.Controls.Add(this.c_VersionLabel);
			this.Controls.Add(this.c_CompanyLabel);
			this.Controls.Add(this.c_NameLabel);
			this.Controls.Add(this.labelLine1);
			this.Controls.Add(this.c_VisitLabel);
			this.Controls.Add(this.c_LinkLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "AboutForm";
			((System.ComponentModel.ISupportInitialize) (this.c_LogoPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
