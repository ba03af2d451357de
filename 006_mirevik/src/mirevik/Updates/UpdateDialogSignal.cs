using System.Threading;

namespace mirevik.Updates
{
    /// <summary>
    /// Signals the session-wide named event that the application window has been shown, so any
    /// listener waiting on it can react.
    /// </summary>
    public static class UpdateDialogSignal
    {
        /// <summary>
        /// The Local prefix scopes the event to the current session, so other users' sessions do
        /// not see it.
        /// </summary>
        public const string EventName = @"Local\mireVikOne.UpdateDialog.AppShown";

        /// <summary>
        /// Sets the event if it exists. Nothing about this may cost the user their window.
        /// </summary>
        public static void AppShown()
        {
            // Any failure to open or set the event is swallowed; the window opens either way.
            try
            {
                // Open, not create: if the event is absent there is nobody to tell.
                if (EventWaitHandle.TryOpenExisting(EventName, out var handle))
                {
                    // The handle is released at once, so this process never keeps the event alive
                    // on its own.
                    using (handle)
                        handle.Set();
                }
            }
            catch
            {
                // Never let the signal cost the user a window that would otherwise open.
            }
        }
    }
}
