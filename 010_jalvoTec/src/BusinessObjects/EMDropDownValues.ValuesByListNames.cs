/*
 * Loads the contents of named drop-down lists for a UI. Both GetDropDownValues overloads fetch
 * each matching list and its undeleted items with an active division link in one database query.
 * They then build a result in memory, keyed by trimmed list name, that holds the item texts, a
 * default value and, for the division overload, completion days per text. GetDropDownListItems
 * reads a single list through a stored procedure instead.
 */
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.BusinessObjects
{
    public partial class EMDropDownValues
    {
        // sample of expression tree queryable with nested anonymous types 
        public async Task<Dictionary<string, EMDropDownListItemData>> GetDropDownValues(IEnumerable<string> listNames, int corporateDivisionId)
        {
            // List names are matched after trimming, so a requested name with no stored list is
            // simply missing from the result. Items are limited to links for the given division
            // and sorted by their Priority in the query.
            var queryable = _context.DropDownLists.AsNoTracking().Where(ddl => listNames.Contains(ddl.DropDownListText.Trim())).Select(ddl => new
            {
                ListName = ddl.DropDownListText.Trim(),
                IsFreeForm = (short)ddl.AllowFreeForm,
                Items = ddl.Items.Where(i => i.Deleted == 0 && i.CorporateDivisionDropDown.Active == 1
                                        && i.CorporateDivisionDropDown.CorporateDivisionId == corporateDivisionId).Select(i => new
                                        {
                                            Text = i.DropDownListItemText.Trim(),
                                            UseAsDefCustomerOrder = i.CorporateDivisionDropDown.UseAsDefCustomerOrder ?? 0,
                                            ExpectedCompleteDays = i.CorporateDivisionDropDown.RedLeads ?? 0,
                                            Priority = i.CorporateDivisionDropDown.Priority
                                        }).OrderBy(x => x.Priority).ToList()
            });
            var data = await queryable.ToListAsync();

            // ToDictionary throws if two stored lists trim to the same name. A missing
            // UseAsDefCustomerOrder or RedLeads counts as 0. Example: items "A" (priority 1, 5
            // days) and "A" (priority 2, 3 days) give Items ["A"] and ExpectedCompleteDays {"A":
            // 5}, because the first item in priority order wins. DefaultValue is the first item
            // flagged 1, or an empty string.
            return data.ToDictionary(x => x.ListName, x => new EMDropDownListItemData
            {
                IsFreeForm = x.IsFreeForm,
                Items = x.Items.OrderBy(i => i.Priority).Select(i => i.Text).Where(t => !string.IsNullOrWhiteSpace(t)).Distinct().ToList(),
                DefaultValue = x.Items.FirstOrDefault(i => i.UseAsDefCustomerOrder == 1)?.Text ?? string.Empty,
                ExpectedCompleteDays = x.Items.GroupBy(i => i.Text).ToDictionary(g => g.Key, g => g.First().ExpectedCompleteDays)
            });
        }

        /// <summary>
        /// Same shape as the division overload, but items from any division are kept and no
        /// completion days are returned.
        /// </summary>
        public async Task<Dictionary<string, EMDropDownListItemData>> GetDropDownValues(IEnumerable<string> listNames)
        {
            var queryable = _context.DropDownLists.AsNoTracking().Where(ddl => listNames.Contains(ddl.DropDownListText.Trim())).Select(ddl => new
            {
                ListName = ddl.DropDownListText.Trim(),
                IsFreeForm = (short)ddl.AllowFreeForm,
                Items = ddl.Items.Where(i => i.Deleted == 0 && i.CorporateDivisionDropDown.Active == 1).OrderBy(i => i.CorporateDivisionDropDown.Priority).Select(i => new
                {
                    Text = i.DropDownListItemText.Trim(),
                    UseAsDefCustomerOrder = i.CorporateDivisionDropDown.UseAsDefCustomerOrder ?? 0
                }).ToList()
            });
            var data = await queryable.ToListAsync();

            // Distinct keeps the first occurrence, so Items stay in priority order.
            return data.ToDictionary(x => x.ListName, x => new EMDropDownListItemData
            {
                IsFreeForm = x.IsFreeForm,
                Items = x.Items.Select(i => i.Text).Where(t => !string.IsNullOrWhiteSpace(t)).Distinct().ToList(),
                DefaultValue = x.Items.FirstOrDefault(i => i.UseAsDefCustomerOrder == 1)?.Text ?? string.Empty
            });
        }
        // The division the list is read for: the logged-in user's default division.
        private int _corporateDivisionID => Globals.LoggedInUser?.DefaultDivision?.ID ?? 0;
        public async Task<List<string>> GetDropDownListItems(string listName)
        {
            var sql = "EXECUTE spQueryDropDownListDataCD {0}, {1};";
            // FromSqlRaw sends {0} and {1} as parameters: the division ID (0 when no user or
            // division is set) and then the list name.
            var items = await _context.DropDownListItems.FromSqlRaw(sql, _corporateDivisionID, listName).ToListAsync();
            // Texts are returned untrimmed and unfiltered, unlike in the overloads above.
            return items.Select(i => i.DropDownListItemText).ToList();
        }
    }
}
