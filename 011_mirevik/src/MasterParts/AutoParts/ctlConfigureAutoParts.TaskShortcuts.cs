/*
 * Thin async shortcuts that forward to other methods of this control and return their tasks.
 */
using System.Threading.Tasks;

namespace mirevik.MasterParts.AutoParts
{
    public partial class ctlConfigureAutoParts : DevExpress.XtraEditors.XtraUserControl
    {
        private Task LoadLibraryAsync() => LoadAllAsync(0);

        /// <summary>
        /// Opens the search only for a selected template whose ID is above zero; a null template or
        /// zero ID returns an already completed task.
        /// </summary>
        private Task EditSelectedTemplateAsync() =>
            _currentTemplate?.ID > 0
                ? OpenMasterPartSearchAsync(_currentTemplate.ID, $"Add Auto Parts to {_currentTemplate.Name}")
                : Task.CompletedTask;

        private Task PhaseAdd_ItemClickAsync() => ShowPhaseEditorOverlay(null);
    }
}
