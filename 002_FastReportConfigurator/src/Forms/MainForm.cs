/*
 * Edits the configuration that a separate builder program runs: it loads and saves a config file,
 * mirrors its report, parameter, export, save and e-mail settings in the main panel, and can
 * launch the builder or create a shortcut to it. The shared `config` object holds the data. Check
 * boxes and combo boxes are copied into it only by saveConfig and out of it only by LoadConfig,
 * while the report path and the settings dialogs write into it directly. The `dirty` and
 * `loadedConfig` properties call updateUI on every assignment, so the title, menu states and the
 * choice between the start text and the main panel follow them automatically. checkSave and
 * checkSaveRequired guard every action that would lose or depend on unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics;
using FastReport.Utils;
using FastReport.Forms;
using FastReport.Export;
using FastReport.Export.Text;
using FastReport.Export.Html;
using FastReport.Export.RichText;
using FastReport.Export.Image;
using FastReport.Export.Email;
using FastReport.Scheduler;

namespace FastReport.Configurator.Forms
{
    public partial class MainForm : Form, ILocalizable
    {
        #region Fields

        private LinkLabel info;
        /// <summary>
        /// True while the panel holds changes not yet written to a file. Assign it through `dirty`
        /// rather than the field, or updateUI is skipped.
        /// </summary>
        private bool _dirty = false;
        private bool dirty
        {
            get => _dirty;
            set
            {
                _dirty = value;
                updateUI();
            }
        }

        /// <summary>
        /// Path of the open config file, or empty when none. It is stored trimmed, so a null
        /// assignment becomes "".
        /// </summary>
        private string _loadedConfig = "";
        private string loadedConfig
        {
            get => _loadedConfig;
            set
            {
                _loadedConfig = (value ?? "").Trim();
                updateUI();
            }
        }

        /// <summary>
        /// Holds all settings. The export and save arrays are indexed in parallel with the combo
        /// box items.
        /// </summary>
        private Config config = new Config();

        #endregion Fields

        #region Constructors

        /// <summary>
        /// setup must run before Localize, because Localize overwrites combo box items by index and
        /// those items exist only once setup has added them.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // Mono's LinkLabel draws its text only when aligned top left, without padding.
            info = new LinkLabel { AutoSize = false, TextAlign = ContentAlignment.TopLeft, Dock = DockStyle.Fill };
            // The link data strings come from the localized StartInfo link entries parsed in
            // Localize, and each one maps to a menu command.
            info.LinkClicked += (sender, e) =>
            {
                switch ((string)e.Link.LinkData)
                {
                    case "open": c_File_OpenButton.PerformClick(); break;
                    case "new": c_File_NewButton.PerformClick(); break;
                }
            };
            // The label docks into backPanel beside mainPanel, and updateUI shows exactly one of
            // the two.
            backPanel.Controls.Add(info);
            setup();
            Localize();

            c_ExportComboBox.MouseWheel += ComboBox_DisableMouseScroll;
            c_SaveComboBox.MouseWheel += ComboBox_DisableMouseScroll;

            // Cancelling here keeps the window open when the user cancels the save prompt or the
            // save fails.
            FormClosing += (sender, e) => 
            { 
                if (!checkSave()) e.Cancel = true;
            };
        }

        #endregion Constructors

        #region Localization

        /// <summary>
        /// Also called when the language changes, so it rebuilds the recent-files menu and the
        /// title, which include localized text.
        /// </summary>
        public void Localize()
        {
            updateUI();
            updateRecentFiles();

            info.Text = Localization.Get("Message", "StartInfo");

            info.Links.Clear();
            // Each link entry has the form "start,length,data". For example, "0,4,open" makes
            // characters 0 to 3 a link whose data "open" triggers the Open menu item.
            string[] link = Localization.Get("Message", "StartInfo", "Link1").Split(',');
            info.Links.Add(int.Parse(link[0]), int.Parse(link[1]), link[2]);
            link = Localization.Get("Message", "StartInfo", "Link2").Split(',');
            info.Links.Add(int.Parse(link[0]), int.Parse(link[1]), link[2]);

            c_Bottom_SaveButton.Text = Localization.Get("Button", "Save");
            c_Bottom_RunButton.Text = Localization.Get("Button", "Run");
            c_Bottom_CreateShortcutButton.Text = Localization.Get("Button", "CreateShortcut");

            c_FileButton.Text = Localization.Get("Menu", "File");
            c_File_NewButton.Text= Localization.Get("Menu", "File", "New");
            c_File_OpenButton.Text = Localization.Get("Menu", "File", "Open");
            c_File_OpenRecentButton.Text = Localization.Get("Menu", "File", "OpenRecent");
            c_File_SaveButton.Text = Localization.Get("Menu", "File", "Save");
            c_File_SaveAsButton.Text = Localization.Get("Menu", "File", "SaveAs");
            c_File_CloseButton.Text = Localization.Get("Menu", "File", "Close");
            c_File_ExitButton.Text = Localization.Get("Menu", "File", "Exit");
            c_AboutButton.Text = Localization.Get("Window", "About");

            c_ReportLabel.Text = Localization.Get("Main", "Report");
            c_ParamsCheckBox.Text = Localization.Get("Main", "Params");
            c_ExportCheckBox.Text = Localization.Get("Main", "Export");
            c_SaveCheckBox.Text = Localization.Get("Main", "Save");
            c_SendemailCheckBox.Text = Localization.Get("Main", "Sendemail");

            c_ParamsSettingsButton.Text = Localization.Get("Main", "Settings");
            c_ExportSettingsButton.Text = Localization.Get("Main", "Settings");
            c_SaveSettingsButton.Text = Localization.Get("Main", "Settings");
            c_SendemailSettingsButton.Text = Localization.Get("Main", "Settings");

            // Assigning by index replaces the text of an existing item, so the selected index and
            // the item count are unchanged.
            for (int i = 0; i < Global.Exports.Length; i++)
                c_ExportComboBox.Items[i] = Localization.Get("Main", "Export", Global.Exports[i]);

            for (int i = 0; i < Global.Saves.Length; i++)
                c_SaveComboBox.Items[i] = Localization.Get("Main", "Save", Global.Saves[i]);

            setToolTip(c_ReportQuestionLabel, Localization.Get("Help", "Report"));
        }

        #endregion Localization

        #region Setup

        private void setup()
        {
            c_Bottom_SaveButton.Click += (sender, e) => { c_File_SaveButton.PerformClick(); };

            // The builder reads the saved file, not the form, so checkSaveRequired must succeed
            // first. WaitForExit blocks this window until the builder process ends.
            c_Bottom_RunButton.Click += (sender, e) =>
            {
                if (!checkSaveRequired()) return;
                
                var startInfo = new ProcessStartInfo();
                startInfo.FileName = Global.BuilderFullPath;
                startInfo.Arguments = $"\"{loadedConfig}\" --no-file-log --no-close";

                using (var process = new Process())
                {
                    process.StartInfo = startInfo;
                    process.Start();
                    process.WaitForExit();
                }
            };

            // The shortcut points the builder at the saved config path, so saving is required
            // first, just as for Run.
            c_Bottom_CreateShortcutButton.Click += (sender, e) =>
            {
                if (!checkSaveRequired()) return;

                var f = new SaveFileDialog() { Filter = "Shortcut Files (*.lnk)|*.lnk|All Files (*.*)|*.*" };
                if (f.ShowDialog() != DialogResult.OK) return;
                if (string.IsNullOrWhiteSpace(f.FileName)) return;

                try
                {
                    // Late-bound shell object: the stand-in's type where it is built beside the
                    // program (not on Windows), else the COM object created from its CLSID.
                    // dynamic avoids a compile-time interop reference.
                    dynamic shell = Activator.CreateInstance(Type.GetType("IWshRuntimeLibrary.WshShell, IWshRuntimeLibrary") ?? Type.GetTypeFromCLSID(Guid.Parse("{72C24DD5-D70A-438B-8A42-98424B88AFB8}")));
                    dynamic shortcut = shell.CreateShortcut(f.FileName);
                    shortcut.TargetPath = Global.BuilderFullPath;
                    shortcut.WorkingDirectory = Global.WorkingDirectory;
                    // Only the quoted config path is passed. The no-log and no-close flags used by
                    // Run are not added.
                    shortcut.Arguments = $"\"{loadedConfig}\"";
                    shortcut.IconLocation = Global.ConfiguratorFullPath + ",0";
                    shortcut.Save();
                }
                catch (Exception ex) 
                {
                    ex.ShowErrorMessage(false);
                }
            };

            // The unsaved-changes prompt comes before the file dialog, so a cancel there aborts
            // the open.
            c_File_OpenButton.Click += (sender, e) =>
            {
                if (!checkSave()) return;
                var f = new OpenFileDialog();
                f.Multiselect = false;
                f.Filter = string.Format("Config Files (*.{0})|*.{1}|All Files (*.*)|*.*", Global.ConfigFileExtension, Global.ConfigFileExtension);
                if (f.ShowDialog() != DialogResult.OK) return;
                LoadConfig(f.FileName);
            };

            c_File_SaveButton.Click += (sender, e) =>
            {
                doSave();
            };

            c_File_SaveAsButton.Click += (sender, e) =>
            {
                doSave(true);
            };

            // The wizard borrows the five group boxes from mainPanel as its steps. backPanel is
            // hidden while they are away.
            c_File_NewButton.Click += (sender, e) =>
            {
                if (!checkSave()) return;
                reset();

                backPanel.Visible = false;
                mainPanel.Controls.Remove(groupBox_Report);
                mainPanel.Controls.Remove(groupBox_Params);
                mainPanel.Controls.Remove(groupBox_Export);
                mainPanel.Controls.Remove(groupBox_Save);
                mainPanel.Controls.Remove(groupBox_SendEmail);

                var wizard = new WizardForm();
                wizard.AddStep(groupBox_Report);
                wizard.AddStep(groupBox_Params);
                wizard.AddStep(groupBox_Export);
                wizard.AddStep(groupBox_Save);
                wizard.AddStep(groupBox_SendEmail);
                var res = wizard.ShowDialog();

                // After the wizard closes, each box may still belong to a wizard page, so it is
                // detached from whatever its parent is now.
                groupBox_SendEmail.Parent?.Controls.Remove(groupBox_SendEmail);
                groupBox_Save.Parent?.Controls.Remove(groupBox_Save);
                groupBox_Export.Parent?.Controls.Remove(groupBox_Export);
                groupBox_Params.Parent?.Controls.Remove(groupBox_Params);
                groupBox_Report.Parent?.Controls.Remove(groupBox_Report);

                // The boxes are re-added in the same order the designer used. With Dock set to
                // Top, the last one added (the report box) ends up at the top.
                mainPanel.Controls.Add(groupBox_SendEmail);
                mainPanel.Controls.Add(groupBox_Save);
                mainPanel.Controls.Add(groupBox_Export);
                mainPanel.Controls.Add(groupBox_Params);
                mainPanel.Controls.Add(groupBox_Report);

                // On OK, setting dirty makes the main panel visible even though no file is loaded
                // yet, and the user can then save the result.
                if (res != DialogResult.OK) reset();
                else dirty = true;

                backPanel.Visible = true;
            };

            c_File_CloseButton.Click += (sender, e) =>
            {
                if (!checkSave()) return;
                reset();
            };

            c_File_ExitButton.Click += (sender, e) => { Close(); };

            c_AboutButton.Click += (sender, e) =>
            {
                using (var f = new AboutForm())
                    f.ShowDialog();
            };

            // The path goes straight into config on every keystroke. saveConfig does not copy it
            // again.
            c_ReportPathTextBox.TextChanged += (sender, e) => { config.Report.SetProp("Path", c_ReportPathTextBox.Text); };
            c_ReportOpenButton.Click += (sender, e) =>
            {
                var f = new OpenFileDialog();
                f.Multiselect = true;
                f.Filter = "Report Files (*.frx, *.fpx)|*.frx;*.fpx|All Files (*.*)|*.*";
                if (f.ShowDialog() != DialogResult.OK) return;

                var files = f.FileNames;
                // Multiple selected reports are stored as one semicolon-separated path string.
                c_ReportPathTextBox.Text = string.Join(";", files);
            };

            // Checking the box, subscribing and then unchecking it makes the handler run once, so
            // the settings button starts disabled.
            c_ParamsCheckBox.Checked = true;
            c_ParamsCheckBox.CheckedChanged += (sender, e) => { c_ParamsSettingsButton.Enabled = c_ParamsCheckBox.Checked; };
            c_ParamsCheckBox.Checked = false;

            c_ParamsSettingsButton.Click += (sender, e) =>
            {
                var f = new ParamsForm();
                f.Params = config.Params;
                f.ShowDialog();
                // The list is cleared and refilled in place, so any other holder of config.Params
                // sees the edited list. This happens even if the dialog was cancelled, and the
                // form is marked dirty either way.
                config.Params.Clear();
                config.Params.AddRange(f.Params);
                dirty = true;
            };

            c_ExportCheckBox.Checked = true;
            c_ExportCheckBox.CheckedChanged += (sender, e) => {
                c_ExportComboBox.Enabled = c_ExportCheckBox.Checked;
                c_ExportSettingsButton.Enabled = c_ExportCheckBox.Checked;
            };
            c_ExportCheckBox.Checked = false;
            // The item order has to match config.Exports and ExportDescription.List, because
            // openExportSettings uses the selected index in all three.
            c_ExportComboBox.Items.AddRange(Global.Exports);
            c_ExportComboBox.SelectedIndex = 0;
            c_ExportSettingsButton.Click += (sender, e) => { openExportSettings(c_ExportComboBox.SelectedIndex); };

            c_SaveCheckBox.Checked = true;
            c_SaveCheckBox.CheckedChanged += (sender, e) => {
                c_SaveComboBox.Enabled = c_SaveCheckBox.Checked;
                c_SaveSettingsButton.Enabled = c_SaveCheckBox.Checked;
            };
            c_SaveCheckBox.Checked = false;
            c_SaveComboBox.Items.AddRange(Global.Saves);
            c_SaveComboBox.SelectedIndex = 0;
            c_SaveSettingsButton.Click += (sender, e) => { openSaveSettings(c_SaveComboBox.SelectedIndex); };

            c_SendemailCheckBox.Checked = true;
            c_SendemailCheckBox.CheckedChanged += (sender, e) => {
                c_SendemailSettingsButton.Enabled = c_SendemailCheckBox.Checked;
                // Checking the e-mail box with no address opens the settings dialog. If the dialog
                // is cancelled, the box is unchecked again, which re-enters this handler with
                // Checked false and only disables the button.
                if (c_SendemailCheckBox.Checked && string.IsNullOrWhiteSpace(config.Sendemail.GetProp("Address")))
                {
                    c_SendemailCheckBox.Checked = openSendemailSettings() && c_SendemailCheckBox.Checked;
                }
            };
            c_SendemailCheckBox.Checked = false;
            c_SendemailSettingsButton.Click += (sender, e) => { openSendemailSettings(); };

            // These are attached after the initial toggles above, and dirty is cleared at the end
            // in any case, so setup leaves the form clean.
            c_ReportPathTextBox.TextChanged += setDirtyEvent;
            c_ParamsCheckBox.CheckedChanged += setDirtyEvent;
            c_ExportCheckBox.CheckedChanged += setDirtyEvent;
            c_ExportComboBox.SelectedIndexChanged += setDirtyEvent;
            c_SaveCheckBox.CheckedChanged += setDirtyEvent;
            c_SaveComboBox.SelectedIndexChanged += setDirtyEvent;
            c_SendemailCheckBox.CheckedChanged += setDirtyEvent;

            dirty = false;
        }

        /// <summary>
        /// A fresh export object is filled from the stored XML, edited in the export's own form,
        /// and written back only on OK. Cancel leaves config untouched.
        /// </summary>
        private void openExportSettings(int index)
        {
            var exportXml = config.Exports[index];

            var export = ExportDescription.List[index].CreateExport();
            var form = ExportDescription.List[index].CreateForm();
            // Open-after-export is switched off and its option hidden in the form, because these
            // settings are only stored for later runs.
            export.AllowOpenAfter = false;

            var reader = new FRReader(null, exportXml);
            reader.Read(export);

            form.OpenAfterVisible = false;
            form.Init(export);
            if (form.ShowDialog() != DialogResult.OK) return;

            var writer = new FRWriter(exportXml);
            writer.Write(export);
            dirty = true;
        }

        /// <summary>
        /// The save settings are copied into the control, and the control is serialized back into
        /// the same node only when the user confirms.
        /// </summary>
        private void openSaveSettings(int index)
        {
            var saveXml = config.Saves[index];

            var control = new SaveSettingsControl(index);
            var form = new OkCancelForm(control);
            // The title comes from the combo box's current item. The button is the only caller,
            // and it passes that same item's index.
            form.Text = (string)c_SaveComboBox.SelectedItem;

            control.Deserialize(saveXml);
            if (form.ShowDialog() != DialogResult.OK) return;
            control.Serialize(saveXml);
            dirty = true;
        }

        /// <summary>
        /// Returns true only when the user confirms the e-mail dialog. The attachment options are
        /// hidden in that dialog.
        /// </summary>
        private bool openSendemailSettings()
        {
            var sendemailXml = config.Sendemail;

            var sendemail = new EmailExport();
            var reader = new FRReader(null, sendemailXml);
            reader.Read(sendemail);

            var form = new EmailExportForm(sendemail);
            form.HideAttachmentSettings();
            if (form.ShowDialog() != DialogResult.OK) return false;

            var writer = new FRWriter(sendemailXml);
            writer.Write(sendemail);
            dirty = true;
            return true;
        }
        /// <summary>
        /// Marks the wheel event as handled so that scrolling over a combo box does not change the
        /// selection, which would also mark the form dirty.
        /// </summary>
        private void ComboBox_DisableMouseScroll(object sender, MouseEventArgs e) => ((HandledMouseEventArgs)e).Handled = true;

        #endregion Setup

        #region Config

        /// <summary>
        /// If the read fails, an error is shown and false is returned with the form unchanged.
        /// </summary>
        public bool LoadConfig(string path)
        {
            var text = "";
            try
            {
                text = File.ReadAllText(path);
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessage(false);
                return false;
            }

            config.Load(text);
            loadedConfig = path;
            // The address is saved here so it can be compared after the check boxes are set below.
            var address = config.Sendemail.GetProp("Address");

            // Moves the loaded path to the front of the recent list and keeps six entries. For
            // example, with [a, b, c], loading b gives [b, a, c]. An empty registry value gives an
            // empty list, because empty entries are dropped.
            var recentFiles = Utils.GetRegistryValue("Configurator_RecentFiles").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (recentFiles.Contains(loadedConfig)) recentFiles.Remove(loadedConfig);
            recentFiles.Insert(0, loadedConfig);
            Utils.SetRegistryValue("Configurator_RecentFiles", string.Join(";", recentFiles.Take(6)));
            updateRecentFiles();

            c_ParamsCheckBox.Checked = config.ParamsEnabled;
            c_ExportCheckBox.Checked = config.ExportEnabled;
            c_SaveCheckBox.Checked = config.SaveEnabled;
            c_SendemailCheckBox.Checked = config.SendemailEnabled;
            c_ExportComboBox.SelectedIndex = config.SelectedExport;
            c_SaveComboBox.SelectedIndex = config.SelectedSave;
            c_ReportPathTextBox.Text = config.Report.GetProp("Path");

            // Must stay last: setting the check boxes, combo boxes and text above fires
            // setDirtyEvent. Only an address entered in the e-mail dialog opened above is unsaved.
            dirty = config.Sendemail.GetProp("Address") != address;
            return true;
        }

        /// <summary>
        /// Copies only the check box and combo box states into config. The report path, parameters
        /// and settings dialogs have already written theirs. If the write fails, false is returned
        /// and the caller leaves dirty set.
        /// </summary>
        private bool saveConfig(string path)
        {
            config.ParamsEnabled = c_ParamsCheckBox.Checked;
            config.ExportEnabled = c_ExportCheckBox.Checked;
            config.SaveEnabled = c_SaveCheckBox.Checked;
            config.SendemailEnabled = c_SendemailCheckBox.Checked;
            config.SelectedExport = c_ExportComboBox.SelectedIndex;
            config.SelectedSave = c_SaveComboBox.SelectedIndex;

            var text = config.Save();
            try
            {
                File.WriteAllText(path, text);
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessage(false);
                return false;
            }

            return true;
        }

        private void setDirtyEvent(object sender, EventArgs e) => dirty = true;

        #endregion Config

        #region Methods

        private void updateUI()
        {
            // For example, a loaded "C:\cfg\daily.cfg" with unsaved edits gives the main title
            // followed by " - daily.cfg*".
            this.Text = Localization.Get("Window", "Main") + (string.IsNullOrWhiteSpace(loadedConfig) ? "" : $" - {Path.GetFileName(loadedConfig)}") + (dirty ? "*" : "");

            c_File_SaveButton.Enabled = dirty;
            // Save As needs something to write: either an open file or unsaved content from the
            // wizard or from edits.
            c_File_SaveAsButton.Enabled = !string.IsNullOrWhiteSpace(loadedConfig) || dirty;
            c_Bottom_SaveButton.Enabled = c_File_SaveButton.Enabled;

            c_File_CloseButton.Enabled = !string.IsNullOrWhiteSpace(loadedConfig);
            c_File_OpenRecentButton.Enabled = c_File_OpenRecentButton.HasDropDownItems;

            // The settings button is also disabled when the item at index 13 is selected.
            c_ExportSettingsButton.Enabled = c_ExportCheckBox.Checked && c_ExportComboBox.SelectedIndex != 13;

            mainPanel.Visible = !string.IsNullOrWhiteSpace(loadedConfig) || dirty;
            info.Visible = !mainPanel.Visible;
        }

        /// <summary>
        /// Rebuilds the recent-files submenu from the registry. Each item captures its own path in
        /// the closure.
        /// </summary>
        private void updateRecentFiles()
        {
            c_File_OpenRecentButton.DropDownItems.Clear();

            var recentFiles = Utils.GetRegistryValue("Configurator_RecentFiles").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var file in recentFiles)
            {
                var button = new ToolStripMenuItem(file);
                button.Click += (s, e) =>
                {
                    if (!checkSave()) return;
                    LoadConfig(file);
                };
                c_File_OpenRecentButton.DropDownItems.Add(button);
            }

            // The separator and the Clear item are added only when there is at least one file, so
            // an empty list leaves the submenu disabled.
            if (c_File_OpenRecentButton.HasDropDownItems)
            {
                var clearRecentButton = new ToolStripMenuItem(Localization.Get("Menu", "File", "ClearRecent"));
                clearRecentButton.Click += (s, e) =>
                {
                    c_File_OpenRecentButton.DropDownItems.Clear();
                    c_File_OpenRecentButton.Enabled = false;
                    Utils.SetRegistryValue("Configurator_RecentFiles", "");
                };

                c_File_OpenRecentButton.DropDownItems.Add(new ToolStripSeparator());
                c_File_OpenRecentButton.DropDownItems.Add(clearRecentButton);
            }

            c_File_OpenRecentButton.Enabled = c_File_OpenRecentButton.HasDropDownItems;
        }

        /// <summary>
        /// Asks for a path when Save As is used or no file is loaded yet. Returns false if the
        /// dialog is cancelled or the write fails, and dirty stays set in both cases.
        /// </summary>
        private bool doSave(bool askPath = false)
        {
            if (askPath || string.IsNullOrWhiteSpace(loadedConfig))
            {
                var f = new SaveFileDialog();
                f.Filter = string.Format("Config Files (*.{0})|*.{1}|All Files (*.*)|*.*", Global.ConfigFileExtension, Global.ConfigFileExtension);
                if (f.ShowDialog() != DialogResult.OK) return false;
                if (saveConfig(f.FileName))
                {
                    // loadedConfig is set before dirty is cleared, so the final updateUI shows the
                    // new file name without the asterisk.
                    loadedConfig = f.FileName;
                    dirty = false;
                    return true;
                }
            }
            else
            {
                if (saveConfig(loadedConfig))
                {
                    dirty = false;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true when the caller may go ahead: there are no changes, the user chose No and
        /// discards them, or the user chose Yes and the save succeeded. Cancel, the default button,
        /// and a failed save both return false.
        /// </summary>
        private bool checkSave()
        {
            if (!dirty) return true;
            var res = MessageBox.Show(this, Localization.Get("Message", "SaveConfirm") + (string.IsNullOrWhiteSpace(loadedConfig) ? "" : Environment.NewLine + $"\"{loadedConfig}\""), Localization.Get("Window", "Confirmation"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
            if (res == DialogResult.Yes)
            {
                if (doSave()) return true;
                else return false;
            }
            else if (res == DialogResult.Cancel) return false;
            else if (res == DialogResult.No) return true;
            else throw new Exception("Never hit.");
        }

        /// <summary>
        /// Offers only Yes and No, because the caller needs the file on disk. Choosing No returns
        /// false and the action is skipped.
        /// </summary>
        private bool checkSaveRequired()
        {
            if (!dirty) return true;
            var res = MessageBox.Show(this, Localization.Get("Message", "SaveConfirm") + (string.IsNullOrWhiteSpace(loadedConfig) ? "" : Environment.NewLine + $"\"{loadedConfig}\""), Localization.Get("Window", "Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
            if (res == DialogResult.Yes && doSave()) return true;
            return false;
        }

        /// <summary>
        /// Resetting the controls fires setDirtyEvent. Clearing loadedConfig and then dirty last
        /// leaves a clean, empty form with the start text showing.
        /// </summary>
        private void reset()
        {
            c_ParamsCheckBox.Checked = false;
            c_ExportCheckBox.Checked = false;
            c_SaveCheckBox.Checked = false;
            c_SendemailCheckBox.Checked = false;

            c_ExportComboBox.SelectedIndex = 0;
            c_SaveComboBox.SelectedIndex = 0;

            c_ReportPathTextBox.Text = "";

            config.Reset();
            loadedConfig = "";
            dirty = false;
        }

        /// <summary>
        /// The tooltip is shown manually, 30 pixels below the control's top-left corner, on mouse
        /// enter, and hidden on leave.
        /// </summary>
        private void setToolTip(Control control, string text)
        {
            control.MouseEnter += (s, e) => questionToolTip.Show(text, control, 0, 30);
            control.MouseLeave += (s, e) => questionToolTip.Hide(control);
        }

        #endregion Methods
    }
}
