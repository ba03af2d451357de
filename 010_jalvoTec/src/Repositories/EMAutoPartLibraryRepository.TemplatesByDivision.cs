/*
 * Loads the auto-part templates visible to a set of divisions, each carrying the IDs of its linked
 * non-retired parts. It also maps drop-down item IDs to their trimmed text. All queries read
 * without change tracking, and templates and their part links are fetched in two separate round
 * trips.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMAutoPartLibraryRepository
    {
        #region List / Get

        /// <summary>
        /// Matches templates whose division is in divIds or whose AllDivisions flag is 1, so an
        /// empty divIds still returns the all-division templates.
        /// </summary>
        public async Task<List<EMAutoPartTemplate>> GetAutoPartTemplatesByDivisionsAsync(HashSet<int> divIds)
        {
            var templates = await _context.AutoPartTemplates
                .AsNoTracking()
                .Where(t => divIds.Contains(t.CorporateDivisionID) || t.AllDivisions == 1)
                .ToListAsync();

            var templateIds = templates.Select(t => t.AutoPartTemplateID).ToList();

            // The collected template IDs filter this second query, and links to retired parts are
            // dropped so they never reach AutoPartIDs.
            var linkedParts = await _context.AutoPartTemplateParts
                .AsNoTracking()
                .Where(l => templateIds.Contains(l.AutoPartTemplateID) && !l.AutoPart.IsRetired)
                .Select(l => new { l.AutoPartTemplateID, l.AutoPartID })
                .ToListAsync();

            // A lookup gives an empty sequence for a template without links, so the union below
            // needs no key check.
            var lookup = linkedParts
                .ToLookup(l => l.AutoPartTemplateID, l => l.AutoPartID);

            var result = new List<EMAutoPartTemplate>();
            foreach (var t in templates.OrderBy(t => t.TemplateName))
            {
                var emTemplate = EMAutoPartTemplate.ConvertBaseProperties(t);
                emTemplate.AutoPartIDs.UnionWith(lookup[t.AutoPartTemplateID]);
                result.Add(emTemplate);
            }
            return result;
        }

        #endregion

        #region Description Helpers

        /// <summary>
        /// IDs with no matching item are simply absent from the result, and null text stays null.
        /// </summary>
        private async Task<Dictionary<int, string>> GetTrimmedDictionaryAsync(System.Collections.Generic.List<int> itemIds)
        {
            return await _context.DropDownListItems
                .AsNoTracking()
                .Where(i => itemIds.Contains(i.DropDownListItemId))
                .Select(i => new { i.DropDownListItemId, i.DropDownListItemText })
                .ToDictionaryAsync(i => i.DropDownListItemId, i => i.DropDownListItemText?.Trim());
        }

        #endregion
    }
}
