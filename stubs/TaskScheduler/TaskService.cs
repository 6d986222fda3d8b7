// Stand-in for the TaskScheduler library (Microsoft.Win32.TaskScheduler), which drives the Windows
// Task Scheduler service. This one keeps each task in an XML file of its own, under the folder that
// TASKSCHEDULER_DIR names (by default TaskScheduler in the user's local application data); a task
// folder is a directory. Run() starts the exec actions itself and records the last run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public enum TaskCreation { CreateOrUpdate = 6 }
    public enum TaskLogonType { S4U = 2 }
    public enum TaskActionType { Execute = 0 }

    /// <summary>
    /// Nothing in this stub watches the triggers: a task starts only when Run is called on it,
    /// whereas the Windows Task Scheduler service starts tasks when their triggers fire.
    /// </summary>
    public sealed class TaskService
    {
        public static TaskService Instance { get; } = new TaskService();

        private TaskService()
        {
        }

        internal static string Root
        {
            get
            {
                var root = Environment.GetEnvironmentVariable("TASKSCHEDULER_DIR");
                if (string.IsNullOrWhiteSpace(root))
                    root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler");
                return root;
            }
        }

        public TaskFolder RootFolder => new TaskFolder(Root);

        /// <summary>
        /// Null when the folder does not exist.
        /// </summary>
        public TaskFolder GetFolder(string folderName)
        {
            var path = Path.Combine(Root, folderName.Replace('\\', Path.DirectorySeparatorChar));
            return Directory.Exists(path) ? new TaskFolder(path) : null;
        }

        public TaskDefinition NewTask() => new TaskDefinition();
    }

    public sealed class TaskFolder
    {
        private readonly string path;

        internal TaskFolder(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The sddlForm argument is ignored here; the real library applies it as the new folder's
        /// security descriptor.
        /// </summary>
        public TaskFolder CreateFolder(string subFolderName, string sddlForm, bool exceptionOnExists)
        {
            var sub = Path.Combine(path, subFolderName);
            if (exceptionOnExists && Directory.Exists(sub))
                throw new IOException("The folder already exists: " + subFolderName);
            Directory.CreateDirectory(sub);
            return new TaskFolder(sub);
        }

        public TaskCollection Tasks => new TaskCollection(Directory.Exists(path)
            ? Directory.GetFiles(path, "*.xml").OrderBy(f => f).Select(f => new Task(f, TaskDefinition.Load(XElement.Load(f))))
            : Enumerable.Empty<Task>());

        private string fileOf(string taskPath)
        {
            var file = Path.Combine(path, taskPath.Replace('\\', Path.DirectorySeparatorChar) + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            return file;
        }

        public Task RegisterTaskDefinition(string taskPath, TaskDefinition definition)
        {
            var task = new Task(fileOf(taskPath), definition);
            task.RegisterChanges();
            return task;
        }

        /// <summary>
        /// Takes the task in this stand-in's own file format.
        /// </summary>
        public Task RegisterTask(string taskPath, string xmlText, TaskCreation createType, string userId, string password, TaskLogonType logonType, string sddl)
        {
            // createType, userId, password, logonType and sddl are ignored here: the task file is
            // always created or overwritten, and its programs run as whoever calls Run. Task
            // Scheduler uses these arguments to choose between creating and updating and to set
            // the account the task runs under.
            return RegisterTaskDefinition(taskPath, TaskDefinition.Load(XElement.Parse(xmlText)));
        }

        public void DeleteTask(string name, bool exceptionOnNotExists)
        {
            var file = Path.Combine(path, name + ".xml");
            if (exceptionOnNotExists && !File.Exists(file))
                throw new FileNotFoundException("The task does not exist: " + name);
            File.Delete(file);
        }
    }

    public sealed class TaskCollection : IEnumerable<Task>
    {
        private readonly List<Task> tasks;

        internal TaskCollection(IEnumerable<Task> tasks)
        {
            this.tasks = tasks.ToList();
        }

        public IEnumerator<Task> GetEnumerator() => tasks.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class Task
    {
        private readonly string file;

        internal Task(string file, TaskDefinition definition)
        {
            this.file = file;
            Definition = definition;
        }

        public string Name => Path.GetFileNameWithoutExtension(file);
        public TaskDefinition Definition { get; }
        public DateTime LastRunTime => Definition.LastRunTime;

        /// <summary>
        /// The earliest next start of the enabled triggers; DateTime.MinValue when none has one.
        /// </summary>
        public DateTime NextRunTime
        {
            get
            {
                var now = DateTime.Now;
                var times = Definition.Triggers.Where(t => t.Enabled).Select(t => t.NextRunAfter(now)).Where(t => t != DateTime.MinValue).ToList();
                return times.Count == 0 ? DateTime.MinValue : times.Min();
            }
        }

        public void RegisterChanges()
        {
            Definition.Save().Save(file);
        }

        /// <summary>
        /// Starts each exec action in its working directory; a .exe goes through mono where the
        /// system is not Windows.
        /// </summary>
        public void Run()
        {
            // Unlike the real Task.Run, which takes optional parameters, asks the service to start
            // the task and returns a RunningTask, this one takes no arguments, starts the
            // processes itself and returns nothing.
            foreach (var action in Definition.Actions.OfType<ExecAction>())
            {
                var throughMono = Environment.OSVersion.Platform == PlatformID.Unix && action.Path.EndsWith(".exe", StringComparison.OrdinalIgnoreCase);
                var info = throughMono ? new ProcessStartInfo("mono", "\"" + action.Path + "\" " + action.Arguments) : new ProcessStartInfo(action.Path, action.Arguments);
                info.UseShellExecute = false;
                if (!string.IsNullOrEmpty(action.WorkingDirectory))
                    info.WorkingDirectory = action.WorkingDirectory;
                Process.Start(info);
            }
            Definition.LastRunTime = DateTime.Now;
            RegisterChanges();
        }
    }

    public sealed class TaskDefinition
    {
        public TriggerCollection Triggers { get; } = new TriggerCollection();
        public ActionCollection Actions { get; } = new ActionCollection();
        internal DateTime LastRunTime { get; set; }

        internal XElement Save()
        {
            return new XElement("Task", new XAttribute("LastRunTime", LastRunTime),
                new XElement("Triggers", Triggers.Select(t => t.Save())),
                new XElement("Actions", Actions.OfType<ExecAction>().Select(a => new XElement("Exec",
                    new XAttribute("Path", a.Path ?? ""), new XAttribute("Arguments", a.Arguments ?? ""), new XAttribute("WorkingDirectory", a.WorkingDirectory ?? "")))));
        }

        internal static TaskDefinition Load(XElement xml)
        {
            var definition = new TaskDefinition();
            definition.LastRunTime = (DateTime?)xml.Attribute("LastRunTime") ?? DateTime.MinValue;
            foreach (var t in xml.Element("Triggers")?.Elements() ?? Enumerable.Empty<XElement>())
                definition.Triggers.Add(Trigger.Load(t));
            foreach (var a in xml.Element("Actions")?.Elements("Exec") ?? Enumerable.Empty<XElement>())
                definition.Actions.Add(new ExecAction((string)a.Attribute("Path"), (string)a.Attribute("Arguments"), (string)a.Attribute("WorkingDirectory")));
            return definition;
        }
    }

    public sealed class TriggerCollection : IEnumerable<Trigger>
    {
        private readonly List<Trigger> list = new List<Trigger>();
        public void Add(Trigger trigger) => list.Add(trigger);
        public void Clear() => list.Clear();
        public IEnumerator<Trigger> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class ActionCollection : IEnumerable<Action>
    {
        private readonly List<Action> list = new List<Action>();
        public void Add(Action action) => list.Add(action);
        public void Clear() => list.Clear();
        public IEnumerator<Action> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public abstract class Action
    {
        public abstract TaskActionType ActionType { get; }
    }

    public sealed class ExecAction : Action
    {
        public ExecAction(string path, string arguments, string workingDirectory)
        {
            Path = path;
            Arguments = arguments;
            WorkingDirectory = workingDirectory;
        }

        public override TaskActionType ActionType => TaskActionType.Execute;
        public string Path { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
    }
}
