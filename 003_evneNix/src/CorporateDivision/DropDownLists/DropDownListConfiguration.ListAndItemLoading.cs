/*
 * Loads one drop-down list's items for a division into the grid, then fills the item pane with the
 * focused item or a blank new one. Both loads bump a version counter before awaiting and drop
 * their results if a newer call has started since. The _suppressFocusChange flag is raised around
 * programmatic grid changes, and _filling around editor filling. Saving and deactivation both
 * return through ShowItemAsync, which records a snapshot of the shown state at its end, while
 * _saving keeps delete and reload from overlapping a running deactivation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace evneNix.CorporateDivision.DropDownLists
{
    /// <summary>
    /// Edits drop-down lists one at a time, with each item's division settings shown beside
    /// the divisions it is active in.
    /// </summary>
    public partial class DropDownListConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        /// <summary>Loads a list's items into the grid and shows the focused item.</summary>
        private async Task LoadListAsync(EMDropDownList list, EMCorporateDivision division)
        {
            // Stale-result guard: if a first call takes version 5 and a second starts during the
            // awaits and takes 6, the first sees 5 != 6 at the check below and discards its work.
            int version = ++_listLoadVersion;
            flyoutSetAccounts.HidePopup();

            List<EMDropDownListItem> items = new List<EMDropDownListItem>();
            List<EMAccount> accounts = new List<EMAccount>();
            List<EMAccountingClasses> classes = new List<EMAccountingClasses>();
            // Account and accounting-class lookups are fetched only for these three exact list
            // names; a null list gives false here.
            bool manageAccounts = list?.Name == "Product Types" || list?.Name == "Project Types" ||
                                  list?.Name == "Service Ticket Types";

            // Without both a list and a division the empty lists remain, so the grid is bound to
            // no rows.
            if (list != null && division != null)
                using (EMDataContext context = new EMDataContext())
                {
                    items = await new EMDropDownListRepository(context).GetItemsAsync(list.ID, division.ID);
                    if (manageAccounts)
                    {
                        accounts = await new EMAccountRepository(context).GetAccountsForDivisionSetupAsync(division.ID);
                        classes = await new EMAccountingClassesRepository(context).GetAllAccountingClassesForDropDownAsync(division.ID);
                    }
                }

            // The editor is built before the version check so a stale one can still be disposed;
            // CreateEditor may return null, in which case no lookups are loaded.
            IDropDownItemSettingsEditor loading = CreateEditor(list?.Name);
            if (loading != null) await loading.LoadLookupsAsync(division, list);

            // A stale editor was never swapped in, so it is disposed here and none of the fields
            // are touched.
            if (version != _listLoadVersion)
            {
                (loading as Control)?.Dispose();
                return;
            }

            // Fields are assigned only after the version check, so they always belong to the most
            // recent call.
            _list = list;
            _division = division;
            _items = new BindingList<EMDropDownListItem>(items);
            _accounts = accounts;
            _classes = classes;
            SwapEditor(loading);
            ConfigureItemColumns(manageAccounts);

            _suppressFocusChange = true;
            gridItems.DataSource = _items;
            ApplyInactiveItemFilter();
            _suppressFocusChange = false;
            btnEditSort.Enabled = btnSortAZ.Enabled = btnNewItem.Enabled = list != null;
            // GetFocusedRow gives null when the grid has no visible rows, and ShowItemAsync then
            // shows a new item.
            await ShowItemAsync(viewItems.GetFocusedRow() as EMDropDownListItem);
        }

        /// <summary>Fills the item pane with the given item, or with a new one.</summary>
        private async Task ShowItemAsync(EMDropDownListItem item)
        {
            // Same versioning as list loading, with a separate counter so item loads are not
            // cancelled by each other's list state.
            int version = ++_itemLoadVersion;
            flyoutRename.HidePopup();

            // Only saved items (ID > 0) read details from the database; null or new items skip
            // straight to filling.
            if (item != null && item.ID > 0)
                using (EMDataContext context = new EMDataContext())
                    await new EMDropDownListRepository(context).GetItemDetailAsync(item, _list, _division.ID);

            if (version != _itemLoadVersion) return;

            _item = item ?? NewItem();
            // An item with no settings in this division gets these defaults, starting inactive.
            if (_item.DivisionSettings == null)
                _item.DivisionSettings = new EMCorporateDivisionDropDown
                {
                    Active = false,
                    LocationNameRequired = true,
                    AddToMailingList = true,
                    Taxable = true,
                    Adjustable = true,
                    ApplyProfit = true,
                    ApplyCustomerDiscount = true,
                    IsReceivable = true,
                    RequireCompanyFields = true
                };

            // _filling is reset in finally so a throwing setter cannot leave it raised.
            _filling = true;
            try
            {
                txtItemName.EditValue = _item.DropDownListItemText;
                dxValidationProvider.RemoveControlError(txtItemName);
                // Names of saved items are read-only in this box.
                txtItemName.Properties.ReadOnly = _item.ID > 0;
                // Free-form comes from the list, not the item.
                chkAllowFreeForm.Checked = _list?.FreeForm ?? false;
                chkItemDefault.Checked = _item.DivisionSettings.UseAsDefCustomerOrder;
                chkCustomerViewable.Checked = _item.DivisionSettings.CustomerViewable;
                layoutItemRequiredItem.Visibility = _item.Required ? LayoutVisibility.Always : LayoutVisibility.Never;

                // Checks are rebuilt from scratch; a division's position in _allDivisions is used
                // as its index in the checked list, and IDs not found there are skipped.
                listActiveDivisions.UnCheckAll();
                foreach (int id in _item.ActiveDivisionIDs)
                {
                    int index = _allDivisions.FindIndex(value => value.ID == id);
                    if (index >= 0) listActiveDivisions.SetItemChecked(index, true);
                }
                _editor?.ShowSettings(_item);
            }
            finally { _filling = false; }

            // Rename and deactivate apply only to saved items that are not required.
            btnRename.Enabled = btnDeactivate.Enabled = _item.ID > 0 && !_item.Required;
            lblItemTitle.Text = _item.ID > 0 ? _item.DropDownListItemText + " — " + _list?.Name
                : "New Item — " + _list?.Name;
            // Taken after every editor is filled, so it records exactly what the pane shows.
            _snapshot = Snapshot();
        }

        #region Item activation matrix

        /// <summary>Puts the saved item into the grid and shows it again.</summary>
        private async Task ApplySavedItemAsync(EMDropDownListItem saved)
        {
            // Captured before the row is replaced, so FocusItem can fall back to the old position.
            int keptIndex = ItemVisibleIndex(saved.ID);

            _suppressFocusChange = true;
            try
            {
                // Matches by ID: an existing row is replaced, a newly saved item is appended.
                int index = _items.ToList().FindIndex(value => value.ID == saved.ID);
                if (index >= 0) _items[index] = saved;
                else _items.Add(saved);
                // Keeps a single default: saving item 7 as default clears the flag on every other
                // loaded item that has settings.
                if (saved.DivisionSettings?.UseAsDefCustomerOrder == true)
                    foreach (EMDropDownListItem item in _items
                        .Where(value => value.ID != saved.ID && value.DivisionSettings != null))
                        item.DivisionSettings.UseAsDefCustomerOrder = false;
                viewItems.RefreshData();
                FocusItem(saved.ID, keptIndex);
            }
            finally { _suppressFocusChange = false; }

            // Falls back to the saved item when no row has focus.
            await ShowItemAsync(viewItems.GetFocusedRow() as EMDropDownListItem ?? saved);
        }
        #endregion
        #region Save / Delete

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_saving || _list == null || !(_item?.ID > 0)) return;

            try
            {
                // Pending edits are resolved first and may be cancelled; _item is checked again
                // because resolving can change which item is shown.
                if (!await ResolvePendingChangesAsync() || !(_item?.ID > 0) || _item.Required) return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show("Make " + _item.DropDownListItemText +
                        " inactive in every division? Its settings are kept, and you can reactivate it from " +
                        "Active in Divisions.", "Drop Down Lists",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                _saving = true;
                EMDropDownListItem deactivated = _item;
                // Recorded before deactivating so RefreshShownItem knows whether the pane had
                // unsaved edits.
                bool committed = !HasUnsavedChanges();

                try
                {
                    using (EMDataContext context = new EMDataContext())
                        await new EMDropDownListRepository(context).DeactivateAsync(deactivated, _list);
                }
                catch (InvalidOperationException ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Drop Down Lists",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Mirrors the deactivation on the in-memory item so the grid rows reflect it
                // without a reload.
                if (deactivated.DivisionSettings != null) deactivated.DivisionSettings.Active = false;
                RefreshItemRows(deactivated.ID);

                object focused = viewItems.GetFocusedRow();
                EMDropDownListItem next = focused as EMDropDownListItem;
                // If focus moved to another row after the refresh, that item is shown; otherwise
                // the deactivated item's pane is refreshed.
                if (next != null && next != deactivated) await ShowItemAsync(next);
                else RefreshShownItem(committed);
                ShowSaved("Deactivated");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("The item could not be made inactive.\n\n" + ex.Message,
                    "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Any other failure is shown, then rethrown out of the async void handler.
                throw;
            }
            finally { _saving = false; }
        }
        #endregion
        #region Navigation

        /// <summary>Reloads the shown item, or clears the pane when no saved item is shown.</summary>
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_saving || _list == null || _division == null) return;

            try
            {
                // A saved item is reloaded by ID; otherwise the pane is reset to a blank new item.
                if (_item?.ID > 0) await ReloadItemsAsync(_item.ID);
                else await ShowItemAsync(null);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "The item could not be reloaded.\n\n" + ex.Message,
                    "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                throw;
            }
        }
        #endregion

    }
}
