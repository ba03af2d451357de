/*
 * Persists orders and related rows for a project through the shared EF Core context `_context`.
 * Some methods load and edit tracked rows. Others attach a key-only stub and mark chosen
 * properties modified, so the UPDATE writes just those columns. SaveOrderAsync relies on Save only
 * editing the tracked row and then commits it itself. GeneratePurchaseOrders builds one purchase
 * order per vendor found on an order's items, copying item, BOM and option data and adding up cost
 * totals. UpdateTaxFromTaxCodeAsync writes line taxes and the header tax code inside one
 * transaction.
 */
using jalvoTec.BusinessObjects;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace jalvoTec.Repositories
{
    /// <summary>
    /// The Order Repsitory can contain both Order and Item related functions.
    /// </summary>
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
	{
		/// <summary>
		/// Save existing Order
		/// </summary>
		/// <param name="entity">Order to save</param>
		/// <returns>EMOrder</returns>
		public EMOrder Save(EMOrder entity)
		{
			// The order row is looked up by ProjectOrderId and the fields are copied onto the
			// tracked row only; nothing is written until the caller calls SaveChanges.
			// entity.BillTo must be set, because its ID is read.
			ProjectOrderEntry orderEntry = _context.ProjectOrderEntry
				.Where(o => o.ProjectOrderId == entity.ID)
				.SingleOrDefault();
			orderEntry.Name = entity.Name;
			orderEntry.OrderType = entity.OrderType;
			orderEntry.ContractType = entity.ContractType;
			orderEntry.TermsofSale = entity.TermsOfSale;
			orderEntry.ShipVia = entity.ShipVia;
			orderEntry.ExpectedComplete = entity.ExpectedComplete;
			orderEntry.RequestedComplete = entity.RequestedComplete;
			orderEntry.RequestedInstallStart = entity.RequestedInstallStart;
			orderEntry.OrderBookDate = entity.OrderBookDate;
            orderEntry.CompanyId = entity.BillTo.ID;
            orderEntry.ProjectQuoteId = entity.ProjectQuoteID;
			// The returned EMOrder is built from the edited row, not from the entity passed in.
			return EMOrder.ConvertBaseProperties(orderEntry);
		}

        /// <summary>
        /// Saves the order: a new one (ID 0) is inserted for its project with the fields set on
        /// it and gets its new ID; an existing one has its order fields written through Save.
        /// </summary>
        public async Task<EMOrder> SaveOrderAsync(EMOrder order)
        {
            // A non-zero ID means the row exists: Save edits the tracked row and this
            // SaveChangesAsync commits it. The caller's object is returned unchanged.
            if (order.ID != 0)
            {
                Save(order);
                await _context.SaveChangesAsync();
                return order;
            }

            // Fallbacks for a new row: ProjectId comes from ProjectID, else from ParentProject,
            // else 0. UserId uses the logged-in user when CreatedBy is null. CreateDate and
            // OrderBookDate default to now. CompanyId prefers CompanyId over BillTo. Flags are
            // stored as short 1/0, and ProcessedBy and OrderLocked start at 0.
            var entry = new ProjectOrderEntry
            {
                ProjectId = order.ProjectID != 0 ? order.ProjectID : (order.ParentProject?.ID ?? 0),
                Name = order.Name,
                OrderType = order.OrderType,
                ContractType = order.ContractType,
                TermsofSale = order.TermsOfSale,
                ShipVia = order.ShipVia,
                CustomerPo = order.CustomerPO,
                UserId = order.CreatedBy?.ID ?? Globals.LoggedInUser.ID,
                CreateDate = order.CreateDate == default ? DateTime.Now : order.CreateDate,
                CompanyId = order.CompanyId ?? order.BillTo?.ID,
                ShipTo = order.Quote?.ShipTo?.ID,
                DeliverTo = order.Quote?.DeliverTo?.ID,
                ExpectedComplete = order.ExpectedComplete,
                RequestedComplete = order.RequestedComplete,
                RequestedInstallStart = order.RequestedInstallStart,
                OrderBookDate = order.OrderBookDate ?? DateTime.Now,
                BookingCredit = order.BookingCredit,
                ProjectQuoteId = order.ProjectQuoteID,
                OrderStatus = order.Status,
                ProcessedBy = 0,
                RequiresInstallation = (short)(order.RequiresInstall ? 1 : 0),
                UseAutomations = (short)(order.AutomationsOn ? 1 : 0),
                QuickQuoteCreated = order.CreatedFromQuickQuote ?? 0,
                OrderComplete = (short)(order.Complete ? 1 : 0),
                PortfolioItem = (short)(order.UseForPortfolio ? 1 : 0),
                OrderLocked = 0,
                AllProductReceived = (short)(order.AllProductReceived ? 1 : 0)
            };
            _context.ProjectOrderEntry.Add(entry);
            await _context.SaveChangesAsync();
            // After SaveChangesAsync, EF has filled the database-generated key into entry, so
            // copying it back gives the caller the new order ID.
            order.ID = entry.ProjectOrderId;
            return order;
        }

        /// <summary>
        /// Writes only the CompanyId column of the order, without loading the row first.
        /// </summary>
        public async Task UpdateOrderBillToAsync(int orderId, int billToId)
        {
            // Automatic change detection is switched off for this update and restored in finally,
            // even when the save throws, so the rest of the context keeps its earlier setting.
            var prev = _context.ChangeTracker.AutoDetectChangesEnabled;
            _context.ChangeTracker.AutoDetectChangesEnabled = false;
            try
            {
                var row = new ProjectOrderEntry { ProjectOrderId = orderId }; // avoid touch Find
                // Attach tracks the stub as Unchanged and fails if this context already tracks
                // another ProjectOrderEntry with the same key. Marking CompanyId modified makes
                // the UPDATE set only that column.
                _context.Attach(row);
                _context.Entry(row).Property(x => x.CompanyId).CurrentValue = billToId;
                _context.Entry(row).Property(x => x.CompanyId).IsModified = true;
                await _context.SaveChangesAsync();
            }
            finally { _context.ChangeTracker.AutoDetectChangesEnabled = prev; }
        }

        public void UpdateOrderFromOrderGrid(EMOrder order)
        {
			// Find returns an instance the context already tracks before querying the database. A
			// missing order throws instead of being skipped.
			var orderEntry = _context.ProjectOrderEntry
				.Find(order.ID);

			if (orderEntry == null)
			{
				throw new Exception($"EMOrderRepository - UpdateOrderFromOrderGrid: Could not find Order with ID {order.ID}");
			}

			// Name and Status are trimmed; a null name or status stays null.
			orderEntry.Name = order.Name?.Trim();
			orderEntry.ExpectedComplete = order.ExpectedComplete;
			orderEntry.OrderComplete = (short)(order.Complete ? 1 : 0);
			orderEntry.CompletedOn = order.CompletedOn;
			orderEntry.PortfolioItem = (short)(order.UseForPortfolio ? 1 : 0);
			orderEntry.OrderNote = order.Note;
			orderEntry.OrderStatus = order.Status?.Trim();
            orderEntry.OrderLocked = (short)(order.Locked ? 1 : 0);
            orderEntry.AllProductReceived = (short)(order.AllProductReceived ? 1 : 0);
            orderEntry.AllProductReceivedDate = order.AllProductReceivedDate;
            orderEntry.TermsofSale = order.TermsOfSale;
            // BillTo is only written when it has a positive ID, so a null BillTo or an ID of 0
            // keeps the current company.
            if (order.BillTo?.ID > 0)
            {
                orderEntry.CompanyId = order.BillTo.ID;
            }
			_context.SaveChanges();
		}

        /// <summary>
        /// Computes the next job number by reading every non-null JobNumber into memory. It only
        /// returns the number and writes nothing.
        /// </summary>
        public async Task<int> AssignNextJobNumberManualAsync()
        {
            // pull the numeric part out of JobNumber and compute max in memory
            var jobNumbers = await _context.Projects
                .AsNoTracking()
                .Where(p => p.JobNumber != null)
                .Select(p => p.JobNumber)
                .ToListAsync();

            // Strip non-digits, parse, take max, default 0
            var nextDigits = jobNumbers
                .Select(j => new string(j.Where(char.IsDigit).ToArray()))
                .Select(d => int.TryParse(d, out var n) ? n : 0)
                .DefaultIfEmpty(0)
                .Max() + 1;

            // Trace: "J-1042" keeps the digits "1042" and parses to 1042. "AB" gives "", and a
            // digit string too long for int also fails to parse; both count as 0. With 1042 as the
            // highest, the result is 1043. With no job numbers, DefaultIfEmpty gives 0, so the
            // result is 1.
            return nextDigits;
        }

        public async Task SetZeroCommCost(int projId)
        {
            // Picks the project's purchase orders that are not commissionable, are deleted, or
            // carry a revised PO number.
            var poList = await _context.ProjectPurchaseOrders.Where(p => p.ProjectId == projId &&
                                         (p.Commissionable == 0 || p.Deleted == 1 || !string.IsNullOrEmpty(p.RevisedPonumber))).ToListAsync();

            foreach (ProjectPurchaseOrders j in poList)
            {
                // The zeroed costs are tracked changes and are written by the single
                // SaveChangesAsync after the loop.
                j.CommissionableCost = 0M;
            }

            await _context.SaveChangesAsync();
        }

        public async Task CompleteOrder(int orderId, short value, DateTime? date)
        {
            // Key-only stub update: both columns are marked modified, so the values passed are
            // written as given. A null date clears CompletedOn.
            var row = new ProjectOrderEntry { ProjectOrderId = orderId };
            _context.ProjectOrderEntry.Attach(row);
            var e = _context.Entry(row);

            e.Property(x => x.OrderComplete).CurrentValue = value; e.Property(x => x.OrderComplete).IsModified = true;
            e.Property(x => x.CompletedOn).CurrentValue = date; e.Property(x => x.CompletedOn).IsModified = true;

            await _context.SaveChangesAsync();
        }

        public async Task UpdateExpectedComplete(int orderId, DateTime? date)
        {
            // FindAsync returns null for an unknown ID, and the method then does nothing instead
            // of throwing.
            var entity = await _context.ProjectOrderEntry.FindAsync(orderId);
            if (entity != null)
            {
                entity.ExpectedComplete = date;
                await _context.SaveChangesAsync();
            }
        }

		/// <summary>
		///  Sets the status of the Order linked to the given action item.
		/// </summary>
		/// <param name="actionItemId">Action item (milestone) ID</param>
		/// <param name="status">New order status</param>
        public void UpdateOrderStatusFromActionItem(int actionItemId, string status)
        {
            // ProjectOrderId is nullable, so FirstOrDefault gives null in two cases: no milestone
            // has this ID, or the milestone has no order. In both cases the method returns without
            // writing.
            var orderId = _context.ProjectMilestones
                          .AsNoTracking()
                          .Where(m => m.ProjectMilestoneId == actionItemId)
                          .Select(m => m.ProjectOrderId)
                          .FirstOrDefault();

            if (orderId == null) return;

            // Attach a stub with only the PK (no tracking of unrelated columns)
            var stub = new ProjectOrderEntry
            {
                ProjectOrderId = orderId.Value,
                OrderStatus = status
            };

            // Attach marks the stub Unchanged even though OrderStatus was set in the initializer.
            // The explicit IsModified flag is what puts OrderStatus into the UPDATE.
            _context.ProjectOrderEntry.Attach(stub);

            // Only this property will be updated
            _context.Entry(stub).Property(o => o.OrderStatus).IsModified = true;

            _context.SaveChanges();
        }

        /// <summary>
        /// Sets the tax rate and tax on the passed in Order items and the tax code on the Order, upon saving.
        /// </summary>
        /// <param name="orderId">The selected Order ID</param>
        /// <param name="totalByID">Line totals keyed by Order item ID.</param>
        /// <param name="code">Tax code to be applied to order.</param>
        /// <returns>An awaitable Task.</returns>
        public async Task UpdateTaxFromTaxCodeAsync(
            int orderId,
            Dictionary<int, decimal> totalByID,
            EMTaxCode code)
        {
            if (code == null)
                throw new ArgumentNullException("EMOrderRepository - UpdateTaxFromTaxCodeAsync: Tax Code can not be null.");

            // Each line's Tax is its total times this rate. For example, a total of 200 with a
            // rate of 0.08 gives 16, and the rate itself is stored on the line unchanged.
            decimal taxRate = (decimal)code.TaxRate;

            // If your provider supports it, wrap in a transaction for atomicity
            using (var tx = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    // 1) Update line taxes WITHOUT loading the entity text
                    foreach (KeyValuePair<int, decimal> entry in totalByID)
                    {
                        // Each dictionary key is a line item ID. Only TaxRate and Tax are marked
                        // modified, so the line's other columns are left alone. An empty
                        // dictionary updates just the header tax code.
                        var stub = new ProjectOrderItems
                        {
                            ProjectOrderLineItemId = entry.Key,
                            TaxRate = taxRate,
                            Tax = entry.Value * taxRate
                        };

                        _context.ProjectOrderItems.Attach(stub);
                        _context.Entry(stub).Property(i => i.TaxRate).IsModified = true;
                        _context.Entry(stub).Property(i => i.Tax).IsModified = true;
                    }

                    // 2) Update the order header’s tax code WITHOUT loading text/LOBs
                    var orderStub = new ProjectOrderEntry
                    {
                        ProjectOrderId = orderId,
                        TaxCode = code.TaxCode
                    };
                    _context.ProjectOrderEntry.Attach(orderStub);
                    _context.Entry(orderStub).Property(o => o.TaxCode).IsModified = true;

                    // The save runs inside the scope returned by SummarizeOrderItemHistory for
                    // this order, and the scope is disposed right after the save.
                    using (_context.SummarizeOrderItemHistory(orderId, null))
                    {
                        await _context.SaveChangesAsync();
                    }

                    // The commit happens only after the save succeeds. Any exception rolls back
                    // both the line and header changes and is rethrown to the caller.
                    await tx.CommitAsync();
                }
                catch
                {
                    await tx.RollbackAsync();
                    throw;
                }
            }
        }

        public void GeneratePurchaseOrders(EMProject project, EMOrder order)
        {
            if (project == null)
            {
                throw new Exception($"EMOrderRepository - GeneratePurchaseOrders: Project is required.");
            }

            if (order == null)
            {
                throw new Exception($"EMOrderRepository - GeneratePurchaseOrders: Order is required.");
            }

            // Collects the distinct vendors on the order's items. Each vendor becomes one new
            // purchase order, and an order with no items returns without creating any.
            List<int?> VendorIDs = _context.ProjectOrderItems.Where(o => o.ProjectOrderId == order.ID).Select(o => o.VendorId).Distinct().ToList();
            if (VendorIDs == null)
            {
                throw new Exception($"EMOrderRepository - GeneratePurchaseOrders: No IDs found for Order ID: {order.ID}");
            }
            else
            {
                if (VendorIDs.Count == 0)
                {
                    return;
                }
            }

            // Assign Project purchase order data
            int poAssignedPo = _context.ProjectPurchaseOrders.Count(p => p.ProjectId == project.ID && p.Deleted == EMTable.IntFalse && p.RevisedPo == null);
            // The count of live, unrevised POs on the project seeds the sequence, raised to at
            // least 1 so the first number is never 0.
            poAssignedPo = poAssignedPo >= 1 ? poAssignedPo : 1;

            //write out all vendors default shipToCompany
            int DefaultShipToCompany = _context.CorporateDivision.Where(c => c.CorporateDivisionId == project.CorporateDivision.ID).Select(c => c.DefaultShipToCompany).FirstOrDefault() ?? 0;

            foreach (int? vendorID in VendorIDs)
            {
                //set new purchase order item
                ProjectPurchaseOrders po = new ProjectPurchaseOrders();
                po.ProjectId = project.ID;

                // Numbers below 10 are padded to two digits. For project 57: 0 existing POs gives
                // "57-01"; 3 existing gives "57-03", then "57-04" for the next vendor; 12 gives
                // "57-12".
                if (poAssignedPo >= 10) // This formatting should not impact SIF templates
                {
                    po.AssignedPo = $"{project.ID}-{poAssignedPo}";
                }
                else
                {
                    po.AssignedPo = $"{project.ID}-0{poAssignedPo}";
                }

                po.Phase = "";
                po.PartsCategory = "";
                po.VendorId = (int)vendorID;
                po.ProcessDate = DateTime.Now;
                po.CompanyId = DefaultShipToCompany == 0 ? project.Company.ID : DefaultShipToCompany;
                po.UserId = order.CreatedBy.ID;
                po.CreateDate = DateTime.Now;
                po.Commissionable = EMTable.IntTrue;
                po.ProjectOrderId = order.ID;
                po.IgnoreAcks = EMTable.IntFalse;
                po.RemoveFromBatch = EMTable.IntFalse;
                po.DropShip = EMTable.IntFalse;
                po.EligibleForApaccountMapping = EMTable.IntTrue;
                po.SendEndUserWithoutAccount = EMTable.IntFalse;
                po.OkayToGo = EMTable.IntFalse;
                po.SentOfda = EMTable.IntFalse;
                po.AutoCalcQtyUsed = EMTable.IntFalse;
                po.QtyCalculated = EMTable.IntFalse;
                _context.ProjectPurchaseOrders.Add(po);
                _context.SaveChanges();

                //find all items for vendor in order
                List<ProjectOrderItems> items = _context.ProjectOrderItems.Where(o => o.ProjectOrderId == order.ID).Where(o => o.VendorId == vendorID).ToList();

                //order counter
                int itemCount = 1;
                decimal sumTotal = 0.00M;
                decimal commodCost = 0.00M;

                foreach (ProjectOrderItems orderItem in items)
                {
                    //set new bom item

                    ProjectPurchaseOrderItems bom = new ProjectPurchaseOrderItems();
                    bom.PurchaseOrder = po;
                    bom.ProjectId = project.ID;
                    bom.Qty = orderItem.Qty;
                    bom.Received = 0;
                    bom.MfgpartNumber = orderItem.PartNumber;
                    bom.PartNumber = orderItem.PartNumber;
                    bom.Description = orderItem.Description;
                    bom.Unit = orderItem.Unit;
                    bom.WeightEa = (double)orderItem.WeightEach;
                    bom.Tax = 0.00M;
                    bom.Verified = 0;
                    bom.CreateDate = DateTime.Now;
                    bom.ProductType = orderItem.ProductType;
                    // Line numbers restart at 1 for each purchase order, following the order in
                    // which the vendor's items are read.
                    bom.LineNumber = itemCount;
                    bom.Phase = orderItem.Phase;
                    bom.ProjectPhaseId = orderItem.ProjectPhaseId;
                    bom.DamagedQty = 0.00M;
                    bom.CustomerPrice = orderItem.LineTotal;

                    // Only items linked to a BOM row get BOM pricing copied and count toward the
                    // PO totals. Items without a BomitemId add nothing to sumTotal or commodCost.
                    if (orderItem.BomitemId != null)
                    {
                        ProjectBomitems bomDetails = _context.ProjectBomitems.Where(b => b.BomitemId == orderItem.BomitemId).SingleOrDefault();
                        bom.BomitemId = bomDetails.BomitemId;
                        bom.ListEach = bomDetails.ListEach;
                        bom.PartsCategory = bomDetails.PartsCategory;
                        bom.VendorRef = bomDetails.VendorRef;
                        bom.Mfgcode = bomDetails.Mfgcode;
                        bom.PriceEa = bomDetails.CostEach;
                        bom.TotalPrice = bomDetails.TotalCost;
                        // The BOM row is linked back to the new purchase order through its
                        // generated Poid.
                        bomDetails.Poid = po.Poid;
                        _context.ProjectBomitems.Update(bomDetails);
                        sumTotal = sumTotal + Convert.ToDecimal(bomDetails.TotalCost);
                        // Commissionable works as a multiplier on the cost. A value of 1 with
                        // TotalCost 250 adds 250 to the commissionable cost, while 0 adds nothing;
                        // sumTotal still adds 250 either way.
                        commodCost = commodCost + Convert.ToDecimal((bomDetails.Commissionable * bomDetails.TotalCost));
                    }
                    //set BOM options
                    List<ProjectOrderItemsSifOptions> bomOptions =
                                                       _context.ProjectOrderItemsSifOptions
                                                               .Where(o => o.ProjectOrderLineItemId == orderItem.ProjectOrderLineItemId)
                                                               .Select(o => o)
                                                               .ToList();
                    if (bomOptions != null)
                    {
                        foreach (var bomOption in bomOptions)
                        {

                            ProjectPurchaseOrderItemsSifOptions bomItemOption = new ProjectPurchaseOrderItemsSifOptions();

                            // Options reference the new line through the ParentItem navigation, so
                            // EF sets their foreign key when the line is inserted.
                            bomItemOption.ParentItem = bom;
                            bomItemOption.OptionNumber = bomOption.OptionNumber;
                            bomItemOption.OptionDescription = bomOption.OptionDescription;
                            bomItemOption.OptionGroup = bomOption.OptionGroup;
                            bomItemOption.Error = bomOption.Error;
                            bomItemOption.Priority = bomOption.Priority;
                            bomItemOption.OptionListPrice = bomOption.OptionListPrice;
                            bomItemOption.GroupCode = bomOption.GroupCode;
                            bomItemOption.OptionLevel = bomOption.OptionLevel;
                            bomItemOption.OptionValidated = 0;
                            _context.ProjectPurchaseOrderItemsSifOptions.Add(bomItemOption);


                        }
                    }

                    _context.ProjectPurchaseOrderItems.Add(bom);
                    itemCount = itemCount + 1;
                }
                // Total and Pototal2 both get the BOM cost sum, and Tax is set to zero. The
                // counter then moves on to number the next vendor's PO.
                po.CommissionableCost = commodCost;
                po.Total = sumTotal;
                po.Pototal2 = sumTotal;
                po.Tax = 0.00M;
                _context.ProjectPurchaseOrders.Update(po);
                poAssignedPo = poAssignedPo + 1;
            }

            // Writes the last vendor's lines and options, the BOM Poid links, and the updated PO
            // totals.
            _context.SaveChanges();

        }

    }
}
