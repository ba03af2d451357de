using System;
using System.Linq;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    /// <summary>
    /// The issue stamp of a vendor purchase order: the one entry of its change history that says
    /// when it was issued to the vendor, by whom, and the issued date it replaced.
    /// </summary>
    internal static class VendorIssueStampService
    {
        // Writes the PO's issue stamp for its issued date as it now stands.
        public static void RegenerateFor(EMVendorPurchaseOrder po, EMDataContext db)
        {
            ProjectPurchaseOrderHistory stamp = db.ProjectPurchaseOrderHistory
                .FirstOrDefault(h => h.Poid == po.ID && h.ProjectPoitemId == null && h.ChangeType == "Issued");
            if (stamp == null)
                db.ProjectPurchaseOrderHistory.Add(stamp = new ProjectPurchaseOrderHistory
                {
                    Poid = po.ID, ProjectId = po.ProjectID, ServiceTicketId = po.ServiceTicketID, ChangeType = "Issued", ColumnCaption = "Issued To Vendor On"
                });
            stamp.OldValue = stamp.NewValue;
            stamp.NewValue = po.IssuedToVendorOn?.ToShortDateString();
            stamp.PONumber = po.Number?.Trim();
            stamp.UserId = db.CurrentUserID;
            stamp.ChangeDate = DateTime.Now;
            db.SaveChanges();
        }
    }
}
