/*
 * Reads and writes commission plans, their detail lines and salesperson assignments through one
 * injected EF Core context, and turns database entities into business objects with
 * ConvertBaseProperties. Plan reads load the plan with its detail rows included, then copy each
 * row into the plan's Lines list. Write methods copy fields from a business object onto an entity
 * and call SaveChangesAsync right away, so each write commits on its own. The simulation query
 * loads completed orders in a date range, then fetches salespeople, item totals, journal costs and
 * purchase order costs in separate grouped queries and joins them in memory by order and project
 * ID.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMCommissionPlanRepository : IEMCommissionPlanRepository
    {
        /// <summary>
        /// The context is supplied by the caller and is never disposed here; every method reads and
        /// saves through this same instance.
        /// </summary>
        private EMDataContext _context;
        public EMCommissionPlanRepository(EMDataContext context)
        {
            _context = context;
        }

        public EMCommissionPlan Get(int entityID)
        {
            // Filters by ID only, with no Deleted check, so deleted plans are returned too;
            // SingleOrDefault throws if more than one row matches.
            CommissionPlans plan = _context.CommissionPlans
                .Include(p => p.PlanDetails)
                .Where(p => p.CommissionPlanId == entityID)
                .SingleOrDefault();

            if (plan == null)
            {
                throw new Exception(string.Format("Commission Plan with ID {0} was not found.", entityID));
            }

            // The converted plan starts from the base fields; its Lines are then filled with one
            // line item per detail row, in the order the query returned them.
            EMCommissionPlan? commissionPlan = EMCommissionPlan.ConvertBaseProperties(plan);
            plan.PlanDetails?.ForEach(line =>
            {
                commissionPlan.Lines.Add(EMCommissionPlanLineItem.ConvertBaseProperties(line));
            });

            return commissionPlan;
        }

        public List<EMCommissionPlan> GetAll()
        {
            // Unlike GetAllPlansAsync, this synchronous read keeps only plans whose Deleted flag
            // is 0.
            List<CommissionPlans> compPlans = _context.CommissionPlans
                .Include(p => p.PlanDetails)
                .Where(p => p.Deleted == 0)
                .ToList();

            if (compPlans == null)
            {
                throw new Exception("There was an error getting the Commission Plans.");
            }

            List<EMCommissionPlan> commissionPlans = new List<EMCommissionPlan>();
            compPlans.ForEach(plan =>
            {
                EMCommissionPlan newPlan = EMCommissionPlan.ConvertBaseProperties(plan);
                plan.PlanDetails.ForEach(line =>
                {
                    newPlan.Lines.Add(EMCommissionPlanLineItem.ConvertBaseProperties(line));
                });
                commissionPlans.Add(newPlan);
            });

            return commissionPlans;
        }
        /// <summary>
        /// Used to asynchronously retrieve all existing commission plans, including their details.
        /// </summary>
        public async Task<List<EMCommissionPlan>> GetAllPlansAsync()
        {
            // AsNoTracking means the loaded entities are not tracked by the context, and there is
            // no Deleted filter, so deleted plans are included.
            List<CommissionPlans> compPlans = await _context.CommissionPlans
                .AsNoTracking()
                .Include(p => p.PlanDetails)                
                .ToListAsync();

            if (compPlans == null)
            {
                throw new Exception("EMCommissionPlanRepository - GetAllPlansAsync: There was an error getting the Commission Plans.");
            }

            List<EMCommissionPlan> commissionPlans = new List<EMCommissionPlan>();
            foreach (CommissionPlans plan in compPlans)
            {
                EMCommissionPlan newPlan = EMCommissionPlan.ConvertBaseProperties(plan);
                plan.PlanDetails?.ForEach(line =>
                {
                    newPlan.Lines.Add(EMCommissionPlanLineItem.ConvertBaseProperties(line));
                });
                commissionPlans.Add(newPlan);
            }

            return commissionPlans;
        }

        

        /// <summary>
        /// Gets all non-deleted commission plans and returns them back as EMCommissionPlan objects.
        /// </summary>
        public async Task<List<EMCommissionPlan>> GetAllPlansForDropDownAsync()
        {
            // Only ID and Name are projected, so Lines and every other field keep their default
            // values; the results suit selection lists, not calculations.
            return await _context.CommissionPlans
                .Where(c => c.Deleted == 0)
                .Select(c => new EMCommissionPlan()
                {
                    ID = c.CommissionPlanId,
                    Name = c.CommissionPlanName
                }).ToListAsync();
        }


        /// <summary>
        /// Retrieves a commission plan for a salesperson if one exists.
        /// </summary>
        public EMCommissionPlan? GetDefaultForSalesperson(string salesperson)
        {
            // Finds the plan through the salesperson join table and includes its details;
            // SingleOrDefault throws if the salesperson has join rows on more than one plan, which
            // UpdateSalespeopleForPlan's duplicate check prevents.
            CommissionPlans plan = _context.CommissionPlanSalespeopleJoin
                .Include(p => p.CommissionPlan)
                    .ThenInclude(plan => plan.PlanDetails)
                .Where(p => p.Salesperson == salesperson)
                .Select(p => p.CommissionPlan)
                .SingleOrDefault();

            // No assignment is a normal case here, so it returns null instead of throwing as Get
            // does.
            if (plan == null)
            {
                return null;
            }

            EMCommissionPlan? commissionPlan = EMCommissionPlan.ConvertBaseProperties(plan);
            plan.PlanDetails?.ForEach(line =>
            {
                commissionPlan.Lines.Add(EMCommissionPlanLineItem.ConvertBaseProperties(line));
            });

            return commissionPlan;
        }

        /// <summary>
        /// Gets all salespeople tied to a commission plan.
        /// </summary>
        public async Task<List<string>> GetPlanSalespeople(int planId)
        {
            //Note: Some of the users in the database had whitespaces after the end, so trimmed those off.
            return await _context.CommissionPlanSalespeopleJoin
                .Where(c => c.CommissionPlanId == planId)
                .Select(c => c.Salesperson.TrimEnd())
                .ToListAsync();
        }

        /// <summary>
        /// Used to filter out all users that are already assigned to Commission plans.
        /// Called from the commission repository when adding salespeople to a comm plan.
        /// </summary>
        public async Task<List<string>> FilterPlanSalespeople(int commId, List<string> allSales)
        {
            // Collects the trimmed names assigned to any plan other than commId; names on commId
            // itself stay selectable.
            List<string> commSales = await _context.CommissionPlanSalespeopleJoin
                .Where(c => c.CommissionPlanId != commId)
                .Select(c => c.Salesperson.TrimEnd())
                .Distinct()
                .ToListAsync();

            //Remove all the salespeople that DO have a commission plan with different ID
            return allSales
                .Except(commSales, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Adds a new commission plan to the database.
        /// </summary>
        public async Task<EMCommissionPlan?> AddPlanAsync(EMCommissionPlan entity)
        {
            // AddPlanAsync always inserts a new row; any ID on the entity is not copied.
            if (entity == null)
            {
                throw new Exception("EMCommissionPlanRepository - AddPlanAsync: No commission plan was supplied to save.");
            }

            CommissionPlans newPlan = new CommissionPlans();
            newPlan.CommissionPlanName = entity.Name;
            // Convert.ToInt16 stores a bool as 1 or 0 in the short columns; the same mapping is
            // used in UpdatePlanAsync.
            newPlan.Deleted = Convert.ToInt16(entity.Deleted);
            newPlan.DeleteDate = entity.DeletedDate;
            newPlan.MarginCeiling = entity.MarginCeiling;
            newPlan.MarginFloor = entity.MarginFloor;
            // BasedOn on the business object is stored in the Profit column.
            newPlan.Profit = entity.BasedOn;
            newPlan.UseProfitMargin = Convert.ToInt16(entity.UseProfitMargin);
            newPlan.ProfitType = Convert.ToInt16(entity.ProfitType);

            await _context.CommissionPlans.AddAsync(newPlan);
            // For a store-generated key, EF Core writes the new key back onto newPlan during the
            // save, so the converted result carries the new ID.
            await _context.SaveChangesAsync();

            // The returned plan has no Lines, because details are added later through
            // AddOrUpdatePlanDetailAsync.
            EMCommissionPlan? commissionPlan = EMCommissionPlan.ConvertBaseProperties(newPlan);

            return commissionPlan;
        }

        /// <summary>
        /// Removes or adds salesperson to plan
        /// </summary>
        public async Task UpdateSalespeopleForPlan(bool add, string name, int planId)
        {
            // A null or empty name or a plan ID of 0 is rejected before any query runs.
            if (string.IsNullOrEmpty(name) || planId == 0)
            {
                throw new Exception("EMCommissionPaymentRepository - AddRemoveSalesToPlan: Salesperson or Commission Plan can not be empty");
            }

            if(add)
            {
                // The duplicate check looks across all plans, not only planId, so a salesperson
                // can sit on at most one plan; for example, adding "Ann" to plan 5 while she is on
                // plan 3 throws and names plan 3.
                CommissionPlanSalespeopleJoin exists = await _context.CommissionPlanSalespeopleJoin
                    .Where(c => c.Salesperson == name)
                    .FirstOrDefaultAsync();

                if(exists != null)
                {
                    throw new Exception(string.Format("EMCommissionPaymentRepository - AddRemoveSalesToPlan: The Salesperson: {0} is already on the Commission Plan with ID {1}", name, exists.CommissionPlanId));
                }

                CommissionPlanSalespeopleJoin newSales = new CommissionPlanSalespeopleJoin()
                {
                    CommissionPlanId = planId,
                    Salesperson = name
                };

                await _context.CommissionPlanSalespeopleJoin.AddAsync(newSales);
            }
            else
            {
                // The stored name is trimmed before it is compared but the name argument is not,
                // so a stored "Ann  " matches "Ann" while an argument of "Ann " finds nothing and
                // throws.
                CommissionPlanSalespeopleJoin removedSales = await _context.CommissionPlanSalespeopleJoin
                    .Where(p => p.CommissionPlanId == planId && p.Salesperson.Trim() == name)
                    .FirstOrDefaultAsync();

                if (removedSales == null)
                {
                    throw new Exception(string.Format("EMCommissionPaymentRepository - AddRemoveSalesToPlan: The Salesperson / User {0} does not exist on the commission plan with ID: {1}", name, planId));
                }

                _context.CommissionPlanSalespeopleJoin.Remove(removedSales);
            }
            // One save commits either the insert or the delete from the branch above.
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Updates the information on a commission plan in the DB
        /// </summary>
        public async Task<EMCommissionPlan?> UpdatePlanAsync(EMCommissionPlan plan)
        {
            // An ID of 0 counts as no plan, since saved plans get their key from the database.
            if (plan == null || plan.ID == 0)
            {
                throw new Exception("EMCommissionPlanRepository - UpdatePlanAsync: Could not find a commission plan to update.");
            }

            // This query tracks the entity, so the assignments below are saved; the fields copied
            // match those in AddPlanAsync.
            CommissionPlans compPlan = await _context.CommissionPlans
                .Where(p => p.CommissionPlanId == plan.ID)
                .SingleOrDefaultAsync();

            compPlan.CommissionPlanName = plan.Name;
            compPlan.Deleted = Convert.ToInt16(plan.Deleted);
            compPlan.DeleteDate = plan.DeletedDate;
            compPlan.MarginCeiling = plan.MarginCeiling;
            compPlan.MarginFloor = plan.MarginFloor;
            compPlan.Profit = plan.BasedOn;
            compPlan.UseProfitMargin = Convert.ToInt16(plan.UseProfitMargin);
            compPlan.ProfitType = Convert.ToInt16(plan.ProfitType);

            // Update marks every column as modified, so all of them are written, not only the ones
            // that changed.
            _context.CommissionPlans.Update(compPlan);
            await _context.SaveChangesAsync();

            // Reloads through Get so the result includes the plan's detail lines, which this
            // method does not touch.
            return Get(plan.ID);
        }

        /// <summary>
        /// Finds a single commission plan line item by its PK.
        /// </summary>
        public async Task<EMCommissionPlanLineItem?> GetCommDetailByIDAsync(int detailId)
        {
            // A detail ID of 0 returns null, but an unknown nonzero ID throws; callers must handle
            // both outcomes.
            if(detailId == 0)
            {
                return null;
            }

            CommissionPlanDetails detail = await _context.CommissionPlanDetails
                .Where(c => c.CommissionPlanDetailsId == detailId)
                .SingleOrDefaultAsync();

            if (detail == null)
            {
                throw new Exception(string.Format("EMCommissionPlanRepository - GetCommDetailAsync: Could not find a commission detail with ID of {0}.", detailId));
            }

            return EMCommissionPlanLineItem.ConvertBaseProperties(detail);
        }

        public async Task<List<EMCommissionPlanLineItem>> GetCommissionDetailsForPlanAsync(int commId)
        {           
            // Returns every detail row for the plan without checking that the plan exists; an
            // unknown plan ID yields an empty list.
            List<CommissionPlanDetails> details = await _context.CommissionPlanDetails
                .Where(c => c.CommissionPlanId == commId)
                .ToListAsync();

            if (details == null)
            {
                throw new Exception("EMCommissionPlanRepository - GetCommissionPlanDetailsAsync: There was an error getting the Commission Plans.");
            }

            List<EMCommissionPlanLineItem> emDetails = new List<EMCommissionPlanLineItem>();
            foreach (CommissionPlanDetails plan in details)
            {
                EMCommissionPlanLineItem commissionPlan = EMCommissionPlanLineItem.ConvertBaseProperties(plan);
                emDetails.Add(commissionPlan);
            }

            return emDetails;
        }

        /// <summary>
        /// Adds or updates a line detail inside of a commission plan and
        /// includes it in the commission plan's lines
        /// </summary>
        public async Task<EMCommissionPlanLineItem?> AddOrUpdatePlanDetailAsync(EMCommissionPlanLineItem entity)
        {
            if (entity == null)
            {
                throw new Exception("EMCommissionPlanRepository - AddPlanDetailAsyncdd: No commission plan was supplied to save.");
            }

            // A new entity is the default; it is replaced below by the tracked row when the item
            // already has an ID.
            CommissionPlanDetails newDetail = new CommissionPlanDetails();
            bool update = false;

            // Any ID above 0 means update, and that row must exist or the method throws; an ID of
            // 0 or less inserts a new row.
            if(entity.ID > 0)
            {
                CommissionPlanDetails detail = await _context.CommissionPlanDetails
                    .Where(p => p.CommissionPlanDetailsId == entity.ID)
                    .FirstOrDefaultAsync();

                if(detail == null)
                {
                    throw new Exception(string.Format("EMCommissionPlanRepository - AddPlanDetailAsyncdd: Could not find Commission Plan Detail with ID {0}.", entity.ID));
                }

                newDetail = detail;
                update = true;
            }
            
            // MarginLow and MarginHigh go to the ProfLow and ProfHigh columns; the dollar bounds
            // map to ProfitDollarLow and ProfitDollarHigh.
            newDetail.ProfLow = entity.MarginLow;
            newDetail.ProfHigh = entity.MarginHigh;
            // CommissionPlanId is overwritten on updates too, so an existing detail moves to
            // whatever plan the entity names.
            newDetail.CommissionPlanId = entity.CommissionPlanId;
            newDetail.CommissionPercent = entity.CommissionPercent;
            newDetail.ProfitDollarLow = entity.ProfitDollarAmountLow;
            newDetail.ProfitDollarHigh = entity.ProfitDollarAmountHigh;

            if (update)
            {
                _context.CommissionPlanDetails.Update(newDetail);
            }
            else
            {
                await _context.CommissionPlanDetails.AddAsync(newDetail);
            }

            await _context.SaveChangesAsync();

            // Converted after the save, so a newly inserted detail comes back with its generated
            // ID.
            return EMCommissionPlanLineItem.ConvertBaseProperties(newDetail);
        }

        /// <summary>
        /// Deletes a commissionplan detail from its commissionpaymentdetail table
        /// from the Database.
        /// </summary>
        public async Task DeletePlanDetail(EMCommissionPlanLineItem detail)
        {
            // An ID of 0 is rejected because only saved details can be deleted.
            if (detail == null || detail.ID == 0)
            {
                throw new Exception("EMCommissionPlanRepository - DeletePlanDetail: No plan details were provided to delete.");
            }

            CommissionPlanDetails thisDetail = await _context.CommissionPlanDetails
                .Where(c => c.CommissionPlanDetailsId == detail.ID)
                .SingleOrDefaultAsync();

            if (thisDetail == null)
            {
                throw new Exception(string.Format("EMCommissionPlanRepository - DeletePlanDetail: Could not find a commission plan with ID {0}", detail.ID));
            }

            // Remove deletes the row outright; the Deleted flag used for plans is not used for
            // details.
            _context.CommissionPlanDetails.Remove(thisDetail);
            await _context.SaveChangesAsync();
        }

        
        /// <summary>
        /// Gets all completed Orders within the date range whose commissionable profit is not zero,
        /// and returns them as a list of EMOrder objects.
        /// </summary>
        public async Task<List<EMOrder>> GetOrdersForCommissionModelSimulationAsync(DateTime start, DateTime end)
        {
            // Both range bounds are inclusive and compare full date-times, so an end value at
            // midnight leaves out orders completed later that same day.
            var orders = await _context.ProjectOrderEntry.AsNoTracking()
                .Where(o =>
                            o.OrderComplete == 1 &&
                            o.CompletedOn != null &&
                            o.CompletedOn >= start &&
                            o.CompletedOn <= end
                )
                .Select(o => new EMOrder
                {
                    ID = o.ProjectOrderId,
                    Name = o.Name,
                    CompletedOn = o.CompletedOn,
                    ParentProject = new EMProject
                    {
                        ID = o.ProjectId,
                        ProjectName = o.Project.ProjectName,
                        ProjectType = o.Project.ProjectType
                    }
                })
                .ToListAsync();

            // The ID sets feed Contains in the queries below, which EF Core turns into an IN list
            // so each cost source needs only one round trip.
            var projIds = orders.Select(o => o.ParentProject.ID).ToHashSet();
            var orderIds = orders.Select(o => o.ID).ToHashSet();

            // A null SalesCredit becomes 0 credit percent.
            var salesRaw = await _context.ProjectSalesPeople.AsNoTracking()
                .Where(p => projIds.Contains(p.ProjectId))
                .Select(s => new EMProjectSalesperson
                {
                    ProjectID = s.ProjectId,
                    Name = s.Salesperson,
                    CreditPercent = (decimal?)(decimal)s.SalesCredit ?? 0M
                })
                .ToListAsync();

            // A lookup returns an empty sequence, not null, for a project with no salespeople.
            var salesByProj = salesRaw.ToLookup(x => x.ProjectID);

            // Sums per order with nullable decimals so that null line values count as 0; orders
            // with no items get no entry and keep their default sale values.
            var costMasters = await _context.ProjectOrderItems.AsNoTracking()
                .Where(o => o.ProjectOrderId.HasValue && orderIds.Contains(o.ProjectOrderId.Value))
                .GroupBy(o => o.ProjectOrderId.Value)
                .Select(g => new
                {
                    OrderID = g.Key,
                    Commissionable = g.Sum(x => (decimal?)x.Commissionable) ?? 0M,
                    OrderSale = g.Sum(x => (decimal?)x.LineTotal) ?? 0M
                })
                .ToDictionaryAsync(x => x.OrderID, x => x);

            // Only journal rows flagged CommissionableCost == 1 count toward an order's
            // JournalCost.
            var costJournals = await _context.JournalCosts.AsNoTracking()
                .Where(j => j.CommissionableCost == 1 && j.ProjectOrderId.HasValue && orderIds.Contains(j.ProjectOrderId.Value))
                .GroupBy(j => j.ProjectOrderId.Value)
                .Select(g => new
                {
                    OrderID = g.Key,
                    Sum = g.Sum(x => (decimal?)x.JournalCost) ?? 0M
                })
                .ToDictionaryAsync(x => x.OrderID, x => x.Sum);

            // Leaves out deleted purchase orders and any with a RevisedPonumber; a null
            // CommissionableCost adds 0, while the actual and estimated totals are summed as
            // stored.
            var poCosts = await _context.ProjectPurchaseOrders.AsNoTracking()
                .Where(po => po.ProjectOrderId.HasValue && po.Deleted == 0 && po.RevisedPonumber == null
                          && orderIds.Contains(po.ProjectOrderId.Value))
                .GroupBy(po => po.ProjectOrderId.Value)
                .Select(g => new
                {
                    OrderID = g.Key,
                    Commissionable = g.Sum(x => (decimal?)(x.CommissionableCost ?? 0M)) ?? 0M,
                    ActualTotal = g.Sum(x => x.ActualTotal),
                    EstimatedTotal = g.Sum(x => x.Total)
                })
                .ToDictionaryAsync(x => x.OrderID, x => x);

            // Maps project ID to one shared EMProject so all orders of a project point at the same
            // instance.
            var projDict = new Dictionary<int, EMProject>();

            foreach (var o in orders)
            {
                // Each cost source is optional; an order missing from a dictionary keeps its
                // default values for those fields.
                if (poCosts.TryGetValue(o.ID, out var poCost))
                {
                    o.CommissionableCost = poCost.Commissionable;
                    o.ActualCost = poCost.ActualTotal;
                    o.EstimatedCost = poCost.EstimatedTotal;
                }
                if (costMasters.TryGetValue(o.ID, out var mast))
                {
                    o.ActualCommissionableSale = mast.Commissionable;
                    o.OrderSalePrice = mast.OrderSale;
                }
                if (costJournals.TryGetValue(o.ID, out var jc)) o.JournalCost = jc;

                var sales = salesByProj[o.ParentProject.ID];
                if (sales != null && sales.Count() > 0)
                {
                    var salesBind = sales.ToList();
                    o.ParentProject.ProjectSalespeople = salesBind;

                    // The primary salesperson has the highest credit; for example, Ann at 60 and
                    // Bo at 40 gives Ann, and on a tie the stable sort keeps the first in query
                    // order.
                    o.ParentProject.PrimarySalesName = salesBind
                        .OrderByDescending(s => s.CreditPercent)
                        .Select(s => s.Name)
                        .FirstOrDefault();
                }

                // The simulation treats every order as fully invoiced and paid, with no commission
                // paid yet.
                o.PercentInvoiced = 100;
                o.PercentPaid = 100;
                o.TotalCommissionsPaid = 0;

                // The first order seen for a project supplies the cached instance; later orders of
                // that project are pointed at it, and their own project objects are discarded.
                if (projDict.TryGetValue(o.ParentProject.ID, out var cachedProject))
                {
                    o.ParentProject = cachedProject;
                }
                else
                {
                    projDict[o.ParentProject.ID] = o.ParentProject;
                }
            }

            // Each project's Orders gets every order loaded for it, including ones filtered out of
            // the returned list below.
            var projOrders = orders
                .GroupBy(o => o.ParentProject.ID)
                .ToDictionary(g => g.Key, g => g.ToList());

            foreach (var kvp in projOrders)
            {
                if (projDict.TryGetValue(kvp.Key, out var proj))
                {
                    proj.Orders = kvp.Value;
                }
            }

            // Orders whose CommissionableProfit is zero are dropped from the result but stay in
            // their project's Orders list.
            return orders.Where(o => o.CommissionableProfit != 0M).ToList();
        }
    }
}
