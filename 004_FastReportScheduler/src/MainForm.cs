/*
 * Lists the tasks in the folder returned by TaskUtils.GetTaskFolder in a grid. Tasks can be
 * created, edited, deleted or run from the menu, a right-click menu or a double-click, and enabled
 * or disabled through the checkbox column. selectedTask holds the name from cell 1 of the selected
 * row. Each action looks its task up again by that name and returns if the lookup gives null.
 * Actions that can change tasks end with updateTaskList, which rebuilds every row and reruns the
 * selection handler, so selectedTask and the menu states stay in step. A task counts as enabled
 * when any of its triggers is enabled.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;

namespace FastReport.Scheduler {
	public partial class MainForm : System.Windows.Forms.Form, ILocalizable {
		/// <summary>
		/// Set to "" when no row is selected, and to null if the row's name cell is still empty.
		/// </summary>
		private string selectedTask;
		public MainForm() {
			
			// Required for Windows Form Designer support
			InitializeComponent();

			// The grid is filled before the CellValueChanged handler exists, so the initial
			// checkbox values are not written back to tasks.
			updateTaskList();

			c_TasksGrid.MouseUp += C_TasksGrid_MouseUp;
			c_TasksGrid.SelectionChanged += C_TasksGrid_SelectionChanged;
			// The grid starts empty, so updateTaskList takes rowIndex 0 and makes the first row
			// current; this clears that row again, so no task starts selected.
			c_TasksGrid.ClearSelection();

			c_AddNewTaskButton.Click += C_AddNewTaskButton_Click;
			c_EditTaskButton.Click += C_EditTaskButton_Click;
			c_DeleteTaskButton.Click += C_DeleteTaskButton_Click;
			c_RunTaskButton.Click += C_RunTaskButton_Click;

			Localize();

			// Called directly so the items match selectedTask even if no SelectionChanged was
			// raised.
			updateButtonsEnable();

			c_TasksGrid.CellValueChanged += (sender, e) => {
				// Reacts only to the Enabled column, index 0, and to body rows; -1 is the header
				// row.
				if (e.ColumnIndex == 0 && e.RowIndex != -1) {
					// The value is a bool from Rows.Add or a "True"/"False" string set by the
					// column, and ToString followed by bool.Parse accepts both.
					var setEnable = bool.Parse(c_TasksGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
					// Mono raises this while Rows.Add is still filling the row, before the name is set.
					var task = TaskUtils.GetTask(c_TasksGrid.Rows[e.RowIndex].Cells[1].Value?.ToString());
					if (task == null) return;
					var currentEnable = false;
					foreach (var trigger in task.Definition.Triggers) {
						if (trigger.Enabled) {
							currentEnable = true;
							break;
						}
					}

					// Skips the write when the task already matches the checkbox, for example when
					// the grid value came from the task itself.
					if (currentEnable == setEnable) return;

					foreach (var trigger in task.Definition.Triggers) {
						trigger.Enabled = setEnable;
					}
					// Trigger changes go into the task definition and are stored only by this
					// call.
					task.RegisterChanges();
				}
			};

			c_TasksGrid.CellMouseUp += (sender, e) => {
				if (e.ColumnIndex == 0 && e.RowIndex != -1) {
					// A checkbox keeps its new value in edit mode; ending the edit on mouse up
					// makes CellValueChanged fire at once instead of when the cell is left.
					c_TasksGrid.EndEdit();
				}
			};

			c_TasksGrid.MouseClick += (sender, e) => {
				if (e.Button == MouseButtons.Right) {
					// Only the row under the pointer ends up selected, and a click on empty space
					// selects none, so edit, delete and run appear disabled.
					c_TasksGrid.ClearSelection();
					c_TasksGrid.CurrentCell = null;
					var hit = c_TasksGrid.HitTest(e.X, e.Y);
					var rowHit = hit.RowIndex;
					if (rowHit >= 0) {

						c_TasksGrid.Rows[rowHit].Selected = true;
					}

					// Built on each right-click from the menu items' current texts and Enabled
					// flags, so it follows Localize and updateButtonsEnable.
					var menu = new ContextMenu();
					menu.MenuItems.Add(new MenuItem(c_AddNewTaskButton.Text, C_AddNewTaskButton_Click) {Enabled = c_AddNewTaskButton.Enabled});
					menu.MenuItems.Add(new MenuItem(c_EditTaskButton.Text, C_EditTaskButton_Click) {Enabled = c_EditTaskButton.Enabled});
					menu.MenuItems.Add(new MenuItem(c_DeleteTaskButton.Text, C_DeleteTaskButton_Click) {Enabled = c_DeleteTaskButton.Enabled});
					menu.MenuItems.Add(new MenuItem(c_RunTaskButton.Text, C_RunTaskButton_Click) {Enabled = c_RunTaskButton.Enabled});
					menu.Show(c_TasksGrid, new System.Drawing.Point(e.X, e.Y));
				}
			};

			c_TasksGrid.DoubleClick += (sender, e) => {
				// Passes null for both arguments, which the edit handler never reads.
				C_EditTaskButton_Click(null, null);
			};

			c_AboutButton.Click += (sender, e) => {
				using (var af = new AboutForm())
					af.ShowDialog();
			};
		}

		void C_AddNewTaskButton_Click(object sender, EventArgs e) {
			using (var f = new TaskForm(null)) {
				f.ShowDialog();
			}
			// Rebuilds after the dialog closes, whatever its result.
			updateTaskList();
		}

		void C_EditTaskButton_Click(object sender, EventArgs e) {
			var task = TaskUtils.GetTask(selectedTask);
			if (task == null) return;
			using (var f = new TaskForm(task)) {
				f.ShowDialog();
			}
			updateTaskList();
		}

		void C_DeleteTaskButton_Click(object sender, EventArgs e) {
			// Looks the name up again so a task that no longer exists is not offered for deletion.
			if (TaskUtils.GetTask(selectedTask) == null) return;
			var dr = MessageBox.Show(string.Format(Localization.Get("Message", "DeleteConfirm"), "\"" + selectedTask + "\""), 
				Localization.Get("Window", "Main"),
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Exclamation);
			if (dr == DialogResult.Yes) TaskUtils.GetTaskFolder().DeleteTask(selectedTask, true);

			updateTaskList();
		}

		void C_RunTaskButton_Click(object sender, EventArgs e) {
			var task = TaskUtils.GetTask(selectedTask);
			if (task == null) return;
			task.Run();
			updateTaskList();
		}

		void C_TasksGrid_SelectionChanged(object sender, EventArgs e) {
			if (c_TasksGrid.SelectedRows.Count <= 0) {
				selectedTask = "";
			} else {
				// Mono selects a row while Rows.Add is still filling it: updateTaskList reads it again.
				selectedTask = c_TasksGrid.SelectedRows[0].Cells[1].Value?.ToString();
			}

			updateButtonsEnable();
		}

		void C_TasksGrid_MouseUp(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				var hit = c_TasksGrid.HitTest(e.X, e.Y);
				// Clearing CurrentCell here also makes updateTaskList restore no row later.
				if (hit.Type == DataGridViewHitTestType.None) {
					c_TasksGrid.ClearSelection();
					c_TasksGrid.CurrentCell = null;
				}
			}
		}

		void updateTaskList() {

			// With no current cell this takes Rows.Count: with 3 rows it is 3, and only if the
			// rebuild yields 4 rows does row 3 become current.
			int rowIndex = c_TasksGrid.CurrentCell?.RowIndex ?? c_TasksGrid.Rows.Count;

			c_TasksGrid.Rows.Clear();
			var taskFolder = TaskUtils.GetTaskFolder();

			foreach (var task in taskFolder.Tasks) {
				var isEnable = false;
				foreach (var trigger in task.Definition.Triggers) {
					if (trigger.Enabled) {
						isEnable = true;
						break;
					}
				}
				// Run times with a year below 2000 are shown as empty text.
				c_TasksGrid.Rows.Add(isEnable , task.Name, task.NextRunTime.Year < 2000 ? "" : task.NextRunTime.ToString(), task.LastRunTime.Year < 2000 ? "" : task.LastRunTime.ToString());
			}
			// The row is restored by index, so after rows above it disappear a different task may
			// become current.
			if (rowIndex < c_TasksGrid.Rows.Count) c_TasksGrid.CurrentCell = c_TasksGrid.Rows[rowIndex].Cells[0];
			// Reads the name after all rows are filled, so selectedTask and the menu states match
			// the rebuilt list.
			C_TasksGrid_SelectionChanged(c_TasksGrid, EventArgs.Empty);
		}

		void updateButtonsEnable() {
			// All three depend only on a non-blank name, and each handler checks that the task
			// exists.
			c_EditTaskButton.Enabled = !(string.IsNullOrWhiteSpace(selectedTask));
			c_DeleteTaskButton.Enabled = !(string.IsNullOrWhiteSpace(selectedTask));
			c_RunTaskButton.Enabled = !(string.IsNullOrWhiteSpace(selectedTask));
		}

		/// <summary>
		/// Indexes 0 to 3 follow the designer's column order, which cell index 1 elsewhere also
		/// assumes for the name.
		/// </summary>
		public void Localize() {
			Text = Localization.Get("Window", "Main");
			c_TaskMenu.Text = Localization.Get("Task");
			c_AddNewTaskButton.Text = Localization.Get("Button", "NewTask");
			c_EditTaskButton.Text = Localization.Get("Button", "EditTask");
			c_DeleteTaskButton.Text = Localization.Get("Button", "DeleteTask");
			c_RunTaskButton.Text = Localization.Get("Button", "RunTask");
			c_AboutButton.Text = Localization.Get("Window", "About");
			c_TasksGrid.Columns[0].HeaderText = Localization.Get("Task", "Enabled");
			c_TasksGrid.Columns[1].HeaderText = Localization.Get("Task", "Name");
			c_TasksGrid.Columns[2].HeaderText = Localization.Get("Task", "NextRunTime");
			c_TasksGrid.Columns[3].HeaderText = Localization.Get("Task", "LastRunTime");
		}
	}
}
