using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Reaches a form's designer fields and handlers, and answers the dialogs it opens.
    /// </summary>
    public static class UI
    {
        private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Flags).GetValue(owner);

        public static object Call(object owner, string method, params object[] args) =>
            owner.GetType().GetMethods(Flags).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(owner, args);

        /// <summary>
        /// Runs the action; every modal window it opens is closed with answer (Mono's message
        /// boxes give their buttons other results). Returns the windows' captions.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action) => Answering(form => form.DialogResult = answer, action);

        /// <summary>
        /// Runs the action; answer handles each modal window it opens, once.
        /// </summary>
        public static List<string> Answering(Action<Form> answer, Action action)
        {
            var captions = new List<string>();
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && handled.Add(f)).ToList())
                {
                    captions.Add(form.Text);
                    answer(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return captions;
        }

        public static T Find<T>(Control parent) where T : Control =>
            parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().Select(c => Find<T>(c))).FirstOrDefault(c => c != null);
    }

    /// <summary>
    /// A test's report files in a fresh folder and the windows it shows, all gone when it ends.
    /// </summary>
    public abstract class ShownForms : IDisposable
    {
        protected readonly BuilderTests files = new BuilderTests();

        private readonly List<Form> shown = new List<Form>();

        public virtual void Dispose()
        {
            foreach (var form in shown)
                form.Dispose();
            files.Dispose();
        }

        /// <summary>
        /// Shown, as the buttons and panels of a hidden window neither click nor show, and
        /// Mono's grids select no rows.
        /// </summary>
        protected T Show<T>(T control) where T : Control
        {
            var form = control as Form ?? new Form { ClientSize = control.Size, Controls = { control } };
            form.Show();
            shown.Add(form);
            return control;
        }
    }
}
