/*
 * Handles three edits made from the action item list: renaming the selected saved item, saving
 * priority or in-use values typed into grid cells, and storing a new order when sort mode ends.
 * Each handler opens its own EMDataContext for a single repository call. It then brings the
 * in-memory _actionItems list, the detail panel controls and _snapshot into line with what was
 * saved. On failure it shows a warning box and rethrows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace evneNix.Configuration
{
    public partial class ActionItemConfiguration : XtraUserControl, IConfirmLeave
    {
        private async void btnAdd_Click(object sender, ItemClickEventArgs e)
        {
            // Renames the selected saved action item once pending changes are resolved.
            bool noSavedItem = _snapshot == null || _snapshot.ID == 0;
            // Pending changes are resolved only when a saved item (ID not 0) is selected, and
            // nothing continues unless ResolvePendingChangesAsync returns true.
            if (noSavedItem || !(await ResolvePendingChangesAsync())) return;

            // The ID is read again after the await, and the item must still be in _actionItems.
            int id = _snapshot?.ID ?? 0;
            var item = _actionItems.FirstOrDefault(a => a.ID == id);
            if (id == 0 || item == null) return;

            // The ?. lets a null result through, and an empty trimmed name or an unchanged name
            // stops here without a confirmation.
            string name = XtraInputBox.Show($"New name for \"{item.Name}\":", "Rename Action Item", item.Name)?.Trim();
            if (string.IsNullOrEmpty(name) || name == item.Name) return;

            if (XtraMessageBox.Show($"Rename \"{item.Name}\" to \"{name}\"?\n\nOpen action items, project type setup and work order approval settings using \"{item.Name}\" will be renamed. Completed action items keep the old name.",
                "Rename Action Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            try
            {
                using (var db = new EMDataContext())
                {
                    var repo = new EMActionItemRepository(db);
                    await repo.RenameActionItemAsync(item.ID, name);
                    // The item is reloaded after the rename, so the list and the panel get the
                    // stored record rather than the local object.
                    item = await repo.GetActionItemConfigAsync(item.ID);
                }

                ReplaceListItem(item, true);
                ShowActionItem(item);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, "Action Items", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw;
            }
        }

        private async void viewActionItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Saves priority or in-use edits made in the list and refreshes the panel when it shows the edited item.
            if (_sorter?.IsActive == true) return;
            // Only the priority and in-use columns are saved here, and only for rows bound to an
            // EMActionItemConfig.
            if ((e.Column != colPriority && e.Column != colInUse) ||
                viewActionItems.GetRow(e.RowHandle) is not EMActionItemConfig item) return;

            // The old value is copied before the first await so that the revert below restores the
            // value from before this edit.
            object oldValue = _quickEditOldValue;
            try
            {
                using (var db = new EMDataContext())
                    await new EMActionItemRepository(db).UpdateActionItemListFieldsAsync(item);

                if (_snapshot?.ID == item.ID)
                {
                    // _fillingPanel is raised while the controls are set from code, and _snapshot
                    // gets the same values, so it stays equal to what was just saved.
                    _fillingPanel = true;
                    txtPriority.EditValue = item.Priority;
                    chkInUse.Checked = item.InUse;
                    _fillingPanel = false;
                    _snapshot.Priority = item.Priority;
                    _snapshot.InUse = item.InUse;
                }
            }
            catch (Exception exception)
            {
                // revert the list item and surface the error
                if (e.Column == colPriority) item.Priority = Convert.ToDouble(oldValue);
                else item.InUse = Convert.ToBoolean(oldValue);
                // Refreshing the row makes the grid show the restored value.
                viewActionItems.RefreshRow(e.RowHandle);
                XtraMessageBox.Show(exception.Message, "Action Items", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw;
            }
        }

        private async void btnSortMoveDone_Click(object sender, ItemClickEventArgs e)
        {
            // persist the current order and return to browse mode.
            try
            {
                using (var db = new EMDataContext())
                    await new EMActionItemRepository(db).SaveActionItemSortAsync(_actionItems);

                // Sort mode is left only after the save succeeds; if the save throws, the sorter
                // stays active.
                LeaveSortMode(_sorter.Exit);

                // the selected item may have been reordered; refresh its priority box
                var item = _actionItems.FirstOrDefault(a => a.ID == _snapshot?.ID);
                // When nothing is selected, _snapshot?.ID is null, no ID equals it, and the panel
                // is left alone.
                if (item != null)
                {
                    _fillingPanel = true;
                    txtPriority.EditValue = item.Priority;
                    _fillingPanel = false;
                    _snapshot.Priority = item.Priority;
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, "Action Items", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw;
            }
        }

    }
}

namespace evneNix
{
    /// <summary>
    /// Declares a single bool method, ConfirmLeave, which the control above implements.
    /// </summary>
    public interface IConfirmLeave
    {
        bool ConfirmLeave();
    }
}
