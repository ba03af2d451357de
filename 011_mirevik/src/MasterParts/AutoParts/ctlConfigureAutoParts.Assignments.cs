/*
 * Collects the library parts marked for use that are not yet assigned here, saves their assignment
 * to the current template through the repository in a short-lived data context, then mirrors it in
 * memory on both sides, in the template's part IDs and in each part's template IDs, before closing
 * the flyout and refreshing assignments.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.MasterParts.AutoParts
{
    public partial class ctlConfigureAutoParts
    {
        /// <summary>
        /// Assigns every used library part that is not yet assigned here to the current template.
        /// </summary>
        private async Task AssignPartsToTemplateAsync()
        {
            EMAutoPartTemplate template = _currentTemplate;
            HashSet<int> ids = new(_library.Where(p => p.Use && !IsAssignedHere(p)).Select(p => p.ID));
            // An unsaved template (ID 0) or an empty selection only closes the flyout, and nothing
            // is written.
            if (template == null || template.ID == 0 || ids.Count == 0)
            {
                flyoutPanelAssignParts.HidePopup();
                return;
            }

            using (EMDataContext dc = new())
            {
                EMAutoPartLibraryRepository repo = new(dc);
                await repo.AssignToTemplateAsync(template.ID, ids);
            }

            template.AutoPartIDs.UnionWith(ids);
            foreach (EMAutoPart part in _library.Where(p => ids.Contains(p.ID)))
            {
                part.TemplateIDs.Add(template.ID);
            }

            flyoutPanelAssignParts.HidePopup();
            RefreshAssignments();
        }
    }
}
