/*
 * Reads and writes project records through one EF Core context: it creates projects with their
 * scope and primary contact, lists projects for drop-downs, loads and saves project fields,
 * completes and cancels projects, and manages team members, salespeople, ratings, pop-up notes and
 * accounting identifiers. Mapping runs between the EMProject business object and the Projects
 * entity, where true/false values become short 1/0 columns. Single-column updates first look for a
 * project the context already tracks and otherwise attach a stub holding just the key, marking one
 * property modified so the UPDATE touches only that column. Changes tracked by one call stay
 * pending in the shared context until a SaveChanges runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories;

public partial class EMProjectRepository : IEMProjectRepository, IEMObjectRepository<EMProject>
{
    /// <summary>
    /// Every method here uses this context, and so does the salesperson repository built in
    /// AddSalespersonToProject. Entities tracked by one call stay tracked for later calls on this
    /// repository, which the Local lookups in the single-field updates rely on.
    /// </summary>
    private EMDataContext _context;

    public EMProjectRepository(EMDataContext context)
    {
        _context = context;
    }

    // Add A project
    public EMProject AddProject(EMProject project, int CurrentUserId)
    {
        // The checks run before any row is created, so a null project, division or company throws
        // without writing anything.
        if (project == null)
        {
            throw new Exception("Unknown error.  Please contact e-manage support.");
        }
        if (project.CorporateDivision == null)
        {
            throw new Exception("Corporate Division is required.");
        }
        if (project.Company == null)
        {
            throw new Exception("Company is required.");
        }

        // Flags are stored as shorts: 1 when the EMProject value is true, otherwise 0. DirectBill
        // is written to the Gsa column, and a null Designer becomes an empty string.
        Projects newproject = new Projects
        {
            ProjectName = project.ProjectName,
            CorporateDivisionId = project.CorporateDivision.ID,
            CompanyId = project.Company.ID,
            ProjectType = project.ProjectType,
            ProjectStatus = project.ProjectStatus,
            Probability = project.Probability,
            DecisionDate = project.DecisionDate,
            ApproxValue = project.ApproxValue,
            ProjectManager = project.ProjectManager,
            RequiresInstallation = project.RequiresInstallation == true ? Convert.ToInt16(1) : Convert.ToInt16(0),
            TaxExempt = project.TaxExempt == true ? Convert.ToInt16(1) : Convert.ToInt16(0),
            Gsa = project.DirectBill == true ? Convert.ToInt16(1) : Convert.ToInt16(0),
            Completed = project.Completed == true ? Convert.ToInt16(1) : Convert.ToInt16(0),
            Cancelled = project.Cancelled == true ? Convert.ToInt16(1) : Convert.ToInt16(0),
            Designer = project.Designer == null ? "" : project.Designer,
            CustomerType = project.CustomerType,
            PoolCompany = Convert.ToInt16(project.PoolCompany),
            WebCustomer = Convert.ToInt16(project.WebCustomer)
        };
        // The scope text lives in its own ProjectScope row. That row gets its ProjectId only after
        // the first save below has produced the project's key.
        ProjectScope projScope = new ProjectScope
        {
            ProjectScope1 = project.Scope
        };
        // Probability is text. When it parses as a double it is also kept as a number, so "75"
        // gives ProbabilityPercent 75.0; "high" fails to parse and leaves ProbabilityPercent
        // unset.
        if (double.TryParse(project.Probability, out double newClosingProb))
        {
            newproject.ProbabilityPercent = newClosingProb;
        }
        newproject.Createdate = System.DateTime.Now;
        newproject.SendToTellevan = 0;
        newproject.FreezeBookingCredit = 0;
        // This copies the single GlobalSettings row's UseLabor value. SingleOrDefault gives the
        // default when the table is empty and throws when it holds more than one row.
        newproject.ActualLaborCommissionable =
            _context.GlobalSettings.Select(cd => cd.UseLabor).SingleOrDefault();
        if (newproject.PoolCompany == null)
        {
            newproject.PoolCompany = 0;
        }
        newproject.HotJob = 0;
        newproject.OnHold = 0;
        // New projects start without a job number; BuildProjectInfoLabel shows the project ID
        // instead while the job number is empty.
        newproject.JobNumber = "";

        newproject.UserId = CurrentUserId;

        projScope.CreateDate = System.DateTime.Now;

        // The contact row is filled only when a contact was supplied, and then it is marked as the
        // primary contact, not bill-to or ship-to. Its ProjectId is set after the project is
        // saved.
        ProjectContacts projectContact = new ProjectContacts();
        if (project.Contact != null)
        {
            projectContact.ContactId = (int)project.Contact.ID;
            projectContact.PrimaryContact = Convert.ToInt16(1);
            projectContact.BillToContact = Convert.ToInt16(0);
            projectContact.ShipToContact = Convert.ToInt16(0);
        }

        // This first save has to come before the scope and contact rows are added, because the
        // database assigns ProjectId here and both rows need it as their foreign key.
        _context.Projects.Add(newproject);                
        _context.SaveChanges();
        projScope.ProjectId = newproject.ProjectId;

        if (project.Contact != null)
        {
            projectContact.ProjectId = newproject.ProjectId;
            _context.ProjectContacts.Add(projectContact);
        }

        // By now the project row is already committed; this second save adds the scope row and,
        // when one was given, the contact row.
        _context.ProjectScope.Add(projScope);
        _context.SaveChanges();

        // The caller's own object is returned with only its ID filled in from the database; its
        // other fields are not reloaded.
        project.ID = newproject.ProjectId;

        return project;
    }

    /// <summary>
    /// Loads only the ID and name of projects whose Cancelled flag is 0 into Projects entities,
    /// then converts them with ConvertBaseProperties. Every other entity field is unset when it is
    /// converted.
    /// </summary>
    public List<EMProject> GetAllActiveProjectsForDropDown()
    {
        var projs = _context.Projects.Where(p => p.Cancelled == 0).Select(p => new Projects
        {
            ProjectId = p.ProjectId,
            ProjectName = p.ProjectName
        }).ToList();

        List<EMProject> toReturn = new List<EMProject>();

        foreach (Projects proj in projs)
        {
            EMProject p = EMProject.ConvertBaseProperties(proj);
            toReturn.Add(p);
        }

        return toReturn;
    }

    /// <summary>
    /// This async variant builds EMProject objects directly inside the query, with no tracking and
    /// no entity conversion.
    /// </summary>
    public async Task<List<EMProject>> GetAllActiveProjectsForDropDownAsync()
    {
        return await _context.Projects
            .AsNoTracking()
            .Where(p => p.Cancelled == 0)
            .Select(p => new EMProject()
            {
                ID = p.ProjectId,
                ProjectName = p.ProjectName,
            })
            .ToListAsync();
    }

    /// <summary>
    /// Cancelled projects of the division are included and flagged: Cancelled is true for a stored
    /// 1 and false for any other value, so the caller can tell them apart.
    /// </summary>
    public async Task<List<EMProject>> GetAllDropDownProjectsForCorporateDivisionAsync(int corpDivId)
    {
        return await _context.Projects
            .Where(p => p.CorporateDivisionId == corpDivId)
            .Select(p => new EMProject()
            {
                ID = p.ProjectId,
                ProjectName = p.ProjectName,
                Cancelled = p.Cancelled == 1 ? true : false
            })
            .ToListAsync();
    }

    /// <summary>
    /// Same division filter as the method above, but only projects whose Cancelled flag is 0 are
    /// returned.
    /// </summary>
    public async Task<List<EMProject>> GetActiveDropDownProjectsForCorporateDivisionAsync(int corpDivId)
    {
        return await _context.Projects
            .Where(p => p.Cancelled == 0 && p.CorporateDivisionId == corpDivId)
            .Select(p => new EMProject()
            {
                ID = p.ProjectId,
                ProjectName = p.ProjectName
            })
            .ToListAsync();
    }

    /// <summary>
    /// The inner join leaves out projects whose CompanyId has no matching company. Results are
    /// ordered newest first by descending ProjectId.
    /// </summary>
    public async Task<List<EMProject>> GetForDocumentUploadAsync()
    {
        var query = _context.Projects
            .AsNoTracking()
            .Where(p => p.Cancelled == 0)
            .Join(_context.Companies,
                p => p.CompanyId,
                co => co.CompanyId,
                (p, co) => new
                {
                    p.ProjectId,
                    p.JobNumber,
                    p.ProjectName,
                    p.CorporateDivisionId,
                    co.CompanyId,
                    co.CompanyName
                })
            .OrderByDescending(x => x.ProjectId);

        // The rows are loaded into memory first, so the Trim and GetValueOrDefault calls below run
        // in C#. A project with no division gets CorporateDivisionID 0.
        var projects = await query.ToListAsync();

        var emProjects = projects
            .Select(x => new EMProject
            {
                ID = x.ProjectId,
                JobNumber = x.JobNumber?.Trim(),
                ProjectName = x.ProjectName?.Trim(),
                CorporateDivisionID = x.CorporateDivisionId.GetValueOrDefault(),
                Company = new EMCompany
                {
                    ID = x.CompanyId,
                    Name = x.CompanyName?.Trim()
                }
            })
            .ToList();

        return emProjects;
    }
    
    // Get all of the projects that managed salespeople contribute to
    public async Task<List<int>> GetProjectIDsForManagedSalespeopleAsync(int userId)
    {
        // This query is not run on its own; it is embedded as a subquery in the next statement, so
        // a single database round trip returns the result. Names are trimmed on both sides, so
        // "Smith " matches "Smith".
        var salespeopleQuery = _context.UserManagerOf
            .Where(u => u.UserId == userId && u.Manage == 1)
            .Select(u => u.Salesperson.Trim());
        // There is no Distinct, so a project appears once for each matching salesperson row; two
        // managed salespeople on one project give its ID twice.
        return await _context.ProjectSalesPeople
            .Where(s => salespeopleQuery.Contains(s.Salesperson.Trim()))
            .Select(s => s.ProjectId)
            .ToListAsync();
    }

    #region IEMObject implementation
    public async Task<EMProject> GetProjectIDAndNameAsync(int projectId)
    {
        var proj = await _context.Projects
            .Where(p => p.ProjectId.Equals(projectId))
            .Select(p => new EMProject
            {
                ID = p.ProjectId,
                ProjectName = p.ProjectName,
            })
            .FirstOrDefaultAsync();

        // Unlike Get, a missing project throws here instead of returning null.
        if (proj == null)
        {
            throw new Exception($"EMProjectRepository - GetProjectIDAndNameAsync: Could not find project with ID: {projectId}");
        }

        return proj;
    }

    // Not supported through the object repository; like the other unsupported members here they throw.
    EMProject IEMObjectRepository<EMProject>.Add(EMProject entity)
    {
        throw new NotSupportedException();
    }

    void IEMObjectRepository<EMProject>.Delete(EMProject entity)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Loads a project with its division and company; null when no project has this id.
    /// </summary>
    public EMProject Get(int entityID)
    {
        // The read is no-tracking, so the returned data is detached from the context.
        // SingleOrDefault on the key yields at most one project.
        var proj = _context.Projects.AsNoTracking()
            .Include(p => p.CorporateDivision)
            .Include(p => p.Company)
            .SingleOrDefault(p => p.ProjectId == entityID);
        return proj == null ? null : EMProject.ConvertBaseProperties(proj);
    }

    /// <summary>
    /// After a quote's Valid or MostLikely flag changes: where the project's division has
    /// UpdateApproxValue set, the project's approximate value becomes the sale price of its valid,
    /// most-likely quotes; with no such quote it keeps its value.
    /// </summary>
    public void UpdateProjectApproxValues(int projectId)
    {
        // ExecuteSqlInterpolated sends each {projectId} as a SQL parameter. The statement bypasses
        // the change tracker, so a Projects entity already tracked by this context keeps its old
        // ApproxValue in memory.
        _context.Database.ExecuteSqlInterpolated($@"Update Projects set ApproxValue = isnull((Select sum(Saleprice) from ProjectQuotesView where ProjectID = {projectId} and Valid = 1 and MostLikely = 1), ApproxValue)
where ProjectID = {projectId} and CorporateDivisionID in (Select CorporateDivisionID from CorporateDivision where UpdateApproxValue = 1)");
    }

    /// <summary>
    /// UpdateProjectApproxValues, then the project's approximate value and profit as stored (a
    /// project carrying only those); null when no project has this id.
    /// </summary>
    public async Task<EMProject?> UpdateProjectApproxValuesAsync(int projectId)
    {
        // The update runs first and then a no-tracking read follows, so the value returned comes
        // from the database and not from a stale tracked copy.
        UpdateProjectApproxValues(projectId);
        return await _context.Projects.AsNoTracking()
            .Where(p => p.ProjectId == projectId)
            .Select(p => new EMProject { ID = p.ProjectId, ApproxValue = p.ApproxValue, ApproxProfit = p.ApproxProfit })
            .SingleOrDefaultAsync();
    }

    /// <summary>
    /// The project window's values: the project with its division, company and the company's zip
    /// code, and the counts the window checks (contacts, salespeople and their total credit,
    /// orders, invoices, pop-up notes). Null when no project has this id.
    /// </summary>
    public EMProject GetProjectValues(int projectId)
    {
        var proj = _context.Projects.AsNoTracking()
            .Include(p => p.CorporateDivision)
            .Include(p => p.Company).ThenInclude(c => c.ZipCode)
            .SingleOrDefault(p => p.ProjectId == projectId);
        if (proj == null) return null;
        var result = EMProject.ConvertBaseProperties(proj);
        result.ContactCount = _context.ProjectContacts.Count(c => c.ProjectId == projectId);
        // The credits are loaded once and both counted and summed in memory. With no salespeople
        // the results are 0 and 0; credits of 60 and 40 give SalesCount 2 and TotalSalesCredit
        // 100.
        var salesCredits = _context.ProjectSalesPeople.Where(s => s.ProjectId == projectId).Select(s => s.SalesCredit).ToList();
        result.SalesCount = salesCredits.Count;
        result.TotalSalesCredit = (decimal)salesCredits.Sum();
        result.NumberOfOrders = _context.ProjectOrderEntry.Count(o => o.ProjectId == projectId);
        // Invoice numbers are the job number and this count plus one.
        result.TotalInvoiceCount = _context.ProjectPayments.Count(i => i.ProjectId == projectId);
        // Only notes flagged UseAsPopUp are counted here; GetProjectPopUpNotes returns the same
        // set of notes.
        result.PopUpNotes = _context.ProjectNotes.Count(n => n.ProjectId == projectId && n.UseAsPopUp == true);
        return result;
    }

    public EMProject Save(EMProject entity)
    {
        // Get dbObject to update
        Projects dbObject = (Projects)_context.Projects.Where(p => p.ProjectId == entity.ID).SingleOrDefault();
        // update fields from EMProject
        dbObject.ProjectName = entity.ProjectName;
        // The loaded entity is tracked, so SaveChanges writes only the columns whose values
        // changed. True and false are stored as 1 and 0. Unlike SaveAsync, this method does not
        // write ApproxProfit, the next-touch fields, the estimated dates, the opportunity notes,
        // the automation flag or DirectBill.
        dbObject.ProjectType = entity.ProjectType;
        dbObject.ProjectStatus = entity.ProjectStatus;
        dbObject.CorporateDivisionId = entity.CorporateDivision.ID;
        dbObject.CompanyId = entity.Company.ID;
        dbObject.Probability = entity.Probability;
        dbObject.DecisionDate = entity.DecisionDate;
        dbObject.ApproxValue = entity.ApproxValue;
        dbObject.ProjectManager = entity.ProjectManager;
        dbObject.RequiresInstallation = Convert.ToInt16(entity.RequiresInstallation);
        dbObject.TaxExempt = Convert.ToInt16(entity.TaxExempt);
        dbObject.Designer = entity.Designer;
        dbObject.CustomerType = entity.CustomerType;
        dbObject.PoolCompany = Convert.ToInt16(entity.PoolCompany);

        // A scope row is updated when it exists and created when it does not, but only when Scope
        // is not null. A null Scope leaves any stored scope text unchanged.
        ProjectScope ds = _context.ProjectScope.Where(p => p.ProjectId == entity.ID).SingleOrDefault();
        if (ds != null && entity.Scope != null)
        {
            ds.ProjectScope1 = entity.Scope;

        }
        else if (entity.Scope != null)
        {
            ds = new ProjectScope();
            ds.ProjectId = entity.ID;
            ds.ProjectScope1 = entity.Scope;
            // A scope row created here takes the project's CreateDate rather than the current
            // time.
            ds.CreateDate = entity.CreateDate;
            _context.Add(ds);
        }
        _context.SaveChanges();
        // Reloading through Get returns the division and company as they are stored after the
        // save.
        return this.Get(entity.ID);
    }

    public async Task<EMProject> SaveAsync(EMProject entity)
    {
        // Get dbObject to update
        Projects dbObject = await _context.Projects.FindAsync(entity.ID);
        // FindAsync returns a project already tracked by this context without querying the
        // database; an unknown ID throws before any field is changed.
        if (dbObject == null)
        {
            throw new Exception($"EMProjectRepository - SaveAsync: Project ID: {entity.ID} was not found.");
        }
        // update fields from EMProject
        dbObject.ProjectName = entity.ProjectName;
        dbObject.ProjectType = entity.ProjectType;
        dbObject.ProjectStatus = entity.ProjectStatus;
        dbObject.CorporateDivisionId = entity.CorporateDivision.ID;
        dbObject.CompanyId = entity.Company.ID;
        dbObject.Probability = entity.Probability;
        dbObject.DecisionDate = entity.DecisionDate;
        dbObject.ApproxValue = entity.ApproxValue;
        dbObject.ApproxProfit = entity.ApproxProfit;
        dbObject.ProjectManager = entity.ProjectManager;
        dbObject.RequiresInstallation = Convert.ToInt16(entity.RequiresInstallation);
        dbObject.TaxExempt = Convert.ToInt16(entity.TaxExempt);
        dbObject.Designer = entity.Designer;
        dbObject.CustomerType = entity.CustomerType;
        dbObject.PoolCompany = Convert.ToInt16(entity.PoolCompany);
        dbObject.NextTouchDate = entity.NextTouchDate;
        dbObject.NextTouchType = entity.NextTouchType;
        dbObject.FurnitureContact = entity.FurnitureContact;
        dbObject.ArchitectContact = entity.ArchitectContact;
        dbObject.EstOrderDate = entity.EstOrderDate;
        dbObject.EstInstallDate = entity.EstInstallDate;
        dbObject.EstCompletionDate = entity.EstCompletionDate;
        // Trailing whitespace is stripped from the notes, and a null value stays null.
        dbObject.OppNotes = entity.OpportunityNotes == null ? null : entity.OpportunityNotes.TrimEnd();
        dbObject.UseAutomations = Convert.ToInt16(entity.UseAutomations);
        dbObject.Gsa = Convert.ToInt16(entity.DirectBill);
        // Dealer and architect IDs are written only when they are positive, so 0 leaves the stored
        // IDs as they are; this method has no way to clear them.
        if (entity.FurnitureDealerId > 0) { dbObject.FurnitureDealerId = entity.FurnitureDealerId; }
        if (entity.ArchitectId > 0) { dbObject.ArchitectId = entity.ArchitectId; }

        // The scope follows the same rule as in Save: it is updated or created only when Scope is
        // not null.
        ProjectScope? ds = await _context.ProjectScope.Where(p => p.ProjectId == entity.ID).SingleOrDefaultAsync();
        if (ds != null && entity.Scope != null)
        {
            ds.ProjectScope1 = entity.Scope;
        }
        else if(entity.Scope != null)
        {
            ds = new ProjectScope();
            ds.ProjectId = entity.ID;
            ds.ProjectScope1 = entity.Scope;
            ds.CreateDate = entity.CreateDate;
            await _context.AddAsync(ds);
        }

        await _context.SaveChangesAsync();
        // Get runs a no-tracking query, so the project returned reflects what the database holds
        // after this save.
        return this.Get(entity.ID);
    }
    #endregion

    public void CompleteProject(int projectID, bool complete)
    {
        // Only ID 0 is rejected here; other IDs are not looked up before the update.
        if (projectID == 0)
        {
            throw new Exception("EMProjectRepository - CompleteProject: Project with ID 0 was not found.");
        }
        // A stub with only the key is attached, and just Completed and CompletedDate are marked
        // modified, so the row is updated without being loaded. Attach requires that the context
        // is not already tracking another instance with this key.
        Projects dbObject = new Projects { ProjectId = projectID };
        _context.Projects.Attach(dbObject);
        _context.Entry(dbObject).Property(p => p.Completed).CurrentValue = (short)(complete ? 1 : 0);
        _context.Entry(dbObject).Property(p => p.Completed).IsModified = true;
        // Marking a project not complete clears CompletedDate back to null.
        _context.Entry(dbObject).Property(p => p.CompletedDate).CurrentValue = complete ? DateTime.Now : null;
        _context.Entry(dbObject).Property(p => p.CompletedDate).IsModified = true;

        if (complete)
        {
            // Clear MostLikely and Valid flags on the valid quotes
            var quotesForProject = _context.ProjectQuotes.AsNoTracking();

            // Make sure there are no orders for any of the quotes.
            // If there are - do not change the Valid, MostLikely attributes
            // for that quote
            var quotes = quotesForProject
                .Where(q => q.Valid == 1 && q.ProjectId == projectID
                    && !_context.ProjectOrderEntry.Any(o => o.ProjectQuoteId == q.ProjectQuoteId))
                .Select(q => new ProjectQuotes
                {
                    ProjectQuoteId = q.ProjectQuoteId,
                    Valid = 0,
                    MostLikely = 0
                })
                .ToList();
            // The query returns stubs that hold the quote key with both flags already set to 0.
            // Attaching each stub and marking those two properties modified turns it into an
            // UPDATE of just Valid and MostLikely. For example, if quote A is valid and has an
            // order, B is valid with no order, and C is not valid, only B changes.
            foreach (var quote in quotes)
            {
                _context.ProjectQuotes.Attach(quote);
                _context.Entry(quote).Property(q => q.Valid).IsModified = true;
                _context.Entry(quote).Property(q => q.MostLikely).IsModified = true;
            }
        }

        // This one save writes the project's completion columns and any quote flag changes
        // together.
        _context.SaveChanges();
    }

    public async Task<EMProject> CancelProjectAsync(EMProject emProject, bool cancel, string reason, string cancelledby)
    {
        // A missing project falls through and returns the caller's object unchanged. Cancelling
        // with an empty reason matches neither branch, so nothing changes in that case either.
        Projects dbObject = await _context.Projects.FindAsync(emProject.ID);
        if (dbObject != null)
        {
            if (cancel && !string.IsNullOrEmpty(reason))
            {
                dbObject.Cancelled = 1;
                dbObject.CancelledBy = cancelledby;
                dbObject.CancelledDate = System.DateTime.Now;
                dbObject.CancelledReason = reason.TrimEnd();
                // The returned object is updated alongside the entity, so the caller sees the new
                // state without reloading.
                emProject.Cancelled = true;
                emProject.CancelledBy = cancelledby;
                emProject.CancelledDate = System.DateTime.Now;
                emProject.CancelledReason = reason.TrimEnd();
                // create a note for the reason the project is cancelling
                ProjectNotes note = new ProjectNotes
                {
                    CreateDate = System.DateTime.Now,
                    UserId = _context.CurrentUserID,
                    Note = $"Project {emProject.IDAndName} Cancelled by {cancelledby} because:\n {reason.TrimEnd()}",
                    ProjectId = emProject.ID,
                    NoteType = "Cancelled",
                    Pub = 0
                };
                _context.ProjectNotes.Add(note);
                // Commit ProjectNotes record so we can create SystemNoteAlert records
                await _context.SaveChangesAsync();
                // set up system alerts for users whose group has SendAlertOnCancel set
                var noteAlerts = await _context.UserGroupMembers.Where(u => u.Group.SendAlertOnCancel == 1).Select(u => u.UserId).Distinct().ToListAsync();
                if (noteAlerts.Any())
                {
                    foreach (var u in noteAlerts)
                    {
                        // NoteId reads the key that the save above filled in on the note; before
                        // that save it would not be set.
                        SystemNoteAlerts noteAlert = new SystemNoteAlerts
                        {
                            AlertUser = u,
                            NoteId = note.ProjectNoteId,
                            CreateDate = System.DateTime.Now,
                            RecordId = emProject.ID,
                            CreatedBy = cancelledby,
                            Type = "Project"
                        };
                        _context.SystemNoteAlerts.Add(noteAlert);
                    }
                }
                // This save writes the alert rows; the cancelled fields and the note were already
                // committed by the earlier save.
                await _context.SaveChangesAsync();
            }
            else if (!cancel)
            {
                // Reinstating a project clears the reason, the user and the date as well as the
                // flag; no note or alert is created.
                dbObject.Cancelled = 0;
                dbObject.CancelledBy = null;
                dbObject.CancelledDate = null;
                dbObject.CancelledReason = null;
                emProject.Cancelled = false;
                emProject.CancelledBy = null;
                emProject.CancelledDate = null;
                emProject.CancelledReason = null;
                await _context.SaveChangesAsync();
            }

        }
        return emProject;
    }

    public void AddSalespersonToProject(int projectId, string Salesperson, double credit, int corpDiv)
    {
        // The salesperson is looked up through a repository sharing this context. The row copies
        // that salesperson's division and email and stores the credit exactly as given.
        EMSalespersonRepository salesRep = new EMSalespersonRepository(_context);
        var emSales = salesRep.Get(Salesperson, corpDiv);
        ProjectSalesPeople projSales = new ProjectSalesPeople();
        projSales.Salesperson = Salesperson;
        projSales.SalesCredit = credit;
        projSales.Division = emSales.Division;
        projSales.ProjectId = projectId;
        projSales.Email = emSales.Email;
        _context.ProjectSalesPeople.Add(projSales);
        _context.SaveChanges();
    }


    public void UpdateDesigner(int projectId, string designer)
    {
        // A zero or negative ID does nothing at all.
        if (projectId > 0)
        {
            // A project this context already tracks is updated in place; attaching a second
            // instance with the same key would throw. Otherwise a stub is attached and only
            // Designer is marked modified.
            var foundProj = _context.Projects.Local.FirstOrDefault(x => x.ProjectId == projectId);
            if (foundProj != null)
            {
                foundProj.Designer = designer == null ? null : designer.TrimEnd();
                _context.SaveChanges();
            }
            else
            {
                Projects proj = new Projects
                {
                    ProjectId = projectId,
                    Designer = designer == null ? null : designer.TrimEnd()
                };
                _context.Projects.Attach(proj);
                _context.Entry(proj).Property(x => x.Designer).IsModified = true;
                _context.SaveChanges();

            }
        }
    }

    public void UpdatePM(int projectId, string PM)
    {
        if (projectId > 0)
        {
            // This uses the same tracked-or-stub pattern as UpdateDesigner, applied to
            // ProjectManager. Trailing spaces are trimmed, and null stays null.
            var foundProj = _context.Projects.Local.FirstOrDefault(x => x.ProjectId == projectId);
            if(foundProj != null)
            {
                foundProj.ProjectManager = PM == null ? null : PM.TrimEnd();
                _context.SaveChanges();
            }
            else
            {
                Projects proj = new Projects
                {
                    ProjectId = projectId,
                    ProjectManager = PM == null ? null : PM.TrimEnd()                    
                };                
                _context.Projects.Attach(proj);
                _context.Entry(proj).Property(x => x.ProjectManager).IsModified = true;
                _context.SaveChanges();

            }
        }
    }

    public async Task SetTaxExemptAsync(int projId, short exempt)
    {
        if (projId > 0)
        {
            // The short value is stored as given, with no conversion, using the same
            // tracked-or-stub pattern.
            var foundProj = _context.Projects.Local.FirstOrDefault(x => x.ProjectId == projId);
            if (foundProj != null)
            {
                foundProj.TaxExempt = exempt;
                await _context.SaveChangesAsync();
            }
            else
            {
                Projects proj = new Projects
                {
                    ProjectId = projId,
                    TaxExempt = exempt
                };
                _context.Projects.Attach(proj);
                _context.Entry(proj).Property(x => x.TaxExempt).IsModified = true;
                await _context.SaveChangesAsync();

            }
        }
    }

    public async Task<List<string>> GetProjectSalespeopleNames(int projectId)
    {
        // Names are trimmed before Distinct, so "Smith " and "Smith" come back as one entry.
        return await _context.ProjectSalesPeople
            .AsNoTracking()
            .Where(p => p.ProjectId == projectId)
            .Select(p => p.Salesperson.TrimEnd())
            .Distinct()
            .ToListAsync();
    }

    public EMCustomerRating SaveProjectRating(EMCustomerRating rating, int projectId)
    {
        if (projectId > 0)
        {
            // A project is expected to have at most one rating; SingleOrDefault throws if it finds
            // two. An existing rating is overwritten, and otherwise a new one is inserted.
            var foundRating = _context.CustomerRatings.Where(c => c.ProjectID == projectId).SingleOrDefault();
            if (foundRating != null)
            {
                // Update Rating
                foundRating.EndUserID = rating.EndUserID;
                foundRating.BillToID = rating.BillToID;
                foundRating.Rating = rating.Rating;
                foundRating.Satisfied = rating.Satisfied;
                foundRating.Comments = rating.Comments;
                _context.SaveChanges();
                return EMCustomerRating.ConvertBaseProperties(foundRating);
            }
            // Create new Rating
            CustomerRatings newRating = new CustomerRatings();
            newRating.ProjectID = projectId;
            newRating.EndUserID = rating.EndUserID;
            newRating.BillToID = rating.BillToID;
            newRating.Rating = rating.Rating;
            newRating.Satisfied = rating.Satisfied;
            newRating.Comments = rating.Comments;
            _context.CustomerRatings.Add(newRating);
            _context.SaveChanges();
            // The result is converted from the entity after the save, so it carries the new
            // rating's database-assigned key.
            return EMCustomerRating.ConvertBaseProperties(newRating);
        }
        else
        {
            throw new Exception("EMProjectRepository - SaveProjectRating: No Project ID was provided");
        }
    }

    public void DeleteProjectRating(int entityId)
    {
        // The lookup uses the rating's own ID, not the project ID, and a missing rating throws.
        var foundRating = _context.CustomerRatings.Where(c => c.CustomerRatingId == entityId).FirstOrDefault();
        if (foundRating != null)
        {
            _context.CustomerRatings.Remove(foundRating);
            _context.SaveChanges();
        }
        else
        {
            throw new Exception($"EMProjectRepository - DeleteProjectRating: No Customer Rating with ID of {entityId} could be found");
        }
    }

    public async Task<bool> GetTeamMemmberCount(int projId)
    {
        // check if human exists
        if (await _context.ProjectTeams.Where(p => p.ProjectId == projId).CountAsync() > 0)
        {
            return true;
        }
        return false;
    }

    public async Task<List<EMUser>> GetProjectTeamMembers(int projId)
    {
        // check if human exists
        var userIds = await _context.ProjectTeams
            .AsNoTracking()
            .Where(p => p.ProjectId == projId)
            .Select(p => p.UserId)
            .ToListAsync();

        var activeUsers = await _context.Users
            .AsNoTracking()
            .Where(u => userIds.Contains(u.UserId) && u.Disabled == 0)
            .ToListAsync();
        List<EMUser> emUsers = new List<EMUser>();
        foreach (var user in activeUsers)
        {
            emUsers.Add(EMUser.ConvertBaseProperties(user));
        }
        return emUsers;
    }

    public async Task<List<int>> GetProjectTeamMemberIDs(int projId)
    {
        // check if human exists
        return await _context.ProjectTeams
            .AsNoTracking()
            .Where(p => p.ProjectId == projId)
            .Select(p => p.UserId)
            .ToListAsync();
    }

    public async Task AddRemoveProjectTeamMember(int projId, int userId, bool add) 
    {
        if (add)
        {
            // Adding a user already on the team throws, and removing a user who is not on it also
            // throws. Either way, the single save at the end commits the change.
            if (await _context.ProjectTeams.Where(t => t.ProjectId == projId && t.UserId == userId).FirstOrDefaultAsync() != null)
            {
                throw new Exception($"EMProjectRepository - AddRemoveProjectTeamMember: Team Member with User ID: {userId} has already been added to this project");
            }

            var teamMember = new ProjectTeams
            {
                ProjectId = projId,
                CreateDate = DateTime.Now,
                UserId = userId,
            };

            await _context.ProjectTeams.AddAsync(teamMember);
        }
        else
        {
            var teamMembers = await _context.ProjectTeams.Where(p => p.ProjectId == projId && p.UserId == userId).FirstOrDefaultAsync();
            if (teamMembers == null)
            {
                throw new Exception($"EMProjectRepository - AddRemoveProjectTeamMember: Team Member with User ID: {userId} not found");
            }

            _context.ProjectTeams.Remove(teamMembers);
        }

        await _context.SaveChangesAsync();
    }

    public async Task<List<EMUserActivity>> GetProjectActivity(int projId)
    {
        // The user is included so that ConvertBaseProperties can read the user's details. Entries
        // come newest first by their Opened time.
        var activityLog = await _context.UserActivityLog
            .Include(u => u.User)
            .Where(u => u.RecordId == projId && u.RecordType == "Project")
            .OrderByDescending(u => u.Opened)
            .ToListAsync();

        List<EMUserActivity> toReturn = new List<EMUserActivity>();

        foreach (UserActivityLog log in activityLog)
        {
            toReturn.Add(EMUserActivity.ConvertBaseProperties(log));
        }

        return toReturn;
    }

    public async Task<string> BuildProjectInfoLabel(int projectId)
    {
        var project = await _context.Projects
            .AsNoTracking()
            .Where(p => p.ProjectId.Equals(projectId))
            .Select(p => new EMProject()
            {
                ID = p.ProjectId,
                ProjectName = p.ProjectName,
                JobNumber = p.JobNumber,
                ProjectType = p.ProjectType,
                Company = new EMCompany()
                {
                    Name = p.Company.CompanyName
                },
            })
            .FirstOrDefaultAsync();

        if (project == null)
        {
            throw new Exception($"EMProjectRepository - BuildProjectInfoLabel: No Project with ID: {projectId} was found.");
        }

        // An empty or null job number falls back to the project ID, so job number "" and ID 1234
        // give "Job Number: 1234". The label has four lines: company, project, job number and
        // type.
        var projIdentifier = !string.IsNullOrEmpty(project.JobNumber) ? project.JobNumber : project.ID.ToString();
        return $"Company: {project.Company.Name.TrimEnd()}{Environment.NewLine}Project: {project.ProjectName.TrimEnd()}{Environment.NewLine}" +
               $"Job Number: {projIdentifier}{Environment.NewLine}Project Type: {project.ProjectType.TrimEnd()}";
    }

    public async Task<List<EMNote>> GetProjectPopUpNotes(int projectId)
    {
        // Each note carries its text, its date and its creator's name with trailing spaces
        // trimmed.
        var notes = await _context.ProjectNotes
            .AsNoTracking()
            .Where(p => p.ProjectId == projectId && p.UseAsPopUp == true)
            .Select(p => new EMNote()
            {
                Note = p.Note,
                CreatedBy = new EMUser()
                {
                    FullName = p.CreatedBy.FullName.TrimEnd()
                },
                CreateDate = p.CreateDate
            }).ToListAsync();

        return notes;
    }

    public async Task<EMProject> GetQuoteToCashInfo(EMProject proj)
    {
        if (proj == null)
        {
            throw new Exception("EMProjectRepository - GetQuoteToCashInfo: Project cannot be null");
        }

        // Every total is a subquery inside one SQL statement. The two quoted totals cover BOM
        // items on the project's quotes that have both Valid and MostLikely set to 1, limited to
        // options whose NotCurrentVersion is 0; one sums TaxedTotal and the other sums Tax.
        // Ordered totals come from ProjectOrderItems, invoiced totals from ProjectPayments, paid
        // is payments received plus deposits, and credited is the received CreditAmount. The
        // nullable casts make an empty set count as 0.
        var tots = await _context.Projects
            .AsNoTracking()
            .Where(p => p.ProjectId == proj.ID)
            .Select(p => new
            {
                QuotedPreTaxAmount = _context.ProjectBomitems
                    .Where(bom => _context.ProjectQuoteBomitems
                        .Where(quoteBom => _context.ProjectQuotes
                                .Where(quote =>
                                    quote.ProjectId == p.ProjectId &&
                                    quote.MostLikely == 1 &&
                                    quote.Valid == 1)
                                .Select(quote => quote.ProjectQuoteId)
                                .Contains(quoteBom.ProjectQuoteId))
                            .Select(quoteBom => quoteBom.BomitemId)
                            .Contains(bom.BomitemId))
                    .Where(bom => _context.ProjectOptions
                        .Any(opt => opt.ProjectOptionId == bom.ProjectOptionId && opt.NotCurrentVersion == 0))
                    .Sum(bom => (decimal?)bom.TaxedTotal ?? 0),

                QuotedTaxAmount = _context.ProjectBomitems
                    .Where(bom => _context.ProjectQuoteBomitems
                        .Where(quoteBom => _context.ProjectQuotes
                                .Where(quote =>
                                    quote.ProjectId == p.ProjectId &&
                                    quote.MostLikely == 1 &&
                                    quote.Valid == 1)
                                .Select(quote => quote.ProjectQuoteId)
                                .Contains(quoteBom.ProjectQuoteId))
                            .Select(quoteBom => quoteBom.BomitemId)
                            .Contains(bom.BomitemId))
                    .Where(bom => _context.ProjectOptions
                        .Any(opt => opt.ProjectOptionId == bom.ProjectOptionId && opt.NotCurrentVersion == 0))
                    .Sum(bom => (decimal?)bom.Tax ?? 0),

                OrderedPreTaxAmount = _context.ProjectOrderItems
                    .Where(o => o.ProjectId == p.ProjectId)
                    .Sum(o => (decimal?)o.LineTotal ?? 0),

                OrderedTaxAmount = _context.ProjectOrderItems
                    .Where(o => o.ProjectId == p.ProjectId)
                    .Sum(o => (decimal?)o.Tax ?? 0),

                InvoicedPreTaxAmount = _context.ProjectPayments
                    .Where(i => i.ProjectId == p.ProjectId)
                    .Sum(i => (decimal?)i.InvoiceAmount ?? 0),

                InvoicedTaxAmount = _context.ProjectPayments
                    .Where(i => i.ProjectId == p.ProjectId)
                    .Sum(i => (decimal?)i.Tax ?? 0),

                PaidRaw = (_context.ProjectPaymentsReceived
                    .Where(r => r.ProjectId == p.ProjectId)
                    .Sum(r => (decimal?)r.PaymentAmount) ?? 0)
                 + (_context.Deposits
                    .Where(d => d.ProjectId == p.ProjectId)
                    .Sum(d => (decimal?)d.DepositAmount) ?? 0),

                CreditedRaw = _context.ProjectPaymentsReceived
                    .Where(r => r.ProjectId == p.ProjectId)
                    .Sum(r => (decimal?)r.CreditAmount) ?? 0
            })
            .SingleOrDefaultAsync();

        // Math.Round on a decimal with 0 digits rounds halves to even, so 1234.5 becomes 1234 and
        // 1235.5 becomes 1236. The totals are written onto the caller's object, which is also
        // returned.
        proj.QuotedPreTaxAmount = Math.Round(tots.QuotedPreTaxAmount, 0);
        proj.QuotedTaxAmount = Math.Round(tots.QuotedTaxAmount, 0);
        proj.OrderedPreTaxAmount = Math.Round(tots.OrderedPreTaxAmount, 0);
        proj.OrderedTaxAmount = Math.Round(tots.OrderedTaxAmount, 0);
        proj.InvoicedPreTaxAmount = Math.Round(tots.InvoicedPreTaxAmount, 0);
        proj.InvoicedTaxAmount = Math.Round(tots.InvoicedTaxAmount, 0);
        proj.PaidAmount = Math.Round(tots.PaidRaw, 0);
        proj.CreditedAmount = Math.Round(tots.CreditedRaw, 0);

        return proj;
    }

    public async Task<EMProject> GetProjectForQBJobExistsAsync(int ProjectID)
    {
        // Any exception in the query is caught and gives null, so a failed query and a missing
        // project both yield null.
        try
        {
            var query = _context.Projects
            .AsNoTracking()
            .Where(p => p.ProjectId == ProjectID)
            .Select(p => new EMProject()
            {
                ID = p.ProjectId,
                ProjectName = p.ProjectName,
                QBListID = p.QblistId,
                QBListIDQBO = p.QblistIdQBO
            });

            var proj = await query.FirstOrDefaultAsync();

            return proj;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public async Task UpdateProjectJobQBId_QBOnline(int ProjectID, string QBListIDQBO)
    {
        // A zero or negative ID returns without doing anything. A project this context already
        // tracks is updated directly; otherwise a stub with only QblistIdQBO marked modified is
        // attached.
        if (ProjectID <= 0)
            return;

        var foundItem = _context.Projects.Local.FirstOrDefault(x => x.ProjectId == ProjectID);
        if (foundItem != null)
        {
            foundItem.QblistIdQBO = QBListIDQBO;
            await _context.SaveChangesAsync();
            return;
        }

        Projects projItem = new()
        {
            ProjectId = ProjectID,
        };
        _context.Projects.Attach(projItem);
        _context.Entry(projItem).Property(x => x.QblistIdQBO).CurrentValue = QBListIDQBO;
        _context.Entry(projItem).Property(x => x.QblistIdQBO).IsModified = true;
        await _context.SaveChangesAsync();
    }

    public async Task UpdateProjectJobQBId_QBDesktop(int ProjectID, string QBListID)
    {
        // This follows the same pattern as the QuickBooks Online update but writes QblistId. Only
        // that one column is changed.
        if (ProjectID <= 0)
            return;

        var foundItem = _context.Projects.Local.FirstOrDefault(x => x.ProjectId == ProjectID);
        if (foundItem != null)
        {
            foundItem.QblistId = QBListID;
            await _context.SaveChangesAsync();
            return;
        }

        Projects projItem = new()
        {
            ProjectId = ProjectID,
        };
        _context.Projects.Attach(projItem);
        _context.Entry(projItem).Property(x => x.QblistId).CurrentValue = QBListID;
        _context.Entry(projItem).Property(x => x.QblistId).IsModified = true;
        await _context.SaveChangesAsync();
    }

    public async Task UpdateAutomationOnOrders(int projId, short useAutomations)
    {
        // The order IDs are loaded once. Each order then becomes a stub with just UseAutomations
        // marked modified, and one save issues the updates; with no orders, nothing is written. An
        // order already tracked by this context would make Attach throw.
        var orderIds = await _context.ProjectOrderEntry.Where(o => o.ProjectId == projId).Select(o => o.ProjectOrderId).ToListAsync();
        foreach (var id in orderIds)
        {
            ProjectOrderEntry po = new ProjectOrderEntry { ProjectOrderId = id, UseAutomations = useAutomations};
            _context.ProjectOrderEntry.Attach(po);
            _context.Entry(po).Property(x => x.UseAutomations).IsModified = true;
        }

        await _context.SaveChangesAsync();
    }

    public async Task AddPopUpNotesFromCompanyAsync(int projectId, int companyId)
    {
        // Company notes flagged PopUpOnChild are copied to the project with their original author,
        // date, type and public flag, and UseAsPopUp is taken from PopUpOnChild. Notes copied by
        // an earlier call are not checked for, so calling this twice inserts the notes again.
        var notes = await _context.CompanyNotes.Where(c => c.CompanyId == companyId && c.PopUpOnChild == true).ToListAsync();
        if (notes != null || notes.Count != 0)
        {
            List<ProjectNotes> notesToCreate = new List<ProjectNotes>();
            foreach(var note in notes)
            {
                ProjectNotes newNote = new ProjectNotes { ProjectId = projectId, UserId = note.UserId, CreateDate = note.CreateDate, NoteType = note.NoteType, Pub = note.Pub, Note = note.Note, UseAsPopUp = note.PopUpOnChild};
                notesToCreate.Add(newNote);
            }
            // The save runs only when there is at least one note to insert.
            if (notesToCreate.Count > 0)
            {
                await _context.AddRangeAsync(notesToCreate);
                await _context.SaveChangesAsync();
            }          
        }
    }

    public async Task<List<int>> AddSalesTeamsToProjectAsync(int projId, HashSet<int> teamUserIds)
    {
        // Build list of existing Salesperson names present on the project
        var projectSalesPersons = await _context.ProjectSalesPeople
           .Where(p => p.ProjectId == projId)
           .Select(p => p.Salesperson.Trim())
           .ToListAsync();
        // Query SalesTeams where the user is part of the project Salespeople,
        // but not already added to the project team
        var usersToAdd = await _context.SalesTeams
           .Where(st => !teamUserIds.Contains(st.UserId) &&
                        projectSalesPersons.Contains(st.Salesperson.Trim()))
           .Select(st => st.UserId)
           .Distinct()
           .ToListAsync();

        // When nobody is new, no save runs and the empty list is returned. Otherwise the returned
        // IDs are the users that were just added.
        if (usersToAdd.Count == 0)
            return usersToAdd;

        // Bulk insert new ProjectTeams
        foreach (var userId in usersToAdd)
        {
            var projectTeam = new ProjectTeams
            {
                ProjectId = projId,
                UserId = userId,
                CreateDate = DateTime.Now
            };
            _context.ProjectTeams.Add(projectTeam);
        }
        await _context.SaveChangesAsync();
        return usersToAdd;
    }

    public async Task<EMCompany> UpdateEndUserCompanyFromProject(int projId, int compId)
    {
        Projects proj = new Projects
        {
            ProjectId = projId,
            CompanyId = compId
        };
        // A stub with only CompanyId marked modified changes the project's company without loading
        // the row. Attach throws if this context already tracks that project.
        _context.Projects.Attach(proj);
        _context.Entry(proj).Property(x => x.CompanyId).CurrentValue = compId;
        _context.Entry(proj).Property(x => x.CompanyId).IsModified = true;
        await _context.SaveChangesAsync();


        // The company is read back without tracking and returned; the result is null when no
        // company has this ID. BillTo is null when DefaultBillToRemitTo is null, and otherwise is
        // built from the RemitTo company.
        return await _context.Companies
            .AsNoTracking()
            .Where(c => c.CompanyId == compId)
            .Select(c => new EMCompany
            {
                ID = c.CompanyId,
                Name = c.CompanyName,
                Location = c.LocationName,
                Address = c.Address,
                AddressLine2 = c.Address2,
                DirectBill = c.IsDirectBill == 1,
                ZipExtension = c.ExtZip,
                OnCreditHold = c.OnCreditHold == 1 ? true : false,
                MainPhoneNumber = c.MainPhone,
                QuoteTemplateId = c.QuoteTemplateId,
                DefaultTermsOfSale = c.DefaultTerms,
                CustDisc = c.CustDisc,
                DefaultBillToRemitTo = c.DefaultBillToRemitTo,
                DefaultShipTo = c.DefaultShipTo,
                DefaultSTAttention = c.DefaultStattention,
                DefaultDeliverTo = c.DefaultDeliverTo,
                DefaultDeliverToAttention = c.DefaultDeliverToAttention,
                DefaultBillToAttention = c.DefaultBillToAttention,
                GroupContractID = c.GroupContractId,
                User1 = c.User1,
                GSTPSTTemplate = new EMCanadianTaxProfile
                {
                    ID = c.CanadianTaxProfile.GstpsttemplateId,
                    GST = Convert.ToDecimal(c.CanadianTaxProfile.Gst),
                    PST = Convert.ToDecimal(c.CanadianTaxProfile.Pst),
                    GSTHSTId = c.CanadianTaxProfile.GsthsttaxAccountId,
                    PSTQSTId = c.CanadianTaxProfile.PstqsttaxAccountId
                },
                BillTo = c.DefaultBillToRemitTo == null ? null : new EMCompany
                {
                    ID = c.RemitTo.CompanyId,
                    Name = c.RemitTo.CompanyName,
                }
            })
            .FirstOrDefaultAsync();
    }
}
