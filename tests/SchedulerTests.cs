/*
 * Drives the scheduler's main window and task dialog through their designer fields and click
 * handlers, then checks the tasks the scheduler keeps in a folder inside the test's own. Fill and
 * Ok enter a task and press Add directly; where the main window opens the dialog modally,
 * UI.Answering fills or closes it from a timer while the handler waits. Message boxes are answered
 * the same way and their captions compared. Main windows go through Show so their grids select
 * rows and their buttons respond.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FastReport.Scheduler;
using Microsoft.Win32.TaskScheduler;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The scheduler's forms on the task scheduler stand-in, its tasks kept in a fresh folder.
    /// </summary>
    public class SchedulerTests : ShownForms
    {
        public SchedulerTests()
        {
            // xUnit builds this class once per test, so the variables are set before every test.
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", Path.Combine(files.Dir, "tasks"));
            // As the README's start command sets it for the builder runs the scheduler starts.
            Environment.SetEnvironmentVariable("MONO_IOMAP", "all");
        }

        /// <summary>
        /// Sets the designer fields directly; the tests use trigger index 0 for daily, 1 for weekly
        /// and 2 for monthly.
        /// </summary>
        private static TaskForm Fill(TaskForm form, string name, string config, int trigger)
        {
            UI.Field<TextBox>(form, "c_NameTextBox").Text = name;
            UI.Field<TextBox>(form, "c_ConfigTextBox").Text = config;
            UI.Field<ComboBox>(form, "c_TriggerComboBox").SelectedIndex = trigger;
            return form;
        }

        private static void Ok(TaskForm form)
        {
            // Checked first, so invalid input fails here instead of reaching a handler the
            // disabled button would block.
            Assert.True(UI.Field<Button>(form, "c_AddButton").Enabled);
            UI.Call(form, "C_AddButton_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void NewDailyTaskIsListedAndEditedBack()
        {
            var main = Show(new MainForm());
            // The add button opens the task form modally; the answer fills it and presses Add from
            // the timer, which ends the dialog and returns control.
            UI.Answering(form => Ok(Fill((TaskForm)form, "daily", "/x/a.fcx;/x/b.fcx", 0)), () => UI.Call(main, "C_AddNewTaskButton_Click", null, EventArgs.Empty));
            var task = TaskUtils.GetTask("daily");
            // The two ';'-separated configs become two actions, each running the builder with one
            // config path as its argument.
            Assert.Equal(new[] { "/x/a.fcx", "/x/b.fcx" }, task.Definition.Actions.Cast<ExecAction>().Select(a => a.Arguments));
            Assert.All(task.Definition.Actions.Cast<ExecAction>(), a => Assert.EndsWith("Builder.exe", a.Path));
            Assert.True(task.NextRunTime > DateTime.Now);

            var grid = UI.Field<DataGridView>(main, "c_TasksGrid");
            // Column 1 holds the name and column 2 the next run time as text.
            Assert.Equal("daily", grid.Rows[0].Cells[1].Value);
            Assert.Equal(task.NextRunTime.ToString(), grid.Rows[0].Cells[2].Value);

            // The new row is the selected one, and Edit loads it back.
            TaskForm edit = null;
            // Closing without Add leaves the fields as the edit form loaded them.
            UI.Answering(form => (edit = (TaskForm)form).Close(), () => UI.Call(main, "C_EditTaskButton_Click", null, EventArgs.Empty));
            Assert.Equal("daily", UI.Field<TextBox>(edit, "c_NameTextBox").Text);
            // The name cannot be changed when editing a task.
            Assert.False(UI.Field<TextBox>(edit, "c_NameTextBox").Enabled);
            Assert.Equal(0, UI.Field<ComboBox>(edit, "c_TriggerComboBox").SelectedIndex);
            Assert.Equal("/x/a.fcx;/x/b.fcx", UI.Field<TextBox>(edit, "c_ConfigTextBox").Text);
        }

        [Fact]
        public void RunNowRunsTheBuilderAndRecordsLastRun()
        {
            var config = files.Config("<Report Path=\"a.frx\"/><Save To=\"folder\" Path=\"out\"/>");
            // Trigger 4 makes a task that reports no next run time, as the last assert checks.
            Ok(Fill(new TaskForm(), "run", config, 4));
            var main = Show(new MainForm());
            UI.Field<DataGridView>(main, "c_TasksGrid").Rows[0].Selected = true;
            // The second run acts on the row the refresh after the first one left selected.
            for (int run = 0; run < 2; run++)
            {
                UI.Call(main, "C_RunTaskButton_Click", null, EventArgs.Empty);
                // Polls up to 300 times 100 ms, thirty seconds, for the builder's output.
                for (int i = 0; i < 300 && !File.Exists(Path.Combine(files.Dir, "out", "a.fpx")); i++)
                    Thread.Sleep(100);
                Thread.Sleep(500);
                Assert.True(File.Exists(Path.Combine(files.Dir, "out", "a.fpx")));
                // Deleting it makes the second run's poll wait for a new file.
                File.Delete(Path.Combine(files.Dir, "out", "a.fpx"));
            }
            // The builder's log sits next to the config, named the config path plus "-log.txt".
            Assert.Contains("All tasks completed.", File.ReadAllText(config + "-log.txt"));
            // Column 3 holds the last run time, filled after a run.
            Assert.NotEqual("", UI.Field<DataGridView>(main, "c_TasksGrid").Rows[0].Cells[3].Value);
            Assert.Equal(DateTime.MinValue, TaskUtils.GetTask("run").NextRunTime);
        }

        [Fact]
        public void UntickingEnabledDisablesTheStoredTriggers()
        {
            Ok(Fill(new TaskForm(), "t", "/x/a.fcx", 0));
            var grid = UI.Field<DataGridView>(Show(new MainForm()), "c_TasksGrid");
            // Editing the checkbox cell writes through to the stored task; a second main window
            // reads the value back from the store.
            grid.Rows[0].Cells[0].Value = false;
            Assert.All(TaskUtils.GetTask("t").Definition.Triggers, t => Assert.False(t.Enabled));
            Assert.Equal(false, UI.Field<DataGridView>(Show(new MainForm()), "c_TasksGrid").Rows[0].Cells[0].Value);
        }

        [Fact]
        public void OkNeedsNameConfigAndTriggerDays()
        {
            // ";" alone names no config, so Add stays disabled.
            var form = Fill(new TaskForm(), "w", ";", 0);
            var ok = UI.Field<Button>(form, "c_AddButton");
            Assert.False(ok.Enabled);
            // Weekly with no day ticked stays disabled until a day is ticked.
            Fill(form, "w", "/x/a.fcx", 1);
            Assert.False(ok.Enabled);
            UI.Field<CheckBox>(form, "c_EveryWeek_FridayCheckBox").Checked = true;
            Assert.True(ok.Enabled);
            Fill(form, "w", "/x/a.fcx", 2);
            // None of "x", "0" or "-3" is accepted as a day of the month, so Add stays disabled.
            UI.Field<TextBox>(form, "c_EveryMonth_DaysTextBox").Text = "x, 0;-3";
            Assert.False(ok.Enabled);
        }

        [Fact]
        public void WeeklyAndMonthlyTriggersLoadBack()
        {
            var weekly = Fill(new TaskForm(), "w", "/x/a.fcx", 1);
            UI.Field<CheckBox>(weekly, "c_EveryWeek_MondayCheckBox").Checked = true;
            UI.Field<CheckBox>(weekly, "c_EveryWeek_FridayCheckBox").Checked = true;
            Ok(weekly);
            var monthly = Fill(new TaskForm(), "m", "/x/a.fcx", 2);
            // Both ',' and ';' split the days and "x" is dropped, so the form reads back "1,15".
            UI.Field<TextBox>(monthly, "c_EveryMonth_DaysTextBox").Text = "1, 15;x";
            Ok(monthly);

            // The constructor taking a task loads its trigger and days into the form.
            var w = new TaskForm(TaskUtils.GetTask("w"));
            Assert.Equal(1, UI.Field<ComboBox>(w, "c_TriggerComboBox").SelectedIndex);
            Assert.True(UI.Field<CheckBox>(w, "c_EveryWeek_FridayCheckBox").Checked);
            Assert.False(UI.Field<CheckBox>(w, "c_EveryWeek_SundayCheckBox").Checked);
            var m = new TaskForm(TaskUtils.GetTask("m"));
            Assert.Equal(2, UI.Field<ComboBox>(m, "c_TriggerComboBox").SelectedIndex);
            Assert.Equal("1,15", UI.Field<TextBox>(m, "c_EveryMonth_DaysTextBox").Text);
        }

        [Fact]
        public void ExistingNameIsRefusedWithMessage()
        {
            Ok(Fill(new TaskForm(), "dup", "/x/a.fcx", 0));
            // The second Add meets the existing name; one message box opens, is closed with OK,
            // and its caption is the one asserted.
            var captions = UI.Answering(DialogResult.OK, () => Ok(Fill(new TaskForm(), "dup", "/x/other.fcx", 5)));
            Assert.Equal(new[] { "Планировщик FastReport" }, captions);
            // The first task keeps its single action and arguments.
            Assert.Equal("/x/a.fcx", TaskUtils.GetTask("dup").Definition.Actions.Cast<ExecAction>().Single().Arguments);
        }

        [Fact]
        public void DeleteAsksFirst()
        {
            Ok(Fill(new TaskForm(), "first", "/x/a.fcx", 0));
            Ok(Fill(new TaskForm(), "gone", "/x/a.fcx", 0));
            var main = Show(new MainForm());
            var grid = UI.Field<DataGridView>(main, "c_TasksGrid");
            // Row 1 is made current; the asserts below show it is the "gone" task.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            // No keeps the task; Yes removes it.
            UI.Answering(DialogResult.No, () => UI.Call(main, "C_DeleteTaskButton_Click", null, EventArgs.Empty));
            Assert.NotNull(TaskUtils.GetTask("gone"));
            UI.Answering(DialogResult.Yes, () => UI.Call(main, "C_DeleteTaskButton_Click", null, EventArgs.Empty));
            Assert.Null(TaskUtils.GetTask("gone"));
            // The list shrank: the row left selected is the one the next Delete removes.
            UI.Answering(DialogResult.Yes, () => UI.Call(main, "C_DeleteTaskButton_Click", null, EventArgs.Empty));
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void AboutOpens()
        {
            // The about window opens modally, so Answering closes it and records its caption.
            var captions = UI.Answering(DialogResult.OK, () => UI.Field<ToolStripItem>(Show(new MainForm()), "c_AboutButton").PerformClick());
            Assert.Equal(new[] { "О программе" }, captions);
        }
    }
}
