/*
 * Holds a bid's price, tax, pickup choice and product type with selection flags; as a struct,
 * assignment copies it.
 */
#pragma warning disable 1591

namespace mirevik {
    public struct Bid {
        public decimal bidPrice;
        public decimal Tax;
        public bool pickupCheck;
        public decimal pickupAmount;
        public string ProductType;

        #region Purchasing and part selection areas

        public bool noSelection;
        public bool B4;

        public bool FinalCheck;

        #endregion
    }
}
