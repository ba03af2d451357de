using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace evneNix.Tests
{
    /// <summary>
    /// Runs a screen's event handler the way the window's message loop would: its awaits come back
    /// to this thread, and the run ends once every async handler it started has finished. An
    /// exception a handler lets escape is rethrown here.
    /// </summary>
    internal sealed class ScreenRunner : SynchronizationContext
    {
        private readonly BlockingCollection<(SendOrPostCallback Callback, object State)> _queue = new BlockingCollection<(SendOrPostCallback, object)>();
        private int _operations;

        static ScreenRunner() => WindowsFormsSynchronizationContext.AutoInstall = false;

        public override void Post(SendOrPostCallback d, object state) => _queue.Add((d, state));

        public override void OperationStarted() => Interlocked.Increment(ref _operations);

        public override void OperationCompleted()
        {
            if (Interlocked.Decrement(ref _operations) == 0) _queue.Add((_ => { }, null));
        }

        /// <summary>Captions of the message boxes the last run showed; each was closed at once.</summary>
        public static List<string> Messages { get; } = new List<string>();

        /// <summary>The button a message box is answered with (as a person would click it); unset, the box is closed.</summary>
        public static string Answer { get; set; }

        public static void Run(Action start, int timeoutSeconds = 60)
        {
            var runner = new ScreenRunner();
            SynchronizationContext previous = Current;
            SetSynchronizationContext(runner);
            Messages.Clear();
            // A message box runs its own loop on this thread; this timer ticks inside it, notes the
            // box and closes it, so a screen that shows one cannot hang the run.
            using (var watch = new System.Windows.Forms.Timer { Interval = 200 })
            try
            {
                watch.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.GetType().Name.Contains("MessageBox")) continue;
                        Messages.Add(form.Text + ": " + (form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string ?? string.Join(" ", AllText(form))));
                        Button button = Answer == null ? null : AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == Answer);
                        if (button != null) button.PerformClick(); else form.Close();
                    }
                };
                watch.Start();
                runner.OperationStarted();
                try { start(); } finally { runner.OperationCompleted(); }
                DateTime deadline = DateTime.UtcNow.AddSeconds(timeoutSeconds);
                while (Volatile.Read(ref runner._operations) > 0 || runner._queue.Count > 0)
                {
                    if (runner._queue.TryTake(out var work, 20)) { work.Callback(work.State); continue; }
                    // Work the controls post to their window (BeginInvoke, timers) runs here.
                    Application.DoEvents();
                    if (DateTime.UtcNow > deadline) throw new TimeoutException("The screen's handler did not finish.");
                }
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }

        private static IEnumerable<Control> AllControls(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control inner in AllControls(child)) yield return inner;
            }
        }

        private static IEnumerable<string> AllText(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (!string.IsNullOrEmpty(child.Text)) yield return child.Text;
                foreach (string text in AllText(child)) yield return text;
            }
        }

        /// <summary>Calls a screen's (private) handler by name with the given arguments.</summary>
        public static void Invoke(object screen, string handler, params object[] args)
        {
            MethodInfo method = screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                ?? throw new MissingMethodException(screen.GetType().Name, handler);
            Run(() =>
            {
                try { method.Invoke(screen, args); }
                catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
            });
        }

        /// <summary>A field or control of the screen by name.</summary>
        public static T Field<T>(object screen, string name)
        {
            for (Type type = screen.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(screen);
                PropertyInfo property = type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (property != null) return (T)property.GetValue(screen);
            }
            throw new MissingFieldException(screen.GetType().Name, name);
        }
    }
}
