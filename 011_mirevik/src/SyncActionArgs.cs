using System;

namespace mirevik
{
    /// <summary>
    /// Arguments class used for Synchronization with the Client.
    /// </summary>
    public class SyncActionArgs
    {
        /// <summary>
        /// Stores the array of IDs to Synchronize.
        /// </summary>
        public int[] sync;

        /// <summary>
        /// Stores the Action to run if a sync is pending.
        /// </summary>
        public SyncAction SyncActionStart;

        /// <summary>
        /// Runs the stored SyncAction.
        /// </summary>
        public void SyncAction()
        {
            // Throws NullReferenceException if SyncActionStart was never assigned; sync is passed
            // as stored, so a null or empty array reaches the delegate unchanged.
            SyncActionStart(sync);
        }
    }
}
