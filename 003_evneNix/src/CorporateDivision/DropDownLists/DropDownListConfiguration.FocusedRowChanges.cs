/*
 * Handles focus changes in the lists grid and the items grid, asking for pending edits to be
 * resolved before the newly focused list or item is loaded. Both handlers share the
 * _suppressFocusChange flag so that programmatic refocusing does not re-enter them. When pending
 * changes are not resolved, focus returns to the current row. Any failure shows an error box and
 * rethrows.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using mirevikSecurity;
using System;
using System.Windows.Forms;

namespace evneNix.CorporateDivision.DropDownLists
{
    public partial class DropDownListConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        private async void viewLists_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            if (_suppressFocusChange ||
                e.Row is not EMDropDownList selectedList)
            {
                return;
            }

            // Lists are matched by ID, so a different object for the shown list loads nothing and
            // only bumps _listLoadVersion.
            if (selectedList.ID == _list?.ID)
            {
                _listLoadVersion++;
                return;
            }

            try
            {
                var canProceed = await ResolvePendingChangesAsync();

                if (!canProceed)
                {
                    // The flag keeps the refocus below from re-entering this handler; with no
                    // current list, ID 0 is located.
                    _suppressFocusChange = true;
                    viewLists.FocusedRowHandle = viewLists.LocateByValue("ID", _list?.ID ?? 0);
                    _suppressFocusChange = false;
                    return;
                }

                await ShowListAsync(selectedList, _division);
            }
            catch (Exception ex)
            {
                // Clears the flag in case the exception left it set, which would otherwise make
                // later focus changes be ignored.
                _suppressFocusChange = false;
                XtraMessageBox.Show(
                    "The list could not be loaded.\n\n" + ex.Message,
                    "Drop Down Lists",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                throw;
            }
        }

        private async void viewItems_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Focus changes are ignored while _sorter is active.
            if (_suppressFocusChange ||
                _sorter?.IsActive == true ||
                e.Row is not EMDropDownListItem selectedItem)
            {
                return;
            }

            // Unlike lists, items are matched by reference.
            if (selectedItem == _item)
            {
                _itemLoadVersion++;
                return;
            }

            try
            {
                var canProceed = await ResolvePendingChangesAsync();

                // Focus is set either way: to the selected item on proceeding, otherwise back to
                // the current item.
                _suppressFocusChange = true;
                var focusedItemRowHandle = viewItems.LocateByValue(
                    "ID",
                    canProceed ? selectedItem.ID : _item?.ID ?? 0);
                // A negative handle from LocateByValue means no matching row, so focus is cleared.
                viewItems.FocusedRowHandle = focusedItemRowHandle >= 0 ? focusedItemRowHandle : DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                _suppressFocusChange = false;

                if (canProceed)
                {
                    // Falls back to selectedItem when the located handle yields no item row.
                    await ShowItemAsync((viewItems.GetRow(focusedItemRowHandle) as EMDropDownListItem) ?? selectedItem);
                }
            }
            catch (Exception ex)
            {
                _suppressFocusChange = false;
                XtraMessageBox.Show(
                    "The item could not be loaded.\n\n" + ex.Message,
                    "Drop Down Lists",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                throw;
            }
        }
    }
}
