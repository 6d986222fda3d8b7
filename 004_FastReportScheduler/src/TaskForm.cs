/*
 * Builds the dialog that creates or edits a Windows Task Scheduler task. The task runs the builder
 * executable once for each selected config file. The constructor wires the handlers and fills the
 * trigger list, then loads an existing task's values and applies localized captions. The trigger
 * combo box index picks the hidden tab page, the switch in C_AddButton_Click and the case in
 * initWithTask, so indices 0 to 5 must mean the same trigger in all of them. Saving clears the
 * definition's triggers and actions, builds one trigger from the chosen page, adds one action per
 * config path and registers the definition under the trimmed name.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using System.IO;

namespace FastReport.Scheduler
{
    public partial class TaskForm : Form, ILocalizable
    {
        /// <summary>
        /// A null taskToEdit means a new task is being created. The order of the steps matters:
        /// items must exist before SelectedIndex is set and before Localize replaces them by index,
        /// and the tab-switch handler must be attached before index 0 is selected so the first page
        /// is shown.
        /// </summary>
        public TaskForm(Task taskToEdit = null)
        {
            InitializeComponent();
            task = taskToEdit;
            // A one-pixel item height in fixed size mode hides the tab headers. The pages can then
            // only be switched through the combo box.
            c_TriggersTabControl.Appearance = TabAppearance.FlatButtons;
            c_TriggersTabControl.ItemSize = new Size(0, 1);
            c_TriggersTabControl.SizeMode = TabSizeMode.Fixed;
            c_ConfigButton.Click += C_ConfigButton_Click;
            c_TriggerComboBox.Items.Add("Every day");
            c_TriggerComboBox.Items.Add("Every week");
            c_TriggerComboBox.Items.Add("Every month");
            c_TriggerComboBox.Items.Add("Once");
            c_TriggerComboBox.Items.Add("On computer start");
            c_TriggerComboBox.Items.Add("On windows logon");
            c_TriggerComboBox.SelectedIndexChanged += C_TriggerComboBox_SelectedIndexChanged;
            // Setting the index fires only the tab-switch handler here, because OKButtonUpdate is
            // attached later. That is why it is called by hand below.
            c_TriggerComboBox.SelectedIndex = 0;
            c_EveryDayPanel.Paint += panels_Paint;
            c_EveryWeekPanel.Paint += panels_Paint;
            c_EveryMonthPanel.Paint += panels_Paint;
            c_OncePanel.Paint += panels_Paint;
            c_AddButton.Click += C_AddButton_Click;
            c_CancelButton.Click += C_CancelButton_Click;
            c_NameTextBox.TextChanged += OKButtonUpdate;
            c_ConfigTextBox.TextChanged += OKButtonUpdate;
            c_TriggerComboBox.SelectedIndexChanged += OKButtonUpdate;
            c_EveryWeek_SundayCheckBox.CheckedChanged += OKButtonUpdate;
            c_EveryWeek_MondayCheckBox.CheckedChanged += OKButtonUpdate;
            c_EveryWeek_TuesdayCheckBox.CheckedChanged += OKButtonUpdate;
            c_EveryWeek_WednesdayCheckBox.CheckedChanged += OKButtonUpdate;
            c_EveryWeek_ThursdayCheckBox.CheckedChanged += OKButtonUpdate;
            c_EveryWeek_FridayCheckBox.CheckedChanged += OKButtonUpdate;
            c_EveryWeek_SaturdayCheckBox.CheckedChanged += OKButtonUpdate;
            c_EveryMonth_DaysTextBox.TextChanged += OKButtonUpdate;
            // The handler ignores its arguments, so null is acceptable here. This call sets the
            // initial enabled state of the Add button before any user input.
            OKButtonUpdate(null, null);
            initWithTask();
            Localize();
        }

        /// <summary>
        /// The task being edited, or null for a new one. It decides the window and button captions,
        /// whether the duplicate-name check runs, and whether an existing definition is reused.
        /// </summary>
        private Task task;

        #region Control's events
        private void OKButtonUpdate(object sender, EventArgs e)
        {
            // Add is enabled only when four conditions hold. The name must be non-blank, and the
            // config text must hold something besides semicolons and whitespace (";;" disables it,
            // "a.frx;" enables it). The weekly trigger (index 1) needs at least one day checked,
            // and the monthly trigger (index 2) needs at least one positive day number. The other
            // triggers add no condition.
            c_AddButton.Enabled = !string.IsNullOrWhiteSpace(c_NameTextBox.Text) &&
                !string.IsNullOrWhiteSpace(c_ConfigTextBox.Text.Replace(";", "")) &&
                (c_TriggerComboBox.SelectedIndex != 1 || c_EveryWeek_SundayCheckBox.Checked || c_EveryWeek_MondayCheckBox.Checked || c_EveryWeek_TuesdayCheckBox.Checked || c_EveryWeek_WednesdayCheckBox.Checked || c_EveryWeek_ThursdayCheckBox.Checked || c_EveryWeek_FridayCheckBox.Checked || c_EveryWeek_SaturdayCheckBox.Checked) &&
                (c_TriggerComboBox.SelectedIndex != 2 || getDaysOfMonth().Length > 0);
        }

        private void C_AddButton_Click(object sender, EventArgs e)
        {
            string name = c_NameTextBox.Text.Trim();

            // The duplicate check runs only for new tasks. When editing, the name box is disabled
            // and the task keeps its own name.
            if (task == null && TaskUtils.GetTask(name) != null)
            {
                MessageBox.Show(string.Format(Localization.Get("Message", "TaskExist"), "\"" + name + "\""), Localization.Get("Window", "Main"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // When editing, the existing definition is reused so its other settings survive.
                // Triggers and actions are cleared so only the trigger and actions built from this
                // form remain.
                TaskDefinition newTaskDefinition = task?.Definition ?? TaskService.Instance.NewTask();
                newTaskDefinition.Triggers.Clear();
                newTaskDefinition.Actions.Clear();

                switch (c_TriggerComboBox.SelectedIndex)
                {
                    case 0:
                        triggerEveryDay(newTaskDefinition);
                        break;
                    case 1:
                        triggerEveryWeek(newTaskDefinition);
                        break;
                    case 2:
                        triggerEveryMonth(newTaskDefinition);
                        break;
                    case 3:
                        triggerOnce(newTaskDefinition);
                        break;
                    case 4:
                        triggerComputerStart(newTaskDefinition);
                        break;
                    case 5:
                        triggerWindowsLogon(newTaskDefinition);
                        break;
                }

                // The builder executable is expected in the same folder as the running assembly.
                var curPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                var builder = Path.Combine(curPath, Global.BuilderExecutableName);
                // Empty entries are dropped, so "a;;b;" yields two actions. Each action gets its
                // config path as the argument and the config's folder as the working directory.
                var config = c_ConfigTextBox.Text.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var c in config)
                {
                    newTaskDefinition.Actions.Add(new ExecAction(builder, c, Path.GetDirectoryName(c)));
                }

                TaskUtils.RegisterTask(name, newTaskDefinition);
            }
            catch (Exception ex)
            {
                // Any failure, including from registration, shows the error and keeps the dialog
                // open so the user can correct the input. Only success closes the form.
                Utils.ShowErrorMessage(ex, false);
                return;
            }

            Close();
        }

        private void C_CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void C_ConfigButton_Click(object sender, EventArgs e)
        {
            // Several files can be picked. Their full paths replace the current text, joined with
            // ";", the same separator C_AddButton_Click splits on. Setting the text also re-runs
            // OKButtonUpdate.
            OpenFileDialog dialog = new OpenFileDialog()
            {
                Multiselect = true,
                Filter = $"Config Files (*.{Global.ConfigFileExtension})|*.{Global.ConfigFileExtension}|All Files (*.*)|*.*"
            };
            var result = dialog.ShowDialog();
            // A cancelled dialog leaves the config text unchanged.
            if (result != DialogResult.OK) return;
            var configs = dialog.FileNames;
            c_ConfigTextBox.Text = string.Join(";", configs);
        }

        private void C_TriggerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This relies on the tab pages being added in the same order as the combo items.
            c_TriggersTabControl.SelectedIndex = c_TriggerComboBox.SelectedIndex;
        }

        private void panels_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = sender as Panel;
            Rectangle rect = panel.ClientRectangle;
            // DrawRectangle with a pen covers one extra pixel on the right and bottom edges.
            // Shrinking the rectangle keeps the border inside the panel, so a 406x115 client area
            // is outlined from (0,0) to (405,114).
            rect.Width--;
            rect.Height--;
            e.Graphics.DrawRectangle(Pens.LightGray, rect);
        }

        private void triggerEveryDay(TaskDefinition td)
        {
            DailyTrigger trigger = new DailyTrigger();
            // The date part comes from the first picker and the time of day from the second. For
            // example, a chosen date at midnight plus 14:30 gives a start at 14:30 on that date.
            trigger.StartBoundary = c_EveryDay_Date1.Value.Date + c_EveryDay_Date2.Value.TimeOfDay;
            // The up-down range of 1 to 365 keeps the value within short.
            trigger.DaysInterval = (short)c_EveryDay_RepeatNum.Value;
            td.Triggers.Add(trigger);
        }
        private void triggerEveryWeek(TaskDefinition td)
        {
            WeeklyTrigger trigger = new WeeklyTrigger(DaysOfTheWeek.Sunday);
            trigger.StartBoundary = c_EveryWeek_Date1.Value.Date + c_EveryWeek_Date2.Value.TimeOfDay;
            trigger.WeeksInterval = (short)c_EveryWeek_RepeatNum.Value;
            // The constructor's Sunday default is cleared first, so only the checked days end up
            // in the mask. OKButtonUpdate guarantees that at least one box is checked.
            trigger.DaysOfWeek = 0;
            if (c_EveryWeek_SundayCheckBox.Checked) trigger.DaysOfWeek |= DaysOfTheWeek.Sunday;
            if (c_EveryWeek_MondayCheckBox.Checked) trigger.DaysOfWeek |= DaysOfTheWeek.Monday;
            if (c_EveryWeek_TuesdayCheckBox.Checked) trigger.DaysOfWeek |= DaysOfTheWeek.Tuesday;
            if (c_EveryWeek_WednesdayCheckBox.Checked) trigger.DaysOfWeek |= DaysOfTheWeek.Wednesday;
            if (c_EveryWeek_ThursdayCheckBox.Checked) trigger.DaysOfWeek |= DaysOfTheWeek.Thursday;
            if (c_EveryWeek_FridayCheckBox.Checked) trigger.DaysOfWeek |= DaysOfTheWeek.Friday;
            if (c_EveryWeek_SaturdayCheckBox.Checked) trigger.DaysOfWeek |= DaysOfTheWeek.Saturday;
            td.Triggers.Add(trigger);
        }
        private void triggerEveryMonth(TaskDefinition td)
        {
            // The trigger is created for all months with a placeholder day. That day is then
            // replaced by the parsed list.
            var trigger = new MonthlyTrigger(1, MonthsOfTheYear.AllMonths);
            trigger.StartBoundary = c_EveryMonth_Date1.Value.Date + c_EveryMonth_Date2.Value.TimeOfDay;
            trigger.DaysOfMonth = getDaysOfMonth();
            td.Triggers.Add(trigger);
        }
        private void triggerOnce(TaskDefinition td)
        {
            var trigger = new TimeTrigger();
            trigger.StartBoundary = c_Once_Date1.Value.Date + c_Once_Date2.Value.TimeOfDay;
            // Repetition is set only when the box is checked; otherwise the trigger fires once
            // with no interval.
            if (c_Once_RepeatCheckBox.Checked)
            {
                // The custom "H:m" picker supplies hours and minutes as a time of day. For
                // example, 1:30 gives a 90-minute interval.
                var ts = c_Once_RepeatDate.Value.TimeOfDay;
                // An interval under one minute, such as 0:0, is raised to one minute.
                if (ts < new TimeSpan(0, 1, 0))
                    ts = new TimeSpan(0, 1, 0);
                trigger.Repetition.Interval = ts;
            }
            td.Triggers.Add(trigger);
        }
        private void triggerComputerStart(TaskDefinition td)
        {
            // Boot and logon triggers carry no settings from the form.
            var trigger = new BootTrigger();
            td.Triggers.Add(trigger);
        }
        private void triggerWindowsLogon(TaskDefinition td)
        {
            var trigger = new LogonTrigger();
            td.Triggers.Add(trigger);
        }
        #endregion

        #region Localizing and styling
        public void Localize()
        {
            // The captions depend on whether a task is being edited, so task must be assigned
            // before this call.
            Text = task == null ? Localization.Get("Window", "NewTask") : Localization.Get("Window", "EditTask");
            c_AddButton.Text = task == null ? Localization.Get("Button", "Add") : Localization.Get("Button", "Save");
            c_CancelButton.Text = Localization.Get("Button", "Cancel");
            c_NameLabel.Text = Localization.Get("Task", "Name") + ":";
            c_ConfigLabel.Text = Localization.Get("Task", "Config") + ":";
            c_TriggerLabel.Text = Localization.Get("Task", "Trigger") + ":";
            // Items are replaced by index, so this order must match the order in which the
            // constructor added them.
            c_TriggerComboBox.Items[0] = Localization.Get("Task", "EveryDay");
            c_TriggerComboBox.Items[1] = Localization.Get("Task", "EveryWeek");
            c_TriggerComboBox.Items[2] = Localization.Get("Task", "EveryMonth");
            c_TriggerComboBox.Items[3] = Localization.Get("Task", "Once");
            c_TriggerComboBox.Items[4] = Localization.Get("Task", "OnComputerStart");
            c_TriggerComboBox.Items[5] = Localization.Get("Task", "OnWindowsLogon");
            c_Triggers_EveryDayTab.Text = Localization.Get("Task", "EveryDay");
            c_Triggers_EveryWeekTab.Text = Localization.Get("Task", "EveryWeek");
            c_Triggers_EveryMonthTab.Text = Localization.Get("Task", "EveryMonth");
            c_Triggers_OnceTab.Text = Localization.Get("Task", "Once");
            c_Triggers_ComputerStartTab.Text = Localization.Get("Task", "OnComputerStart");
            c_Triggers_WindowsLogonTab.Text = Localization.Get("Task", "OnWindowsLogon");
            c_EveryDay_StartLabel.Text = Localization.Get("Task", "Start");
            c_EveryDay_RepeatLabel.Text = Localization.Get("Task", "RepeatEvery");
            c_EveryDay_DaysLabel.Text = Localization.Get("Task", "Day");
            c_EveryWeek_StartLabel.Text = Localization.Get("Task", "Start");
            c_EveryWeek_RepeatLabel.Text = Localization.Get("Task", "RepeatEvery");
            c_EveryWeek_WeeksLabel.Text = Localization.Get("Task", "Week");
            c_EveryWeek_SundayCheckBox.Text = Localization.Get("Task", "Sunday");
            c_EveryWeek_MondayCheckBox.Text = Localization.Get("Task", "Monday");
            c_EveryWeek_TuesdayCheckBox.Text = Localization.Get("Task", "Tuesday");
            c_EveryWeek_WednesdayCheckBox.Text = Localization.Get("Task", "Wednesday");
            c_EveryWeek_ThursdayCheckBox.Text = Localization.Get("Task", "Thursday");
            c_EveryWeek_FridayCheckBox.Text = Localization.Get("Task", "Friday");
            c_EveryWeek_SaturdayCheckBox.Text = Localization.Get("Task", "Saturday");
            c_EveryMonth_StartLabel.Text = Localization.Get("Task", "Start");
            c_EveryMonth_DaysLabel.Text = Localization.Get("Task", "DaysOfMonth");
            c_EveryMonth_ExampleLabel.Text = Localization.Get("Task", "DaysExample");
            c_Once_StartLabel.Text = Localization.Get("Task", "Start");
            c_Once_RepeatCheckBox.Text = Localization.Get("Task", "RepeatEvery");
            // Alignment runs last so the rows are placed using the final translated texts.
            alignControls();
        }

        private void alignControls()
        {
            // Each call passes one row's controls from left to right. The Once repeat row has only
            // two controls.
            Utils.PlaceControlsInRow(c_EveryDay_StartLabel, c_EveryDay_Date1, c_EveryDay_Date2);
            Utils.PlaceControlsInRow(c_EveryDay_RepeatLabel, c_EveryDay_RepeatNum, c_EveryDay_DaysLabel);
            Utils.PlaceControlsInRow(c_EveryWeek_StartLabel, c_EveryWeek_Date1, c_EveryWeek_Date2);
            Utils.PlaceControlsInRow(c_EveryWeek_RepeatLabel, c_EveryWeek_RepeatNum, c_EveryWeek_WeeksLabel);
            Utils.PlaceControlsInRow(c_EveryMonth_StartLabel, c_EveryMonth_Date1, c_EveryMonth_Date2);
            Utils.PlaceControlsInRow(c_EveryMonth_DaysLabel, c_EveryMonth_DaysTextBox, c_EveryMonth_ExampleLabel);
            Utils.PlaceControlsInRow(c_Once_StartLabel, c_Once_Date1, c_Once_Date2);
            Utils.PlaceControlsInRow(c_Once_RepeatCheckBox, c_Once_RepeatDate);
        }
        #endregion
        private void initWithTask()
        {
            // New tasks keep the default form values.
            if (task == null) return;

            c_NameTextBox.Text = task.Name;
            // The name is locked while editing, because saving registers the definition under the
            // name in this box.
            c_NameTextBox.Enabled = false;
            // Only Execute actions whose path contains the builder name are kept. Their arguments,
            // the config paths, are rejoined with ";" into the format that saving splits again.
            var configsActions = task.Definition.Actions.Where(a => a.ActionType == TaskActionType.Execute)
                .Where(a => (a as ExecAction).Path.Contains(Global.BuilderExecutableName)).Select(a => (a as ExecAction).Arguments);
            c_ConfigTextBox.Text = string.Join(";", configsActions);
            // Each recognised trigger sets the combo index and its page's fields, so with several
            // triggers the last one decides the selection. Unrecognised types leave index 0.
            foreach (var trigger in task.Definition.Triggers)
            {
                switch (trigger.TriggerType)
                {
                    case TaskTriggerType.Daily:
                        c_TriggerComboBox.SelectedIndex = 0;
                        var dt = trigger as DailyTrigger;
                        // Both pickers get the full start boundary. The short-date picker shows
                        // its date and the time picker shows its time, which reverses how the
                        // triggers combine them on save.
                        c_EveryDay_Date1.Value = dt.StartBoundary;
                        c_EveryDay_Date2.Value = dt.StartBoundary;
                        c_EveryDay_RepeatNum.Value = dt.DaysInterval;
                        break;
                    case TaskTriggerType.Weekly:
                        c_TriggerComboBox.SelectedIndex = 1;
                        var wt = trigger as WeeklyTrigger;
                        c_EveryWeek_Date1.Value = wt.StartBoundary;
                        c_EveryWeek_Date2.Value = wt.StartBoundary;
                        c_EveryWeek_RepeatNum.Value = wt.WeeksInterval;
                        c_EveryWeek_SundayCheckBox.Checked = wt.DaysOfWeek.HasFlag(DaysOfTheWeek.Sunday);
                        c_EveryWeek_MondayCheckBox.Checked = wt.DaysOfWeek.HasFlag(DaysOfTheWeek.Monday);
                        c_EveryWeek_TuesdayCheckBox.Checked = wt.DaysOfWeek.HasFlag(DaysOfTheWeek.Tuesday);
                        c_EveryWeek_WednesdayCheckBox.Checked = wt.DaysOfWeek.HasFlag(DaysOfTheWeek.Wednesday);
                        c_EveryWeek_ThursdayCheckBox.Checked = wt.DaysOfWeek.HasFlag(DaysOfTheWeek.Thursday);
                        c_EveryWeek_FridayCheckBox.Checked = wt.DaysOfWeek.HasFlag(DaysOfTheWeek.Friday);
                        c_EveryWeek_SaturdayCheckBox.Checked = wt.DaysOfWeek.HasFlag(DaysOfTheWeek.Saturday);
                        break;
                    case TaskTriggerType.Monthly:
                        c_TriggerComboBox.SelectedIndex = 2;
                        var mt = trigger as MonthlyTrigger;
                        c_EveryMonth_Date1.Value = mt.StartBoundary;
                        c_EveryMonth_Date2.Value = mt.StartBoundary;
                        // The days are joined with commas, a format that getDaysOfMonth parses
                        // back.
                        c_EveryMonth_DaysTextBox.Text = string.Join(",", mt.DaysOfMonth);
                        break;
                    case TaskTriggerType.Time:
                        c_TriggerComboBox.SelectedIndex = 3;
                        var tt = trigger as TimeTrigger;
                        c_Once_Date1.Value = tt.StartBoundary;
                        c_Once_Date2.Value = tt.StartBoundary;
                        c_Once_RepeatCheckBox.Checked = tt.Repetition.IsSet();
                        // The interval is shown as a time of day on a fixed base date, so a
                        // 90-minute interval appears as 1:30.
                        c_Once_RepeatDate.Value = new DateTime(2000, 1, 1) + tt.Repetition.Interval;
                        break;
                    case TaskTriggerType.Boot:
                        c_TriggerComboBox.SelectedIndex = 4;
                        break;
                    case TaskTriggerType.Logon:
                        c_TriggerComboBox.SelectedIndex = 5;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Splits the days text on commas, semicolons and spaces. Tokens that do not parse or are
        /// not positive become 0 and are dropped, so "2, 5;x,0,9" yields [2, 5, 9]. Both
        /// OKButtonUpdate and triggerEveryMonth read the list from here.
        /// </summary>
        private int[] getDaysOfMonth()
        {
            int tmp;
            return c_EveryMonth_DaysTextBox.Text.Split(new string[] { ",", ";", " " }, StringSplitOptions.RemoveEmptyEntries).Select(s =>
                int.TryParse(s, out tmp) ? tmp : 0).Where(s => s > 0).ToArray();
        }
    }
}
