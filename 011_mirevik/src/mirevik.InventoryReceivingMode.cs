/*
 * Two inventory receiving modes: purchase orders at 0, acknowledgements at 1.
 */
#pragma warning disable 1591

namespace mirevik
{
    public enum InventoryReceivingMode
    {
        PurchaseOrders,
        Acknowledgements
    }
}
