using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using evneNix.Grid_Template;
using jalvoTec.BusinessObjects;
using mirevik.Updates;

namespace evneNix.CorporateDivision.DropDownLists
{
    public partial class DropDownListConfiguration
    {

        // Index of the row whose backing item has the given id; −1 if that row isn't displayed.
        private int ItemVisibleIndex(int itemId)
        {
            int index = viewItems.LocateByValue("ID", itemId);
            // LocateByValue returns a row handle, and this converts it to the visible position.
            // Hidden or filtered rows come back negative and so give −1.
            return index >= 0 ? viewItems.GetVisibleIndex(index) : -1;
        }

        // After a save/delete/resort, restore the previous current cell: the same row when it's still
        // displayed, else a neighbour near its old position. int.MinValue clears the focus.
        private void FocusItem(int itemId, int neighborIndex)
        {
            int handle = viewItems.LocateByValue("ID", itemId);
            // neighborIndex is a visible index captured before the refresh. It is clamped to the
            // last row, so if the old row was the bottom one and was removed, the new last row
            // gets focus.
            if (handle < 0 && neighborIndex >= 0 && viewItems.RowCount > 0) handle = viewItems.GetVisibleRowHandle(Math.Min(neighborIndex, viewItems.RowCount - 1));
            // int.MinValue is used as "no row" so that no real row handle, including group rows,
            // is selected.
            viewItems.FocusedRowHandle = handle >= 0 ? handle : int.MinValue;
        }

        // Replaces the hosted type-settings editor (and removes any old one).
        private void SwapEditor(IDropDownItemSettingsEditor editor)
        {
            // The old editor is unhooked before it is disposed, so a disposed control can't raise
            // SettingsChanged.
            if (_editor is Control oldEditor)
            {
                _editor.SettingsChanged -= Editor_SettingsChanged;
                pnlTypeSettings.Controls.Remove(oldEditor);
                oldEditor.Dispose();
            }
            _editor = editor;
            // The "No settings" label shows only when nothing is hosted.
            layoutItemNoSettings.Visibility = _editor == null ? LayoutVisibility.Always : LayoutVisibility.Never;
            if (_editor is Control newEditor)
            {
                newEditor.Dock = DockStyle.Fill;
                pnlTypeSettings.Controls.Add(newEditor);
                _editor.SettingsChanged += Editor_SettingsChanged;
            }
        }

        // Selects the per-list settings editor for the current list; null = no settings for that list.
        private IDropDownItemSettingsEditor CreateEditor(string listName)
        {
            return listName switch
            {
                "Company Types" => new CompanyTypeSettings(),
                "Contact Types" => new ContactTypeSettings(),
                "Order Types" => new OrderTypeSettings(),
                "Project Probabilities" => new ProjectProbabilitySettings(),
                "Product Types" => new ProductTypeSettings(),
                "Project Types" or "Service Ticket Types" => new ProjectTypeSettings(),
                // These lists share the same settings editor.
                "Installers" or "Service Technicians" or "Project Designers" or "Project Managers" => new FieldStaffSettings(),
                "Parts Categories" => new PartsCategorySettings(),
                "Salespeople" => new SalespersonSettings(),
                "Terms of Sale" => new TermsOfSaleSettings(),
                _ => null,
            };
        }

        // Settings panel is stateless: each item repopulates it in ShowItemAsync. Kept for the event wiring.
        private void Editor_SettingsChanged(object sender, EventArgs e) { }

        // Configures the grid's account and class columns for the current list.
        private void ConfigureItemColumns(bool accountsList)
        {
            // The name compared here is "Product Types" even though the variable says project
            // types. Every flag below depends on this comparison.
            bool projectTypesList = _list?.Name == "Product Types";
            bool qbaccountsOnProjectTypes = _division?.UseProjectTypesForQbaccounts == true;
            // Accounts show when exactly one of these holds. On Product Types they show unless the
            // division keeps accounts on Project Types. On any other list they show only when it
            // does. Example: Product Types with the flag off gives true != false, so they show;
            // with the flag on, true == true hides them.
            bool showAccounts = accountsList && (projectTypesList != qbaccountsOnProjectTypes);        // accounts on Product Types, or on the other lists when the division keeps them on Project Types
            bool showTax = showAccounts && _division?.QbsalesTax != true;                             // tax office only if not using sales-tax codes
            bool showInventory = showAccounts && projectTypesList;                                     // inventory account: Product Types only
            // This is the complement of showAccounts on non-Product lists. On Product Types class
            // is never shown, so there at most one of accounts or class appears.
            bool showClass = accountsList && !projectTypesList && !qbaccountsOnProjectTypes;           // class on the other lists when accounts are not on Project Types
            colItemIncome.Visible = colItemCOGS.Visible = colItemWIP.Visible = showAccounts;
            colItemTax.Visible = showTax;
            colItemInventory.Visible = showInventory;
            colItemClass.Visible = showClass;
            // The ribbon group stays visible whenever either kind of column is shown. The
            // set-buttons below follow the same flags one by one.
            rbnGroupAccounts.Visible = showAccounts || showClass;
            layoutItemSetIncome.Visibility = layoutItemSetCOGS.Visibility = layoutItemSetWIP.Visibility = showAccounts ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutItemSetTax.Visibility = showTax ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutItemSetInventory.Visibility = showInventory ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutItemSetClass.Visibility = showClass ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        // Grey the rows that are inactive in the current division (a row not yet saved reads as active).
        private void viewItems_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (viewItems.GetRow(e.RowHandle) is EMDropDownListItem item && !item.ActiveInDivision) e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
        }

        // Account/class columns store an ID but show a friendly string.
        private void viewItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colItemClass)
                e.DisplayText = e.Value is int classId ? _classes.FirstOrDefault(c => c.ID == classId)?.ClassFullName ?? "" : "";
            else if (e.Column == colItemIncome || e.Column == colItemTax || e.Column == colItemCOGS || e.Column == colItemWIP || e.Column == colItemInventory)
                e.DisplayText = e.Value is int accountId ? _accounts.FirstOrDefault(a => a.ID == accountId)?.AccountDisplayByNumber ?? "" : "";
        }

        private void chkGroupByCategory_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            _suppressFocusChange = true;
            ApplyGrouping();
            // Regrouping changes row handles, so the current list is found again by ID. An ID of 0
            // matches nothing and clears the focus.
            int index = viewLists.LocateByValue("ID", _list?.ID ?? 0);
            viewLists.FocusedRowHandle = index >= 0 ? index : int.MinValue;
            _suppressFocusChange = false;
            UserPreferences.Current.SetString("Administrator.DropDownListsGroupByCategory", chkGroupByCategory.Checked.ToString());
        }
        private void btnExpandAll_ItemClick(object sender, ItemClickEventArgs e) => viewLists.ExpandAllGroups();
        private void btnCollapseAll_ItemClick(object sender, ItemClickEventArgs e) => viewLists.CollapseAllGroups();

        private void chkShowInactiveItems_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // FocusedRowObjectChanged fires when the filter clears the focus; suppress it so the (possibly
            // filtered) item's unsaved edits aren't committed.
            _suppressFocusChange = true;
            ApplyInactiveItemFilter();
            int index = viewItems.LocateByValue("ID", _item?.ID ?? 0);
            // Unsaved items have no ID > 0, so they are never refocused. Their edits stay in the
            // panel.
            viewItems.FocusedRowHandle = _item?.ID > 0 && index >= 0 ? index : int.MinValue;     // a new item (or one since filtered out) has no row to refocus
            _suppressFocusChange = false;
        }

        private async void btnNewItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_list == null) return;
            try
            {
                // Keep the in-progress item as a row: resolve any unsaved edit first.
                if (!await ResolvePendingChangesAsync()) return;
                await ShowItemAsync(null);
                _suppressFocusChange = true;
                // The new item has no row yet, so clearing focus keeps the detail area bound to
                // it.
                viewItems.FocusedRowHandle = int.MinValue;
                _suppressFocusChange = false;
                txtItemName.Focus();
            }
            catch (Exception ex) { _suppressFocusChange = false; XtraMessageBox.Show($"A new item could not be started.\n\n{ex.Message}", "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Error); throw; }
        }

        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            await SaveAsync();
        }

        private void btnCancelChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new item isn't a loaded row, so there's nothing to re-select; trimming the text is harmless.
            if (_item?.ID > 0) RefreshShownItem(panelClean: true);
            else txtItemName.EditValue = ((string)txtItemName.EditValue)?.Trim();
        }

        // Rename from the drop-down (no inline-editor activation): load the field, then defer Show() past
        // the click's own activation so the flyout doesn't open behind the form.
        private void btnRename_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_item == null) return;
            lblRename.Text = $"Rename \"{_item.DropDownListItemText}\":";
            txtRenameName.Text = _item.DropDownListItemText;
            flyoutRename.OwnerControl = this;
            // The flyout is shown only after the current click finishes processing.
            BeginInvoke(new Action(() => flyoutRename.ShowBeakForm()));
        }

        private async void btnRenameOK_Click(object sender, EventArgs e)
        {
            string name = (txtRenameName.Text ?? "").Trim();
            // An empty or unchanged name closes the flyout and writes nothing.
            if (string.IsNullOrEmpty(name) || name == _item.DropDownListItemText) { flyoutRename.HidePopup(); return; }
            // For Account Types in account mode, the name is compared case-insensitively against
            // items in other categories after trimming them. Duplicates inside the same category
            // are not rejected here.
            if (_list.Name == "Account Types" && _type == enumAccountType.Account &&
                _items.Any(i => !ReferenceEquals(i, _item) && i.DropDownListItemText.Trim().Equals(name, StringComparison.OrdinalIgnoreCase) && CategoryOf(i) != _editor.AssignedCategory))
            { XtraMessageBox.Show("Account names must be unique across all categories in this list.", "Duplicate Value", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            // The item is captured because _item can change during the awaits below.
            EMDropDownListItem saving = _item;
            sbNavigation.Enabled = false;
            try
            {
                using EMAdministrator db = new();
                EMDropDownListBLL bll = new() { DBContext = db };
                bool resort = _editor.CategoryFirst;    // item name change re-sorts the list (category lists keep category placement)
                using Database.AsyncTransaction async = resort ? await bll.BeginTransactionAsync() : null;
                try
                {
                    string oldName = saving.DropDownListItemText;                       // the rename below overwrites it; the master entry is still under this name
                    await bll.RenameItemAsync(saving, _division, name);                 // renames the item plus its custom ("C"-suffixed) copies; dirties the context

                    // This block is skipped for Account Types items in the QbCustom category.
                    if (!(saving.Name == "Account Types" && saving.DropDownListItemCategoryOrClassID == (int)nct.Common.enumAccountCategories.QbCustom))
                    {
                        EMDropDownListItem list = await bll.ReadListAsync(saving.Name);
                        // For Account Types outside QbCustom, the matching entry's name carries a
                        // trailing "C". Example: renaming "Sales" matches "SalesC" and writes the
                        // new name plus "C".
                        string match = saving.Name == "Account Types" && saving.DropDownListItemCategoryOrClassID != (int)nct.Common.enumAccountCategories.QbCustom ? oldName + "C" : oldName;
                        // Rename the matching masterItems entry without altering the ID of this item,
                        // so it is updated rather than deleted.
                        EMDropDownListItem custom = (await db.GetListOfInstances(new EMDropDownListItem { SystemGenerated = true, DB_ID = list.ID, Name = match })).SingleOrDefault();
                        if (custom != null) { custom.Name = name + (saving.Name == "Account Types" && saving.DropDownListItemCategoryOrClassID != (int)nct.Common.enumAccountCategories.QbCustom ? "C" : ""); db.UpdateRelatedCopies(custom); }
                    }

                    // The rename is saved before the re-sort, so the re-sort reads the new names.
                    await db.SaveChangesAsync();
                    if (resort)
                    {
                        await bll.ValidateUniqueNamesAndResortAsync(_list.Name, _division);  // items were resolved in-handler
                        await db.SaveChangesAsync();
                        db.ApplyQueryFilters();     // the resort saves full-detail copies; refilter so the re-list below is summary-only
                        await async.CommitAsync();
                        sbMessage.Text = "Changes saved.";
                        // The reload replaces every item instance, so the selection is restored by
                        // ID and the snapshot is taken afterwards.
                        await ReloadItemsAsync(saving.ID);          // rebuilds _item by primary key — restore the selection
                        _snapshot = Snapshot();
                    }
                    else
                    {
                        await db.RefreshAllInstances();             // account data in the related COA/ADS rows carries the same names — refresh it too
                        ShowRenamedItem(saving);
                        sbMessage.Text = "Changes saved.";
                    }
                }
                catch (Exception ex)
                {
                    ShowSaveFailedAndRevert(db, "The item was not renamed.", ex);
                    // Only the re-sort path replaced the list. The non-resort path still holds
                    // valid instances.
                    if (resort) await ReloadItemsAsync(saving.ID);      // disposal discarded our reads — re-list, restoring the selection
                }
            }
            catch (Exception ex) { XtraMessageBox.Show($"The item could not be renamed.\n\n{ex.Message}", "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { sbNavigation.Enabled = true; }
        }

        private void btnRenameCancel_Click(object sender, EventArgs e) => flyoutRename.HidePopup();

        // Shows an item's (possibly freshly renamed) name: its row and title.
        private void ShowRenamedItem(EMDropDownListItem item)
        {
            int index = _items.IndexOf(item);
            if (index >= 0)
            {
                _suppressFocusChange = true;
                try
                {
                    // ResetItem redraws the single row without rebinding the whole grid.
                    _items.ResetItem(index);
                    // Redrawing the row can move the focus. If it moved away from the current
                    // item, it is put back, with no fallback neighbour.
                    if (ReferenceEquals(_item, item) && !ReferenceEquals(viewItems.GetFocusedRow(), item)) FocusItem(item.ID, -1);
                }
                finally { _suppressFocusChange = false; }
            }
            if (ReferenceEquals(_item, item))
            {
                // The unsaved state is read before txtItemName changes. Otherwise the new name
                // would look like a user edit.
                bool clean = !HasUnsavedChanges();
                _filling = true;
                try { txtItemName.EditValue = item.DropDownListItemText; }
                finally { _filling = false; }
                lblItemTitle.Text = $"{item.DropDownListItemText} — {_list?.Name}";
                if (clean) _snapshot = Snapshot();      // the rename was this item's only edit
            }
        }

        // Re-applies the inactive-item filter and refreshes the rows, restoring the focused row — or, for
        // a removed item, a row near where it was.
        private void RefreshItemRows(int focusId)
        {
            // The visible index is taken before the refresh, because after it the row may be
            // hidden or moved.
            int index = ItemVisibleIndex(focusId);          // where the row sits, before the grid re-derives its order
            _suppressFocusChange = true;
            try
            {
                ApplyInactiveItemFilter();                  // the item may have been saved inactive
                viewItems.RefreshData();
                FocusItem(focusId, index);
            }
            finally { _suppressFocusChange = false; }
        }

        // Re-displays the current item from its (saved or reverted) backing object.
        private void RefreshShownItem(bool panelClean)
        {
            // A dirty panel is left alone so the user's typed edits survive.
            if (!panelClean) return;
            _filling = true;
            try
            {
                listActiveDivisions.UnCheckAll();
                foreach (int id in _item.ActiveDivisionIDs)
                {
                    // Division IDs that aren't in _allDivisions are skipped.
                    int index = _allDivisions.FindIndex(d => d.ID == id);
                    if (index >= 0) listActiveDivisions.SetItemChecked(index, true);
                }
                _editor?.ShowSettings(_item);   // reverts typed-but-unsaved settings too
            }
            finally { _filling = false; }
            _snapshot = Snapshot();             // the refilled panel now matches the item
        }

        private async void btnDeactivate_ItemClick(object sender, ItemClickEventArgs e)
        {
            EMDropDownListItem item = _item;
            // Unsaved items (ID ≤ 0) and required items cannot be removed.
            if (item == null || item.ID <= 0 || item.Required) return;
            sbNavigation.Enabled = false;
            try
            {
                using EMAdministrator db = new();
                EMDropDownListBLL bll = new() { DBContext = db };
                await bll.RemoveItemFromDivisionAsync(item, _division);
                sbMessage.Text = "Item removed from this division.";
                // The removed item is gone from the list, so no selection is restored.
                await ReloadItemsAsync(0);
                _snapshot = Snapshot();
            }
            catch (Exception ex) { XtraMessageBox.Show($"The item could not be removed.\n\n{ex.Message}", "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { sbNavigation.Enabled = true; }
        }

        // Enters sort mode: filters and search are cleared so every item can be arranged.
        private async void btnEditSort_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_saving || _sorter == null || _sorter.IsActive || _list == null || _division == null) return;
            try
            {
                if (!await ResolvePendingChangesAsync()) return;
                // This may trigger the filter handler, and the explicit clears below then remove
                // every remaining filter.
                chkShowInactiveItems.Checked = true;        // the sort grid shows every item — show them all first, then drag
                _suppressFocusChange = true;
                try
                {
                    viewItems.ActiveFilter.Clear();
                    viewItems.ClearColumnsFilter();     // also clears the inactive-item filter set by chkShowInactiveItems
                    viewItems.ApplyFindFilter("");
                }
                finally { _suppressFocusChange = false; }
                // Clearing the filters may change which row has focus.
                await ShowItemAsync(viewItems.GetFocusedRow() as EMDropDownListItem);   // the grid's focused row is the detail area's only source now — re-display after the filter reset
                _sorter.Enter();
                SetSortMode(true);
            }
            catch (Exception ex) { _suppressFocusChange = false; XtraMessageBox.Show($"Sort mode could not be started.\n\n{ex.Message}", "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Error); throw; }
        }

        private async void btnSaveSort_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_sorter == null || !_sorter.IsActive || _list == null) return;
            sbNavigation.Enabled = false;
            try
            {
                await _sorter.SaveAsync();
                sbMessage.Text = "Changes saved.";
                // The sorter's EndInit runs inside LeaveSortMode's suppression block.
                LeaveSortMode(() => (_sorter as System.ComponentModel.ISupportInitializeNotification)?.EndInit());
            }
            catch (Exception ex) { XtraMessageBox.Show($"The sort order could not be saved.\n\n{ex.Message}", "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { sbNavigation.Enabled = true; }
        }

        private void btnCancelSort_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_saving || _sorter?.IsActive != true) return;
            // Cancel runs while focus changes are suppressed, then the grid is put back into
            // normal mode.
            try { LeaveSortMode(_sorter.Cancel); }
            catch (Exception ex) { XtraMessageBox.Show($"The sort order could not be restored.\n\n{ex.Message}", "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Error); throw; }
        }

        // Returns the grid to normal mode (Cancel restored the original arrangement).
        private void LeaveSortMode(Action exitSorter)
        {
            // Re-position by primary key; a new item still in progress stays unfocused.
            _suppressFocusChange = true;
            try
            {
                exitSorter();
                int index = viewItems.LocateByValue("ID", _item?.ID ?? 0);
                viewItems.FocusedRowHandle = _item?.ID > 0 && index >= 0 ? index : int.MinValue;
            }
            finally { _suppressFocusChange = false; }
            SetSortMode(false);
        }

        // Switches the toolbar, detail area and lists grid between the normal and sort layouts.
        private void SetSortMode(bool sorting)
        {
            btnEditSort.Visibility = sorting ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnSaveSort.Visibility = btnCancelSort.Visibility = sorting ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnNewItem.Enabled = btnSortAZ.Enabled = !sorting && _list != null;
            btnSave.Enabled = btnCancelChanges.Enabled = btnSetAccounts.Enabled = cboDivision.Enabled = chkShowInactiveItems.Enabled = !sorting;
            // Rename and Remove need a saved, non-required item, the same rule
            // btnDeactivate_ItemClick checks.
            btnRename.Enabled = btnDeactivate.Enabled = !sorting && _item?.ID > 0 && !_item.Required;
            grpDetail.Enabled = gridLists.Enabled = !sorting;
            viewItems.OptionsFind.AlwaysVisible = viewItems.OptionsFind.AllowFindPanel = !sorting;      // the find panel is hidden in the sort layout
        }

        private async void btnSortAZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_list == null || _division == null) return;
            try
            {
                if (!await ResolvePendingChangesAsync()) return;
                _suppressFocusChange = true;
                try
                {
                    viewItems.ActiveFilter.Clear();
                    viewItems.ClearColumnsFilter();
                    viewItems.ApplyFindFilter("");
                }
                finally { _suppressFocusChange = false; }
                // The focused ID is read after the filters are cleared, because that reset can
                // move the focus.
                int focusId = (viewItems.GetFocusedRow() as EMDropDownListItem)?.ID ?? 0;
                // A/Z changes the order in memory only — not persisted until Save.
                _items = new BindingList<EMDropDownListItem>(_items.OrderBy(i => i.Name, StringComparer.CurrentCultureIgnoreCase).ToList());
                gridLists.DataSource = _items;
                ApplyGrouping();
                ApplyInactiveItemFilter();
                int index = ItemVisibleIndex(focusId);
                _suppressFocusChange = true;
                // A row that is no longer visible gives −1, which clears the focus.
                viewItems.FocusedRowHandle = index;
                _suppressFocusChange = false;
                await ShowItemAsync(viewItems.GetFocusedRow() as EMDropDownListItem);       // the reset may have changed the focused row
            }
            catch (Exception ex) { _suppressFocusChange = false; XtraMessageBox.Show($"The items could not be sorted A to Z.\n\n{ex.Message}", "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
    }
}
