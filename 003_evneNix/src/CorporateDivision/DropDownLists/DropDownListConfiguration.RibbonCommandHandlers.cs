/*
 * Ribbon and flyout handlers that save a drop-down list's sort order, switch the division being
 * configured, sort items alphabetically, rename an item and assign accounts to several items at
 * once. Each saving handler sets _saving to block re-entry, opens its own EMDataContext, awaits an
 * EMDropDownListRepository call with ConfigureAwait(true) so that control updates resume on the UI
 * thread, and clears _saving in finally. Handlers that replace or act on the shown data first
 * await ResolvePendingChangesAsync and stop when it returns false. Rename and set-accounts work in
 * two steps: a flyout is opened, and its OK button acts on values stored in fields rather than on
 * the current selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;


using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

using emanageSecurity;

namespace evneNix.CorporateDivision.DropDownLists
{
	/// <summary>
	/// Configuration panel for drop-down lists.
	/// </summary>
	public partial class DropDownListConfiguration : XtraUserControl, IConfirmLeave
	{
		private async void btnSortOrderOK_ItemClick(object sender, ItemClickEventArgs e)
		{
			// A null _sorter counts as inactive, so nothing is saved unless sort mode is running,
			// no save is in progress and a division is selected.
			if (_saving || _sorter?.IsActive != true || _division == null) return;
			_saving = true;
			try
			{
				using (EMDataContext context = new EMDataContext())
				{
					// Items are persisted in ascending Priority order for the selected division
					// only.
					await new EMDropDownListRepository(context)
						.SaveSortAsync(_items.OrderBy(i => i.Priority).ToList(), _division.ID)
						.ConfigureAwait(true);
				}
				// Sort mode is left only after the save completes, so a failed save keeps the user
				// in sort mode with their arrangement intact.
				LeaveSortMode(_sorter.Exit);
				ShowSaved("Saved");
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("The sort order could not be saved.\n\n" + ex.Message, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// The exception is rethrown after the message, and finally still clears _saving.
				throw;
			}
			finally
			{
				_saving = false;
			}
		}

		private async void cboDivision_EditValueChanged(object sender, EventArgs e)
		{
			// This flag stops the programmatic reset below from re-running the handler.
			if (_suppressFocusChange) return;
			var model = cboDivision.EditValue as EMCorporateDivision;
			if (model == null) return;
			// When the same division is picked again, no reload happens and only _listLoadVersion
			// is incremented.
			if (model.ID == _division?.ID)
			{
				_listLoadVersion++;
				return;
			}
			try
			{
				bool proceed = await ResolvePendingChangesAsync().ConfigureAwait(true);
				if (!proceed)
				{
					// The user kept their pending changes, so the combo is put back on the current
					// division with the flag set, which makes the nested EditValueChanged call
					// return at once.
					_suppressFocusChange = true;
					cboDivision.EditValue = _division;
					_suppressFocusChange = false;
					return;
				}
				await ShowListAsync(_list, model).ConfigureAwait(true);
			}
			catch (Exception ex)
			{
				// The flag is cleared here in case the exception came from the reset while it was
				// set.
				_suppressFocusChange = false;
				XtraMessageBox.Show("The division could not be loaded.\n\n" + ex.Message, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				throw;
			}
		}

		private async void cmdSortAlphabetical_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (_saving || _list == null || _division == null) return;
			try
			{
				bool proceed = await ResolvePendingChangesAsync().ConfigureAwait(true);
				if (!proceed) return;
				if (XtraMessageBox.Show("Put the items of " + _list.Name + " in alphabetical order for " + _division.Name + "?", "Drop Down Lists", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
				// _saving is set only after the prompt is confirmed, so answering No leaves no
				// save in progress.
				_saving = true;
				using (EMDataContext context = new EMDataContext())
				{
					// The sort is ordinal and case-insensitive, so "apple" sorts before "Banana".
					// OrderBy is stable, so texts that differ only in case keep their current
					// relative order.
					await new EMDropDownListRepository(context)
						.SaveSortAsync(_items.OrderBy(item => item.DropDownListItemText, StringComparer.OrdinalIgnoreCase).ToList(), _division.ID)
						.ConfigureAwait(true);
				}
				// The current item's ID is passed, or 0 when no item is shown.
				RefreshItemRows(_item?.ID ?? 0);
				ShowSaved("Saved");
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("The items could not be sorted.\n\n" + ex.Message, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				throw;
			}
			finally
			{
				_saving = false;
			}
		}

		private async void cmdRename_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (_saving || _list == null || (_item?.ID ?? 0) <= 0) return;
			try
			{
				bool proceed = await ResolvePendingChangesAsync().ConfigureAwait(true);
				// The item is checked again after the await, because resolving pending changes can
				// change _item. Required items never open the rename flyout.
				if (proceed && (_item?.ID ?? 0) > 0 && !_item.Required)
				{
					lblRenameOld.Text = "Current name: " + _item.DropDownListItemText;
					txtRenameNew.EditValue = _item.DropDownListItemText;
					dxValidationProvider.RemoveControlError(txtRenameNew);
					String proc = EMDropDownListRepository.GetRenameCascadeProc(_list.Name);
					// When the list has no cascade procedure, the cascade box is unchecked and
					// disabled and the unsupported notice is shown.
					chkRenameCascade.Enabled = chkRenameCascade.Checked = proc != null;
					layoutItemRenameCascadeUnsupported.Visibility = proc == null ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					// The item and list are captured so that OK renames these even if the
					// selection changes while the flyout is open.
					_renameItem = _item;
					_renameList = _list;
					flyoutRename.ShowPopup();
					txtRenameNew.Focus();
					txtRenameNew.SelectAll();
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("The item could not be renamed.\n\n" + ex.Message, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				throw;
			}
		}

		private async void btnRenameOK_ItemClick(object sender, ItemClickEventArgs e)
		{
			EMDropDownListItem item = _renameItem;
			EMDropDownList list = _renameList;
			if (!_saving && list != null && (item?.ID ?? 0) > 0 && subs.ValidateRequired(dxValidationProvider, layoutControlRename, new TextEdit[1] { txtRenameNew }, null))
			{
				// A name whose trimmed text equals the current name closes the flyout without a
				// database call.
				if (txtRenameNew.Text.Trim() == item.DropDownListItemText)
				{
					flyoutRename.HidePopup();
				}
				else
				{
					_saving = true;
					btnRenameOK.Enabled = false;
					try
					{
						try
						{
							using (EMDataContext context = new EMDataContext())
							{
								await new EMDropDownListRepository(context)
									.RenameAsync(item, list, txtRenameNew.Text, chkRenameCascade.Checked)
									.ConfigureAwait(true);
							}
						}
						catch (InvalidOperationException ex)
						{
							XtraMessageBox.Show(ex.Message, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show("The item could not be renamed.\n\n" + ex.Message, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						flyoutRename.HidePopup();
						ShowRenamedItem(item);
						ShowSaved("Saved");
					}
					finally
					{
						_saving = false;
						btnRenameOK.Enabled = true;
					}
				}
			}
		}

		private async void btnSetAccountsOK_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!_saving && _list != null)
			{
				// If the division changed after the flyout was opened, it closes without saving.
				if (_division?.ID != _setAccountsDivisionId)
				{
					flyoutSetAccounts.HidePopup();
					return;
				}
				_saving = true;
				btnSetAccountsOK.Enabled = false;
				try
				{
					var ids = _setAccountsIds;
					// A combo left empty gives a null ID, and a null setting means that field is
					// left alone.
					var settings = new EMCorporateDivisionDropDown
					{
						AccountID = (cboSetIncome.EditValue as EMAccount)?.ID,
						TaxAccountID = (cboSetTax.EditValue as EMAccount)?.ID,
						COGSAccountID = (cboSetCOGS.EditValue as EMAccount)?.ID,
						WIPAccountID = (cboSetWIP.EditValue as EMAccount)?.ID,
						InventoryAccountID = (cboSetInventory.EditValue as EMAccount)?.ID,
						ClassID = (cboSetClass.EditValue as EMAccountingClasses)?.ID
					};
					using (EMDataContext context = new EMDataContext())
					{
						await new EMDropDownListRepository(context)
							.SetAccountsAsync(ids, settings)
							.ConfigureAwait(true);
					}
					// The in-memory copies are updated only after the save succeeds, replacing
					// only non-null settings. For example, if only a tax account was chosen, only
					// TaxAccountID changes on each matching item.
					List<EMDropDownListItem> updated = _items.Where(item => ids.Contains(item.ID)).ToList();
					foreach (EMDropDownListItem i in updated)
					{
						EMCorporateDivisionDropDown accountSettings = i.DivisionSettings;
						accountSettings.AccountID = ((!settings.AccountID.HasValue) ? accountSettings.AccountID : settings.AccountID);
						EMCorporateDivisionDropDown taxSettings = i.DivisionSettings;
						taxSettings.TaxAccountID = ((!settings.TaxAccountID.HasValue) ? taxSettings.TaxAccountID : settings.TaxAccountID);
						EMCorporateDivisionDropDown cogsSettings = i.DivisionSettings;
						cogsSettings.COGSAccountID = ((!settings.COGSAccountID.HasValue) ? cogsSettings.COGSAccountID : settings.COGSAccountID);
						EMCorporateDivisionDropDown wipSettings = i.DivisionSettings;
						wipSettings.WIPAccountID = ((!settings.WIPAccountID.HasValue) ? wipSettings.WIPAccountID : settings.WIPAccountID);
						EMCorporateDivisionDropDown inventorySettings = i.DivisionSettings;
						inventorySettings.InventoryAccountID = ((!settings.InventoryAccountID.HasValue) ? inventorySettings.InventoryAccountID : settings.InventoryAccountID);
						EMCorporateDivisionDropDown classSettings = i.DivisionSettings;
						classSettings.ClassID = ((!settings.ClassID.HasValue) ? classSettings.ClassID : settings.ClassID);
					}
					flyoutSetAccounts.HidePopup();
					RefreshItemRows(_item?.ID ?? 0);
					// The shown item is refreshed only if it was among the updated items, passing
					// whether the view currently has no unsaved changes.
					if (updated.Contains(_item))
					{
						RefreshShownItem(!HasUnsavedChanges());
					}
					ShowSaved("Saved");
				}
				catch (Exception ex)
				{
					XtraMessageBox.Show("Accounts could not be set.\n\n" + ex.Message, "Drop Down Lists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					throw;
				}
				finally
				{
					_saving = false;
					btnSetAccountsOK.Enabled = true;
				}
			}
		}
	}
}
