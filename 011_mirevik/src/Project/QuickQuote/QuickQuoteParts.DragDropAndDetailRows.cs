/*
 * Drags rows from the search grids into the parts grid, saves edits made to finish rows, and
 * supplies a "Finishes" detail level under each part row. Mouse down records a hit on a data row,
 * and mouse move starts a copy drag once the pointer leaves the system drag rectangle around that
 * point. The drag carries either an inventory marker or a list of (part ID, quantity) pairs, and
 * the drop handler adds those parts and reloads the grid. Detail rows and the visibility of each
 * row's cell button both come from partFinishesList, matched on TempQQPartID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;

namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuoteParts : XtraUserControl
    {
		/// <summary>
		/// Each edit reloads the finish by its TempQQPartSifOptID key through a new data context,
		/// copies every editable column from the grid row onto it, and saves it, so the whole row
		/// is written, not only the changed cell.
		/// </summary>
		private void viewFinishes_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			EMDataContext dc = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
			EMQuickQuoteRepository qqRepo = new EMQuickQuoteRepository(dc);
			GridView view = sender as GridView;
			int key = Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "TempQQPartSifOptID"));
			EMTempQQPartSifOpt finish = qqRepo.GetFinish(key);
			// Null cells stay null through the ?. chain; non-null text has trailing spaces
			// removed.
			finish.OptionNumber =  view.GetRowCellValue(e.RowHandle, "OptionNumber")?.ToString().TrimEnd();
			finish.OptionDescription = view.GetRowCellValue(e.RowHandle, "OptionDescription")?.ToString().TrimEnd();
			finish.OptionGroup =  view.GetRowCellValue(e.RowHandle, "OptionGroup")?.ToString().TrimEnd();
			finish.OptionListPrice = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "OptionListPrice"));
			finish.OptionQty = Convert.ToDouble(view.GetRowCellValue(e.RowHandle, "OptionQty"));
			finish.Priority = Convert.ToInt16(view.GetRowCellValue(e.RowHandle, "Priority"));
			finish.Error = Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "Error"));
			qqRepo.SaveFinish(finish);
		}
		/// <summary>
		/// A null cell gives an empty string, and any other value is returned trimmed at both ends.
		/// </summary>
		private string GetStringCellValue(GridView gridView, int rowHandle, string columnName)
		{
			var value = gridView.GetRowCellValue(rowHandle, columnName);
			return value != null ? value.ToString().Trim() : string.Empty;
		}
		private void viewSearch_MouseMove(object sender, MouseEventArgs e)
		{
			GridView view = sender as GridView;
			if (e.Button == MouseButtons.Left && DownHitInfo != null)
			{
				Size dragSize = SystemInformation.DragSize;
				// For example, with a 4x4 drag size and a press at (100,50), the rectangle covers
				// x 98 to 102 and y 48 to 52, so a move to (103,50) starts the drag.
				Rectangle targetRect = new Rectangle(new Point(DownHitInfo.HitPoint.X - dragSize.Width / 2, DownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
				if (!targetRect.Contains(new Point(e.X, e.Y)))
				{
					// Clearing the recorded hit first means a single press starts at most one
					// drag, because later moves fail the null check.
					DownHitInfo = null;
					var data = GetDragData(view);
					if (data != null) view.GridControl.DoDragDrop(data, DragDropEffects.Copy);						
				}
			}
		}
        private void viewSearch_MouseDown(object sender, MouseEventArgs e)
        {
			GridView gridView = sender as GridView;
			DownHitInfo = null;
            GridHitInfo hitInfo = gridView.CalcHitInfo(new Point(e.X, e.Y));
            // A held modifier key such as Shift or Ctrl leaves nothing recorded, so selection
            // clicks never start a drag.
            if (ModifierKeys != Keys.None)
                return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
                DownHitInfo = hitInfo;
        }

		private IDataObject GetDragData(GridView view)
		{
			int[] rows = view.GetSelectedRows();
			// With no selected rows, no drag starts.
			if (rows == null || rows.Length == 0)
				return null;

			// The inventory grid sends only a marker, and the drop handler gathers the parts
			// itself through PreparePartsToAdd.
			if (view == viewSearchInventory)
				return new DataObject(InventoryDragFormat, true);

			double qty = Convert.ToDouble(txtQty.EditValue);
			var list = new List<Tuple<int, double>>();
			foreach (var rowHandle in rows)
			{
				// For example, a quantity box of 3 and a factor of 2.5 give 7.5 for that row.
				var calcQty = qty * GetQtyMultiplyFactor(view, rowHandle);
				int key = Convert.ToInt32(view.GetRowCellValue(rowHandle, "ID"));

				list.Add(Tuple.Create(key, calcQty));
			}
			return new DataObject(list);
		}

		private static double GetQtyMultiplyFactor(GridView view, int rowHandle)
		{
			var value = view.GetRowCellValue(rowHandle, "QtyMultiplyFactor");
			// A missing or DBNull factor counts as 1, so the row keeps the typed quantity.
			if (value == null || value == DBNull.Value) return 1d;
			return Convert.ToDouble(value);
		}

		private async void gridParts_DragDrop(object sender, DragEventArgs e)
		{
			// The inventory marker is checked before the part list.
			if (e.Data.GetDataPresent(InventoryDragFormat))
			{
				PreparePartsToAdd();
			}
			else if (e.Data.GetDataPresent(typeof(List<Tuple<int, double>>)))
			{
				List<Tuple<int, double>> partsList = (List<Tuple<int, double>>)e.Data.GetData(typeof(List<Tuple<int, double>>));
				foreach (var tuple in partsList)
				{
					int partID = tuple.Item1;
					double addQty = tuple.Item2;
					// Parts are added one at a time, and the grid is reloaded once after the loop.
					AddPartsToQQ(partID, addQty, false);
				}
				await LoadPartsGrid();
			}
		}
		private void gridParts_DragOver(object sender, DragEventArgs e)
		{
			// Only data that holds a GridHitInfo gets its effect set here; DragEnter already sets
			// Copy for every drag.
			if (e.Data.GetDataPresent(typeof(GridHitInfo)))
			{
				GridHitInfo hitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
				if (hitInfo == null) return;

				GridControl grid = sender as GridControl;
				GridView view = grid.MainView as GridView;
				GridHitInfo gridhitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
				e.Effect = DragDropEffects.Copy;
			}
		}
		private void gridParts_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}
		private void viewParts_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
		{
			// The cast requires the ID cell to hold a boxed int.
			int partId = (int)viewParts.GetRowCellValue(e.RowHandle, "ID");

			switch (e.RelationIndex)
			{
				case 0:
					e.ChildList = partFinishesList.Where(i => i.TempQQPartID == partId).ToList();
					break;
			}
		}

		private void viewParts_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
		{
			e.RelationCount = 1;
		}

		private void viewParts_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
		{
			switch (e.RelationIndex)
			{
				case 0:
					e.RelationName = "Finishes";
					break;
				default:
					break;
			}
		}

		private void viewParts_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
		{
			// Every part row reports children, so each can expand; CustomDrawCell hides the button
			// for parts with no finishes.
			e.IsEmpty = false;
		}

		private void viewParts_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			GridView view = sender as GridView;

			// Negative row handles are skipped, and so is everything when the finish list is null.
			if (partFinishesList != null && e.RowHandle > -1)
			{
				int partId = (int)view.GetRowCellValue(e.RowHandle, "ID");
				int finishCount = partFinishesList.Count(i => i.TempQQPartID == partId);

				if (finishCount == 0)
					(e.Cell as GridCellInfo).CellButtonRect = Rectangle.Empty;
			}
		}
		/// <summary>
		/// Releases the container of designer components before the base control cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
