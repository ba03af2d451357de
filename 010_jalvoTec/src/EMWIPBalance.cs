/*
 * A value type that pairs an amount with a WIP account number, so it is copied whenever it is
 * assigned.
 */
namespace jalvoTec
{
    public struct EMWIPBalance
    {
        public decimal Amount { get; set; }
        public int WIPAccount { get; set; }
    }
}
