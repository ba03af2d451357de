/*
 * Copies and deletes auto part templates. Each operation first saves through the repository in its
 * own data context, then patches the in-memory parts' template IDs and the template list, and
 * finally refreshes the library view and the shown template. List changes run under
 * _suppressFocusChange so that focus handling does not react mid-change.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.MasterParts.AutoParts
{
    public partial class ctlConfigureAutoParts
    {
        private async Task CopyTemplateAsync()
        {
            // A template with ID 0 is unsaved, so there is nothing to copy. Pending edits are
            // resolved only for a saved template, and a false result cancels the copy.
            if (_currentTemplate == null || _currentTemplate.ID == 0 || !await ResolvePendingChangesAsync())
            {
                return;
            }

            EMAutoPartTemplate source = _currentTemplate;
            string suggestedName = $"{source.Name} - Copy";
            string name = XtraInputBox.Show("Name for the new template:", "Copy Template", suggestedName);
            if (string.IsNullOrWhiteSpace(name))
            {
                return;
            }

            EMAutoPartTemplate copy;
            try
            {
                using (EMDataContext dc = new())
                {
                    EMAutoPartLibraryRepository repo = new(dc);
                    copy = await repo.CopyTemplateAsync(source.ID, name);
                }
            }
            catch (InvalidOperationException ex)
            {
                // A refusal from the repository is shown as a warning, and the in-memory state
                // stays untouched.
                XtraMessageBox.Show(ex.Message, "Copy Aborted", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // _currentTemplate is still the source at this point, because the list changes only
            // afterwards, so the source's parts also gain the copy's ID.
            foreach (EMAutoPart part in _library.Where(p => p.TemplateIDs.Contains(_currentTemplate.ID)))
            {
                part.TemplateIDs.Add(copy.ID);
            }

            _suppressFocusChange = true;
            try
            {
                _templates.Add(copy);
            }
            finally
            {
                _suppressFocusChange = false;
            }

            viewAutoPartsLibrary.RefreshData();
            FocusTemplate(copy.ID);
            ShowTemplate(copy);
        }

        private async Task DeleteTemplateAsync()
        {
            EMAutoPartTemplate template = _currentTemplate;
            if (template == null || template.ID == 0)
            {
                return;
            }

            if (XtraMessageBox.Show($"Delete template \"{template.Name}\"? Its auto parts stay in the library.",
                    "Delete Template", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            using (EMDataContext dc = new())
            {
                EMAutoPartLibraryRepository repo = new(dc);
                await repo.DeleteTemplateAsync(template.ID);
            }

            // Every part drops the deleted ID, while the parts themselves stay in the library.
            foreach (EMAutoPart part in _library)
            {
                part.TemplateIDs.Remove(template.ID);
            }

            _suppressFocusChange = true;
            try
            {
                _templates.Remove(template);
            }
            finally
            {
                _suppressFocusChange = false;
            }

            viewAutoPartsLibrary.RefreshData();
            // The grid's newly focused row is shown, or NewTemplate() when no row remains.
            ShowTemplate(viewAutoPartTemplateList.GetFocusedRow() as EMAutoPartTemplate ?? NewTemplate());
        }
    }
}
