using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace FastReport.Configurator.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.c_FileButton = new System.Windows.Forms.ToolStripMenuItem();
            this.c_File_NewButton = new System.Windows.Forms.ToolStripMenuItem();
            this.c_File_OpenButton = new System.Windows.Forms.ToolStripMenuItem();
            this.c_File_OpenRecentButton = new System.Windows.Forms.ToolStripMenuItem();
            this.c_File_SaveButton = new System.Windows.Forms.ToolStripMenuItem();
            this.c_File_SaveAsButton = new System.Windows.Forms.ToolStripMenuItem();
            this.c_File_CloseButton = new System.Windows.Forms.ToolStripMenuItem();
            this.c_File_ExitButton = new System.Windows.Forms.ToolStripMenuItem();
            this.c_AboutButton = new System.Windows.Forms.ToolStripMenuItem();
            this.backPanel = new System.Windows.Forms.Panel();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.c_Bottom_SaveButton = new System.Windows.Forms.Button();
            this.c_Bottom_RunButton = new System.Windows.Forms.Button();
            this.groupBox_SendEmail = new System.Windows.Forms.GroupBox();
            this.c_SendemailCheckBox = new System.Windows.Forms.CheckBox();
            this.c_SendemailSettingsButton = new System.Windows.Forms.Button();
            this.groupBox_Save = new System.Windows.Forms.GroupBox();
            this.c_SaveCheckBox = new System.Windows.Forms.CheckBox();
            this.c_SaveComboBox = new System.Windows.Forms.ComboBox();
            this.c_SaveSettingsButton = new System.Windows.Forms.Button();
            this.groupBox_Export = new System.Windows.Forms.GroupBox();
            this.c_ExportCheckBox = new System.Windows.Forms.CheckBox();
            this.c_ExportComboBox = new System.Windows.Forms.ComboBox();
            this.c_ExportSettingsButton = new System.Windows.Forms.Button();
            this.groupBox_Params = new System.Windows.Forms.GroupBox();
            this.c_ParamsCheckBox = new System.Windows.Forms.CheckBox();
            this.c_ParamsSettingsButton = new System.Windows.Forms.Button();
            this.groupBox_Report = new System.Windows.Forms.GroupBox();
            this.c_ReportQuestionLabel = new System.Windows.Forms.Label();
            this.c_ReportLabel = new System.Windows.Forms.Label();
            this.c_ReportPathTextBox = new System.Windows.Forms.TextBox();
            this.c_ReportOpenButton = new System.Windows.Forms.Button();
            this.questionToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.c_Bottom_CreateShortcutButton = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.backPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.groupBox_SendEmail.SuspendLayout();
            this.groupBox_Save.SuspendLayout();
            this.groupBox_Export.SuspendLayout();
            this.groupBox_Params.SuspendLayout();
            this.groupBox_Report.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_FileButton,
            this.c_AboutButton});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(444, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // c_FileButton
            // 
            this.c_FileButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_File_NewButton,
            this.c_File_OpenButton,
            this.c_File_OpenRecentButton,
            this.c_File_SaveButton,
            this.c_File_SaveAsButton,
            this.c_File_CloseButton,
            this.c_File_ExitButton});
            this.c_FileButton.Name = "c_FileButton";
            this.c_FileButton.Size = new System.Drawing.Size(37, 20);
            this.c_FileButton.Text = "File";
            // 
            // c_File_NewButton
            // 
            this.c_File_NewButton.Name = "c_File_NewButton";
            this.c_File_NewButton.Size = new System.Drawing.Size(152, 22);
            this.c_File_NewButton.Text = "New";
            // 
            // c_File_OpenButton
            // 
            this.c_File_OpenButton.Name = "c_File_OpenButton";
            this.c_File_OpenButton.Size = new System.Drawing.Size(152, 22);
            this.c_File_OpenButton.Text = "Open...";
            // 
            // c_File_OpenRecentButton
            // 
            this.c_File_OpenRecentButton.Name = "c_File_OpenRecentButton";
            this.c_File_OpenRecentButton.Size = new System.Drawing.Size(152, 22);
            this.c_File_OpenRecentButton.Text = "Open recent";
            // 
            // c_File_SaveButton
            // 
            this.c_File_SaveButton.Name = "c_File_SaveButton";
            this.c_File_SaveButton.Size = new System.Drawing.Size(152, 22);
            this.c_File_SaveButton.Text = "Save";
            // 
            // c_File_SaveAsButton
            // 
            this.c_File_SaveAsButton.Name = "c_File_SaveAsButton";
            this.c_File_SaveAsButton.Size = new System.Drawing.Size(152, 22);
            this.c_File_SaveAsButton.Text = "Save as...";
            // 
            // c_File_CloseButton
            // 
            this.c_File_CloseButton.Name = "c_File_CloseButton";
            this.c_File_CloseButton.Size = new System.Drawing.Size(152, 22);
            this.c_File_CloseButton.Text = "Close";
            // 
            // c_File_ExitButton
            // 
            this.c_File_ExitButton.Name = "c_File_ExitButton";
            this.c_File_ExitButton.Size = new System.Drawing.Size(152, 22);
            this.c_File_ExitButton.Text = "Exit";
            // 
            // c_AboutButton
            // 
            this.c_AboutButton.Name = "c_AboutButton";
            this.c_AboutButton.Size = new System.Drawing.Size(52, 20);
            this.c_AboutButton.Text = "About";
            // 
            // backPanel
            // 
            this.backPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.backPanel.Controls.Add(this.mainPanel);
            this.backPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backPanel.Location = new System.Drawing.Point(0, 24);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(444, 346);
            this.backPanel.TabIndex = 1;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.c_Bottom_CreateShortcutButton);
            this.mainPanel.Controls.Add(this.c_Bottom_SaveButton);
            this.mainPanel.Controls.Add(this.c_Bottom_RunButton);
            this.mainPanel.Controls.Add(this.groupBox_SendEmail);
            this.mainPanel.Controls.Add(this.groupBox_Save);
            this.mainPanel.Controls.Add(this.groupBox_Export);
            this.mainPanel.Controls.Add(this.groupBox_Params);
            this.mainPanel.Controls.Add(this.groupBox_Report);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.mainPanel.Size = new System.Drawing.Size(444, 346);
            this.mainPanel.TabIndex = 21;
            // 
            // c_Bottom_SaveButton
            // 
            this.c_Bottom_SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c_Bottom_SaveButton.Location = new System.Drawing.Point(234, 311);
            this.c_Bottom_SaveButton.Name = "c_Bottom_SaveButton";
            this.c_Bottom_SaveButton.Size = new System.Drawing.Size(96, 23);
            this.c_Bottom_SaveButton.TabIndex = 23;
            this.c_Bottom_SaveButton.Text = "Save";
            this.c_Bottom_SaveButton.UseVisualStyleBackColor = true;
            // 
            // c_Bottom_RunButton
            // 
            this.c_Bottom_RunButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c_Bottom_RunButton.Location = new System.Drawing.Point(336, 311);
            this.c_Bottom_RunButton.Name = "c_Bottom_RunButton";
            this.c_Bottom_RunButton.Size = new System.Drawing.Size(96, 23);
            this.c_Bottom_RunButton.TabIndex = 22;
            this.c_Bottom_RunButton.Text = "Run";
            this.c_Bottom_RunButton.UseVisualStyleBackColor = true;
            // 
            // groupBox_SendEmail
            // 
            this.groupBox_SendEmail.Controls.Add(this.c_SendemailCheckBox);
            this.groupBox_SendEmail.Controls.Add(this.c_SendemailSettingsButton);
            this.groupBox_SendEmail.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_SendEmail.Location = new System.Drawing.Point(10, 233);
            this.groupBox_SendEmail.Name = "groupBox_SendEmail";
            this.groupBox_SendEmail.Size = new System.Drawing.Size(424, 38);
            this.groupBox_SendEmail.TabIndex = 21;
            this.groupBox_SendEmail.TabStop = false;
            // 
            // c_SendemailCheckBox
            // 
            this.c_SendemailCheckBox.AutoSize = true;
            this.c_SendemailCheckBox.Location = new System.Drawing.Point(8, 14);
            this.c_SendemailCheckBox.Name = "c_SendemailCheckBox";
            this.c_SendemailCheckBox.Size = new System.Drawing.Size(84, 17);
            this.c_SendemailCheckBox.TabIndex = 15;
            this.c_SendemailCheckBox.Text = "Send e-mail:";
            this.c_SendemailCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_SendemailSettingsButton
            // 
            this.c_SendemailSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c_SendemailSettingsButton.Location = new System.Drawing.Point(300, 10);
            this.c_SendemailSettingsButton.Name = "c_SendemailSettingsButton";
            this.c_SendemailSettingsButton.Size = new System.Drawing.Size(118, 23);
            this.c_SendemailSettingsButton.TabIndex = 14;
            this.c_SendemailSettingsButton.Text = "Settings";
            this.c_SendemailSettingsButton.UseVisualStyleBackColor = true;
            // 
            // groupBox_Save
            // 
            this.groupBox_Save.Controls.Add(this.c_SaveCheckBox);
            this.groupBox_Save.Controls.Add(this.c_SaveComboBox);
            this.groupBox_Save.Controls.Add(this.c_SaveSettingsButton);
            this.groupBox_Save.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Save.Location = new System.Drawing.Point(10, 168);
            this.groupBox_Save.Name = "groupBox_Save";
            this.groupBox_Save.Size = new System.Drawing.Size(424, 65);
            this.groupBox_Save.TabIndex = 20;
            this.groupBox_Save.TabStop = false;
            // 
            // c_SaveCheckBox
            // 
            this.c_SaveCheckBox.AutoSize = true;
            this.c_SaveCheckBox.Location = new System.Drawing.Point(8, 14);
            this.c_SaveCheckBox.Name = "c_SaveCheckBox";
            this.c_SaveCheckBox.Size = new System.Drawing.Size(66, 17);
            this.c_SaveCheckBox.TabIndex = 12;
            this.c_SaveCheckBox.Text = "Save to:";
            this.c_SaveCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_SaveComboBox
            // 
            this.c_SaveComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c_SaveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_SaveComboBox.FormattingEnabled = true;
            this.c_SaveComboBox.Location = new System.Drawing.Point(8, 35);
            this.c_SaveComboBox.Name = "c_SaveComboBox";
            this.c_SaveComboBox.Size = new System.Drawing.Size(289, 21);
            this.c_SaveComboBox.TabIndex = 10;
            // 
            // c_SaveSettingsButton
            // 
            this.c_SaveSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c_SaveSettingsButton.Location = new System.Drawing.Point(300, 34);
            this.c_SaveSettingsButton.Name = "c_SaveSettingsButton";
            this.c_SaveSettingsButton.Size = new System.Drawing.Size(118, 23);
            this.c_SaveSettingsButton.TabIndex = 11;
            this.c_SaveSettingsButton.Text = "Settings";
            this.c_SaveSettingsButton.UseVisualStyleBackColor = true;
            // 
            // groupBox_Export
            // 
            this.groupBox_Export.Controls.Add(this.c_ExportCheckBox);
            this.groupBox_Export.Controls.Add(this.c_ExportComboBox);
            this.groupBox_Export.Controls.Add(this.c_ExportSettingsButton);
            this.groupBox_Export.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Export.Location = new System.Drawing.Point(10, 103);
            this.groupBox_Export.Name = "groupBox_Export";
            this.groupBox_Export.Size = new System.Drawing.Size(424, 65);
            this.groupBox_Export.TabIndex = 18;
            this.groupBox_Export.TabStop = false;
            // 
            // c_ExportCheckBox
            // 
            this.c_ExportCheckBox.AutoSize = true;
            this.c_ExportCheckBox.Location = new System.Drawing.Point(8, 14);
            this.c_ExportCheckBox.Name = "c_ExportCheckBox";
            this.c_ExportCheckBox.Size = new System.Drawing.Size(73, 17);
            this.c_ExportCheckBox.TabIndex = 10;
            this.c_ExportCheckBox.Text = "Export as:";
            this.c_ExportCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_ExportComboBox
            // 
            this.c_ExportComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c_ExportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_ExportComboBox.FormattingEnabled = true;
            this.c_ExportComboBox.Location = new System.Drawing.Point(8, 35);
            this.c_ExportComboBox.Name = "c_ExportComboBox";
            this.c_ExportComboBox.Size = new System.Drawing.Size(289, 21);
            this.c_ExportComboBox.TabIndex = 4;
            // 
            // c_ExportSettingsButton
            // 
            this.c_ExportSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c_ExportSettingsButton.Location = new System.Drawing.Point(300, 34);
            this.c_ExportSettingsButton.Name = "c_ExportSettingsButton";
            this.c_ExportSettingsButton.Size = new System.Drawing.Size(118, 23);
            this.c_ExportSettingsButton.TabIndex = 5;
            this.c_ExportSettingsButton.Text = "Settings";
            this.c_ExportSettingsButton.UseVisualStyleBackColor = true;
            // 
            // groupBox_Params
            // 
            this.groupBox_Params.Controls.Add(this.c_ParamsCheckBox);
            this.groupBox_Params.Controls.Add(this.c_ParamsSettingsButton);
            this.groupBox_Params.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Params.Location = new System.Drawing.Point(10, 65);
            this.groupBox_Params.Name = "groupBox_Params";
            this.groupBox_Params.Size = new System.Drawing.Size(424, 38);
            this.groupBox_Params.TabIndex = 24;
            this.groupBox_Params.TabStop = false;
            // 
            // c_ParamsCheckBox
            // 
            this.c_ParamsCheckBox.AutoSize = true;
            this.c_ParamsCheckBox.Location = new System.Drawing.Point(8, 14);
            this.c_ParamsCheckBox.Name = "c_ParamsCheckBox";
            this.c_ParamsCheckBox.Size = new System.Drawing.Size(130, 17);
            this.c_ParamsCheckBox.TabIndex = 15;
            this.c_ParamsCheckBox.Text = "Set report parameters:";
            this.c_ParamsCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_ParamsSettingsButton
            // 
            this.c_ParamsSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c_ParamsSettingsButton.Location = new System.Drawing.Point(300, 10);
            this.c_ParamsSettingsButton.Name = "c_ParamsSettingsButton";
            this.c_ParamsSettingsButton.Size = new System.Drawing.Size(118, 23);
            this.c_ParamsSettingsButton.TabIndex = 14;
            this.c_ParamsSettingsButton.Text = "Settings";
            this.c_ParamsSettingsButton.UseVisualStyleBackColor = true;
            // 
            // groupBox_Report
            // 
            this.groupBox_Report.Controls.Add(this.c_ReportQuestionLabel);
            this.groupBox_Report.Controls.Add(this.c_ReportLabel);
            this.groupBox_Report.Controls.Add(this.c_ReportPathTextBox);
            this.groupBox_Report.Controls.Add(this.c_ReportOpenButton);
            this.groupBox_Report.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Report.Location = new System.Drawing.Point(10, 0);
            this.groupBox_Report.Name = "groupBox_Report";
            this.groupBox_Report.Size = new System.Drawing.Size(424, 65);
            this.groupBox_Report.TabIndex = 17;
            this.groupBox_Report.TabStop = false;
            // 
            // c_ReportQuestionLabel
            // 
            this.c_ReportQuestionLabel.AutoSize = true;
            this.c_ReportQuestionLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.c_ReportQuestionLabel.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.c_ReportQuestionLabel.Location = new System.Drawing.Point(401, 14);
            this.c_ReportQuestionLabel.Name = "c_ReportQuestionLabel";
            this.c_ReportQuestionLabel.Size = new System.Drawing.Size(14, 14);
            this.c_ReportQuestionLabel.TabIndex = 3;
            this.c_ReportQuestionLabel.Text = "?";
            this.c_ReportQuestionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // c_ReportLabel
            // 
            this.c_ReportLabel.AutoSize = true;
            this.c_ReportLabel.Location = new System.Drawing.Point(5, 14);
            this.c_ReportLabel.Name = "c_ReportLabel";
            this.c_ReportLabel.Size = new System.Drawing.Size(42, 13);
            this.c_ReportLabel.TabIndex = 0;
            this.c_ReportLabel.Text = "Report:";
            this.c_ReportLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c_ReportPathTextBox
            // 
            this.c_ReportPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c_ReportPathTextBox.Location = new System.Drawing.Point(8, 36);
            this.c_ReportPathTextBox.Name = "c_ReportPathTextBox";
            this.c_ReportPathTextBox.Size = new System.Drawing.Size(376, 20);
            this.c_ReportPathTextBox.TabIndex = 1;
            // 
            // c_ReportOpenButton
            // 
            this.c_ReportOpenButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c_ReportOpenButton.Location = new System.Drawing.Point(386, 35);
            this.c_ReportOpenButton.Name = "c_ReportOpenButton";
            this.c_ReportOpenButton.Size = new System.Drawing.Size(32, 22);
            this.c_ReportOpenButton.TabIndex = 2;
            this.c_ReportOpenButton.Text = "📂";
            this.c_ReportOpenButton.UseVisualStyleBackColor = true;
            // 
            // questionToolTip
            // 
            this.questionToolTip.AutomaticDelay = 0;
            this.questionToolTip.UseAnimation = false;
            this.questionToolTip.UseFading = false;
            // 
            // c_Bottom_CreateShortcutButton
            // 
            this.c_Bottom_CreateShortcutButton.AutoSize = true;
            this.c_Bottom_CreateShortcutButton.Location = new System.Drawing.Point(13, 311);
            this.c_Bottom_CreateShortcutButton.Name = "c_Bottom_CreateShortcutButton";
            this.c_Bottom_CreateShortcutButton.Size = new System.Drawing.Size(89, 23);
            this.c_Bottom_CreateShortcutButton.TabIndex = 25;
            this.c_Bottom_CreateShortcutButton.Text = "Create shortcut";
            this.c_Bottom_CreateShortcutButton.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(444, 370);
            this.Controls.Add(this.backPanel);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NewMainForm";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.backPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.groupBox_SendEmail.ResumeLayout(false);
            this.groupBox_SendEmail.PerformLayout();
            this.groupBox_Save.ResumeLayout(false);
            this.groupBox_Save.PerformLayout();
            this.groupBox_Export.ResumeLayout(false);
            this.groupBox_Export.PerformLayout();
            this.groupBox_Params.ResumeLayout(false);
            this.groupBox_Params.PerformLayout();
            this.groupBox_Report.ResumeLayout(false);
            this.groupBox_Report.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem c_FileButton;
        private ToolStripMenuItem c_File_NewButton;
        private ToolStripMenuItem c_File_OpenButton;
        private ToolStripMenuItem c_File_SaveButton;
        private ToolStripMenuItem c_File_SaveAsButton;
        private ToolStripMenuItem c_File_ExitButton;
        private TextBox c_ReportPathTextBox;
        private Label c_ReportLabel;
        private CheckBox c_SendemailCheckBox;
        private Button c_SendemailSettingsButton;
        private CheckBox c_SaveCheckBox;
        private Button c_SaveSettingsButton;
        private ComboBox c_SaveComboBox;
        private Button c_ExportSettingsButton;
        private ComboBox c_ExportComboBox;
        private Button c_ReportOpenButton;
        private GroupBox groupBox_Report;
        private GroupBox groupBox_Save;
        private GroupBox groupBox_Export;
        private GroupBox groupBox_SendEmail;
        private CheckBox c_ExportCheckBox;
        private Label c_ReportQuestionLabel;
        private ToolTip questionToolTip;
        private ToolStripMenuItem c_File_OpenRecentButton;
        private Panel backPanel;
        private Panel mainPanel;
        private Button c_Bottom_SaveButton;
        private Button c_Bottom_RunButton;
        private ToolStripMenuItem c_File_CloseButton;
        private ToolStripMenuItem c_AboutButton;
        private GroupBox groupBox_Params;
        private CheckBox c_ParamsCheckBox;
        private Button c_ParamsSettingsButton;
        private Button c_Bottom_CreateShortcutButton;
    }
}
