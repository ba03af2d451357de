using System;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    /// <summary>
    /// In-app notices of manufacturers' pricing results: the main window's orders worker hands each processed
    /// request of a manufacturer priced in the app to SetStatus, and the main window, which listens to
    /// PricingStatusSet, shows the result to the user.
    /// </summary>
    public static class PricingNotificationHandler
    {
        /// <summary>Raised (on the caller's thread) with each request whose pricing status is to be shown.</summary>
        public static event Action<EMWebServiceSubmssion> PricingStatusSet;

        public static void SetStatus(EMWebServiceSubmssion request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            PricingStatusSet?.Invoke(request);
        }
    }
}
