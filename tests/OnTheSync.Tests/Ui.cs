using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using au.com.daldalio.OnTheSync.Properties;
using Xunit;

// The tests share the settings and the forms' thread, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace au.com.daldalio.OnTheSync.Tests
{
    /// <summary>
    /// While it lives, answers each window that opens on this thread with the next answer: a
    /// DialogResult, or the name of a button to click. A window that is not modal is closed.
    /// Records each dialog's title and message.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private readonly Queue<object> answers;
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Texts = new List<string>();

        public Dialogs(params object[] answers)
        {
            this.answers = new Queue<object>(answers);
            seen.UnionWith(Application.OpenForms.Cast<Form>().Where(form => form.Visible));
            timer.Tick += delegate { Answer(); };
            timer.Start();
        }

        private void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Visible || !seen.Add(form))
                    continue;
                // Mono's message box keeps its message in this field.
                FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Texts.Add(form.Text + ": " + (message == null ? "" : message.GetValue(form)));
                object answer = answers.Count > 0 ? answers.Dequeue() : DialogResult.Cancel;
                // Answered after this tick, so that a dialog opened by the answer is seen by the
                // next one.
                form.BeginInvoke((MethodInvoker)delegate
                {
                    if (answer is string)
                        Ui.Find<Button>(form, (string)answer).PerformClick();
                    else if (form.Modal)
                        form.DialogResult = (DialogResult)answer;
                    else
                        form.Close();
                });
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    internal static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "OnTheSyncTest", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public static string Write(string folder, string name, string text, DateTime modified)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            File.SetLastWriteTime(path, modified);
            return path;
        }

        public static string Read(string folder, string name)
        {
            string path = Path.Combine(folder, name);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        /// <summary>
        /// Puts every setting back to its default, then sets the locations and the direction, with
        /// the warning prompt off.
        /// </summary>
        public static void Configure(string location1, string location2, int direction)
        {
            Settings.Default.Reset();
            Settings.Default.Location1 = location1;
            Settings.Default.Location2 = location2;
            Settings.Default.Direction = direction;
            Settings.Default.WarningPrompt = false;
        }

        /// <summary>
        /// Runs a sync with the settings as "/run" does, answering dialogs as given, and returns
        /// the results box's text. With a setup, the window opens, the setup runs, and then the
        /// Run button's handler.
        /// </summary>
        public static string Run(Dialogs dialogs, Action<OnTheSync> setup = null)
        {
            using (dialogs)
            using (OnTheSync form = new OnTheSync(setup == null))
            {
                if (setup != null)
                {
                    setup(form);
                    typeof(OnTheSync).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, EventArgs.Empty });
                }
                Application.DoEvents();
                return Find<TextBox>(form, "txtResults").Text;
            }
        }

        public static string Run(params object[] answers)
        {
            return Run(new Dialogs(answers));
        }
    }
}
