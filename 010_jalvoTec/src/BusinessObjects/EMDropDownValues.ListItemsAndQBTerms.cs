/*
 * Reads and updates drop-down list items and the per-division settings row that each item reaches
 * through its CorporateDivisionDropDown link, using the shared `_context`. Most reads filter items
 * on Deleted, InUse and the link's Active flag, match list and item text after trimming on the
 * database side, and project the rows into EM view models. Several methods run one query for many
 * list names and then split the rows in memory by name. Term-of-sale lookups first find an item by
 * its text and then its active link for one division, where days and the QBListID or QBListIDQBO
 * values are read or written. Writes save at once: the salesperson insert, the single-term ID
 * saves and the batch ID save.
 */
using System.Linq;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System;

namespace jalvoTec.BusinessObjects
{
    public partial class EMDropDownValues
    {
        /// <summary>
        /// Adds a link row that attaches an existing item to a division, with fixed defaults, and
        /// saves it at once. The guard rejects only zero IDs, so negative IDs and null email or
        /// division values reach the database.
        /// </summary>
        public async System.Threading.Tasks.Task InsertSalespersonToCorpDDL(int cDivId, int ddlId, string email, string division)
        {
            // Both IDs must be non-zero. The message names a user and a salesperson, but the check
            // is on the division ID and the item ID.
            if (cDivId == 0 || ddlId == 0)
            {
                throw new System.Exception("EMDropDownValues - InsertSalesperson: UserID can not be 0 and Salesperson can not be empty.");
            }

            // ListId is always 2 here. The other flags start at 0 and Window starts empty, so any
            // other setting needs a later update.
            var ddli = new CorporateDivisionDropDown
            {
                CorporateDivisionId = cDivId,
                DropDownListItemId = ddlId,
                Active = 1,
                ListId = 2,
                Email = email,
                Division = division,
                AllUsers = 1,               // Default to 1 (true) so Salesperson appears for all Users, which has always been expected previously.
                Priority = (double)999,      // Default to 999 to place alphabetically
                Window = string.Empty,
                Taxable = 0,
                TermsOfSaleDays = 0,
                Commissionable = 0,
                FreeForm = 0
            };

            _context.CorporateDivisionDropDown.Add(ddli);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Matches the trimmed database text against the arguments as given. A listName or value
        /// that has surrounding spaces therefore finds nothing.
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetDropDownIDAsync(string listName, string value)
        {
            int id = 0;

            int? result = await _context.DropDownListItems
                .Where(ddl => ddl.ParentList.DropDownListText.Trim() == listName && ddl.DropDownListItemText.Trim() == value)
                .Select(q => q.DropDownListItemId).FirstOrDefaultAsync();

            // With no match the method returns 0, whether FirstOrDefaultAsync yields 0 or null.
            // Callers cannot tell a missing item from ID 0.
            if (result != null)
            {
                id = (int)result;
            }

            return id;
        }

        /// <summary>
        /// Checks if a Project Type has its Drop Down's FreeForm set to True (aka Does Not Require Install)
        /// </summary>
        /// <param name="projectType"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> ProjectTypeRequiresInstall(string projectType)
        {
            // Searches every list, not only project types, and takes the first item with that
            // trimmed text in no set order. A null FreeForm counts as 0.
            int ffInt = await _context.DropDownListItems
                .Where(dli => dli.DropDownListItemText.Trim() == projectType.Trim())
                .Select(dli => dli.FreeForm ?? 0).FirstOrDefaultAsync();

            // The result is true only when FreeForm equals 1. A missing item gives 0 and so false.
            return ffInt == 1;
        }

        public async System.Threading.Tasks.Task<List<DropDownListItems>> GetPartsCategoryForCalendarConfig()
        {
            // Returns tracked entities, so changes made to them are saved by a later SaveChanges
            // on the same context. No Deleted or InUse filter is applied, and sorting uses the
            // untrimmed text.
            return await _context.DropDownListItems
                .Where(ddli => ddli.ParentList.DropDownListText.Trim() == "Parts Category")
                .OrderBy(ddli => ddli.DropDownListItemText)
                .ToListAsync();
        }

        /// <summary>
        /// Returns installers for one division as ID and trimmed text pairs, ordered by the link's
        /// Priority. Deleted items and inactive links are left out, but InUse is not checked.
        /// </summary>
        public async System.Threading.Tasks.Task<List<EMProjectInstaller>> GetInstallersByDivisionAsync(string listName, int corpDivId, string division)
        {
            if (listName == null)
            {
                // A null list name gives null, not an empty list, so callers must check for null
                // before they iterate.
                return null;
            }

            var result = await _context.DropDownListItems
                .AsNoTracking()
                .Where(ddl => ddl.ParentList.DropDownListText.Trim() == listName)
                .Where(ddl => ddl.CorporateDivisionDropDown.Active == 1)
                .Where(ddl => ddl.Deleted == 0)
                .Where(ddl => ddl.CorporateDivisionDropDown.CorporateDivisionId == corpDivId)
                .Where(ddl => ddl.CorporateDivisionDropDown.Division.Trim() == division.Trim())
                .OrderBy(ddl => ddl.CorporateDivisionDropDown.Priority)
                .Select(ddl => new EMProjectInstaller
                {
                    DropDownListID = ddl.DropDownListItemId,
                    Installer = ddl.DropDownListItemText.Trim()
                }).ToListAsync();

            return result;
        }

        /// <summary>
        /// Runs one query for all requested lists in a single division and then builds one entry
        /// per requested name. The entry is added even when nothing matched, with a default ListID
        /// and an empty Items list.
        /// </summary>
        public async System.Threading.Tasks.Task<Dictionary<string, EMDropDownListItemData>> GetActiveDropDownValuesCombinedAsync(IEnumerable<string> listNames, int corporateDivisionId)
        {
            var corpDivList = await _context.DropDownListItems
                .AsNoTracking()
                .Where(ddl => ddl.Deleted == 0 && ddl.InUse == 1 && ddl.CorporateDivisionDropDown.Active == 1)
                .Where(ddl => listNames.Contains(ddl.ParentList.DropDownListText.Trim()))
                .Where(ddl => ddl.CorporateDivisionDropDown.CorporateDivisionId == corporateDivisionId)
                .OrderBy(ddl => ddl.CorporateDivisionDropDown.Priority)
                .Select(d => new EMDropDownSummary
                {
                    ListName = d.ParentList.DropDownListText.Trim(),
                    ListID = d.ParentList.DropDownListId,
                    ListItemID = d.DropDownListItemId,
                    ListItemText = d.DropDownListItemText.Trim()
                })
                .ToListAsync();

            var completeDictionary = new Dictionary<string, EMDropDownListItemData>();

            // The in-memory grouping uses exact, case-sensitive equality on the trimmed list name.
            // A name repeated in listNames makes Dictionary.Add throw on its second pass.
            foreach (var listName in listNames)
            {
                // Keyed by item ID, so the same ID arriving twice for one list would throw. Only
                // the texts are kept in Items.
                var listItemIDsAndText = new Dictionary<int, string>();

                var customers = corpDivList
                    .Where(c => c.ListName == listName)
                    .ToList();

                foreach (var item in customers)
                {
                    listItemIDsAndText.Add(item.ListItemID, item.ListItemText);
                }

                var list = new EMDropDownListItemData
                {
                    ListID = customers.Select(c => c.ListID).FirstOrDefault(),
                    ListName = listName,
                    Items = listItemIDsAndText.Values.ToList()
                };

                completeDictionary.Add(listName, list);
            }

            return completeDictionary;
        }

        /// <summary>
        /// Same grouping as the division-specific method above, but it takes active items from
        /// every division and orders them by list ID instead of Priority. Order within a list is
        /// therefore not set by the query.
        /// </summary>
        public async System.Threading.Tasks.Task<Dictionary<string, EMDropDownListItemData>> GetActiveDropDownValuesCombinedNoCorpAsync(IEnumerable<string> listNames)
        {
            var corpDivList = await _context.DropDownListItems
                .AsNoTracking()
                .Where(ddl => ddl.Deleted == 0 && ddl.InUse == 1 && ddl.CorporateDivisionDropDown.Active == 1)
                .Where(ddl => listNames.Contains(ddl.ParentList.DropDownListText.Trim()))
            .OrderBy(ddl => ddl.ParentList.DropDownListId)
            .Select(d => new EMDropDownSummary
            {
                ListName = d.ParentList.DropDownListText.Trim(),
                ListID = d.ParentList.DropDownListId,
                ListItemID = d.DropDownListItemId,
                ListItemText = d.DropDownListItemText.Trim()
            })
                .ToListAsync();

            var completeDictionary = new Dictionary<string, EMDropDownListItemData>();

            foreach (var listName in listNames)
            {
                var listItemIDsAndText = new Dictionary<int, string>();

                var customers = corpDivList
                    .Where(c => c.ListName == listName)
                    .ToList();

                foreach (var item in customers)
                {
                    listItemIDsAndText.Add(item.ListItemID, item.ListItemText);
                }

                var list = new EMDropDownListItemData
                {
                    ListID = customers.Select(c => c.ListID).FirstOrDefault(),
                    ListName = listName,
                    Items = listItemIDsAndText.Values.ToList()
                };

                completeDictionary.Add(listName, list);
            }

            return completeDictionary;
        }

        /// <summary>
        /// Synchronous and tracked. It returns the link row itself, so edits to it are saved by the
        /// next SaveChanges. Any list whose item text matches can supply the row, the first in no
        /// set order, and null comes back when none is found.
        /// </summary>
        public CorporateDivisionDropDown GetSalesperson(string salesperson, int corpDivId)
        {
            var result = _context.DropDownListItems
                .Where(ddli => ddli.CorporateDivisionDropDown.Active == 1)
                .Where(ddli => ddli.DropDownListItemText.Trim() == salesperson.Trim())
                .Where(ddli => ddli.CorporateDivisionDropDown.CorporateDivisionId == corpDivId)
                .Select(ddli => ddli.CorporateDivisionDropDown)
                .FirstOrDefault();

            return result;
        }

        /// <summary>
        /// Looks up the days for a term name in any division and returns the first active match.
        /// The division is not filtered, so divisions with different days for the same term can
        /// give either value.
        /// </summary>
        public async System.Threading.Tasks.Task<int?> GetTermOfSaleDaysAsync(string tosName)
        {
            short? termDays = await _context.CorporateDivisionDropDown
                .AsNoTracking()
                .Where(c => c.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Terms of Sale" &&
                            c.ParentDropDownItem.DropDownListItemText.Trim() == tosName.Trim())
                .Where(c => c.Active == 1)
                .Select(c => c.TermsOfSaleDays)
                .FirstOrDefaultAsync();

            return termDays;
        }

        /// <summary>
        /// Takes two steps. It reads the order's stored term text, then looks up that term's days
        /// among the active links of the given division.
        /// </summary>
        public async System.Threading.Tasks.Task<int?> GetTermOfSaleDaysForOrderAsync(int orderId, int corpDivId)
        {
            // 1. Get the term display name safely
            var termNameDisplay = await _context.ProjectOrderEntry
                .AsNoTracking()
                .Where(c => c.ProjectOrderId == orderId)
                .Select(c => c.TermsofSale ?? string.Empty)
                .FirstOrDefaultAsync();

            // The query already maps a null column to empty, and FirstOrDefaultAsync gives null
            // when the order does not exist. Both cases end up as an empty string and return null
            // below.
            termNameDisplay = (termNameDisplay ?? string.Empty).Trim();

            if (string.IsNullOrWhiteSpace(termNameDisplay))
            {
                return null;
            }

            var result = await _context.CorporateDivisionDropDown
                .AsNoTracking()
                .Where(c =>
                    c.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Terms of Sale" &&
                    c.ParentDropDownItem.DropDownListItemText.Trim() == termNameDisplay &&
                    c.CorporateDivisionId == corpDivId &&
                    c.Active == 1)
                .Select(c => (int?)c.TermsOfSaleDays)
                .FirstOrDefaultAsync();

            return result;
        }

        /// <summary>
        /// Builds a map from item ID to trimmed text for one list, across all divisions, with no
        /// ordering. A null or unknown list name gives an empty dictionary.
        /// </summary>
        public async System.Threading.Tasks.Task<Dictionary<int, string>> GetDropDownListItemIDAndValuesNoCorpAsync(string listName)
        {
            var allItemIDsAndText = new Dictionary<int, string>();

            var dropDownListItems = await _context.DropDownListItems
                .AsNoTracking()
                .Where(ddl => ddl.Deleted == 0 && ddl.InUse == 1 && ddl.CorporateDivisionDropDown.Active == 1)
                .Where(ddl => ddl.ParentList.DropDownListText.Trim() == listName).ToListAsync();

            foreach (var ddli in dropDownListItems)
            {
                allItemIDsAndText.Add(ddli.DropDownListItemId, ddli.DropDownListItemText.Trim());
            }

            return allItemIDsAndText;
        }

        /// <summary>
        /// Returns one list of items per requested name, each in link Priority order and from every
        /// division. Every requested name gets a key, possibly with an empty list, and a repeated
        /// name makes Add throw.
        /// </summary>
        public async System.Threading.Tasks.Task<Dictionary<string, List<EMDropDownListItem>>> GetActiveDropDownListItemsAsync(IEnumerable<string> listNames)
        {
            var allItems = new Dictionary<string, List<EMDropDownListItem>>();

            var dropDownListItems = await _context.DropDownListItems
                .AsNoTracking()
                .Where(ddl => ddl.Deleted == 0 && ddl.InUse == 1 && ddl.CorporateDivisionDropDown.Active == 1)
                .Where(ddl => listNames.Contains(ddl.ParentList.DropDownListText.Trim()))
                .OrderBy(ddl => ddl.CorporateDivisionDropDown.Priority)
                .Select(d => new EMDropDownListItem
                {
                    ID = d.DropDownListItemId,
                    ItemText = d.DropDownListItemText.Trim(),
                    ListName = d.ParentList.DropDownListText.Trim()
                })
                .ToListAsync();

            foreach (var name in listNames)
            {
                var dropDownListItemsByName = dropDownListItems.Where(ddli => ddli.ListName == name).ToList();

                allItems.Add(name, dropDownListItemsByName);
            }

            return allItems;
        }

        /// <summary>
        /// Get the items from every Corporate Division that are part of the specified DropDown List, NOT Just What is Configured for the Current Corporate Division
        /// </summary>
        /// <param name="listName"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<List<EMCorporateDivisionDropDown>> GetDropDownListItemsAllCorpsAsync(string listName)
        {
            // Unlike the other reads, this one sorts by the item's own Priority, not the link's
            // Priority. Each result carries the division ID of the item's active link.
            var result = await _context.DropDownListItems
                .AsNoTracking()
                .Where(ddl => ddl.Deleted == 0 && ddl.InUse == 1 && ddl.CorporateDivisionDropDown.Active == 1)
                .Where(ddl => ddl.ParentList.DropDownListText.Trim() == listName)
                .OrderBy(ddl => ddl.Priority)
                .Select(d => new EMCorporateDivisionDropDown
                {
                    CorporateDivisionID = d.CorporateDivisionDropDown.CorporateDivisionId,
                    ParentItem = new EMDropDownListItem
                    {
                        ID = d.DropDownListItemId,
                        ItemText = d.DropDownListItemText.Trim()
                    }
                })
                .ToListAsync();

            return result;
        }

        public async System.Threading.Tasks.Task<List<string>> GetAllDropDownListNamesAsync()
        {
            // Sorting runs on the untrimmed text in the database. Trimming and Distinct then run
            // in memory, so names that differ only by surrounding spaces collapse into one, and
            // Distinct keeps the first one in sorted order.
            var result = (await _context.DropDownLists
                .AsNoTracking()
                .OrderBy(dl => dl.DropDownListText)
                .Select(dl => dl.DropDownListText.Trim())
                .ToListAsync()).Distinct().ToList();

            return result;
        }

        public async System.Threading.Tasks.Task<List<EMDropDownList>> GetAllDropDownListsAsync()
        {
            // Distinct runs in memory on EMDropDownList objects, so whether duplicates are removed
            // depends on how that type defines equality.
            var result = (await _context.DropDownLists
                .AsNoTracking()
                .OrderBy(dl => dl.DropDownListText)
                .Select(d => new EMDropDownList
                {
                    ID = d.DropDownListId,
                    Name = d.DropDownListText.Trim(),
                    FreeForm = d.AllowFreeForm == 1
                }).ToListAsync()).Distinct().ToList();

            return result;
        }

        /// <summary>
        /// Takes the first item from any list whose trimmed text equals termName, then reads
        /// QBListID from that item's active link in corpDiv. Each step throws its own message when
        /// it finds nothing, and a found link can still return a null ID.
        /// </summary>
        public string GetQBTermId_Desktop(int corpDiv, string termName)
        {
            var dropdownItem = _context.DropDownListItems
                .AsNoTracking()
                .Where(ddli => ddli.DropDownListItemText.Trim() == termName)
                .Select(d => new EMDropDownListItem
                {
                    ID = d.DropDownListItemId
                })
                .FirstOrDefault();

            if (dropdownItem == null)
            {
                throw new System.Exception("GetQBTermId_Desktop - The Term:\n" + termName + "\ncould not be found.\n\nPlease Ensure the Terms of Sale on the Vendor Record for this Payable are set to a valid value.");
            }

            var ddli = _context.CorporateDivisionDropDown
                .AsNoTracking()
                .Where(c => c.DropDownListItemId == dropdownItem.ID && c.Active == 1 && c.CorporateDivisionId == corpDiv)
                .Select(c => new EMCorporateDivisionDropDown
                {
                    QBListID = c.QBListID
                })
                .FirstOrDefault();

            if (ddli == null)
            {
                throw new System.Exception("The Term of Sale for the Company has not been configured for this Corporate Division.\n\nPlease Change the Term of Sale on the Company or configure this Term of Sale for the current Corporate Division");
            }

            return ddli.QBListID;
        }

        /// <summary>
        /// Same two-step lookup as the desktop version, but it returns QBListIDQBO. The error text
        /// names this method so the two paths can be told apart.
        /// </summary>
        public string GetQBTermId_Online(int corpDiv, string termName)
        {
            var dropdownItem = _context.DropDownListItems
                .AsNoTracking()
                .Where(ddli => ddli.DropDownListItemText.Trim() == termName)
                .Select(d => new EMDropDownListItem
                {
                    ID = d.DropDownListItemId
                })
                .FirstOrDefault();

            if (dropdownItem == null)
            {
                throw new System.Exception("GetQBTermId_Online - The Term:\n" + termName + "\ncould not be found.\n\nPlease Ensure the Terms of Sale on the Vendor Record for this Payable are set to a valid value.");
            }

            var ddli = _context.CorporateDivisionDropDown
                .AsNoTracking()
                .Where(c => c.DropDownListItemId == dropdownItem.ID && c.Active == 1 && c.CorporateDivisionId == corpDiv)
                .Select(c => new EMCorporateDivisionDropDown
                {
                    QBListIDQBO = c.QBListIDQBO
                })
                .FirstOrDefault();

            if (ddli == null)
            {
                throw new System.Exception("The Term of Sale for the Company has not been configured for this Corporate Division.\n\nPlease Change the Term of Sale on the Company or configure this Term of Sale for the current Corporate Division");
            }

            return ddli.QBListIDQBO;
        }

        /// <summary>
        /// Finds the term's active link in corpDiv and stores termId as its QBListID. Both lookups
        /// throw when nothing is found, as in GetQBTermId_Desktop.
        /// </summary>
        public void SaveTermId_Desktop(int corpDiv, string termName, string termId)
        {
            var dropdownItem = _context.DropDownListItems
                .AsNoTracking()
                .Where(ddli => ddli.DropDownListItemText.Trim() == termName)
                .Select(d => new EMDropDownListItem
                {
                    ID = d.DropDownListItemId
                })
                .FirstOrDefault();

            if (dropdownItem == null)
            {
                throw new System.Exception("SaveTermId_Desktop - Term " + termName + " not found");
            }

            // The row is loaded without tracking, so changing it alone would save nothing.
            var ddli = _context.CorporateDivisionDropDown
                .AsNoTracking()
                .Where(c => c.DropDownListItemId == dropdownItem.ID && c.Active == 1 && c.CorporateDivisionId == corpDiv).FirstOrDefault();

            if (ddli == null)
            {
                throw new System.Exception("The Term of Sale for the Company has not been configured for this Corporate Division.\n\nPlease Change the Term of Sale on the Company or configure this Term of Sale for the current Corporate Division");
            }

            ddli.QBListID = termId;

            // Update attaches the detached row and marks every column modified, so the save writes
            // the whole row and not only QBListID.
            _context.Update(ddli);

            _context.SaveChanges();
        }

        /// <summary>
        /// Online counterpart of SaveTermId_Desktop. It writes QBListIDQBO with the same untracked
        /// load, Update and immediate save.
        /// </summary>
        public void SaveTermId_Online(int corpDiv, string termName, string termId)
        {
            var dropdownItem = _context.DropDownListItems
                .AsNoTracking()
                .Where(ddli => ddli.DropDownListItemText.Trim() == termName)
                .Select(d => new EMDropDownListItem
                {
                    ID = d.DropDownListItemId
                })
                .FirstOrDefault();

            if (dropdownItem == null)
            {
                throw new System.Exception("SaveTermId_Online - Term " + termName + " not found");
            }

            var ddli = _context.CorporateDivisionDropDown
                .AsNoTracking()
                .Where(c => c.DropDownListItemId == dropdownItem.ID && c.Active == 1 && c.CorporateDivisionId == corpDiv).FirstOrDefault();

            if (ddli == null)
            {
                throw new System.Exception("The Term of Sale for the Company has not been configured for this Corporate Division.\n\nPlease Change the Term of Sale on the Company or configure this Term of Sale for the current Corporate Division");
            }

            ddli.QBListIDQBO = termId;

            _context.Update(ddli);

            _context.SaveChanges();
        }

        /// <summary>
        /// Lists the division's active terms in link Priority order, leaving out deleted items.
        /// InUse is not checked here, unlike the other active-item reads.
        /// </summary>
        public async System.Threading.Tasks.Task<List<EMTerm>> GetTermsForCorpDivAsync(int corpDivId)
        {
            var result = await _context.CorporateDivisionDropDown
                .AsNoTracking()
                .Where(c => c.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Terms of Sale")
                .Where(c => c.CorporateDivisionId == corpDivId)
                .Where(c => c.Active == 1)
                .Where(c => c.ParentDropDownItem.Deleted == 0)
                .OrderBy(c => c.Priority)
                .Select(c => new EMTerm
                {
                    ID = c.DropDownListItemId,
                    CorporateDivisionDropDownID = c.CorporateDivisionDropDownId,
                    CorporateDivisionID = c.CorporateDivisionId,
                    Name = c.ParentDropDownItem.DropDownListItemText.Trim(),
                    PaymentDueDays = c.TermsOfSaleDays,
                    Active = c.Active == 1,
                    Priority = c.Priority,
                    QBListID = c.QBListID,
                    QBListIDQBO = c.QBListIDQBO
                })
                .ToListAsync();

            return result;
        }

        /// <summary>
        /// Thin wrapper: the qbo flag picks the QBListID column.
        /// </summary>
        public async System.Threading.Tasks.Task<int> SaveQBTermIds_Desktop(int corpDivId, IDictionary<int, string> qbIdsByCorpDivDropDownId)
        {
            return await SaveQBTermIds(corpDivId, qbIdsByCorpDivDropDownId, qbo: false);
        }

        /// <summary>
        /// Thin wrapper: the qbo flag picks the QBListIDQBO column.
        /// </summary>
        public async System.Threading.Tasks.Task<int> SaveQBTermIds_Online(int corpDivId, IDictionary<int, string> qbIdsByCorpDivDropDownId)
        {
            return await SaveQBTermIds(corpDivId, qbIdsByCorpDivDropDownId, qbo: true);
        }

        /// <summary>
        /// The keys are link row IDs and the values are the IDs to store. Keys that do not exist or
        /// belong to another division are skipped without error.
        /// </summary>
        private async System.Threading.Tasks.Task<int> SaveQBTermIds(int corpDivId, IDictionary<int, string> qbIdsByCorpDivDropDownId, bool qbo)
        {
            // A null or empty map returns 0 without touching the database.
            if (qbIdsByCorpDivDropDownId == null || qbIdsByCorpDivDropDownId.Count == 0) { return 0; }

            var ids = qbIdsByCorpDivDropDownId.Keys.ToList();

            // Loaded with tracking on purpose, so the assignments below are detected and saved.
            var rows = await _context.CorporateDivisionDropDown
                .Where(c => ids.Contains(c.CorporateDivisionDropDownId))
                .Where(c => c.CorporateDivisionId == corpDivId)
                .ToListAsync();

            foreach (var row in rows)
            {
                var val = qbIdsByCorpDivDropDownId[row.CorporateDivisionDropDownId];
                // A blank or whitespace value clears the column to null instead of storing an
                // empty string.
                if (string.IsNullOrWhiteSpace(val)) { val = null; }

                if (qbo)
                {
                    row.QBListIDQBO = val;
                }
                else
                {
                    row.QBListID = val;
                }
            }

            // Count only what we actually changed in this context
            var updated = _context.ChangeTracker
                .Entries<CorporateDivisionDropDown>()
                .Count(e => e.State == Microsoft.EntityFrameworkCore.EntityState.Modified);

            // The count has to be taken before saving, because a successful save resets tracked
            // states to Unchanged.
            await _context.SaveChangesAsync();
            return updated;
        }

        /// <summary>
        /// Synchronous lookup of the first item from any list whose trimmed text equals termName.
        /// It returns the stored text untrimmed with the item's own TermsOfSaleDays, or null when
        /// none matches.
        /// </summary>
        public EMDropDownListItem GetTerm(string termName)
        {
            var result = _context.DropDownListItems
                .AsNoTracking()
                .Where(t => t.DropDownListItemText.Trim() == termName)
                .Select(t => new EMDropDownListItem
                {
                    DropDownListItemText = t.DropDownListItemText,
                    TermsOfSaleDays = t.TermsOfSaleDays
                }).FirstOrDefault();

            return result;
        }

        /// <summary>
        /// If Drop Downs Lists are added this needs to be updated to add them to Report Types
        /// </summary>
        public async System.Threading.Tasks.Task InsertDefaultTypesForReportsAsync()
        {
            // The four list codes are handled in this order, and a single save follows once all of
            // them have run.
            ExecForConsolidateReports("EM_CUST_TOS");
            ExecForConsolidateReports("EM_CUST_CREDIT_REASON");
            ExecForConsolidateReports("EM_CUST_SOURCE");
            ExecForConsolidateReports("EM_ISSUE_CATEGORY");

            await _context.SaveChangesAsync();
        }

        // Blocked: adds a drop-down list (by its report code) to the report types. This model holds
        // no report-type table or list codes, and no part of the program says where they live, so
        // nothing is queued and the save above writes only what other calls left pending.
        private void ExecForConsolidateReports(string listCode)
        {
        }

        /// <summary>
        /// Gathers the active items of one list, in link Priority order, by the item's ListId
        /// column. ListID always echoes the argument, while ListName comes from the first item and
        /// is null for a list with no active items.
        /// </summary>
        public async System.Threading.Tasks.Task<EMDropDownListItemData> GetDropDownValuesByListIDAsync(int listId)
        {
            var listItemIDsAndText = new Dictionary<int, string>();

            var items = await _context.DropDownListItems
                .AsNoTracking()
                .Where(ddl => ddl.Deleted == 0 && ddl.InUse == 1 && ddl.CorporateDivisionDropDown.Active == 1)
                .Where(ddl => ddl.ListId == listId)
                .OrderBy(ddl => ddl.CorporateDivisionDropDown.Priority)
                .Select(d => new EMDropDownSummary
                {
                    ListID = d.ParentList.DropDownListId,
                    ListName = d.ParentList.DropDownListText.Trim(),
                    ListItemID = d.DropDownListItemId,
                    ListItemText = d.DropDownListItemText.Trim()
                })
                .ToListAsync();

            foreach (var item in items)
            {
                // Keyed by item ID as in the combined reads. Only the texts reach Items, so
                // callers get names without their IDs.
                listItemIDsAndText.Add(item.ListItemID, item.ListItemText);
            }

            var list = new EMDropDownListItemData
            {
                ListName = items.Select(i => i.ListName).FirstOrDefault(),
                ListID = listId,
                Items = listItemIDsAndText.Values.ToList()
            };

            return list;
        }
    }
}
