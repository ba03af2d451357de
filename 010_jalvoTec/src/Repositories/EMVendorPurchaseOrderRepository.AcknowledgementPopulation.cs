/*
 * Fills an acknowledgement with its line items and builds a linked in-memory object graph around
 * them. It runs four read-only queries in turn. The first loads the acknowledgement's items,
 * filtered by parts category. The next three load the option rows of their purchase order items,
 * every acknowledgement row recorded against those purchase order items with its received parts,
 * and the supplier parts with their cartons. Those three results become lookups keyed by purchase
 * order item ID or acknowledgement item ID, and a final pass joins them to the items, sets
 * back-references and merges cartons that share a HUID into one object.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// Replaces ack.AcknowledgementItems outright, so ack.ID must already be set. The
        /// categories are matched against the trimmed PartsCategory, so an empty receivableTypes
        /// list yields no items, and every later query then matches nothing.
        /// </summary>
        public async Task PopulateAcknowledgementAsync(EMVendorAcknowledgement ack, List<string> receivableTypes)
        {
            // Received is true only when the summed received quantity reaches the acknowledged
            // quantity. For example, acknowledged 10 and received 4 plus 6 gives true. The
            // nullable cast makes the comparison false when AcknowledgedQty is null.
            ack.AcknowledgementItems = await _context.ProjectPoitemsAckQty
                .AsNoTracking() // Performance optimization for read-only entities
                .Where(a =>
                    a.ProjectPoacknowledgementId == ack.ID &&
                    receivableTypes.Contains(a.PurchaseOrderItem.PartsCategory.Trim()))
                .OrderBy(a => a.PoackItemId)
                .Select(a => new EMVendorAcknowledgementItem
                {
                    ID = a.PoackItemId,
                    DealerPrice = a.AcknowledgedPrice ?? 0,
                    Quantity = a.AcknowledgedQty ?? 0,
                    Shipped = a.Shipped,
                    Received = (decimal?)a.ReceivedParts.Sum(x => x.ReceivedQty) >= a.AcknowledgedQty,
                    AcknowledgementID = a.ProjectPoacknowledgementId ?? 0,
                    MFGLineNumber = a.MfglineNumber,
                    PartsShipped = a.PartsShipped,
                    PartsReceived = a.PartsReceived,
                    PurchaseOrderItem = new EMVendorPurchaseOrderItem
                    {
                        ID = a.PurchaseOrderItem.ProjectPoitemId,
                        PartNumber = a.PurchaseOrderItem.PartNumber,
                        Description = a.PurchaseOrderItem.Description,
                        LineNumber = a.PurchaseOrderItem.LineNumber,
                        Received = a.PurchaseOrderItem.Received,
                        POID = (int?)a.PurchaseOrderItem.Poid,
                        Phase = a.PurchaseOrderItem.Phase
                    }
                })
                .ToListAsync();

            /**
             Fetch options for the po items associated with this acknowledgement
             We need to create a local 'set' (arrary collection) beacuse this same purch order item might have been
             aklnowledged more than once so we dont want to read from the database more than once to save cycles
            **/

            var poItemIds = ack.AcknowledgementItems.Select(item => item.PurchaseOrderItem.ID).Distinct().ToList();
            // Not made distinct; these IDs are used only to fetch the supplier parts for the
            // loaded items.
            var poAckItemIds = ack.AcknowledgementItems.Select(item => item.ID).ToList();
            
            // Ordering by the option row ID fixes the order in which options appear in the
            // extended part number and description built below.
            var options = (await _context.ProjectPurchaseOrderItemsSifOptions
                .AsNoTracking()
                .Where(opt => poItemIds.Contains(opt.ProjectPoitemId))
                .OrderBy(opt => opt.ProjectPurchaseOrderItemSifOptionsId)
                .Select(opt => new
                {
                    opt.ProjectPoitemId,
                    opt.OptionNumber,
                    opt.OptionGroup,
                    opt.OptionDescription
                })
                .ToListAsync()).ToLookup(opt => opt.ProjectPoitemId);

            // Not limited to ack.ID or to the receivable types. It returns every acknowledgement
            // row for the same purchase order items, including rows from other acknowledgements,
            // and each row keeps only its ID and received parts.
            var receivedItemsMap = (await _context.ProjectPoitemsAckQty
                .AsNoTracking() 
                .Where(a => poItemIds.Contains(a.ProjectPoitemId))
                .OrderBy(a => a.PoackItemId)
                .Select(a => new
                {
                    a.ProjectPoitemId,
                    AckItem = new EMVendorAcknowledgementItem
                    {
                        ID = a.PoackItemId,
                        ReceivedItems = a.ReceivedParts.Select(r => new EMReceivedItem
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
                        }).ToList()
                    }
                })
                .ToListAsync())
                .ToLookup(x => x.ProjectPoitemId, x => x.AckItem);


            /** We have to fetch supplier package parts for this acknowledgement organized by an items po acknoelgedament item id **/
            var ackItemParts = (await _context.ProjectPOItemsAckQtyParts
                    .AsNoTracking()
                    .Where(p => poAckItemIds.Contains(p.POAckItemID))
                    .OrderBy(p => p.AckPartID)
                    .Select(p => new EMAcknowledgementItemPart
                    {
                        ID = p.AckPartID,
                        SpecPartNumber = p.SpecPartNumber,
                        SpecPartDescription = p.SpecPartDescription,
                        ChildLineNumber = p.ChildLineNumber,
                        Quantity = p.Quantity,
                        Shipped = p.Shipped,
                        ShippedQty = p.ShippedQty,
                        Received = p.Received,
                        ReceivedQty = p.ReceivedQty,
                        POAckItemID = p.POAckItemID,
                        Cartons = p.Cartons.Select(c => new EMAckPartZalvovexCarton
                        {
                            ID = c.PartCartonID,
                            AckPartID = c.AckPartID,
                            HUID = c.HUID,
                            Quantity = c.Quantity,
                            Carton = new EMZalvovexCarton
                            {
                                HUID = c.Carton.HUID,
                                GUID = c.Carton.GUID,
                                Code = c.Carton.Code,
                                ID = c.Carton.Code,
                                Received = c.Carton.Received,
                                Parts = new List<jalvoTec.BusinessObjects.EMAckPartZalvovexCarton>(),
                            }
                        }).ToList()
                     }).ToListAsync()).ToLookup(p => p.POAckItemID);

            
            foreach (var item in ack.AcknowledgementItems)
            {
                item.ParentAcknowledgement = ack;              
                var tag = item.PurchaseOrderItem;

                // Indexing a lookup with a missing key gives an empty sequence, so items with no
                // options, received rows or parts get empty results rather than an exception.
                var optsForItem = options[tag.ID].ToList();
                // Only options with an OptionNumber are listed, with commas trimmed. For example,
                // PartNumber "A100" with option numbers "12," and "" gives "A100; 12"; with no
                // options the result still ends in "; ".
                tag.ExtendedPartNumber = tag.PartNumber + "; " + string.Join(", ", optsForItem.Where(opt => !string.IsNullOrEmpty(opt.OptionNumber)).Select(opt => opt.OptionNumber.Trim(',')));
                // Every option contributes "Group: Description", joined by "; ", whether or not it
                // has a number.
                tag.ExtendedDescription = tag.Description + "; " +
                    string.Join("; ", optsForItem.Select(opt => $"{opt.OptionGroup}: {opt.OptionDescription}"));
                var ackRecord = receivedItemsMap[tag.ID].ToList();
                // The first query loaded no received parts, so they are taken from the matching
                // row in receivedItemsMap, or an empty list if there is none.
                item.ReceivedItems = ackRecord.FirstOrDefault(ackItem => ackItem.ID == item.ID)?.ReceivedItems 
                     ?? new List<EMReceivedItem>();

                // The other acknowledgements of this purchase order item carry only ID and
                // ReceivedItems. The current item is appended last, so the list holds the fully
                // populated instance instead of its stripped duplicate. Each item projected its
                // own PurchaseOrderItem, so two items on the same purchase order item keep
                // separate AckItems lists.
                tag.AckItems = ackRecord.Where(ackItem => ackItem.ID != item.ID)
                     .ToList();
                tag.AckItems.Add(item);

                /* loop through the received items and assign the parent ack item */
                foreach (var receivedItem in item.ReceivedItems)
                {
                    // Back-reference, so a received part can reach its acknowledgement item and,
                    // through ParentAcknowledgement, the acknowledgement.
                    receivedItem.AcknowledgementItem = item;
                }

                /* Assign supplier components **/
                item.Parts = ackItemParts[item.ID].ToList();   
                // Parts and their carton links get back-references to their owners; the Carton
                // objects themselves are merged afterwards.
                foreach(var p in item.Parts)
                {
                    p.AckItem = item;
                    foreach(var c in p.Cartons)
                    {
                        c.Part = p;
                    }
                }
            }

            // The parts query gave every carton link its own new Carton object, so one carton (one
            // HUID) linked from several parts exists as several objects until grouped here.
            var uniqCartons = ack.AcknowledgementItems
                    .SelectMany(ackItem => ackItem.Parts)
                    .SelectMany(part => part.Cartons)
                    .GroupBy(cartonLink => cartonLink.HUID);

            foreach(var cartonGroup in uniqCartons)
            {
                // The first link's Carton becomes the shared instance and receives every link in
                // the group as its Parts. Each link is then repointed to it, so the other copies
                // are dropped. For example, two parts each linked to HUID X end up sharing one
                // carton whose Parts holds both links.
                var carton = cartonGroup.First().Carton;
                carton.Parts = cartonGroup.ToList();
                foreach (var hp in cartonGroup)
                {
                    hp.Carton = carton;
                }
            }
        }
    }
}
