/*
 * Validates and saves a batch of imported rows, each holding a company, a contact and a lead. The
 * static ValidateAsync gathers lookup keys from all rows and runs four lookups at once, each
 * through its own repository and context. It then applies the results in a fixed order: zip codes,
 * company matches, existing contacts, repeats within the file, ship-to and bill-to, and last the
 * column lengths. Each step writes IDs and flags onto the row objects, and later steps and
 * ImportRowAsync read them. ImportRowAsync is then called once per row on an instance, adds the
 * new entities and saves them in one SaveChangesAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Belrotec for EMContactImport: validates import rows against the database and
    /// saves one row at a time with the given data context.
    /// </summary>
    public class EMContactImportRepository
    {
        /// <summary>
        /// Stored as the city of a Canadian postal code that is created with no city in the row, so
        /// the record can be found and corrected later.
        /// </summary>
        public const string CanadianPlaceholderCity = "<Please update in Administrator>";

        /// <summary>
        /// The most values sent in one query's Contains list. Batches splits longer lists, so 2500
        /// keys give queries of 1000, 1000 and 500.
        /// </summary>
        private const int BatchSize = 1000;
        /// <summary>
        /// Every query, added entity and save in this instance goes through this context, which the
        /// caller supplies.
        /// </summary>
        private readonly EMDataContext _context;

        public EMContactImportRepository(EMDataContext context)
        {
            _context = context;
            // EF Core reads this value in seconds. It is set in the constructor, so the
            // repositories that FetchAsync creates get it too.
            _context.Database.SetCommandTimeout(1500);
        }

        #region validation pass

        /// <summary>
        /// Fetches everything the import needs to know up front, in a few queries each
        /// on their own context, then flags every row that cannot be imported as it
        /// would be saved, including values longer than their columns.
        /// </summary>
        public static async Task ValidateAsync(Func<EMDataContext> contextFactory, List<EMContactImportRow> rows)
        {
            // ZipKey drops spaces after trimming and upper-casing, so "k1a 0b1" and "K1A0B1" both
            // become "K1A0B1" and are looked up once.
            var zipKeys = ZipRows(rows).Select(r => ZipKey(r.Company.ZipCodeInfo.ZipCode)).Distinct().ToList();
            // Bill-to names go into the same lookup as company names, so ApplyShipToAndBillTo can
            // check them against these results without another query.
            var companyNames = rows.Where(r => r.Company != null).Select(r => Key(r.Company.Name))
                .Concat(rows.Select(r => Key(r.BillToCompanyName))).Where(n => n != "").Distinct().ToList();
            // Only rows with both a contact and a company are checked against existing contacts.
            var lastNames = ContactRows(rows).Select(r => Key(r.Contact.LastName)).Where(n => n != "").Distinct().ToList();
            // ShipToID gives a value only for positive numbers, so text and zero never reach the
            // database query.
            var shipToIds = rows.Select(ShipToID).Where(id => id.HasValue).Select(id => id.Value).Distinct().ToList();

            // The four lookups start without being awaited and run at the same time. FetchAsync
            // gives each one its own context, because a single EF Core context must not run
            // queries concurrently.
            var zips = FetchAsync(contextFactory, r => r.FindZipCodesAsync(zipKeys));
            var companies = FetchAsync(contextFactory, r => r.FindCompaniesByNameAsync(companyNames));
            var contacts = FetchAsync(contextFactory, r => r.FindContactsByLastNameAsync(lastNames));
            var shipTos = FetchAsync(contextFactory, r => r.FindCompanyIDsAsync(shipToIds));

            // All four tasks have finished after this line, so reading Result below does not
            // block.
            await Task.WhenAll(zips, companies, contacts, shipTos);

            // The order of these steps matters. ApplyZipCodes sets zip IDs that ValidateLengths
            // reads. ApplyCompanyMatches sets ExistingCompanyID, which the contact and repeat
            // checks depend on.
            ApplyZipCodes(rows, zips.Result);
            ApplyCompanyMatches(rows, companies.Result);
            FlagExistingContacts(rows, contacts.Result);
            FlagRepeatsWithinFile(rows);
            ApplyShipToAndBillTo(rows, shipTos.Result, companies.Result);

            // This context is opened only to read the EF model, from which the maximum column
            // lengths come.
            using (var context = contextFactory())
                ValidateLengths(context.Model, rows);
        }

        /// <summary>
        /// The query is awaited inside the using block, so the context stays open until it finishes
        /// and is disposed afterwards. Returning the task without awaiting it would dispose the
        /// context while the query is still running.
        /// </summary>
        private static async Task<T> FetchAsync<T>(Func<EMDataContext> contextFactory, Func<EMContactImportRepository, Task<T>> fetch)
        {
            using (var context = contextFactory())
                return await fetch(new EMContactImportRepository(context));
        }

        /// <summary>
        /// Returns a map from each wanted spaceless zip key to a matching ZipCodeId. The keys must
        /// already be in ZipKey form.
        /// </summary>
        private async Task<Dictionary<string, int>> FindZipCodesAsync(List<string> keys)
        {
            var wanted = new HashSet<string>(keys);
            // A six-character key is also searched with a space after its third character, so
            // "K1A0B1" matches both "K1A0B1" and "K1A 0B1" as stored.
            var variants = keys.SelectMany(k => k.Length == 6
                ? new[] { k, k.Substring(0, 3) + " " + k.Substring(3) }
                : new[] { k }).ToList();
            var found = new Dictionary<string, int>();

            foreach (var batch in Batches(variants))
            {
                // Stored values that begin with a space would not match the exact Contains test.
                // They are fetched as well and then filtered in memory by their normalised key.
                var zips = await _context.ZipCodes.AsNoTracking()
                    .Where(z => batch.Contains(z.ZipCode) || z.ZipCode.StartsWith(" "))
                    .Select(z => new { z.ZipCode, z.ZipCodeId }).ToListAsync();

                foreach (var zip in zips)
                {
                    var key = ZipKey(zip.ZipCode);
                    if (!wanted.Contains(key))
                        continue;
                    // When several stored zips share a key, the lowest ID wins whatever batch it
                    // came from. IDs 42 and 17 for "K1A0B1" give 17.
                    if (!found.TryGetValue(key, out int existingId) || zip.ZipCodeId < existingId)
                        found[key] = zip.ZipCodeId;
                }
            }

            return found;
        }

        /// <summary>
        /// A matched zip gets its ID. An unmatched zip gets ID 0, which later tells ValidateLengths
        /// and ImportRowAsync to create it.
        /// </summary>
        private static void ApplyZipCodes(List<EMContactImportRow> rows, Dictionary<string, int> found)
        {
            foreach (var row in ZipRows(rows))
            {
                var zip = row.Company.ZipCodeInfo;
                if (found.TryGetValue(ZipKey(zip.ZipCode), out int id))
                {
                    zip.ID = id;
                    continue;
                }

                zip.ID = 0;
                // Country is compared exactly with "CA". A Canadian zip with no city still becomes
                // importable, using the placeholder city and an empty state in place of a null
                // one.
                if (zip.Country == "CA" && string.IsNullOrWhiteSpace(zip.City))
                {
                    zip.City = CanadianPlaceholderCity;
                    zip.State = zip.State ?? "";
                    row.Flag(EMContactImportStatus.Warning,
                        "Postal code " + zip.ZipCode + " will be created. Update its city in Administrator");
                }
                else if (!string.IsNullOrWhiteSpace(zip.City) && !string.IsNullOrWhiteSpace(zip.State))
                {
                    row.Flag(EMContactImportStatus.Warning,
                        "Zip " + zip.ZipCode + " will be created (" + zip.City.Trim() + ", " + zip.State.Trim() +
                        "). Tax rates are 0, update in Administrator");
                }
                else
                {
                    row.Flag(EMContactImportStatus.Error, "Zip " + zip.ZipCode + " not found. Map City/State to create it");
                }
            }
        }

        /// <summary>
        /// Returns every non-deleted company whose normalised name is in the list. Names matched
        /// through the leading-space query are filtered again in memory with Key.
        /// </summary>
        private async Task<List<ExistingCompany>> FindCompaniesByNameAsync(List<string> names)
        {
            var wanted = new HashSet<string>(names);
            var result = new List<ExistingCompany>();

            foreach (var batch in Batches(names))
            {
                var companies = await _context.Companies.AsNoTracking()
                    .Where(c => c.Deleted == 0 && (batch.Contains(c.CompanyName) || c.CompanyName.StartsWith(" ")))
                    .Select(c => new { c.CompanyId, c.CompanyName, c.Address, c.MainPhone }).ToListAsync();

                result.AddRange(companies.Where(c => wanted.Contains(Key(c.CompanyName))).Select(c => new ExistingCompany
                {
                    CompanyID = c.CompanyId,
                    NameKey = Key(c.CompanyName),
                    AddressKey = Key(c.Address),
                    Phone = PhoneDigits(c.MainPhone)
                }));
            }

            return result;
        }

        /// <summary>
        /// Entries are added in ascending CompanyID order and existing keys are kept, so when names
        /// collide the oldest company wins. Each company can be indexed twice, once by address and
        /// once by phone.
        /// </summary>
        private static void ApplyCompanyMatches(List<EMContactImportRow> rows, List<ExistingCompany> companies)
        {
            var byKey = new Dictionary<string, int>();
            foreach (var company in companies.OrderBy(c => c.CompanyID))
            {
                if (company.AddressKey != "" && !byKey.ContainsKey(company.NameKey + "|A|" + company.AddressKey))
                    byKey.Add(company.NameKey + "|A|" + company.AddressKey, company.CompanyID);
                if (company.Phone != "" && !byKey.ContainsKey(company.NameKey + "|P|" + company.Phone))
                    byKey.Add(company.NameKey + "|P|" + company.Phone, company.CompanyID);
            }

            foreach (var row in rows)
            {
                // CompanyKey prefers the address, so a row that has an address is matched only by
                // address and never falls back to its phone.
                var key = CompanyKey(row.Company);
                if (key == null || !byKey.TryGetValue(key, out int companyId))
                    continue;

                row.ExistingCompanyID = companyId;
                // A row with a contact only records the company here; FlagExistingContacts decides
                // its status.
                if (row.Contact != null)
                    continue;

                // A company-only row that matches is useful only when it brings ship-to or bill-to
                // data; otherwise it is a duplicate.
                if (Norm(row.ShipToValue) != "" || Norm(row.BillToCompanyName) != "")
                    row.Flag(EMContactImportStatus.Ready, string.Format("Updates ship-to/bill-to for existing company #{0}", companyId));
                else
                    row.Flag(EMContactImportStatus.Duplicate, string.Format("Company already exists (#{0})", companyId));
            }
        }

        /// <summary>
        /// Fetches non-deleted contacts of non-deleted companies by last name. HasLead is computed
        /// in the same query and is true when the contact has any non-deleted sales lead.
        /// </summary>
        private async Task<List<ExistingContact>> FindContactsByLastNameAsync(List<string> lastNames)
        {
            var wanted = new HashSet<string>(lastNames);
            var result = new List<ExistingContact>();

            foreach (var batch in Batches(lastNames))
            {
                var contacts = await (from c in _context.Contacts.AsNoTracking()
                                      join co in _context.Companies.AsNoTracking() on c.CompanyId equals co.CompanyId
                                      where c.Deleted == 0 && co.Deleted == 0 &&
                                            (batch.Contains(c.LastName) || c.LastName.StartsWith(" "))
                                      select new
                                      {
                                          co.CompanyId,
                                          co.CompanyName,
                                          c.ContactId,
                                          c.FirstName,
                                          c.LastName,
                                          HasLead = _context.SalesLeads.Any(l => l.ContactId == c.ContactId && l.Deleted == 0)
                                      }).ToListAsync();

                // FullName is built as "FIRST|LAST" from Key values, the same shape
                // FlagExistingContacts builds for the lookup.
                result.AddRange(contacts.Where(f => wanted.Contains(Key(f.LastName))).Select(f => new ExistingContact
                {
                    CompanyID = f.CompanyId,
                    CompanyKeyName = Key(f.CompanyName),
                    CompanyDisplayName = Norm(f.CompanyName),
                    ContactID = f.ContactId,
                    FullName = Key(f.FirstName) + "|" + Key(f.LastName),
                    HasLead = f.HasLead
                }));
            }

            return result;
        }

        /// <summary>
        /// Finds a contact with the same first and last name, either at the company matched earlier
        /// or at an existing company whose normalised name contains the row's company name.
        /// </summary>
        private static void FlagExistingContacts(List<EMContactImportRow> rows, List<ExistingContact> existing)
        {
            var byName = existing.ToLookup(e => e.FullName);

            foreach (var row in ContactRows(rows))
            {
                string company = Key(row.Company.Name);
                // The name test is a substring test: a row company "ACME" matches an existing
                // "ACME WIDGETS INC", and the match does not need ExistingCompanyID.
                var matches = byName[Key(row.Contact.FirstName) + "|" + Key(row.Contact.LastName)]
                    .Where(e => (row.ExistingCompanyID.HasValue && e.CompanyID == row.ExistingCompanyID.Value) ||
                                (company != "" && e.CompanyKeyName.Contains(company)))
                    .ToList();

                // With no match, a row whose company already exists is marked as adding a new
                // contact to it.
                if (matches.Count == 0)
                {
                    if (row.ExistingCompanyID.HasValue)
                        row.Flag(EMContactImportStatus.Ready,
                            string.Format("Adds contact to existing company #{0}", row.ExistingCompanyID.Value));
                    continue;
                }

                // The first match in the order the query returned supplies the company shown in
                // the messages and the IDs used.
                var match = matches[0];
                string fullName = Norm(row.Contact.FirstName) + " " + Norm(row.Contact.LastName);
                // A row without a lead adds nothing to an existing contact. A row with a lead is
                // refused only when one of the matches already has a lead.
                if (row.Lead == null)
                {
                    row.Flag(EMContactImportStatus.Duplicate,
                        string.Format("{0} already exists at {1} (#{2})", fullName, match.CompanyDisplayName, match.CompanyID));
                }
                else if (matches.Any(m => m.HasLead))
                {
                    row.Flag(EMContactImportStatus.Duplicate,
                        string.Format("{0} already exists at {1} (#{2}) and has a lead", fullName, match.CompanyDisplayName, match.CompanyID));
                }
                else
                {
                    // ExistingCompanyID is replaced by the matched contact's company, which can
                    // differ from the one ApplyCompanyMatches found through the substring test.
                    // ImportRowAsync then adds only a lead and skips creating a contact.
                    row.ExistingCompanyID = match.CompanyID;
                    row.ExistingContactID = match.ContactID;
                    row.Flag(EMContactImportStatus.Ready,
                        string.Format("Adds lead to existing contact {0} at {1} (#{2})", fullName, match.CompanyDisplayName, match.CompanyID));
                }
            }
        }

        /// <summary>
        /// Walks the rows in RowIndex order, so the first occurrence in the file is kept and later
        /// ones refer back to it. Rows for which CanImport is false are skipped.
        /// </summary>
        private static void FlagRepeatsWithinFile(List<EMContactImportRow> rows)
        {
            var companyRows = new Dictionary<string, int>();
            var contactRows = new Dictionary<string, int>();

            foreach (var row in rows.OrderBy(r => r.RowIndex))
            {
                if (!row.CanImport)
                    continue;

                string companyKey = CompanyKey(row.Company);
                // Only companies to be created are compared here. The first row with a key records
                // its RowIndex, and later rows with that key get CreatedByRowIndex pointing at it.
                if (!row.ExistingCompanyID.HasValue && companyKey != null)
                {
                    if (companyRows.TryGetValue(companyKey, out int firstRow))
                    {
                        row.CreatedByRowIndex = firstRow;
                        if (row.Contact == null)
                        {
                            // RowIndex counts from zero and messages count from one, so RowIndex 0
                            // is shown as "row 1".
                            row.Flag(EMContactImportStatus.Duplicate, string.Format("Duplicate of row {0}", firstRow + 1));
                            continue;
                        }
                        row.Flag(EMContactImportStatus.Ready, string.Format("Company created by row {0}", firstRow + 1));
                    }
                    else
                    {
                        companyRows.Add(companyKey, row.RowIndex);
                    }
                }

                if (row.Contact != null)
                {
                    // Contacts are keyed by company plus name. "#" plus the ID is used for
                    // existing companies and the company key for new ones. Rows without either use
                    // "row" plus their own index, so those rows never match each other.
                    string companyPart = row.ExistingCompanyID.HasValue
                        ? "#" + row.ExistingCompanyID.Value
                        : companyKey ?? "row" + row.RowIndex;
                    string contactKey = companyPart + "|" + Key(row.Contact.FirstName) + "|" + Key(row.Contact.LastName);
                    if (contactRows.TryGetValue(contactKey, out int firstContactRow))
                        row.Flag(EMContactImportStatus.Duplicate, string.Format("Duplicate of row {0}", firstContactRow + 1));
                    else
                        contactRows.Add(contactKey, row.RowIndex);
                }
            }
        }

        /// <summary>
        /// Trims the ship-to value and accepts only a positive integer: "  42 " gives 42, while "0"
        /// and "ABC" give null.
        /// </summary>
        private static int? ShipToID(EMContactImportRow row)
        {
            if (!int.TryParse(Norm(row.ShipToValue), out int id) || id <= 0)
                return null;
            return id;
        }

        /// <summary>
        /// Returns the subset of the given IDs that belong to non-deleted companies. An empty list
        /// runs no query.
        /// </summary>
        private async Task<HashSet<int>> FindCompanyIDsAsync(List<int> ids)
        {
            var existingIds = new HashSet<int>();
            foreach (var batch in Batches(ids))
            {
                existingIds.UnionWith(await _context.Companies.AsNoTracking()
                    .Where(c => c.Deleted == 0 && batch.Contains(c.CompanyId))
                    .Select(c => c.CompanyId).ToListAsync());
            }
            return existingIds;
        }

        /// <summary>
        /// Sets ShipToCompanyID only for ship-to numbers that exist. Anything else is only warned
        /// about, and the row stays importable without its ship-to.
        /// </summary>
        private static void ApplyShipToAndBillTo(List<EMContactImportRow> rows, HashSet<int> existingIds, List<ExistingCompany> companies)
        {
            foreach (var row in rows)
            {
                string shipTo = Norm(row.ShipToValue);
                if (shipTo == "")
                    continue;

                int? shipToId = ShipToID(row);
                if (!shipToId.HasValue)
                    row.Flag(EMContactImportStatus.Warning, "Ship-to '" + shipTo + "' is not a company number; ship-to will be skipped");
                else if (existingIds.Contains(shipToId.Value))
                    row.ShipToCompanyID = shipToId.Value;
                else
                    row.Flag(EMContactImportStatus.Warning,
                        string.Format("Ship-to company #{0} not found; ship-to will be skipped", shipToId.Value));
            }

            // These names came from the lookup that included every bill-to name, so a missing name
            // means no non-deleted company with that name was found.
            var knownNames = new HashSet<string>(companies.Select(c => c.NameKey));
            foreach (var row in rows)
            {
                string billToName = Key(row.BillToCompanyName);
                if (billToName != "" && !knownNames.Contains(billToName))
                    row.Flag(EMContactImportStatus.Warning,
                        "Bill-to company '" + Norm(row.BillToCompanyName) + "' not found; bill-to will be skipped");
            }
        }

        /// <summary>
        /// Checks only the values that will be written: zip fields when the zip has no ID, company
        /// fields when no company was matched, and contact fields when no existing contact is
        /// reused. Lead fields are checked whenever a lead is present.
        /// </summary>
        private static void ValidateLengths(IModel model, List<EMContactImportRow> rows)
        {
            foreach (var row in rows)
            {
                var checks = new List<LengthCheck>();

                var zip = row.Company?.ZipCodeInfo;
                if (zip != null && zip.ID == 0)
                {
                    // Values are trimmed with Norm before measuring, the same way the save methods
                    // trim them.
                    checks.Add(new LengthCheck("City", Norm(zip.City), typeof(ZipCodes), "City"));
                    checks.Add(new LengthCheck("State", Norm(zip.State), typeof(ZipCodes), "State"));
                    checks.Add(new LengthCheck("Zip code", Norm(zip.ZipCode), typeof(ZipCodes), "ZipCode"));
                }

                if (!row.ExistingCompanyID.HasValue && row.Company != null)
                {
                    var company = row.Company;
                    checks.Add(new LengthCheck("Company name", Norm(company.Name), typeof(Companies), "CompanyName"));
                    checks.Add(new LengthCheck("Location name", Norm(company.Location), typeof(Companies), "LocationName"));
                    checks.Add(new LengthCheck("Address", Norm(company.Address), typeof(Companies), "Address"));
                    checks.Add(new LengthCheck("Address 2", Norm(company.AddressLine2), typeof(Companies), "Address2"));
                    checks.Add(new LengthCheck("Main phone", Norm(company.MainPhoneNumber), typeof(Companies), "MainPhone"));
                    checks.Add(new LengthCheck("Main fax", Norm(company.FaxNumber), typeof(Companies), "MainFax"));
                    checks.Add(new LengthCheck("Toll free", Norm(company.TollFree), typeof(Companies), "TollFree"));
                    checks.Add(new LengthCheck("Web site", Norm(company.Website), typeof(Companies), "WebSite"));
                    checks.Add(new LengthCheck("User1", Norm(company.User1), typeof(Companies), "User1"));
                    checks.Add(new LengthCheck("User2", Norm(company.User2), typeof(Companies), "User2"));
                    checks.Add(new LengthCheck("User3", Norm(company.User3), typeof(Companies), "User3"));
                    checks.Add(new LengthCheck("User4", Norm(company.User4), typeof(Companies), "User4"));
                    checks.Add(new LengthCheck("Company type", Norm(company.Type), typeof(Companies), "CompanyType"));
                    checks.Add(new LengthCheck("Status", Norm(company.Status), typeof(Companies), "Status"));
                    checks.Add(new LengthCheck("Market type", Norm(company.MarketType), typeof(Companies), "MarketType"));
                    checks.Add(new LengthCheck("Referred by", Norm(company.ReferredBy), typeof(Companies), "ReferredBy"));
                    checks.Add(new LengthCheck("Sales territory", Norm(company.SalesTerritory), typeof(Companies), "SalesTerritory"));
                    checks.Add(new LengthCheck("Ext zip", Norm(company.ZipExtension), typeof(Companies), "ExtZip"));
                }

                if (row.Contact != null && !row.ExistingContactID.HasValue)
                {
                    var contact = row.Contact;
                    checks.Add(new LengthCheck("Salutation", Norm(contact.Salutation), typeof(Contacts), "Salutation"));
                    checks.Add(new LengthCheck("First name", Norm(contact.FirstName), typeof(Contacts), "FirstName"));
                    checks.Add(new LengthCheck("Middle name", Norm(contact.MiddleName), typeof(Contacts), "MiddleName"));
                    checks.Add(new LengthCheck("Last name", Norm(contact.LastName), typeof(Contacts), "LastName"));
                    checks.Add(new LengthCheck("Title", Norm(contact.Title), typeof(Contacts), "Title"));
                    checks.Add(new LengthCheck("Department", Norm(contact.Department), typeof(Contacts), "Department"));
                    checks.Add(new LengthCheck("Work email", Norm(contact.WorkEmail), typeof(Contacts), "WorkEmail"));
                    checks.Add(new LengthCheck("Direct phone", Norm(contact.PhoneNumber), typeof(Contacts), "DirectPhone"));
                    checks.Add(new LengthCheck("Direct fax", Norm(contact.Fax), typeof(Contacts), "DirectFax"));
                    checks.Add(new LengthCheck("Extension", Norm(contact.Ext), typeof(Contacts), "Extension"));
                    checks.Add(new LengthCheck("Mobile phone", Norm(contact.MobilePhone), typeof(Contacts), "MobilePhone"));
                    checks.Add(new LengthCheck("Contact type", Norm(contact.Type), typeof(Contacts), "ContactType"));
                    checks.Add(new LengthCheck("Contact status", Norm(contact.Status), typeof(Contacts), "ContactStatus"));
                }

                if (row.Lead != null)
                {
                    var lead = row.Lead;
                    checks.Add(new LengthCheck("Lead type", Norm(lead.Type), typeof(SalesLeads), "Type"));
                    checks.Add(new LengthCheck("Lead status", Norm(lead.Status), typeof(SalesLeads), "Status"));
                    checks.Add(new LengthCheck("Lead priority", Norm(lead.Priority), typeof(SalesLeads), "Priority"));
                    checks.Add(new LengthCheck("Lead probability", Norm(lead.Probability), typeof(SalesLeads), "Probability"));
                    checks.Add(new LengthCheck("Lead referred by", Norm(lead.ReferredBy), typeof(SalesLeads), "ReferredBy"));
                }

                foreach (var check in checks)
                {
                    int? maxLength = GetMaxLength(model, check.EntityType, check.PropertyName);
                    // A property with no configured max length returns null and is not checked. A
                    // 60-character trimmed value against a max of 50 gives "... longer than 50
                    // characters".
                    if (maxLength.HasValue && check.Value.Length > maxLength.Value)
                        row.Flag(EMContactImportStatus.Error,
                            string.Format("{0} is longer than {1} characters", check.Label, maxLength.Value));
                }
            }
        }

        /// <summary>
        /// Finds the entity by the CLR type's full name and the property by name. If either is
        /// missing from the model, the result is null and the check is skipped.
        /// </summary>
        private static int? GetMaxLength(IModel model, Type entityType, string propertyName)
        {
            var property = model.FindEntityType(entityType.FullName)?.FindProperty(propertyName);
            return property?.GetMaxLength();
        }

        #endregion

        #region save

        /// <summary>
        /// Saves one row: adds the company, its salespeople, zip code, contact, lead,
        /// contact group membership, ship-to and bill-to links, then saves them together.
        /// </summary>
        public async Task ImportRowAsync(EMContactImportRow row, EMContactImportOptions options)
        {
            // The row must have been through ValidateAsync first, because ExistingCompanyID,
            // ExistingContactID, ShipToCompanyID and the zip ID all come from there.
            bool createsCompany = !row.ExistingCompanyID.HasValue;
            Companies company = null;

            if (createsCompany)
            {
                company = NewCompany(row.Company, options);
                var zip = row.Company.ZipCodeInfo;
                // A matched zip is linked by ID. Otherwise a new zip with zero tax rates is
                // attached to the company and inserted in the same save.
                if (zip.ID > 0)
                    company.ZipCodeId = zip.ID;
                else
                    company.ZipCode = NewZipCode(zip);
                _context.Companies.Add(company);

                AddSalespeople(company, options);
            }

            Contacts contact = null;
            // FlagExistingContacts sets ExistingContactID only when the row has a lead, so
            // row.Lead is present here and the row's contact fields are not used.
            if (row.ExistingContactID.HasValue)
            {
                var leadForExisting = NewLead(row.Lead, options);
                int existingContactId = row.ExistingContactID.Value;
                leadForExisting.ContactId = existingContactId;
                _context.SalesLeads.Add(leadForExisting);

                // The existing contact may already be in the group, so membership is checked in
                // the database before adding it, which avoids a second row for the same pair.
                if (options.ContactGroupID.HasValue && !await _context.ContactGroupMembers
                        .AnyAsync(m => m.ContactId == existingContactId && m.ContactGroupId == options.ContactGroupID.Value))
                {
                    _context.ContactGroupMembers.Add(new ContactGroupMembers
                    {
                        ContactId = existingContactId,
                        ContactGroupId = options.ContactGroupID.Value,
                        UserId = options.UserID
                    });
                }
            }
            else if (row.Contact != null)
            {
                contact = NewContact(row.Contact, options);
                // A new company has no ID until saved, so it is linked through the navigation
                // property, and EF Core fills the key when saving.
                if (createsCompany)
                    contact.Company = company;
                else
                    contact.CompanyId = row.ExistingCompanyID.Value;
                _context.Contacts.Add(contact);

                if (row.Lead != null)
                {
                    var lead = NewLead(row.Lead, options);
                    lead.Contact = contact;
                    _context.SalesLeads.Add(lead);
                }

                if (options.ContactGroupID.HasValue)
                {
                    _context.ContactGroupMembers.Add(new ContactGroupMembers
                    {
                        Contact = contact,
                        ContactGroupId = options.ContactGroupID.Value,
                        UserId = options.UserID
                    });
                }
            }

            if (row.ShipToCompanyID.HasValue)
            {
                // CompanyId holds the referenced company from the row's ship-to number, while
                // ShipTo or ShipToId holds the company this row imports or matched.
                var shipTo = new CompanyShipTo
                {
                    CompanyId = row.ShipToCompanyID.Value,
                    UserId = options.UserID,
                    AllCompanies = false
                };
                if (createsCompany)
                    shipTo.ShipTo = company;
                else
                    shipTo.ShipToId = row.ExistingCompanyID.Value;
                _context.CompanyShipTo.Add(shipTo);
            }

            string billToName = Key(row.BillToCompanyName);
            if (billToName != "")
            {
                // A new company has no ID yet, and 0 stands in for it here. For an existing
                // company, its own ID is excluded so it is never made its own bill-to.
                int excludedId = row.ExistingCompanyID ?? 0;
                // The query matches the normalised name exactly or any name starting with a space.
                // The in-memory Key comparison below keeps only the true matches.
                var billTos = await _context.Companies.AsNoTracking()
                    .Where(c => c.Deleted == 0 && (c.CompanyName == billToName || c.CompanyName.StartsWith(" ")) && c.CompanyId != excludedId)
                    .Select(c => new { c.CompanyId, c.CompanyName }).ToListAsync();

                foreach (var billTo in billTos.Where(c => Key(c.CompanyName) == billToName))
                {
                    // A stub carrying only the ID is attached, so the save changes just the
                    // bill-to link and not the rest of that company row.
                    var remitTo = new Companies { CompanyId = billTo.CompanyId };
                    _context.Companies.Attach(remitTo);
                    if (createsCompany)
                        remitTo.RemitTo = company;
                    else
                    {
                        remitTo.DefaultBillToRemitTo = row.ExistingCompanyID.Value;
                        // The value is set on an already attached stub, so it is marked modified
                        // by hand; without that, the update would not include this column.
                        _context.Entry(remitTo).Property(c => c.DefaultBillToRemitTo).IsModified = true;
                    }
                }
            }

            // every change above goes in a single transaction
            await _context.SaveChangesAsync();

            // IDs generated by the save are read back here, so these lines must follow
            // SaveChangesAsync.
            row.CompanyID = createsCompany ? company.CompanyId : row.ExistingCompanyID.Value;
            row.ContactID = row.ExistingContactID ?? contact?.ContactId;
            // When the zip was created along with the company, its new ID is copied back onto the
            // row.
            if (createsCompany && row.Company.ZipCodeInfo.ID == 0)
                row.Company.ZipCodeInfo.ID = company.ZipCodeId;
        }

        /// <summary>
        /// Imported text is trimmed. Columns that the import does not carry get empty strings or
        /// zeros, and boolean options become 1 or 0 shorts.
        /// </summary>
        private static Companies NewCompany(EMCompany company, EMContactImportOptions options) => new Companies
        {
            CompanyName = Norm(company.Name),
            LocationName = Norm(company.Location),
            Address = Norm(company.Address),
            Address2 = Norm(company.AddressLine2),
            ExtZip = Norm(company.ZipExtension),
            MainPhone = Norm(company.MainPhoneNumber),
            MainFax = Norm(company.FaxNumber),
            TollFree = Norm(company.TollFree),
            WebSite = Norm(company.Website),
            User1 = Norm(company.User1),
            User2 = Norm(company.User2),
            User3 = Norm(company.User3),
            User4 = Norm(company.User4),
            CompanyType = Norm(company.Type),
            Status = Norm(company.Status),
            MarketType = Norm(company.MarketType),
            ReferredBy = Norm(company.ReferredBy),
            SalesTerritory = Norm(company.SalesTerritory),
            TaxExempt = (short)(company.TaxExempt ? 1 : 0),
            NumberOfEmployees = "",
            CreditAmount = 0,
            RegisteredAccount = 0,
            DefaultTerms = "",
            DefaultMarkup = 0,
            CustDisc = 0,
            IsFarm = 0,
            CorporateDivisionId = options.CorporateDivisionID,
            UserId = options.UserID,
            AllSalespeople = (short)(options.AllSalespeople ? 1 : 0)
        };

        /// <summary>
        /// Every tax rate starts at 0, which the zip warning in ApplyZipCodes asks the user to
        /// correct.
        /// </summary>
        private static ZipCodes NewZipCode(EMZipCode zip) => new ZipCodes
        {
            ZipCode = Norm(zip.ZipCode),
            City = Norm(zip.City),
            State = Norm(zip.State),
            County = Norm(zip.County),
            Country = Norm(zip.Country),
            CityTax = 0,
            CountyTax = 0,
            StateTax = 0,
            SpecialDistrictTax = 0
        };

        /// <summary>
        /// With AllSalespeople, every distinct non-blank division salesperson is added, compared
        /// case-insensitively, and none is marked primary. ["Ann", " ann ", ""] adds a single
        /// "Ann". Otherwise only the primary salesperson is added, if set.
        /// </summary>
        private void AddSalespeople(Companies company, EMContactImportOptions options)
        {
            if (options.AllSalespeople)
            {
                foreach (var name in options.DivisionSalespeople.Select(Norm).Where(n => n != "")
                    .Distinct(StringComparer.OrdinalIgnoreCase))
                {
                    _context.CompanySalespeople.Add(new CompanySalespeople
                    {
                        Company = company,
                        Salesperson = name,
                        PrimarySalesperson = 0
                    });
                }
            }
            else if (Norm(options.PrimarySalesperson) != "")
            {
                _context.CompanySalespeople.Add(new CompanySalespeople
                {
                    Company = company,
                    Salesperson = Norm(options.PrimarySalesperson),
                    PrimarySalesperson = 1
                });
            }
        }

        /// <summary>
        /// Contact columns that the import does not carry are filled with empty strings or 0.
        /// </summary>
        private static Contacts NewContact(EMContact contact, EMContactImportOptions options) => new Contacts
        {
            Salutation = Norm(contact.Salutation),
            FirstName = Norm(contact.FirstName),
            MiddleName = Norm(contact.MiddleName),
            LastName = Norm(contact.LastName),
            Title = Norm(contact.Title),
            Department = Norm(contact.Department),
            WorkEmail = Norm(contact.WorkEmail),
            DirectPhone = Norm(contact.PhoneNumber),
            DirectFax = Norm(contact.Fax),
            Extension = Norm(contact.Ext),
            MobilePhone = Norm(contact.MobilePhone),
            ContactType = Norm(contact.Type),
            ContactStatus = Norm(contact.Status),
            NickName = "",
            HomePhone = "",
            PagerPhone = "",
            MobileCarrier = "",
            OtherEmail = "",
            AccountingId = "",
            MailStop = "",
            TaxCode = "",
            PagerPin = "",
            AcceptsSms = 0,
            UserId = options.UserID
        };

        /// <summary>
        /// The salesperson is always the primary one from the options, even when the company is
        /// assigned to all salespeople. A blank type or referral becomes "Imported", and blank
        /// status, priority and probability become null.
        /// </summary>
        private static SalesLeads NewLead(EMLead lead, EMContactImportOptions options) => new SalesLeads
        {
            LeadNumber = "",
            Salesperson = Norm(options.PrimarySalesperson),
            Type = DefaultIfBlank(lead.Type, "Imported"),
            Status = NullIfBlank(lead.Status),
            Priority = NullIfBlank(lead.Priority),
            Probability = NullIfBlank(lead.Probability),
            ReferredBy = DefaultIfBlank(lead.ReferredBy, "Imported"),
            UserId = options.UserID,
            Interest = Norm(lead.InterestedIn),
            MarketingCampaignId = options.MarketingCampaignID,
            Approved = 1,
            DecisionDate = lead.DecisionDate,
            ApproxValue = lead.ApproxValue
        };

        /// <summary>
        /// "  Web " gives "Web", and "  " gives the fallback.
        /// </summary>
        private static string DefaultIfBlank(string value, string fallback)
        {
            var norm = Norm(value);
            return norm == "" ? fallback : norm;
        }

        /// <summary>
        /// "  High " gives "High", and "" or null gives null.
        /// </summary>
        private static string NullIfBlank(string value)
        {
            var norm = Norm(value);
            return norm == "" ? null : norm;
        }

        #endregion

        #region matching keys

        /// <summary>
        /// Keys for company matching: NameKey and AddressKey are in Key form, and Phone holds only
        /// the digits from PhoneDigits.
        /// </summary>
        private class ExistingCompany
        {
            public int CompanyID { get; set; }
            public string NameKey { get; set; }
            public string AddressKey { get; set; }
            public string Phone { get; set; }
        }

        /// <summary>
        /// CompanyKeyName is used for matching and CompanyDisplayName in messages. FullName is
        /// "FIRST|LAST" in Key form.
        /// </summary>
        private class ExistingContact
        {
            public int CompanyID { get; set; }
            public string CompanyKeyName { get; set; }
            public string CompanyDisplayName { get; set; }
            public int ContactID { get; set; }
            public string FullName { get; set; }
            public bool HasLead { get; set; }
        }

        /// <summary>
        /// One pending length test: a label for the message, the trimmed value, and the entity type
        /// and property name used to look up the maximum.
        /// </summary>
        private struct LengthCheck
        {
            public string Label;
            public string Value;
            public Type EntityType;
            public string PropertyName;

            public LengthCheck(string label, string value, Type entityType, string propertyName)
            {
                Label = label;
                Value = value;
                EntityType = entityType;
                PropertyName = propertyName;
            }
        }

        /// <summary>
        /// Builds "NAME|A|ADDRESS" when there is an address, otherwise "NAME|P|DIGITS". Null means
        /// the company cannot be matched. Name "Acme " with address "1 Main St" gives "ACME|A|1
        /// MAIN ST".
        /// </summary>
        public static string CompanyKey(EMCompany company)
        {
            if (company == null)
                return null;
            var name = Key(company.Name);
            if (name == "")
                return null;
            var address = Key(company.Address);
            if (address != "")
                return name + "|A|" + address;
            var phone = PhoneDigits(company.MainPhoneNumber);
            return phone == "" ? (string)null : name + "|P|" + phone;
        }

        /// <summary>
        /// Keeps only ASCII digits and drops a leading 1 from an 11-digit result: "1-800-555-0100"
        /// gives "8005550100", while 10- and 12-digit numbers are kept as they are.
        /// </summary>
        public static string PhoneDigits(string phone)
        {
            var digits = new string((phone ?? "").Where(c => c >= '0' && c <= '9').ToArray());
            if (digits.Length == 11 && digits[0] == '1')
                digits = digits.Substring(1);
            return digits;
        }

        /// <summary>
        /// Rows that have a company with zip info and a non-blank zip code; the only rows the zip
        /// steps handle.
        /// </summary>
        private static IEnumerable<EMContactImportRow> ZipRows(List<EMContactImportRow> rows)
        {
            return rows.Where(r => r.Company != null && r.Company.ZipCodeInfo != null &&
                                   !string.IsNullOrWhiteSpace(r.Company.ZipCodeInfo.ZipCode));
        }

        private static IEnumerable<EMContactImportRow> ContactRows(List<EMContactImportRow> rows)
        {
            return rows.Where(r => r.Contact != null && r.Company != null);
        }

        /// <summary>
        /// Comparison form, trimmed and upper-cased with invariant culture. Null becomes "", which
        /// callers treat as no value.
        /// </summary>
        private static string Key(string value)
        {
            return (value ?? "").Trim().ToUpperInvariant();
        }

        /// <summary>
        /// Removes every space, including inner ones, so "K1A 0B1" and "K1A0B1" compare equal.
        /// </summary>
        private static string ZipKey(string value)
        {
            return Key(value).Replace(" ", "");
        }

        /// <summary>
        /// Stored and displayed form: trimmed only, with case kept. Null becomes "".
        /// </summary>
        private static string Norm(string value)
        {
            return (value ?? "").Trim();
        }

        /// <summary>
        /// Yields lists of at most BatchSize items in order. An empty list yields nothing, so the
        /// lookup methods return empty results without querying.
        /// </summary>
        private static IEnumerable<List<T>> Batches<T>(List<T> values)
        {
            for (int i = 0; i < values.Count; i += BatchSize)
                yield return values.Skip(i).Take(BatchSize).ToList();
        }

        #endregion
    }
}
