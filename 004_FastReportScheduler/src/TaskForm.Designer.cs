namespace FastReport.Scheduler
{
    partial class TaskForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.c_ConfigTextBox = new System.Windows.Forms.TextBox();
            this.c_NameLabel = new System.Windows.Forms.Label();
            this.c_ConfigLabel = new System.Windows.Forms.Label();
            this.c_TriggerLabel = new System.Windows.Forms.Label();
            this.c_NameTextBox = new System.Windows.Forms.TextBox();
            this.c_TriggerComboBox = new System.Windows.Forms.ComboBox();
            this.c_ConfigButton = new System.Windows.Forms.Button();
            this.c_TriggersTabControl = new System.Windows.Forms.TabControl();
            this.c_Triggers_EveryDayTab = new System.Windows.Forms.TabPage();
            this.c_EveryDayPanel = new System.Windows.Forms.Panel();
            this.c_EveryDay_DaysLabel = new System.Windows.Forms.Label();
            this.c_EveryDay_StartLabel = new System.Windows.Forms.Label();
            this.c_EveryDay_RepeatNum = new System.Windows.Forms.NumericUpDown();
            this.c_EveryDay_RepeatLabel = new System.Windows.Forms.Label();
            this.c_EveryDay_Date2 = new System.Windows.Forms.DateTimePicker();
            this.c_EveryDay_Date1 = new System.Windows.Forms.DateTimePicker();
            this.c_Triggers_EveryWeekTab = new System.Windows.Forms.TabPage();
            this.c_EveryWeekPanel = new System.Windows.Forms.Panel();
            this.c_EveryWeek_WednesdayCheckBox = new System.Windows.Forms.CheckBox();
            this.c_EveryWeek_SaturdayCheckBox = new System.Windows.Forms.CheckBox();
            this.c_EveryWeek_TuesdayCheckBox = new System.Windows.Forms.CheckBox();
            this.c_EveryWeek_FridayCheckBox = new System.Windows.Forms.CheckBox();
            this.c_EveryWeek_MondayCheckBox = new System.Windows.Forms.CheckBox();
            this.c_EveryWeek_ThursdayCheckBox = new System.Windows.Forms.CheckBox();
            this.c_EveryWeek_SundayCheckBox = new System.Windows.Forms.CheckBox();
            this.c_EveryWeek_WeeksLabel = new System.Windows.Forms.Label();
            this.c_EveryWeek_StartLabel = new System.Windows.Forms.Label();
            this.c_EveryWeek_RepeatNum = new System.Windows.Forms.NumericUpDown();
            this.c_EveryWeek_RepeatLabel = new System.Windows.Forms.Label();
            this.c_EveryWeek_Date2 = new System.Windows.Forms.DateTimePicker();
            this.c_EveryWeek_Date1 = new System.Windows.Forms.DateTimePicker();
            this.c_Triggers_EveryMonthTab = new System.Windows.Forms.TabPage();
            this.c_EveryMonthPanel = new System.Windows.Forms.Panel();
            this.c_EveryMonth_ExampleLabel = new System.Windows.Forms.Label();
            this.c_EveryMonth_DaysTextBox = new System.Windows.Forms.TextBox();
            this.c_EveryMonth_DaysLabel = new System.Windows.Forms.Label();
            this.c_EveryMonth_StartLabel = new System.Windows.Forms.Label();
            this.c_EveryMonth_Date2 = new System.Windows.Forms.DateTimePicker();
            this.c_EveryMonth_Date1 = new System.Windows.Forms.DateTimePicker();
            this.c_Triggers_OnceTab = new System.Windows.Forms.TabPage();
            this.c_OncePanel = new System.Windows.Forms.Panel();
            this.c_Once_RepeatDate = new System.Windows.Forms.DateTimePicker();
            this.c_Once_RepeatCheckBox = new System.Windows.Forms.CheckBox();
            this.c_Once_StartLabel = new System.Windows.Forms.Label();
            this.c_Once_Date2 = new System.Windows.Forms.DateTimePicker();
            this.c_Once_Date1 = new System.Windows.Forms.DateTimePicker();
            this.c_Triggers_ComputerStartTab = new System.Windows.Forms.TabPage();
            this.c_Triggers_WindowsLogonTab = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.c_AddButton = new System.Windows.Forms.Button();
            this.c_CancelButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.c_TriggersTabControl.SuspendLayout();
            this.c_Triggers_EveryDayTab.SuspendLayout();
            this.c_EveryDayPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_EveryDay_RepeatNum)).BeginInit();
            this.c_Triggers_EveryWeekTab.SuspendLayout();
            this.c_EveryWeekPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_EveryWeek_RepeatNum)).BeginInit();
            this.c_Triggers_EveryMonthTab.SuspendLayout();
            this.c_EveryMonthPanel.SuspendLayout();
            this.c_Triggers_OnceTab.SuspendLayout();
            this.c_OncePanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Controls.Add(this.c_ConfigTextBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.c_NameLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.c_ConfigLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.c_TriggerLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.c_NameTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.c_TriggerComboBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.c_ConfigButton, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(414, 105);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // c_ConfigTextBox
            // 
            this.c_ConfigTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.c_ConfigTextBox.Location = new System.Drawing.Point(79, 42);
            this.c_ConfigTextBox.Name = "c_ConfigTextBox";
            this.c_ConfigTextBox.Size = new System.Drawing.Size(298, 20);
            this.c_ConfigTextBox.TabIndex = 4;
            // 
            // c_NameLabel
            // 
            this.c_NameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.c_NameLabel.AutoSize = true;
            this.c_NameLabel.Location = new System.Drawing.Point(3, 11);
            this.c_NameLabel.Name = "c_NameLabel";
            this.c_NameLabel.Size = new System.Drawing.Size(38, 13);
            this.c_NameLabel.TabIndex = 0;
            this.c_NameLabel.Text = "Name:";
            // 
            // c_ConfigLabel
            // 
            this.c_ConfigLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.c_ConfigLabel.AutoSize = true;
            this.c_ConfigLabel.Location = new System.Drawing.Point(3, 46);
            this.c_ConfigLabel.Name = "c_ConfigLabel";
            this.c_ConfigLabel.Size = new System.Drawing.Size(40, 13);
            this.c_ConfigLabel.TabIndex = 1;
            this.c_ConfigLabel.Text = "Config:";
            // 
            // c_TriggerLabel
            // 
            this.c_TriggerLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.c_TriggerLabel.AutoSize = true;
            this.c_TriggerLabel.Location = new System.Drawing.Point(3, 81);
            this.c_TriggerLabel.Name = "c_TriggerLabel";
            this.c_TriggerLabel.Size = new System.Drawing.Size(43, 13);
            this.c_TriggerLabel.TabIndex = 2;
            this.c_TriggerLabel.Text = "Trigger:";
            // 
            // c_NameTextBox
            // 
            this.c_NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.c_NameTextBox, 2);
            this.c_NameTextBox.Location = new System.Drawing.Point(79, 7);
            this.c_NameTextBox.Name = "c_NameTextBox";
            this.c_NameTextBox.Size = new System.Drawing.Size(332, 20);
            this.c_NameTextBox.TabIndex = 3;
            // 
            // c_TriggerComboBox
            // 
            this.c_TriggerComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.c_TriggerComboBox, 2);
            this.c_TriggerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_TriggerComboBox.FormattingEnabled = true;
            this.c_TriggerComboBox.Location = new System.Drawing.Point(79, 77);
            this.c_TriggerComboBox.Name = "c_TriggerComboBox";
            this.c_TriggerComboBox.Size = new System.Drawing.Size(332, 21);
            this.c_TriggerComboBox.TabIndex = 5;
            // 
            // c_ConfigButton
            // 
            this.c_ConfigButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.c_ConfigButton.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.c_ConfigButton.Location = new System.Drawing.Point(383, 41);
            this.c_ConfigButton.Name = "c_ConfigButton";
            this.c_ConfigButton.Size = new System.Drawing.Size(28, 22);
            this.c_ConfigButton.TabIndex = 6;
            this.c_ConfigButton.Text = "…";
            this.c_ConfigButton.UseVisualStyleBackColor = true;
            // 
            // c_TriggersTabControl
            // 
            this.c_TriggersTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.c_TriggersTabControl.Controls.Add(this.c_Triggers_EveryDayTab);
            this.c_TriggersTabControl.Controls.Add(this.c_Triggers_EveryWeekTab);
            this.c_TriggersTabControl.Controls.Add(this.c_Triggers_EveryMonthTab);
            this.c_TriggersTabControl.Controls.Add(this.c_Triggers_OnceTab);
            this.c_TriggersTabControl.Controls.Add(this.c_Triggers_ComputerStartTab);
            this.c_TriggersTabControl.Controls.Add(this.c_Triggers_WindowsLogonTab);
            this.c_TriggersTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c_TriggersTabControl.Location = new System.Drawing.Point(10, 115);
            this.c_TriggersTabControl.Name = "c_TriggersTabControl";
            this.c_TriggersTabControl.SelectedIndex = 0;
            this.c_TriggersTabControl.Size = new System.Drawing.Size(414, 144);
            this.c_TriggersTabControl.TabIndex = 1;
            // 
            // c_Triggers_EveryDayTab
            // 
            this.c_Triggers_EveryDayTab.Controls.Add(this.c_EveryDayPanel);
            this.c_Triggers_EveryDayTab.Location = new System.Drawing.Point(4, 25);
            this.c_Triggers_EveryDayTab.Name = "c_Triggers_EveryDayTab";
            this.c_Triggers_EveryDayTab.Size = new System.Drawing.Size(406, 115);
            this.c_Triggers_EveryDayTab.TabIndex = 0;
            this.c_Triggers_EveryDayTab.Text = "Every day";
            this.c_Triggers_EveryDayTab.UseVisualStyleBackColor = true;
            // 
            // c_EveryDayPanel
            // 
            this.c_EveryDayPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.c_EveryDayPanel.Controls.Add(this.c_EveryDay_DaysLabel);
            this.c_EveryDayPanel.Controls.Add(this.c_EveryDay_StartLabel);
            this.c_EveryDayPanel.Controls.Add(this.c_EveryDay_RepeatNum);
            this.c_EveryDayPanel.Controls.Add(this.c_EveryDay_RepeatLabel);
            this.c_EveryDayPanel.Controls.Add(this.c_EveryDay_Date2);
            this.c_EveryDayPanel.Controls.Add(this.c_EveryDay_Date1);
            this.c_EveryDayPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c_EveryDayPanel.Location = new System.Drawing.Point(0, 0);
            this.c_EveryDayPanel.Name = "c_EveryDayPanel";
            this.c_EveryDayPanel.Size = new System.Drawing.Size(406, 115);
            this.c_EveryDayPanel.TabIndex = 6;
            // 
            // c_EveryDay_DaysLabel
            // 
            this.c_EveryDay_DaysLabel.AutoSize = true;
            this.c_EveryDay_DaysLabel.Location = new System.Drawing.Point(162, 49);
            this.c_EveryDay_DaysLabel.Name = "c_EveryDay_DaysLabel";
            this.c_EveryDay_DaysLabel.Size = new System.Drawing.Size(24, 13);
            this.c_EveryDay_DaysLabel.TabIndex = 5;
            this.c_EveryDay_DaysLabel.Text = "day";
            // 
            // c_EveryDay_StartLabel
            // 
            this.c_EveryDay_StartLabel.AutoSize = true;
            this.c_EveryDay_StartLabel.Location = new System.Drawing.Point(16, 16);
            this.c_EveryDay_StartLabel.Name = "c_EveryDay_StartLabel";
            this.c_EveryDay_StartLabel.Size = new System.Drawing.Size(32, 13);
            this.c_EveryDay_StartLabel.TabIndex = 0;
            this.c_EveryDay_StartLabel.Text = "Start:";
            // 
            // c_EveryDay_RepeatNum
            // 
            this.c_EveryDay_RepeatNum.Location = new System.Drawing.Point(101, 46);
            this.c_EveryDay_RepeatNum.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.c_EveryDay_RepeatNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.c_EveryDay_RepeatNum.Name = "c_EveryDay_RepeatNum";
            this.c_EveryDay_RepeatNum.Size = new System.Drawing.Size(40, 20);
            this.c_EveryDay_RepeatNum.TabIndex = 4;
            this.c_EveryDay_RepeatNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // c_EveryDay_RepeatLabel
            // 
            this.c_EveryDay_RepeatLabel.AutoSize = true;
            this.c_EveryDay_RepeatLabel.Location = new System.Drawing.Point(16, 49);
            this.c_EveryDay_RepeatLabel.Name = "c_EveryDay_RepeatLabel";
            this.c_EveryDay_RepeatLabel.Size = new System.Drawing.Size(74, 13);
            this.c_EveryDay_RepeatLabel.TabIndex = 1;
            this.c_EveryDay_RepeatLabel.Text = "Repeat every:";
            // 
            // c_EveryDay_Date2
            // 
            this.c_EveryDay_Date2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.c_EveryDay_Date2.Location = new System.Drawing.Point(191, 13);
            this.c_EveryDay_Date2.Name = "c_EveryDay_Date2";
            this.c_EveryDay_Date2.ShowUpDown = true;
            this.c_EveryDay_Date2.Size = new System.Drawing.Size(100, 20);
            this.c_EveryDay_Date2.TabIndex = 3;
            // 
            // c_EveryDay_Date1
            // 
            this.c_EveryDay_Date1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.c_EveryDay_Date1.Location = new System.Drawing.Point(62, 13);
            this.c_EveryDay_Date1.Name = "c_EveryDay_Date1";
            this.c_EveryDay_Date1.Size = new System.Drawing.Size(120, 20);
            this.c_EveryDay_Date1.TabIndex = 2;
            // 
            // c_Triggers_EveryWeekTab
            // 
            this.c_Triggers_EveryWeekTab.Controls.Add(this.c_EveryWeekPanel);
            this.c_Triggers_EveryWeekTab.Location = new System.Drawing.Point(4, 25);
            this.c_Triggers_EveryWeekTab.Name = "c_Triggers_EveryWeekTab";
            this.c_Triggers_EveryWeekTab.Size = new System.Drawing.Size(406, 115);
            this.c_Triggers_EveryWeekTab.TabIndex = 1;
            this.c_Triggers_EveryWeekTab.Text = "Every week";
            this.c_Triggers_EveryWeekTab.UseVisualStyleBackColor = true;
            // 
            // c_EveryWeekPanel
            // 
            this.c_EveryWeekPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_WednesdayCheckBox);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_SaturdayCheckBox);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_TuesdayCheckBox);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_FridayCheckBox);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_MondayCheckBox);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_ThursdayCheckBox);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_SundayCheckBox);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_WeeksLabel);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_StartLabel);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_RepeatNum);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_RepeatLabel);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_Date2);
            this.c_EveryWeekPanel.Controls.Add(this.c_EveryWeek_Date1);
            this.c_EveryWeekPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c_EveryWeekPanel.Location = new System.Drawing.Point(0, 0);
            this.c_EveryWeekPanel.Name = "c_EveryWeekPanel";
            this.c_EveryWeekPanel.Size = new System.Drawing.Size(406, 115);
            this.c_EveryWeekPanel.TabIndex = 7;
            // 
            // c_EveryWeek_WednesdayCheckBox
            // 
            this.c_EveryWeek_WednesdayCheckBox.AutoSize = true;
            this.c_EveryWeek_WednesdayCheckBox.Location = new System.Drawing.Point(307, 79);
            this.c_EveryWeek_WednesdayCheckBox.Name = "c_EveryWeek_WednesdayCheckBox";
            this.c_EveryWeek_WednesdayCheckBox.Size = new System.Drawing.Size(83, 17);
            this.c_EveryWeek_WednesdayCheckBox.TabIndex = 12;
            this.c_EveryWeek_WednesdayCheckBox.Text = "Wednesday";
            this.c_EveryWeek_WednesdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_EveryWeek_SaturdayCheckBox
            // 
            this.c_EveryWeek_SaturdayCheckBox.AutoSize = true;
            this.c_EveryWeek_SaturdayCheckBox.Location = new System.Drawing.Point(211, 105);
            this.c_EveryWeek_SaturdayCheckBox.Name = "c_EveryWeek_SaturdayCheckBox";
            this.c_EveryWeek_SaturdayCheckBox.Size = new System.Drawing.Size(68, 17);
            this.c_EveryWeek_SaturdayCheckBox.TabIndex = 11;
            this.c_EveryWeek_SaturdayCheckBox.Text = "Saturday";
            this.c_EveryWeek_SaturdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_EveryWeek_TuesdayCheckBox
            // 
            this.c_EveryWeek_TuesdayCheckBox.AutoSize = true;
            this.c_EveryWeek_TuesdayCheckBox.Location = new System.Drawing.Point(211, 79);
            this.c_EveryWeek_TuesdayCheckBox.Name = "c_EveryWeek_TuesdayCheckBox";
            this.c_EveryWeek_TuesdayCheckBox.Size = new System.Drawing.Size(67, 17);
            this.c_EveryWeek_TuesdayCheckBox.TabIndex = 10;
            this.c_EveryWeek_TuesdayCheckBox.Text = "Tuesday";
            this.c_EveryWeek_TuesdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_EveryWeek_FridayCheckBox
            // 
            this.c_EveryWeek_FridayCheckBox.AutoSize = true;
            this.c_EveryWeek_FridayCheckBox.Location = new System.Drawing.Point(115, 105);
            this.c_EveryWeek_FridayCheckBox.Name = "c_EveryWeek_FridayCheckBox";
            this.c_EveryWeek_FridayCheckBox.Size = new System.Drawing.Size(54, 17);
            this.c_EveryWeek_FridayCheckBox.TabIndex = 9;
            this.c_EveryWeek_FridayCheckBox.Text = "Friday";
            this.c_EveryWeek_FridayCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_EveryWeek_MondayCheckBox
            // 
            this.c_EveryWeek_MondayCheckBox.AutoSize = true;
            this.c_EveryWeek_MondayCheckBox.Location = new System.Drawing.Point(115, 79);
            this.c_EveryWeek_MondayCheckBox.Name = "c_EveryWeek_MondayCheckBox";
            this.c_EveryWeek_MondayCheckBox.Size = new System.Drawing.Size(64, 17);
            this.c_EveryWeek_MondayCheckBox.TabIndex = 8;
            this.c_EveryWeek_MondayCheckBox.Text = "Monday";
            this.c_EveryWeek_MondayCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_EveryWeek_ThursdayCheckBox
            // 
            this.c_EveryWeek_ThursdayCheckBox.AutoSize = true;
            this.c_EveryWeek_ThursdayCheckBox.Location = new System.Drawing.Point(19, 105);
            this.c_EveryWeek_ThursdayCheckBox.Name = "c_EveryWeek_ThursdayCheckBox";
            this.c_EveryWeek_ThursdayCheckBox.Size = new System.Drawing.Size(70, 17);
            this.c_EveryWeek_ThursdayCheckBox.TabIndex = 7;
            this.c_EveryWeek_ThursdayCheckBox.Text = "Thursday";
            this.c_EveryWeek_ThursdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_EveryWeek_SundayCheckBox
            // 
            this.c_EveryWeek_SundayCheckBox.AutoSize = true;
            this.c_EveryWeek_SundayCheckBox.Location = new System.Drawing.Point(19, 79);
            this.c_EveryWeek_SundayCheckBox.Name = "c_EveryWeek_SundayCheckBox";
            this.c_EveryWeek_SundayCheckBox.Size = new System.Drawing.Size(62, 17);
            this.c_EveryWeek_SundayCheckBox.TabIndex = 6;
            this.c_EveryWeek_SundayCheckBox.Text = "Sunday";
            this.c_EveryWeek_SundayCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_EveryWeek_WeeksLabel
            // 
            this.c_EveryWeek_WeeksLabel.AutoSize = true;
            this.c_EveryWeek_WeeksLabel.Location = new System.Drawing.Point(162, 49);
            this.c_EveryWeek_WeeksLabel.Name = "c_EveryWeek_WeeksLabel";
            this.c_EveryWeek_WeeksLabel.Size = new System.Drawing.Size(33, 13);
            this.c_EveryWeek_WeeksLabel.TabIndex = 5;
            this.c_EveryWeek_WeeksLabel.Text = "week";
            // 
            // c_EveryWeek_StartLabel
            // 
            this.c_EveryWeek_StartLabel.AutoSize = true;
            this.c_EveryWeek_StartLabel.Location = new System.Drawing.Point(16, 16);
            this.c_EveryWeek_StartLabel.Name = "c_EveryWeek_StartLabel";
            this.c_EveryWeek_StartLabel.Size = new System.Drawing.Size(32, 13);
            this.c_EveryWeek_StartLabel.TabIndex = 0;
            this.c_EveryWeek_StartLabel.Text = "Start:";
            // 
            // c_EveryWeek_RepeatNum
            // 
            this.c_EveryWeek_RepeatNum.Location = new System.Drawing.Point(101, 46);
            this.c_EveryWeek_RepeatNum.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.c_EveryWeek_RepeatNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.c_EveryWeek_RepeatNum.Name = "c_EveryWeek_RepeatNum";
            this.c_EveryWeek_RepeatNum.Size = new System.Drawing.Size(40, 20);
            this.c_EveryWeek_RepeatNum.TabIndex = 4;
            this.c_EveryWeek_RepeatNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // c_EveryWeek_RepeatLabel
            // 
            this.c_EveryWeek_RepeatLabel.AutoSize = true;
            this.c_EveryWeek_RepeatLabel.Location = new System.Drawing.Point(16, 49);
            this.c_EveryWeek_RepeatLabel.Name = "c_EveryWeek_RepeatLabel";
            this.c_EveryWeek_RepeatLabel.Size = new System.Drawing.Size(74, 13);
            this.c_EveryWeek_RepeatLabel.TabIndex = 1;
            this.c_EveryWeek_RepeatLabel.Text = "Repeat every:";
            // 
            // c_EveryWeek_Date2
            // 
            this.c_EveryWeek_Date2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.c_EveryWeek_Date2.Location = new System.Drawing.Point(191, 13);
            this.c_EveryWeek_Date2.Name = "c_EveryWeek_Date2";
            this.c_EveryWeek_Date2.ShowUpDown = true;
            this.c_EveryWeek_Date2.Size = new System.Drawing.Size(100, 20);
            this.c_EveryWeek_Date2.TabIndex = 3;
            // 
            // c_EveryWeek_Date1
            // 
            this.c_EveryWeek_Date1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.c_EveryWeek_Date1.Location = new System.Drawing.Point(62, 13);
            this.c_EveryWeek_Date1.Name = "c_EveryWeek_Date1";
            this.c_EveryWeek_Date1.Size = new System.Drawing.Size(120, 20);
            this.c_EveryWeek_Date1.TabIndex = 2;
            // 
            // c_Triggers_EveryMonthTab
            // 
            this.c_Triggers_EveryMonthTab.Controls.Add(this.c_EveryMonthPanel);
            this.c_Triggers_EveryMonthTab.Location = new System.Drawing.Point(4, 25);
            this.c_Triggers_EveryMonthTab.Name = "c_Triggers_EveryMonthTab";
            this.c_Triggers_EveryMonthTab.Size = new System.Drawing.Size(406, 115);
            this.c_Triggers_EveryMonthTab.TabIndex = 2;
            this.c_Triggers_EveryMonthTab.Text = "Every month";
            this.c_Triggers_EveryMonthTab.UseVisualStyleBackColor = true;
            // 
            // c_EveryMonthPanel
            // 
            this.c_EveryMonthPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.c_EveryMonthPanel.Controls.Add(this.c_EveryMonth_ExampleLabel);
            this.c_EveryMonthPanel.Controls.Add(this.c_EveryMonth_DaysTextBox);
            this.c_EveryMonthPanel.Controls.Add(this.c_EveryMonth_DaysLabel);
            this.c_EveryMonthPanel.Controls.Add(this.c_EveryMonth_StartLabel);
            this.c_EveryMonthPanel.Controls.Add(this.c_EveryMonth_Date2);
            this.c_EveryMonthPanel.Controls.Add(this.c_EveryMonth_Date1);
            this.c_EveryMonthPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c_EveryMonthPanel.Location = new System.Drawing.Point(0, 0);
            this.c_EveryMonthPanel.Name = "c_EveryMonthPanel";
            this.c_EveryMonthPanel.Size = new System.Drawing.Size(406, 115);
            this.c_EveryMonthPanel.TabIndex = 9;
            // 
            // c_EveryMonth_ExampleLabel
            // 
            this.c_EveryMonth_ExampleLabel.AutoSize = true;
            this.c_EveryMonth_ExampleLabel.Location = new System.Drawing.Point(232, 49);
            this.c_EveryMonth_ExampleLabel.Name = "c_EveryMonth_ExampleLabel";
            this.c_EveryMonth_ExampleLabel.Size = new System.Drawing.Size(82, 13);
            this.c_EveryMonth_ExampleLabel.TabIndex = 12;
            this.c_EveryMonth_ExampleLabel.Text = "(example: 2,5,9)";
            // 
            // c_EveryMonth_DaysTextBox
            // 
            this.c_EveryMonth_DaysTextBox.Location = new System.Drawing.Point(101, 46);
            this.c_EveryMonth_DaysTextBox.Name = "c_EveryMonth_DaysTextBox";
            this.c_EveryMonth_DaysTextBox.Size = new System.Drawing.Size(120, 20);
            this.c_EveryMonth_DaysTextBox.TabIndex = 11;
            // 
            // c_EveryMonth_DaysLabel
            // 
            this.c_EveryMonth_DaysLabel.AutoSize = true;
            this.c_EveryMonth_DaysLabel.Location = new System.Drawing.Point(16, 49);
            this.c_EveryMonth_DaysLabel.Name = "c_EveryMonth_DaysLabel";
            this.c_EveryMonth_DaysLabel.Size = new System.Drawing.Size(78, 13);
            this.c_EveryMonth_DaysLabel.TabIndex = 10;
            this.c_EveryMonth_DaysLabel.Text = "Days of month:";
            // 
            // c_EveryMonth_StartLabel
            // 
            this.c_EveryMonth_StartLabel.AutoSize = true;
            this.c_EveryMonth_StartLabel.Location = new System.Drawing.Point(16, 16);
            this.c_EveryMonth_StartLabel.Name = "c_EveryMonth_StartLabel";
            this.c_EveryMonth_StartLabel.Size = new System.Drawing.Size(32, 13);
            this.c_EveryMonth_StartLabel.TabIndex = 7;
            this.c_EveryMonth_StartLabel.Text = "Start:";
            // 
            // c_EveryMonth_Date2
            // 
            this.c_EveryMonth_Date2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.c_EveryMonth_Date2.Location = new System.Drawing.Point(191, 13);
            this.c_EveryMonth_Date2.Name = "c_EveryMonth_Date2";
            this.c_EveryMonth_Date2.ShowUpDown = true;
            this.c_EveryMonth_Date2.Size = new System.Drawing.Size(100, 20);
            this.c_EveryMonth_Date2.TabIndex = 9;
            // 
            // c_EveryMonth_Date1
            // 
            this.c_EveryMonth_Date1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.c_EveryMonth_Date1.Location = new System.Drawing.Point(62, 13);
            this.c_EveryMonth_Date1.Name = "c_EveryMonth_Date1";
            this.c_EveryMonth_Date1.Size = new System.Drawing.Size(120, 20);
            this.c_EveryMonth_Date1.TabIndex = 8;
            // 
            // c_Triggers_OnceTab
            // 
            this.c_Triggers_OnceTab.Controls.Add(this.c_OncePanel);
            this.c_Triggers_OnceTab.Location = new System.Drawing.Point(4, 25);
            this.c_Triggers_OnceTab.Name = "c_Triggers_OnceTab";
            this.c_Triggers_OnceTab.Size = new System.Drawing.Size(406, 115);
            this.c_Triggers_OnceTab.TabIndex = 3;
            this.c_Triggers_OnceTab.Text = "Once";
            this.c_Triggers_OnceTab.UseVisualStyleBackColor = true;
            // 
            // c_OncePanel
            // 
            this.c_OncePanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.c_OncePanel.Controls.Add(this.c_Once_RepeatDate);
            this.c_OncePanel.Controls.Add(this.c_Once_RepeatCheckBox);
            this.c_OncePanel.Controls.Add(this.c_Once_StartLabel);
            this.c_OncePanel.Controls.Add(this.c_Once_Date2);
            this.c_OncePanel.Controls.Add(this.c_Once_Date1);
            this.c_OncePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c_OncePanel.Location = new System.Drawing.Point(0, 0);
            this.c_OncePanel.Name = "c_OncePanel";
            this.c_OncePanel.Size = new System.Drawing.Size(406, 115);
            this.c_OncePanel.TabIndex = 8;
            // 
            // c_Once_RepeatDate
            // 
            this.c_Once_RepeatDate.CustomFormat = "H:m";
            this.c_Once_RepeatDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.c_Once_RepeatDate.Location = new System.Drawing.Point(118, 46);
            this.c_Once_RepeatDate.Name = "c_Once_RepeatDate";
            this.c_Once_RepeatDate.ShowUpDown = true;
            this.c_Once_RepeatDate.Size = new System.Drawing.Size(100, 20);
            this.c_Once_RepeatDate.TabIndex = 8;
            this.c_Once_RepeatDate.Value = new System.DateTime(2000, 1, 1, 1, 0, 0, 0);
            // 
            // c_Once_RepeatCheckBox
            // 
            this.c_Once_RepeatCheckBox.AutoSize = true;
            this.c_Once_RepeatCheckBox.Location = new System.Drawing.Point(19, 48);
            this.c_Once_RepeatCheckBox.Name = "c_Once_RepeatCheckBox";
            this.c_Once_RepeatCheckBox.Size = new System.Drawing.Size(93, 17);
            this.c_Once_RepeatCheckBox.TabIndex = 7;
            this.c_Once_RepeatCheckBox.Text = "Repeat every:";
            this.c_Once_RepeatCheckBox.UseVisualStyleBackColor = true;
            // 
            // c_Once_StartLabel
            // 
            this.c_Once_StartLabel.AutoSize = true;
            this.c_Once_StartLabel.Location = new System.Drawing.Point(16, 16);
            this.c_Once_StartLabel.Name = "c_Once_StartLabel";
            this.c_Once_StartLabel.Size = new System.Drawing.Size(32, 13);
            this.c_Once_StartLabel.TabIndex = 4;
            this.c_Once_StartLabel.Text = "Start:";
            // 
            // c_Once_Date2
            // 
            this.c_Once_Date2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.c_Once_Date2.Location = new System.Drawing.Point(191, 13);
            this.c_Once_Date2.Name = "c_Once_Date2";
            this.c_Once_Date2.ShowUpDown = true;
            this.c_Once_Date2.Size = new System.Drawing.Size(100, 20);
            this.c_Once_Date2.TabIndex = 6;
            // 
            // c_Once_Date1
            // 
            this.c_Once_Date1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.c_Once_Date1.Location = new System.Drawing.Point(62, 13);
            this.c_Once_Date1.Name = "c_Once_Date1";
            this.c_Once_Date1.Size = new System.Drawing.Size(120, 20);
            this.c_Once_Date1.TabIndex = 5;
            // 
            // c_Triggers_ComputerStartTab
            // 
            this.c_Triggers_ComputerStartTab.Location = new System.Drawing.Point(4, 25);
            this.c_Triggers_ComputerStartTab.Name = "c_Triggers_ComputerStartTab";
            this.c_Triggers_ComputerStartTab.Size = new System.Drawing.Size(406, 115);
            this.c_Triggers_ComputerStartTab.TabIndex = 4;
            this.c_Triggers_ComputerStartTab.Text = "On computer start";
            this.c_Triggers_ComputerStartTab.UseVisualStyleBackColor = true;
            // 
            // c_Triggers_WindowsLogonTab
            // 
            this.c_Triggers_WindowsLogonTab.Location = new System.Drawing.Point(4, 25);
            this.c_Triggers_WindowsLogonTab.Name = "c_Triggers_WindowsLogonTab";
            this.c_Triggers_WindowsLogonTab.Size = new System.Drawing.Size(406, 115);
            this.c_Triggers_WindowsLogonTab.TabIndex = 5;
            this.c_Triggers_WindowsLogonTab.Text = "On windows logon";
            this.c_Triggers_WindowsLogonTab.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.c_AddButton);
            this.panel1.Controls.Add(this.c_CancelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(10, 259);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 32);
            this.panel1.TabIndex = 2;
            // 
            // c_AddButton
            // 
            this.c_AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c_AddButton.Location = new System.Drawing.Point(205, 6);
            this.c_AddButton.Name = "c_AddButton";
            this.c_AddButton.Size = new System.Drawing.Size(100, 23);
            this.c_AddButton.TabIndex = 2;
            this.c_AddButton.Text = "Add";
            this.c_AddButton.UseVisualStyleBackColor = true;
            // 
            // c_CancelButton
            // 
            this.c_CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c_CancelButton.Location = new System.Drawing.Point(311, 6);
            this.c_CancelButton.Name = "c_CancelButton";
            this.c_CancelButton.Size = new System.Drawing.Size(100, 23);
            this.c_CancelButton.TabIndex = 0;
            this.c_CancelButton.Text = "Cancel";
            this.c_CancelButton.UseVisualStyleBackColor = true;
            
            // 
            // TaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 301);
            this.Controls.Add(this.c_TriggersTabControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TaskForm";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.c_TriggersTabControl.ResumeLayout(false);
            this.c_Triggers_EveryDayTab.ResumeLayout(false);
            this.c_EveryDayPanel.ResumeLayout(false);
            this.c_EveryDayPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_EveryDay_RepeatNum)).EndInit();
            this.c_Triggers_EveryWeekTab.ResumeLayout(false);
            this.c_EveryWeekPanel.ResumeLayout(false);
            this.c_EveryWeekPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_EveryWeek_RepeatNum)).EndInit();
            this.c_Triggers_EveryMonthTab.ResumeLayout(false);
            this.c_EveryMonthPanel.ResumeLayout(false);
            this.c_EveryMonthPanel.PerformLayout();
            this.c_Triggers_OnceTab.ResumeLayout(false);
            this.c_OncePanel.ResumeLayout(false);
            this.c_OncePanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox c_ConfigTextBox;
        private System.Windows.Forms.Label c_NameLabel;
        private System.Windows.Forms.Label c_ConfigLabel;
        private System.Windows.Forms.Label c_TriggerLabel;
        private System.Windows.Forms.TextBox c_NameTextBox;
        private System.Windows.Forms.ComboBox c_TriggerComboBox;
        private System.Windows.Forms.TabControl c_TriggersTabControl;
        private System.Windows.Forms.TabPage c_Triggers_EveryDayTab;
        private System.Windows.Forms.TabPage c_Triggers_EveryWeekTab;
        private System.Windows.Forms.TabPage c_Triggers_EveryMonthTab;
        private System.Windows.Forms.TabPage c_Triggers_OnceTab;
        private System.Windows.Forms.TabPage c_Triggers_ComputerStartTab;
        private System.Windows.Forms.TabPage c_Triggers_WindowsLogonTab;
        private System.Windows.Forms.Button c_ConfigButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button c_AddButton;
        private System.Windows.Forms.Button c_CancelButton;
        private System.Windows.Forms.DateTimePicker c_EveryDay_Date2;
        private System.Windows.Forms.DateTimePicker c_EveryDay_Date1;
        private System.Windows.Forms.Label c_EveryDay_RepeatLabel;
        private System.Windows.Forms.Label c_EveryDay_StartLabel;
        private System.Windows.Forms.Label c_EveryDay_DaysLabel;
        private System.Windows.Forms.NumericUpDown c_EveryDay_RepeatNum;
        private System.Windows.Forms.Panel c_EveryDayPanel;
        private System.Windows.Forms.Panel c_OncePanel;
        private System.Windows.Forms.Panel c_EveryMonthPanel;
        private System.Windows.Forms.Label c_Once_StartLabel;
        private System.Windows.Forms.DateTimePicker c_Once_Date2;
        private System.Windows.Forms.DateTimePicker c_Once_Date1;
        private System.Windows.Forms.Panel c_EveryWeekPanel;
        private System.Windows.Forms.CheckBox c_EveryWeek_WednesdayCheckBox;
        private System.Windows.Forms.CheckBox c_EveryWeek_SaturdayCheckBox;
        private System.Windows.Forms.CheckBox c_EveryWeek_TuesdayCheckBox;
        private System.Windows.Forms.CheckBox c_EveryWeek_FridayCheckBox;
        private System.Windows.Forms.CheckBox c_EveryWeek_MondayCheckBox;
        private System.Windows.Forms.CheckBox c_EveryWeek_ThursdayCheckBox;
        private System.Windows.Forms.CheckBox c_EveryWeek_SundayCheckBox;
        private System.Windows.Forms.Label c_EveryWeek_WeeksLabel;
        private System.Windows.Forms.Label c_EveryWeek_StartLabel;
        private System.Windows.Forms.NumericUpDown c_EveryWeek_RepeatNum;
        private System.Windows.Forms.Label c_EveryWeek_RepeatLabel;
        private System.Windows.Forms.DateTimePicker c_EveryWeek_Date2;
        private System.Windows.Forms.DateTimePicker c_EveryWeek_Date1;
        private System.Windows.Forms.DateTimePicker c_Once_RepeatDate;
        private System.Windows.Forms.CheckBox c_Once_RepeatCheckBox;
        private System.Windows.Forms.Label c_EveryMonth_ExampleLabel;
        private System.Windows.Forms.TextBox c_EveryMonth_DaysTextBox;
        private System.Windows.Forms.Label c_EveryMonth_DaysLabel;
        private System.Windows.Forms.Label c_EveryMonth_StartLabel;
        private System.Windows.Forms.DateTimePicker c_EveryMonth_Date2;
        private System.Windows.Forms.DateTimePicker c_EveryMonth_Date1;
    }
}
