/*
 * Locks grid rows whose ID is in a given set against editing and greys them, and returns a part's
 * phase only when phase breakout is checked. The helpers capture the set itself, so later changes
 * to it apply on the next edit or repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    public partial class ctlBOMAssociatedOptionConfig : XtraUserControl
    {
		private EMPhase BreakoutPhaseOf(EMAssociatedPart p) =>
	    btnBreakoutByPhase.Checked ? p.Phase : null;

private static void LockGridView<T>(GridView gridView, Func<T, int> idSelector, HashSet<int> lockedIds)
    where T : class
{
    gridView.ShowingEditor += (sender, e) =>
    {
        var grd = (GridView)sender;
        int rowHandle = grd.FocusedRowHandle;

        if (grd.GetRow(rowHandle) is T currentItem)
        {
            int currentId = idSelector(currentItem);
            if (lockedIds.Contains(currentId))
            {
                // Cancelling stops the in-place editor from opening, so cells in locked rows
                // cannot be edited.
                e.Cancel = true;
            }
        }
    };
}

private static void LockRowCellStyle<T>(GridView gridView, HashSet<int> lockedIds, bool isDark)
    where T : class
{
	gridView.RowCellStyle += (s, e) =>
	{
		var grd = (GridView)s;
		if (!(grd.GetRow(e.RowHandle) is T item))
			return;

		// T must have an int property named ID; unlike LockGridView, no selector is used here.
		var idProperty = typeof(T).GetProperty("ID");
		int id = (int)idProperty.GetValue(item);

		if (!lockedIds.Contains(id))
			return;

		var selectedColors = isDark
			? (ForeColor: Color.LightGray, BackColor: Color.Black)
			: (ForeColor: Color.Gray, BackColor: Color.WhiteSmoke);

		e.Appearance.ForeColor = selectedColors.ForeColor;
		e.Appearance.BackColor = selectedColors.BackColor;
	};
}
    }
}
