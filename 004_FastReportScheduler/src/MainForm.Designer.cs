using System.Windows.Forms;
using System.Drawing;

namespace FastReport.Scheduler
{
	/// <summary>
	/// Designer class of the form.
	/// </summary>
	partial class MainForm
	{
		private System.Windows.Forms.DataGridView c_TasksGrid;
		private System.Windows.Forms.DataGridViewCheckBoxColumn EnableColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn NextRunTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn LastRunTime;

		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing"><b>True</b> if managed resources should be disposed; otherwise, <b>false</b>.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private System.ComponentModel.IContainer components = null;
		
		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.c_TasksGrid = new System.Windows.Forms.DataGridView();
			this.EnableColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NextRunTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LastRunTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.c_TaskMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.c_AddNewTaskButton = new System.Windows.Forms.ToolStripMenuItem();
			this.c_EditTaskButton = new System.Windows.Forms.ToolStripMenuItem();
			this.c_DeleteTaskButton = new System.Windows.Forms.ToolStripMenuItem();
			this.c_RunTaskButton = new System.Windows.Forms.ToolStripMenuItem();
			this.c_AboutButton = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.c_TasksGrid)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// c_TasksGrid
			// 
			this.c_TasksGrid.AllowUserToAddRows = false;
			this.c_TasksGrid.AllowUserToDeleteRows = false;
			this.c_TasksGrid.AllowUserToResizeRows = false;
			this.c_TasksGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.c_TasksGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.EnableColumn,
									this.NameColumn,
									this.NextRunTime,
									this.LastRunTime});
			this.c_TasksGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c_TasksGrid.Location = new System.Drawing.Point(0, 24);
			this.c_TasksGrid.MultiSelect = false;
			this.c_TasksGrid.Name = "c_TasksGrid";
			this.c_TasksGrid.RowHeadersVisible = false;
			this.c_TasksGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.c_TasksGrid.Size = new System.Drawing.Size(667, 550);
			this.c_TasksGrid.TabIndex = 3;
			// 
			// EnableColumn
			// 
			this.EnableColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.EnableColumn.FalseValue = "False";
			this.EnableColumn.HeaderText = "Enabled";
			this.EnableColumn.Name = "EnableColumn";
			this.EnableColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.EnableColumn.TrueValue = "True";
			this.EnableColumn.Width = 52;
			// 
			// NameColumn
			// 
			this.NameColumn.HeaderText = "Name";
			this.NameColumn.Name = "NameColumn";
			this.NameColumn.ReadOnly = true;
			this.NameColumn.Width = 200;
			// 
			// NextRunTime
			// 
			this.NextRunTime.HeaderText = "Next run time";
			this.NextRunTime.Name = "NextRunTime";
			this.NextRunTime.ReadOnly = true;
			this.NextRunTime.Width = 160;
			// 
			// LastRunTime
			// 
			this.LastRunTime.HeaderText = "Last run time";
			this.LastRunTime.Name = "LastRunTime";
			this.LastRunTime.ReadOnly = true;
			this.LastRunTime.Width = 160;
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.c_TaskMenu,
									this.c_AboutButton});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(667, 24);
			this.menuStrip1.TabIndex = 7;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// c_TaskMenu
			// 
			this.c_TaskMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.c_AddNewTaskButton,
									this.c_EditTaskButton,
									this.c_DeleteTaskButton,
									this.c_RunTaskButton});
			this.c_TaskMenu.Name = "c_TaskMenu";
			this.c_TaskMenu.Size = new System.Drawing.Size(42, 20);
			this.c_TaskMenu.Text = "Task";
			// 
			// c_AddNewTaskButton
			// 
			this.c_AddNewTaskButton.Name = "c_AddNewTaskButton";
			this.c_AddNewTaskButton.Size = new System.Drawing.Size(157, 22);
			this.c_AddNewTaskButton.Text = "Create new task";
			// 
			// c_EditTaskButton
			// 
			this.c_EditTaskButton.Name = "c_EditTaskButton";
			this.c_EditTaskButton.Size = new System.Drawing.Size(157, 22);
			this.c_EditTaskButton.Text = "Edit task";
			// 
			// c_DeleteTaskButton
			// 
			this.c_DeleteTaskButton.Name = "c_DeleteTaskButton";
			this.c_DeleteTaskButton.Size = new System.Drawing.Size(157, 22);
			this.c_DeleteTaskButton.Text = "Delete task";
			// 
			// c_RunTaskButton
			// 
			this.c_RunTaskButton.Name = "c_RunTaskButton";
			this.c_RunTaskButton.Size = new System.Drawing.Size(157, 22);
			this.c_RunTaskButton.Text = "Run task now";
			// 
			// c_AboutButton
			// 
			this.c_AboutButton.Name = "c_AboutButton";
			this.c_AboutButton.Size = new System.Drawing.Size(52, 20);
			this.c_AboutButton.Text = "About";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(667, 574);
			this.Controls.Add(this.c_TasksGrid);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)(this.c_TasksGrid)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		private MenuStrip menuStrip1;
		private ToolStripMenuItem c_TaskMenu;
		private ToolStripMenuItem c_AboutButton;
		private ToolStripMenuItem c_AddNewTaskButton;
		private ToolStripMenuItem c_EditTaskButton;
		private ToolStripMenuItem c_DeleteTaskButton;
		private ToolStripMenuItem c_RunTaskButton;
	}
}
