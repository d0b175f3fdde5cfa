using System;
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
    /// One UI thread for the tests, with its message loop, where the forms are made and used as the
    /// program's start uses them; helpers to reach a form's controls, click them as the mouse does,
    /// and answer the message boxes that come up.
    /// </summary>
    static class Ui
    {
        static readonly Control invoker;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Control control = null;
            new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true }.Start();
            ready.WaitOne();
            invoker = control;
        }

        /// <summary>Runs the action on the UI thread and throws what it threw.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            invoker.Invoke(new Action(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Shows the dialog modally, as the program does, and acts on it once it is shown.</summary>
        public static void ShowDialog(Form form, Action act)
        {
            Exception error = null;
            form.Shown += (s, e) => form.BeginInvoke(new Action(() =>
            {
                try { act(); }
                catch (Exception ex) { error = ex; form.Close(); }
            }));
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

        /// <summary>A left click as the mouse gives it: button down, then up, over the control.</summary>
        public static void Click(Control control)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x201, (IntPtr)1, (IntPtr)(5 | 5 << 16)) });
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x202, IntPtr.Zero, (IntPtr)(5 | 5 << 16)) });
        }

        public static void Click(object form, string button)
        {
            Click(Get<Control>(form, button));
        }

        /// <summary>Runs the action on the UI thread, answering each message box that shows; returns their texts.</summary>
        public static List<string> AnswerMessageBoxes(Action action)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    texts.Add(Get<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            Run(() =>
            {
                timer.Start();
                try { action(); }
                finally { timer.Dispose(); }
            });
            return texts;
        }

        /// <summary>Lets the message loop run until the condition holds (or ten seconds pass).</summary>
        public static void Wait(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
