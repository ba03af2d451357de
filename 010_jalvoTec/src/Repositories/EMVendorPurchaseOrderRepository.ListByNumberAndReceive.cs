/*
 * Reads project purchase orders into EMVendorPurchaseOrder objects and records or reverses the
 * receipt of vendor acknowledgement items. Receive sets flags on tracked stub entities, adds or
 * deletes received-quantity rows and saves them. It then copies the generated keys back to the
 * business objects and marks inventory stock rows as received or unreceived. It saves again and
 * finally passes the first item's parent acknowledgement to UpdateInventoryReceiveUp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// Sorts by AssignedPo and selects only the flat columns it needs. Once the rows are
        /// loaded, it builds the business objects in memory and trims their strings. An empty query
        /// gives an empty list.
        /// </summary>
        public async Task<List<EMVendorPurchaseOrder>> GetListByNumberAndProject(IQueryable<ProjectPurchaseOrders> pos)
        {
            // The await loads the rows before the second Select runs, so building the objects and
            // calling Trim happen on the client and are not translated to SQL.
            return (await pos
            .OrderBy(p => p.AssignedPo)
            .Select(p => new
            {
                p.Poid,
                p.AssignedPo,
                p.CreateDate,
                p.ProjectId,
                p.VendorId,
                VendorName = p.Vendor.CompanyName,
                p.Project.JobNumber,
                p.Project.ProjectName
            })
            .ToListAsync())
            .Select(r => new EMVendorPurchaseOrder
            {
                ID = r.Poid,
                Number = r.AssignedPo?.Trim(),
                CreateDate = r.CreateDate,
                ProjectID = r.ProjectId,
                Vendor = new EMCompany
                {
                    ID = r.VendorId,
                    Name = r.VendorName?.Trim()
                },
                Project = new EMProject
                {
                    ID = r.ProjectId,
                    JobNumber = r.JobNumber?.Trim(),
                    ProjectName = r.ProjectName?.Trim()
                }
            })
            .ToList();
        }

        /// <summary>
        /// With receive true, it records each item's ReceiveThisQuantity as a new received row.
        /// With receive false, it deletes every received row of each item and clears its flags.
        /// </summary>
        public async Task Receive(IEnumerable<EMVendorAcknowledgementItem> items, bool receive, string binLocation)
        {
            // A null or empty input returns at once, with no save. This also keeps the First call
            // at the end from failing on an empty list.
            var itemArray = items?.ToList() ?? new List<EMVendorAcknowledgementItem>();
            if (itemArray.Count == 0) return;

            // Each new row is paired with its business object so that the keys generated by the
            // first save can be copied back.
            var receivedItemDetails = new List<(EMReceivedItem receivedItem, ProjectPurchaseOrderItemsAckQtyReceived qtyReceived)>();
            var inventoryTransactionData = new List<(int poItemId, decimal qty)>();
            foreach (var ackItem in itemArray)
            {
                // The stub carries only the key and the current flags. It is attached as
                // unchanged, so only the properties that are changed later get written.
                var ackItemEntity = _context.Attach(new ProjectPoitemsAckQty
                {
                    PoackItemId = ackItem.ID,
                    Received = ackItem.Received,
                    PartsReceived = ackItem.PartsReceived
                }).Entity;

                if (receive)
                {
                    // A zero or negative quantity creates no row, but the item's Received flag is
                    // still recomputed below.
                    if (ackItem.ReceiveThisQuantity > decimal.Zero)
                    {
                        var receivedItem = new EMReceivedItem
                        {
                            PurchaseOrder = ackItem.ParentAcknowledgement.PurchaseOrder,
                            PurchaseOrderItem = ackItem.PurchaseOrderItem,
                            AcknowledgementID = ackItem.AcknowledgementID,
                            Acknowledgement = ackItem.ParentAcknowledgement,
                            AcknowledgementItem = ackItem,
                            ReceivedQuantity = ackItem.ReceiveThisQuantity,
                            ReceivedDate = DateTime.UtcNow,
                            ReceivedBy = new EMUser { ID = Globals.LoggedInUser.ID, FullName = Globals.LoggedInUser.FullName },
                            BinLocation = binLocation
                        };
                        ackItem.ReceivedItems.Add(receivedItem);
                        var qtyReceived = _context.Add(new ProjectPurchaseOrderItemsAckQtyReceived
                        {
                            ProjectId = 0,
                            Poid = receivedItem.PurchaseOrder.ID,
                            ProjectPoitemId = receivedItem.PurchaseOrderItem.ID,
                            ProjectPoacknowledgementId = receivedItem.Acknowledgement.ID,
                            PoackItemId = receivedItem.AcknowledgementItem.ID,
                            ReceivedQty = receivedItem.ReceivedQuantity,
                            ReceivedDate = receivedItem.ReceivedDate,
                            UserId = receivedItem.ReceivedBy.ID,
                            BinLocation = receivedItem.BinLocation
                        }).Entity;
                        receivedItemDetails.Add((receivedItem, qtyReceived));
                        inventoryTransactionData.Add((ackItem.PurchaseOrderItem.ID, ackItem.ReceiveThisQuantity));
                    }

                    // The item counts as received once ReceivedQty reaches Quantity. For example,
                    // with Quantity 10, a ReceivedQty of 10 gives true and 9 gives false. The
                    // entity and the business object get the same value.
                    ackItemEntity.Received = ackItem.Received = ackItem.ReceivedQty >= ackItem.Quantity;
                }
                else
                {
                    // Each deletion uses a stub that holds only the PoackItemRecId key. The list
                    // is then cleared so that the in-memory item matches the database.
                    _context.RemoveRange(ackItem.ReceivedItems.Select(recItem => new ProjectPurchaseOrderItemsAckQtyReceived { PoackItemRecId = recItem.ID }));
                    ackItem.ReceivedItems.Clear();
                    ackItemEntity.Received = ackItem.Received = false;
                }

                // PartsReceived is the item's PartCount while it is received, and 0 otherwise.
                ackItemEntity.PartsReceived = ackItem.PartsReceived = ackItem.Received ? ackItem.PartCount : 0;

                // The PO item is looked up in the local tracker first, so one shared by several
                // items in this batch is attached only once. Attaching a second instance with the
                // same key would throw.
                var poItem = _context.ProjectPurchaseOrderItems.Local.FirstOrDefault(poi => poi.ProjectPoitemId == ackItem.PurchaseOrderItem.ID);
                if (poItem == null)
                    poItem = _context.Attach(new ProjectPurchaseOrderItems
                    {
                        ProjectPoitemId = ackItem.PurchaseOrderItem.ID,
                        Received = ackItem.PurchaseOrderItem.Received
                    }).Entity;

                // The PO item's Received value is the sum of ReceivedQty over all its
                // acknowledgement items. For example, 3 and 4.5 give 7.5.
                poItem.Received = ackItem.PurchaseOrderItem.Received = (double)ackItem.PurchaseOrderItem.AckItems.Sum(a => a.ReceivedQty);
            }
            // This save writes the flags, inserts and deletes, and fills in the generated
            // PoackItemRecId values.
            await _context.SaveChangesAsync();
            foreach (var (receivedItem, qtyReceived) in receivedItemDetails)
            {
                receivedItem.ID = qtyReceived.PoackItemRecId;
            }
            //Update Inventory
            if (receive)
            {
                DateTime receiveDate = DateTime.Now;
                foreach (var (poItemId, ackItemQty) in inventoryTransactionData)
                {
                    // Reads the part's PurchaseConversion and uses 1 when it is null. If no row
                    // matches, the result is 0, which the next line turns into 1.
                    double poItem = Convert.ToDouble(await _context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => i.ProjectPoitemId == poItemId).Select(i => i.Part.PurchaseConversion ?? 1).FirstOrDefaultAsync());
                    if (poItem <= 0) poItem = 1;
                    // For example, a quantity of 2.5 with conversion 4 gives 10 stock rows, while
                    // 0.3 with conversion 1 rounds to 0 and is skipped. Math.Round rounds halves
                    // to even.
                    int ackConvertedQty = (int)Math.Round((double)ackItemQty * poItem);
                    if (ackConvertedQty <= 0) continue;
                    // Takes at most that many unreceived stock rows, and fewer if fewer exist.
                    var invItems = await _context.InventoryStockItems.Where(s => s.ProjectPoitemId == poItemId && s.ReceivedDate == null).Take(ackConvertedQty).ToListAsync();
                    foreach (var invItem in invItems)
                    {
                        invItem.ReceivedDate = receiveDate;
                        invItem.Type = "Received";
                        invItem.BinLocation = binLocation;
                        invItem.Available = true;
                    }
                    await _context.SaveChangesAsync();
                }
            }
            else
            {
                foreach (var ackItem in itemArray)
                {
                    var poItemId = ackItem.PurchaseOrderItem.ID;
                    // Only received stock that is not issued, allocated, reserved or tied to an
                    // RMA is reverted, so stock already committed elsewhere stays received. Every
                    // such row for the PO item is reverted, whatever the quantity.
                    var invItems = await _context.InventoryStockItems.Where(s => s.ProjectPoitemId == poItemId && s.ReceivedDate != null
                        && s.Issued == false && s.AllocatedToOrder == null && s.ReservedForProject == null && s.ReserveForQuickQuote == null && s.Rmaid == null).ToListAsync();
                    foreach (var invItem in invItems)
                    {
                        invItem.ReceivedDate = null;
                        invItem.Type = "Issued Vendor PO";
                        invItem.BinLocation = null;
                        invItem.Available = false;
                    }
                }
            }

            // Persists the reverted stock rows from the branch above.
            await _context.SaveChangesAsync();
            await UpdateInventoryReceiveUp(itemArray.First().ParentAcknowledgement);
        }
    }
}
