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
        /// Creates auto parts from the given master parts, adds them to the library and, when a template
        /// is given, to that template.
        /// </summary>
        private async Task AddSelectedAsync(IEnumerable<EMMasterPart> masterParts, int? templateId)
        {
            // The database work finishes and its context is disposed before any bound list is
            // touched, so a failure leaves the screen unchanged.
            List<EMAutoPart> added;
            using (EMDataContext dc = new())
            {
                EMAutoPartLibraryRepository repo = new(dc);
                added = await repo.CreateAutoPartsAsync(masterParts.Select(p => p.ID), templateId);
            }

            // Adding rows to the bound library would otherwise move focus and fire the focus
            // handler once per part.
            _suppressFocusChange = true;
            try
            {
                foreach (EMAutoPart created in added)
                {
                    _library.Add(created);
                }
            }
            finally
            {
                _suppressFocusChange = false;
            }

            if (templateId.HasValue)
            {
                // If the template is not in the local list, nothing is updated here.
                _templates.FirstOrDefault(t => t.ID == templateId.Value)?.AutoPartIDs.UnionWith(added.Select(p => p.ID));
            }

            RefreshAssignments();

            // Leave the first added one in focus so you can keep fine-tuning it.
            if (added.Count > 0)
            {
                // Only runs when something was created, so an empty selection shows no message and
                // moves no focus.
                await ShowLibraryPartAsync(added[0].ID);
                ShowAdded(added.Count == 1 ? "Part Added" : $"{added.Count} Parts Added");
            }
        }
    }
}
