using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.BusinessObjects
{
    public partial class EMDropDownValues
    {
        #region GetOverdueLeadSettings
        /// Returns Salesperson name and their personal overdue lead settings found under the
        /// "Salespeople" drop down list.
        public async Task<Dictionary<(string listName, int corpDivId), EMDropDownListItem>> GetOverdueLeadSettings()
        {
            /// Query to DropDownListItems table where the name of the parent drop down list in the
            /// DropDownLists table refers to the list name Salespeople
            var result = await _context.DropDownListItems
                .AsNoTracking()
                .Where(c => c.ParentList.DropDownListText == "Salespeople" &&
                c.CorporateDivisionDropDown.Active == 1)
                .Select(c => new EMDropDownListItem
                {
                    DropDownListItemText = c.DropDownListItemText.Trim(),
                    OverdueLeadDays = (c.RedLeads == null) ? 14 : (int)c.RedLeads,
                    CorporateDivisionID = c.CorporateDivisionDropDown.CorporateDivisionId
                })
                .ToListAsync();

            /// Salespeople may exist in multiple corporate divisions. Pair the salesperson with their
            /// corporate division to create a unique identifier.
            return result.GroupBy(x => (x.DropDownListItemText, x.CorporateDivisionID))
                .ToDictionary(g => g.Key, g => g.First());
        }
        #endregion GetOverdueLeadSettings

        /// <summary>
        /// Builds a comparison key: null becomes empty, surrounding whitespace is dropped and case
        /// is folded with invariant culture, so " smith " and "SMITH" give the same key regardless
        /// of the current culture.
        /// </summary>
        internal static string NormalizeKey(string s)
        {
            // The null check must come first; calling Trim on a null string would throw.
            return (s ?? string.Empty).Trim().ToUpperInvariant();
        }
    }
}
