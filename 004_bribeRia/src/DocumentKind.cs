/*
 * Enumerates the document kinds, from Quote through Asset; None is the zero value, so a default
 * DocumentKind is None.
 */
namespace bribeRia
{
    public enum DocumentKind
    {
        None,
        Quote,
        PurchaseOrder,
        Invoice,
        Project,
        Receiver,
        HelpDesk,
        Order,
        Installation,
        PickList,
        ServiceTicket,
        ServiceAgreement,
        Equipment,
        Warehouse,
        KBArticle,
        Contact,
        Statement,
        Period,
        Month,
        Employee,
        Badges,
        Asset
    }
}
