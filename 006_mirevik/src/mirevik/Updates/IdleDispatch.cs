using System;
using System.Windows.Forms;

namespace mirevik.Updates
{
    /// <summary>
    /// Runs work once the UI thread next goes idle, so a prompt never opens in the middle of the work
    /// that asked for it.
    /// </summary>
    public static class IdleDispatch
    {
        /// <summary>Runs once; a failure is logged under <paramref name="failure"/>, never thrown.</summary>
        public static void AfterNextIdle(Action action, string failure)
        {
            EventHandler once = null;
            once = (sender, e) =>
            {
                Application.Idle -= once;
                try { action(); }
                catch (Exception ex) { UpdatesLog.Default.Error(failure, ex); }
            };
            Application.Idle += once;
        }
    }
}
