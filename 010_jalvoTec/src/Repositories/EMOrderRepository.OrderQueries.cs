/*
 * Reads project orders from the EF Core context `_context` and shapes them into `EMOrder`,
 * `EMPart`, `EMCompany` and related business objects for order screens, purchase-order creation,
 * finance grids, commission views and as-of-date reports. One method deletes an order and its
 * child rows. Most readers project straight into business objects in the SQL query. `Get` and a
 * few others instead load entity rows and convert them with `EMOrder.ConvertBaseProperties`. Where
 * other repositories are needed (inventory, user, company, commission), each is built over the
 * same `_context`, so its reads and pending changes share this context's state.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        /// <summary>
        /// Deletes the order in one `SaveChangesAsync` call. It first collects, without tracking,
        /// the IDs of linked BOM items, line items and account rows. Account rows, SIF options,
        /// line items and the order are removed through new objects that carry only their keys, so
        /// no full rows are loaded. Linked BOM items are kept but unlinked. Allocated inventory is
        /// released against the same context before the save, so all of these changes are sent
        /// together.
        /// </summary>
        public async Task DeleteOrderAsync(int orderId)
        {
            // BOM items are not deleted. Only their `ProjectOrderId` is cleared further down.
            var bomItemsToUpdate = await _context.ProjectBomitems.AsNoTracking().Where(o => o.ProjectOrderId == orderId).Select(o => o.BomitemId).ToListAsync();

            var orderItemIds = await _context.ProjectOrderItems.AsNoTracking()
                .Where(o => o.ProjectOrderId == orderId).Select(o => o.ProjectOrderLineItemId).ToListAsync();

            var orderAccountsIds = await _context.ProjectOrderItemAccount.AsNoTracking()
                .Where(o => o.ProjectOrderId == orderId).Select(o => o.ProjectOrderItemAccountId).ToListAsync();

            // An order with no line items, no BOM links and no account rows is deleted through a
            // key-only stub after its allocated inventory is released; no SIF options are touched on this path.
            if (orderItemIds.Count == 0 && bomItemsToUpdate.Count == 0 && orderAccountsIds.Count == 0)
            {
                _context.ProjectOrderEntry.Remove(new ProjectOrderEntry { ProjectOrderId = orderId });
                // The release gets an empty set of line-item IDs here, because this branch runs
                // only when the order has no line items.
                await new EMInventoryRepository(_context).ReleaseAllocatedInventoryAsnyc(orderId, orderItemIds.ToHashSet());
                await _context.SaveChangesAsync();
                return;
            }

            // SIF options hang off line items rather than the order, so they are found through the
            // line-item IDs. If the list is empty, `Contains` matches nothing.
            var sifOptionIds = await _context.ProjectOrderItemsSifOptions.AsNoTracking()
                .Where(o => orderItemIds.Contains(o.ProjectOrderLineItemId))
                .Select(o => o.ProjectOrderItemSifOptionsId).ToListAsync();

            // `Remove` and `RemoveRange` on an untracked object attach it and mark it Deleted, so
            // setting the key alone is enough to produce a DELETE by key.
            var orderAccountsToRemove = orderAccountsIds.Select(o => new ProjectOrderItemAccount { ProjectOrderItemAccountId = o }).ToList();
            var SifOptionsToRemove = sifOptionIds.Select(o => new ProjectOrderItemsSifOptions { ProjectOrderItemSifOptionsId = o }).ToList();
            var orderItemsToRemove = orderItemIds.Select(o => new ProjectOrderItems { ProjectOrderLineItemId = o }).ToList();

            var orderToRemove = new ProjectOrderEntry { ProjectOrderId = orderId };

            _context.ProjectOrderItemAccount.RemoveRange(orderAccountsToRemove);
            _context.ProjectOrderItemsSifOptions.RemoveRange(SifOptionsToRemove);
            _context.ProjectOrderItems.RemoveRange(orderItemsToRemove);
            _context.ProjectOrderEntry.Remove(orderToRemove);

            foreach(var bomId in bomItemsToUpdate)
            { 
                // `Attach` marks the stub Unchanged. Flagging only `ProjectOrderId` as modified
                // makes the save issue an UPDATE that sets just that column to null, leaving the
                // BOM item's other columns untouched.
                var bomItem = new ProjectBomitems { BomitemId = bomId, ProjectOrderId = null };
                _context.ProjectBomitems.Attach(bomItem);
                _context.Entry(bomItem).Property(b => b.ProjectOrderId).IsModified = true;
            }

            // Runs after the removals are staged and before the final save, so whatever the
            // inventory repository stages on the shared context goes out in the same
            // `SaveChangesAsync`.
            EMInventoryRepository invRepo = new EMInventoryRepository(_context);
            await invRepo.ReleaseAllocatedInventoryAsnyc(orderId, orderItemIds.ToHashSet());

            await _context.SaveChangesAsync();
        }

        /// <summary>The project's orders, each read as Get reads it.</summary>
        public List<EMOrder> GetForProject(int projectId) => _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectId == projectId).Select(o => o.ProjectOrderId).ToList().Select(Get).ToList();

        /// <summary>
        /// Loads one order with its Quote, converts the base properties, and then fills the creator
        /// and the companies through the user and company repositories. A missing order throws.
        /// `BillTo` is filled only when `CompanyId` has a value. `ShipTo` and `DeliverTo` are
        /// filled only when their IDs are neither null nor 0.
        /// </summary>
        public EMOrder Get(int entityID)
        {
            // This query uses tracking, unlike most readers in this class, so the loaded entity
            // stays attached to `_context`.
            var order = _context.ProjectOrderEntry.Include(o => o.Quote).Where(q => q.ProjectOrderId == entityID).FirstOrDefault();

            if (order == null)
            {
                throw new Exception($"Order with ID: {entityID} was not found.");
            }

            var orderConvert = EMOrder.ConvertBaseProperties(order);

            EMUserRepository userRepo = new EMUserRepository(_context);
            orderConvert.CreatedBy = userRepo.Get(order.UserId);

            EMCompanyRepository compRepo = new EMCompanyRepository(_context);

            if (order.CompanyId.HasValue)
            {
                orderConvert.BillTo = compRepo.Get(order.CompanyId.Value);
            }

            try
            {
                // A stored 0 is treated the same as null, meaning no ship-to company.
                if (order.ShipTo != 0 && order.ShipTo != null)
                {
                    orderConvert.ShipTo = compRepo.Get(order.ShipTo.Value);
                }
            }
            catch (Exception)
            {
                throw new Exception($"Ship To Company with ID {order.ShipTo} was not found.");
            }

            try
            {
                if (order.DeliverTo != 0 && order.DeliverTo != null)
                {
                    orderConvert.DeliverTo = compRepo.Get(order.DeliverTo.Value);
                }
            }
            catch (Exception)
            {
                throw new Exception($"Deliver To Company with ID {order.DeliverTo} was not found.");
            }

            return orderConvert;
        }

        /// <summary>
        /// Returns every order of the project with only the base properties converted. Quote and
        /// Company are loaded with each row. Unlike `Get`, it makes no user or company repository
        /// calls, so `CreatedBy`, `ShipTo` and `DeliverTo` are left as the conversion sets them.
        /// </summary>
        public async Task<List<EMOrder>> GetBaseOrdersForProjects(int projectId)
        {
            var orders =  await _context.ProjectOrderEntry.Include(o => o.Quote).DefaultIfEmpty()
                .Include(o => o.Company).DefaultIfEmpty().Where(o => o.ProjectId == projectId).ToListAsync();

            var orderList = new List<EMOrder>();

            foreach (var order in orders)
            {
                var orderConvert = EMOrder.ConvertBaseProperties(order);
                orderList.Add(orderConvert);
            }
            

            return orderList;
        }

        /// <summary>
        /// Builds the commission view for the project's orders that are complete (`OrderComplete ==
        /// 1`) and not canceled (`IsCanceled == 0`). Each order's commission rows get the paid
        /// member, a percentage and a member type. `FirstAsync` throws if the project does not
        /// exist. The corporate commission percent is read once and reused for every member outside
        /// the project's division.
        /// </summary>
        public async Task<List<EMOrder>> GetOrdersForCommissions(int projId, bool actualLaborComm)
        {
            var project = await _context.Projects
                .Include(p => p.CorporateDivision).DefaultIfEmpty()
                .FirstAsync(p => p.ProjectId == projId);

            var commissionRepo = new EMCommissionRepository(_context);
            var corpComm = await commissionRepo.GetCorporateCommissionPercentAsync(project.CorporateDivisionId);

            // `ProfitMarginState` compares `TargetGmq` with the fail bound `Tgmqaf` and the
            // midpoint between `Tgmqaf` and `Tgmqat`. For example, with `Tgmqaf` 0.20 and `Tgmqat`
            // 0.30 the midpoint is 0.25. Then 0.18 is Fail, 0.22 is Pass and 0.27 is Target. If
            // any of the three values is null, the result is NotRated. `TargetGPMInPercentage`
            // turns 0.22 into 22.
            var orders = await _context.ProjectOrderEntry.AsNoTracking()
                .Where(o => o.ProjectId == projId && o.OrderComplete == 1 && o.IsCanceled == 0)
                .Select(o => new EMOrder
            {
                ID = o.ProjectOrderId,
                Name = o.Name,
                CommissionableEquipmentCost = o.CommissionableEquipmentCost,
                CommissionableLaborCost = o.CommissionableLaborCost,
                OrderClosedAt = o.OrderClosedAt.Value,
                OrderCompletedBy = o.OrderCompletedBy,
                CommissionableCostMaterial = o.UsrCommissionableCostMaterial ?? true,
                CommissionableCostNRECharge = o.UseProjectsNreorCommfield ?? true,
                TargetGP = o.TargetGmq ?? default,
                TargetGPMInPercentage = (o.TargetGmq ?? default) * 100,
                ProfitMarginState = (!(o.TargetGmq == null || o.Tgmqat == null || o.Tgmqaf == null) ? 
                                    (o.TargetGmq < o.Tgmqaf ? EMOrderRatingType.Fail : ((o.Tgmqaf <= o.TargetGmq) && (o.TargetGmq <= o.Tgmqaf + ((o.Tgmqat - o.Tgmqaf) / 2)) ? EMOrderRatingType.Pass : EMOrderRatingType.Target)) 
                                    : EMOrderRatingType.NotRated),
                ProjectQuoteID = o.ProjectQuoteId,
                CommissionAmount = o.CommissionAmount,
            }).ToListAsync();

            // Issues one commission query per order and one member query per commission, all
            // awaited in sequence on the shared context.
            foreach (var o in orders)
            {
                var projCommissions = await _context.ProjectCommissions
                    .Where(c => c.ProjectOrderId == o.ID)
                    .Select(p => new EMCommission() 
                    {
                        ID = p.ProjectCommissionId,
                        CommissionCost = p.PayAmount,
                        ProjectID = p.ProjectId,
                        EMMemberID = p.MemberId,
                    }).ToListAsync();

                foreach (var c in projCommissions)
                {
                    var member = await _context.Members
                    .Where(m => m.MemberId == c.EMMemberID)
                    .Select(m => new EMMember() 
                    {
                        ID = m.MemberId,
                        CorporateDivisionId = m.CorporateDivisionId.Value,
                        FirstName = m.MemberFirstName,
                        LastName = m.MemberLastName,
                        ManagerAuth = (m.MemberRepOff == null || m.MemberRepOff == false) ? false : true
                    }).FirstOrDefaultAsync();

                    decimal memberPercentage;

                    // A member in the project's own division gets the fixed manager or account-rep
                    // rate from `EMCommissionSetting`. A member from any other division gets the
                    // corporate percent read above.
                    if (member.CorporateDivisionId == project.CorporateDivisionId)
                    {
                        memberPercentage = member.ManagerAuth ? EMCommissionSetting.ManagerCommissionRate : EMCommissionSetting.AccountRepCommissionRate;
                    }
                    else
                    {
                        memberPercentage = corpComm;
                    }

                    c.AccountRep = member;
                    c.CommissionPercentage = memberPercentage;
                    c.MemberType = member.ManagerAuth ? "Manager" : "Account Rep";
                    
                }

                o.Commissions = projCommissions;
            }

            return orders;
        }

        /// <summary>
        /// Returns just the ID and name of the bill-to company, or null when the order does not
        /// exist. An order with no bill-to company gives ID 0.
        /// </summary>
        public async Task<EMCompany> GetBaseOrderBillToInfoAsync(int orderId)
        {
            var billInfo = await _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectOrderId == orderId)
                .Select(o => new EMCompany
                {
                    ID = o.CompanyId ?? 0,
                    Name = o.Company.CompanyName,
                    
                }).FirstOrDefaultAsync();

            return billInfo;
        }

        public async Task<List<EMOrder>> GetOrdersForProjectFinanceGridAsync(int projId)
        {
            // Keeps open orders for the finance grid: `OrderComplete` and `IsCanceled` must each
            // differ from 1. The commission query instead requires exact values.
            var orders = await _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectId == projId && o.OrderComplete != 1 && o.IsCanceled != 1).Select(o => new EMOrder
            {
                ID = o.ProjectOrderId,
                
                Name = o.Name.Trim(),
                QBListID = o.QBListID,
                QBListIDQBO = o.QBListIDQBO,
                OrderEntrySOB = o.OrderEntrySob,
                CommissionableEquipmentCost = o.CommissionableEquipmentCost,
                CommissionableLaborCost = o.CommissionableLaborCost,
                BillingStatus = o.BillingStatus,
                EquipmentBilled = o.EquipmentBilled,
                LaborBilled = o.LaborBilled,
                OrderBookDate = o.OrderBookDate,
                CommissionAmount = o.CommissionAmount,
                CustomerPONumber = o.CustomerPoNumber,
                Finance_CompleteEquip = o.FinComplete,
                Finance_NonLaborCharges = o.FinNonLabor,
                Finance_LaborNotSched = o.FinLaborSched,
                Finance_LaborCharges = o.FinActualLabor,
            }).ToListAsync();

            // Returning early skips the bill-to lookups. It also keeps `orders[0]` below from
            // being read on an empty list.
            if (orders.Count == 0)
            {
                return orders;
            }

            var orderBillToCompanies = orders.Where(o => o.BillTo != null).Select(o => o.BillTo.ID).Distinct().ToHashSet();

            // All orders here belong to `projId`, so the first order's project gives the corporate
            // division for every order in the list.
            var corpDivId = await _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectOrderId == orders[0].ID)
                .Select(o => o.Project.CorporateDivisionId)
                .FirstOrDefaultAsync();

            var corpDivCompanies = await _context.QbcorporateDivisionListId.AsNoTracking()
                .Where(q => orderBillToCompanies.Contains(q.CompanyId) && q.CorporateDivisionId == corpDivId && q.IsVendor != 1
                && (q.QblistId != null || q.QblistIdqbo != null))
                .Select(q => new EMQBCorporateDivisionListID
                {
                    QBListID = q.QblistId,
                    QBListIDQBO = q.QblistIdqbo,
                    CompanyID = q.CompanyId
                }).ToListAsync();

            // If a company has several matching division rows, only the first one returned is used
            // for its list IDs.
            var corpDivCompaniesDict = corpDivCompanies.GroupBy(x => x.CompanyID).ToDictionary(g => g.Key, g => g.First());

            foreach (var order in orders)
            {
                if (order.BillTo != null && corpDivCompaniesDict.TryGetValue(order.BillTo.ID, out var qbIDs))
                {
                    order.BillToQBListID = qbIDs.QBListID;
                    order.BillToQBListIDQBO = qbIDs.QBListIDQBO;
                }
            }

            return orders;
        }

        public async Task<List<EMOrder>> GetForProjectDropDown(int projectId)
        {
            return await _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectId == projectId).Select(o => new EMOrder
            {
                ID = o.ProjectOrderId,
                Name = o.Name.Trim(),                
            }).ToListAsync();
        }

        public async Task<List<EMOrder>> GetForFinanceDropDown(int projectId)
        {
            var orderEntries = await _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectId == projectId).Select(o => o).ToListAsync();

            var orderEntrylist = new List<EMOrder>();

            foreach (var order in orderEntries)
            {
                var Order = EMOrder.ConvertBaseProperties(order);
                orderEntrylist.Add(Order);
            }

            return orderEntrylist;
        }

        /// <summary>
        /// Selects orders of the division that have a book date and a bill-to company, have neither
        /// `QBListID` nor `QBListIDQBO` set, and have `SentToQB` other than 1. Each result carries
        /// its bill-to company and parent project. The bill-to company's division-specific list IDs
        /// are then copied onto each order.
        /// </summary>
        public async Task<List<EMOrder>> GetAllProjectOrdersForCorp(int corpDivId)
        {
            var orders = await _context.ProjectOrderEntry.AsNoTracking()
                .Where(po => po.OrderBookDate != null && po.QBListID == null && po.QBListIDQBO == null && po.SentToQB != 1
                && po.Project.CorporateDivisionId == corpDivId && po.CompanyId != null)
                .Select(po => new EMOrder
                {
                    ID = po.ProjectOrderId,
                    OrderBookDate = po.OrderBookDate,
                    BillTo = new EMCompany
                    {
                        ID = po.CompanyId.Value,
                        Name = po.Company.CompanyName
                    },
                    QBListID = po.QBListID,
                    QBListIDQBO = po.QBListIDQBO,
                    ParentProject = new EMProject
                    {
                        ID = po.Project.ProjectId,
                        ProjectName = po.Project.ProjectName,
                        JobNumber = po.Project.JobNumber,
                        ProjectStatus = po.Project.ProjectStatus,
                        CorporateDivision = new EMCorporateDivision
                        {
                            ID = po.Project.CorporateDivision.CorporateDivisionId,
                        },
                        QBListID = po.Project.QblistId,
                        QBListIDQBO = po.Project.QblistIdQBO,
                        Company = new EMCompany
                        {
                            ID = po.Project.Company.CompanyId,
                            Name = po.Project.Company.CompanyName
                        }
                    }
                }).ToListAsync();

            // With no matching orders this set is empty, so the lookup below matches no rows and
            // the list comes back empty.
            var billToComps = orders.Select(o => o.BillTo.ID).Distinct().ToHashSet();

            // Only non-vendor rows (`IsVendor == 0`) for this division that carry at least one
            // list ID are considered. The finance-grid lookup uses `IsVendor != 1` instead.
            var corpDivCompaniesList = await _context.QbcorporateDivisionListId.AsNoTracking()
                .Where(q => billToComps.Contains(q.CompanyId) && q.CorporateDivisionId == corpDivId && q.IsVendor == 0
                && (q.QblistId != null || q.QblistIdqbo != null))
                .Select(q => new EMQBCorporateDivisionListID
                {
                    QBListID = q.QblistId,
                    QBListIDQBO = q.QblistIdqbo,
                    CompanyID = q.CompanyId
                }).ToListAsync();

            // If one company has more than one matching row, the first row returned wins.
            var corpDivCompanies = corpDivCompaniesList.GroupBy(x => x.CompanyID).ToDictionary(g => g.Key, g => g.First());

            foreach (var order in orders)
            {
                if (corpDivCompanies.TryGetValue(order.BillTo.ID, out var qbIDs))
                {
                    order.BillToQBListID = qbIDs.QBListID;
                    order.BillToQBListIDQBO = qbIDs.QBListIDQBO;
                }
            }

            return orders;
        }

        /// <summary>
        /// Returns all orders of the division with no sync filter. An order with no bill-to
        /// company gets a BillTo with ID 0.
        /// </summary>
        public async Task<List<EMOrder>> GetAllOrdersForCorpDivAsync(int corpDivId)
        {
            var orders = await _context.ProjectOrderEntry.AsNoTracking()
                .Where(po => po.Project.CorporateDivisionId == corpDivId)
                .Select(po => new EMOrder
                {
                    ID = po.ProjectOrderId,
                    OrderBookDate = po.OrderBookDate,
                    BillTo = new EMCompany
                    {
                        ID = po.CompanyId ?? 0,
                        Name = po.Company.CompanyName
                    },
                    QBListID = po.QBListID,
                    QBListIDQBO = po.QBListIDQBO,
                    ParentProject = new EMProject
                    {
                        ID = po.Project.ProjectId,
                        ProjectName = po.Project.ProjectName,
                        JobNumber = po.Project.JobNumber,
                        ProjectStatus = po.Project.ProjectStatus,
                        CorporateDivision = new EMCorporateDivision
                        {
                            ID = po.Project.CorporateDivision.CorporateDivisionId,
                        },
                        QBListID = po.Project.QblistId,
                        QBListIDQBO = po.Project.QblistIdQBO,
                        Company = new EMCompany
                        {
                            ID = po.Project.Company.CompanyId,
                            Name = po.Project.Company.CompanyName
                        }
                    }
                }).ToListAsync();

            return orders;
        }

        /// <summary>
        /// Returns the project's orders with distribution and commissionable costs, the bill-to
        /// company with its tax code, and a closed flag. Orders whose `BusinessUnit` is one of the
        /// listed codes are left out. The list is sent into the SQL filter as values. Because the
        /// query projects to `EMOrder` rather than to entities, nothing is tracked even without
        /// `AsNoTracking`.
        /// </summary>
        public async Task<List<EMOrder>> GetOrdersWithCostForProjectAsync(int projectId)
        {
            var cornerstoneBusinessUnits = new List<string>() { "ENG", "INC", "DIS", "LBR", "MFG", "SVS" };

            var orders = await _context.ProjectOrderEntry.Where(o => o.ProjectId == projectId && !cornerstoneBusinessUnits.Contains(o.BusinessUnit))
                .Select(o => new EMOrder
                {
                    ID = o.ProjectOrderId,
                    OrderNumber = o.OrderNumber,
                    Name = o.Name,
                    DistEquipmentCost = o.DistEquipmentCost,
                    DistLaborCost = o.DistLaborCost,
                    DistLaborTax = o.DistHourlyTax,
                    CommissionableEquipmentCost = o.CommissionableEquipmentCost,
                    CommissionableLaborCost = o.CommissionableLaborCost,
                    CommissionableLaborTax = o.CommissionableHrlyTax,
                    BillTo = new EMCompany
                    {
                        ID = o.Company != null ? o.Company.CompanyId : 0,
                        Name = o.Company != null ? o.Company.CompanyName : "",
                        TaxCode = o.Company.CompanyTaxCode != null ? o.Company.CompanyTaxCode : ""
                    },
                    IsClosed = o.OrderClosedAt.HasValue ? (bool?)true : false,

                })
                .ToListAsync();

            // Runs one tax-table query per order to look up the description for the order's tax
            // code. When no tax row matches, `FirstOrDefaultAsync` leaves the description null.
            foreach (var order in orders)
            {
                if (order.BillTo.TaxCode != null)
                {
                    var taxCode = await _context.TaxCodeTable.Where(t => t.TaxCode == order.BillTo.TaxCode).Select(t => t.Description).FirstOrDefaultAsync();

                    order.BillTo.TaxCodeDesc = taxCode;
                }
                else
                {
                    order.BillTo.TaxCodeDesc = "";
                }
            }

            return orders;
        }

        /// <summary>
        /// Returns only the ID and the untrimmed name. The dropdown variant above trims the name.
        /// </summary>
        public async Task<List<EMOrder>> GetOrdersForPOCreationAsync(int projectId)
        {
            return await _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectId == projectId).Select(o => new EMOrder
            {
                ID = o.ProjectOrderId,
                Name = o.Name,
            }).ToListAsync();
        }

        /// <summary>
        /// Returns the BOM items of the quote that are not yet on a purchase order, with the
        /// quantity, prices and other values a PO line is written from, option, phase, BOM,
        /// vendor and a count of finishes flagged with an error.
        /// </summary>
        public async Task<List<EMPart>> GetAllItemsForPOCreationAsync(int quoteId)
        {
            // Only items whose BOM row has no `Poid` are returned. Null weight, cubes and
            // end-customer price become 0, a null `LineError` becomes false, and a missing vendor
            // company gives `VendorID` 0. `ErrorCount` is computed in the same SQL query.
            var poitems = await _context.ProjectQuoteBomitems.AsNoTracking().Where(p => p.ProjectQuoteId == quoteId && p.BOMItem.Poid == null)
                .Select(p => new EMPart
                {
                    ID = p.BomitemId,
                    Quantity = (decimal)p.BOMItem.Qty2,
                    PartNumber = p.BOMItem.PartNumber,
                    InternalPartNumber = p.BOMItem.InternalPartNumber,
                    Description = p.BOMItem.Description,
                    UnitOfMeasure = p.BOMItem.UnitofMeasure,
                    WeightEach = p.BOMItem.WeightEach ?? 0,
                    PublishedPrice = p.BOMItem.ListEach,
                    OrderDealerPrice = p.BOMItem.CostEach,
                    EndCustomerPrice = p.BOMItem.PriceEa ?? 0,
                    MFGCode = p.BOMItem.Mfgcode,
                    VendorRef = p.BOMItem.VendorRef,
                    PackagingTag = p.BOMItem.PackagingTag,
                    PhaseName = p.BOMItem.ParentPhase.PhaseName,
                    PhaseID = p.BOMItem.ProjectPhaseId,
                    Commissionable = p.BOMItem.Commissionable == 1,
                    PanelLabel = p.BOMItem.PnlLbl,
                    Cubes = p.BOMItem.Cubes ?? 0,
                    ExtendedPartNumber = p.BOMItem.ExtPartNum,
                    ExtendedDescription = p.BOMItem.ExtendedDescription,
                    ExtendedPartNumDescription = p.BOMItem.ExtendedCombined,
                    OFDAComments = p.BOMItem.Ofdacomments,
                    OFDABidNumber = p.BOMItem.OfdabidNumber,
                    ContractNumber = p.BOMItem.ContractNumber,
                    VendorID = p.BOMItem.CompanyId ?? 0,

                    PartsCategory = p.BOMItem.PartsCategory,
                    LineError = p.BOMItem.LineError ?? false,
                    Priority = p.BOMItem.Priority,
                    ProductType = p.BOMItem.ProductType,

                    MasterPart = new EMMasterPart
                    {
                        ID = p.BOMItem.Part.PartId,
                        IsAssembly = p.BOMItem.Part.IsAssembly == 1,
                        IsInventory = p.BOMItem.Part.IsInventoryItem == 1
                    },

                    Option = new EMOption
                    {
                        ID = p.ProjectOptionId,
                        Name = p.BOMItem.ParentOption.OptionName,
                        OptionSort = p.BOMItem.ParentOption.OptSort
                    },

                    Phase = new EMPhase
                    {
                        ID = p.ProjectPhaseId,
                        Name = p.BOMItem.ParentPhase.PhaseName,
                        PhaseSort = p.BOMItem.ParentPhase.PhaseSort
                    },

                    BOM = new EMBillOfMaterials
                    {
                        ID = p.ProjectBomid,
                        Name = p.BOMItem.ParentBOM.Bomname,
                    },

                    Vendor = new EMCompany
                    {
                        ID = p.BOMItem.Company.CompanyId,
                        Name = p.BOMItem.Company.CompanyName,
                        SendsAcknowledgements = p.BOMItem.Company.SendsAcknowledgement == 1
                    },

                    ErrorCount = p.BOMItem.Finishes.Count(f=> f.Error),
                }).ToListAsync();

            return poitems;
        }

        public async Task<EMOrder> GetInstallationInformation(int orderId)
        {
            // Returns null when the order does not exist. Each nullable flag that is stored as
            // null reads as false.
            var order = await _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectOrderId == orderId).Select(o => new EMOrder
            {
                MechanicalInstallation = o.MechanicalInstallation ?? false,
                LabourPrevailingWage = o.LabourPrevailingWage ?? false,
                IsDAB = o.IsLeadYorstress ?? false,
                IsDoMount = o.IsDoMount ?? false,
                IsDoMountInspectionReady = o.IsDoMountInspectionReady ?? false,
            }).FirstOrDefaultAsync();

            return order;
        }

        /// <summary>
        /// Runs synchronously and counts every order of the project whose `OrderComplete` is not 1,
        /// canceled orders included.
        /// </summary>
        public int GetProjectOrderNotCompletedCount(int ProjectID)
        {
            return _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectId == ProjectID && o.OrderComplete != 1).Count();
        }

        public async Task<bool> CheckInventoryOnOrderAsync(int orderId)
        {
            // Sums `AddToStock` over stock items allocated to the order, counting null as 0. For
            // example, rows holding null and 2 sum to 2, which gives true. No rows, or a sum of 0
            // or less, gives false.
            var isInventory = await _context.InventoryStockItems.AsNoTracking().Where(a => a.AllocatedToOrder == orderId).SumAsync(a => a.AddToStock ?? 0) > 0;

            return isInventory;
        }

        public async Task<List<EMTaxCode>> GetTaxCodesForDropDownAsync()
        {
            // Reads the whole tax table, unfiltered and in no set order.
            var TaxCodes = await _context.TaxCodeTable.AsNoTracking().Select(t => new EMTaxCode 
            { 
                ID = t.SalesTaxId,
                TaxCode = t.TaxCode,
                TaxRate = t.SalesTax
            }).ToListAsync();

            return TaxCodes;
        }

        public async Task<EMOrder> GetOrderRatingInfoAsync(int orderId)
        {
            // Returns null when the order does not exist. Null targets become 0 here, whereas the
            // commission query rates any null target as NotRated.
            var order = await _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectOrderId == orderId).Select(o => new EMOrder
            {
                ID = orderId,
                

                TargetGMQ = o.TargetGmq ?? 0,
                TargetGMQAt = o.Tgmqat ?? 0,
                TargetGMQAf = o.Tgmqaf ?? 0,
            }).FirstOrDefaultAsync();

            return order;
        }

        /// <summary>
        /// Returns orders that were open at the end of `asOfDate`. An order qualifies when it was
        /// booked on or before that date, its `ExtPoDate` and `UsrCompDate` are each null or later
        /// than it, and it was either not canceled or canceled after it. Comparisons are strict, so
        /// an order booked on day 5 and completed on day 12 is included as of day 10 but not as of
        /// day 12. A null book date fails the `&lt;=` test, so such orders are excluded.
        /// </summary>
        public async Task<List<EMOrder>> GetOrdersOpenOnSpecificDateAsync(DateTime asOfDate)
        {
            var orders = await _context.ProjectOrderEntry.AsNoTracking()
                .Where(o => (o.ExtPoDate == null || o.ExtPoDate > asOfDate) && (o.OrderBookDate <= asOfDate) && (o.UsrCompDate == null || o.UsrCompDate > asOfDate) && (o.IsCanceled == 0
                || (o.IsCanceled == 1 && o.IsCanceledChangeDate > asOfDate)))
                .Select(o => new EMOrder
                {
                    ID = o.ProjectOrderId,
                    OrderBookDate = o.OrderBookDate,
                    CompletedDate = o.UsrCompDate,

                    Project = new EMProject
                    {
                        ID = o.Project.ProjectId,
                        ProjectName = o.Project.ProjectName,
                        JobNumber = o.Project.JobNumber,
                        CreatedDate = o.Project.CreatedDate,
                        ProjectStatus = o.Project.ProjectStatus,
                        OpenDate = o.Project.OpenDate,
                        SchedCompDate = o.Project.SchedCompDate,
                        
                        CostCenterCompany = new EMCompany
                        {
                            ID = o.Project.Branch.CompanyId,
                            Name = o.Project.Branch.CompanyName
                        },

                        CorporateDivision = new EMCorporateDivision
                        {
                            ID = o.Project.CorporateDivision.CorporateDivisionId,
                            CorporateDivisionName = o.Project.CorporateDivision.CorporateDivisionName
                        }                        
                    },

                    OrderFinanceDetails = o.PurchaseOrders != null && o.PurchaseOrders.Any() ? o.PurchaseOrders
                                            .Select(po => new EMOrderFinanceDetails 
                                            {
                                                ID = o.ProjectOrderId,
                                                PONumber = po.Ponum,
                                                POTotal = po.Potot,
                                                CheckNumber = po.ExpDocNum,
                                                CheckDate = po.AddDate.HasValue ? po.AddDate.Value : default,
                                                IsPOCheck = po.IsPocheck,
                                                ReimbursableExpense = po.ReimbursableExpense,
                                                Vendor = new EMCompany
                                                {
                                                    Name = po.Vendor != null  && po.Vendor.CompanyId > 0 ? po.Vendor.CompanyName : ""
                                                }
                                            }).ToList() : new List<EMOrderFinanceDetails>() 

                }).ToListAsync();

            return orders;
        }

        /// <summary>
        /// Returns orders that were not yet closed at `asOfDate`, meaning `OrderClosedAt` is null
        /// or later than that date. There is no cancel or completion filter. Each order carries its
        /// sales rep's name and the commissions created on or before the date. It also carries the
        /// project with its branch and division, and the same per-purchase-order finance rows as
        /// `GetOrdersOpenOnSpecificDateAsync`.
        /// </summary>
        public async Task<List<EMOrder>> GetOpenWIPAsOfSpecificDateAsync(DateTime asOfDate)
        {
            var orders = await _context.ProjectOrderEntry.AsNoTracking().Where(o => o.OrderClosedAt == null || o.OrderClosedAt > asOfDate).Select(o => new EMOrder 
            {
                ID = o.ProjectOrderId,
                Name = o.Name,
                OrderNumber = o.OrderNumber,
                SalesRep = new EMUser 
                { 
                    FirstName = o.SalesRepUser.FirstName,
                    LastName = o.SalesRepUser.LastName,
                },

                Commissions = o.ProjectCommissions.Where(c => c.CreateDate <= asOfDate).Select(c => new EMCommission
                {
                    Member = new EMMember 
                    { 
                        FirstName = c.Member.MemberFirstName,
                        LastName = c.Member.MemberLastName,
                    },
                    AssignedDateTime = c.CreateDate,
                    CommissionAmount = c.PayAmount,
                    AmountPaid = c.AmountPaid,
                }).ToList(),

                Project = new EMProject
                {
                    ID = o.Project.ProjectId,
                    ProjectName = o.Project.ProjectName,
                    JobNumber = o.Project.JobNumber,
                    CreatedDate = o.Project.CreatedDate,
                    ProjectStatus = o.Project.ProjectStatus,
                    OpenDate = o.Project.OpenDate,
                    CostCenterCompany = new EMCompany 
                    { 
                        ID = o.Project.Branch.CompanyId,
                        Name = o.Project.Branch.CompanyName
                    },
                    CorporateDivision = new EMCorporateDivision 
                    { 
                        ID = o.Project.CorporateDivision.CorporateDivisionId
                    }
                },
                OrderFinanceDetails = o.PurchaseOrders != null && o.PurchaseOrders.Any() ? o.PurchaseOrders
                                        .Select(po => new EMOrderFinanceDetails
                                        {
                                            ID = o.ProjectOrderId,
                                            PONumber = po.Ponum,
                                            POTotal = po.Potot,
                                            CheckNumber = po.ExpDocNum,
                                            CheckDate = po.AddDate.HasValue ? po.AddDate.Value : default,
                                            IsPOCheck = po.IsPocheck,
                                            ReimbursableExpense = po.ReimbursableExpense,
                                            Vendor = new EMCompany
                                            {
                                                Name = po.Vendor != null && po.Vendor.CompanyId > 0 ? po.Vendor.CompanyName : ""
                                            }
                                        }).ToList() : new List<EMOrderFinanceDetails>()
            }).ToListAsync();

            return orders;
        }
    }
}
