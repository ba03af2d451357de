/*
 * Reads and writes the drop-down lists through Entity Framework Core: the lists, their items, each
 * item's per-division setting rows and, for the Parts Categories, Terms of Sale and Salespeople
 * lists, child rows keyed on the item's trimmed text rather than its id. Reads use no-tracking
 * queries and map entities to EM business objects, and results are written back onto the caller's
 * objects. Writes validate first, then stage changes on the shared context and persist them with
 * SaveChangesAsync, inside a database transaction except on the InMemory provider, where the raw
 * SQL steps are skipped too. SaveItemAsync drives the main save path: an optional free-form
 * update, then an insert or update of the item and its division rows, then the type-specific child
 * rows, all committed together. Many updates attach key-only stub entities and mark one property
 * modified, so the context's ChangeTracker is shared state that later steps query and rely on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace jalvoTec.Repositories
{
    // Belrotec for the drop-down list maintenance screen: lists, items, their per-division
    // settings and the type-specific child rows.
    public class EMDropDownListRepository
    {
        /// <summary>
        /// Every method stages its changes on this one context. Later steps of a save look in its
        /// ChangeTracker for entities staged by earlier steps, so a whole save has to run on the
        /// same instance.
        /// </summary>
        private readonly EMDataContext _context;

        public EMDropDownListRepository(EMDataContext context)
        {
            _context = context;
        }

        public async Task<List<EMDropDownList>> GetListsAsync()
        {
            // The list rows are only mapped to business objects, so AsNoTracking leaves nothing in
            // the tracker for a later save to write.
            var rows = await _context.DropDownLists.AsNoTracking().ToListAsync();
            return rows.Select(EMDropDownList.ConvertBaseProperties).ToList();
        }

        public async Task<List<EMDropDownListItem>> GetItemsAsync(int listId, int corpDivId)
        {
            // Left join: each undeleted item of the list comes back paired with its setting row
            // from the given division, or with a null c when that division has none. An item with
            // two rows in that division yields two pairs, which the grouping below folds into one
            // item.
            var pairs = await (from i in _context.DropDownListItems.AsNoTracking()
                               where i.DropDownListId == listId && i.Deleted == 0
                               join c in _context.CorporateDivisionDropDown.AsNoTracking()
                                   .Where(c => c.CorporateDivisionId == corpDivId)
                                 on i.DropDownListItemId equals c.DropDownListItemId into cj
                               from c in cj.DefaultIfEmpty()
                               select new { i, c })
                               .ToListAsync();

            // One group per item id. Each pair in a group carries the same item row, so the first
            // pair stands for the whole group.
            return pairs.GroupBy(r => r.i.DropDownListItemId)
                        .Select(g =>
                        {
                            var item = EMDropDownListItem.ConvertBaseProperties(g.First().i);
                            // Several division rows can exist for one item, so take the active one
                            // first, lowest id.
                            var setting = g.Select(r => r.c).Where(s => s != null)
                                           .OrderByDescending(s => s.Active)
                                           .ThenBy(s => s.CorporateDivisionDropDownId)
                                           .FirstOrDefault();
                            // When the division has no row, the item keeps whatever
                            // ConvertBaseProperties set for Priority and ActiveInDivision, and
                            // DivisionSettings stays null, which GetItemDetailAsync uses to detect
                            // a missing division row.
                            if (setting != null)
                            {
                                item.DivisionSettings = EMCorporateDivisionDropDown.ConvertBaseProperties(setting);
                                item.CorporateDivisionDropDownID = setting.CorporateDivisionDropDownId;
                                // Active is stored as a number, and only 1 counts as active.
                                item.ActiveInDivision = setting.Active == 1;
                                // The division row's Priority replaces the item's, so the order
                                // below is per division, with ties sorted by text. Example: B at
                                // 2, C at 0 and A at 0 come out as A, C, B.
                                item.Priority = setting.Priority;
                            }
                            return item;
                        })
                        .OrderBy(i => i.Priority)
                        .ThenBy(i => i.DropDownListItemText)
                        .ToList();
        }

        /// <summary>
        /// Fills detail fields on an item already returned by GetItemsAsync: the divisions it is
        /// active in, fallback division settings when the user's division has no row, and the
        /// children that only some list types have. It returns nothing, and every result lands on
        /// item.
        /// </summary>
        public async Task GetItemDetailAsync(EMDropDownListItem item, EMDropDownList list, int corpDivId)
        {
            // These are the item's rows from every division, not just the user's. Active rows come
            // first, then the lowest id, which is the same rule GetItemsAsync uses within one
            // division.
            var settingRows = await _context.CorporateDivisionDropDown.AsNoTracking()
                .Where(c => c.DropDownListItemId == item.ID)
                .OrderByDescending(c => c.Active)
                .ThenBy(c => c.CorporateDivisionDropDownId)
                .ToListAsync();

            // Distinct, because one division can hold more than one active row for the same item.
            item.ActiveDivisionIDs = settingRows.Where(c => c.Active == 1)
                                                .Select(c => c.CorporateDivisionId)
                                                .Distinct().ToList();

            // DivisionSettings is null only when GetItemsAsync found no row in the user's
            // division. Given the ordering above, settingRows[0] is the active row with the lowest
            // id from any other division.
            if (item.DivisionSettings == null && settingRows.Count > 0)
            {
                // No row in the user's division yet: fall back to another row's settings with the ids
                // cleared, in the user's own division.
                item.DivisionSettings = EMCorporateDivisionDropDown.ConvertBaseProperties(settingRows[0]);
                // The copy is cut loose from the source row: it gets no id, the user's division
                // and an inactive state, so it describes a row that does not exist yet.
                item.DivisionSettings.ID = 0;
                item.DivisionSettings.CorporateDivisionID = corpDivId;
                item.DivisionSettings.Active = false;
                // Chained assignment: all six account and class ids become null, so another
                // division's accounts are not carried into this one.
                item.DivisionSettings.AccountID = item.DivisionSettings.TaxAccountID =
                    item.DivisionSettings.COGSAccountID = item.DivisionSettings.WIPAccountID =
                    item.DivisionSettings.InventoryAccountID = item.DivisionSettings.ClassID = null;
                item.DivisionSettings.QBListID = item.DivisionSettings.QBListIDQBO = null;
            }

            // Type-specific children for the detail panel (read-only here).
            var itemText = item.DropDownListItemText.Trim();
            // list.Name is matched exactly and case-sensitively. Any other list gets no children
            // here. The children are found by comparing the trimmed column with the trimmed item
            // text, not by item id.
            switch (list.Name)
            {
                case "Parts Categories":
                {
                    // The stored taxable flags for this category. Each row stores its state
                    // separately.
                    var stored = await _context.TaxableByCategoryAndState.AsNoTracking()
                        .Where(t => t.PartsCategory.Trim() == itemText).ToListAsync();
                    // The state list comes from EMZipCodeRepository on the same context, so the
                    // panel shows one row for each state it returns, including states with nothing
                    // stored.
                    var states = await new EMZipCodeRepository(_context).GetDistinctStatesAsync();
                    // One row per state: the stored flag, or a blank entry when unset.
                    item.StateTaxes = states.Select(s =>
                    {
                        // A stored state is trimmed and compared without case, so a stored "tx "
                        // matches "TX". When several stored rows match, the first one wins.
                        var t = stored.FirstOrDefault(v => string.Equals(v.State.Trim(), s, StringComparison.OrdinalIgnoreCase));
                        // An unset state gets a new, unsaved entry whose Taxable keeps its default
                        // value, so the panel can still show and edit it.
                        return t == null
                            ? new EMTaxableByCategoryAndState { PartsCategory = itemText, State = s }
                            : EMTaxableByCategoryAndState.ConvertBaseProperties(t);
                    }).OrderBy(s => s.State).ToList();
                    break;
                }
                case "Terms of Sale":
                {
                    // The schedule lines are keyed on the Terms text, so they follow the item only
                    // while the two texts match.
                    var rows = await _context.ProjectQuotePreDefinedPaymentTerms.AsNoTracking()
                        .Where(p => p.Terms.Trim() == itemText).ToListAsync();
                    // The deposit line sorts first, then the rest by SortOrder.
                    item.PaymentSchedule = rows.Select(EMPaymentTerms.ConvertBaseProperties)
                                               .OrderByDescending(p => p.IsDeposit)
                                               .ThenBy(p => p.SortOrder).ToList();
                    break;
                }
                case "Salespeople":
                    // Both user lists are read from link tables keyed on the salesperson's trimmed
                    // name. Distinct drops repeated links for the same user.
                    item.ManagerUserIDs = await _context.UserManagerOf.AsNoTracking()
                        .Where(u => u.Salesperson.Trim() == itemText)
                        .Select(u => u.UserId).Distinct().ToListAsync();
                    item.ActionItemUserIDs = await _context.UserActionItems.AsNoTracking()
                        .Where(u => u.Salesperson.Trim() == itemText)
                        .Select(u => u.UserId).Distinct().ToListAsync();
                    break;
            }
        }

        // Insert (ID == 0) or update a drop-down item plus its children in one transaction.
        public async Task<EMDropDownListItem> SaveItemAsync(EMDropDownListItem item, EMDropDownList list, int corpDivId)
        {
            // A null name becomes an empty string and is rejected just below. Only the trimmed
            // text is checked, compared and stored.
            var itemText = item.DropDownListItemText?.Trim() ?? "";
            if (itemText.Length == 0)
                throw new InvalidOperationException("Enter a name for the item.");
            // The limit is 65 for Salespeople and 85 for every other list, measured after
            // trimming, so " Bob " counts as 3 characters.
            if (itemText.Length > MaxNameLength(list))
                throw new InvalidOperationException($"Item names can be at most {MaxNameLength(list)} characters.");
            // An item must end up active in at least one division. Divisions left out of this list
            // are deactivated by UpdateExistingItemAsync.
            if (item.ActiveDivisionIDs == null || item.ActiveDivisionIDs.Count == 0)
                throw new InvalidOperationException("Make the item active in at least one division.");

            // The duplicate check looks at trimmed text without case, within the same list only.
            // It skips deleted items and the item itself. For a new item (ID 0) it checks every
            // undeleted item, so " Net 30 " clashes with an existing "net 30".
            var lowered = itemText.ToLower();
            var duplicate = await _context.DropDownListItems.AsNoTracking()
                .AnyAsync(i => i.DropDownListId == list.ID && i.Deleted == 0
                            && i.DropDownListItemId != item.ID
                            && i.DropDownListItemText.Trim().ToLower() == lowered);
            if (duplicate)
                throw new InvalidOperationException($"\"{itemText}\" already exists in {list.Name}.");

            // Relational only — InMemory doesn't support transactions.
            using var tx = _context.Database.IsInMemory() ? null
                                      : await _context.Database.BeginTransactionAsync();

            // A changed free-form setting is saved first.
            if (await SaveFreeFormAsync(list))
            {
                // The free-form change is written first, inside the same transaction. Detaching
                // everything afterwards matters: a tracking query returns an already-tracked
                // instance without refreshing it, so without the detach, later loads of the same
                // division rows would get back SaveFreeFormAsync's key-only stubs.
                await _context.SaveChangesAsync();
                // Detach the saved changes so later saves start from a clean tracker.
                foreach (var entry in _context.ChangeTracker.Entries().ToList())
                    entry.State = EntityState.Detached;
            }

            // ID 0 is the only test for a new item. Any other value takes the update path, which
            // expects the item's rows to exist.
            var isNew = item.ID == 0;
            List<CorporateDivisionDropDown> divisionRows;
            try
            {
                // Both paths stage their changes and return the setting rows for the user's
                // division, which feed the result mapping below.
                divisionRows = isNew
                    ? await InsertNewItemAsync(item, list, itemText, corpDivId)
                    : await UpdateExistingItemAsync(item, list, itemText, corpDivId);

                // This one save persists the division rows, the cleared default-customer-order
                // flags and the type-specific child rows together.
                await _context.SaveChangesAsync();
                // The commit comes only after every write has succeeded. If anything throws, tx is
                // disposed uncommitted and rolls back the free-form change, the parent row that
                // InsertNewItemAsync already saved, and the rest.
                if (tx != null) await tx.CommitAsync();
            }
            catch
            {
                // A failed insert leaves the item unsaved.
                if (isNew) item.ID = 0;
                throw;
            }

            // After SaveChanges, newly inserted rows carry their generated ids, so the same rule
            // as in GetItemsAsync (active first, then the lowest id) picks the row reported back.
            var active = divisionRows
                .OrderByDescending(r => r.Active)
                .ThenBy(r => r.CorporateDivisionDropDownId)
                .FirstOrDefault();
            // With no row in the user's division, the item reports id 0 and inactive, and its
            // Priority and DivisionSettings stay as the caller sent them.
            item.CorporateDivisionDropDownID = active?.CorporateDivisionDropDownId ?? 0;
            item.ActiveInDivision = active?.Active == 1;
            if (active != null)
            {
                item.Priority = active.Priority;
                item.DivisionSettings = EMCorporateDivisionDropDown.ConvertBaseProperties(active);
            }
            // The caller's object gets the trimmed text that was actually stored.
            item.DropDownListItemText = itemText;
            return item;
        }

        // DropDownLists.AllowFreeForm (drop-down-wide) and every division row's FreeForm hold the
        // same value, so changing it is one parent column plus an update of the list's division rows.
        private async Task<bool> SaveFreeFormAsync(EMDropDownList list)
        {
            // SingleAsync throws when the list id matches no row or more than one, which aborts
            // the save before anything is staged.
            var wide = await _context.DropDownLists.AsNoTracking()
                .Where(l => l.DropDownListId == list.ID)
                .Select(l => l.AllowFreeForm)
                .SingleAsync();
            var freeform = (short)(list.FreeForm ? 1 : 0);
            // A null column counts as 0. For example, null in the database with FreeForm false
            // means no change, and false is returned without touching anything.
            if (wide.GetValueOrDefault() == freeform) return false;

            // This is a key-only stub. Marking just AllowFreeForm as modified makes the UPDATE
            // touch that one column, with no need to load the row.
            var parent = new DropDownLists { DropDownListId = list.ID };
            _context.DropDownLists.Attach(parent);
            parent.AllowFreeForm = freeform;
            // The raw UPDATE below runs at once on the open transaction, while the EF changes wait
            // for the caller's SaveChangesAsync.
            _context.Entry(parent).Property(l => l.AllowFreeForm).IsModified = true;
            // Relational only: raw SQL isn't available on the InMemory provider.
            if (!_context.Database.IsInMemory())
                await _context.Database.ExecuteSqlInterpolatedAsync(
                    $"UPDATE DropDownListItems SET FreeForm = {freeform} WHERE DropDownListID = {list.ID}");
            // These are ids from every division and every item of the list, not just the user's
            // division, so the flag stays the same across the whole list.
            var allIds = await _context.CorporateDivisionDropDown.AsNoTracking()
                .Where(c => c.ListId == list.ID)
                .Select(c => c.CorporateDivisionDropDownId)
                .ToListAsync();
            // Each id gets its own stub with only FreeForm modified. The tracker was emptied by
            // the previous save or holds none of these rows, so Attach does not meet another
            // instance with the same key.
            foreach (var id in allIds)
            {
                var division = new CorporateDivisionDropDown { CorporateDivisionDropDownId = id };
                _context.CorporateDivisionDropDown.Attach(division);
                division.FreeForm = freeform;
                _context.Entry(division).Property(c => c.FreeForm).IsModified = true;
            }
            // Returning true tells SaveItemAsync that changes are staged and must be saved and
            // detached.
            return true;
        }

        // Brand-new item: one parent row plus a setting row per activated division. When the item
        // claims the default customer order, the flag is cleared on the division's previous owner.
        private async Task<List<CorporateDivisionDropDown>> InsertNewItemAsync(
            EMDropDownListItem item, EMDropDownList list, string text, int corpDivId)
        {
            // The new item row takes the current user from the context, the local time, the form's
            // priority and the list's free-form flag as 0 or 1.
            var row = new DropDownListItems
            {
                DropDownListId = list.ID,
                DropDownListItemText = text,
                UserId = _context.CurrentUserID,
                CreateDate = DateTime.Now,
                Priority = item.Priority,
                FreeForm = (short)(list.FreeForm ? 1 : 0),
            };
            _context.DropDownListItems.Add(row);
            // The parent row is saved straight away, inside the caller's transaction, so the
            // database assigns the id that the division rows and child rows need.
            await _context.SaveChangesAsync();
            // The id is written to the caller's object here. SaveItemAsync resets it to 0 if
            // anything later fails.
            item.ID = row.DropDownListItemId;
            // Detach the saved row so it isn't written again.
            _context.Entry(row).State = EntityState.Detached;
            // This is set before CopySettingsTo runs, so the division rows are filled from
            // settings that already hold the list-wide free-form value.
            item.DivisionSettings.FreeForm = list.FreeForm;

            var divisionRows = new List<CorporateDivisionDropDown>();
            // Distinct keeps a repeated division id from producing two setting rows.
            foreach (var divisionId in item.ActiveDivisionIDs.Distinct())
            {
                var row2 = new CorporateDivisionDropDown
                {
                    CorporateDivisionId = divisionId,
                    DropDownListItemId = item.ID,
                    ListId = list.ID,
                    Active = 1,
                    Priority = item.Priority,
                    AllUsers = 1,
                };
                // The second argument is true only for the user's division. After the copy, rows
                // for every other division lose the default-customer-order flag, so only the
                // user's division can claim it.
                item.DivisionSettings.CopySettingsTo(row2, divisionId == corpDivId);
                if (divisionId != corpDivId)
                    row2.UseAsDefCustomerOrder = 0;
                _context.CorporateDivisionDropDown.Add(row2);
                // Only the user's division row is returned. If that division was not ticked, the
                // list is empty and SaveItemAsync reports the item as inactive there.
                if (divisionId == corpDivId)
                    divisionRows.Add(row2);
            }

            // Only one item may claim the default customer order per division.
            if (item.DivisionSettings.UseAsDefCustomerOrder)
            {
                // This is a tracked query, so clearing the flag below is saved by SaveItemAsync's
                // SaveChangesAsync. It finds only rows already in the database, in this list and
                // the user's division, that belong to other items.
                var previous = await _context.CorporateDivisionDropDown
                    .Where(c => c.ListId == list.ID
                             && c.CorporateDivisionId == corpDivId
                             && c.DropDownListItemId != item.ID
                             && c.UseAsDefCustomerOrder == 1)
                    .ToListAsync();
                foreach (var c in previous)
                    c.UseAsDefCustomerOrder = 0;
            }

            // A new item was never active anywhere, so a Salespeople item that is being created is
            // assigned to every company that takes all salespeople.
            await SaveTypeExtrasAsync(item, list, text, wasActiveAnywhere: false);
            return divisionRows;
        }

        private async Task<List<CorporateDivisionDropDown>> UpdateExistingItemAsync(
            EMDropDownListItem item, EMDropDownList list, string text, int corpDivId)
        {
            // The rows are tracked, so every change made to them below is written by
            // SaveItemAsync's SaveChangesAsync.
            var existing = await _context.CorporateDivisionDropDown
                .Where(c => c.DropDownListItemId == item.ID)
                .ToListAsync();

            // This is captured before any row is reactivated or deactivated, so
            // SaveSalespersonAsync sees the state as it was before this save.
            var wasActiveAnywhere = existing.Any(r => r.Active == 1);
            var wanted = item.ActiveDivisionIDs.Distinct().ToList();
            // The user's division can hold several rows. All of them are overwritten with the form
            // settings below, active or not.
            var current = existing.Where(r => r.CorporateDivisionId == corpDivId).ToList();
            // The user's first division row, if any, seeds new rows below.
            var defaultSource = current.FirstOrDefault();

            // The user's division rows take the form's current settings.
            item.DivisionSettings.FreeForm = list.FreeForm;
            foreach (var row in current)
                item.DivisionSettings.CopySettingsTo(row, true);

            // For each wanted division, rows that already exist are reactivated as they are, and a
            // division with no row gets a new one.
            foreach (var divisionId in wanted)
            {
                var rows = existing.Where(r => r.CorporateDivisionId == divisionId).ToList();
                // In the user's division, rows that exist already took the form's settings above.
                // Elsewhere, a reactivated row keeps whatever settings it had.
                if (rows.Count > 0)
                {
                    // Reactivate it, keeping its own settings.
                    foreach (var row in rows.Where(r => r.Active != 1))
                        row.Active = 1;
                    continue;
                }

                // Missing rows take the form's settings; priority and the other columns come from
                // the user's division row.
                var row2 = new CorporateDivisionDropDown
                {
                    CorporateDivisionId = divisionId,
                    DropDownListItemId = item.ID,
                    ListId = list.ID,
                    Active = 1,
                    Priority = defaultSource?.Priority ?? item.Priority,
                    AllUsers = defaultSource?.AllUsers ?? 1,
                    Window = defaultSource?.Window,
                    StatusChange = defaultSource?.StatusChange,
                    LeadValue = defaultSource?.LeadValue,
                    ShowOnImplementationCalendar = defaultSource?.ShowOnImplementationCalendar,
                };
                // As in InsertNewItemAsync, only the user's division may keep the
                // default-customer-order flag, so other divisions get 0.
                item.DivisionSettings.CopySettingsTo(row2, divisionId == corpDivId);
                if (divisionId != corpDivId)
                    row2.UseAsDefCustomerOrder = 0;
                _context.CorporateDivisionDropDown.Add(row2);
                // A new row for the user's division joins current, so SaveItemAsync can pick it as
                // the reported row once its id is generated.
                if (divisionId == corpDivId)
                    current.Add(row2);
            }

            // Every active row in a division that is no longer wanted is turned off, including the
            // user's own division if it was unticked. Example: active rows in divisions 1 and 2
            // with wanted [2, 3] means 1 is deactivated, 2 is kept and a row is inserted for 3.
            foreach (var row in existing.Where(r => !wanted.Contains(r.CorporateDivisionId) && r.Active == 1))
                row.Active = 0;

            // The same rule as for an insert: claiming the default customer order clears it on the
            // other items of this list in the user's division.
            if (item.DivisionSettings.UseAsDefCustomerOrder)
            {
                var previous = await _context.CorporateDivisionDropDown
                    .Where(c => c.ListId == list.ID
                             && c.CorporateDivisionId == corpDivId
                             && c.DropDownListItemId != item.ID
                             && c.UseAsDefCustomerOrder == 1)
                    .ToListAsync();
                foreach (var c in previous)
                    c.UseAsDefCustomerOrder = 0;
            }

            // wasActiveAnywhere tells the salesperson step whether this save changes the item from
            // inactive everywhere to active somewhere.
            await SaveTypeExtrasAsync(item, list, text, wasActiveAnywhere);
            return current;
        }

        // Types that carry child rows save them with the item.
        private async Task SaveTypeExtrasAsync(EMDropDownListItem item, EMDropDownList list, string text,
                                               bool wasActiveAnywhere)
        {
            // The list name picks which child tables to write. For other lists nothing is staged
            // here.
            switch (list.Name)
            {
                case "Parts Categories":
                    await SaveStateTaxesAsync(item, text);
                    break;
                case "Terms of Sale":
                    await SavePaymentScheduleAsync(item, text);
                    break;
                case "Salespeople":
                    await SaveSalespersonAsync(item, text, wasActiveAnywhere);
                    break;
            }
        }

        /// <summary>
        /// The stored rows are tracked, so the flag changes below are saved with the item. Stored
        /// rows for states that the zip-code list no longer returns are left alone.
        /// </summary>
        private async Task SaveStateTaxesAsync(EMDropDownListItem item, string text)
        {
            var stored = await _context.TaxableByCategoryAndState
                .Where(t => t.PartsCategory.Trim() == text).ToListAsync();

            // One row per state: update when the flag changed, insert what's missing.
            var states = await new EMZipCodeRepository(_context).GetDistinctStatesAsync();
            foreach (var state in states)
            {
                // A state missing from the form, or with Taxable not set to true, is stored as 0.
                // The form's state is compared without case but is not trimmed.
                var taxable = (short)(item.StateTaxes.FirstOrDefault(
                    s => string.Equals(s.State, state, StringComparison.OrdinalIgnoreCase))?.Taxable == true ? 1 : 0);
                // As in GetItemDetailAsync, the stored state is trimmed and compared without case.
                // Only the first matching row is updated.
                var row = stored.FirstOrDefault(t => string.Equals(t.State.Trim(), state, StringComparison.OrdinalIgnoreCase));
                // A missing state gets a new row even when it is not taxable, so after a save
                // every listed state has a row.
                if (row == null)
                    _context.TaxableByCategoryAndState.Add(new TaxableByCategoryAndState
                    {
                        PartsCategory = text, State = state, Taxable = taxable,
                    });
                else if (row.Taxable != taxable)
                    row.Taxable = taxable;
            }
        }

        /// <summary>
        /// The stored schedule lines are tracked, so the updates and removals below are saved with
        /// the item.
        /// </summary>
        private async Task SavePaymentScheduleAsync(EMDropDownListItem item, string text)
        {
            var stored = await _context.ProjectQuotePreDefinedPaymentTerms
                .Where(p => p.Terms.Trim() == text).ToListAsync();

            // The deposit line is regenerated from the percent, and removed at 0%.
            var deposit = item.DivisionSettings.DepositRequiredPercent;
            // The line text is rebuilt from the percent every time. For example, 25.5 gives "25.5%
            // Deposit Due at Signing", and a null percent gives "0% Deposit Due at Signing".
            var depositText = PercentPrefix(deposit) + "Deposit Due at Signing";
            // The first stored deposit line is the one kept in sync. IsDeposit is compared with 1.
            var storedDeposit = stored.FirstOrDefault(p => p.IsDeposit == 1);
            // A null percent fails this test, just as 0 does, so either one removes a stored
            // deposit line.
            if (deposit > 0)
            {
                // A new deposit line gets Sort 0 and is taxable.
                if (storedDeposit == null)
                    _context.ProjectQuotePreDefinedPaymentTerms.Add(new ProjectQuotePreDefinedPaymentTerms
                    {
                        Terms = text,
                        Sort = 0,
                        PaymentTermsLineText = depositText,
                        PaymentPercent = deposit,
                        IsDeposit = 1,
                        Taxable = 1,
                        UserId = _context.CurrentUserID,
                        CreateDate = DateTime.Now,
                    });
                else if (storedDeposit.PaymentPercent != deposit || storedDeposit.PaymentTermsLineText?.Trim() != depositText)
                {
                    // The update happens when the percent differs or the trimmed text no longer
                    // matches the generated one.
                    storedDeposit.PaymentPercent = deposit;
                    storedDeposit.PaymentTermsLineText = depositText;
                }
            }
            else if (storedDeposit != null)
            {
                _context.ProjectQuotePreDefinedPaymentTerms.Remove(storedDeposit);
            }

            // The rest of the schedule: update kept rows in place (re-prefixing the line when the
            // percent changed), remove dropped ones, add new ones.
            var rows = item.PaymentSchedule.Where(p => !p.IsDeposit).ToList();
            // Each stored non-deposit line is matched by its key to a form row's ID. A line with
            // no matching form row is deleted.
            foreach (var row in stored.Where(p => p.IsDeposit != 1))
            {
                var preserved = rows.FirstOrDefault(p => p.ID == row.TermsQuoteBreakdownId);
                if (preserved == null)
                {
                    _context.ProjectQuotePreDefinedPaymentTerms.Remove(row);
                    continue;
                }
                // The form's description is trimmed, and null becomes an empty string.
                var description = preserved.Description?.Trim() ?? "";
                // If the percent is unchanged, the text is stored as typed. If it changed, any
                // leading percent is stripped and the new one is prefixed. Example: "30% Due at
                // delivery" with the percent changed to 40 becomes "40% Due at delivery".
                row.PaymentTermsLineText = row.PaymentPercent == preserved.PaymentPercent
                    ? description
                    : PercentPrefix(preserved.PaymentPercent)
                      + Regex.Replace(description, @"^\d+(\.\d+)?%\s+", "");
                row.PaymentPercent = preserved.PaymentPercent;
                // SortOrder is cast to the column's short type, and Taxable is stored as 0 or 1.
                row.Sort = (short?)preserved.SortOrder;
                row.Taxable = (short)(preserved.Taxable ? 1 : 0);
            }
            // Only form rows with ID 0 are inserted. A form row whose nonzero ID matches no stored
            // line is neither inserted nor updated.
            foreach (var p in rows.Where(p => p.ID == 0))
            {
                var line = p.Description?.Trim() ?? "";
                // The prefix is added only when the line does not already start with it. For 10
                // percent, "Due on completion" becomes "10% Due on completion", and "10% Due on
                // completion" is left as it is.
                if (!line.StartsWith(PercentPrefix(p.PaymentPercent)))
                    line = PercentPrefix(p.PaymentPercent) + line;
                _context.ProjectQuotePreDefinedPaymentTerms.Add(new ProjectQuotePreDefinedPaymentTerms
                {
                    Terms = text,
                    Sort = (short?)p.SortOrder,
                    PaymentTermsLineText = line,
                    PaymentPercent = p.PaymentPercent,
                    IsDeposit = 0,
                    Taxable = (short)(p.Taxable ? 1 : 0),
                    UserId = _context.CurrentUserID,
                    CreateDate = DateTime.Now,
                });
            }

            // The deposit percent is also stored on every division row of the item; rows already
            // tracked are updated in place.
            var divisionIds = await _context.CorporateDivisionDropDown.AsNoTracking()
                .Where(c => c.DropDownListItemId == item.ID)
                .Select(c => c.CorporateDivisionDropDownId)
                .ToListAsync();
            // These ids come from the database, so division rows that InsertNewItemAsync only
            // staged are not in this list.
            foreach (var id in divisionIds)
            {
                // A row already tracked, for example one loaded by UpdateExistingItemAsync, is
                // edited in place. Attaching a second instance with the same key would make EF
                // Core throw.
                var pending = _context.ChangeTracker.Entries<CorporateDivisionDropDown>()
                    .FirstOrDefault(e => e.Entity.CorporateDivisionDropDownId == id);
                if (pending != null)
                {
                    pending.Entity.DepositRequiredPercent = deposit;
                    continue;
                }
                // An untracked row gets a key-only stub with just DepositRequiredPercent modified.
                var row = new CorporateDivisionDropDown { CorporateDivisionDropDownId = id };
                _context.CorporateDivisionDropDown.Attach(row);
                row.DepositRequiredPercent = deposit;
                _context.Entry(row).Property(c => c.DepositRequiredPercent).IsModified = true;
            }
        }

        /// <summary>
        /// The format uses the invariant culture and at most two decimals, so 12.50 gives "12.5% ",
        /// 33.333 gives "33.33% " and null gives "0% ". The trailing space separates the prefix
        /// from the line text.
        /// </summary>
        private static string PercentPrefix(decimal? percent) =>
            percent.GetValueOrDefault().ToString("0.##", CultureInfo.InvariantCulture) + "% ";

        private async Task SaveSalespersonAsync(EMDropDownListItem item, string text, bool wasActiveAnywhere)
        {
            // Companies that take all salespeople follow the salesperson:
            //   active in at least one division -> assigned to every such company,
            //   deactivated everywhere          -> those assignments are cleared.
            // The per-user manager / action item assignments are synced to the item's lists.

            if (item.ActiveDivisionIDs.Count > 0 && !wasActiveAnywhere)
            {
                // This runs only when an item that was active nowhere becomes active. It finds
                // companies flagged AllSalespeople that have no link to this trimmed name yet, so
                // no link is added twice.
                var companyIds = await _context.Companies.AsNoTracking()
                    .Where(c => c.AllSalespeople == 1
                             && !_context.CompanySalespeople.Any(s => s.CompanyId == c.CompanyId
                                                                   && s.Salesperson.Trim() == text))
                    .Select(c => c.CompanyId)
                    .ToListAsync();
                // The new links are staged on the context and saved by SaveItemAsync's
                // SaveChangesAsync.
                foreach (var companyId in companyIds)
                    _context.CompanySalespeople.Add(new CompanySalespeople { CompanyId = companyId, Salesperson = text });
            }
            else if (item.ActiveDivisionIDs.Count == 0 && wasActiveAnywhere)
            {
                // This is the reverse change, from active somewhere to active nowhere. Only links
                // from companies flagged AllSalespeople are removed, and links to other companies
                // stay.
                var assignments = await _context.CompanySalespeople
                    .Where(s => s.Salesperson.Trim() == text
                             && _context.Companies.Any(c => c.CompanyId == s.CompanyId && c.AllSalespeople == 1))
                    .ToListAsync();
                _context.CompanySalespeople.RemoveRange(assignments);
            }

            // The manager links are synced to ManagerUserIDs: stored links for users no longer
            // listed are removed, and listed users without a link are added.
            var managers = await _context.UserManagerOf
                .Where(u => u.Salesperson.Trim() == text).ToListAsync();
            _context.UserManagerOf.RemoveRange(
                managers.Where(m => !item.ManagerUserIDs.Contains(m.UserId)));
            // Distinct and the check against the stored links keep each user to a single link.
            foreach (var userId in item.ManagerUserIDs.Distinct().Where(id => managers.All(m => m.UserId != id)))
                _context.UserManagerOf.Add(new UserManagerOf { UserId = userId, Salesperson = text });

            // The action-item links are synced to ActionItemUserIDs in the same way.
            var actionUsers = await _context.UserActionItems
                .Where(u => u.Salesperson.Trim() == text).ToListAsync();
            _context.UserActionItems.RemoveRange(
                actionUsers.Where(a => !item.ActionItemUserIDs.Contains(a.UserId)));
            foreach (var userId in item.ActionItemUserIDs.Distinct().Where(id => actionUsers.All(a => a.UserId != id)))
                _context.UserActionItems.Add(new UserActionItems { UserId = userId, Salesperson = text });
        }

        /// <summary>
        /// The trimmed list name is matched exactly against a fixed table of procedure names. For
        /// example, "Terms of Sale " gives AdminUpdateTOS, and an unlisted or null name gives null,
        /// which means no cascade.
        /// </summary>
        public static string GetRenameCascadeProc(string listName) => listName?.Trim() switch
        {
            "Salespeople" => "AdminUpdateSalesperson2",
            "Product Types" => "AdminUpdateProductType",
            "Parts Categories" => "AdminUpdatePartsCategory",
            "Company Types" => "AdminUpdateCompanyType",
            "Referred By" => "AdminUpdateReferredBy",
            "Sales Territories" => "AdminUpdateSalesTerritory",
            "Company Statuses" => "AdminUpdateCompanyStatus",
            "Project Types" => "AdminUpdateProjectType",
            "Company Asset Types" => "AdminUpdateCompanyAssetType",
            "Company Document Types" => "AdminUpdateCompanyDocumentType",
            "Company Note Type" => "AdminUpdateCompanyNoteType",
            "Contact Types" => "AdminUpdateContactType",
            "Follow-Up Types" => "AdminUpdateFollowUpType",
            "Number of Employees" => "AdminUpdateNumEmployees",
            "Installers" => "AdminUpdateInstaller",
            "Employee Categories" => "AdminUpdateEmployeeCategory",
            "Contact Note Type" => "AdminUpdateContactNoteType",
            "Market Types" => "AdminUpdateMarketType",
            "Order Types" => "AdminUpdateOrderType",
            "Project Note Types" => "AdminUpdateProjectNoteType",
            "Project Probabilities" => "AdminUpdateProjectProbability",
            "Event Types" => "AdminUpdateEventType",
            "Units of Measure" => "AdminUpdateUOM",
            "Terms of Sale" => "AdminUpdateTOS",
            "Ship Via" => "AdminUpdateShipVia",
            "Service Technicians" => "AdminUpdateServiceTech",
            "Sales Divisions" => "AdminUpdateSalesDivision",
            "Sales Credit Types" => "AdminUpdateSalesCreditType",
            "Project Statuses" => "AdminUpdateProjectStatus",
            "Installer Divisions" => "AdminUpdateInstallerDivision",
            "Web Categories" => "AdminUpdateWebCategory",
            "Contract Types" => "AdminUpdateContractType",
            "Sales Lead Types" => "AdminUpdateSalesLeadType",
            "Contact Document Types" => "AdminUpdateContactDocumentType",
            "Project Document Types" => "AdminUpdateProjectDocumentType",
            "Employee Document Types" => "AdminUpdateEmployeeDocumentType",
            "Service Agreement Document Types" => "AdminUpdateServiceAgreementDocumentType",
            "Service Ticket Document Types" => "AdminUpdateServiceTicketDocumentType",
            "Serviceable Item Document Types" => "AdminUpdateServiceableItemDocumentType",
            "Project Bid Competitors" => "AdminUpdateProjectBidCompetitor",
            "Project Bid Product Types" => "AdminUpdateProjectBidProductType",
            "Employee Ethnicity" => "AdminUpdateEthnicity",
            "Company Asset Divisions" => "AdminUpdateAssetDivision",
            "Company Asset Statuses" => "AdminUpdateAssetStatus",
            "Employee Note Types" => "AdminUpdateEmployeeNoteType",
            "Employee Emergency Contact Relationships" => "AdminUpdateEmergencyContactRelationship",
            "Project Billing Types" => "AdminUpdateProjectBillingType",
            "Project Payment Paid By" => "AdminUpdateProjectPaymentPaidBy",
            "Contact Salutation" => "AdminUpdateSalutation",
            "Installation Types" => "AdminUpdateInstallationType",
            "Installation Schedule Divisions" => "AdminUpdateInstallationScheduleDivision",
            "Installation Product Types" => "AdminUpdateInstallationProductType",
            "Commission Payment Types" => "AdminUpdateCommissionPaymentType",
            "Service Agreement Statuses" => "AdminUpdateServiceAgreementStatus",
            "Service Agreement Types" => "AdminUpdateAgreementType",
            "Service Agreement Billing Type" => "AdminUpdateServiceAgreementBillingType",
            "Serviceable Item Types" => "AdminUpdateServiceableItemType",
            "Serviceable Item Product Types" => "AdminUpdateServiceableItemProductType",
            "Serviceable Item Model" => "AdminUpdateServiceableItemModel",
            "Serviceable Item Colors" => "AdminUpdateServiceableItemColor",
            "Serviceable Item Note Types" => "AdminUpdateServiceableItemNoteType",
            "Service Agreement Note Types" => "AdminUpdateServiceAgreementNoteType",
            "Service Ticket Types" => "AdminUpdateServiceTicketType",
            "Service Ticket Priorities" => "AdminUpdateServiceTicketPriority",
            "Service Ticket Status" => "AdminUpdateServiceTicketStatus",
            "Service Ticket Note Types" => "AdminUpdateServiceTicketNoteType",
            "Company Asset Note Types" => "AdminUpdateAssetNoteType",
            "Company Asset Document Types" => "AdminUpdateAssetDocumentType",
            "Service Schedule Divisions" => "AdminUpdateServiceScheduleDivision",
            "Service Types" => "AdminUpdateServiceType",
            "Service Agreement Paid By" => "AdminUpdateServiceAgreementPaidBy",
            "Service Ticket Billing Type" => "AdminUpdateServiceTicketBillingType",
            "Service Ticket Paid By" => "AdminUpdateServiceTicketPaidBy",
            "Project Contact Types" => "AdminUpdateProjectContactType",
            _ => null,
        };

        // Salesperson names are capped lower than the 85-character item limit.
        private static int MaxNameLength(EMDropDownList list) =>
            list.Name == "Salespeople" ? 65 : 85;

        // Rename an item and carry the new text to the rows keyed on the old one. Child rows of the
        // item's own list always follow; the list's stored-procedure cascade runs only when asked.
        public async Task RenameAsync(EMDropDownListItem item, EMDropDownList list, string newText, bool cascade)
        {
            // The old text is taken from the caller's object, trimmed, and used to find the child
            // rows keyed on it.
            var oldText = item.DropDownListItemText.Trim();
            var newItemText = newText?.Trim() ?? "";

            // Required items can't be renamed. The check comes before any database work.
            if (item.Required)
                throw new InvalidOperationException($"{oldText} is a required item and can't be renamed.");
            // The new name must be between 1 and MaxNameLength characters after trimming.
            if (newItemText.Length == 0 || newItemText.Length > MaxNameLength(list))
                throw new InvalidOperationException($"Enter a new name of up to {MaxNameLength(list)} characters.");

            // This is the same duplicate rule as in SaveItemAsync: trimmed text without case,
            // within the list, ignoring deleted items and this item.
            var lowered = newItemText.ToLower();
            var duplicate = await _context.DropDownListItems.AsNoTracking()
                .AnyAsync(i => i.DropDownListId == list.ID && i.Deleted == 0
                            && i.DropDownListItemId != item.ID
                            && i.DropDownListItemText.Trim().ToLower() == lowered);
            if (duplicate)
                throw new InvalidOperationException($"\"{newItemText}\" already exists in {list.Name}.");

            // The transaction covers both the EF changes and the raw SQL below, so they commit or
            // roll back together.
            using var tx = _context.Database.IsInMemory() ? null
                                      : await _context.Database.BeginTransactionAsync();

            // Child rows keyed on the old text.
            if (list.Name == "Terms of Sale")
            {
                // The tracked payment-term lines move to the new text so they stay attached to the
                // renamed item.
                var terms = await _context.ProjectQuotePreDefinedPaymentTerms
                    .Where(p => p.Terms.Trim() == oldText).ToListAsync();
                foreach (var p in terms)
                    p.Terms = newItemText;
            }

            if (list.Name == "Parts Categories")
            {
                // If rows already exist under the new category name, the old rows are deleted
                // rather than renamed, so the category never has two sets of state flags.
                var old = await _context.TaxableByCategoryAndState
                    .Where(t => t.PartsCategory.Trim() == oldText).ToListAsync();
                if (await _context.TaxableByCategoryAndState.AnyAsync(t => t.PartsCategory.Trim() == newItemText))
                    _context.TaxableByCategoryAndState.RemoveRange(old);
                else
                    foreach (var t in old)
                        t.PartsCategory = newItemText;
            }

            // The salesperson's manager and action-item links are renamed in place.
            if (list.Name == "Salespeople")
            {
                foreach (var u in await _context.UserManagerOf.Where(u => u.Salesperson.Trim() == oldText).ToListAsync())
                    u.Salesperson = newItemText;
                foreach (var u in await _context.UserActionItems.Where(u => u.Salesperson.Trim() == oldText).ToListAsync())
                    u.Salesperson = newItemText;
            }

            // The child rows are saved before the item row's text changes, all inside the same
            // transaction.
            await _context.SaveChangesAsync();

            // On the InMemory provider the item row's stored text is not changed here. Only the
            // caller's object gets the new text.
            if (!_context.Database.IsInMemory())
            {
                await _context.Database.ExecuteSqlInterpolatedAsync(
                    $"UPDATE DropDownListItems SET DropDownListItemText = {newItemText} WHERE DropDownListItemID = {item.ID}");

                // Cascade the rename through the list's stored procedure when asked.
                var proc = GetRenameCascadeProc(list.Name);
                // The procedure name comes only from the fixed table. The old and new texts are
                // passed as parameters {0} and {1}, and the doubled braces keep them as
                // placeholders inside the interpolated string.
                if (cascade && proc != null)
                    await _context.Database.ExecuteSqlRawAsync($"EXEC dbo.{proc} {{0}}, {{1}}",
                                                               oldText, newItemText);
            }

            // The commit comes after the procedure. If any step throws, tx is disposed uncommitted
            // and the whole rename is rolled back.
            if (tx != null) await tx.CommitAsync();

            // The caller's object changes only after the commit succeeded.
            item.DropDownListItemText = newItemText;
        }

        public async Task DeactivateAsync(EMDropDownListItem item, EMDropDownList list)
        {
            // Required items can't be deactivated. The check comes before any row is touched.
            if (item.Required)
                throw new InvalidOperationException($"{item.DropDownListItemText.Trim()} is a required item and can't be deactivated.");

            // Only active rows are picked, in every division. Each one becomes a key-only stub
            // with just Active set to 0.
            var divisionIds = await _context.CorporateDivisionDropDown.AsNoTracking()
                .Where(c => c.DropDownListItemId == item.ID && c.Active == 1)
                .Select(c => c.CorporateDivisionDropDownId)
                .ToListAsync();
            foreach (var id in divisionIds)
            {
                var row = new CorporateDivisionDropDown { CorporateDivisionDropDownId = id };
                _context.CorporateDivisionDropDown.Attach(row);
                row.Active = 0;
                _context.Entry(row).Property(c => c.Active).IsModified = true;
            }

            // Salespeople: clear the assignments to companies that take all salespeople.
            if (list.Name == "Salespeople")
            {
                // The links are matched on the item's trimmed text, and only those to companies
                // flagged AllSalespeople are removed. The manager and action-item links are kept.
                var assignments = await _context.CompanySalespeople
                    .Where(s => s.Salesperson.Trim() == item.DropDownListItemText.Trim()
                             && _context.Companies.Any(c => c.CompanyId == s.CompanyId
                                                          && c.AllSalespeople == 1))
                    .ToListAsync();
                _context.CompanySalespeople.RemoveRange(assignments);
            }

            // One save writes the deactivations and the link removals. No transaction is started
            // here.
            await _context.SaveChangesAsync();

            // The caller's object is updated to match: no active divisions, and inactive in the
            // user's division.
            item.ActiveDivisionIDs.Clear();
            item.ActiveInDivision = false;
        }

        // Writes Priority (display order) for the given items in the currently visible order,
        // all in one transaction.
        public async Task SaveSortAsync(IList<EMDropDownListItem> orderedItems, int corpDivId)
        {
            // Only the user's division rows are renamed into new priorities. Rows for the same
            // items in other divisions keep theirs.
            var itemIds = orderedItems.Select(i => i.ID).ToList();
            var rows = await _context.CorporateDivisionDropDown.AsNoTracking()
                              .Where(c => c.CorporateDivisionId == corpDivId && itemIds.Contains(c.DropDownListItemId))
                              .Select(c => new { c.CorporateDivisionDropDownId, c.DropDownListItemId })
                              .ToListAsync();

            using var tx = _context.Database.IsInMemory() ? null
                                      : await _context.Database.BeginTransactionAsync();

            // An item's position in the list becomes its zero-based priority, so three items get
            // 0, 1 and 2.
            for (var p = 0; p < orderedItems.Count; p++)
            {
                var item = orderedItems[p];
                // The item table is updated by raw SQL that runs at once on the transaction, while
                // the division rows are staged and written by the SaveChangesAsync below.
                if (!_context.Database.IsInMemory())
                    await _context.Database.ExecuteSqlInterpolatedAsync(
                        $"UPDATE DropDownListItems SET Priority = {p} WHERE DropDownListItemID = {item.ID}");
                foreach (var r in rows.Where(r => r.DropDownListItemId == item.ID))
                {
                    // Each division row gets a key-only stub with just Priority modified.
                    var division = new CorporateDivisionDropDown { CorporateDivisionDropDownId = r.CorporateDivisionDropDownId };
                    _context.CorporateDivisionDropDown.Attach(division);
                    division.Priority = p;
                    _context.Entry(division).Property(c => c.Priority).IsModified = true;
                }
            }

            // The commit follows the save. If either step fails, tx is disposed uncommitted and
            // neither priority set is kept.
            await _context.SaveChangesAsync();
            if (tx != null) await tx.CommitAsync();

            // Keep the caller's objects in sync with what was written.
            for (var p = 0; p < orderedItems.Count; p++)
                orderedItems[p].Priority = p;
        }

        // Writes the account ids to the given division rows; only the named rows are touched.
        public async Task SetAccountsAsync(IEnumerable<int> corporateDivisionDropDownIds, EMCorporateDivisionDropDown accounts)
        {
            // Ids of zero or less are skipped, and a repeated id is handled once.
            foreach (var id in corporateDivisionDropDownIds.Where(id => id > 0).Distinct())
            {
                // A tracked instance is reused, because attaching a second instance with the same
                // key would make EF Core throw.
                var row = _context.ChangeTracker.Entries<CorporateDivisionDropDown>()
                    .Select(e => e.Entity).FirstOrDefault(e => e.CorporateDivisionDropDownId == id);
                if (row == null)
                {
                    row = new CorporateDivisionDropDown { CorporateDivisionDropDownId = id };
                    _context.CorporateDivisionDropDown.Attach(row);
                }
                var entry = _context.Entry(row);
                // Only a real value overwrites, so a missing id can't erase an account.
                if (accounts.AccountID != null) { row.AccountId = accounts.AccountID; entry.Property(c => c.AccountId).IsModified = true; }
                if (accounts.TaxAccountID != null) { row.TaxAccountId = accounts.TaxAccountID; entry.Property(c => c.TaxAccountId).IsModified = true; }
                if (accounts.COGSAccountID != null) { row.CogsaccountId = accounts.COGSAccountID; entry.Property(c => c.CogsaccountId).IsModified = true; }
                if (accounts.WIPAccountID != null) { row.WipaccountId = accounts.WIPAccountID; entry.Property(c => c.WipaccountId).IsModified = true; }
                if (accounts.InventoryAccountID != null) { row.InventoryAccountId = accounts.InventoryAccountID; entry.Property(c => c.InventoryAccountId).IsModified = true; }
                if (accounts.ClassID != null) { row.ClassId = accounts.ClassID; entry.Property(c => c.ClassId).IsModified = true; }
            }
            // A single SaveChanges writes these columns along with anything else already staged on
            // the context. The method opens no transaction of its own.
            await _context.SaveChangesAsync();
        }
    }
}
