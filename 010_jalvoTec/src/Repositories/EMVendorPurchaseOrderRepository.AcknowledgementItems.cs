/*
 * Loads the acknowledgement items of one vendor purchase order acknowledgement and attaches them
 * to it. A single no-tracking query projects each item together with its purchase order item, that
 * item's sibling acknowledgement items and its receipts. A second pass then links the loaded
 * objects back to each other in memory. The caller must set the acknowledgement's ID first; the
 * method changes the passed object and returns no value.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// Replaces any existing AcknowledgementItems list on ack with a newly queried one, so
        /// earlier references to the old items are no longer in that list.
        /// </summary>
        public async Task GetAcknowledgementItemssAsync(EMVendorPurchaseOrderAcknowledgement ack)
        {
            // Strips commas from both ends of each option number, so ",A12," becomes "A12" before
            // the numbers are joined.
            char[] optNumTrimChars = { ',' };

            // A null price, quantity or acknowledgement ID becomes 0. Received is true once the
            // summed receipts reach the acknowledged quantity: receipts of 2 and 3 against 5 give
            // true, and 4 against 5 gives false. ExtendedPartNumber for part "X" with options "A"
            // and "B" is "X; A, B". ExtendedDescription builds "Desk; Finish: Oak". The nested
            // AckItems hold only IDs and receipt quantities, and the loop below replaces them.
            ack.AcknowledgementItems =
                await _context.ProjectPoitemsAckQty
                    .AsNoTracking()
                    .Where(a => a.ProjectPoacknowledgementId == ack.ID)
                    .Select(a => new EMVendorAcknowledgementItem
                    {
                        ID = a.PoackItemId,
                        DealerPrice = a.AcknowledgedPrice ?? 0,
                        Quantity = a.AcknowledgedQty ?? 0,
                        Shipped = a.Shipped,
                        Received = (a.ReceivedParts
                            .Sum(x => x.ReceivedQty) >= a.AcknowledgedQty),
                        AcknowledgementID = a.ProjectPoacknowledgementId ?? 0,
                        MFGLineNumber = a.MfglineNumber,
                        PartsShipped = a.PartsShipped,
                        PartsReceived = a.PartsReceived,
                        PurchaseOrderItem = new()
                        {
                            ID = a.PurchaseOrderItem.ProjectPoitemId,
                            PartNumber = a.PurchaseOrderItem.PartNumber,
                            ExtendedPartNumber =
                                a.PurchaseOrderItem.PartNumber
                                + "; "
                                + string.Join(", ", a.PurchaseOrderItem.SifOptions
                                    .Select(opt => string.Format("{0}", opt.OptionNumber.Trim(optNumTrimChars)))),
                            Description = a.PurchaseOrderItem.Description,
                            ExtendedDescription =
                                a.PurchaseOrderItem.Description
                                + "; "
                                + string.Join("; ", a.PurchaseOrderItem.SifOptions
                                    .Select(opt => string.Format("{0}: {1}", opt.OptionGroup, opt.OptionDescription))),
                            LineNumber = a.PurchaseOrderItem.LineNumber,
                            Received = a.PurchaseOrderItem.Received,
                            POID = (int?)a.PurchaseOrderItem.Poid,
                            Phase = a.PurchaseOrderItem.Phase,
                            AckItems =
                            a.PurchaseOrderItem.AckItems
                                .Select(ackItem => new EMVendorAcknowledgementItem
                                {
                                    ID = ackItem.PoackItemId,
                                    ReceivedItems =
                                        ackItem.ReceivedParts
                                            .Select(r => new EMReceivedItem
                                            {
                                                ID = r.PoackItemRecId,
                                                ReceivedQuantity = r.ReceivedQty
                                            })
                                            .ToList()
                                })
                                .ToList()
                        },
                        ReceivedItems =
                            a.ReceivedParts
                                .Select(r => new EMReceivedItem
                                {
                                    ID = r.PoackItemRecId,
                                    ReceivedQuantity = r.ReceivedQty,
                                    ReceivedDate = r.ReceivedDate,
                                    BinLocation = r.BinLocation,
                                    ReceivedBy = new EMUser
                                    {
                                        ID = r.ReceivedBy.UserId,
                                        FullName = r.ReceivedBy.FullName
                                    }
                                })
                                .ToList()
                    })
                    .ToListAsync();

            foreach (EMVendorAcknowledgementItem item in ack.AcknowledgementItems)
            {
                // Sets the back-reference the flat query could not, because the parent object only
                // exists in memory.
                item.ParentAcknowledgement = ack;

                // remove any other acks which refer to the same vendor acknowledgement item
                // since they would be holding onto a stale instance
                item.PurchaseOrderItem.AckItems.RemoveAll(ackItem => ackItem.ID == item.ID);

                // Adding after the removal leaves exactly one entry with this ID, and it is the
                // full instance rather than the partial copy.
                item.PurchaseOrderItem.AckItems.Add(item);

                // Links each receipt to this full item so that navigation from a receipt reaches
                // the same object held in ack.AcknowledgementItems.
                foreach (EMReceivedItem received in item.ReceivedItems)
                {
                    received.AcknowledgementItem = item;
                }
            }
        }
    }
}
