using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace evneNix.Grid_Template
{
    /// <summary>
    /// In-grid "line up" sorting for a BindingList&lt;T&gt; DevExpress GridControl/GridView.
    /// - Locks column sort
    /// - Enables multi-select + drag-and-drop reordering (single or multi-select)
    /// - Auto-renumbers visible order top-down (with zero padding) after any move
    /// Template only: no DB code. You pass delegates to read/write your T 'sort' value.
    /// </summary>
    public sealed class GridSortModeController<T> where T : class
    {
        private readonly GridControl _grid;
        private readonly GridView _view;
        private readonly Func<T, int> _getId;                // T → stable ID (e.g., Role.ID)
        private readonly Action<T, string> _setSort;         // (T item, formattedSort) => item.Sort = formattedSort
        private readonly Func<T, string> _getSort;

        private Dictionary<int, string> _originalSortById;

        private bool _active;
        private bool _origAllowSort, _origAllowGroup, _origEditable;
        private MouseEventHandler _md, _mm;
        private DragEventHandler _dragOver, _dragDrop;
        private GridHitInfo _downHitInfo;
        private readonly string _sortFieldName;

        private List<int> _originalOrderIds;
 
        // Drag & drop feedback state
        private int _dropTargetHandle = int.MinValue; // row we “land” onto
        private bool _dropInsertAfter;                // insert after target row?
        private RowCellStyleEventHandler _rowStyle;
        private RowCellCustomDrawEventHandler _customDrawCell;

        public bool IsActive => _active;
        public int MinPadWidth { get; set; } = 2;

        /// <summary>
        /// getId:       returns the unique key for sorting (e.g., Role.ID)
        /// setSort:     writes the formatted sort string (e.g., "01") onto the domain object (r.Sort = s)
        /// getSort:     (optional) returns current sort string; used for restore if user cancels
        /// sortFieldName: the DB/property field your sort maps to (e.g., "Sort" or "SortOrder")
        /// </summary>
        public GridSortModeController(GridControl grid, GridView view,
                                      Func<T, int> getId,
                                      Action<T, string> setSort,
                                      Func<T, string> getSort,string sortFieldName)
        {
            _grid = grid;
            _view = view;
            _getId = getId;
            _setSort = setSort;
            _getSort = getSort;
            _sortFieldName = sortFieldName;
        }

        /// Toggle on/off. Button idea: "Line up".
        public void Toggle() { if (_active) Exit(); else Enter(); }

        /// Enter sorting mode: lock sort, enable multi-select + drag-drop.
        public void Enter()
        {
            if (_active) return;
            _active = true;


            // Snapshot current order + sort values for cancel support
            _originalOrderIds = GetCurrentOrderIds();
            _originalSortById = GetCurrentSortValues();
            // Save originals
            _origAllowSort = _view.OptionsCustomization.AllowSort;
            _origAllowGroup = _view.OptionsCustomization.AllowGroup;
            _origEditable = _view.OptionsBehavior.Editable;

            _view.BeginUpdate();
            try
            {
                // Remove grid sorting so the underlying BindingList order is used as-is.
                _view.ClearSorting();

                // Reorder the actual data source to match the current view order,
                // and reselect the rows by ID.
                RestoreOrder(_originalOrderIds);

                // Lock any column sorting; allow multi-select
                _view.OptionsCustomization.AllowSort = false;
                _view.OptionsCustomization.AllowGroup = false;
                _view.OptionsBehavior.Editable = false;               // no in-grid edits while lined up
                _view.OptionsSelection.MultiSelect = true;             // allow ctrl/shift multi-select
                _grid.AllowDrop = true;
            }
            finally
            {
                _view.EndUpdate();
            }

            // --- Mouse + DragDrop wiring ---
            // Track the row being pressed (for potential drag start)
            _md = (s, e) => {
                _downHitInfo = null;
                if (e.Button != MouseButtons.Left) return;
                var hi = _view.CalcHitInfo(e.Location);
                if (hi.InRow && hi.RowHandle >= 0) _downHitInfo = hi;
            };

            // Start a drag after the user moves enough
            _mm = (s, e) =>
            {
                if (_downHitInfo == null || e.Button != MouseButtons.Left) return;

                // Start DnD only if user dragged beyond a small threshold
                var dragRect = new Rectangle(
                    new Point(_downHitInfo.HitPoint.X - SystemInformation.DragSize.Width / 2,
                              _downHitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2),
                    SystemInformation.DragSize);
                if (!dragRect.Contains(e.Location))
                {
                    // Collect ALL selected rows; if the pressed row isn’t part of selection,
                    // drag just that row (more natural UX).
                    var selected = _view.GetSelectedRows().Where(h => h >= 0).ToList();
                    // If the pressed row is not part of the selection, only that row is dragged
                    // and the existing selection is left alone.
                    if (!selected.Contains(_downHitInfo.RowHandle))
                        selected = new List<int> { _downHitInfo.RowHandle };

                    // DoDragDrop blocks until the drop ends, so clearing _downHitInfo afterwards
                    // stops a second drag from starting on the same press.
                    _grid.DoDragDrop(selected, DragDropEffects.Move);
                    _downHitInfo = null;
                }
            };

            // While dragging: decide where we’ll “drop” and highlight the target
            _dragOver = (s, e) =>
            {
                e.Effect = DragDropEffects.None;
                if (!_active) return;

                var src = GetHandlesFromDataObject(e.Data);
                if (src == null) return;

                var p = _grid.PointToClient(new Point(e.X, e.Y));
                GridHitInfo hi = _view.CalcHitInfo(p);

                // DataRowCount - 1 is used both as an emptiness test and as the target handle for
                // an append to the end.
                int lastVisible = _view.DataRowCount - 1;

                // If grid has no rows, we can’t drop
                if (lastVisible < 0)
                {
                    ClearDropTarget();
                    return;
                }

                // 1) Directly over a row -> insert before that row
                if (hi.InRow && hi.RowHandle >= 0)
                {
                    SetDropTarget(hi.RowHandle, insertAfter: false);
                    e.Effect = DragDropEffects.Move;
                    return;
                }

                // 2) Below last rendered row -> append to END
                if (hi.HitTest == GridHitTest.EmptyRow)
                {
                    SetDropTarget(lastVisible, insertAfter: true);
                    e.Effect = DragDropEffects.Move;
                    return;
                }

                // 3) Above first rendered row -> move to TOP
                var viewRect = _view.ViewRect;
                // Any point at or above the top of the row area counts as top-of-list; otherwise a
                // drop over the column headers would have no target.
                if (p.Y <= viewRect.Top)
                {
                    SetDropTarget(0, insertAfter: false);
                    e.Effect = DragDropEffects.Move;
                    return;
                }

                // 4) Default: clear highlight (no target under cursor)
                ClearDropTarget();
            };


            // On drop: move the element and renumber
            _dragDrop = (s, e) =>
            {
                if (!_active) return;

                var src = GetHandlesFromDataObject(e.Data);
                if (src == null || src.Count == 0) return;

                // Use the currently computed target
                if (_dropTargetHandle == int.MinValue) return; // nothing to drop onto
                // This compares row handles, so a block cannot be dropped onto one of its own
                // rows.
                if (src.Contains(_dropTargetHandle)) return;   // ignore dropping on yourself

                MoveBlock(src, _dropTargetHandle, _dropInsertAfter);
                // Numbering is rewritten for every row after each move, not just the moved ones,
                // so the values never have gaps or duplicates.
                RenumberTopDown();
                ClearDropTarget();
            };

            _rowStyle = (s, e) =>
            {
                if (!_active) return;
                // Highlight target row background
                if (e.RowHandle == _dropTargetHandle)
                    e.Appearance.BackColor = Color.FromArgb(235, 245, 255); // light blue
            };

            _customDrawCell = (s, e) =>
            {
                if (!_active) return;
                // Draw an insertion line only at first column of target row
                if (e.RowHandle != _dropTargetHandle || e.Column.VisibleIndex != 0) return;

                // Drawing the cell by default first and then setting Handled keeps the normal
                // content and lays the insertion line on top of it.
                e.DefaultDraw();

                // The bottom is Bounds.Bottom - 1 so the line stays inside this row's painted area
                // and is not overdrawn by the next row.
                int y = _dropInsertAfter
                    ? e.Bounds.Bottom - 1   // "After" target: bottom edge
                    : e.Bounds.Top;         // "Above" target: top edge

                // Span the full ViewRect width
                int x1 = _view.ViewRect.Left;
                int x2 = _view.ViewRect.Right;

                using (var pen = new Pen(Color.DodgerBlue, 2f))
                    e.Graphics.DrawLine(pen, x1, y, x2, y);

                e.Handled = true;
            };

            _view.RowCellStyle += _rowStyle;
            _view.CustomDrawCell += _customDrawCell;
            _view.MouseDown += _md;
            _view.MouseMove += _mm;
            _grid.DragOver += _dragOver;
            _grid.DragDrop += _dragDrop;
        }

        private void SetDropTarget(int handle, bool insertAfter)
        {
            // Rows are invalidated only when the target or the side changes, which avoids
            // repainting on every DragOver event.
            if (_dropTargetHandle != handle || _dropInsertAfter != insertAfter)
            {
                int old = _dropTargetHandle;
                _dropTargetHandle = handle;
                _dropInsertAfter = insertAfter;

                // Repaint changed rows
                if (old != int.MinValue) _view.InvalidateRow(old);
                if (_dropTargetHandle != int.MinValue) _view.InvalidateRow(_dropTargetHandle);
            }
        }

        private void ClearDropTarget()
        {
            if (_dropTargetHandle != int.MinValue)
            {
                int old = _dropTargetHandle;
                _dropTargetHandle = int.MinValue;
                _view.InvalidateRow(old);
            }
        }

        // Exit sorting mode and restore original behavior.
        public void Exit()
        {
            if (!_active) return;
            _active = false;

            // Only sort, group and edit options are put back. MultiSelect stays enabled after
            // Exit.
            _view.OptionsCustomization.AllowSort = _origAllowSort;
            _view.OptionsCustomization.AllowGroup = _origAllowGroup;
            _view.OptionsBehavior.Editable = _origEditable;
            _grid.AllowDrop = false;

            if (_md != null) _view.MouseDown -= _md;
            if (_mm != null) _view.MouseMove -= _mm;
            if (_dragOver != null) _grid.DragOver -= _dragOver;
            if (_dragDrop != null) _grid.DragDrop -= _dragDrop;
            if (_rowStyle != null) _view.RowCellStyle -= _rowStyle;
            if (_customDrawCell != null) _view.CustomDrawCell -= _customDrawCell;

            _md = _mm = null;
            _dragOver = _dragDrop = null;
            _rowStyle = null;
            _customDrawCell = null;

            // Clear drop highlight
            _dropTargetHandle = int.MinValue;

            // After exit the view is sorted ascending on the sort field, and that field holds
            // strings, which is why the values are zero-padded.
            _view.BeginSort();
            try
            {
                // Clear all grid sort clauses
                _view.ClearSorting();

                // Re-assert ascending sort on the sort field.
                var col = _view.Columns.ColumnByFieldName(_sortFieldName);
                if (col != null)
                {
                    col.SortIndex = 0;
                    col.SortOrder = ColumnSortOrder.Ascending;
                }
            }
            finally
            {
                _view.EndSort();
            }

            _view.RefreshData();
        }

        // Cancel out
        public void Cancel()
        {
            // Without a snapshot there is nothing to roll back, so this just leaves the mode.
            if (_originalOrderIds == null) { Exit(); return; }

            // The order is restored before the sort strings, and Exit then sorts by those strings,
            // so the original rows and values come back together.
            RestoreOrder(_originalOrderIds);

            // Put back the Sort strings we grabbed when we entered
            RestoreSortValues(_originalSortById);

            Exit();
        }

        /// Recompute “Sort” for all visible rows top-down.
        /// For Role.Sort: we’ll write zero-padded numbers; width auto-expands to fit (min 2).
        public void RenumberTopDown()
        {
            int n = _view.DataRowCount;
            // Width is the digit count of n+1, but never less than MinPadWidth. Example: n = 99
            // gives log10(100) = 2, so 2 digits; n = 100 gives ceil(log10(101)) = 3, so
            // "001".."100". Zero padding keeps string order the same as numeric order.
            int width = Math.Max(MinPadWidth, (int)Math.Ceiling(Math.Log10(Math.Max(1, n + 1))));
            string fmt = new string('0', width);

            // Handles 0..n-1 are taken in view order, which matches data-source order only while
            // sorting is cleared, as it is in this mode.
            for (int i = 0; i < n; i++)
            {
                // Rows that are not T are skipped but still use up a number, so numbering always
                // follows visual position.
                if (_view.GetRow(i) is T item)
                    _setSort(item, (i + 1).ToString(fmt));
            }
            _view.RefreshData();
        }

        // "private zone" (helpers)

        // Helper: Get handles from IDataObject in a robust way
        private static List<int> GetHandlesFromDataObject(IDataObject data)
        {
            if (data == null) return null;

            // Drag payloads may come as List<int>, int[] or a single int; any other format returns
            // null and refuses the drop.
            if (data.GetDataPresent(typeof(List<int>)) &&
                data.GetData(typeof(List<int>)) is List<int> l1) return l1;

            if (data.GetDataPresent(typeof(int[])) &&
                data.GetData(typeof(int[])) is int[] arr) return arr.ToList();

            if (data.GetDataPresent(typeof(int)) &&
                data.GetData(typeof(int)) is int one) return new List<int> { one };

            return null;
        }

        private List<int> GetCurrentOrderIds()
        {
            return Enumerable.Range(0, _view.DataRowCount)
                             .Select(i => _view.GetRow(i) as T)
                             .Where(r => r != null)
                             .Select(_getId)
                             .ToList();
        }

        // return a map of ID → Sort string exactly as currently shown.
        private Dictionary<int, string> GetCurrentSortValues()
        {
            var d = new Dictionary<int, string>(_view.DataRowCount);
            for (int i = 0; i < _view.DataRowCount; i++)
            {
                if (_view.GetRow(i) is T r)
                    d[_getId(r)] = _getSort?.Invoke(r);
            }
            return d;
        }

        // write strings back onto the items
        private void RestoreSortValues(IDictionary<int, string> map)
        {
            if (map == null) return;

            // Items are taken from the data source where possible so that values are restored even
            // for rows the view does not list; otherwise it falls back to visible rows.
            IEnumerable<T> all = _grid.DataSource as BindingList<T>
                                 ?? (IEnumerable<T>)(_grid.DataSource as List<T>)
                                 ?? Enumerable.Range(0, _view.DataRowCount)
                                              .Select(i => _view.GetRow(i) as T)
                                              .Where(r => r != null);
            foreach (var r in all)
            {
                if (map.TryGetValue(_getId(r), out var s))
                    _setSort(r, s);
            }

            // refresh so the grid shows the original numbers
            _grid.RefreshDataSource();
            _view.RefreshData();
        }


        private void RestoreOrder(IList<int> idOrder)
        {
            var ds = _grid.DataSource;

            // ToDictionary throws on a duplicate ID, so every row's _getId value must be unique
            // within the snapshot.
            var orderPos = idOrder.Select((id, idx) => new { id, idx })
                                  .ToDictionary(x => x.id, x => x.idx);

            if (ds is BindingList<T> bl)
            {
                bl.RaiseListChangedEvents = false;
                try
                {
                    // Items whose ID is missing from the snapshot get int.MaxValue, so they sink
                    // to the end; OrderBy is stable, so several such items keep their current
                    // relative order.
                    var sorted = bl.OrderBy(x => orderPos.TryGetValue(_getId(x), out var p) ? p : int.MaxValue).ToList();
                    // Rebuilding the list happens with change notifications off, so the grid sees
                    // one reset through RefreshDataSource in the finally instead of a Clear
                    // followed by one Add per item.
                    bl.Clear();
                    foreach (var s in sorted) bl.Add(s);
                }
                finally
                {
                    bl.RaiseListChangedEvents = true;
                    _grid.RefreshDataSource();
                }
            }
            else if (ds is List<T> list)
            {
                // List<T>.Sort is not stable: items whose ID is missing from the snapshot share
                // int.MaxValue and may come out in any order among themselves.
                list.Sort((a, b) =>
                {
                    int pa = orderPos.TryGetValue(_getId(a), out var xa) ? xa : int.MaxValue;
                    int pb = orderPos.TryGetValue(_getId(b), out var xb) ? xb : int.MaxValue;
                    return pa.CompareTo(pb);
                });
                _grid.RefreshDataSource();
            }

            // Selection: clear and re-select the items we remembered
            _view.ClearSelection();
            ReselectByIds(idOrder);
        }


        // Reordering
        private void MoveBlock(List<int> srcHandles, int targetHandle, bool insertAfter)
        {
            // dedupe
            srcHandles = srcHandles.Where(h => h >= 0).Distinct()
                                   .OrderBy(h => h)        // preserve original relative order
                                   .ToList();

            var selectedItems = srcHandles
                .Select(h => _view.GetRow(h) as T)
                .Where(r => r != null)
                .ToList();
            if (selectedItems.Count == 0) return;

            var target = _view.GetRow(targetHandle) as T;
            if (target == null) return;

            var ds = _grid.DataSource;

            if (ds is BindingList<T> bl)
            {
                // These are data-source indices, not row handles. Sorting them ascending lets the
                // removal loop below go from the end so earlier indices stay valid, and it is what
                // makes removedBeforeDst meaningful.
                var srcIdx = selectedItems.Select(bl.IndexOf).OrderBy(i => i).ToList();
                int dst = bl.IndexOf(target);

                // A drop onto one of the dragged rows is a no-op; the drop handler already rejects
                // this by handle, and this check repeats it by data-source index.
                if (srcIdx.Any(i => i == dst)) return;
                // Each removed item above the target shifts the target up by one. Example: sources
                // at 1 and 2, target at 5, insert before: 5 - 2 = 3, and the block lands at
                // indices 3 and 4, right above the target.
                int removedBeforeDst = srcIdx.Count(i => i < dst);

                bl.RaiseListChangedEvents = false;
                try
                {
                    // The payload keeps the order of ascending row handles from MoveBlock, not
                    // data-source order, so the block is inserted in on-screen order.
                    var payload = new List<T>(selectedItems);

                    // remove from end → start
                    for (int k = srcIdx.Count - 1; k >= 0; k--)
                        bl.RemoveAt(srcIdx[k]);

                    // index after removals; + 1 if inserting AFTER target
                    int insertIndex = dst - removedBeforeDst + (insertAfter ? 1 : 0);

                    // safety clamp
                    insertIndex = Math.Max(0, Math.Min(insertIndex, bl.Count));

                    for (int k = 0; k < payload.Count; k++)
                        bl.Insert(insertIndex + k, payload[k]);
                }
                finally
                {
                    bl.RaiseListChangedEvents = true;
                    _grid.RefreshDataSource();
                }
            }
            else if (ds is List<T> list)
            {
                var srcIdx = selectedItems.Select(x => list.IndexOf(x)).OrderBy(i => i).ToList();
                int dst = list.IndexOf(target);

                if (srcIdx.Any(i => i == dst)) return;
                int removedBeforeDst = srcIdx.Count(i => i < dst);

                var payload = new List<T>(selectedItems);

                for (int k = srcIdx.Count - 1; k >= 0; k--)
                    list.RemoveAt(srcIdx[k]);

                int insertIndex = dst - removedBeforeDst + (insertAfter ? 1 : 0);
                insertIndex = Math.Max(0, Math.Min(insertIndex, list.Count));

                for (int k = 0; k < payload.Count; k++)
                    list.Insert(insertIndex + k, payload[k]);

                _grid.RefreshDataSource();
            }

            // re-select by ID so the same rows remain selected
            ReselectByIds(selectedItems.Select(_getId));
        }

        private void ReselectByIds(IEnumerable<int> ids)
        {
            // Batching the selection changes inside Begin/EndSelection makes them fire as one
            // change.
            _view.BeginSelection();
            try
            {
                _view.ClearSelection();
                foreach (var id in ids.Distinct())
                {
                    // The lookup uses the column named "ID", not _getId, so rows are reselected
                    // only when the view has that field and it holds the same value as _getId.
                    int h = _view.LocateByValue("ID", id);   // <-- look in the "ID" column
                    if (h >= 0) _view.SelectRow(h);
                }
            }
            finally
            {
                _view.EndSelection();
            }
        }


    }
}
