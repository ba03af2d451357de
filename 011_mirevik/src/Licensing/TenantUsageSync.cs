using System;

namespace mirevik
{
    /// <summary>
    /// Stand-in for the vendor's tenant usage sync (usage reported from the customer's database to the
    /// vendor's live update database after sign-in, a billing service that is not rebuilt here). It
    /// lets the sign-in run on: nothing is read, sent or decrypted.
    /// </summary>
    public static class TenantUsageSync
    {
        public static void RunInBackground(string customerConnectionString, string liveUpdateConnectionString, string customerId, string userName, Func<string, string> decrypt)
        {
        }
    }
}
