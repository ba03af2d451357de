/*
 * Creates a new project from a view model and stores it along with its related rows: a primary
 * salesperson, a scope, an optional contact, sales team members and a base order. The required
 * inputs are checked first, and then the view model fields are mapped onto new entities. A first
 * save produces the project's ProjectId. The child rows are then stamped with that ID and
 * committed by a second save. A single context, created in the constructor, is passed to every
 * repository the method builds.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mirevik
{
    public class ProjectService
    {
        /// <summary>
        /// The one context per service instance, handed to each repository created in AddProject.
        /// </summary>
        private EMDataContext context;

        public ProjectService()
        {
            // Binds the context to the current user's ID, the same ID that is later stored on the
            // project.
            context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
        }

        /// <summary>
        /// Returns the saved Projects entity. A missing division, company or primary salesperson
        /// throws a plain Exception before any database work starts.
        /// </summary>
        public async Task<Projects> AddProject(EMProject viewModelProject)
        {
            Projects dbProject = new Projects();
            ProjectSalesPeople dbProjectSalesPerson = new ProjectSalesPeople();
            ProjectScope dbProjectScope = new ProjectScope();
            ProjectContacts dbProjectContact = new ProjectContacts();

            // These checks must come first because the later mapping dereferences
            // CorporateDivision, Company and PrimarySalesperson without null guards.
            if (viewModelProject.CorporateDivision == null)
            {
                throw new Exception("Corporate Division is required.");
            }
            if (viewModelProject.Company == null)
            {
                throw new Exception("Company is required.");
            }
            if (viewModelProject.PrimarySalesperson == null)
            {
                throw new Exception("Primary Salesperson is required.  If there are no values, in the dropdown, please configure them in the e-Manage Administrator.");
            }

            dbProject.ProjectName = viewModelProject.ProjectName;
            dbProject.CorporateDivisionId = viewModelProject.CorporateDivision.ID;
            dbProject.CompanyId = viewModelProject.Company.ID;
            dbProject.ProjectType = viewModelProject.ProjectType;
            dbProject.ProjectStatus = viewModelProject.ProjectStatus;
            dbProject.Probability = viewModelProject.Probability;
            double probabilityPercent = dbProject.ProbabilityPercent;
            // TryParse overwrites the preloaded value either way, so "75" gives 75 and a
            // non-numeric "High" gives 0.
            double.TryParse(viewModelProject.Probability, out probabilityPercent);
            dbProject.ProbabilityPercent = probabilityPercent;
            dbProject.DecisionDate = viewModelProject.DecisionDate;
            dbProject.ApproxValue = viewModelProject.ApproxValue;
            dbProject.ProjectManager = viewModelProject.ProjectManager;
            dbProject.Designer = viewModelProject.Designer;
            // Booleans are stored as short flags, 1 or 0, and DirectBill is written to the Gsa
            // column.
            dbProject.RequiresInstallation = Convert.ToInt16(viewModelProject.RequiresInstallation ? 1 : 0); ;
            dbProject.TaxExempt = Convert.ToInt16(viewModelProject.TaxExempt ? 1 : 0);
            dbProject.Gsa = Convert.ToInt16(viewModelProject.DirectBill ? 1 : 0);
            dbProject.UseOriginSalesTax = Convert.ToInt16(viewModelProject.UseOriginSalesTax ? 1 : 0);

            dbProjectSalesPerson.Salesperson = viewModelProject.PrimarySalesperson.Name;
            dbProjectSalesPerson.Division = viewModelProject.PrimarySalesperson.Division;
            // The salesperson is looked up by name within the corporate division, and Email stays
            // null when no match is found.
            EMSalesperson salesperson = new EMSalespersonRepository(context).Get(viewModelProject.PrimarySalesperson.Name, viewModelProject.CorporateDivision.ID);
            dbProjectSalesPerson.Email = salesperson?.Email;

            dbProjectScope.ProjectScope1 = viewModelProject.Scope;

            dbProject.Createdate = DateTime.Now;
            dbProject.SendToTellevan = (short?)0;
            dbProject.FreezeBookingCredit = (short?)0;
            // SingleOrDefault yields the default when GlobalSettings is empty and throws if it has
            // more than one row.
            dbProject.ActualLaborCommissionable = context.GlobalSettings.Select(cd => cd.UseLabor).SingleOrDefault();
            dbProject.PoolCompany = (short?)0;
            dbProject.HotJob = (short?)0;
            dbProject.OnHold = (short?)0;
            dbProject.JobNumber = "";
            dbProject.UserId = em7User.CurrentUser.UserID;

            dbProjectSalesPerson.SalesCredit = 1;
            dbProjectSalesPerson.SalesCreditType = "";

            dbProjectScope.CreateDate = DateTime.Now;

            // The contact entity is filled only when a contact was chosen, and it is added to the
            // context only under the same condition further down.
            if(viewModelProject.Contact != null)
            {
                dbProjectContact.ContactId = viewModelProject.Contact.ID;
                dbProjectContact.PrimaryContact = (short?)1;
                dbProjectContact.BillToContact = 0;
                dbProjectContact.ShipToContact = 0;
            }

            await context.Projects.AddAsync(dbProject);
            // This first save is what makes dbProject.ProjectId available, and every child row
            // below is keyed to it.
            await context.SaveChangesAsync();

            dbProjectSalesPerson.ProjectId = dbProject.ProjectId;
            dbProjectScope.ProjectId = dbProject.ProjectId;
            if (viewModelProject.Contact != null)
            {
                dbProjectContact.ProjectId = dbProject.ProjectId;
                await context.ProjectContacts.AddAsync(dbProjectContact);
            }
            await context.ProjectScope.AddAsync(dbProjectScope);
            await context.ProjectSalesPeople.AddAsync(dbProjectSalesPerson);

            EMAutomationConfigRepository emAutomationConfigRepository = new EMAutomationConfigRepository(context);
            // TrimEnd with an empty char array trims trailing whitespace, so a padded salesperson
            // name still matches.
            List<int> salesTeams = await emAutomationConfigRepository.GetSalesTeams(viewModelProject.PrimarySalesperson.Name.TrimEnd(new char[] { }));

            if (salesTeams.Any())
            {
                // One ProjectTeams row is added per returned user ID, so a duplicate ID in the
                // list gives a duplicate row.
                foreach (int userId in salesTeams)
                {
                    ProjectTeams projectTeam = new ProjectTeams();
                    projectTeam.ProjectId = dbProject.ProjectId;
                    projectTeam.CreateDate = DateTime.Now;
                    projectTeam.UserId = userId;
                    await context.ProjectTeams.AddAsync(projectTeam);
                }
            }

            EMOrderRepository emOrderRepository = new EMOrderRepository(context);            
            EMOrder baseOrder = await emOrderRepository.CreateBaseOrder(dbProject.ProjectId);

            // This save commits the contact, scope, salesperson and team rows. If it fails, the
            // project row from the first save stays in the database.
            await context.SaveChangesAsync();    
            return dbProject;
        }
    }
}
