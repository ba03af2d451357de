/*
 * Maps contact rows from an Entity Framework Core data context to EMContact business objects and
 * back, so callers can create, update, soft- or hard-delete and query contacts, plus related
 * contact groups and pictures. Every method shares the one EMDataContext given to the constructor,
 * so entities tracked by one call stay tracked for later calls on the same context. For example,
 * the entity GetFullContactRecord places in DBContact is reused by SaveFullRecordAsync, and rows
 * loaded by FindAsync are found again without a query. Each write commits right away through
 * SaveChanges or SaveChangesAsync. Reads either convert fetched entities with
 * EMContact.ConvertBaseProperties or project straight into EMContact inside the LINQ query, so the
 * database returns only the listed columns.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.Graph;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;


namespace jalvoTec.Repositories
{
    /// <summary>
    /// Working with contacts
    /// </summary>
    public class EMContactRepository : IEMContactRepository, IEMObjectRepository<EMContact>
    {
        #region Data Members
        /// <summary>
        /// Set only by the constructor and dereferenced without a null check by every method, so a
        /// usable repository needs a non-null context.
        /// </summary>
        EMDataContext? _context;
        #endregion

        #region Constructors
        /// <summary>
        /// The repository never disposes the context. Whoever supplies it owns its lifetime, and
        /// every repository built on the same instance shares one change tracker.
        /// </summary>
        public EMContactRepository(EMDataContext context)
        {
            _context = context;
        }
        #endregion

        #region Methods

        #region Default methods


        /// <summary>
        /// Creates a new contact in the database
        /// </summary>
        /// <param name="entity"></param>
        public EMContact Add(EMContact entity)
        {
            // Checks run in order and the first failure throws. A null entity is rejected before
            // any of its properties are read.
            if (entity == null)
            {

                throw new Exception("EMContactRepository - Add: Contact cannot be null");
            }
            if (entity.Company == null)
            {

                throw new Exception("EMContactRepository - Add: Company is a required field.");
            }
            // Unlike Save, a missing salutation is not rejected here. It is replaced with an empty
            // string so the insert still goes ahead.
            if (entity.Salutation == null)
            {
                entity.Salutation = string.Empty;
            }
            // IsNullOrEmpty rejects empty strings as well as null, whereas Save rejects only null
            // for the same fields.
            if (string.IsNullOrEmpty(entity.FirstName))
            {

                throw new Exception("EMContactRepository - Add: FirstName is a required field.");
            }
            if (string.IsNullOrEmpty(entity.LastName))
            {

                throw new Exception("EMContactRepository - Add: LastName is a required field.");
            }
            if (string.IsNullOrEmpty(entity.Type))
            {

                throw new Exception("EMContactRepository - Add: Type is a required field.");
            }
            // The converted entity then gets the values the repository controls. They are assigned
            // after conversion, so they win over anything copied from the caller's object.
            Contacts dbContact = BusinessObjects.EMContact.ConvertBaseProperties(entity);
            dbContact.Createdate = DateTime.Now;
            // The creator is the context's current user, not the CreatedBy on the incoming object;
            // Save does the opposite.
            dbContact.UserId = _context.CurrentUserID;
            // The null-coalescing operator only replaces null, so an empty status string is stored
            // as it is rather than becoming "Active".
            dbContact.ContactStatus = entity.Status ?? "Active";
            dbContact.CompanyId = entity.Company.ID;
            // These flags are stored as numbers where 0 means off. The read methods turn them back
            // into booleans with Convert.ToBoolean, so any nonzero value reads as true.
            dbContact.ViewListPricing = 0;
            dbContact.AcceptsSms = 0;
            dbContact.WebDisclaimer = 0;
            dbContact.OfdadeliveryContact = 0;
            // Nine random bytes encode to exactly twelve Base64 characters with no padding,
            // because nine is a multiple of three.
            byte[] webPassword = new byte[9];
            // A cryptographic random generator fills the buffer; it is disposed as soon as the
            // bytes are drawn.
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create()) rng.GetBytes(webPassword);
            dbContact.WebPassword = Convert.ToBase64String(webPassword);
            _context.Contacts.Add(dbContact);
            // After the insert, EF Core writes the key value assigned by the store back into
            // dbContact.ContactId, which the following lines copy to the caller's object.
            _context.SaveChanges();
            // The caller's own instance is updated in place and returned, so it carries the new
            // ID, creation time, status and generated password.
            entity.ID = dbContact.ContactId;
            entity.CreateDate = dbContact.Createdate;
            entity.Status = dbContact.ContactStatus;
            entity.WebPassword = dbContact.WebPassword;
            return entity;
        }

        /// <summary>
        /// Removes a specified contact entity from the  database
        /// </summary>
        /// <param name="entity"></param>
        public void Delete(EMContact entity)
        {
            // Only null is checked; the remaining fields are not validated before removal.
            if (entity == null)
            {
                throw new Exception("EMContactRepository - Delete: Contact cannot be null");
            }
            // The converted entity is attached and marked deleted, so the row matching its key is
            // physically removed. DeleteAsync only sets the Deleted flag. If the context already
            // tracks another instance with the same key, EF Core throws when this one is attached.
            Contacts dbContact = BusinessObjects.EMContact.ConvertBaseProperties(entity);
            _context.Contacts.Remove(dbContact);
            _context.SaveChanges();
        }

        /// <summary>
        /// Asynchronously marks a contact as deleted (soft delete) by setting its 'Deleted' status to 1, indicating the contact is inactive.
        ///
        /// Usage - Deleting a contact is critical to delete the users customer, vendors and sales partners.
        /// </summary>
        /// <param name="contactId">The identifier of the contact to be marked as deleted.</param>
        /// <returns>A Task representing the asynchronous operation.</returns>
        public async Task DeleteAsync(int contactId)
        {
            // Attach the contact to the context
            Contacts existingContact = new Contacts { ContactId = contactId };
            // Attaching a stub that holds only the key avoids loading the row first. If the
            // context already tracks that contact, Attach throws; if no row has this ID,
            // SaveChangesAsync raises a concurrency exception because zero rows are affected.
            Contacts attachedContact = _context.Contacts.Attach(existingContact).Entity;

            // Mark the contact as inactive
            attachedContact.Deleted = 1;
            // Marking just this property as modified makes the generated UPDATE write only the
            // Deleted column, leaving the stub's other default values out of the statement.
            _context.Entry(attachedContact).Property(l => l.Deleted).IsModified = true;
            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Find a contact in the database by name
        /// </summary>
        /// <param name="name"></param>
        public List<EMContact> FindContactByName(string name)
        {
            // Null and empty names are both rejected before any query is built.
            if (string.IsNullOrEmpty(name))
            {
                throw new Exception("EMContactRepository - FindContactByName: Name cannot be null or empty");
            }
            // Only FirstName is compared, lowercased on both sides, so "ann" matches "Ann" but not
            // a last name. Soft-deleted contacts are not filtered out.
            IQueryable<Contacts> dbContacts = _context.Contacts.Where(m => m.FirstName.ToLower() == name.ToLower());
            List<EMContact> contacts = new List<EMContact>();

            // The query is deferred and runs here when the loop first enumerates it. Rows are
            // converted one at a time as they stream in.
            foreach (Contacts c in dbContacts)
            {
                // ConvertBaseProperties is used in both directions in this class: entity to
                // business object here, and business object to entity in Add, Delete and Save.
                contacts.Add(BusinessObjects.EMContact.ConvertBaseProperties(c));
            }

            return contacts;
        }

        public EMContact Get(int entityID)
        {
            // Only zero is treated as missing; a negative ID still reaches the query and ends in
            // the not-found exception.
            if (entityID == 0)
            {
                throw new Exception("EMContactRepository - Get: entityID must be provided.");
            }

            // Company and its ZipCode are loaded eagerly so the converter can read them.
            // SingleOrDefault yields null when no row matches, which the next check turns into an
            // exception.
            Contacts dbContact = _context.Contacts
                .Include(c => c.Company)
                .ThenInclude(co => co.ZipCode)
                .Where(c => c.ContactId == entityID)
                .SingleOrDefault();

            if (dbContact == null)
            {
                throw new Exception($"Contact with ID {entityID} was not found.");
            }

            EMContact contact = BusinessObjects.EMContact.ConvertBaseProperties(dbContact);

            // The user lookup reuses this repository's context rather than opening its own.
            EMUserRepository userRep = new EMUserRepository(_context);
            // Any failure while loading the creator is swallowed. The contact is still returned,
            // with CreatedBy left as the conversion produced it.
            try
            {
                // The user ID stored on the contact row picks the creator.
                contact.CreatedBy = userRep.Get(dbContact.UserId);
            }
            catch (Exception) { }
            return contact;
        }




        /// <summary>
        /// This method is solely for producing XML that emanage sends to OFDA
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public EMContact GetForOFDAXML(int entityID)
        {
            if (entityID == 0)
            {
                throw new Exception("EMContactRepository - GetForOFDAXML: entityID must be provided.");
            }
            // No Include is used. Company and other navigation properties are filled in only if
            // those entities are already tracked by the context.
            Contacts dbContact = _context.Contacts.Where(c => c.ContactId == entityID).SingleOrDefault();
            if (dbContact == null)
            {
                throw new Exception($"Contact with ID {entityID} was not found.");
            }
            return BusinessObjects.EMContact.ConvertBaseProperties(dbContact);
        }
        #endregion



        public async Task<EMContact> GetBaseContactAsync(int entityID)
        {
            if (entityID == 0)
            {
                throw new Exception("EMContactRepository - GetBaseContactAsync: EntityID must be provided.");
            }
            // FindAsync first looks among the entities the context already tracks and queries the
            // database only when none matches, so it can return an instance whose in-memory values
            // were just changed.
            Contacts dbContact = await _context.Contacts.FindAsync(entityID);
            if (dbContact == null)
            {

                throw new Exception($"EMContactRepository - GetBaseContactAsync: Contact with ID {entityID} was not found.");
            }
            return BusinessObjects.EMContact.ConvertBaseProperties(dbContact);
        }

        /// <summary>
        /// There is no zero check here. A missing ID yields null rather than an exception.
        /// </summary>
        public async Task<EMContact> GetFullContactRecord(int entityID)
        {
            // The whole projection is translated to SQL, so each Trim runs in the database. The
            // query is tracked, and DBContact = c hands the tracked entity to the caller;
            // SaveFullRecordAsync later updates that same instance instead of loading it again.
            return await _context.Contacts.Where(c => c.ContactId == entityID)
                .Select(c => new EMContact
                {
                    ID = c.ContactId,
                    Salutation = c.Salutation.Trim(),
                    FirstName = c.FirstName.Trim(),
                    LastName = c.LastName.Trim(),
                    Title = c.Title.Trim(),
                    Department = c.Department.Trim(),
                    Type = c.ContactType.Trim(),
                    Status = c.ContactStatus.Trim(),
                    PhoneNumber = c.DirectPhone.Trim(),
                    HomePhone = c.HomePhone.Trim(),
                    MobilePhone = c.MobilePhone.Trim(),
                    OtherPhone = c.PagerPhone.Trim(),
                    Fax = c.DirectFax.Trim(),
                    Ext = c.Extension.Trim(),
                    Provider = c.MobileCarrier.Trim(),
                    WorkEmail = c.WorkEmail.Trim(),
                    OtherEmail = c.OtherEmail.Trim(),
                    Anniversary = c.Anniversary,
                    Spouse = c.SpouseName.Trim(),
                    MailStop = c.MailStop.Trim(),
                    AccountingID = c.AccountingId.Trim(),
                    Birthdate = c.Birthday,
                    NickName = c.NickName.Trim(),
                    Suffix = c.LastNameSuffix.Trim(),
                    ConsentToSMS = Convert.ToBoolean(c.AcceptsSms),
                    MailingList = Convert.ToBoolean(c.MailingList),
                    OFDAContact = Convert.ToBoolean(c.OfdadeliveryContact),
                    Notes = c.Notes,
                    CreateDate = c.Createdate,
                    MainPic = c.MainPicture,
                    SmallPic = c.SmallMainPicture,
                    WebPassword = c.WebPassword,
                    CreatedBy = new EMUser
                    {
                        ID = c.CreatedBy.UserId,
                        FullName = c.CreatedBy.FullName.Trim()
                    },
                    Company = new EMCompany
                    {
                        ID = c.Company.CompanyId,
                        Name = c.Company.CompanyName.Trim(),
                        Location = c.Company.LocationName.Trim(),
                        Address = c.Company.Address.Trim(),
                        AddressLine2 = c.Company.Address2.Trim(),
                        MainPhoneNumber = c.Company.MainPhone,
                        ZipCodeInfo = new EMZipCode
                        {
                            City = c.Company.ZipCode.City.Trim(),
                            State = c.Company.ZipCode.State.Trim(),
                            ZipCode = c.Company.ZipCode.ZipCode
                        },
                        CorporateDivision = new EMCorporateDivision
                        {
                            ID = c.Company.CorporateDivisionId ?? 0
                        }
                    },
                    DBContact = c
                }).SingleOrDefaultAsync();
        }


        /// <summary>
        /// Gets a list of all contacts that are to be put into Outlook
        /// </summary>
        /// <returns></returns>
        public async Task<List<EMContact>> GetForOutlookSyncAsync()
        {
            // A contact is included only when both it and its company have Deleted equal to 0.
            // Values are returned untrimmed, unlike in GetFullContactRecord.
            return await _context.Contacts.Where(c => c.Deleted == 0 && c.Company.Deleted == 0).Select(c => new EMContact
            {
                ID = c.ContactId,
                Name = c.ContactName,
                OtherEmail = c.OtherEmail,
                WorkEmail = c.WorkEmail,
                Anniversary = c.Anniversary,
                Birthdate = c.Birthday,
                PhoneNumber = c.DirectPhone,
                Gender = c.Gender,
                Salutation = c.Salutation,
                Department = c.Department,
                FirstName = c.FirstName,
                HomePhone = c.HomePhone,
                Title = c.Title,
                LastName = c.LastName,
                MiddleName = c.MiddleName,
                MobilePhone = c.MobilePhone,
                NickName = c.NickName,
                PagerNumber = c.PagerPhone,
                Spouse = c.SpouseName,
                Suffix = c.LastNameSuffix,
                Company = new EMCompany
                {
                    ID = c.CompanyId,
                    Name = c.Company.CompanyName,
                    Location = c.Company.LocationName,
                    Address = c.Company.Address,
                    AddressLine2 = c.Company.Address2,
                    ExtZip = c.Company.ExtZip,
                    FaxNumber = c.Company.MainFax,
                    Website = c.Company.WebSite,
                    MainPhoneNumber = c.Company.MainPhone,
                    ReferredBy = c.Company.ReferredBy,
                    ZipCodeInfo = new EMZipCode
                    {
                        City = c.Company.ZipCode.City,
                        State = c.Company.ZipCode.State,
                        Country = c.Company.ZipCode.Country,
                        ZipCode = c.Company.ZipCode.ZipCode
                    }
                }
            }).ToListAsync();
        }

        /// <summary>
        /// Save the modified contact record
        /// </summary>
        /// <param name="contact"></param>
        public async Task<EMContact> SaveAsync(EMContact contact)
        {
            // Only null is rejected; the other properties are copied without validation.
            if (contact == null)
            {
                throw new Exception("EMContactRepository - SaveAsync: A contact to save must be supplied");
            }
            // The row is found by the contact's ID through the context, so a row already tracked
            // is reused without a query.
            Contacts dbContact = await _context.Contacts.FindAsync(contact.ID);
            // Only these eight fields are copied from the business object; every other column
            // keeps its stored value.
            dbContact.Title = contact.Title;
            dbContact.MobilePhone = contact.MobilePhone;
            dbContact.WorkEmail = contact.WorkEmail;
            dbContact.DirectPhone = contact.PhoneNumber;
            dbContact.Department = contact.Department;
            dbContact.FirstName = contact.FirstName;
            dbContact.Salutation = contact.Salutation;
            dbContact.LastName = contact.LastName;
            // Update marks every property of the entity as modified, so the UPDATE writes all
            // mapped columns, not just the eight assigned above.
            _context.Contacts.Update(dbContact);
            await _context.SaveChangesAsync();
            // The result is re-read through GetBaseContactAsync. Its FindAsync returns the entity
            // just saved from the tracker, so it reflects the stored values.
            return await GetBaseContactAsync(contact.ID);


        }



        /// <summary>
        /// Save a complete contact record
        /// </summary>
        /// <param name="contact"></param>
        public async Task<EMContact> SaveFullRecordAsync(EMContact contact)
        {
            // Only null is rejected. Company must also be non-null, because its ID is read further
            // down.
            if (contact == null)
            {
                throw new Exception("EMContactRepository - SaveFullRecordAsync: A contact to save must be supplied");
            }
            // This placeholder is always replaced by one of the branches below before any property
            // is set.
            Contacts dbContact = new();
            try
            {
                // The entity carried in DBContact is preferred, which saves a second query when
                // the object came from GetFullContactRecord. Otherwise the row is loaded by ID.
                if (contact.DBContact == null)
                {
                    dbContact = await _context.Contacts.FindAsync(contact.ID);
                }
                else
                {
                    dbContact = contact.DBContact;
                }

            }
            catch
            {
                // If anything in the try block throws, the row is loaded by ID as a fallback.
                dbContact = await _context.Contacts.FindAsync(contact.ID);
            }


            // The null-conditional Trim keeps a null value null while stripping padding from every
            // other string.
            dbContact.Salutation = contact.Salutation?.Trim();
            dbContact.FirstName = contact.FirstName?.Trim();
            dbContact.LastName = contact.LastName?.Trim();
            dbContact.Title = contact.Title?.Trim();
            dbContact.Department = contact.Department?.Trim();
            dbContact.ContactType = contact.Type?.Trim();
            dbContact.ContactStatus = contact.Status?.Trim();
            dbContact.DirectPhone = contact.PhoneNumber?.Trim();
            dbContact.HomePhone = contact.HomePhone?.Trim();
            dbContact.MobilePhone = contact.MobilePhone?.Trim();
            dbContact.PagerPhone = contact.OtherPhone?.Trim();
            dbContact.DirectFax = contact.Fax?.Trim();
            dbContact.Extension = contact.Ext?.Trim();
            dbContact.MobileCarrier = contact.Provider?.Trim();
            dbContact.WorkEmail = contact.WorkEmail?.Trim();
            dbContact.OtherEmail = contact.OtherEmail?.Trim();
            dbContact.Anniversary = contact.Anniversary;
            dbContact.SpouseName = contact.Spouse?.Trim();
            dbContact.MailStop = contact.MailStop?.Trim();
            dbContact.AccountingId = contact.AccountingID?.Trim();
            dbContact.Birthday = contact.Birthdate;
            dbContact.NickName = contact.NickName?.Trim();
            dbContact.LastNameSuffix = contact.Suffix?.Trim();
            // Booleans are stored as 1 or 0 in 16-bit integer columns, the reverse of the
            // Convert.ToBoolean reads in GetFullContactRecord.
            dbContact.AcceptsSms = Convert.ToInt16(contact.ConsentToSMS);
            dbContact.MailingList = Convert.ToInt16(contact.MailingList);
            dbContact.OfdadeliveryContact = Convert.ToInt16(contact.OFDAContact);
            dbContact.Notes = contact.Notes;
            dbContact.CompanyId = contact.Company.ID;

            // For a tracked entity, Update marks all properties modified. For an untracked
            // DBContact, it attaches the entity in the Modified state, keyed by its ContactId.
            _context.Update(dbContact);
            await _context.SaveChangesAsync();
            // The input object is returned as given; it is not re-read from the database after
            // saving.
            return contact;

        }

        /// <summary>
        /// Saves a full contact's record to the database
        /// </summary>
        /// <param name="contact"></param>
        /// <returns></returns>
        public async Task<EMContact> AddFullRecordAsync(EMContact contact)
        {
            if (contact == null)
            {
                // Null is the only input rejected; required fields are not checked the way Add
                // checks them.
                throw new Exception("AddFullRecordAsync - SaveFullRecordAsync: A contact to add must be supplied");
            }


            // Unlike Add, this method sets no creation date, creator, web password or default
            // status. Phone, fax, extension and work email values are stored without trimming.
            Contacts dbContact = new()
            {

                Salutation = contact.Salutation?.Trim(),
                FirstName = contact.FirstName?.Trim(),
                LastName = contact.LastName?.Trim(),
                Title = contact.Title?.Trim(),
                Department = contact.Department?.Trim(),
                ContactType = contact.Type?.Trim(),
                ContactStatus = contact.Status?.Trim(),
                DirectPhone = contact.PhoneNumber,
                HomePhone = contact.HomePhone,
                MobilePhone = contact.MobilePhone,
                PagerPhone = contact.OtherPhone,
                DirectFax = contact.Fax,
                Extension = contact.Ext,
                MobileCarrier = contact.Provider?.Trim(),
                WorkEmail = contact.WorkEmail,
                OtherEmail = contact.OtherEmail?.Trim(),
                Anniversary = contact.Anniversary,
                SpouseName = contact.Spouse?.Trim(),
                MailStop = contact.MailStop?.Trim(),
                AccountingId = contact.AccountingID?.Trim(),
                Birthday = contact.Birthdate,
                NickName = contact.NickName?.Trim(),
                LastNameSuffix = contact.Suffix?.Trim(),
                AcceptsSms = Convert.ToInt16(contact.ConsentToSMS),
                MailingList = Convert.ToInt16(contact.MailingList),
                OfdadeliveryContact = Convert.ToInt16(contact.OFDAContact),
                Notes = contact.Notes,
                CompanyId = contact.Company.ID
            };


            // Adding marks the entity for insert; SaveChangesAsync then runs the INSERT and fills
            // in the key.
            await _context.Contacts.AddAsync(dbContact);
            await _context.SaveChangesAsync();
            // The key value the store assigned is copied back, and the caller's instance is
            // returned.
            contact.ID = dbContact.ContactId;
            return contact;

        }


        /// <summary>
        /// Gets all contacts
        /// </summary>
        public List<EMContact> GetAll()
        {
            // Every contact with Deleted equal to 0 is loaded into memory together with its
            // company and zip code. AsNoTracking means the returned entities are not tracked, so
            // later saves cannot rely on them.
            List<Contacts> dbContacts = _context.Contacts
                .Include(c => c.Company)
                .ThenInclude(comp => comp.ZipCode)
                .Where(c => c.Deleted == 0)
                .AsNoTracking().ToList();
            List<EMContact> contacts = new List<EMContact>();
            // Conversion runs in memory after the query, so it can use the eagerly loaded Company
            // and ZipCode.
            foreach (Contacts c in dbContacts)
            {
                contacts.Add(BusinessObjects.EMContact.ConvertBaseProperties(c));
            }
            return contacts;
        }

        public async Task<List<EMContact>> GetAllASync()
        {
            // This is the asynchronous form of GetAll, with the same filter, includes and
            // no-tracking query.
            List<Contacts> dbContacts = await _context.Contacts
                .Include(c => c.Company)
                .ThenInclude(comp => comp.ZipCode)
                .Where(c => c.Deleted == 0)
                .AsNoTracking().ToListAsync();
            List<EMContact> contacts = new List<EMContact>();
            foreach (Contacts c in dbContacts)
            {
                contacts.Add(BusinessObjects.EMContact.ConvertBaseProperties(c));
            }
            return contacts;
        }

        /// <summary>
        /// Gets a lit of contact with some minimum data for drop downs
        /// </summary>
        /// <returns></returns>
        public List<EMContact> GetForDropDown()
        {
            // The projection reads only the IDs, names and company fields, and the company name is
            // also copied into Name so a dropdown can show a single string.
            return _context.Contacts
                .Include(c => c.Company)
                .ThenInclude(comp => comp.ZipCode)
                .Where(c => c.Deleted == 0)
                .Select(c => new EMContact
                {
                    ID = c.ContactId,
                    FirstName = c.FirstName,
                    LastName = c.LastName,
                    Company = new EMCompany { ID = c.CompanyId, Name = c.Company.CompanyName, Location = c.Company.LocationName },
                    Name = c.Company.CompanyName
                })
                .AsNoTracking()
                .ToList();
        }

        /// <summary>
        /// SELECT CONTACTS.CONTACTID, CONTACTS.FIRST_NAME, CONTACTS.LAST_NAME, COMPANIES.COMPANY_NAME, COMPANIES.LOCATION_NAME FROM CONTACTS INNER JOIN COMPANIES ON CONTACTS.COMPANY_ID = COMPANIES.COMPANYID WHERE (CONTACTS.DELETED = 0) AND (CONTACTS.OFDADELIVRY_CONTACT = 1)
        /// </summary>
        /// <returns></returns>
        public List<EMContact> GetDropShipContactsForDropDown()
        {
            // Only active contacts whose OfdadeliveryContact value is exactly 1 are returned; any
            // other value is excluded.
            return _context.Contacts.Where(c => c.Deleted == 0 && c.OfdadeliveryContact == 1)
                .Select(c => new EMContact
                {
                    ID = c.ContactId,
                    FirstName = c.FirstName,
                    LastName = c.LastName,
                    Company = new EMCompany { ID = c.CompanyId, Name = c.Company.CompanyName, Location = c.Company.LocationName  }, 
                    Name = c.Company.CompanyName
                })
                .AsNoTracking()
                .ToList();
                
        }

        /// <summary>
        /// Contacts for a specific company
        /// </summary>
        /// <param name="CompanyID"></param>
        /// <returns></returns>
        public async Task<List<EMContact>> GetForDropDownFromCompanyAsync(int CompanyID)
        {
            // The two Where calls combine as AND, so a contact must be active and belong to the
            // given company.
            return await _context.Contacts.Where(c => c.Deleted == 0)
                .Include(c => c.Company)
                .ThenInclude(comp => comp.ZipCode)
                .Where(c => c.CompanyId == CompanyID)
                .Select(c => new EMContact
                {
                    ID = c.ContactId,
                    FirstName = c.FirstName,
                    LastName = c.LastName,
                    Company = new EMCompany
                    {
                        ID = c.CompanyId,
                        Name = c.Company.CompanyName,
                        Location = c.Company.LocationName
                    }
                })
                .AsNoTracking()
                .ToListAsync();
        }

        public async Task<List<EMContact>> GetForDropDownASync()
        {
            // This is the only dropdown query that also returns the company's CorporateDivisionId,
            // which may be null.
            return await _context.Contacts.Where(c => c.Deleted == 0)
                .Select(c => new EMContact
                {
                    ID = c.ContactId,
                    FirstName = c.FirstName,
                    LastName = c.LastName,
                    Company = new EMCompany
                    {
                        ID = c.CompanyId,
                        Name = c.Company.CompanyName,
                        Location = c.Company.LocationName,
                        CorporateDivisionID = c.Company.CorporateDivisionId
                    }
                })
                .AsNoTracking()
                .ToListAsync();
        }
        public async Task<List<EMContact>> GetOFDAContactsForDropDownAsync()
        {
            // Applies the same filter as GetDropShipContactsForDropDown but runs asynchronously
            // and does not fill Name.
            return await _context.Contacts.Where(c => c.Deleted == 0 && c.OfdadeliveryContact == 1)
                .Select(c => new EMContact
                {
                    ID = c.ContactId,
                    FirstName = c.FirstName,
                    LastName = c.LastName,
                    Company = new EMCompany
                    {
                        ID = c.CompanyId,
                        Name = c.Company.CompanyName,
                        Location = c.Company.LocationName
                    }
                })
                .AsNoTracking()
                .ToListAsync();
        }
        /// <summary>
        /// Kept as an expression tree rather than a compiled delegate, so both queries that use it
        /// can translate it into SQL and fetch only these columns. Name is left unset here;
        /// WithNames fills it in after the rows arrive.
        /// </summary>
        private static readonly System.Linq.Expressions.Expression<Func<Contacts, EMContact>> ContactWithPhones =
            c => new EMContact
            {
                ID = c.ContactId,
                FirstName = c.FirstName,
                LastName = c.LastName,
                PhoneNumber = c.DirectPhone,
                Ext = c.Extension,
                WorkEmail = c.WorkEmail,
                Company = new EMCompany
                {
                    ID = c.CompanyId,
                    Name = c.Company.CompanyName,
                    Location = c.Company.LocationName,
                    MainPhoneNumber = c.Company.MainPhone
                }
            };



        public async Task<List<EMContact>> GetOFDADeliveryContactsWithPhonesAsync()
        {
            // Only active contacts flagged as OFDA delivery contacts are fetched. Naming and
            // sorting then happen in memory through WithNames.
            var q = _context.Contacts.Where(c => c.Deleted == 0 && c.OfdadeliveryContact == 1)
                .Select(ContactWithPhones);
            return WithNames(await q.AsNoTracking().ToListAsync());
        }


        public async Task<List<EMContact>> GetForSameNamedCompaniesAsync(int companyId)
        {
            // The company's name is read and trimmed. A missing company or a blank name yields an
            // empty list, with no contact query sent.
            string? baseName = (await _context.Companies.AsNoTracking()
                .Where(c => c.CompanyId == companyId)
                .Select(c => c.CompanyName)
                .FirstOrDefaultAsync())?.Trim();

            if (string.IsNullOrEmpty(baseName))
            {
                return new List<EMContact>();
            }

            // Both sides are trimmed and uppercased before comparing, so companies named " abc "
            // and "ABC" count as the same name. The given company's own contacts are included.
            string upperName = baseName.ToUpperInvariant();
            var q = _context.Contacts.AsNoTracking()
                .Where(c => c.Deleted == 0 && c.Company.CompanyName.Trim().ToUpper() == upperName)
                .Select(ContactWithPhones);
            return WithNames(await q.ToListAsync());
        }

        /// <summary>
        /// Operates on already-loaded objects, so it runs in memory rather than in SQL.
        /// </summary>
        private static List<EMContact> WithNames(List<EMContact> contacts)
        {
            foreach (EMContact c in contacts)
            {
                // A null part contributes an empty string. For example, FirstName "Ann " with a
                // null LastName gives "Ann ", and a null FirstName with LastName "Lee" gives "
                // Lee".
                c.Name = c.FirstName?.Trim() + " " + c.LastName?.Trim();
            }
            // Sorting uses the default culture-aware string comparer on the trimmed first name,
            // with null first names placed first.
            return contacts.OrderBy(c => c.FirstName?.Trim()).ToList();
        }

        /// <summary>
        /// Gets the distinct contact's user's contact groups
        /// </summary>
        /// <returns></returns>
        public async Task<List<EMContactGroup>> GetContactGroupsAsync()
        {
            // Only groups owned by the context's current user are returned. Groups shared with
            // that user are added only by GetAvailableGroupsAsync.
            return await _context.ContactGroups.AsNoTracking()
                .Where(cg => cg.UserId == _context.CurrentUserID)
                .Select(cg => new EMContactGroup
                {
                    ID = cg.ContactGroupId,
                    GroupName = cg.GroupName
                })
                .ToListAsync();
        }

        /// <summary>
        /// SELECT CONTACT_GROUP_ID AS Expr1, GROUP_NAME, USER_ID FROM dbo.CONTACT_GROUPS WHERE (USER_ID = @userID) OR (CONTACT_GROUP_ID IN (SELECT CONTACT_GROUP_ID FROM dbo.CONTACT_GROUP_SHARING WHERE (USER_ID = @userID))) ORDER BY GROUP_NAME
        /// </summary>
        /// <returns></returns>
        public async Task<List<EMContactGroup>> GetAvailableGroupsAsync(int userId)
        {
            // This query is not executed on its own. It is composed into the group query as a
            // subquery, so everything runs in one round trip.
            var sharedIds = _context.ContactGroupSharing
                .Where(s => s.UserId == userId)
                .Select(s => s.ContactGroupId);

            // A group qualifies when the user owns it or when a sharing row links it to the user.
            List<EMContactGroup> groups = await _context.ContactGroups.AsNoTracking()
                .Where(g => g.UserId == userId || sharedIds.Contains(g.ContactGroupId))
                .Select(g => new EMContactGroup
                {
                    ID = g.ContactGroupId,
                    UserID = g.UserId,
                    GroupName = g.GroupName
                })
                .ToListAsync();

            foreach (EMContactGroup g in groups)
            {
                // Null names become empty strings and padding is removed in memory, so the sort
                // below is not affected by leading spaces.
                g.GroupName = (g.GroupName ?? "").Trim();
            }

            // The ordering is ordinal and case-insensitive, so "alpha" and "Alpha" sort together
            // regardless of culture.
            return groups.OrderBy(g => g.GroupName, StringComparer.OrdinalIgnoreCase).ToList();
        }

        public async Task<List<EMContact>> GetContactsInGroupsAsync(HashSet<int> groupIds, bool mailingListOnly)
        {
            // The Contains call becomes an IN list, so an empty set returns no rows. When
            // mailingListOnly is false the second condition is always true; when true, only
            // members whose contact has MailingList equal to 1 remain.
            return await _context.ContactGroupMembers.AsNoTracking()
                .Where(c => groupIds.Contains(c.ContactGroupId)
                    && (!mailingListOnly || c.Contact.MailingList == 1))
                .Select(c => new EMContact
                {
                    ID = c.ContactId,
                    FirstName = c.Contact.FirstName,
                    LastName = c.Contact.LastName,
                    Salutation = c.Contact.Salutation
                })
                .ToListAsync();
        }

        public async Task<List<EMContact>> GetContactsFromIdsAsync(HashSet<int> contactIds)
        {
            // Deleted contacts are not filtered out. IDs with no matching row are simply absent,
            // and the order of results is not specified.
            return await _context.Contacts.AsNoTracking()
                .Where(c => contactIds.Contains(c.ContactId))
                .Select(c => new EMContact
                {
                    ID = c.ContactId,
                    FirstName = c.FirstName.Trim(),
                    LastName = c.LastName.Trim(),
                    WorkEmail = c.WorkEmail.Trim(),
                    OtherEmail = c.OtherEmail.Trim(),
                    PhoneNumber = c.DirectPhone,
                    Salutation = c.Salutation.Trim()
                })
                .ToListAsync();
        }

        public async Task<EMContact?> GetContactForMailMergeAsync(int contactId)
        {
            // Returns null when no contact has this ID. Soft-deleted contacts are still returned.
            return await _context.Contacts.AsNoTracking()
                .Where(c => c.ContactId == contactId)
                .Select(c => new EMContact
                {
                    ID = c.ContactId,
                    FirstName = c.FirstName.Trim(),
                    LastName = c.LastName.Trim(),
                    WorkEmail = c.WorkEmail.Trim(),
                    OtherEmail = c.OtherEmail.Trim(),
                    PhoneNumber = c.DirectPhone,
                    Salutation = c.Salutation.Trim()
                })
                .FirstOrDefaultAsync();
        }

        #endregion







        #region Implemented Methods

        public EMContact Save(EMContact entity)
        {
            // Null fields are rejected, but unlike Add, empty strings pass and a null salutation
            // is an error here.
            if (entity == null)
            {

                throw new Exception("EMContactRepository - Save: Contact cannot be null");
            }
            if (entity.Company == null)
            {

                throw new Exception("EMContactRepository - Save: Company is a required field.");
            }
            if (entity.Salutation == null)
            {

                throw new Exception("EMContactRepository - Save: Salutation is a required field.");
            }
            if (entity.FirstName == null)
            {

                throw new Exception("EMContactRepository - Save: FirstName is a required field.");
            }
            if (entity.LastName == null)
            {

                throw new Exception("EMContactRepository - Save: LastName is a required field.");
            }
            if (entity.Type == null)
            {

                throw new Exception("EMContactRepository - Save: Type is a required field.");
            }
            // The converted entity's ContactId chooses which row is updated. Update marks every
            // mapped column as modified, so all of them are written, including Createdate, which
            // is set to the current time on every save.
            Contacts dbContact = BusinessObjects.EMContact.ConvertBaseProperties(entity);
            dbContact.Createdate = DateTime.Now;
            dbContact.CompanyId = entity.Company.ID;
            // The creator comes from the incoming object, so CreatedBy must be non-null here,
            // unlike in Add, which uses the context's current user.
            dbContact.UserId = entity.CreatedBy.ID;
            dbContact.ContactStatus = entity.Status ?? "Active";
            _context.Contacts.Update(dbContact);
            _context.SaveChanges();
            // The contact is re-read through Get, so the result includes the company, its zip code
            // and the creator looked up again.
            return Get(dbContact.ContactId);
        }
        #endregion
        #region Methods used in getting contacts for emails in Authorizations and Request for Quotes etc.


        /// <summary>
        /// Sometimes we need to get the contacts from the vendor used in a PO. PO's being any type.
        /// </summary>
        /// <param name="poId"></param>
        /// <returns></returns>
        public async Task<List<EMContact>> GetFromVendorPO(int poId)
        {
            // The PO's vendor ID doubles as the company ID for the contact filter. A missing PO
            // and a PO whose VendorId is 0 both give 0 and end in the exception below.
            int vendorId = _context.ProjectPurchaseOrders.AsNoTracking().Where(p => p.Poid == poId).Select(p => p.VendorId).SingleOrDefault();
            if (vendorId == 0)
            {
                throw new Exception($"PO with the ID of {poId} was not found.");
            }
            // Only active contacts of that company are returned, each carrying just its ID, work
            // email and contact type.
            return await _context.Contacts.AsNoTracking().Where(c => c.CompanyId == vendorId && c.Deleted == 0)
                .Select(c => new EMContact
                {
                    ID = c.ContactId,
                    WorkEmail = c.WorkEmail,
                    Type = c.ContactType

                })
                .ToListAsync();
        }
        #endregion

        #region Contact (Pictures) 

        public async Task DeleteContactPictures(int contactId)
        {
            // The row is loaded first, so a missing ID is reported instead of an update that
            // affects nothing.
            Contacts dbContact = await _context.Contacts.FindAsync(contactId);
            if (dbContact != null)
            {
                // Both picture columns are cleared together, so the full-size and small images
                // stay consistent.
                dbContact.MainPicture = null;
                dbContact.SmallMainPicture = null;
                _context.Contacts.Update(dbContact);
                await _context.SaveChangesAsync();
            }
            else
            {
                throw new Exception($"Contact with ID {contactId} was not found.");
            }
        }

        public async Task AddContactPictures(int contactId, byte[] mainPic, byte[] smallPic)
        {
            // Same lookup as DeleteContactPictures; an unknown ID throws instead of inserting a
            // new row.
            Contacts dbContact = await _context.Contacts.FindAsync(contactId);
            if (dbContact != null)
            {
                // Both pictures replace whatever was stored before. Passing null for one of them
                // clears that column.
                dbContact.MainPicture = mainPic;
                dbContact.SmallMainPicture = smallPic;
                _context.Contacts.Update(dbContact);
                await _context.SaveChangesAsync();
            }
            else
            {
                throw new Exception($"Contact with ID {contactId} was not found.");
            }
        }



        #endregion

        /// <summary>
        /// This method is used by the document upload control to map an uploaded document to a contact auto completer.
        /// Getting contacts for this is how we get a string into STORAGE_PATH for the document to be uploaded.
        /// </summary>
        /// <returns></returns>
        public async Task<List<EMContact>> GetForDocumentUploadAsync()
        {
            // Only active contacts are returned, with names and company fields trimmed in SQL. The
            // Include calls bring no extra columns, because the projection picks exactly what is
            // returned.
            return await _context.Contacts.Where(c => c.Deleted == 0)
                .Include(c => c.Company)
                .ThenInclude(co => co.ZipCode)
                .Select(c => new EMContact
                {
                    ID = c.ContactId,
                    FirstName = c.FirstName.Trim(),
                    LastName = c.LastName.Trim(),
                    PhoneNumber = c.DirectPhone,
                    Ext = c.Extension,
                    WorkEmail = c.WorkEmail,
                    Company = new EMCompany { ID = c.CompanyId, Name = c.Company.CompanyName.Trim(), Location = c.Company.LocationName.Trim(), MainPhoneNumber = c.Company.MainPhone }
                })
                .AsNoTracking()
                .OrderByDescending(x => x.ID)
                .ToListAsync();
        }
    }
}
