using System.Collections.Generic;

namespace mirevik
{
    /// <summary>The furniture manufacturers whose services the program talks to.</summary>
    public static class FurnitureManufacturer
    {
        /// <summary>
        /// The manufacturers whose pricing requests the program processes itself (the main window's quotes worker:
        /// Zalvovex through its Lynx service, Herman Miller, Nemschoff and Geiger through MillerKnoll's), named as
        /// the requests store them.
        /// </summary>
        public static List<string> AllManufacturersThatUseInAppPricing() =>
            new List<string> { "Zalvovex", "Herman Miller", "Nemschoff", "Geiger" };
    }
}
