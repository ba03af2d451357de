/*
 * Handles the parts grid's context menus, the bulk edits of selected parts and the search grids
 * that feed parts into the current bill. Every bulk update goes through the same steps.
 * GetUnlockedSelectedParts drops locked parts, the user confirms, BOMWorkspace saves, and only
 * after that save are the same values written into the grid rows, inside one
 * BeginDataUpdate/EndDataUpdate batch with isRunning raised. The search grids add parts by
 * double-click, by Enter or by the combo's add button, and each of these ends in
 * PreparePartsToAdd. A copy drag starts once the pointer leaves the system drag rectangle around
 * the press point that viewSearch_MouseDown recorded.
 */
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace mirevik
{
	public partial class ctlBOMParts : XtraUserControl
	{
		/// <summary>
		/// The menu is built each time it opens, so every enabled flag and user-right check is
		/// worked out again on each opening. A right-click on a row appends the full list to the
		/// menu the grid supplied. A right-click elsewhere in the view gets a shorter list on a
		/// menu built here.
		/// </summary>
		private void viewBOMParts_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == GridMenuType.Row)
			{
				// Both import items call ImportFromSpecifer and differ only in the string they
				// pass.
				e.Menu.Items.Add(RibbonMenuItem("Add Part From Spec", MainBOMWindow.btnBOMPartsAddFromSpec, async (_, __) => await ImportFromSpecifer("btnBOMPartsAddFromSpec"), enabled: true));
				e.Menu.Items.Add(RibbonMenuItem("Add Part From Cyncly", MainBOMWindow.btnBOMPartsAddFromCyncly, async (_, __) => await ImportFromSpecifer("btnBOMPartsAddFromCyncly"), enabled: true));
				e.Menu.Items.Add(RibbonMenuItem("Add From Catalog", MainBOMWindow.btnBOMPartsAddFromCatalog, (a, __) => AddPartsFromCatalog(), enabled: true));
				e.Menu.Items.Add(RibbonMenuItem("Add New Option/Finish", MainBOMWindow.btnBOMPartsAddNewFinish, async (_, __) => await AddBlankFinishToSelected(), enabled: true));
				// The row menu refreshes with LoadFullBOM(true), while the menu for the empty area
				// passes false.
				e.Menu.Items.Add(RibbonMenuItem("Refresh", MainBOMWindow.btnBOMRefresh, async (_, __) => await LoadFullBOM(true), enabled: true));
				e.Menu.Items.Add(RibbonMenuItem("View Change History", MainBOMWindow.btnBOMViewHistory, (a, __) => OpenChangeHistory("Parts"), checked_: true));
				e.Menu.Items.Add(RibbonMenuItem("Bulk Edit", MainBOMWindow.btnPriceBy, (a, __) => OpenBulkPricingWindow("Parts"), enabled: true));
				// Moving parts needs another bill to move them to, so this item is disabled while
				// the BOM grid has no rows.
				e.Menu.Items.Add(RibbonMenuItem("Move To Another BOM", MainBOMWindow.btnPartsMoveToBOM, async (_, __) => await MoveToDifferentParent("Parts"), enabled: (viewBOMBOMs.RowCount > 0)));
				e.Menu.Items.Add(RibbonMenuItem("COM Fabric Setup", MainBOMWindow.btnBOMPartsConfigureCOMFabric, (a, __) => CommFabricConfiguration(), enabled: true));
				e.Menu.Items.Add(RibbonMenuItem("Copy", MainBOMWindow.btnBOMCopy, (a, __) => CopyParentGridItems(withSave: false, false, "Parts"), checked_: true));
				e.Menu.Items.Add(RibbonMenuItem("Paste", MainBOMWindow.btnBOMPaste, async (_, __) => await PasteFromCopiedBOM(em7User.CurrentUser.CurrentBOMPasteItem), enabled: true));
				e.Menu.Items.Add(RibbonMenuItem("Copy To Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerCopy, (a, __) => CopyParentGridItems(withSave: true, false, "Parts"), enabled: true));
				e.Menu.Items.Add(RibbonMenuItem("Paste From Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerPaste, (a, __) => PasteFromClipboardManager("Parts"), enabled: true));
				e.Menu.Items.Add(RibbonMenuItem("Paste Picture From Clipboard", MainBOMWindow.btnPasteImageFromClipboard, async (_, __) => await PasteImageFromClipboard("Parts"), enabled: true));
				// Each undo item is gated by its own user right, checked when the menu is built.
				// Both items call UndoProcessOrderOrPO and differ only in the second argument,
				// "Order" or "Purchase Order".
				e.Menu.Items.Add(RibbonMenuItem("Undo Process Order", MainBOMWindow.mnuUndoProcess, async (_, __) => await UndoProcessOrderOrPO("Parts", "Order"), checked_: true, enabled: jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Allow Modifying Ordered Parts in the BOM")));
				e.Menu.Items.Add(RibbonMenuItem("Undo Process PO", MainBOMWindow.mnuUndoProcess, async (_, __) => await UndoProcessOrderOrPO("Parts", "Purchase Order"), enabled: jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Revise or Delete Purchase Orders")));
				e.Menu.Items.Add(RibbonMenuItem("Export OFDA XML", MainBOMWindow.btnExportOFDAXML, (a, __) => ExportToOFDAXML("Parts"), enabled: true));
				e.Menu.Items.Add(RibbonMenuItem("Clear Part Pictures", MainBOMWindow.btnBOMPartsClearPics, async (_, __) => await ClearSpecifiedFieldFromParts("Picture"), checked_: true));
				e.Menu.Items.Add(RibbonMenuItem("Clear Vendor Commission", MainBOMWindow.btnBOMPartsClearVendorComms, async (_, __) => await ClearSpecifiedFieldFromParts("VendorCommission"), enabled: true));
				e.Menu.Items.Add(RibbonMenuItem("Delete Part(s)", MainBOMWindow.btnBOMDeleteSelected, async (_, __) => await DeleteSelected("Parts"), checked_: true));
			}
			else if (e.MenuType == GridMenuType.User)
			{
				// e.Menu is replaced by a new GridViewMenu bound to the sending view before any
				// items go in, so this list never merges with another menu.
				e.Menu = new DevExpress.XtraGrid.Menu.GridViewMenu(sender as GridView);
				// Here the three add items are enabled only while the BOM grid has rows. In the
				// row menu they are always enabled.
				e.Menu.Items.Add(RibbonMenuItem("Add Part From Spec", MainBOMWindow.btnBOMPartsAddFromSpec, async (_, __) => await ImportFromSpecifer("btnBOMPartsAddFromSpec"), enabled: (viewBOMBOMs.RowCount > 0)));
				e.Menu.Items.Add(RibbonMenuItem("Add Part From Cyncly", MainBOMWindow.btnBOMPartsAddFromCyncly, async (_, __) => await ImportFromSpecifer("btnBOMPartsAddFromCyncly"), enabled: (viewBOMBOMs.RowCount > 0)));
				e.Menu.Items.Add(RibbonMenuItem("Add From Catalog", MainBOMWindow.btnBOMPartsAddFromCatalog, (a, __) => AddPartsFromCatalog(), enabled: (viewBOMBOMs.RowCount > 0)));
				e.Menu.Items.Add(RibbonMenuItem("Refresh", MainBOMWindow.btnBOMRefresh, async (_, __) => await LoadFullBOM(false), enabled: true));
				e.Menu.Items.Add(RibbonMenuItem("Paste", MainBOMWindow.btnBOMPaste, async (_, __) => await PasteFromCopiedBOM(em7User.CurrentUser.CurrentBOMPasteItem), checked_: true));
				e.Menu.Items.Add(RibbonMenuItem("Paste From Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerPaste, (a, __) => PasteFromClipboardManager("Parts"), enabled: true));
			}
		}

		/// <summary>
		/// Clicking the parts grid shows the parts page and hides the option, phase and BOM pages,
		/// so only one of the four is visible afterwards.
		/// </summary>
		private void viewBOMParts_Click(object sender, EventArgs e)
		{
			MainBOMWindow.pageBOMOption.Visible = false;
			MainBOMWindow.pageBOMPhase.Visible = false;
			MainBOMWindow.pageBOMBOM.Visible = false;
			MainBOMWindow.pageBOMParts.Visible = true;
		}

		/// <summary>
		/// Delete removes the selected finishes through DeleteFinishs. The key is ignored when
		/// nothing is selected or when the sender is not a ColumnView.
		/// </summary>
		private async void viewBOMFinishes_KeyDown(object sender, KeyEventArgs e)
		{
			var view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
			if (view == null) return;
			if (e.KeyCode == Keys.Delete && view.SelectedRowsCount > 0)
			{
				await DeleteFinishs(view);
			}
		}

		/// <summary>
		/// Each edited finish cell is saved at once by passing the whole row object to
		/// UpdateBasePartOptionFields. Rows that fail IsDataRow, and rows that are not an
		/// EMPartOption, are skipped without saving.
		/// </summary>
		private async void viewBOMFinishes_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			var view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
			if (view == null || !view.IsDataRow(e.RowHandle)) return;
			var curFinish = view.GetRow(e.RowHandle) as jalvoTec.BusinessObjects.EMPartOption;
			if (curFinish == null) return;
			await BOMWorkspace.UpdateBasePartOptionFields(curFinish);
		}

		/// <summary>
		/// Only the row menu gets the finish items, and other menu types are left as they are. The
		/// view is captured so the delete acts on the grid that raised the menu.
		/// </summary>
		private void viewBOMFinishes_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			var view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
			if (view == null) return;
			if (e.MenuType == GridMenuType.Row)
			{
				e.Menu.Items.Add(RibbonMenuItem("Add Option / Finish", MainBOMWindow.btnBOMPartsAddNewFinish, async (_, __) => await AddBlankFinishToSelected()));
				e.Menu.Items.Add(RibbonMenuItem("Delete Option / Finish", MainBOMWindow.btnBOMDeleteSelected, async (_, __) => await DeleteFinishs(view), checked_: true));
			}
		}

		/// <summary>
		/// A part counts as locked when its ID is in LockedPartIDs. The test goes by ID, so any
		/// object carrying a locked ID is treated as locked.
		/// </summary>
		public bool IsPartLocked(jalvoTec.BusinessObjects.EMPart part) =>
			LockedPartIDs.Contains(part.ID);

		public static void ShowAllPartsLockedMessage()
		{
			XtraMessageBox.Show("All of the selected parts are locked because they have been ordered, so nothing was changed.", "Parts Locked", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>Returns a "will not be updated" note for bulk-update confirmations, or empty if nothing was skipped.</summary>
		public static string LockedPartsSkippedNote(int lockedCount) =>
			lockedCount > 0 ? $"\n\n{lockedCount} parts will not be updated because they are locked." : string.Empty;

		/// <summary>
		/// Returns the selected (row handle, part) tuples that are NOT locked, shows a "nothing selected" message when
		/// nothing is selected, and shows an "all locked" message (returning null) when every selected part is locked.
		/// </summary>
		private System.Collections.Generic.List<(int Handle, jalvoTec.BusinessObjects.EMPart Part)> GetUnlockedSelectedParts(out int lockedCount)
		{
			// lockedCount is set first, so every early return reports 0 except the all-locked
			// case, which reports the full selected count.
			lockedCount = 0;
			if (viewBOMParts.SelectedRowsCount == 0)
			{
				XtraMessageBox.Show("Please select at least one part to update values for.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			// Handles whose row is not an EMPart are dropped. Each part keeps its handle beside it
			// so the caller can write grid cells back after the save.
			var selected = viewBOMParts.GetSelectedRows().Select(h => (Handle: h, Part: viewBOMParts.GetRow(h) as jalvoTec.BusinessObjects.EMPart)).Where(x => x.Part != null).ToList();
			// If no selected row is a part, null comes back with no message and lockedCount stays
			// 0.
			if (selected.Count == 0) return null;
			var unlocked = selected.Where(x => !IsPartLocked(x.Part)).ToList();
			// Example: five parts are selected and two are locked. Three tuples come back with
			// lockedCount 2, and the caller turns that count into the skipped note.
			lockedCount = selected.Count - unlocked.Count;
			if (unlocked.Count == 0)
			{
				ShowAllPartsLockedMessage();
				return null;
			}
			return unlocked;
		}

		/// <summary>
		/// On any null from the selection helper the combo box is cleared before returning. A No
		/// answer to the prompt leaves the combo box as it is.
		/// </summary>
		public async System.Threading.Tasks.Task BulkUpdateDropDownField(string field, string value, DevExpress.XtraEditors.LookUpEdit cbo)
		{
			var view = viewBOMParts;
			var parts = GetUnlockedSelectedParts(out var lockedCount);
			if (parts == null)
			{
				if (cbo != null) cbo.EditValue = null;
				return;
			}

			// The prompt spaces the field name with SpaceBasedOnProperCasing and counts only the
			// parts that will change. The locked note is added when some parts were skipped.
			var result = XtraMessageBox.Show($"Are you sure you'd like to update {SpaceBasedOnProperCasing(field)} on {parts.Count} parts to {value}?{LockedPartsSkippedNote(lockedCount)}",
				$"Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result == DialogResult.Yes)
			{
				// Parts are saved by ID through the workspace first, and the grid is touched only
				// after that await completes.
				var partIds = parts.Select(p => p.Part.ID).ToHashSet();
				await BOMWorkspace.BulkUpdateDropDownValue(partIds, field, value?.Trim());

				isRunning = true;
				var handles = parts.Select(p => p.Handle);
				// The writes are batched between BeginDataUpdate and EndDataUpdate, so the view
				// refreshes once rather than once for each row.
				viewBOMParts.BeginDataUpdate();
				foreach (var handle in handles)
				{
					// Cells are set by the row handles captured before the prompt and the awaited
					// save.
					view.SetRowCellValue(handle, field, value);
				}
				viewBOMParts.EndDataUpdate();
				if (cbo != null) cbo.EditValue = null;
				isRunning = false;
			}
		}

		/// <summary>
		/// Follows the flow of BulkUpdateDropDownField but is fixed to the vendor. The prompt shows
		/// the vendor's name, with its location after a dash when one is set.
		/// </summary>
		public async System.Threading.Tasks.Task BulkUpdateVendor(jalvoTec.BusinessObjects.EMCompany vendor, DevExpress.XtraEditors.LookUpEdit cbo)
		{
			var view = viewBOMParts;
			var parts = GetUnlockedSelectedParts(out var lockedCount);
			if (parts == null)
			{
				if (cbo != null) cbo.EditValue = null;
				return;
			}
			// Example: Name "Main" with Location "Depot" shows "Main - Depot". A null or empty
			// Location shows just "Main".
			var venName = !string.IsNullOrEmpty(vendor.Location) ? (vendor.Name + " - " + vendor.Location) : vendor.Name;
			var result = XtraMessageBox.Show($"Are you sure you'd like to update the Vendor on {parts.Count} parts to {venName}?{LockedPartsSkippedNote(lockedCount)}",
				$"Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result == DialogResult.Yes)
			{
				var partIds = parts.Select(p => p.Part.ID).ToHashSet();
				// The workspace receives field "Vendor" with the ID as text. The grid column
				// written below is VendorID, and it gets the numeric ID.
				await BOMWorkspace.BulkUpdateDropDownValue(partIds, "Vendor", vendor.ID.ToString());

				isRunning = true;
				viewBOMParts.BeginDataUpdate();

				var handles = parts.Select(p => p.Handle);
				foreach (var handle in handles)
				{
					view.SetRowCellValue(handle, "VendorID", vendor.ID);
				}
				viewBOMParts.EndDataUpdate();
				if (cbo != null) cbo.EditValue = null;
				isRunning = false;
			}
		}

		/// <summary>
		/// The bool version has no combo box to reset, and its prompt names only the field, not the
		/// new value.
		/// </summary>
		public async System.Threading.Tasks.Task BulkUpdateBoolValues(string field, bool value)
		{
			var view = viewBOMParts;
			var parts = GetUnlockedSelectedParts(out var lockedCount);
			if (parts == null) return;
			var result = XtraMessageBox.Show($"Are you sure you'd like to update {SpaceBasedOnProperCasing(field)} on {parts.Count} parts?{LockedPartsSkippedNote(lockedCount)}", $"Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result == DialogResult.Yes)
			{
				var partIds = parts.Select(p => p.Part.ID).ToHashSet();
				// The typed bool is saved through BulkUpdateBookValue before any grid cell
				// changes.
				await BOMWorkspace.BulkUpdateBookValue(partIds, field, value);

				isRunning = true;

				var handles = parts.Select(p => p.Handle);

				viewBOMParts.BeginDataUpdate();
				foreach (var handle in handles)
				{
					view.SetRowCellValue(handle, field, value);
				}
				viewBOMParts.EndDataUpdate();
				isRunning = false;
			}
		}

		/// <summary>
		/// With addedBOM, that bill is first added to the workspace and then looked up again in the
		/// BOM grid by its ID, so the row object used is the grid's own. Without addedBOM the
		/// focused BOM row is used.
		/// </summary>
		public async System.Threading.Tasks.Task AddPartsToBOM(System.Collections.Generic.List<jalvoTec.BusinessObjects.EMMasterPart> partsToAdd, jalvoTec.BusinessObjects.EMBillOfMaterials addedBOM = null)
		{
			// The panel is shown before any await and hidden in finally, so it also clears on the
			// early return and when an exception is thrown.
			viewBOMParts.LoadingPanelVisible = true;
			try
			{
				jalvoTec.BusinessObjects.EMBillOfMaterials bom;
				if (addedBOM != null)
				{
					await BOMWorkspace.AddExistingBOM(addedBOM);
					HandleOptionChanged();
					bom = viewBOMBOMs.GetRow(viewBOMBOMs.LocateByValue("ID", addedBOM.ID)) as jalvoTec.BusinessObjects.EMBillOfMaterials;
				}
				else
				{
					bom = viewBOMBOMs.GetFocusedRow() as jalvoTec.BusinessObjects.EMBillOfMaterials;
				}
				// A bill that lacks an option or a phase cannot take parts, so the user is warned
				// and nothing is added. A grid lookup that yields no EMBillOfMaterials row also
				// ends here.
				if (bom == null || bom.Option == null || bom.Phase == null)
				{
					XtraMessageBox.Show("Please select an Option, Phase and BOM before adding parts.", "Missing Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// The new parts are passed along with the current quote ID and ParentQuote as well
				// as the bill.
				await BOMWorkspace.AddNewPartsToBOM(partsToAdd, CurrentQuoteID, bom, ParentQuote);
			}
			finally
			{
				viewBOMParts.LoadingPanelVisible = false;
			}
		}

		/// <summary>
		/// A double-click adds parts only when exactly one search row is selected. Enter, below,
		/// accepts any number of rows.
		/// </summary>
		private void viewSearch_DoubleClick(object sender, EventArgs e)
		{
			if (viewSearch.SelectedRowsCount == 1)
			{
				PreparePartsToAdd();
			}
		}

		private void cboSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The null-conditional chain makes a button with no Tag compare false, so only the
			// button tagged btnAddFromSearch adds parts.
			var btnAdd = e?.Button?.Tag?.ToString() == "btnAddFromSearch";
			if (btnAdd)
			{
				PreparePartsToAdd();
			}
		}

		private void viewSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && viewSearch.SelectedRowsCount >= 1)
			{
				PreparePartsToAdd();
			}
		}

		/// <summary>
		/// Unlike the search grid, this double-click adds with any number of selected rows.
		/// </summary>
		private void viewSearchInventory_DoubleClick(object sender, EventArgs e)
		{
			if (viewSearchInventory.SelectedRowsCount == 0) return;

			// Only respond to actual row double-clicks, not header double-clicks.
			// Header double-click resizes columns and triggers this handler with the
			// same focused row, which would incorrectly add the part to the BOM.
			if (e is DevExpress.Utils.DXMouseEventArgs ea)
			{
				var hit = viewSearchInventory.CalcHitInfo(ea.Location);
				if (!hit.InRow) return;
			}
			// When the event args carry no mouse position, the hit test is skipped and the parts
			// are added anyway.
			PreparePartsToAdd();
		}

		private void viewSearchInventory_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && viewSearchInventory.SelectedRowsCount >= 1)
			{
				PreparePartsToAdd();
			}
		}

		private void viewSearch_MouseMove(object sender, MouseEventArgs e)
		{
			var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			// A drag can start only while the left button is held and viewSearch_MouseDown has
			// recorded a press.
			if (e.Button == MouseButtons.Left && DownHitInfo != null)
			{
				Size dragSize = SystemInformation.DragSize;
				// The rectangle is SystemInformation.DragSize centred on the press point. Example:
				// a 4 by 4 drag size at (100, 50) covers x 98 to 101 and y 48 to 51. A move to
				// (102, 50) starts the drag, while (101, 50) does not.
				Rectangle dragRect = new Rectangle(new Point(DownHitInfo.HitPoint.X - dragSize.Width / 2,
					DownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
				if (!dragRect.Contains(new Point(e.X, e.Y)))
				{
					// DoDragDrop returns only when the drop ends. Clearing DownHitInfo then stops
					// a second drag from starting on the same press.
					view.GridControl.DoDragDrop(GetDragDataForParts(view), DragDropEffects.Copy);
					DownHitInfo = null;
				}
			}
		}

		private void viewSearch_MouseDown(object sender, MouseEventArgs e)
		{
			var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			// DownHitInfo is cleared on every press, so a press that does not qualify can never
			// reuse an earlier hit.
			DownHitInfo = null;
			var hitPoint = new Point(e.X, e.Y);
			var hitInfo = view.CalcHitInfo(hitPoint);
			// The modifier test returns before anything is recorded, so Shift, Ctrl or Alt clicks
			// keep their selection role and never begin a drag.
			if ((System.Windows.Forms.Control.ModifierKeys != Keys.None)) return;
			// Only a plain left press inside a row, at a spot other than GridHitTest.Row, is kept
			// as the start of a possible drag.
			if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row)
				DownHitInfo = hitInfo;
		}
	}
}
