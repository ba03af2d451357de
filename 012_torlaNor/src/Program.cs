using System;
using System.Threading;
using System.Windows.Forms;

namespace torlaNor
{
    static class Program
    {
        /// <summary>
        /// The event the restarted app sets once its window shows (mirevik.Updates.UpdateDialogSignal).
        /// Named here, not referenced: this exe runs copied out on its own.
        /// </summary>
        const string AppShownEvent = @"Local\mireVikOne.UpdateDialog.AppShown";

        [STAThread]
        static int Main(string[] argv)
        {
            DialogArgs args = DialogArgs.Parse(argv);
            if (args == null)
                return 2;

            DateTime startedUtc = DateTime.UtcNow;
            EventWaitHandle appShown = null;
            try
            {
                appShown = new EventWaitHandle(false, EventResetMode.ManualReset, AppShownEvent);
            }
            catch (Exception)
            {
                // Without the event the tracker falls back on its own timing.
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (appShown)
            using (new UpdateDialog(args, new ApplyWatcher(args, startedUtc, appShown)))
                Application.Run();
            return 0;
        }
    }
}
