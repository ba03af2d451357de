using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.MasterParts.AutoParts
{
    // The members the workspace's pieces share.
    public partial class ctlConfigureAutoParts
    {
        private const string AskConfirmationCaption = "Configure Auto Parts";

        /// <summary>The outcome of a template save, delete or copy: whether it succeeded, and why not.</summary>
        private sealed class OperationResult
        {
            public bool Succeeded { get; private set; }
            public string Message { get; private set; }

            public static OperationResult Success() => new OperationResult { Succeeded = true };
            public static OperationResult Failure(string message) => new OperationResult { Message = message };
        }

        /// <summary>
        /// Runs one piece of work at a time: while it runs the workspace is busy (the buttons that start work are
        /// off and focus changes are refused); a second request meanwhile is ignored, and an error is reported.
        /// </summary>
        private async Task RunExclusiveAsync(Func<Task> work)
        {
            if (_busy) return;
            _busy = true;
            UpdateWorkButtons();
            try
            {
                await work();
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }
            finally
            {
                _busy = false;
                if (!IsDisposed) UpdateWorkButtons();
            }
        }

        private void UpdateWorkButtons()
        {
            UpdateTemplateButtons();
            UpdateLibraryButtons();
            UpdateAssignmentButtons();
        }

        private void HandleError(Exception ex)
        {
            XtraMessageBox.Show("An error occurred in Configure Auto Parts:\n\n" + ex.Message, "Configure Auto Parts",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>The library shows the parts in use; retired parts (merged away or kept for old quotes) are hidden.</summary>
        private void ApplyLibraryFilter()
        {
            viewAutoPartsLibrary.ActiveFilterString = "[IsRetired] = False";
        }

        /// <summary>
        /// The Calculate From choices for a part: every single source, plus Multiple for a part calculated from
        /// several, which stays read-only until the user chooses one.
        /// </summary>
        private void LoadCalculateFromItems(EMAutoPart part)
        {
            bool multiple = part?.CalculateFrom == EMAutoPartCalculateFrom.Multiple;
            cboCalculateFrom.Properties.DataSource = Enum.GetValues(typeof(EMAutoPartCalculateFrom)).Cast<EMAutoPartCalculateFrom>()
                .Where(v => v != EMAutoPartCalculateFrom.None && (v != EMAutoPartCalculateFrom.Multiple || multiple))
                .ToList();
            cboCalculateFrom.EditValue = part?.CalculateFrom;
            cboCalculateFrom.Properties.ReadOnly = multiple;
        }

        /// <summary>Saves the template (a new one when its ID is 0, which the save fills in); then reloads the lists.</summary>
        private async Task<OperationResult> SaveTemplateAsync(EMAutoPartTemplate template, bool refreshTemplates)
        {
            try
            {
                EMAutoPartTemplate saved;
                using (var context = new EMDataContext())
                    saved = await new EMAutoPartLibraryRepository(context).SaveTemplateAsync(template);
                template.ID = saved.ID;
                if (refreshTemplates) await LoadAllAsync(saved.ID);
                return OperationResult.Success();
            }
            catch (Exception ex)
            {
                return OperationResult.Failure(ex.Message);
            }
        }

        private async Task<OperationResult> DeleteTemplateAsync(int templateId)
        {
            try
            {
                using (var context = new EMDataContext())
                    await new EMAutoPartLibraryRepository(context).DeleteTemplateAsync(templateId);
                return OperationResult.Success();
            }
            catch (Exception ex)
            {
                return OperationResult.Failure(ex.Message);
            }
        }

        /// <summary>Deletes the auto part phase and reloads the phase list.</summary>
        private async Task DeletePhaseAsync(int phaseId)
        {
            using (var context = new EMDataContext())
                await new EMAutoPartLibraryRepository(context).DeletePhaseAsync(phaseId);
            await LoadPhasesAsync(null);
        }

        /// <summary>Puts the source template's auto parts on the target template too.</summary>
        private async Task<OperationResult> CopyTemplateMembershipAsync(int sourceTemplateId, int targetTemplateId)
        {
            try
            {
                var source = _templates.FirstOrDefault(t => t.ID == sourceTemplateId);
                if (source == null || source.AutoPartIDs.Count == 0) return OperationResult.Success();
                using (var context = new EMDataContext())
                    await new EMAutoPartLibraryRepository(context).AssignToTemplateAsync(targetTemplateId, new HashSet<int>(source.AutoPartIDs));
                return OperationResult.Success();
            }
            catch (Exception ex)
            {
                return OperationResult.Failure(ex.Message);
            }
        }

        /// <summary>
        /// Makes the current template's auto parts exactly these: the others are unlinked, the new ones linked; on
        /// success the template and the library parts show the change and the message is shown.
        /// </summary>
        private async Task<bool> CommitTemplatePartsAsync(HashSet<int> autoPartIds, string message)
        {
            EMAutoPartTemplate template = _currentTemplate;
            try
            {
                using (var context = new EMDataContext())
                {
                    var repository = new EMAutoPartLibraryRepository(context);
                    foreach (int removed in template.AutoPartIDs.Where(id => !autoPartIds.Contains(id)).ToList())
                        await repository.RemoveFromTemplateAsync(template.ID, removed);
                    var added = new HashSet<int>(autoPartIds.Where(id => !template.AutoPartIDs.Contains(id)));
                    if (added.Count > 0) await repository.AssignToTemplateAsync(template.ID, added);
                }
            }
            catch (Exception ex)
            {
                HandleError(ex);
                return false;
            }

            template.AutoPartIDs.Clear();
            template.AutoPartIDs.UnionWith(autoPartIds);
            foreach (EMAutoPart part in _library)
            {
                if (autoPartIds.Contains(part.ID)) part.TemplateIDs.Add(template.ID);
                else part.TemplateIDs.Remove(template.ID);
            }
            ShowAdded(message);
            return true;
        }
    }
}
