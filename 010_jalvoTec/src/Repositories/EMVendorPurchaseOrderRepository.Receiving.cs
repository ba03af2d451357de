/*
 * Receives and un-receives vendor acknowledgement items through an EF Core context, and loads
 * warehouse acknowledgements for receiving. The receive methods change the in-memory models and
 * key-only stub entities attached to `_context` in step, so that `SaveChangesAsync` writes only
 * the columns that changed. In each receive method, item, part and carton flags go down to the
 * stubs first, and new history rows are queued as added entities. After one save, the generated
 * history keys are copied back onto the models, and the acknowledgement and purchase order totals
 * are rolled up. `Receiving_GetInventoryAcks` lists the open acknowledgements for a warehouse.
 * `Receiving_LoadInventoryAck` then fills in an acknowledgement's purchase order, attachments,
 * items, history, parts and cartons.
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
        #region IEMVendorPurchaseOrderRepository Members


        /// <summary>
        /// Receives or un-receives a batch of acknowledgement items. Each item's flag and
        /// PartsReceived go to a stub row, each of its parts gets a proportional received quantity,
        /// and each carton on those parts is flagged received once all of its parts are. Each
        /// item's PO line total is then recomputed. Everything is saved together, and the
        /// acknowledgement is rolled up through UpdateReceiveUp with the given receivable types.
        /// </summary>
        public async Task ReceiveItems(bool receive, string location, IEnumerable<EMVendorAcknowledgementItem> items, string[] receivableTypes)
        {
            // A null or empty batch returns before anything is attached, so nothing is saved and
            // no roll-up runs.
            if(items == null || items.Count() == 0) {
                return;
            }

            // Pairs each new history model with its added entity, so the database-generated key
            // can be copied onto the model once the save has run.
            List<(EMReceivedItem Model, ProjectPurchaseOrderItemsAckQtyReceived Dto)> pendingReceivedDtoAdds = new List<(EMReceivedItem, ProjectPurchaseOrderItemsAckQtyReceived)>();
            foreach(EMVendorAcknowledgementItem ackItem in items) {
                #region Ack Item

                // The stub is seeded with the model's current Received and PartsReceived values.
                // EF Core snapshots these at Attach, so only values that really change are
                // written. Each item ID must appear only once in the batch, because a second
                // Attach with the same key is rejected by the change tracker.
                ProjectPoitemsAckQty ackItemDb = _context.Attach(new ProjectPoitemsAckQty() { PoackItemId = ackItem.ID, Received = ackItem.Received, PartsReceived = ackItem.PartsReceived}).Entity;
                if(receive) {
                    // A receive with a zero or negative ReceiveThisQuantity records no history,
                    // but the item's Received flag is still re-evaluated below.
                    if(ackItem.ReceiveThisQuantity > 0) {
                        EMReceivedItem receiveHistory = new EMReceivedItem() {
                            EMProject = ackItem.ParentAcknowledgement.PurchaseOrder.Project,
                            PurchaseOrder = ackItem.ParentAcknowledgement.PurchaseOrder,
                            PurchaseOrderItem = ackItem.PurchaseOrderItem,
                            AcknowledgementID = ackItem.AcknowledgementID,
                            Acknowledgement = ackItem.ParentAcknowledgement,
                            AcknowledgementItem = ackItem,
                            ReceivedQuantity = ackItem.ReceiveThisQuantity,
                            ReceivedDate = DateTime.UtcNow,
                            ReceivedBy = new EMUser() {
                                ID = Globals.LoggedInUser.ID,
                                FullName = Globals.LoggedInUser.FullName
                            },
                            BinLocation = location
                        };

                        // The entry is added to ReceivedItems before the flag check below, so that
                        // check runs after this receipt is in the collection.
                        ackItem.ReceivedItems.Add(receiveHistory);


                        // Adding the audit row marks it Added. Its key is only known after
                        // SaveChangesAsync, which is why the pair is kept in
                        // pendingReceivedDtoAdds.
                        ProjectPurchaseOrderItemsAckQtyReceived ackItemRecDto = _context.Add(new ProjectPurchaseOrderItemsAckQtyReceived() {
                            ProjectId = receiveHistory.EMProject.ID,
                            Poid = receiveHistory.PurchaseOrder.ID,
                            ProjectPoitemId = receiveHistory.PurchaseOrderItem.ID,
                            ProjectPoacknowledgementId = receiveHistory.Acknowledgement.ID,
                            PoackItemId = receiveHistory.AcknowledgementItem.ID,
                            ReceivedQty = receiveHistory.ReceivedQuantity,
                            ReceivedDate = receiveHistory.ReceivedDate,
                            UserId = receiveHistory.ReceivedBy.ID,
                            BinLocation = receiveHistory.BinLocation
                        }).Entity;
                        pendingReceivedDtoAdds.Add((receiveHistory, ackItemRecDto));
                    }

                    // The item counts as received once ReceivedQty reaches Quantity. For example,
                    // Quantity 10 with ReceivedQty 10 gives true, and ReceivedQty 9 gives false.
                    ackItemDb.Received = ackItem.Received = ackItem.ReceivedQty >= ackItem.Quantity;
                } else {
                    // Un-receiving deletes every history row of the item by passing key-only stubs
                    // to RemoveRange, which attaches them in the Deleted state. These IDs are the
                    // ones copied back after an earlier save.
                    _context.RemoveRange(ackItem.ReceivedItems.Select(recItem => new ProjectPurchaseOrderItemsAckQtyReceived() { PoackItemRecId = recItem.ID }));
                    ackItem.ReceivedItems.Clear();
                    ackItemDb.Received = ackItem.Received = false;
                }

                // PartsReceived is all or nothing here: the full PartCount when the item is
                // received, otherwise 0.
                ackItemDb.PartsReceived = ackItem.PartsReceived = ackItem.Received ? ackItem.PartCount : 0;
                #endregion

                foreach(EMAcknowledgementItemPart part in ackItem.Parts) {
                    ProjectPOItemsAckQtyParts partRecord = _context.Attach(new ProjectPOItemsAckQtyParts() {
                        AckPartID = part.ID,
                        POAckItemID = ackItem.ID,
                        ChildLineNumber = part.ChildLineNumber,
                        ReceivedQty = part.ReceivedQty,
                        Received = part.Received
                    }).Entity;

                    // The part's share of the item's received quantity. For example, an item
                    // Quantity of 4, a part Quantity of 8 and an item ReceivedQty of 3 give 8 / 4
                    // * 3 = 6. The cast to double keeps the division from truncating.
                    double newReceivedQty = (part.Quantity / (double)ackItem.Quantity) * (double)ackItem.ReceivedQty;

                    // On receive, Math.Max keeps a part quantity that carton receiving already
                    // pushed higher. On un-receive, the proportional value is written directly, so
                    // the quantity can go down.
                    partRecord.ReceivedQty = part.ReceivedQty = receive ? Math.Max(part.ReceivedQty, newReceivedQty) : newReceivedQty;
                    // A part is received once its quantity reaches its own Quantity. With the
                    // example above, 6 of 8 stays false.
                    partRecord.Received = part.Received = part.ReceivedQty >= part.Quantity;

                    #region Cartons
                    foreach(EMAckPartZalvovexCarton cart in part.Cartons) {
                        EMZalvovexCarton cartonBO = cart.Carton;
                        // A carton can hold parts of several items in the same batch, so an
                        // already tracked carton with this HUID is reused. Attaching a second
                        // instance with the same key would fail.
                        ZalvovexCartons cartDto = _context.ZalvovexCartons.Local.FirstOrDefault(c => c.HUID == cartonBO.HUID) 
                                                 ?? _context.Attach(new ZalvovexCartons {HUID = cartonBO.HUID, Received = cartonBO.Received}).Entity;

                        //if ALL related parts are received, then the whole ZALVOVEX carton is received, so set flag if each of the child records' part flag is set to TRUE
                        cartDto.Received = cartonBO.Received = cartonBO.Parts.All(cpart => cpart.Part.Received);
                    }
                    #endregion
                }

                #region Item (Line)
                // Several acknowledgement items can point to the same PO line, so a line already
                // tracked from an earlier iteration is reused instead of being attached again.
                ProjectPurchaseOrderItems itemRecordDto = _context.ProjectPurchaseOrderItems.Local.FirstOrDefault(poi => poi.ProjectPoitemId == ackItem.PurchaseOrderItem.ID)
                                                          ?? _context.Attach(new ProjectPurchaseOrderItems() { ProjectPoitemId = ackItem.PurchaseOrderItem.ID, Received = ackItem.PurchaseOrderItem.Received}).Entity;

                // The PO line's Received holds a quantity, not a flag: the sum of ReceivedQty over
                // all of the line's acknowledgement items. For example, two acknowledgement items
                // with 3 and 5 give 8.
                itemRecordDto.Received = ackItem.PurchaseOrderItem.Received = (double)ackItem.PurchaseOrderItem.AckItems.Sum(a => a.ReceivedQty);
                #endregion
            }

            // One save writes all flag updates, deletions and new history rows of the batch
            // together.
            await _context.SaveChangesAsync();


            //set the EmReceivedItem to the state of the new Audit Record's ID
            foreach((EMReceivedItem Model, ProjectPurchaseOrderItemsAckQtyReceived Dto) ack in pendingReceivedDtoAdds) {
                // Copying the generated key back lets later un-receive or SetReceivedQuantity
                // calls address these rows by ID.
                ack.Model.ID = ack.Dto.PoackItemRecId; 
            }


            // The roll-up uses only the first item's acknowledgement, so every item in the batch
            // is expected to share that acknowledgement.
            await UpdateReceiveUp(items.First().ParentAcknowledgement, receivableTypes);
        }



        public async Task<List<EMVendorAcknowledgement>> Receiving_GetInventoryAcks(int warehouseId)
        {
            // Lists the acknowledgements for one warehouse whose purchase order is not cancelled
            // or partially cancelled and that are not yet received, ordered by the PO need-by
            // date. The query is untracked and projects straight into models. A missing vendor
            // number becomes an empty string, and a missing order or need-by date becomes the
            // current UTC time.
            var query =
                from acks in _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                let pos = acks.Po
                let vendorContact = pos.Pocontact
                let vendor = pos.Po.Vendor
                let warehouse = pos.Warehouse
                let project = pos.Po.Project
                where
                    warehouse.Id == warehouseId &&
                    pos.PostatusId != PurchaseOrderStatus.Statuses.Cancelled &&
                    pos.PostatusId != PurchaseOrderStatus.Statuses.PartiallyCancelled &&
                    !acks.Received
                orderby pos.NeedBy
                select new EMVendorAcknowledgement() {
                    ID = acks.ProjectPoacknowledgementId,
                    AckNumber = acks.VendorNumber ?? "",
                    AcknowledgeDate = acks.AcknowledgeDate,
                    Changes = acks.Changes,
                    AckFilePath = acks.AckFilePath,
                    Received = acks.Received,
                    ReceivedDate = acks.ReceivedDate,
                    ReceivedBy = acks.ReceivedBy,
                    VendorContactName = acks.VendorContact,
                    ACacknowledgementStatus = acks.Acstatus,
                    PurchaseOrder = new EMVendorPurchaseOrder() {
                        ID = pos.ID,
                        EMProject = new EMProject() {
                            ID = project.ID,
                            OwnerObj = project.Owner,
                            Name = project.Name,
                            Number = project.Number
                        },
                        VendorObj = new EMLookUp() {
                            ID = vendor.ID,
                            Name = vendor.Name
                        },
                        AckNumber = pos.AckNumber,
                        NumberPO = pos.NumberPO,
                        Description = pos.Description,
                        Status = new PurchaseOrderStatus() {
                            ID = pos.Status.ID,
                            Name = pos.Status.Name
                        },
                        CreatedDate = pos.Created,
                        CreatedBy = EMUser.ConvertBaseProperties(pos.CreatedBy),
                        OrderDate = pos.Date ?? DateTime.UtcNow,
                        RequiredBy = pos.NeedBy ?? DateTime.UtcNow,
                        ShippingMethod = pos.ShippingMethod,
                        FOB = pos.FOB,
                        Terms = pos.Terms,
                        Vendor = new EMVendor() {
                            ID = vendor.ID,
                            Name = vendor.Name,
                            Contact1 = new EMContact() {
                                FirstName = vendorContact.FirstName,
                                LastName = vendorContact.LastName,
                                Email = vendorContact.Email
                            }
                        },
                        ProjectID = pos.Po.ProjectId,
                        Warehouse = new EMWarehouse() {
                            ID = warehouse.Id,
                            Name = warehouse.Name
                        }
                    }
                };
            return await query.ToListAsync();
        }





        /// <summary>
        /// Fills in the details of one acknowledgement for the receiving screen, in order: purchase
        /// order, attachments, items, history, then parts and their cartons. Items must be in place
        /// before the parts and cartons are loaded, because those queries filter by the
        /// acknowledgement's item IDs.
        /// </summary>
        public async Task Receiving_LoadInventoryAck(EMVendorAcknowledgement ack)
        {
            // The attachments, items and history flags are set to true here, so those sections run
            // on every call. Only the purchase order reload depends on the acknowledgement's
            // state.
            bool attachments = true;
            bool items = true;
            bool receivedHistory = true;
            // The purchase order is reloaded when it has no ShipTo or no ShippingMethod.
            bool purchaseOrder = (ack.PurchaseOrder == null || ack.PurchaseOrder.ShipTo == null || ack.PurchaseOrder.ShippingMethod == null);

            if(purchaseOrder) {
                // The reloaded purchase order replaces the existing object and carries over only
                // its PurchaseOrderStatus. Fields the new object does not set, such as vendor,
                // project or warehouse, are not copied from the old one. FirstAsync throws if no
                // matching row exists.
                ack.PurchaseOrder = await _context.ProjectPurchaseOrders
                    .Where(po => po.Poid == ack.PurchaseOrder.ID)
                    .AsNoTracking()
                    .Select(po => new EMVendorPurchaseOrder() {
                        ID = po.Poid,
                        PurchaseOrderStatus = ack.PurchaseOrder.PurchaseOrderStatus,
                        Terms = po.Terms,
                        FOB = po.Fob,
                        ShippingMethod = new PurchaseOrderShippingMethod() {
                            ID = (int)po.ShippingMethod.ShippingMethodId,
                            ShippingMethod = po.ShippingMethod.ShippingMethod1,
                            Account = po.ShippingMethod.Account,
                        },
                    }).FirstAsync();
            }
            if(attachments) {
                // The attachment name is built by joining the stored name and extension, so
                // "report" and ".pdf" become "report.pdf".
                List<EMVendorAcknowledgementAttachment> attachmentBOs = await _context.ProjectPurchaseOrderAcksAttch
                    .Where(attch => attch.ProjectPoacknowledgementId == ack.ID)
                    .Select(attch => new EMVendorAcknowledgementAttachment() {
                        ID = attch.PoackAttachId,
                        ParentAcknowledgementID = attch.ProjectPoacknowledgementId,
                        AttachmentName = attch.AttachmentName + attch.Extension,
                        FilePath = attch.FilePath
                    }).ToListAsync();
                ack.AddAttachments(attachmentBOs);
            }

            // Items are queried only when the acknowledgement has none, so items already in
            // memory, with any changes made to them, are kept.
            if(ack.AcknowledgementItems == null || ack.AcknowledgementItems.Count == 0) {
                // A missing line number becomes an empty string, and a missing need-by date
                // becomes 1 January 1900.
                List<EMVendorAcknowledgementItem> ackItems = await _context.ProjectPoitemsAckQty
                    .Where(ackQty => ackQty.ProjectPoacknowledgementId == ack.ID)
                    .Select(ackQty => new EMVendorAcknowledgementItem() {
                        ID = ackQty.PoackItemId,
                        AcknowledgementID = ackQty.ProjectPoacknowledgementId ?? 0,
                        ItemID = ackQty.ProjectPoitem.Item.ItemId,
                        Received = ackQty.Received,

                        PurchaseOrder = new EMVendorPurchaseOrder() {
                            ID = ackQty.ProjectPoacknowledgement.Poid,
                        },
                        PurchaseOrderItem = new EMVendorPurchaseOrderItem() {
                            ID = ackQty.ProjectPoitemId,
                            ItemNumber = ackQty.ProjectPoitem.LineNumber ?? "",
                            NeedByDate = ackQty.ProjectPoitem.Needby ?? new DateTime(1900,1,1),
                            POQuantity = (decimal)ackQty.ProjectPoitem.Qty,
                            Received = ackQty.ProjectPoitem.Received,
                            Description = ackQty.Description,
                            EMItem = new EMItem() {
                                ID = ackQty.ProjectPoitem.Item.ItemId,
                                ItemNumbers = ackQty.ProjectPoitem.Item.PartNumber10 ?? "",
                                Description = ackQty.ProjectPoitem.Item.Description ?? ""
                            }
                        }
                    }).ToListAsync();

                ack.AddAcknowledgementItems(ackItems);
            }

            if(receivedHistory) {
                // Takes history rows from the change tracker's Local view, which holds rows added
                // to the context, even if not yet saved. These rows are then merged with the
                // stored ones. This query runs in memory and is only evaluated at the Union below.
                var pendingReceivedItems = _context.ProjectPurchaseOrderItemsAckQtyReceived.Local
                    .Where(id => id.ProjectPoacknowledgement.Poid == ack.PurchaseOrder.ID)
                    .Select(id => new EMReceivedItem() {
                        ID = id.PoackItemRecId,
                        EMProject = new EMProject() { ID = id.ProjectPoacknowledgement.ProjectPo.ProjectId },
                        PurchaseOrder = new EMVendorPurchaseOrder() {
                            ID = id.ProjectPoacknowledgement.Poid,
                        },
                        PurchaseOrderItem = new EMVendorPurchaseOrderItem() {
                            ID = id.ProjectPoitem.ProjectPoitemId,
                        },
                        AcknowledgementID = id.ProjectPoacknowledgement.ProjectPoacknowledgementId,
                        AcknowledgementItem = new EMVendorAcknowledgementItem() {
                            ID = id.ProjectPoacknowledgementItem.PoackItemId,
                        },
                        ReceivedQuantity = (decimal)id.ReceivedQty,
                        ReceivedDate = id.ReceivedDate,
                        ReceivedBy = new EMUser() {
                            ID = id.User.UserId,
                            FullName = id.User.FullName
                        },
                        BinLocation = id.BinLocation
                    });

                var loadedReceivedItems = _context.ProjectPurchaseOrderItemsAckQtyReceived
                    .Where(id => id.ProjectPoacknowledgement.Poid == ack.PurchaseOrder.ID)
                    .AsNoTracking()
                    .Select(id => new EMReceivedItem() {
                        ID = id.PoackItemRecId,
                        EMProject = new EMProject() { ID = id.ProjectPoacknowledgement.ProjectPo.ProjectId },
                        PurchaseOrder = new EMVendorPurchaseOrder() {
                            ID = id.ProjectPoacknowledgement.Poid,
                        },
                        PurchaseOrderItem = new EMVendorPurchaseOrderItem() {
                            ID = id.ProjectPoitem.ProjectPoitemId,
                        },
                        AcknowledgementID = id.ProjectPoacknowledgement.ProjectPoacknowledgementId,
                        AcknowledgementItem = new EMVendorAcknowledgementItem() {
                            ID = id.ProjectPoacknowledgementItem.PoackItemId,
                        },
                        ReceivedQuantity = (decimal)id.ReceivedQty,
                        ReceivedDate = id.ReceivedDate,
                        ReceivedBy = new EMUser() {
                            ID = id.User.UserId,
                            FullName = id.User.FullName
                        },
                        BinLocation = id.BinLocation
                    });

                // Union drops duplicates according to EMReceivedItem's equality, then the merged
                // list replaces the purchase order's history.
                List<EMReceivedItem> receiveHist = pendingReceivedItems.Union(await loadedReceivedItems.ToListAsync()).ToList();

                ack.PurchaseOrder.ReceivedHistory.Clear();
                ack.PurchaseOrder.ReceivedHistory.AddRange(receiveHist);
            }

            if(items) {
                // Only parts not yet received are loaded, and only for this acknowledgement's
                // items.
                List<EMAcknowledgementItemPart> ackItemParts = await _context.ProjectPOItemsAckQtyParts
                    .Where(p => !p.Received && ack.AcknowledgementItems.Any(ackItem => ackItem.ID == p.POAckItemID))
                    .AsNoTracking()
                    .Select(p => new EMAcknowledgementItemPart() {
                        ID = p.AckPartID,
                        ChildLineNumber = p.ChildLineNumber,
                        Quantity = p.Quantity,
                        ShippedQty = p.ShippedQty,
                        ReceivedQty = p.ReceivedQty,
                        Received = p.Received
                    }
                ).ToListAsync();

                foreach(EMVendorAcknowledgementItem ackItem in ack.AcknowledgementItems) {
                    // Each item receives the loaded parts whose acknowledgement item ID matches
                    // its own.
                    ackItem.AddParts(ackItemParts.Where(ackItemPart => ackItem.ID == ackItemPart.AckItem.ID));
                }

                // Loads the carton links of parts not yet received. ShipDate is set to the current
                // UTC time during projection rather than read from storage.
                List<EMAckPartZalvovexCarton> cartons = await _context.ProjectPoackItemsPartsCartons
                    .Where(p => !p.Received && ack.AcknowledgementItems.Any(ackItem => ackItem.ID == p.ProjectPoitemsAckQtyPart.ProjectPoitemsAckQtyId))
                    .AsNoTracking()
                    .Select(p => new EMAckPartZalvovexCarton() {
                        ID = p.PoackItemsPartsCartonsId,
                        Part = new EMAcknowledgementItemPart() {
                            ID = p.ProjectPoitemsAckQtyPart.AckPartId
                        },
                        Carton = new EMZalvovexCarton() {
                            HUID = p.Huid,
                            PONumber = p.ProjectPoitemsAckQtyPart.ProjectPoitemsAckQty.ProjectPoacknowledgement.ProjectPo.Ponumber,
                            ACKNumber = p.ProjectPoitemsAckQtyPart.ProjectPoitemsAckQty.ProjectPoacknowledgement.VendorNumber,
                            ChildLineNumber = p.ProjectPoitemsAckQtyPart.ChildLineNumber,
                            ShipDate = DateTime.UtcNow,
                            Quantity = p.Qty,
                            Location = p.Location,
                            Received = p.Received
                        }
                    }).ToListAsync();

                // Each part receives the carton links whose part ID matches its own. A carton
                // holding several parts shows up once per part.
                foreach(EMAcknowledgementItemPart ackItemPart in ack.AcknowledgementItems.SelectMany(ackItem => ackItem.Parts)) {
                    ackItemPart.AddCartons(cartons.Where(cart => cart.Part.ID == ackItemPart.ID));
                }
            }
        }


        /// <summary>
        /// Runs the same receive or un-receive steps as ReceiveItems, with the same bin location
        /// handling. The roll-up goes through UpdateInventoryReceiveUp instead, which takes no
        /// receivable types. This method has no empty check, so items must contain at least one
        /// element for the final items.First() call.
        /// </summary>
        public async Task ReceiveInventoryAckItems(bool receive, string binLocation, IEnumerable<EMVendorAcknowledgementItem> items)
        {
            // Same pairing as in ReceiveItems: each new history model with its added entity, so
            // the generated key can be copied back after the save.
            List<(EMReceivedItem Model, ProjectPurchaseOrderItemsAckQtyReceived Dto)> pendingReceivedDtoAdds = new List<(EMReceivedItem, ProjectPurchaseOrderItemsAckQtyReceived)>();
            foreach(EMVendorAcknowledgementItem ackItem in items) {
                #region Ack Item Section
                // The stub is seeded with the model's current values, so only real changes are
                // written. Each item ID must be unique within the batch.
                ProjectPoitemsAckQty ackItemDb = _context.Attach(new ProjectPoitemsAckQty() { PoackItemId = ackItem.ID, Received = ackItem.Received, PartsReceived = ackItem.PartsReceived }).Entity;

                if(receive) {
                    if(ackItem.ReceiveThisQuantity > 0) {
                        EMReceivedItem receiveHistory = new EMReceivedItem() {
                            EMProject = ackItem.ParentAcknowledgement.PurchaseOrder.Project,
                            PurchaseOrder = ackItem.ParentAcknowledgement.PurchaseOrder,
                            PurchaseOrderItem = ackItem.PurchaseOrderItem,
                            AcknowledgementID = ackItem.AcknowledgementID,
                            Acknowledgement = ackItem.ParentAcknowledgement,
                            AcknowledgementItem = ackItem,
                            ReceivedQuantity = ackItem.ReceiveThisQuantity,
                            ReceivedDate = DateTime.UtcNow,
                            ReceivedBy = new EMUser() {
                                ID = Globals.LoggedInUser.ID,
                                FullName = Globals.LoggedInUser.FullName
                            },
                            BinLocation = binLocation
                        };

                        ackItem.ReceivedItems.Add(receiveHistory);


                        ProjectPurchaseOrderItemsAckQtyReceived ackItemRecDto = _context.Add(new ProjectPurchaseOrderItemsAckQtyReceived() {
                            ProjectId = receiveHistory.EMProject.ID,
                            Poid = receiveHistory.PurchaseOrder.ID,
                            ProjectPoitemId = receiveHistory.PurchaseOrderItem.ID,
                            ProjectPoacknowledgementId = receiveHistory.Acknowledgement.ID,
                            PoackItemId = receiveHistory.AcknowledgementItem.ID,
                            ReceivedQty = receiveHistory.ReceivedQuantity,
                            ReceivedDate = receiveHistory.ReceivedDate,
                            UserId = receiveHistory.ReceivedBy.ID,
                            BinLocation = receiveHistory.BinLocation
                        }).Entity;
                        pendingReceivedDtoAdds.Add((receiveHistory, ackItemRecDto));
                    }

                    // Evaluated after this receipt is added to ReceivedItems. The item is received
                    // once ReceivedQty reaches Quantity.
                    ackItemDb.Received = ackItem.Received = ackItem.ReceivedQty >= ackItem.Quantity;
                } else {
                    // Removes all history rows of the item by key, which is why the copied-back
                    // IDs matter.
                    _context.RemoveRange(ackItem.ReceivedItems.Select(recItem => new ProjectPurchaseOrderItemsAckQtyReceived() { PoackItemRecId = recItem.ID }));
                    ackItem.ReceivedItems.Clear();
                    ackItemDb.Received = ackItem.Received = false;
                }

                // All of PartCount when the item is received, otherwise 0.
                ackItemDb.PartsReceived = ackItem.PartsReceived = ackItem.Received ? ackItem.PartCount : 0;

                #endregion

                #region Parts
                foreach(EMAcknowledgementItemPart part in ackItem.Parts) {
                    // Proportional share as in ReceiveItems. For example, a part Quantity of 8, an
                    // item Quantity of 4 and an item ReceivedQty of 3 give 6.
                    double newReceivedQty = (part.Quantity / (double)ackItem.Quantity) * (double)ackItem.ReceivedQty;

                    ProjectPOItemsAckQtyParts partRecord = _context.Attach(new ProjectPOItemsAckQtyParts() {
                        AckPartID = part.ID,
                        POAckItemID = ackItem.ID,
                        ChildLineNumber = part.ChildLineNumber,
                        ReceivedQty = part.ReceivedQty,
                        Received = part.Received
                    }).Entity;

                    // On receive the part never drops below its earlier quantity. On un-receive
                    // the proportional value is written as is.
                    partRecord.ReceivedQty = part.ReceivedQty = receive ? Math.Max(part.ReceivedQty, newReceivedQty) : newReceivedQty;
                    partRecord.Received = part.Received = part.ReceivedQty >= part.Quantity;

                    #region Cartons
                    foreach(EMAckPartZalvovexCarton cart in part.Cartons) {
                        EMZalvovexCarton cartonBO = cart.Carton;

                        // Reuses a carton already tracked from another part in this batch, so the
                        // same HUID is not attached twice.
                        ZalvovexCartons cartDto = _context.ZalvovexCartons.Local
                                                 .FirstOrDefault(c => c.HUID == cartonBO.HUID)
                                                 ?? _context.Attach(new ZalvovexCartons { HUID = cartonBO.HUID, Received = cartonBO.Received }).Entity;

                        //if ALL related parts are received, then the whole ZALVOVEX carton is received, so set flag if each of the child records' part flag is set to TRUE
                        cartDto.Received = cartonBO.Received = cartonBO.Parts.All(cpart => cpart.Part.Received);
                    }
                    #endregion
                }
                #endregion

                #region Line Item
                // Reuses a PO line already tracked in this batch, because several acknowledgement
                // items can share one line.
                ProjectPurchaseOrderItems itemRecordDto = _context.ProjectPurchaseOrderItems.Local.FirstOrDefault(poi => poi.ProjectPoitemId == ackItem.PurchaseOrderItem.ID)
                                                          ?? _context.Attach(new ProjectPurchaseOrderItems() { ProjectPoitemId = ackItem.PurchaseOrderItem.ID, Received = ackItem.PurchaseOrderItem.Received }).Entity;

                // Stores the summed ReceivedQty of all the line's acknowledgement items as the
                // line's received quantity.
                itemRecordDto.Received = ackItem.PurchaseOrderItem.Received = (double)ackItem.PurchaseOrderItem.AckItems.Sum(a => a.ReceivedQty);
                #endregion

            }

            // A single save for the batch. It must run before the roll-up, because the roll-up
            // reads PO line totals back from the database.
            await _context.SaveChangesAsync();
            

            //set the EmReceivedItem to the state of the new Audit Record's ID
            foreach((EMReceivedItem Model, ProjectPurchaseOrderItemsAckQtyReceived Dto) ack in pendingReceivedDtoAdds) {
                // Gives each new history model the key the database generated for it.
                ack.Model.ID = ack.Dto.PoackItemRecId;
            }


            await UpdateInventoryReceiveUp(items.First().ParentAcknowledgement);
        }



        /// <summary>
        /// Rolls an acknowledgement and its purchase order up after an inventory receive. Counts
        /// come from the in-memory items. The PO percentage comes from stored line totals, so the
        /// caller's save has to happen first.
        /// </summary>
        private async Task UpdateInventoryReceiveUp(EMVendorAcknowledgement ack)
        {
            ProjectPurchaseOrderAcknowledgements ackDTO = _context.Attach(new ProjectPurchaseOrderAcknowledgements() {
                ProjectPoacknowledgementId = ack.ID,
                Received = ack.Received,
                ReceivedDate = ack.ReceivedDate,
                ReceivedBy = ack.ReceivedBy
            }).Entity;

            // ItemsFullyReceived is the number of items flagged received, written to both the
            // model and the stub as a double.
            ackDTO.ItemsReceived = (double)(ack.ItemsFullyReceived = ack.AcknowledgementItems.Count(a => a.Received));
            // The acknowledgement is received only when every item is. An acknowledgement with no
            // items counts as received, because All is true on an empty sequence.
            ackDTO.Received = ack.Received = ack.AcknowledgementItems.All(ackItem => ackItem.Received);

            // The date and receiver are set when the acknowledgement becomes received and cleared
            // when it is not, so un-receiving removes them.
            ackDTO.ReceivedDate = ack.ReceivedDate = ((ack.Received) ? (DateTime?)DateTime.UtcNow : null);
            ackDTO.ReceivedBy = ack.ReceivedBy = ack.Received ? Globals.LoggedInUser.FullName : null;



            var po = ack.PurchaseOrder;

            // Reads each PO line's stored received quantity against its ordered quantity, without
            // tracking, producing one flag per line.
            List<bool> allReceivedFlags = await _context.ProjectPurchaseOrderItems.AsNoTracking()
                                            .Where(poItem => poItem.Poid == po.ID)
                                            .Select(poItem => poItem.Received >= poItem.Qty)
                                            .ToListAsync();
            ProjectPurchaseOrders poDTO = _context.Attach(new ProjectPurchaseOrders() { Poid = po.ID }).Entity;

            // The fraction of lines that are fully received. For example, 3 of 4 lines gives 0.75,
            // and a purchase order with no lines gives 0.
            poDTO.ReceivedPercent = allReceivedFlags.Count == 0 ? 0 : allReceivedFlags.Count( received => received ) / (double) allReceivedFlags.Count ;
            // The date and user are set only at exactly 1, meaning every line is received. The
            // user comes from _context.CurrentUserID rather than the globally logged-in user.
            poDTO.ReceivedDate = poDTO.ReceivedPercent == 1 ? DateTime.UtcNow : (DateTime?) null;
            poDTO.ReceivedByID = poDTO.ReceivedPercent == 1 ? _context.CurrentUserID    : (int?) null;

            await _context.SaveChangesAsync();
        }


        #endregion



        /// <summary>
        /// Receives or un-receives whole cartons. It adjusts the received quantity of each part in
        /// each carton, derives each affected acknowledgement item's received quantity from its
        /// parts, records the difference as history, and updates the PO line totals before saving
        /// and rolling up.
        /// </summary>
        public async Task ReceiveCartons(bool receive, IEnumerable<EMZalvovexCarton> cartons, string[] receivableTypes)
        {
            // An empty carton list returns without touching the context.
            if(cartons.Count() == 0) {
                return;
            }

            //only items in the touched cartons should be affected ... poackitems that union carton parts
            var affectedAckItems = new HashSet<EMVendorAcknowledgementItem>();
            // History models paired with their added rows, so that generated keys can be copied
            // back after the save.
            List<(EMReceivedItem Model, ProjectPurchaseOrderItemsAckQtyReceived Dto)> pendingReceivedDtoAdds = new List<(EMReceivedItem, ProjectPurchaseOrderItemsAckQtyReceived)>();

            // Only cartons whose flag differs from the requested state are processed, so a carton
            // cannot be counted twice by repeating a call.
            foreach(EMZalvovexCarton cart in cartons.Where(c => c.Received != receive)) {
                // Seeded with the carton's current flag, so the assignment below is seen as a
                // change.
                ZalvovexCartons cartDto = _context.Attach(new ZalvovexCartons { HUID = cart.HUID, Received = cart.Received }).Entity;

                cartDto.Received = cart.Received = receive;

                foreach(EMAckPartZalvovexCarton childPart in cart.Parts) {
                    EMAcknowledgementItemPart part = childPart.Part;
                    // A part can sit in more than one carton of the same call, so its already
                    // tracked row is reused.
                    ProjectPOItemsAckQtyParts partRecord = _context.ProjectPOItemsAckQtyParts.Local.FirstOrDefault(p => p.AckPartID == part.ID)
                                                           ?? _context.Attach(new ProjectPOItemsAckQtyParts() {
                                                               AckPartID = part.ID,
                                                               POAckItemID = part.AckItem.ID,
                                                               ReceivedQty = part.ReceivedQty,
                                                               Received = part.Received
                                                           }).Entity;

                    //Child Quantity = Child Qty on THIS carton.   If the item received is a split shipment, then it gets the item Qty
                    double i = (cart.Parts.Count > 1 ? part.Quantity : childPart.Quantity) * (receive ? 1 : -1);

                    part.ReceivedQty += i;

                    //received quantity cannot be negative
                    if(part.ReceivedQty < 0.0) {
                        // Clamps to zero, for example 3 − 5 becomes 0.
                        part.ReceivedQty = 0.0;
                    }

                    // The received quantity is also capped by ShippedQty. For example, 18 + 5 = 23
                    // with ShippedQty 20 gives 20.
                    partRecord.ReceivedQty = part.ReceivedQty = Math.Min(part.ReceivedQty, part.ShippedQty);
                    // Unlike the other methods, which use "reaches or exceeds", this check uses
                    // exact equality with Quantity. A part whose ShippedQty is below its Quantity
                    // stays unreceived.
                    partRecord.Received = part.Received = part.ReceivedQty == part.Quantity;

                    // The set collects each affected acknowledgement item once, however many of
                    // its parts were touched.
                    affectedAckItems.Add(part.AckItem);
                }
            }

            foreach(EMVendorAcknowledgementItem ackItem in affectedAckItems) {
                // Seeded with current values, so only changes are written.
                ProjectPoitemsAckQty ackItemDb = _context.Attach(new ProjectPoitemsAckQty() { PoackItemId = ackItem.ID, Received = ackItem.Received, PartsReceived = ackItem.PartsReceived }).Entity;

                //the received quantity of the ack item is the calculated based on the parts.
                double acknowledgedQty = (double)ackItem.Quantity;
                // Kept so the history entry records only the change caused by this call.
                double originalReceivedQty = (double)ackItem.ReceivedQty;

                // When every part is received, the item gets its full acknowledged quantity.
                // Otherwise, each part contributes the whole item units its received quantity
                // covers, and the smallest value wins. For example, with an acknowledged quantity
                // of 10, part A (Quantity 20, 15 received) gives floor(7.5) = 7 and part B
                // (Quantity 10, 9 received) gives 9, so the result is 7. An item with no parts
                // takes the first branch, so Min never runs on an empty sequence.
                var receiveQty = ackItem.Parts.All(part => part.Received) ? acknowledgedQty : ackItem.Parts.Min(part => Math.Floor(acknowledgedQty / part.Quantity * part.ReceivedQty ));
                double qtyToReceive = receiveQty - originalReceivedQty;   //This is the change in the ackItem.ReceivedQty that the parts on this carton have accounted for
                // For example, an original quantity of 4 and a new one of 7 give 3. The difference
                // is negative when un-receiving and never exceeds the acknowledged quantity.
                qtyToReceive = Math.Min(qtyToReceive, acknowledgedQty);

                // When the parts do not change the item's whole-unit quantity, no history is
                // recorded and the item's flags are left as they were.
                if(qtyToReceive != 0.0) {
                    EMReceivedItem receiveHistory = new EMReceivedItem() {
                        EMProject = ackItem.ParentAcknowledgement.PurchaseOrder.Project,
                        PurchaseOrder = ackItem.ParentAcknowledgement.PurchaseOrder,
                        PurchaseOrderItem = ackItem.PurchaseOrderItem,
                        AcknowledgementID = ackItem.AcknowledgementID,
                        Acknowledgement = ackItem.ParentAcknowledgement,
                        AcknowledgementItem = ackItem,
                        ReceivedQuantity = (decimal)qtyToReceive,
                        ReceivedDate = DateTime.UtcNow,
                        ReceivedBy = new EMUser() {
                            ID = Globals.LoggedInUser.ID,
                            FullName = Globals.LoggedInUser.FullName
                        },
                    };


                    
                    // Added before the flags below are computed, so ReceivedQty is read after this
                    // entry is in ReceivedItems.
                    ackItem.ReceivedItems.Add(receiveHistory);
                    ackItemDb.Received = ackItem.Received = ackItem.ReceivedQty >= ackItem.Quantity;
                    // Here PartsReceived counts the parts actually received, unlike the
                    // all-or-nothing value used by the item-based receive methods.
                    ackItemDb.PartsReceived = ackItem.PartsReceived = ackItem.Parts.Count(p => p.Received);


                    
                    // No bin location is set on carton receipts, so this row's BinLocation comes
                    // from the model as left unset.
                    ProjectPurchaseOrderItemsAckQtyReceived ackItemRecDto = _context.Add(new ProjectPurchaseOrderItemsAckQtyReceived() {
                        ProjectId = receiveHistory.EMProject.ID,
                        Poid = receiveHistory.PurchaseOrder.ID,
                        ProjectPoitemId = receiveHistory.PurchaseOrderItem.ID,
                        ProjectPoacknowledgementId = receiveHistory.Acknowledgement.ID,
                        PoackItemId = receiveHistory.AcknowledgementItem.ID,
                        ReceivedQty = receiveHistory.ReceivedQuantity,
                        ReceivedDate = receiveHistory.ReceivedDate,
                        UserId = receiveHistory.ReceivedBy.ID,
                        BinLocation = receiveHistory.BinLocation
                    }).Entity;
                    pendingReceivedDtoAdds.Add((receiveHistory, ackItemRecDto));
                }
            }



            // Each distinct PO line behind the affected items gets its received quantity
            // recomputed as the sum over all of its acknowledgement items.
            foreach(EMVendorPurchaseOrderItem poItem in affectedAckItems.Select(a => a.PurchaseOrderItem).Distinct()) {
                ProjectPurchaseOrderItems itemRecordDto = _context.Attach(new ProjectPurchaseOrderItems() { ProjectPoitemId = poItem.ID, Received = poItem.Received }).Entity;
                itemRecordDto.Received = poItem.Received = (double)poItem.AckItems.Sum(a => a.ReceivedQty);
            }

            // Saves carton, part, item, line and history changes together, before the generated
            // history keys are copied back.
            await _context.SaveChangesAsync();


            //set the EmReceivedItem to the state of the new Audit Record's ID
            foreach((EMReceivedItem Model, ProjectPurchaseOrderItemsAckQtyReceived Dto) ack in pendingReceivedDtoAdds) {
                ack.Model.ID = ack.Dto.PoackItemRecId;
            }


            //we can use any part to work our way up the chain as they should all have the same acknowledgement as their parent
            await UpdateReceiveUp(affectedAckItems.First().ParentAcknowledgement, receivableTypes);
        }



        /// <summary>
        /// Sets every given history row to the same quantity. It then updates each row's
        /// acknowledgement item flag and PO line total, saves, and rolls up through
        /// UpdateReceiveUp.
        /// </summary>
        public async Task SetReceivedQuantity(decimal quantity, IEnumerable<EMReceivedItem> recItems, string[] receiveableTypes)
        {
            // An empty sequence returns without saving or rolling up.
            if(!recItems.Any()) {
                return;
            }

            foreach(EMReceivedItem item in recItems) {
                // Key-only stub. Only the quantity assigned below is changed on this row.
                ProjectPurchaseOrderItemsAckQtyReceived recItemDto = _context.Attach(new ProjectPurchaseOrderItemsAckQtyReceived() { PoackItemRecId = item.ID }).Entity;
                // Several rows can share an acknowledgement item or a PO line, so rows already
                // tracked in this call are reused rather than attached twice.
                ProjectPoitemsAckQty ackItemDb = _context.ProjectPoitemsAckQty.Local.FirstOrDefault(ackItem => ackItem.PoackItemId == item.AcknowledgementItem.ID) ?? _context.Attach(new ProjectPoitemsAckQty() { PoackItemId = item.AcknowledgementItem.ID }).Entity;
                ProjectPurchaseOrderItems itemRecordDto = _context.ProjectPurchaseOrderItems.Local.FirstOrDefault(poItem => poItem.ProjectPoitemId == item.AcknowledgementItem.PurchaseOrderItem.ID) ?? _context.Attach(new ProjectPurchaseOrderItems() { ProjectPoitemId = item.AcknowledgementItem.PurchaseOrderItem.ID }).Entity;



                recItemDto.ReceivedQty = item.ReceivedQuantity = quantity;
                // ReceivedQty is read after this row's new quantity is set. The item is received
                // once it reaches Quantity.
                ackItemDb.Received = item.AcknowledgementItem.Received = item.AcknowledgementItem.ReceivedQty >= item.AcknowledgementItem.Quantity;
                // The PO line total is the sum over only the rows passed to this call that share
                // the line. For example, two rows for the same line both set to 4 give 8.
                itemRecordDto.Received = item.AcknowledgementItem.PurchaseOrderItem.Received = (double)recItems.Where(r => r.AcknowledgementItem.PurchaseOrderItem.ID == item.AcknowledgementItem.PurchaseOrderItem.ID).Sum(r => r.ReceivedQuantity);
            }

            // Everything is saved before the roll-up runs.
            await _context.SaveChangesAsync();


            //we can use any part to work our way up the chain as they should all have the same acknowledgement as their parent
            await UpdateReceiveUp(recItems.First().AcknowledgementItem.ParentAcknowledgement, receiveableTypes);
        }
    }
}
