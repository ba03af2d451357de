/*
 * Names the groups of quote fields, from Quote and its addresses to Items.
 */
namespace bribeRia.ExcelQuotes
{
    public enum ExcelQuoteFieldGroup
    {
        Quote,
        Project,
        Customer,
        Contact,
        CurrentUser,
        BillTo,
        ShipTo,
        DeliverTo,
        InstallAt,
        Items
    }
}
