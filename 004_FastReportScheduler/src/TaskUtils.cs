/*
 * Wraps the Task Scheduler managed library to register, locate and fetch scheduled tasks under one
 * folder path taken from Global.TaskNameSpace. Both registration overloads prefix the task name
 * with that path. GetTask relies on GetTaskFolder, which creates the folder when it is missing and
 * shows a localized error box if it still cannot be obtained.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;

namespace FastReport.Scheduler {
    static class TaskUtils {
        public static void RegisterTask(string taskName, string taskXml) {
            // CreateOrUpdate overwrites an existing task at the same path, and S4U logon lets the
            // task run without a stored password.
            TaskService.Instance.RootFolder.RegisterTask(Global.TaskNameSpace + @"\" + taskName, taskXml,
                TaskCreation.CreateOrUpdate, null, null, TaskLogonType.S4U, null);
        }

        public static void RegisterTask(string taskName, TaskDefinition taskDefinition) {
            TaskService.Instance.RootFolder.RegisterTaskDefinition(Global.TaskNameSpace + @"\" + taskName,
                taskDefinition);
        }

        public static TaskFolder GetTaskFolder() {
            TaskFolder folder = TaskService.Instance.GetFolder(Global.TaskNameSpace);

            if (folder == null)
                folder = TaskService.Instance.RootFolder.CreateFolder(Global.TaskNameSpace, null, true);

            if (folder == null)
                MessageBox.Show(String.Format(Localization.Get("Message", "TaskFolderRetriveError"), "\"" + Global.TaskNameSpace + "\""),
                    Localization.Get("Window", "Main"), MessageBoxButtons.OK, MessageBoxIcon.Error);

            return folder;
        }

        public static Task GetTask(string name) {
            TaskFolder folder = GetTaskFolder();
            if (folder == null)
                return null;

            TaskCollection tasks = folder.Tasks;
            // Matches the name exactly and case-sensitively, and searches only tasks directly
            // inside the folder.
            foreach (Task task in tasks) {
                if (task.Name == name)
                    return task;
            }

            return null;
        }
    }
}
