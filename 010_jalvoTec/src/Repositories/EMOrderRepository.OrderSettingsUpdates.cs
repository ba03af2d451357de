/*
 * Writes edits from the EM order objects into the retail order tables through the shared EF Core
 * context `_context`. UpdateOrderSettingsAsync copies an EMOrder's settings onto a
 * ProjectOrderEntry, inserting one when the ID finds none, and also updates the parent project's
 * job number and book date. UpdateProductTypeAndQBMappingAsync sets one line item's product type
 * and, when that item already has an account row, copies the division's account mapping for that
 * type onto it. UpdateFreightAndTaxAsync replaces an order's tax-only lines with at most one new
 * line. The first two methods attach key-only stub entities and flag single properties as
 * modified, so each save writes only those columns.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        /// <summary>
        /// Validates the order, maps it onto a tracked or new ProjectOrderEntry, optionally updates
        /// the parent project, saves once, then writes the retail key back to the EMOrder.
        /// </summary>
        public async Task UpdateOrderSettingsAsync(EMOrder entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));
            if (entity.BillTo == null)
                throw new InvalidOperationException("BillTo cannot be null when saving an order.");
            // Prefers ProjectID and falls back to ParentProject.ID. For example, ProjectID 0 with
            // ParentProject.ID 57 gives 57, while ProjectID 0 with no parent gives 0 and throws
            // below.
            int _ProjectID = entity.ProjectID > 0 ? entity.ProjectID : entity.ParentProject?.ID ?? 0;
            if (_ProjectID == 0)
                throw new InvalidOperationException("An order must be tied to a Project.");
            // Determine whether this is a retail order (Id from the DB)
            ProjectOrderEntry? retailOrder = await _context.ProjectOrderEntry.FindAsync(entity.ID);
            // FindAsync returns an entity the context tracks, so edits to a found row are saved
            // without an explicit Update call. A null result means the order does not exist yet
            // and must be inserted.
            bool isNewRetailOrder = false;
            if (retailOrder == null)
            {
                retailOrder = new ProjectOrderEntry();
                isNewRetailOrder = true;
            }
            // Map to retail ProjectOrder
            retailOrder.Name = entity.Name;
            retailOrder.OrderType = entity.OrderType;
            retailOrder.ContractType = entity.ContractType;
            retailOrder.TermsofSale = entity.TermsOfSale;
            retailOrder.ShipVia = entity.ShipVia;
            retailOrder.CustomerPo = entity.CustomerPO;
            retailOrder.ConfirmedWith = entity.ApprovedBy;
            retailOrder.OrderNote = entity.Note;
            retailOrder.OrderStatus = entity.Status;
            // This repeats the choice made for _ProjectID. When ProjectID is not positive,
            // ParentProject is non-null here, because the check above would otherwise have thrown.
            retailOrder.ProjectId = entity.ProjectID > 0 ? entity.ProjectID : entity.ParentProject.ID;
            // Map shipping / installation
            retailOrder.ImplementationCompletedOn = entity.InstallationCompletedOn;
            retailOrder.RequestedShip = entity.RequestedShipDate;
            retailOrder.ExpectedComplete = entity.ExpectedComplete;
            retailOrder.RequestedInstallStart = entity.RequestedInstallStart;
            retailOrder.RequestedComplete = entity.RequestedComplete;
            // EM Order stores FinalInvoiceDate only currently
            // OrderInvoiceDate/InvoiceDate are derived from that single value
            retailOrder.OrderInvoiceDate = entity.FinalInvoiceDate;
            retailOrder.InvoiceDate = entity.FinalInvoiceDate;
            retailOrder.OrderBookDate = entity.OrderBookDate;
            retailOrder.CompletedOn = entity.CompletedOn;
            retailOrder.AllProductReceivedDate = entity.AllProductReceivedDate;
            // Flags (retail short; EM bool)
            retailOrder.RequiresInstallation = (short?)(entity.RequiresInstall ? 1 : 0);
            retailOrder.UseAutomations = (short)(entity.AutomationsOn ? 1 : 0);
            retailOrder.PortfolioItem = (short?)(entity.UseForPortfolio ? 1 : 0);
            retailOrder.OrderComplete = (short?)(entity.Complete ? 1 : 0);
            retailOrder.AllProductReceived = (short?)(entity.AllProductReceived ? 1 : 0);
            // Quote
            retailOrder.ProjectQuoteId = entity.ProjectQuoteID;
            // Company / address fields (retail stores addresses as *_id and attention fields)
            retailOrder.CompanyId = entity.BillTo.ID;
            retailOrder.Attention = entity.BillToAttention;
            retailOrder.ShipTo = entity.ShipToID;
            retailOrder.ShipToAttention = entity.ShipToAttention;
            retailOrder.DeliverTo = entity.DeliverToID;
            retailOrder.DeliverToAttention = entity.DeliverToAttention;
            // Booking credit
            retailOrder.BookingCredit = entity.BookingCredit;
            // ---- Parent project (JobNumber + BookDate) ----
            Projects? parentProject = null;
            if (entity.ParentProject != null)
            {
                // The stub carries only the key and the two fields to write. Attach starts it as
                // unchanged, and the two IsModified flags below make the UPDATE touch only
                // JobNumber and BookDate.
                parentProject = new Projects {
                    ProjectId = entity.ParentProject.ID,
                    JobNumber = entity.ParentProject.JobNumber,
                    BookDate = entity.ParentProject.JobBookDate
                };
                // Attach as a child entity so change tracker manages it
                _context.Projects.Attach(parentProject);

                // Mark it modified for the two fields
                var parentEntry = _context.Entry(parentProject);
                parentEntry.Property(p => p.JobNumber).IsModified = true;
                parentEntry.Property(p => p.BookDate).IsModified = true;
            }
            // Mark for insertion (new retail project)
            if (isNewRetailOrder)
            {
                // Only a newly created entry needs Add. An entry found by FindAsync is already
                // tracked.
                _context.ProjectOrderEntry.Add(retailOrder);
            }
            // Save changes
            await _context.SaveChangesAsync();
            // detach parent if it was attached
            if (parentProject != null)
            {
                // Detaching stops the partially filled stub from staying in the context and being
                // picked up by later operations on it.
                _context.Entry(parentProject).State = EntityState.Detached;
            }
            // Copies the saved row's key back, so the caller's EMOrder refers to the retail order
            // that was just written.
            entity.ID = retailOrder.ProjectOrderId;
        }

        /// <summary>
        /// Sets the product type on one order item and, when the item already has an account row,
        /// updates that row's account and tax account. All changes go out in one save.
        /// </summary>
        public async Task UpdateProductTypeAndQBMappingAsync(int corpId, EMOrderItem orderItem)
        {

            if (orderItem == null)
                throw new ArgumentNullException(nameof(orderItem));

            if (orderItem.ID <= 0)
                throw new ArgumentException("OrderItem.ID must be set.", nameof(orderItem));

            // Trimmed so that padded input still matches the trimmed list text in the query below.
            // Null or blank input throws.
            var prodType = orderItem.ProductType?.Trim();
            if (string.IsNullOrWhiteSpace(prodType))
                throw new ArgumentException("ProductType is required.", nameof(orderItem));

            // 1) Find QB mapping
            var mapping = await _context.CorporateDivisionDropDown.AsNoTracking()
                .Where(c =>
                    c.ParentDropDownItem.ParentList.DropDownListText == "Product Types" &&
                    c.CorporateDivisionId == corpId &&  
                    c.Active == 1 &&
                    c.ParentDropDownItem.DropDownListItemText.Trim() == prodType
                )
                .Select(c => new { AccountID = c.AccountId, TaxAccountID = c.TaxAccountId })
                .FirstOrDefaultAsync();

            // A missing mapping throws before anything is attached, so nothing is written for this
            // item.
            if (mapping == null)
                throw new Exception($"EMOrderRepository - UpdateProductTypeAndQBMappingAsync: Could not find QB Account mappings for Product Type {prodType}");

            // 3) Optimize: Do we even have existing mapping in DB
            var existingAccountMapping= await _context.ProjectOrderItemAccount.AsNoTracking().Where(p => p.ProjectOrderItemId == orderItem.ID)
                .Select(p => p.ProjectOrderItemAccountId).FirstOrDefaultAsync();

            // --- Fast UPDATE of retail ProjectOrderItems (expression columns) ---
            var orderItemRecord = new ProjectOrderItems { ProjectOrderLineItemId = orderItem.ID };
            // The key-only stub is attached as unchanged. Flagging just ProductType produces an
            // UPDATE of that single column without loading the row.
            _context.Attach(orderItemRecord);

            orderItemRecord.ProductType = prodType;
            _context.Entry(orderItemRecord).Property(x => x.ProductType).IsModified = true;

            // FirstOrDefaultAsync on an int projection yields 0 when no row exists. In that case
            // no account row is created and only the product type is saved.
            if (existingAccountMapping != 0)
            {
                // Fast UPDATE of ProjectOrderItemAccount (expression columns)
                if (mapping.AccountID != null)
                {
                    // Runs only when the mapping has an AccountID. A null AccountID leaves the
                    // existing account row as it is.
                    var acctRecord = new ProjectOrderItemAccount { ProjectOrderItemAccountId = existingAccountMapping };
                    _context.Attach(acctRecord);

                    acctRecord.AccountId = mapping.AccountID.Value;
                    // TaxAccountID is copied even when it is null, and it is flagged modified, so
                    // a null mapping clears the stored tax account.
                    acctRecord.TaxAccountId = mapping.TaxAccountID;
                    _context.Entry(acctRecord).Property(x => x.AccountId).IsModified = true;
                    _context.Entry(acctRecord).Property(x => x.TaxAccountId).IsModified = true;
                }
            }

            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Tax lines are the order's items with a zero LineTotal and a positive Tax. All of them
        /// are deleted, and one new line is added when tax is positive.
        /// </summary>
        public async Task UpdateFreightAndTaxAsync(int orderId, decimal tax, int projectId)
        {
            // 1) Load existing line item IDs for the order
            var lineItemIds = await _context.ProjectOrderItems.AsNoTracking()
                .Where(o => o.ProjectOrderId == orderId && o.LineTotal == 0 && o.Tax > 0)
                .Select(o => o.ProjectOrderLineItemId)
                .ToListAsync();

            // 2) Remove existing freight/tax lines
            if (lineItemIds.Count > 0)
            {
                // Key-only stubs let RemoveRange mark the rows deleted without loading them. For
                // example, two matching IDs produce two DELETE statements on save.
                var targets = lineItemIds.Select(id =>
                    new ProjectOrderItems { ProjectOrderLineItemId = id }
                ).ToList();

                _context.RemoveRange(targets);
            }

            // 3) If there's tax, add a new freight/tax line
            if (tax > 0)
            {
                // The line holds only the tax amount, with quantity 1, zero prices and rate, and
                // empty text, so it matches the LineTotal 0 and Tax > 0 filter on the next call.
                var item = new ProjectOrderItems
                {
                    ProjectId = projectId,
                    ProjectOrderId = orderId,
                    LineTotal = 0,
                    Tax = tax,
                    Qty = 1,
                    PriceEach = 0,
                    WeightEach = 0,
                    Commissionable = 0,
                    NonCommissionable = 0,
                    Taxable = 1,
                    TaxRate = 0,
                    PartNumber = string.Empty,
                    Description = string.Empty,
                    Unit = String.Empty
                };

                _context.ProjectOrderItems.Add(item);
            }

            // 4) Save any changes
            if (lineItemIds.Count > 0 || tax > 0)
            {
                // The save is skipped when nothing changed, for example when no tax lines existed
                // and tax is 0. A tax of 0 or less with existing lines only deletes them.
                await _context.SaveChangesAsync();
            }
        }

    }
}
