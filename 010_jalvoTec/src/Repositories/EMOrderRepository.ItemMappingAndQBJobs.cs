/*
 * Records a finished order process and manages an order's item rows through an Entity Framework
 * Core context. The order-process step links the parts' BOM rows to the order, writes the summed
 * booking credit to the order row and, when no book date is found, sets the project's job number
 * and book date. It does this through key-only stubs in which one column is marked modified, so
 * only that column is updated without loading the row, and it detaches those stubs after a single
 * save. Mapping helpers turn a part into an order item row, with GST and PST gated by category
 * lookups, and into option child rows. The QuickBooks members read and write the online and
 * desktop list ids, flag orders as sent, and count booked orders not yet sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;

using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        /// <summary>
        /// Persists every change with one SaveChangesAsync call. An entity that is already tracked
        /// is edited in place rather than attached, because attaching a second instance with the
        /// same key makes EF Core throw. A stub whose row does not exist produces an update that
        /// affects zero rows, and EF Core reports that as a concurrency exception during the save.
        /// </summary>
        private async Task UpdateOnSuccesfullOrderProcessAsync(
            EMOrder order,
            EMProject project,
            List<EMPart> partList)
        {
            if (order == null) throw new ArgumentNullException(nameof(order));
            if (project == null) throw new ArgumentNullException(nameof(project));
            // A null part list is treated as empty: no BOM rows are relinked, and a booking credit
            // of 0 is still written to the order.
            if (partList == null) partList = new List<EMPart>();

            // Collect target ids
            var ids = partList.Select(p => p.ID).Distinct().ToArray();

            // Map existing tracked entities of ProjectBomitems by id for fast lookup
            var trackedById = _context.ChangeTracker.Entries<ProjectBomitems>()
                .Where(e => e.State != EntityState.Detached)
                .ToDictionary(e => e.Entity.BomitemId, e => e);

            // Only stubs created here are collected, so that they can be detached after the save;
            // tracked entities that were edited stay tracked with their new values.
            var attachedPartStubs = new List<ProjectBomitems>();

            foreach (var id in ids)
            {
                if (trackedById.TryGetValue(id, out var entry))
                {
                    // Update tracked instance
                    entry.Property(x => x.ProjectOrderId).CurrentValue = order.ID;
                    // Forcing IsModified makes the column part of the UPDATE even when the new
                    // value equals the tracked one, since assigning an equal value does not mark
                    // it changed.
                    entry.Property(x => x.ProjectOrderId).IsModified = true;
                }
                else
                {
                    // Attach minimal stub for this id
                    var stub = new ProjectBomitems { BomitemId = id };
                    // Attach puts the stub in the Unchanged state, so the save sends an UPDATE of
                    // only the flagged ProjectOrderId column and leaves the row's other columns as
                    // they are.
                    _context.ProjectBomitems.Attach(stub);
                    var entity = _context.Entry(stub);

                    entity.Property(x => x.ProjectOrderId).CurrentValue = order.ID;
                    entity.Property(x => x.ProjectOrderId).IsModified = true;

                    attachedPartStubs.Add(stub);
                }
            }

            // For example, parts with extended sell values of 100.25 and 49.75 give 150.00, and an
            // empty list gives 0.
            decimal bookingCredit = partList.Sum(p => p.UnroundedExtendedSell);
            order.BookingCredit = bookingCredit;

            // Find a tracked ProjectOrderEntry for the same id
            var existingOrderEntry = _context.ChangeTracker.Entries<ProjectOrderEntry>()
                .FirstOrDefault(e => e.Entity.ProjectOrderId == order.ID);

            // Stays null when a tracked entry was reused, so the later detach step only touches a
            // stub this method attached.
            ProjectOrderEntry orderStub = null;
            if (existingOrderEntry is not null)
            {
                existingOrderEntry.Property(x => x.BookingCredit).CurrentValue = bookingCredit;
                existingOrderEntry.Property(x => x.BookingCredit).IsModified = true;
            }
            else
            {
                orderStub = new ProjectOrderEntry { ProjectOrderId = order.ID };
                _context.ProjectOrderEntry.Attach(orderStub);
                var e = _context.Entry(orderStub);
                e.Property(x => x.BookingCredit).CurrentValue = bookingCredit;
                e.Property(x => x.BookingCredit).IsModified = true;
            }

            // The cast to DateTime? makes a missing project row and a null BookDate both come back
            // as null.
            var existingBookDate = await _context.Projects
                .Where(p => p.ProjectId == project.ID)
                .Select(p => (DateTime?)p.BookDate)
                .SingleOrDefaultAsync();

            Projects projectStub = null;
            // An existing book date is never overwritten. When it is missing, the job number
            // becomes the project id as text (id 1234 gives "1234") and the book date is taken
            // from the project object.
            if (existingBookDate is null)
            {
                projectStub = new Projects { ProjectId = project.ID };
                _context.Projects.Attach(projectStub);

                var projectEntity = _context.Entry(projectStub);

                projectEntity.Property(x => x.JobNumber).CurrentValue = project.ID.ToString();
                projectEntity.Property(x => x.JobNumber).IsModified = true;

                projectEntity.Property(x => x.BookDate).CurrentValue = project.JobBookDate;
                projectEntity.Property(x => x.BookDate).IsModified = true;
            }

            // If the save throws, the detach steps below do not run and the stubs remain tracked
            // by the context.
            await _context.SaveChangesAsync();

            foreach (var stub in attachedPartStubs)
                _context.Entry(stub).State = EntityState.Detached;

            if (orderStub != null)
                _context.Entry(orderStub).State = EntityState.Detached;

            if (projectStub != null)
                _context.Entry(projectStub).State = EntityState.Detached;
        }

        /// <summary>
        /// The pool flag switches to published pricing. The chosen extended amount feeds LineTotal,
        /// BookingCredit and either the commissionable or the non-commissionable column. Tax flags
        /// come from the lookups, keyed by the trimmed parts category.
        /// </summary>
        private ProjectOrderItems MapPartToOrderItem(EMPart part, int projectId, int orderId, bool pool, Dictionary<string, short> gstLookup = null, Dictionary<string, short> pstLookup = null)
        {
            var lineTotal = pool ? part.PublishedPriceExt : part.UnroundedExtendedSell;

            short gstLocal = 0;
            short pstLocal = 0;

            // When a lookup is null, the null-conditional call is skipped; when the key is
            // missing, TryGetValue writes 0. In both cases the flag stays 0 and the matching tax
            // becomes zero.
            gstLookup?.TryGetValue(part.PartsCategory?.Trim() ?? string.Empty, out gstLocal);
            pstLookup?.TryGetValue(part.PartsCategory?.Trim() ?? string.Empty, out pstLocal);
            // Taxable is stored as 0 or 1. For example, a GSTTax of 5.00 with a flag of 1 on a
            // taxable part gives 5.00, while a flag of 0 or a non-taxable part gives 0, and a null
            // GSTTax stays null. A rate is kept only when the tax is positive, the flag is set and
            // the part is taxable.
            var orderItem = new ProjectOrderItems
            {
                ProjectId = projectId,
                ProjectOrderId = orderId,
                ProjectOptionId = part.OptionID,
                ProjectPhaseId = part.PhaseID,
                Phase = part.PhaseName?.Trim(),
                PhaseSort = part.Phase.PhaseSort?.Trim(),
                BomitemId = part.ID,
                VendorId = part.VendorID,
                Qty = (double)part.Quantity,
                PartNumber = part.PartNumber?.Trim(),
                Description = part.Description,
                Unit = part.UnitOfMeasure,
                PriceEach = pool ? part.PublishedPrice : part.EndCustomerPrice,
                LineTotal = lineTotal,
                BookingCredit = lineTotal,
                TaxRate = (decimal)part.TaxRate,
                Tax = part.UnroundedTax,
                ProductType = part.ProductType?.Trim(),
                Priority = part.Priority,
                WeightEach = (decimal)part.WeightEach,
                TotalWeight = part.TotalWeight,
                Taxable = Convert.ToInt16(part.Taxable),
                ShippingCost = 0.00m,
                PrintOnPackingSlip = 1,

                // GST
                Gsttax = part.GSTTax * gstLocal * (part.Taxable ? 1 : 0),
                GsttaxRate = (part.GSTTax ?? 0) > 0 && gstLocal > 0 && part.Taxable ? part.GSTTaxRate : 0,

                // PST
                Psttax = part.PSTTax * pstLocal * (part.Taxable ? 1 : 0),
                PsttaxRate = (part.PSTTax ?? 0) > 0 && pstLocal > 0 && part.Taxable ? part.PSTTaxRate : 0,

                FromInventory = part.FromInventory,
                ItemOptions = new List<ProjectOrderItemsSifOptions>(),
                ItemAccountMapping = new List<ProjectOrderItemAccount>()
            };

            // The whole line total goes to one side: a commissionable 200.00 line gives
            // Commissionable 200.00 and NonCommissionable 0.
            if (part.Commissionable)
            {
                orderItem.Commissionable = lineTotal;
                orderItem.NonCommissionable = 0m;
            }
            else
            {
                orderItem.Commissionable = 0m;
                orderItem.NonCommissionable = lineTotal;
            }

            return orderItem;
        }

        /// <summary>
        /// Build child ProjectOrderItemsSifOptions rows from part.PartOptions and attach them to the parent ProjectOrderItems.
        /// </summary>
        private List<ProjectOrderItemsSifOptions> MapPartOptionsToOrderItemOptions(EMPart part, ProjectOrderItems parentOrderItem)
        {
            if (part.PartOptions == null || part.PartOptions.Count == 0)
            {
                // Return empty list if no options
                return new List<ProjectOrderItemsSifOptions>();
            }
            // Each option is linked through the OrderItem navigation, so that EF Core can fill in
            // the foreign key when the parent is saved. Priority is fixed at 1 and the list price
            // at 0.
            return part.PartOptions.Select(opt => new ProjectOrderItemsSifOptions
            {
                OrderItem = parentOrderItem,          // link to parent ProjectOrderItems entity
                OptionNumber = opt.Code,
                OptionDescription = opt.Description,
                GroupCode = opt.GroupCode,
                OptionGroup = opt.GroupDescription,
                OptionLevel = (short)opt.Level,
                Error = false,
                Priority = 1,
                OptionListPrice = 0.00m
            }).ToList();
        }


        #region IEMOrderRepository
        /// <summary>
        /// Deletes all ProjectOrderItems (and child options/accounts) for the specified order.
        /// This clears the order's item list but keeps the ProjectOrderEntry row intact.
        /// </summary>
        public async Task DeleteOrderItemsForOrderAsync(int orderId)
        {
            // Gather child item ids for this order (non-tracking)
            var orderItemIds = await _context.ProjectOrderItems
                .AsNoTracking()
                .Where(i => i.ProjectOrderId == orderId)
                .Select(i => i.ProjectOrderLineItemId)
                .ToListAsync();

            // BOM rows linked to the order are only unlinked, not deleted, so their ids are
            // gathered here for the stubs below.
            var bomItemIds = await _context.ProjectBomitems
                .AsNoTracking()
                .Where(i => i.ProjectOrderId == orderId)
                .Select(i => i.BomitemId)
                .ToListAsync();

            // Gather related option/account ids via child lookups (non-tracking)
            var sifOptionIds = await _context.ProjectOrderItemsSifOptions
                .AsNoTracking()
                .Where(o => orderItemIds.Contains(o.ProjectOrderLineItemId))
                .Select(o => o.ProjectOrderItemSifOptionsId)
                .ToListAsync();

            // Account rows are selected by order id directly rather than through the item ids
            // gathered above.
            var accountIds = await _context.ProjectOrderItemAccount
                .AsNoTracking()
                .Where(a => a.ProjectOrderId == orderId)
                .Select(a => a.ProjectOrderItemAccountId)
                .ToListAsync();

            // Create stubs for deletion
            var orderItemStubs = orderItemIds.Select(id => new ProjectOrderItems { ProjectOrderLineItemId = id }).ToList();
            // Passing these key-only stubs to RemoveRange marks them Deleted, so the save issues
            // deletes by key without loading the rows.
            var sifOptionStubs = sifOptionIds.Select(id => new ProjectOrderItemsSifOptions { ProjectOrderItemSifOptionsId = id }).ToList();
            var accountStubs = accountIds.Select(id => new ProjectOrderItemAccount { ProjectOrderItemAccountId = id }).ToList();

            // ------------------------------------------------------------------
            // Detach BOM items from the order before deleting order items.
            // Attach minimal stubs and clear ProjectOrderId so BOMs remain but are no longer linked to this order.
            // ------------------------------------------------------------------
            var bomStubs = new List<ProjectBomitems>();
            // Setting the link to null keeps each BOM row but frees it for another order. The same
            // stub pattern applies, so only ProjectOrderId is updated.
            foreach (var bomId in bomItemIds)
            {
                var stub = new ProjectBomitems { BomitemId = bomId };
                _context.ProjectBomitems.Attach(stub);
                var entry = _context.Entry(stub);
                entry.Property(x => x.ProjectOrderId).CurrentValue = null;
                entry.Property(x => x.ProjectOrderId).IsModified = true;
                bomStubs.Add(stub);
            }

            // Remove child rows in order:
            // 1) SifOptions
            if (sifOptionStubs.Count > 0)
                _context.ProjectOrderItemsSifOptions.RemoveRange(sifOptionStubs);

            // 2) Accounts
            if (accountStubs.Count > 0)
                _context.ProjectOrderItemAccount.RemoveRange(accountStubs);

            // 3) OrderItems
            _context.ProjectOrderItems.RemoveRange(orderItemStubs);

            // Inventory release runs before the save and is given the order id and the set of
            // removed item ids.
            var inventoryRepo = new EMInventoryRepository(_context);
            await inventoryRepo.ReleaseAllocatedInventoryAsnyc(orderId, orderItemIds.ToHashSet());

            // Persist
            await _context.SaveChangesAsync();

            // Detach everything to avoid cross-unit tracking issues
            foreach (var stub in bomStubs)
                _context.Entry(stub).State = EntityState.Detached;
        }
        /// <summary>
        /// Returns the order's id, name and bill-to company without tracking. It returns null both
        /// when no row matches and when the query throws, since the catch handles every exception.
        /// </summary>
        public async Task<EMOrder> GetOrderFromIDForQBAsync(int ProjectOrderId)
        {
            EMOrder order;
            try
            {
                order = await _context.ProjectOrderEntry.AsNoTracking()
                    .Where(o => o.ProjectOrderId == ProjectOrderId)
                    .Select(o => new EMOrder()
                    {
                        ID = o.ProjectOrderId,
                        Name = o.Name,
                        BillTo = new EMCompany()
                        {
                            ID = o.Company.CompanyId,
                            Name = o.Company.CompanyName,
                            Address = o!.Company!.Address
                        },
                    }).FirstOrDefaultAsync();
            }
            catch
            {
                return null;
            }
            return order;
        }
        /// <summary>
        /// Returns null when no order matches or when the online list id is not set.
        /// </summary>
        public async Task<string> GetJobListID_QBOnline(int ProjectOrderId)
        {
            return await _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectOrderId == ProjectOrderId).Select(o => o.QBListIDQBO).FirstOrDefaultAsync();
        }
        /// <summary>
        /// Returns null when no order matches or when the desktop list id is not set.
        /// </summary>
        public async Task<string> GetJobListID_QBDesktop(int ProjectOrderId)
        {
            return await _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectOrderId == ProjectOrderId).Select(o => o.QBListID).FirstOrDefaultAsync();
        }
        public async Task UpdateOrderJobQbId_QBOnline(int orderId, string QBListIDQBO)
        {
            // A non-positive id returns without any database call.
            if (orderId <= 0) return;

            // If the order is already tracked locally, just update the entity
            var tracked = _context.ProjectOrderEntry.Local.FirstOrDefault(x => x.ProjectOrderId == orderId);
            // Local searches only entities the context already tracks and sends no query; the
            // change to a tracked entity is picked up by SaveChanges.
            if (tracked != null)
            {
                tracked.QBListIDQBO = QBListIDQBO;
                await _context.SaveChangesAsync();
                return;
            }

            // Otherwise attach a minimal stub and mark only the property as modified
            var stub = new ProjectOrderEntry { ProjectOrderId = orderId };
            // Only QBListIDQBO is written; a null argument clears the stored id.
            _context.ProjectOrderEntry.Attach(stub);

            _context.Entry(stub).Property(x => x.QBListIDQBO!).CurrentValue = QBListIDQBO;
            _context.Entry(stub).Property(x => x.QBListIDQBO!).IsModified = true;

            await _context.SaveChangesAsync();
        }
        /// <summary>
        /// Mirrors the online version but writes the desktop QBListID column.
        /// </summary>
        public async Task UpdateOrderJobQbId_QBDesktop(int orderId, string QBListID)
        {
            if (orderId <= 0) return;

            // If the order is already tracked locally, just update the entity
            var tracked = _context.ProjectOrderEntry.Local.FirstOrDefault(x => x.ProjectOrderId == orderId);
            if (tracked != null)
            {
                tracked.QBListID = QBListID;
                await _context.SaveChangesAsync();
                return;
            }

            // Otherwise attach a minimal stub and mark only the property as modified
            var stub = new ProjectOrderEntry { ProjectOrderId = orderId };
            _context.ProjectOrderEntry.Attach(stub);

            _context.Entry(stub).Property(x => x.QBListID!).CurrentValue = QBListID;
            _context.Entry(stub).Property(x => x.QBListID!).IsModified = true;

            await _context.SaveChangesAsync();
        }
        // Populates the SentToQB column with 1 for QB sync
        public void MarkAsSent(int ProjectOrderId)
        {
            // Loads a tracked entity synchronously; when no order matches, nothing is changed or
            // saved.
            var order = _context.ProjectOrderEntry
                .Where(o => o.ProjectOrderId == ProjectOrderId)
                .FirstOrDefault();

            if (order != null)
            {
                order.SentToQB = 1;
                // Update marks every property modified, so the save rewrites the whole row, not
                // just SentToQB.
                _context.ProjectOrderEntry.Update(order);
                _context.SaveChanges();
            }
        }

        /// <summary>
        /// Counts orders that have a book date, have no list id for either QuickBooks target and
        /// whose SentToQB is anything other than 1.
        /// </summary>
        public async Task<int> GetQBOrderCount()
        {
            return await _context.ProjectOrderEntry.Where(o => o.OrderBookDate != null && o.QBListID == null && o.QBListIDQBO == null && o.SentToQB != 1).CountAsync();
        }
        #endregion
    }
}
