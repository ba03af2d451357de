/*
 * Stores and reads the links between projects and contacts through an Entity Framework Core
 * context, turning database rows into EM business objects. Read methods either load rows with
 * Include and pass them through ConvertBaseProperties, or build EM objects inside the query with
 * AsNoTracking, so only the listed columns are fetched. Role flags are held in the rows as 0/1
 * numbers: Convert.ToBoolean turns them into bools on the way out, and Convert.ToInt16 turns them
 * back on the way in. Write methods change rows the context is tracking and then commit; the save
 * methods reload through Get or GetAsync so callers receive the stored state.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMProjectContactRepository : IEMProjectContactRepository
    {
        #region Constructors

        /// <summary>
        /// One context serves every method, so anything one call stages but does not commit is
        /// written by the next SaveChanges any method makes on it.
        /// </summary>
        EMDataContext _context;

        public EMProjectContactRepository(EMDataContext context)
        {
            _context = context;
        }

        #endregion Constructors

        #region _IRepository Members

        public EMProjectContact Add(EMProjectContact entity)
        {
            throw new System.NotImplementedException();
        }

        public void Delete(EMProjectContact entity)
        {
            throw new System.NotImplementedException();
        }

        public EMProjectContact Get(int entityID)
        {
            // Contact and its Company are loaded eagerly so the conversion can reach them. When no
            // row matches, FirstOrDefault gives null and that null is passed straight to
            // ConvertBaseProperties.
            return EMProjectContact.ConvertBaseProperties(_context.ProjectContacts.Include(c => c.Contact).ThenInclude(c => c.Company).Where(c => c.ProjectContactId == entityID).FirstOrDefault());
        }
        public async Task<EMProjectContact> GetAsync(int entityID)
        {
            return EMProjectContact.ConvertBaseProperties(await _context.ProjectContacts.Include(c => c.Contact).ThenInclude(c => c.Company).Where(c => c.ProjectContactId == entityID).FirstOrDefaultAsync());
        }

        public List<EMProjectContact> GetForProject(int ProjectID)
        { 
            // The filter on pc.Contact.Deleted is turned into a join in SQL, so links to contacts
            // marked deleted never leave the database. Company is not included here, unlike Get.
            List<ProjectContacts> dbProjectContacts = _context.ProjectContacts.Include(pc => pc.Contact).Where(pc => pc.ProjectId == ProjectID && pc.Contact.Deleted == 0).ToList();
            List<EMProjectContact> returnlist = new List<EMProjectContact>();
            foreach (ProjectContacts c in dbProjectContacts)
            {
                // The link and its contact are converted separately, and the converted contact is
                // attached to the result by hand.
                EMProjectContact emContact = EMProjectContact.ConvertBaseProperties(c);
                emContact.Contact = EMContact.ConvertBaseProperties(c.Contact);
                returnlist.Add(emContact);
            }
            return returnlist;
        }

        /// <summary>
        /// Fetches only the link ID, its type, the contact ID and the work email, and tracks
        /// nothing. Links whose contact is deleted are skipped, so a project with none left gives
        /// an empty list.
        /// </summary>
        public async Task<List<EMProjectContact>> GetForAutomatedEmailAsync(int projId)
        {
            return await _context.ProjectContacts.AsNoTracking().Where(c => c.ProjectId == projId && c.Contact.Deleted == 0).Select(c => new EMProjectContact
            {
                ID = c.ProjectContactId,
                ProjectContactType = c.ProjectContactType,
                Contact = new EMContact()
                {
                    ID = c.ContactId,
                    WorkEmail = c.Contact.WorkEmail
                }
            }).ToListAsync();
        }

        public async Task<EMContact> GetPrimaryContactNameForProjectAsync(int ProjectID)
        {
            // SingleOrDefaultAsync throws if two undeleted links on the project both have
            // PrimaryContact == 1. The query therefore depends on MarkContactAsPrimary keeping at
            // most one primary per project. Only first and last name are filled in.
            var primaryContact = await _context.ProjectContacts.AsNoTracking().Where(pc => pc.ProjectId == ProjectID && pc.Contact.Deleted == 0 && pc.PrimaryContact == 1 && pc.Contact != null).Select(pc => new EMContact
            {
                FirstName = pc.Contact.FirstName,
                LastName = pc.Contact.LastName,
            }).SingleOrDefaultAsync();


            if (primaryContact == null)
            {
                return null;
            }

            return primaryContact;

        }

        public async Task<List<EMProjectContact>> GetProjectContactsForGrid(int projectId)
        {
            // Builds every grid row in a single query. Trim strips whitespace around the text
            // columns, and Convert.ToBoolean maps 0 to false and any other value to true. For
            // example, BillToContact 1 and ShipToContact 0 become true and false.
            return await _context.ProjectContacts.AsNoTracking().Where(c => c.ProjectId == projectId && c.Contact.Deleted == 0).Select(c => new EMProjectContact
            {
                ID = c.ProjectContactId,
                PrimaryContact = System.Convert.ToBoolean(c.PrimaryContact),
                BillToContact = System.Convert.ToBoolean(c.BillToContact),
                ShipToContact = System.Convert.ToBoolean(c.ShipToContact),
                IsInstallationContact = System.Convert.ToBoolean(c.IsInstallationContact),
                Type = c.ProjectContactType.Trim(),
                InfluenceType = c.InfluenceType.Trim(),
                UseAutomations = System.Convert.ToBoolean(c.UseAutomations),
                Contact = new EMContact()
                {
                    ID = c.ContactId,
                    FirstName = c.Contact.FirstName.Trim(),
                    LastName = c.Contact.LastName.Trim(),
                    Salutation = c.Contact.Salutation.Trim(),
                    PhoneNumber = c.Contact.DirectPhone,
                    MobilePhone = c.Contact.MobilePhone,
                    WorkEmail = c.Contact.WorkEmail.Trim(),
                    Department = c.Contact.Department.Trim(),
                    Title = c.Contact.Title.Trim(),
                    Company = new EMCompany()
                    {
                        ID = c.Contact.Company.CompanyId,
                        Name = c.Contact.Company.CompanyName.Trim(),
                        Location = c.Contact.Company.LocationName.Trim()
                    }
                }
            }).ToListAsync();
        }

        public EMProjectContact AddFromContact(int contactId, int projId, bool primary)
        {
            // The contact must exist: if it does not, dbContact is null and the next use of it
            // throws.
            var dbContact = _context.Contacts.Where(c => c.ContactId == contactId).FirstOrDefault();

            ProjectContacts dbProjectContact = new ProjectContacts();

            dbProjectContact.Contact = dbContact;
            dbProjectContact.ContactId = dbContact.ContactId;
            dbProjectContact.ProjectId = projId;
            // The link takes its type from the contact's ContactType. The influence fields start
            // as empty strings and the bill-to, ship-to and installation flags start at 0.
            dbProjectContact.ProjectContactType = dbContact.ContactType;
            dbProjectContact.InfluenceType = "";
            dbProjectContact.InfluenceStatus = "";
            // Convert.ToInt16 turns true into 1 and false into 0.
            dbProjectContact.PrimaryContact = System.Convert.ToInt16(primary);
            dbProjectContact.BillToContact = 0;
            dbProjectContact.ShipToContact = 0;
            dbProjectContact.IsInstallationContact = 0;
            // Add only stages the insert. Nothing reaches the database until SaveChanges runs
            // below.
            _context.ProjectContacts.Add(dbProjectContact);

            // Automatically associate lead to project during project conversion.
            var salesLead = _context.SalesLeads.Where(s => s.ContactId == contactId && s.ProjectId == null && s.Deleted == 0).FirstOrDefault();
            // Only the first lead for this contact that is undeleted and has no project is linked.
            // A contact with no such lead just gets the link row.
            if(salesLead != null)
            {
                salesLead.ProjectId = projId;
                _context.SalesLeads.Update(salesLead);
            }

            // One SaveChanges commits the new link and the lead update together. After it runs,
            // any key the store generated is set on dbProjectContact, so the returned object
            // carries the new ID.
            _context.SaveChanges();

            return EMProjectContact.ConvertBaseProperties(dbProjectContact);
        }

        public async Task<EMProjectContact> AddFromContactAsync(int contactId, int projId, bool primary)
        {
            // FindAsync checks entities the context already tracks before it queries. This version
            // leaves ProjectContactType unset; in every other respect it stages and commits the
            // same way as AddFromContact.
            var dbContact = await _context.Contacts.FindAsync(contactId);

            ProjectContacts dbProjectContact = new ProjectContacts();

            dbProjectContact.Contact = dbContact;
            dbProjectContact.ContactId = dbContact.ContactId;
            dbProjectContact.ProjectId = projId;
            dbProjectContact.InfluenceType = "";
            dbProjectContact.InfluenceStatus = "";
            dbProjectContact.PrimaryContact = System.Convert.ToInt16(primary);
            dbProjectContact.BillToContact = 0;
            dbProjectContact.ShipToContact = 0;
            dbProjectContact.IsInstallationContact = 0;
            await _context.ProjectContacts.AddAsync(dbProjectContact);


            // Automatically associate lead to project during project conversion.
            var salesLead = await _context.SalesLeads.Where(s => s.ContactId == contactId && s.ProjectId == null && s.Deleted == 0).FirstOrDefaultAsync();
            if (salesLead != null)
            {
                salesLead.ProjectId = projId;
                _context.SalesLeads.Update(salesLead);
            }

            await _context.SaveChangesAsync();

            return EMProjectContact.ConvertBaseProperties(dbProjectContact);
        }

        public async Task MarkContactAsPrimary(int projectId, int projectContactId, bool primary)
        {
            // Reads the project's current primary link. This throws if more than one link is
            // marked primary.
            var dbProjectContact = await _context.ProjectContacts.Where(c => c.ProjectId == projectId && c.PrimaryContact == 1).SingleOrDefaultAsync();

            // If the requested link is already primary, the method returns without saving. This
            // happens whatever value primary has, so false does not clear an existing primary
            // here.
            if (dbProjectContact?.ProjectContactId == projectContactId)
                return;

            // Only a true request changes flags. Example: project 5 has primary link 10, and a
            // call with (5, 12, true) sets link 10 to 0 and link 12 to 1, and both are written by
            // one save.
            if (primary)
            {
                if (dbProjectContact != null)
                {
                    dbProjectContact.PrimaryContact = 0;

                    _context.Update(dbProjectContact);
                }

                // FindAsync returns null for an unknown ID, and the assignment below would then
                // throw. It also does not check that the link belongs to projectId.
                var primaryContact = await _context.ProjectContacts.FindAsync(projectContactId);

                primaryContact.PrimaryContact = 1;

                _context.Update(primaryContact);
            }

            // This also runs when primary is false, which commits any other changes waiting on the
            // context.
            await _context.SaveChangesAsync();
        }

        public void RemoveFromProject(int projectContactId)
        {
            // A missing ID is ignored, and nothing is saved.
            ProjectContacts dbProjectContacts = _context.ProjectContacts.Where(c => c.ProjectContactId == projectContactId).SingleOrDefault();

            if (dbProjectContacts != null)
            {
                _context.Remove(dbProjectContacts);
                _context.SaveChanges();
            }
        }

        public async Task RemoveFromProjectAsync(int projectContactId)
        {
            // Deletes without reading the row first, by attaching a stub that holds only the key.
            // If no row has that key, SaveChangesAsync throws a concurrency exception because no
            // row was affected. If the context already tracks a link with that key, Remove throws.
            ProjectContacts dbProjectContacts = new ProjectContacts { ProjectContactId = projectContactId };

            _context.Remove(dbProjectContacts);
            await _context.SaveChangesAsync();
        }

        public bool CheckExistingProjectContact(int projectId, int ContactId)
        {
            // Returns true whenever at least one link joins this contact to this project, even if
            // there are several.
            if (_context.ProjectContacts.AsNoTracking().Where(p => p.ContactId == ContactId && p.ProjectId == projectId).Count() > 0)
            {
                return true;
            }
            return false;
        }

        public EMProjectContact Save(EMProjectContact entity)
        {
            // Only the role flags, the type and the influence fields are copied. PrimaryContact is
            // changed only through MarkContactAsPrimary.
            ProjectContacts dbProjectContact = _context.ProjectContacts.Where(c => c.ProjectContactId == entity.ID).FirstOrDefault();
            if (dbProjectContact != null)
            {
                dbProjectContact.BillToContact = System.Convert.ToInt16(entity.BillToContact);
                dbProjectContact.ShipToContact = System.Convert.ToInt16(entity.ShipToContact);
                dbProjectContact.IsInstallationContact = System.Convert.ToInt16(entity.IsInstallationContact);
                dbProjectContact.ProjectContactType = entity.ProjectContactType;
                dbProjectContact.InfluenceType = entity.InfluenceType;
                dbProjectContact.InfluenceStatus = entity.InfluenceStatus;
                _context.Update(dbProjectContact);
                _context.SaveChanges();
            }

            // The row is reloaded with its contact and company. For an unknown ID nothing is
            // written, and Get's result for a missing row is returned.
            return Get(entity.ID);
        }

        public async Task<EMProjectContact> SaveAsync(EMProjectContact entity)
        {
            // Unlike Save, this also writes UseAutomations.
            ProjectContacts dbProjectContact = await _context.ProjectContacts.FindAsync(entity.ID);

            if (dbProjectContact != null)
            {
                dbProjectContact.BillToContact = System.Convert.ToInt16(entity.BillToContact);
                dbProjectContact.ShipToContact = System.Convert.ToInt16(entity.ShipToContact);
                dbProjectContact.IsInstallationContact = System.Convert.ToInt16(entity.IsInstallationContact);
                dbProjectContact.ProjectContactType = entity.ProjectContactType;
                dbProjectContact.InfluenceType = entity.InfluenceType;
                dbProjectContact.InfluenceStatus = entity.InfluenceStatus;
                // This assignment overwrites the one a few lines up, so the stored type comes from
                // entity.Type and not from entity.ProjectContactType.
                dbProjectContact.ProjectContactType = entity.Type;
                dbProjectContact.UseAutomations = System.Convert.ToInt16(entity.UseAutomations);
                _context.Update(dbProjectContact);

                await _context.SaveChangesAsync();
            }

            return await GetAsync(entity.ID);
        }

        #endregion _IRepository Members
    }
}
