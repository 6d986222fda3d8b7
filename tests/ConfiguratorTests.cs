/*
 * Drives the configurator's forms in-process. MainForm and SaveSettingsControl are shown through
 * the ShownForms base, and their private controls are reached by field name through UI.Field.
 * Modal dialogs they open are answered by UI.Answering, which returns the titles of the dialogs it
 * saw. Config files and outputs come from the shared files helper. MONO_IOMAP is set for this
 * process and is inherited by any process it starts, and the recent-files registry value is
 * written back when each test ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FastReport.Configurator;
using FastReport.Configurator.Forms;
using FastReport.Export.Email;
using Config = FastReport.Configurator.Config;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The configurator's main window as Program creates it, with its dialogs answered.
    /// </summary>
    public class ConfiguratorTests : ShownForms
    {
        /// <summary>
        /// The user's recent files, put back when the test ends.
        /// </summary>
        private readonly string recentFiles = Utils.GetRegistryValue("Configurator_RecentFiles");

        public ConfiguratorTests()
        {
            // Set for this process, so backslash paths resolve under mono here and in any child
            // process.
            Environment.SetEnvironmentVariable("MONO_IOMAP", "all");
        }

        public override void Dispose()
        {
            // The registry value is written back only after the base class has done its own
            // cleanup.
            base.Dispose();
            // Each LoadConfig in these tests adds its path to the Open recent list, so the value
            // read when the test started is put back.
            Utils.SetRegistryValue("Configurator_RecentFiles", recentFiles);
        }

        /// <summary>
        /// Short alias for reading a named private field of the main form.
        /// </summary>
        private static T F<T>(MainForm main, string name) => UI.Field<T>(main, name);

        /// <summary>
        /// Buttons are fetched as Control and clicked by invoking PerformClick through reflection,
        /// so any control type with that method works; the field is read once for its type and once
        /// as the target.
        /// </summary>
        private static void Click(MainForm main, string button) => F<Control>(main, button).GetType().GetMethod("PerformClick").Invoke(F<Control>(main, button), null);

        /// <summary>
        /// ToolStripItem has PerformClick itself, so menu items need no reflection.
        /// </summary>
        private static void ClickItem(MainForm main, string item) => F<ToolStripItem>(main, item).PerformClick();

        /// <summary>
        /// Shows a new main form and loads the config, failing the test if LoadConfig returns
        /// false.
        /// </summary>
        private MainForm Opened(string path)
        {
            var main = Show(new MainForm());
            Assert.True(main.LoadConfig(path));
            return main;
        }

        [Fact]
        public void ConfigSavesAndLoadsEverySection()
        {
            // Index 14 of Exports is the image export, as the As="image" assertion below shows.
            var config = new Config { ParamsEnabled = true, ExportEnabled = true, SaveEnabled = true, SendemailEnabled = true, SelectedExport = 14, SelectedSave = 1 };
            config.Report.SetProp("Path", "a.frx;b.frx");
            config.Params.Add(new ParamData { Name = "Year", Value = "2024", Type = "Int32" });
            config.Exports[14].SetProp("ImageFormat", "Png");
            // OpenAfterExport is set but must not appear in the saved text.
            config.Exports[14].SetProp("OpenAfterExport", "True");
            config.Saves[1].SetProp("Server", "localhost:2121");
            config.Sendemail.SetProp("Account.Host", "localhost");
            var text = config.Save();
            Assert.Contains("As=\"image\"", text);
            Assert.DoesNotContain("OpenAfterExport", text);

            // A fresh Config reads every section back from the saved text.
            var loaded = new Config();
            loaded.Load(text);
            Assert.Equal("a.frx;b.frx", loaded.Report.GetProp("Path"));
            Assert.Equal("2024", loaded.Params.Single().Value);
            Assert.Equal(14, loaded.SelectedExport);
            Assert.Equal("Png", loaded.Exports[14].GetProp("ImageFormat"));
            Assert.Equal(1, loaded.SelectedSave);
            Assert.Equal("localhost:2121", loaded.Saves[1].GetProp("Server"));
            Assert.True(loaded.SendemailEnabled);

            // Loading into the same object resets all four Enabled flags: an unknown export kind,
            // a Save without To, and no Params or SendEmail leave each section off.
            loaded.Load("<Config><Export As=\"zip\"/><Save/></Config>");
            Assert.False(loaded.ExportEnabled || loaded.SaveEnabled || loaded.ParamsEnabled || loaded.SendemailEnabled);
        }

        [Fact]
        public void StartShowsLinksThenTheOpenedConfig()
        {
            var main = Show(new MainForm());
            // The window title and the link text are in Russian, so the expected strings are too.
            Assert.Equal("Конфигуратор FastReport", main.Text);
            Assert.False(F<Panel>(main, "mainPanel").Visible);
            var info = F<LinkLabel>(main, "info");
            // The LinkData of each link names its action, open first and then new.
            Assert.Equal(new[] { "open", "new" }, info.Links.Cast<LinkLabel.Link>().Select(l => (string)l.LinkData));
            Assert.Equal("Откройте", info.Text.Substring(info.Links[0].Start, info.Links[0].Length));

            var path = files.Config("<Report Path=\"a.frx\"/>");
            main.LoadConfig(path);
            // Loading shows the main panel and fills the controls; the title gains the file name,
            // and the full path becomes the first Open recent entry.
            Assert.True(F<Panel>(main, "mainPanel").Visible);
            Assert.Equal("a.frx", F<TextBox>(main, "c_ReportPathTextBox").Text);
            Assert.Equal("Конфигуратор FastReport - c.fcx", main.Text);
            Assert.Equal(path, F<ToolStripMenuItem>(main, "c_File_OpenRecentButton").DropDownItems[0].Text);
        }

        [Fact]
        public void NewWalksTheWizardAndCancelDiscards()
        {
            var main = Show(new MainForm());
            var titles = UI.Answering(form =>
            {
                // The wizard's buttons sit in the form's only FlowLayoutPanel; next[1] is the
                // second of them, the one that advances a page.
                var next = form.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().ToList();
                UI.Find<TextBox>(form).Text = "x.frx";
                // Four clicks go from page 1 to page 5, and the fifth click, on the last page,
                // finishes the wizard.
                for (int i = 0; i < 4; i++)
                    next[1].PerformClick();
                Assert.Equal("Новая конфигурация (5/5)", form.Text);
                next[1].PerformClick();
            }, () => ClickItem(main, "c_File_NewButton"));
            // Only one dialog opened, so all five pages ran in a single window.
            Assert.Single(titles);
            Assert.True(F<Panel>(main, "mainPanel").Visible);
            // The new config starts unsaved, shown by the trailing *, and the main panel then
            // holds five group boxes.
            Assert.EndsWith("*", main.Text);
            Assert.Equal(5, F<Panel>(main, "mainPanel").Controls.OfType<GroupBox>().Count());

            var cancelled = Show(new MainForm());
            // Cancelling after typing a path leaves the form as it started: panel hidden and
            // report path empty.
            UI.Answering(form => { UI.Find<TextBox>(form).Text = "y.frx"; form.DialogResult = DialogResult.Cancel; }, () => ClickItem(cancelled, "c_File_NewButton"));
            Assert.False(F<Panel>(cancelled, "mainPanel").Visible);
            Assert.Equal("", F<TextBox>(cancelled, "c_ReportPathTextBox").Text);
        }

        [Fact]
        public void EditedConfigSavesRunsAndOpensBack()
        {
            // An empty Report element gives a config with no section enabled.
            var path = files.Config("<Report/>");
            var main = Opened(path);
            F<TextBox>(main, "c_ReportPathTextBox").Text = "a.frx;b.frx";

            // Checking a section only enables it; its settings come from the dialog that its
            // settings button opens.
            F<CheckBox>(main, "c_ParamsCheckBox").Checked = true;
            UI.Answering(form =>
            {
                var grid = UI.Find<DataGridView>(form);
                // Each row is added as Name, Value and Type cells, the three values that ParamData
                // holds.
                grid.Rows.Add("Year", "2024", "Int32");
                grid.Rows.Add("Title", "Sales", "String");
                form.DialogResult = DialogResult.OK;
            }, () => Click(main, "c_ParamsSettingsButton"));

            F<CheckBox>(main, "c_ExportCheckBox").Checked = true;
            // Index 0 is the pdf export, as the saved As="pdf" shows.
            F<ComboBox>(main, "c_ExportComboBox").SelectedIndex = 0;
            // OK without any change keeps the export's default settings.
            UI.Answering(DialogResult.OK, () => Click(main, "c_ExportSettingsButton"));

            F<CheckBox>(main, "c_SaveCheckBox").Checked = true;
            UI.Answering(form =>
            {
                var control = UI.Find<SaveSettingsControl>(form);
                UI.Field<TextBox>(control, "c_Folder_PathTextBox").Text = "out";
                // The timestamp option makes the builder add the run time to each file name, as in
                // a_YYYY-MM-DD_hh-mm-ss.pdf checked below.
                UI.Field<CheckBox>(control, "c_Folder_TimestampCheckBox").Checked = true;
                form.DialogResult = DialogResult.OK;
            }, () => Click(main, "c_SaveSettingsButton"));

            // Checking the send-email box opens the email dialog at once, and its property grid
            // edits an EmailExport object directly.
            UI.Answering(form =>
            {
                var email = (EmailExport)UI.Find<PropertyGrid>(form).SelectedObject;
                email.Address = "to@example.com";
                email.Account.Host = "localhost";
                form.DialogResult = DialogResult.OK;
            }, () => F<CheckBox>(main, "c_SendemailCheckBox").Checked = true);
            // Confirming with OK leaves the box checked.
            Assert.True(F<CheckBox>(main, "c_SendemailCheckBox").Checked);

            // Saving removes the * from the title.
            ClickItem(main, "c_File_SaveButton");
            Assert.DoesNotContain("*", main.Text);
            var saved = File.ReadAllText(path);
            Assert.Contains("As=\"pdf\"", saved);
            Assert.Contains("Account.Host=\"localhost\"", saved);

            // The SendEmail element is renamed for the builder run only; the saved text is written
            // back before the config is reopened.
            File.WriteAllText(path, saved.Replace("<SendEmail", "<Unused"));
            Assert.Contains("All tasks completed.", BuilderTests.Run(path));
            // Sorting by name puts a_ before b_, so pdfs[0] is the output of a.frx.
            var pdfs = Directory.GetFiles(Path.Combine(files.Dir, "out"), "*.pdf").Select(Path.GetFileName).OrderBy(n => n).ToArray();
            Assert.Matches(@"^a_\d{4}-\d\d-\d\d_\d\d-\d\d-\d\d\.pdf$", pdfs[0]);
            Assert.Contains("Sales for 2024", File.ReadAllText(Path.Combine(files.Dir, "out", pdfs[0])));
            File.WriteAllText(path, saved);

            // Reopening checks that every section survived the save.
            var again = Opened(path);
            Assert.Equal("a.frx;b.frx", F<TextBox>(again, "c_ReportPathTextBox").Text);
            Assert.True(F<CheckBox>(again, "c_ParamsCheckBox").Checked && F<CheckBox>(again, "c_ExportCheckBox").Checked && F<CheckBox>(again, "c_SaveCheckBox").Checked && F<CheckBox>(again, "c_SendemailCheckBox").Checked);
            Assert.Equal(0, F<ComboBox>(again, "c_ExportComboBox").SelectedIndex);
            // Cancel in the reopened dialogs must leave the loaded settings untouched, which the
            // count of two parameters below then confirms.
            UI.Answering(form =>
            {
                Assert.Equal("out", UI.Field<TextBox>(UI.Find<SaveSettingsControl>(form), "c_Folder_PathTextBox").Text);
                Assert.True(UI.Field<CheckBox>(UI.Find<SaveSettingsControl>(form), "c_Folder_TimestampCheckBox").Checked);
                form.DialogResult = DialogResult.Cancel;
            }, () => Click(again, "c_SaveSettingsButton"));
            UI.Answering(form =>
            {
                // The grid's trailing new-row placeholder is left out.
                Assert.Equal(new[] { "Year", "Title" }, UI.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
                form.DialogResult = DialogResult.Cancel;
            }, () => Click(again, "c_ParamsSettingsButton"));
            Assert.Equal(2, UI.Field<Config>(again, "config").Params.Count);
        }

        [Fact]
        public void ClosingWithChangesAsksFirst()
        {
            var main = Opened(files.Config("<Report Path=\"a.frx\"/>"));
            F<TextBox>(main, "c_ReportPathTextBox").Text = "b.frx";
            // Exit with unsaved changes asks for confirmation, and Cancel keeps the window open.
            var asked = UI.Answering(DialogResult.Cancel, () => ClickItem(main, "c_File_ExitButton"));
            Assert.Equal(new[] { "Подтверждение" }, asked);
            Assert.True(main.Visible);
            // No closes without saving, so c.fcx still names a.frx.
            UI.Answering(DialogResult.No, () => ClickItem(main, "c_File_ExitButton"));
            Assert.False(main.Visible);
            Assert.Contains("a.frx", files.Read("c.fcx"));

            // A config holding a SendEmail element opens the email dialog during LoadConfig, and
            // confirming it marks the config as changed.
            var path = files.Config("<Report Path=\"a.frx\"/><SendEmail/>");
            UI.Answering(form =>
            {
                ((EmailExport)UI.Find<PropertyGrid>(form).SelectedObject).Address = "to@example.com";
                form.DialogResult = DialogResult.OK;
            }, () => main = Opened(path));
            Assert.EndsWith("*", main.Text);
        }

        [Fact]
        public void TokenButtonSignsInThroughTheWindow()
        {
            // The control is shown on its own, without a main form.
            var control = Show(new SaveSettingsControl(5));
            UI.Field<TextBox>(control, "c_GoogleDrive_ClientIDTextBox").Text = "id";
            UI.Field<TextBox>(control, "c_GoogleDrive_ClientSecretTextBox").Text = "secret";
            var token = UI.Field<TextBox>(control, "c_GoogleDrive_TokenTextBox");
            // The sign-in window shows an address containing client_id in a read-only box and
            // takes the pasted code in its only editable box.
            UI.Answering(form =>
            {
                Assert.Contains("client_id=id", form.Controls.OfType<TextBox>().Single(t => t.ReadOnly).Text);
                form.Controls.OfType<TextBox>().Single(t => !t.ReadOnly).Text = "code1";
                form.DialogResult = DialogResult.OK;
            }, () => UI.Field<Button>(control, "c_GoogleDrive_TokenButton").PerformClick());
            // After OK, the token box holds 32 lowercase hex characters, and a different code
            // gives a different token.
            Assert.Matches("^[0-9a-f]{32}$", token.Text);
            var first = token.Text;
            UI.Answering(form => { form.Controls.OfType<TextBox>().Single(t => !t.ReadOnly).Text = "code2"; form.DialogResult = DialogResult.OK; },
                () => UI.Field<Button>(control, "c_GoogleDrive_TokenButton").PerformClick());
            Assert.NotEqual(first, token.Text);

            UI.Field<TextBox>(control, "c_GoogleDrive_ClientIDTextBox").Text = " ";
            // With a blank client ID only one dialog appears, and the token is not set back to the
            // first value.
            var shown = UI.Answering(DialogResult.OK, () => UI.Field<Button>(control, "c_GoogleDrive_TokenButton").PerformClick());
            Assert.Single(shown);
            Assert.NotEqual(first, token.Text);
        }

        [Fact]
        public void RunStartsTheBuilderOnTheConfig()
        {
            var main = Opened(files.Config("<Report Path=\"a.frx\"/><Save To=\"folder\" Path=\"run\"/>"));
            // The file is checked right after the click, so the build must finish before Click
            // returns.
            Click(main, "c_Bottom_RunButton");
            Assert.True(File.Exists(Path.Combine(files.Dir, "run", "a.fpx")));
        }

        [Fact]
        public void CreateShortcutWritesOneThatRunsTheBuilderOnTheConfig()
        {
            var path = files.Config("<Report Path=\"a.frx\"/>");
            var main = Opened(path);
            var shortcut = Path.Combine(files.Dir, "report.lnk");
            // Cancelling the save dialog writes no shortcut.
            UI.Answering(DialogResult.Cancel, () => Click(main, "c_Bottom_CreateShortcutButton"));
            Assert.False(File.Exists(shortcut));

            UI.Answering(form =>
            {
                // The dialog's editable combo box takes the file name, and its accept button saves
                // there.
                form.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = shortcut;
                ((Button)form.AcceptButton).PerformClick();
            }, () => Click(main, "c_Bottom_CreateShortcutButton"));
            // The builder is expected beside the configurator's assembly; CodeBase is a URI, so it
            // is turned into a local path first.
            var folder = Path.GetDirectoryName(new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath);
            // Only the first three lines are checked: the target, the working folder, and the
            // config path in quotes as the argument.
            Assert.Equal(new[] { "TargetPath=" + Path.Combine(folder, "Builder.exe"), "WorkingDirectory=" + folder, $"Arguments=\"{path}\"" }, File.ReadAllLines(shortcut).Take(3));
        }

        [Fact]
        public void AboutOpensTheSchedulersDialog()
        {
            // About opens exactly one dialog, titled О программе.
            var shown = UI.Answering(DialogResult.OK, () => ClickItem(Show(new MainForm()), "c_AboutButton"));
            Assert.Equal(new[] { "О программе" }, shown);
        }
    }
}
