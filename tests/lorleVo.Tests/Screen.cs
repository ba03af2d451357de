using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

/// <summary>
/// Runs a screen's code on a Windows Forms thread of its own, as the program does, and answers
/// the message boxes it shows: each box gets the answer given, and its text is kept.
/// </summary>
internal static class Screen
{
    public static string[] Run(Func<Task> body, DialogResult answer = DialogResult.Yes)
    {
        var shown = new System.Collections.Generic.List<string>();
        Exception error = null;
        var thread = new Thread(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                {
                    shown.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + box.Text);
                    box.DialogResult = answer;
                    box.Close();
                }
            };
            timer.Start();
            body().ContinueWith(t => { error = t.Exception?.GetBaseException(); Application.ExitThread(); }, TaskScheduler.FromCurrentSynchronizationContext());
            Application.Run();
        });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        if (!thread.Join(TimeSpan.FromSeconds(60))) throw new TimeoutException("the screen did not finish; boxes: " + string.Join(" | ", shown));
        if (error != null) throw new Exception(error.Message, error);
        return shown.ToArray();
    }

    /// <summary>Calls a screen's private method, as its button does, and waits for it.</summary>
    public static Task Call(object screen, string method, params object[] args)
    {
        var result = screen.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(screen, args);
        return result as Task ?? Task.CompletedTask;
    }

    public static T Field<T>(object screen, string name) =>
        (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(screen);
}
