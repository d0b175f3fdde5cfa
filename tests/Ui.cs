using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// One UI thread for the tests, where every form is made and used as the program's start uses
    /// them (their dialogs run their own message loops, and so does the start itself; Mono's X11
    /// driver belongs to the thread that first makes a control); helpers to reach a form's controls, click them as the mouse does,
    /// and answer the message boxes that come up.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            new Thread(() =>
            {
                foreach (Action action in queue.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true }.Start();
        }

        /// <summary>Runs the action on the UI thread and throws what it threw.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
                done.Set();
            });
            if (!done.Wait(TimeSpan.FromMinutes(2)))
                throw new TimeoutException();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Shows the dialog modally, as the program does, acts on it once it is shown, then disposes it.</summary>
        public static void ShowDialog(Form form, Action act)
        {
            Exception error = null;
            form.Shown += (s, e) => form.BeginInvoke(new Action(() =>
            {
                try { act(); }
                catch (Exception ex) { error = ex; form.Close(); }
            }));
            using (form)
                form.ShowDialog();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(object owner, string field)
        {
            Type type = owner as Type ?? owner.GetType();
            return (T)type.GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .GetValue(owner is Type ? null : owner);
        }

        /// <summary>A mouse message to the control, at x, y of its client area.</summary>
        public static void Mouse(Control control, int message, int x, int y, int buttons)
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { Message.Create(control.Handle, message, (IntPtr)buttons, (IntPtr)(x | y << 16)) });
        }

        /// <summary>A left click as the mouse gives it: button down, then up, over the control.</summary>
        public static void Click(Control control)
        {
            Mouse(control, 0x201, 5, 5, 1);
            Mouse(control, 0x202, 5, 5, 0);
        }

        public static void Click(object form, string button)
        {
            Click(Get<Control>(form, button));
        }

        /// <summary>Runs the action on the UI thread, answering each message box that shows; returns their texts.</summary>
        public static List<string> AnswerMessageBoxes(Action action)
        {
            var texts = new List<string>();
            Run(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        texts.Add(Get<string>(box, "msgbox_text"));
                        box.Close();
                    }
                };
                timer.Start();
                try { action(); }
                finally { timer.Dispose(); }
            });
            return texts;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
