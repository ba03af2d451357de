/*
 * Stores and reads salespeople as items of the "Salespeople" drop-down list, each tied to a
 * corporate-division row that holds the division, active flag and contact codes. It also reads and
 * writes the salespeople linked to projects and companies, builds monthly sales goals, and totals
 * a salesperson's credited sales and profit for a year. Most reads are no-tracking EF Core queries
 * projected straight into the business objects; writes build entity rows, add them to the shared
 * context and then call SaveChanges. The yearly sales and profit totals both start from
 * GetCreditedOrdersForYearAsync, which maps each booked order to the salesperson's credit, and
 * then weight per-order totals by that credit. The goal methods look for an existing goal by
 * salesperson and date before adding one, so months already stored are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// The Add(entity), Get(int), Delete and Save members throw NotImplementedException; callers
    /// must use the overloads that take a corporate division id or a name.
    /// </summary>
    public class EMSalespersonRepository : IEMSalespersonRepository, IEMObjectRepository<EMSalesperson>
    {
        /// <summary>
        /// The one context behind every query and write here; Add also hands it to an
        /// EMCorporateDivisionRepository, so both repositories work on the same unit of work.
        /// </summary>
        private readonly EMDataContext context;

        public EMSalespersonRepository(EMDataContext _context)
        {
            context = _context;
        }
        public EMSalesperson Add(EMSalesperson entity)
        {
            // Since every Salesperson must have a CorporateDivisionId to be saved, we should never use this, but implement the
            // interface anyway, so that it knows what to do when there is an error.
            throw new NotImplementedException("EMSalespersonRepository - Add: Cannot Add Salesperson without CorporateDivisionId");
        }
        /// <summary>
        /// The salesperson's name becomes the drop-down item text, and the division goes into a new
        /// linked CorporateDivisionDropDown row marked active. Email, IxrelinPin and
        /// GlobalFGKeyCode on the entity are not written by this method. The same entity instance
        /// is returned, set active and carrying the division object.
        /// </summary>
        public EMSalesperson Add(EMSalesperson entity, int CorporateDivisionId)
        {
            // Get the DropDownListId that is used for all Salespeople in the DropDownListItems
            // but referencing the 'Salespeople' key in the DropDownLists, and verifying it exists, before
            //doing anything else.
            DropDownLists? list = context.DropDownLists.Where(ddl => ddl.DropDownListText == "Salespeople").SingleOrDefault();
            // SingleOrDefault also throws when more than one list has this text, so exactly one
            // "Salespeople" list must exist.
            if (list == null)
            {
                throw new Exception("EMSalespersonRepository - Add: The Salespeople dropdown list has not been configured.");
            }
            // Add the internal values to the base object before inserting it into the Database.
            DropDownListItems salesperson = new()
            {
                DropDownListId = list.DropDownListId,
                DropDownListItemText = entity.Name,
                CorporateDivisionDropDown = new CorporateDivisionDropDown()
                {
                    CorporateDivisionId = CorporateDivisionId,
                    Division = entity.Division,
                    Active = 1
                }
            };
            // The nested CorporateDivisionDropDown is reachable from the new item, so EF Core
            // inserts both rows in this one SaveChanges and links them.
            context.DropDownListItems.Add(salesperson);
            context.SaveChanges();
            //add values that will be returned to the entity
            entity.Active = true;
            // The division object comes from EMCorporateDivisionRepository.Get for the id given,
            // not from anything stored on the entity.
            EMCorporateDivisionRepository repo = new(context);
            entity.CorporateDivision = repo.Get(CorporateDivisionId);
            return entity;
        }
        public void Delete(EMSalesperson entity)
        {
            throw new NotImplementedException();
        }
        public EMSalesperson Get(int entityID)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Both the stored text and the argument are trimmed before comparing, so " Ann " finds
        /// "Ann". Inactive entries are not filtered out. If several rows match, the first one is
        /// used. If none match, EMObjectNotFoundException is thrown.
        /// </summary>
        public EMSalesperson Get(string name, int CorporateDivisionId)
        {
            EMSalesperson? sales = (from s in context.DropDownListItems.AsNoTracking()
                                    where s.ParentList.DropDownListText == "Salespeople"
                                    && s.CorporateDivisionDropDown.CorporateDivisionId == CorporateDivisionId
                                    && s.DropDownListItemText.Trim() == name.Trim()
                                    select new EMSalesperson
                                    {
                                        Name = s.DropDownListItemText.Trim(),
                                        Division = s.CorporateDivisionDropDown.Division.Trim(),
                                        Active = s.CorporateDivisionDropDown.Active == 1,
                                        Email = s.CorporateDivisionDropDown.Email,
                                        IxrelinPin = s.CorporateDivisionDropDown.IxrelinPin,
                                        GlobalFGKeyCode = s.CorporateDivisionDropDown.GlobalFGKeyCode
                                    }
                            ).FirstOrDefault();
            if (sales == null)
                throw new EMObjectNotFoundException(string.Format("EMSalespersonRepository - Get - There was an error getting all the data for {0} in Division {1}", name, CorporateDivisionId));
            return sales;
        }
        /// <summary>
        /// Returns only active entries for the given division, with names and divisions trimmed. A
        /// division with no salespeople gives an empty list.
        /// </summary>
        public List<EMSalesperson> GetAllSalespeople(int CorporateDivisionId)
        {
            List<EMSalesperson>? sales = (from s in context.DropDownListItems.AsNoTracking()
                                          where s.ParentList.DropDownListText == "Salespeople"
                                          && s.CorporateDivisionDropDown.Active == 1
                                          && s.CorporateDivisionDropDown.CorporateDivisionId == CorporateDivisionId
                                          select new EMSalesperson
                                          {
                                              Name = s.DropDownListItemText.Trim(),
                                              Division = s.CorporateDivisionDropDown.Division.Trim(),
                                              Active = s.CorporateDivisionDropDown.Active == 1,
                                              Email = s.CorporateDivisionDropDown.Email,
                                              IxrelinPin = s.CorporateDivisionDropDown.IxrelinPin,
                                              GlobalFGKeyCode = s.CorporateDivisionDropDown.GlobalFGKeyCode
                                          })
                                          .ToList();
            if (sales == null)
                throw new EMObjectNotFoundException(string.Format("EMSalespersonRepository - GetAllSalespeople - There was an error getting all the data for Division {0}", CorporateDivisionId));
            return sales;
        }
        /// <summary>
        /// Covers every division at once. Active is set to true without reading it, because the
        /// filter already keeps only rows with Active == 1. Each item carries its division's id and
        /// name.
        /// </summary>
        public async Task<List<EMSalesperson>> GetAllActiveSalespeopleAsync()
        {
            return await (from s in context.DropDownListItems.AsNoTracking()
                          where s.ParentList.DropDownListText == "Salespeople"
                          && s.CorporateDivisionDropDown.Active == 1
                          select new EMSalesperson
                          {
                              Name = s.DropDownListItemText.Trim(),
                              Division = s.CorporateDivisionDropDown.Division.Trim(),
                              Active = true,
                              Email = s.CorporateDivisionDropDown.Email,
                              CorporateDivision = new EMCorporateDivision()
                              {
                                  ID = s.CorporateDivisionDropDown.CorporateDivision.CorporateDivisionId,
                                  Name = s.CorporateDivisionDropDown.CorporateDivision.Name
                              }
                          })
                          .ToListAsync();
        }
        /// <summary>
        /// Requires a name and a non-zero division id. The query itself matches only the untrimmed
        /// name and the project id, so the division id is used only in the check and in the error
        /// message. Disabled salespeople are not filtered out. The sales credit is cast straight to
        /// decimal.
        /// </summary>
        public EMProjectSalesperson GetProjectSalespersonIncludingDisabled(string name, int CorporateDivisionId, int ProjectId)
        {
            if (name == null)
                throw new EMMissingRequiredFieldException("EMSalespersonRepository - GetProjectSalesperson: Missing name of Salesperson to retrieve.");
            if (CorporateDivisionId == 0)
                throw new EMMissingRequiredFieldException("EMSalespersonRepository - GetProjectSalesperson: CorporateDivisionId cannot be zero.");
            EMProjectSalesperson? sales = (from s in context.ProjectSalesPeople.AsNoTracking()
                                           where s.Salesperson == name
                                           && s.ProjectId == ProjectId
                                           select new EMProjectSalesperson
                                           {
                                               Name = s.Salesperson.Trim(),
                                               Division = s.Division.Trim(),
                                               CreditPercent = (decimal)s.SalesCredit
                                           }).FirstOrDefault();
            if (sales == null)
                throw new EMObjectNotFoundException(string.Format("EMSalespersonRepository - Get - There was an error getting all the data for {0} in Division {1}", name, CorporateDivisionId));
            return sales;
        }
        /// <summary>
        /// Both ids must be non-zero. Every salesperson row on the project is returned, whatever
        /// its division, and each one carries the corporate division of the project. A project with
        /// no salespeople gives an empty list.
        /// </summary>
        public List<EMProjectSalesperson> GetProjectSalespeople(int ProjectId, int CorporateDivisionId)
        {
            if (CorporateDivisionId == 0)
                throw new EMMissingRequiredFieldException("EMSalespersonRepository - GetProjectSalespeople: CorporateDivision Id cannot be zero.");
            if (ProjectId == 0)
                throw new EMMissingRequiredFieldException("EMSalespersonRepository - GetProjectSalespeople: Project Id cannot be zero.");
            List<EMProjectSalesperson>? sales = (from s in context.ProjectSalesPeople.AsNoTracking()
                                                 where s.ProjectId == ProjectId
                                                 select new EMProjectSalesperson
                                                 {
                                                     Name = s.Salesperson.Trim(),
                                                     Division = s.Division.Trim(),
                                                     CreditPercent = (decimal)s.SalesCredit,
                                                     CorporateDivision = new EMCorporateDivision
                                                     {
                                                         ID = s.Project.CorporateDivision.CorporateDivisionId,
                                                         Name = s.Project.CorporateDivision.Name
                                                     }
                                                 }).ToList();
            return sales;
        }
        /// <summary>
        /// Same checks as GetProjectSalespeople, but Division is returned untrimmed and
        /// CorporateDivision is not filled in.
        /// </summary>
        public async Task<List<EMProjectSalesperson>> GetProjectSalespeopleAsync(int ProjectId, int CorporateDivisionId)
        {
            if (CorporateDivisionId == 0)
                throw new EMMissingRequiredFieldException("EMSalespersonRepository - GetProjectSalespeople: CorporateDivision Id cannot be zero.");
            if (ProjectId == 0)
                throw new EMMissingRequiredFieldException("EMSalespersonRepository - GetProjectSalespeople: Project Id cannot be zero.");
            return await (from p in context.ProjectSalesPeople.AsNoTracking()
                          where p.ProjectId == ProjectId
                          select new EMProjectSalesperson()
                          {
                              Name = p.Salesperson.Trim(),
                              Division = p.Division,
                              CreditPercent = Convert.ToDecimal(p.SalesCredit)
                          })
                          .ToListAsync();
        }
        /// <summary>
        /// The primary salesperson is the row with the highest SalesCredit. When credits are equal,
        /// the database decides which row comes first. A project with no salespeople returns null.
        /// Name is not trimmed and Division is not set.
        /// </summary>
        public EMProjectSalesperson? GetPrimaryProjectSalesperson(int ProjectId)
        {
            EMProjectSalesperson? sales = context.ProjectSalesPeople.AsNoTracking().Where(p => p.ProjectId == ProjectId).OrderByDescending(p => p.SalesCredit)
                                                                .Select(s => new EMProjectSalesperson()
                                                                {
                                                                    Name = s.Salesperson,
                                                                    CreditPercent = (decimal)s.SalesCredit
                                                                }).FirstOrDefault();
            return sales;
        }

        /// <summary>
        /// Only the trimmed name, Email, GlobalFGKeyCode and IxrelinPin are filled, all taken from
        /// the project salesperson row. A project with no rows gives an empty list rather than
        /// null.
        /// </summary>
        public async Task<List<EMSalesperson>?> GetProjectSalesPeopleForWebServiceAsync(int projId)
        {
            return await (from p in context.ProjectSalesPeople.AsNoTracking()
                          where p.ProjectId == projId
                          select new EMSalesperson()
                          {
                              Name = p.Salesperson.Trim(),
                              Email = p.Email,
                              GlobalFGKeyCode = p.GlobalFGKeyCode,
                              IxrelinPin = p.IxrelinPin,
                          }).ToListAsync();
        }
        public EMSalesperson Save(EMSalesperson entity)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Primary is stored as 1 or 0 through Convert.ToInt16, and CommissionRate always starts at
        /// 0. The returned object is converted from the saved row, so it carries any values the
        /// database generated. A null Salesperson string fails at Trim with a
        /// NullReferenceException.
        /// </summary>
        public EMCompanySalesperson AddPrimaryCompanySalesperson(EMCompanySalesperson entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMSalespersonRepository - You must supply a Salesperson to add as Primary.");
            }
            CompanySalespeople csp = new()
            {
                PrimarySalesperson = Convert.ToInt16(entity.Primary),
                Salesperson = entity.Salesperson.Trim(),
                CompanyId = entity.CompanyId,
                CreditPercent = entity.CreditPercent,
                CommissionRate = 0
            };
            context.CompanySalespeople.Add(csp);
            context.SaveChanges();
            return EMCompanySalesperson.ConvertBaseProperties(csp);
        }

        /// <summary>
        /// Links every active salesperson of the division, except the one named, to the company as
        /// non-primary with zero credit. It does not check for existing links, and it saves
        /// everything in one SaveChanges at the end.
        /// </summary>
        public void AddOtherCompanySalespeople(string salesperson, int corpDivId, int companyId)
        {
            // The list names are already trimmed but the argument is not, so passing "Ann " does
            // not exclude "Ann".
            List<EMSalesperson> salespeople = GetAllSalespeople(corpDivId).Where(p => p.Name.Trim() != salesperson).ToList();
            foreach (EMSalesperson person in salespeople)
            {
                CompanySalespeople csp = new()
                {
                    PrimarySalesperson = 0,
                    Salesperson = person.Name.Trim(),
                    CompanyId = companyId,
                    CreditPercent = 0
                };
                context.Add(csp);
            }
            context.SaveChanges();
        }
        /// <summary>
        /// Adds one CompanySalespeople row for each company flagged AllSalespeople == 1. The name
        /// is stored exactly as given, and all other fields keep their defaults. The rows are saved
        /// with the synchronous SaveChanges.
        /// </summary>
        public async Task InsertSalespersonIntoAllCompanies(string sales)
        {
            if (string.IsNullOrEmpty(sales))
                throw new Exception("EMSalespersonRepository - InsertSalespersonIntoAllCompanies: You must supply a Salesperson");
            List<int> Companies = await context.Companies.AsNoTracking().Where(c => c.AllSalespeople == 1)
                                                .Select(c => c.CompanyId)
                                                .ToListAsync();
            // When no company is flagged, the method returns without calling SaveChanges.
            if (Companies.Count == 0)
                return;
            foreach (int company in Companies)
            {
                CompanySalespeople newCompanySalesperson = new()
                {
                    CompanyId = company,
                    Salesperson = sales
                };
                context.CompanySalespeople.Add(newCompanySalesperson);
            }
            context.SaveChanges();
        }

        /// <summary>
        /// The division comes back untrimmed, unlike in Get, where it is trimmed.
        /// </summary>
        public string GetSalesDivision(string sales, int corpId)
        {
            // The lookup is by the salesperson name and the corporate division id. It returns null
            // when nothing matches.
            string salesPersonDivision = context.DropDownListItems.AsNoTracking()
                                                .Where(d => d.ParentList.DropDownListText == "Salespeople" &&
                                                            d.CorporateDivisionDropDown.CorporateDivisionId == corpId &&
                                                            d.DropDownListItemText.Trim() == sales.Trim())
                                                .Select(d => d.CorporateDivisionDropDown.Division)
                                                .FirstOrDefault();
            return salesPersonDivision;
        }

        /// <summary>
        /// Depends on Globals.LoggedInUser being set. Returns the salespeople the current user
        /// manages or is primary for. Trimming happens before Distinct, so "Ann" and "Ann "
        /// collapse into one name.
        /// </summary>
        public async Task<string[]> GetManagedSalespeopleNamesAsync()
        {
            return await context.UserManagerOf.AsNoTracking()
                                    .Where(u => u.UserId == Globals.LoggedInUser.ID && (u.Manage == 1 || u.PrimarySalesperson == 1))
                                    .Select(u => u.Salesperson.Trim())
                                    .Distinct()
                                    .ToArrayAsync();

        }
        /// <summary>
        /// Lists each salesperson name that appears on any project, trimmed and without duplicates.
        /// </summary>
        public async Task<List<string>> GetDistinctSalespeopleOnProjects()
        {
            return await context.ProjectSalesPeople.AsNoTracking()
                                    .Select(psp => psp.Salesperson.Trim())
                                    .Distinct()
                                    .ToListAsync();
        }

        /// <summary>
        /// Field values are copied as given, and a null or empty Division is stored as an empty
        /// string.
        /// </summary>
        public async Task<EMSalesGoal> AddSingleSalesGoal(EMSalesGoal goal)
        {
            if (goal == null)
                throw new Exception("EMSalespersonRepository - AddSingleSalesGoal: An empty goal can not be saved.");
            //first, let's see whether the date exists for this salesperson. If not, we need to add it, otherwise, we need to reject the goal,
            //as they are mutually exclusive.
            SalesGoals? existingGoal = await context.SalesGoals.Where(s => s.Salesperson == goal.Salesperson
                                                                    && s.GoalDate == goal.GoalDate).FirstOrDefaultAsync();
            // This check reads a tracked entity, and it matches on exact salesperson and date, so
            // a goal on another day of the same month does not count as existing.
            if (existingGoal == null)
            {
                SalesGoals newGoal = new()
                {
                    Salesperson = goal.Salesperson,
                    Quarter = goal.Quarter,
                    YearNumber = goal.YearNumber,
                    MonthNumber = goal.MonthNumber,
                    MonthName = goal.MonthName,
                    GoalDate = goal.GoalDate,
                    Division = string.IsNullOrEmpty(goal.Division) ? string.Empty : goal.Division,
                    OppGoal = goal.OppGoal,
                    Goal = goal.Goal,
                    ProfitGoal = goal.ProfitGoal
                };
                await context.AddAsync(newGoal);
                await context.SaveChangesAsync();
                return EMSalesGoal.ConvertBaseProperties(newGoal);
            }
            // When a goal already exists for that date, nothing is saved and a new, empty
            // EMSalesGoal is returned instead of the stored one.
            return new EMSalesGoal();
        }

        /// <summary>
        /// Writes three monthly goals starting from goal.GoalDate, each holding a third of the
        /// quarter's amounts, rounded to 2 places. For example, a Goal of 1000 gives 333.33 per
        /// month, 999.99 in all. Quarter is taken from the parameter, not worked out from the
        /// month. Months that already have a goal are skipped, but the months that are added still
        /// get a third each. Everything is saved in one call at the end.
        /// </summary>
        public async Task AddQuarterlyGoals(EMSalesGoal goal, int quarter)
        {
            if (goal == null)
                throw new Exception("EMSalespersonRepository - AddYearSalesGoals: An empty goal can not be saved.");
            DateTime goalDate = goal.GoalDate;
            for (int i = 1; i <= 3; i++)
            {
                //first, let's see whether the date exists for this salesperson. If not, we need to add it, otherwise, skip it.
                SalesGoals? existingGoal = await context.SalesGoals.Where(s => s.Salesperson == goal.Salesperson
                                                                        && s.GoalDate == goalDate).FirstOrDefaultAsync();
                if (existingGoal == null)
                {
                    // Missing opportunity or profit goals are treated as zero, so each month
                    // stores 0.00 for them.
                    decimal oppGoal = goal.OppGoal ?? 0.00M;
                    decimal profitGoal = goal.ProfitGoal ?? 0.00M;
                    SalesGoals newGoal = new()
                    {
                        Salesperson = goal.Salesperson,
                        Quarter = quarter,
                        YearNumber = goalDate.Year,
                        MonthNumber = goalDate.Month,
                        MonthName = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(goalDate.Month),
                        GoalDate = goalDate,
                        Division = string.IsNullOrEmpty(goal.Division) ? string.Empty : goal.Division,
                        OppGoal = Math.Round(oppGoal / 3, 2),
                        Goal = Math.Round(goal.Goal / 3, 2),
                        ProfitGoal = Math.Round(profitGoal / 3, 2)
                    };
                    await context.AddAsync(newGoal);
                }
                // AddMonths keeps the day of the month where it can, and clamps it otherwise.
                // Starting on Jan 31 of a non-leap year gives Feb 28, then Mar 28.
                goalDate = goalDate.AddMonths(1);
            }
            await context.SaveChangesAsync();
        }
        /// <summary>
        /// This method adds monthly goals for a year.
        /// </summary>
        public async Task AddYearSalesGoals(EMSalesGoal goal, int startMonth)
        {
            // A null goal is rejected before the fiscal settings are read.
            if (goal == null)
                throw new Exception("EMSalespersonRepository - AddYearSalesGoals: An empty goal can not be saved.");
            // Reads FiscalMonthNumber from the first GlobalSettings row; an empty table yields 0,
            // which the next check rejects.
            int fiscalStartMonth = await context.GlobalSettings.Select(s => s.FiscalMonthNumber).FirstOrDefaultAsync();
            if (fiscalStartMonth == 0)
                throw new Exception("EMSalespersonRepository - AddYearSalesGoals: You have not set a starting month for your fiscal year.  This must be set before setting year goals.");
            // Here we figure out the modifier that we need,
            // depending on what the startMonth is, and what the fiscal year start month is.
            int multiplier;
            // The multiplier counts the months from startMonth up to the month before the fiscal
            // year starts. With fiscal 7 and start 3 it is 4 (March to June). With start 9 it is
            // 12 - 9 + 7 = 10. With start 7 it is 12. The loop starts at goal.GoalDate, so that
            // date's month should match startMonth.
            if (startMonth < fiscalStartMonth)
            {
                multiplier = fiscalStartMonth - startMonth;
            }
            else
                multiplier = (12 - startMonth + fiscalStartMonth);
            DateTime goalDate = goal.GoalDate;
            for (int i = 1; i <= multiplier; i++)
            {
                //first, let's see whether the date exists for this salesperson. If not, we need to add it, otherwise, skip it.
                SalesGoals? existingGoal = await context.SalesGoals.Where(s => s.Salesperson == goal.Salesperson
                                                                        && s.GoalDate == goalDate).FirstOrDefaultAsync();
                // Months that already have a goal are skipped, but every added month still gets
                // 1/multiplier of the totals.
                if (existingGoal == null)
                {
                    decimal oppGoal = goal.OppGoal ?? 0.00M;
                    decimal profitGoal = goal.ProfitGoal ?? 0.00M;
                    SalesGoals newGoal = new()
                    {
                        Salesperson = goal.Salesperson,
                        Quarter = Convert.ToInt32(goalDate.Month - 1) / 3 + 1,  //determine the quarter based on the month
                        YearNumber = goalDate.Year,
                        MonthNumber = goalDate.Month,
                        MonthName = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(goalDate.Month),
                        GoalDate = goalDate,
                        Division = string.IsNullOrEmpty(goal.Division) ? string.Empty : goal.Division,
                        OppGoal = Math.Round(oppGoal / multiplier, 2),
                        Goal = Math.Round(goal.Goal / multiplier, 2),
                        ProfitGoal = Math.Round(profitGoal / multiplier, 2)
                    };
                    await context.AddAsync(newGoal);
                }
                goalDate = goalDate.AddMonths(1);
            }
            await context.SaveChangesAsync();
        }
    

        /// <summary>
        /// The sales credited to a salesperson in the calendar year of date: for each order booked
        /// that year on a project that lists the salesperson, the order's line totals times the
        /// salesperson's sales credit on the project (a fraction, e.g. 0.5 for half).
        /// </summary>
        public async Task<decimal> GetSalespersonSalesForYear(string salesperson, DateTime date)
        {
            // Only the year of date is used, so any date in a year gives that calendar year's
            // total. A salesperson with no credited orders gets 0 without running the item query.
            var credits = await GetCreditedOrdersForYearAsync(salesperson, date.Year);
            if (credits.Count == 0) return 0M;
            var orderIds = credits.Keys.ToList();
            // Line totals are summed per order as nullable decimals, so null totals count as 0.
            // Orders that have no items are absent from the result and add nothing.
            var sales = await context.ProjectOrderItems.AsNoTracking()
                .Where(i => i.ProjectOrderId.HasValue && orderIds.Contains(i.ProjectOrderId.Value))
                .GroupBy(i => i.ProjectOrderId.Value)
                .Select(g => new { OrderID = g.Key, Total = g.Sum(x => (decimal?)x.LineTotal) ?? 0M })
                .ToListAsync();
            // Every order id here came from credits, so the lookup cannot miss. An order totalling
            // 1000 with a credit of 0.5 adds 500.
            return sales.Sum(s => s.Total * credits[s.OrderID]);
        }

        /// <summary>
        /// The commissionable profit credited to a salesperson in the calendar year of date: for
        /// each order booked that year on a project that lists the salesperson, the order items'
        /// commissionable amount less the commissionable cost of its purchase orders (not deleted,
        /// not revised), times the salesperson's sales credit on the project.
        /// </summary>
        public async Task<decimal> GetSalespersonProfitForYear(string salesperson, DateTime date)
        {
            var credits = await GetCreditedOrdersForYearAsync(salesperson, date.Year);
            if (credits.Count == 0) return 0M;
            var orderIds = credits.Keys.ToList();
            var sales = await context.ProjectOrderItems.AsNoTracking()
                .Where(i => i.ProjectOrderId.HasValue && orderIds.Contains(i.ProjectOrderId.Value))
                .GroupBy(i => i.ProjectOrderId.Value)
                .Select(g => new { OrderID = g.Key, Total = g.Sum(x => (decimal?)x.Commissionable) ?? 0M })
                .ToDictionaryAsync(x => x.OrderID, x => x.Total);
            // Only purchase orders that are not deleted and have no revised PO number count as
            // costs; a null CommissionableCost counts as 0.
            var costs = await context.ProjectPurchaseOrders.AsNoTracking()
                .Where(po => po.ProjectOrderId.HasValue && po.Deleted == 0 && po.RevisedPonumber == null
                          && orderIds.Contains(po.ProjectOrderId.Value))
                .GroupBy(po => po.ProjectOrderId.Value)
                .Select(g => new { OrderID = g.Key, Total = g.Sum(x => (decimal?)(x.CommissionableCost ?? 0M)) ?? 0M })
                .ToDictionaryAsync(x => x.OrderID, x => x.Total);
            // The sum runs over credits, so an order missing items or purchase orders uses 0 on
            // that side, and an order with costs but no items comes out negative. For example, a
            // commissionable amount of 800, a cost of 300 and a credit of 0.25 give 125.
            return credits.Sum(c => ((sales.TryGetValue(c.Key, out var sale) ? sale : 0M)
                                     - (costs.TryGetValue(c.Key, out var cost) ? cost : 0M)) * c.Value);
        }

        /// <summary>
        /// The orders booked in the year on projects that list the salesperson (names compared
        /// without trailing blanks), each with the salesperson's total sales credit on its project.
        /// </summary>
        private async Task<Dictionary<int, decimal>> GetCreditedOrdersForYearAsync(string salesperson, int year)
        {
            // The range is half-open, from Jan 1 up to, but not including, the next Jan 1, so
            // every time on Dec 31 is still included.
            var start = new DateTime(year, 1, 1);
            var end = start.AddYears(1);
            // A null name becomes empty. Only trailing blanks are removed on both sides of the
            // comparison, so leading blanks must still match exactly.
            string name = (salesperson ?? string.Empty).TrimEnd();
            // The join yields one row for each pairing of an order with a matching project
            // salesperson row, so a name listed twice on a project contributes both credits.
            var rows = await (from o in context.ProjectOrderEntry.AsNoTracking()
                              join s in context.ProjectSalesPeople.AsNoTracking() on o.ProjectId equals s.ProjectId
                              where o.OrderBookDate >= start && o.OrderBookDate < end && s.Salesperson.TrimEnd() == name
                              select new { o.ProjectOrderId, s.SalesCredit })
                .ToListAsync();
            // Credits are summed per order; two rows of 0.3 and 0.2 for the same order give a
            // credit of 0.5.
            return rows.GroupBy(r => r.ProjectOrderId).ToDictionary(g => g.Key, g => (decimal)g.Sum(r => r.SalesCredit));
        }
    }
}
