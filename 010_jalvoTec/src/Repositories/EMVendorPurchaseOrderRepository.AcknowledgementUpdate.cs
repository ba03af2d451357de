/*
 * Records receipt progress for a vendor acknowledgement and rolls it up to its purchase order's
 * received share and the order-wide "all product received" flag. Each row is updated by attaching
 * a key-only stub and assigning only the columns it sets, without loading the row first. The two
 * saves must run in order, because the order-wide query reads ReceivedPercent from the database.
 * The computed values are also copied back into the passed-in objects.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore; // Added for async EF Core operations
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        public async Task UpdateVendorPurchaseOrderAcknowledgement(EMVendorAcknowledgement ack, string[] receivableTypes)
        {
            // The stub starts with the acknowledgement's current values, so EF Core marks a column
            // modified only when an assignment below changes it.
            ProjectPurchaseOrderAcknowledgements acknowledgement = _context.Attach(new ProjectPurchaseOrderAcknowledgements() {
                ProjectPoacknowledgementId = ack.ID,
                Received = ack.Received,
                ReceivedDate = ack.ReceivedDate,
                ReceivedBy = ack.ReceivedBy
            }).Entity;

            //update acknowledgement status
            acknowledgement.ItemsReceived = (double)(ack.ItemsFullyReceived = ack.AcknowledgementItems.Count(a => a.Received));
            // All returns true for an empty item list, so an acknowledgement with no items counts
            // as fully received.
            acknowledgement.Received = ack.Received = ack.AcknowledgementItems.All(ackItem => ackItem.Received);
            acknowledgement.ReceivedDate = ack.ReceivedDate = ack.Received ? DateTime.UtcNow : (DateTime?)null;
            acknowledgement.ReceivedBy = ack.ReceivedBy = ack.Received ? Globals.LoggedInUser.FullName : null;

            // update purchase order
            EMVendorPurchaseOrder po = ack.PurchaseOrder;
            // Only items whose trimmed PartsCategory is in receivableTypes count, and an item
            // counts as received once its Received quantity reaches Qty.
            bool[] poItemsReceived = await this._context.ProjectPurchaseOrderItems.AsNoTracking().Where(poItem => poItem.Poid == po.ID && receivableTypes.Contains(poItem.PartsCategory.Trim()))
                .Select(poItem => poItem.Received >= poItem.Qty).ToArrayAsync();
            ProjectPurchaseOrders projectPurchaseOrders = this._context.Attach(new ProjectPurchaseOrders() { Poid = po.ID }).Entity;
            // For example, 3 of 4 matching items received gives 0.75. With no matching items this
            // is 0.0 / 0, which is NaN and never equals 1.
            projectPurchaseOrders.ReceivedPercent = (double)poItemsReceived.Count(received => received) / poItemsReceived.Length;
            double? receivedPercent = projectPurchaseOrders.ReceivedPercent;
            double num = 1.0;
            ProjectPurchaseOrders projectPurchaseOrders1 = projectPurchaseOrders;
            DateTime? nullable;
            // The date and user are set only when the share is exactly 1.0. Any other share clears
            // them, so a partly received order drops an earlier date.
            if (!(receivedPercent.GetValueOrDefault() == num & receivedPercent.HasValue))
            {
                nullable = new DateTime?();
            }
            else
            {
                DateTime utcNow = DateTime.UtcNow;
                nullable = new DateTime?(utcNow);
            }
            projectPurchaseOrders1.ReceivedDate = nullable;
            receivedPercent = projectPurchaseOrders.ReceivedPercent;
            double num1 = 1.0;
            ProjectPurchaseOrders projectPurchaseOrders2 = projectPurchaseOrders;
            int? nullable1;
            if (!(receivedPercent.GetValueOrDefault() == num1 & receivedPercent.HasValue))
            {
                nullable1 = new int?();
            }
            else
            {
                int currentUserId = this._context.CurrentUserID;
                nullable1 = new int?(currentUserId);
            }
            projectPurchaseOrders2.ReceivedByID = nullable1;
            // This save must come before the query below, which would otherwise read this order's
            // old ReceivedPercent.
            await this._context.SaveChangesAsync();

            //see if all purchase orders on the job have been fully received
            bool allProductReceived = await this._context.ProjectPurchaseOrders.AsNoTracking()
                .Where(x => x.ProjectOrderId == po.Order.ID
                    && x.Deleted == 0
                    && string.IsNullOrEmpty(x.RevisedPonumber)
                    && x.Vendor.SendsAcknowledgement == 1)
                .Where(_po => _po.PurchaseOrderItems.Any(poItem => receivableTypes.Contains(poItem.PartsCategory.Trim())))
                .AllAsync(x => x.ReceivedPercent == 1);

            // The query above counts only undeleted, unrevised orders from acknowledging vendors
            // that have receivable items. If none qualify, AllAsync returns true.
            ProjectOrderEntry projectOrderEntry = this._context.Attach(new ProjectOrderEntry() { ProjectOrderId = po.Order.ID }).Entity;
            // The flag is stored as a short, 1 or 0.
            short? nullable2 = (allProductReceived ? (short)1 : (short)0);
            projectOrderEntry.AllProductReceived = nullable2;            
            ProjectOrderEntry projectOrderEntry1 = projectOrderEntry;
            DateTime? nullable3;
            if (!allProductReceived)
            {
                nullable3 = new DateTime?();
            }
            else
            {
                DateTime utcNow1 = DateTime.UtcNow;
                nullable3 = new DateTime?(utcNow1);
            }
            projectOrderEntry1.AllProductReceivedDate = nullable3;
            await this._context.SaveChangesAsync();
        }
    }
}
