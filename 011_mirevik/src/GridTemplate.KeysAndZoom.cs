/*
 * Handles keyboard navigation and shortcuts for the grid, the find popup, a layout menu built from
 * the layout combo, and a per-grid zoom driven by Ctrl plus the mouse wheel. Zoom flows from
 * TrackZoom, which hooks the input events once, through SetZoomPercent, which clamps and saves the
 * percent, to ApplyZoom, which scales fonts and row heights from a baseline captured on first use.
 * ResetZoom restores that baseline when the percent returns to 100. Percents are kept in one user
 * preference string keyed by GridName, so every GridTemplate sharing a name shares its zoom.
 */
using System.Linq;

namespace mirevik
{
    public partial class GridTemplate : global::DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Ctrl+F is handled first and returns. Otherwise an active row is picked if none is set:
        /// the active cell's row, or else the first row when rows exist. Arrow keys, Tab and Enter
        /// are then taken over only while EditSwitch is off; when it is on, the grid handles them
        /// itself.
        /// </summary>
        private void UltraGrid1_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == global::System.Windows.Forms.Keys.F) // CTRL+F
            {
                var toolbar = UltraToolbarsManager1.Toolbars["New Grid Options"];
                toolbar.Visible = true;
                var tool = (global::Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)toolbar.Tools["btnFindInGrid"];
                tool.DropDown();
                txtCriteria.Focus();
                txtCriteria.SelectionStart = 0;
                txtCriteria.SelectionLength = txtCriteria.TextLength;
                return;
            }   if (UltraGrid1.ActiveRow == null)
                if (UltraGrid1.ActiveCell != null)
                    UltraGrid1.ActiveRow = UltraGrid1.ActiveCell.Row;
                else if (UltraGrid1.Rows.Count > 0)
                    UltraGrid1.ActiveRow = UltraGrid1.GetRow(global::Infragistics.Win.UltraWinGrid.ChildRow.First);
            // Alt+E flips EditSwitch and does not return, so the same key event still reaches the
            // checks below with the new setting.
            if (e.Alt & e.KeyCode == global::System.Windows.Forms.Keys.E) // ALT+E
                if (EditSwitch)
                    EditSwitch = false;
                else
                    EditSwitch = true;
            // With no active cell, a data row with at least three cells gets its third cell (index
            // 2) activated, so the key handling below has a cell to start from; rows with fewer
            // cells are left without one.
            if (UltraGrid1.ActiveCell == null && UltraGrid1.ActiveRow != null && UltraGrid1.ActiveRow.IsDataRow && !(UltraGrid1.ActiveRow.Cells.Count < 3))
                UltraGrid1.ActiveCell = UltraGrid1.ActiveRow.Cells[2];
            if ((UltraGrid1.ActiveCell != null) & !EditSwitch)
            {
                // Each arrow case follows one pattern: if a neighbour exists, move there, mark the
                // event handled and enter edit mode when the new cell allows it; at the edge, only
                // leave edit mode. SuppressKeyPress is set either way, so no character reaches the
                // cell editor.
                switch (e.KeyValue)
                {
                    case 38
             // UP
             :
                        {
                            // GetSibling looks only among rows of the same sibling set, so on the
                            // first row of that set nothing moves and editing simply ends.
                            if (UltraGrid1.ActiveCell.Row.GetSibling(global::Infragistics.Win.UltraWinGrid.SiblingRow.Previous) != null)
                            {
                                UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.AboveCell, false, false);
                                e.Handled = true;
                                // Guards the case where the move leaves no active cell.
                                if (UltraGrid1.ActiveCell != null && UltraGrid1.ActiveCell.CanEnterEditMode)
                                    UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                            }
                            else if (UltraGrid1.ActiveCell.IsInEditMode)
                                UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
                            e.SuppressKeyPress = true;
                            break;
                        }
                    case 40
               // DOWN
               :
                        {
                            // Mirrors the Up case with the next sibling: on the last row of its
                            // sibling set, Down only ends editing.
                            if (UltraGrid1.ActiveCell.Row.GetSibling(global::Infragistics.Win.UltraWinGrid.SiblingRow.Next) != null)
                            {
                                UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell, false, false);
                                e.Handled = true;
                                if (UltraGrid1.ActiveCell != null && UltraGrid1.ActiveCell.CanEnterEditMode)
                                    UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                            }
                            else if (UltraGrid1.ActiveCell.IsInEditMode)
                                UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
                            e.SuppressKeyPress = true;
                            break;
                        }
                    case 39
                // RIGHT
                :
                        {
                            if (UltraGrid1.ActiveCell != null)
                            {
                                // Right moves only if another visible column follows, stepping
                                // with NextCellByTab; on the last visible column the cell just
                                // leaves edit mode.
                                if (UltraGrid1.ActiveCell.Column.GetRelatedVisibleColumn(global::Infragistics.Win.UltraWinGrid.VisibleRelation.Next) != null)
                                {
                                    UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab, false, false);
                                    e.Handled = true;
                                    if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                        UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                                }
                                else if (UltraGrid1.ActiveCell.IsInEditMode)
                                    UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
                                e.SuppressKeyPress = true;
                            }

                            break;
                        }
                    case 37
                 // LEFT
                 :
                        {
                            // Left mirrors Right, using the previous visible column and
                            // PrevCellByTab.
                            if (UltraGrid1.ActiveCell.Column.GetRelatedVisibleColumn(global::Infragistics.Win.UltraWinGrid.VisibleRelation.Previous) != null)
                            {
                                UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.PrevCellByTab, false, false);
                                e.Handled = true;
                                if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                    UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                            }
                            else if (UltraGrid1.ActiveCell.IsInEditMode)
                                UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
                            e.SuppressKeyPress = true;
                            break;
                        }
                    case 9
               // TAB
               :
                        {
                            // Tab only ends editing and leaves Handled false, so the key still
                            // goes on to the grid's default handling. Any exception from leaving
                            // edit mode is swallowed.
                            if (UltraGrid1.ActiveCell.IsInEditMode)
                            {
                                try
                                {
                                    UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
                                }
                                catch
                                {
                                }
                            }
                            break;
                        }
                    case 13
               // ENTER
               :
                        {
                            // Shift+Enter is not intercepted; plain Enter acts like Down, but
                            // tests HasNextSibling instead of GetSibling.
                            if (!(e.Shift))
                            {
                                if (UltraGrid1.ActiveCell is not null && UltraGrid1.ActiveCell.Row.HasNextSibling())
                                {
                                    UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell, false, false);
                                    e.Handled = true;
                                    if (UltraGrid1.ActiveCell is not null)
                                    {
                                        if (UltraGrid1.ActiveCell.CanEnterEditMode)
                                            UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                                    }
                                }
                                else if (UltraGrid1.ActiveCell.IsInEditMode) // last row going down
                                    UltraGrid1.PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
                                // Suppressed on both paths, so the Enter press never reaches the
                                // cell editor as a character.
                                e.SuppressKeyPress = true;
                            }

                            break;
                        }
                }
            }
        }

        private void UltraGrid1_Error(object sender, global::Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
            // Cancelling stops the grid from showing its own error dialog. The error text is shown
            // in a message box instead.
            e.Cancel = true;
            // The same text goes to the trace listeners before the modal box blocks.
            global::System.Diagnostics.Trace.WriteLine(e.ErrorText);
            global::System.Windows.Forms.MessageBox.Show(this, e.ErrorText, "Grid Error", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Each click swaps the button's normal and disabled background images, so its image
        /// alternates, and flips the visibility of the toolbar at index 1. The split container then
        /// shows both panels only while the "New Grid Options" toolbar is visible, otherwise just
        /// Panel2; GridTemplate_Load applies the same rule.
        /// </summary>
        private void UltraButton2_Click(object sender, global::System.EventArgs e)
        {
            var currentImage = UltraButton2.Appearance.ImageBackgroundDisabled;
            UltraButton2.Appearance.ImageBackgroundDisabled = UltraButton2.Appearance.ImageBackground;
            UltraButton2.Appearance.ImageBackground = currentImage;
            UltraToolbarsManager1.Toolbars[1].Visible = !UltraToolbarsManager1.Toolbars[1].Visible;
            SplitContainerControl1.PanelVisibility = UltraToolbarsManager1.Toolbars["New Grid Options"].Visible ? global::DevExpress.XtraEditors.SplitPanelVisibility.Both : global::DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        private void cboLayouts_TextChanged(object sender, global::System.EventArgs e)
        {
            // Only emptied combo text changes anything: sButton is enabled and dButton, when it
            // exists, is disabled. Non-empty text leaves both buttons as they are.
            if (cboLayouts.Text.Length == 0)
            {
                sButton.Enabled = true;
                if (dButton is not null)
                    dButton.Enabled = false;
            }
        }

        private void txtCriteria_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            // Enter with non-empty criteria clicks UltraButton1; Enter on an empty box is ignored.
            if (e.KeyCode == global::System.Windows.Forms.Keys.Return)
            {
                if (txtCriteria.Text.Length > 0)
                    UltraButton1.PerformClick();
            }
        }

        /// <summary>
        /// Handles Ctrl+F when the control itself gets the key; unlike the grid's handler, it does
        /// not select the existing criteria text.
        /// </summary>
        private void GridTemplate_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == global::System.Windows.Forms.Keys.F) // CTRL+F
            {
                var toolbar = UltraToolbarsManager1.Toolbars["New Grid Options"];
                toolbar.Visible = true;
                var tool = (global::Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)toolbar.Tools["btnFindInGrid"];
                tool.DropDown();
                txtCriteria.Focus();
            }
        }

        /// <summary>
        /// Opens a second GridTemplate over the same DataSource in a tool window named after the
        /// parent's text. The constructor gets no data set, so the copy relies on the shared
        /// DataSource; GridName is copied too, so both instances read and write the same saved zoom
        /// entry.
        /// </summary>
        private void UltraButton5_Click(object sender, global::System.EventArgs e)
        {
            var controlX = new GridTemplate((global::System.Data.DataSet)null, "", DragRecordType.None);
            controlX.grid.DataSource = grid.DataSource;
            controlX.RecordType = this.RecordType;
            controlX.GridName = GridName;
            subs.AddV7ToolWindow(controlX, Parent.Text, null);
        }

        private void UltraGrid1_TextChanged(object sender, global::System.EventArgs e)
        {
            // CompareOrdinal against "" is positive only for a non-empty string, so the caption
            // shows only while the grid has text; null or empty text hides it.
            if (string.CompareOrdinal(UltraGrid1.Text, "") > 0)
                UltraGrid1.DisplayLayout.CaptionVisible = global::Infragistics.Win.DefaultableBoolean.True;
            else
                UltraGrid1.DisplayLayout.CaptionVisible = global::Infragistics.Win.DefaultableBoolean.False;
        }

        private void GridTemplate_Load(object sender, global::System.EventArgs e)
        {
            // A populated accordion means Load already ran; returning keeps the menu items and the
            // ElementClick handler from being added twice, but also skips TrackZoom and the panel
            // update.
            if (AccordionControlElement1.Elements is object && AccordionControlElement1.Elements.Count > 0)
                return;
            TrackZoom();
            // Places the grid to the right of the accordion.
            UltraGrid1.Location = new global::System.Drawing.Point(AccordionControl1.Width, 0);
            // Load Menu Items
            AccordionControl1.BeginUpdate();
            var newElements = new global::System.Collections.Generic.List<global::DevExpress.XtraBars.Navigation.AccordionControlElement>();
            // One Item element per combo entry: Name and Tag hold the entry's DataValue, and Text
            // holds its display text.
            foreach (global::Infragistics.Win.ValueListItem item in cboLayouts.Items)
            {
                var element = new global::DevExpress.XtraBars.Navigation.AccordionControlElement();
                element.Name = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(item.DataValue);
                element.Style = global::DevExpress.XtraBars.Navigation.ElementStyle.Item;
                element.Tag = item.DataValue;
                element.Text = item.DisplayText;
                newElements.Add(element);
            }

            // Orders by Text in ascending ordinal order, so for example "Zeta" comes before
            // "alpha" because uppercase letters have lower code points.
            newElements.Sort((x, y) =>
            {
                if (string.CompareOrdinal(x.Text, y.Text) > 0)
                    return 1;
                else if ((x.Text ?? "") == (y.Text ?? ""))
                    return 0;
                else
                    return -1;
            });
            AccordionControlElement1.Elements.AddRange(newElements.ToArray());
            AccordionControl1.EndUpdate();
            // Attached only here, and the early return above keeps it from being attached twice.
            AccordionControl1.ElementClick += accordionControl1_ElementClick;
            SplitContainerControl1.PanelVisibility = UltraToolbarsManager1.Toolbars["New Grid Options"].Visible ? global::DevExpress.XtraEditors.SplitPanelVisibility.Both : global::DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        private void accordionControl1_ElementClick(object sender, global::DevExpress.XtraBars.Navigation.ElementClickEventArgs e)
        {
            if (e.Element.Style == global::DevExpress.XtraBars.Navigation.ElementStyle.Group)
                // it's a group
                // do nothing
                return;
            if (e.Element.Tag is null)
                // likely the "no elements found" element
                return;
            // load the layout associated with this element
            cboLayouts.Value = e.Element.Tag.ToString();
            // The combo value, taken from the Tag set in GridTemplate_Load, is in place before
            // LoadLayout runs.
            LoadLayout();
        }

        /// <summary>
        /// Runs once per instance. zoomTracked is set before ApplyZoom is reached, because
        /// ApplyZoom ignores every call while it is false.
        /// </summary>
        private void TrackZoom()
        {
            if (zoomTracked)
                return;
            zoomTracked = true;
            zoomHintTimer.Tick += HideZoomHint;
            grid.MouseWheel += (sender, e) =>
                {
                    // ModifierKeys is read because the wheel event carries no modifier state;
                    // without Ctrl the wheel keeps its normal behaviour.
                    if ((global::System.Windows.Forms.Control.ModifierKeys & global::System.Windows.Forms.Keys.Control) != global::System.Windows.Forms.Keys.Control)
                        return;
                    // A positive Delta zooms in one step and a negative one zooms out;
                    // SetZoomPercent clamps the result.
                    SetZoomPercent(zoomPercent + (e.Delta > 0 ? ZoomStepPercent : -ZoomStepPercent));
                    // Marking the event handled keeps the grid from also scrolling on the same
                    // wheel turn.
                    if (e is global::System.Windows.Forms.HandledMouseEventArgs handledEventArgs)
                        handledEventArgs.Handled = true;
                };
            grid.KeyDown += (sender, e) =>
                {
                    // Ctrl+0 on the main row or the keypad returns to 100%, which restores the
                    // captured baseline sizes.
                    if (e.Control && (e.KeyCode == global::System.Windows.Forms.Keys.D0 || e.KeyCode == global::System.Windows.Forms.Keys.NumPad0))
                    {
                        SetZoomPercent(100);
                        e.Handled = true;
                    }
                };
            // The saved percent is read before the first ApplyZoom, so a grid reopens at its
            // stored zoom.
            RestoreZoomPercent();
            ApplyZoom();
        }

        private void SetZoomPercent(int percent)
        {
            // Clamps to the range MinZoomPercent to MaxZoomPercent, so repeated steps past a limit
            // stay at that limit.
            percent = global::System.Math.Min(MaxZoomPercent, global::System.Math.Max(MinZoomPercent, percent));
            // The hint shows even when the clamped percent equals the current one, so hitting a
            // limit still shows the value; only a real change is applied and saved.
            ShowZoomHint(percent);
            if (percent == zoomPercent)
                return;
            zoomPercent = percent;
            ApplyZoom();
            SaveZoomPercent();
        }

        /// <summary>
        /// Records the unzoomed sizes once, until the flag is cleared. Returns false and captures
        /// nothing while no data row with cells exists, so zooming an empty grid waits until rows
        /// are present.
        /// </summary>
        private bool CaptureZoomBaseline()
        {
            if (zoomBaselineCaptured)
                return true;
            var dataRow = grid.Rows
                .GetRowEnumerator(global::Infragistics.Win.UltraWinGrid.GridRowType.DataRow)
                .Cast<global::Infragistics.Win.UltraWinGrid.UltraGridRow>()
                .FirstOrDefault();
            if (dataRow is null || dataRow.Cells.Count == 0)
                return false;
            var appearanceData = new global::Infragistics.Win.AppearanceData();
            // The size is resolved from the first data row's first cell, so it is the appearance
            // that actually applies there; a non-positive result falls back to the grid's own
            // font.
            dataRow.Cells[0].ResolveAppearance(ref appearanceData, global::Infragistics.Win.AppearancePropFlags.FontData);
            baseCellFontSize = appearanceData.FontData.SizeInPoints;
            if (baseCellFontSize <= 0f)
                baseCellFontSize = grid.Font.SizeInPoints;
            // A non-positive row height falls back to 22 pixels.
            baseRowHeight = dataRow.Height;
            if (baseRowHeight <= 0)
                baseRowHeight = 22;
            // Layout-wide, per-band and per-column originals are kept so ResetZoom can put each
            // one back; a value of zero or less is later treated as never set, and the property is
            // reset instead of assigned.
            originalDefaultRowHeight = grid.DisplayLayout.Override.DefaultRowHeight;
            originalCellFontSize = grid.DisplayLayout.Override.CellAppearance.FontData.SizeInPoints;
            originalHeaderFontSize = grid.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints;
            originalRowSizing = grid.DisplayLayout.Override.RowSizing;
            originalColumnFonts.Clear();
            originalBandRowHeights.Clear();
            foreach (global::Infragistics.Win.UltraWinGrid.UltraGridBand band in grid.DisplayLayout.Bands)
            {
                // Keyed by band and column objects; ResetZoom skips bands that are not in this map
                // and resets columns that are not in it.
                originalBandRowHeights[band] = (band.Override.DefaultRowHeight, band.Override.MinRowHeight);
                foreach (global::Infragistics.Win.UltraWinGrid.UltraGridColumn column in band.Columns)
                    originalColumnFonts[column] = (column.CellAppearance.FontData.SizeInPoints, column.Header.Appearance.FontData.SizeInPoints);
            }
            zoomBaselineCaptured = true;
            return true;
        }

        private void ApplyZoom()
        {
            if (!zoomTracked)
                return;
            // 100% counts as no zoom: the captured originals are restored instead of scaled.
            if (zoomPercent == 100)
            {
                ResetZoom();
                return;
            }
            if (!CaptureZoomBaseline())
                return;
            // EndUpdate sits in finally, so painting resumes even if a setter throws.
            grid.BeginUpdate();
            try
            {
                // Font size scales as a float and row height with integer division; for example, a
                // 22-pixel base at 125% gives 27 (27.5 truncated), and a 9-point base gives 11.25
                // points.
                var cellFontSize = baseCellFontSize * zoomPercent / 100f;
                grid.DisplayLayout.Override.CellAppearance.FontData.SizeInPoints = cellFontSize;
                // Headers take the scaled cell size, not a scaled copy of their own original size.
                grid.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints = cellFontSize;
                var rowHeight = baseRowHeight * zoomPercent / 100;
                grid.DisplayLayout.Override.MinRowHeight = rowHeight;
                grid.DisplayLayout.Override.DefaultRowHeight = rowHeight;
                // Unless cells are multi-line, row sizing is switched to Free before heights are
                // set; ResetZoom restores the captured original RowSizing.
                if (grid.DisplayLayout.Override.CellMultiLine != global::Infragistics.Win.DefaultableBoolean.True)
                    grid.DisplayLayout.Override.RowSizing = global::Infragistics.Win.UltraWinGrid.RowSizing.Free;
                SetDataRowHeights(rowHeight);
                // Each band and column is given the same sizes as the layout-wide settings; their
                // captured originals are what ResetZoom restores.
                foreach (global::Infragistics.Win.UltraWinGrid.UltraGridBand band in grid.DisplayLayout.Bands)
                {
                    band.Override.MinRowHeight = rowHeight;
                    band.Override.DefaultRowHeight = rowHeight;
                    foreach (global::Infragistics.Win.UltraWinGrid.UltraGridColumn column in band.Columns)
                    {
                        column.CellAppearance.FontData.SizeInPoints = cellFontSize;
                        column.Header.Appearance.FontData.SizeInPoints = cellFontSize;
                    }
                }
            }
            finally
            {
                grid.EndUpdate();
            }
        }

        /// <summary>
        /// Sets the percent to 100, saves it and clears the baseline without changing the grid, so
        /// the next capture reads sizes from whatever layout is then present.
        /// </summary>
        private void ResetZoomAfterImport()
        {
            if (!zoomTracked)
                return;
            zoomPercent = 100;
            zoomBaselineCaptured = false;
            SaveZoomPercent();
        }

        /// <summary>
        /// Clears the baseline so the next ApplyZoom recaptures it from the current layout, then
        /// reapplies any zoom other than 100; at 100 nothing else happens.
        /// </summary>
        private void ReapplyZoomAfterLayout()
        {
            if (!zoomTracked)
                return;
            zoomBaselineCaptured = false;
            if (zoomPercent != 100)
                ApplyZoom();
        }

        /// <summary>
        /// A band's own RowSizing wins unless it is Default or the band is null, in which case the
        /// layout-wide value is used; for example, a band set to AutoFree counts as auto whatever
        /// the grid says.
        /// </summary>
        private bool IsAutoRowSizing(global::Infragistics.Win.UltraWinGrid.UltraGridBand band)
        {
            var rowSizing = band is not null && band.Override.RowSizing != global::Infragistics.Win.UltraWinGrid.RowSizing.Default ? band.Override.RowSizing : grid.DisplayLayout.Override.RowSizing;
            return rowSizing == global::Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed || rowSizing == global::Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
        }

        private void ResetZoom()
        {
            // With no baseline, zoom was never applied and there is nothing to restore.
            if (!zoomBaselineCaptured)
                return;
            grid.BeginUpdate();
            try
            {
                if (originalCellFontSize > 0f)
                    grid.DisplayLayout.Override.CellAppearance.FontData.SizeInPoints = originalCellFontSize;
                else
                    grid.DisplayLayout.Override.CellAppearance.FontData.ResetSizeInPoints();
                if (originalHeaderFontSize > 0f)
                    grid.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints = originalHeaderFontSize;
                else
                    grid.DisplayLayout.Override.HeaderAppearance.FontData.ResetSizeInPoints();
                foreach (global::Infragistics.Win.UltraWinGrid.UltraGridBand band in grid.DisplayLayout.Bands)
                {
                    if (originalBandRowHeights.TryGetValue(band, out var bandRowHeights))
                    {
                        if (bandRowHeights.Item1 > 0)
                            band.Override.DefaultRowHeight = bandRowHeights.Item1;
                        else
                            band.Override.ResetDefaultRowHeight();
                        if (bandRowHeights.Item2 > 0)
                            band.Override.MinRowHeight = bandRowHeights.Item2;
                        else
                            band.Override.ResetMinRowHeight();
                    }
                    foreach (global::Infragistics.Win.UltraWinGrid.UltraGridColumn column in band.Columns)
                    {
                        // Columns missing from the map count as (0, 0), so both of their font
                        // sizes are reset to defaults.
                        if (!originalColumnFonts.TryGetValue(column, out var columnFont))
                            columnFont = (0f, 0f);
                        if (columnFont.Item1 > 0f)
                            column.CellAppearance.FontData.SizeInPoints = columnFont.Item1;
                        else
                            column.CellAppearance.FontData.ResetSizeInPoints();
                        if (columnFont.Item2 > 0f)
                            column.Header.Appearance.FontData.SizeInPoints = columnFont.Item2;
                        else
                            column.Header.Appearance.FontData.ResetSizeInPoints();
                    }
                }
                grid.DisplayLayout.Override.RowSizing = originalRowSizing;
                // The layout-wide MinRowHeight is reset rather than restored, because no original
                // was captured for it.
                grid.DisplayLayout.Override.ResetMinRowHeight();
                grid.DisplayLayout.Override.DefaultRowHeight = originalDefaultRowHeight;
                // Data rows return to the height that the first data row had at capture time.
                SetDataRowHeights(baseRowHeight);
            }
            finally
            {
                grid.EndUpdate();
            }
        }

        /// <summary>
        /// Sets the height of every data row except rows whose band sizes itself automatically.
        /// </summary>
        private void SetDataRowHeights(int height)
        {
            foreach (global::Infragistics.Win.UltraWinGrid.UltraGridRow row in grid.Rows.GetRowEnumerator(global::Infragistics.Win.UltraWinGrid.GridRowType.DataRow))
            {
                if (!IsAutoRowSizing(row.Band))
                    row.Height = height;
            }
        }

        private void ShowZoomHint(int percent)
        {
            // Anchors the hint 170 pixels left of the grid's right edge and 12 pixels down,
            // converted to screen coordinates.
            var screenPoint = grid.PointToScreen(new global::System.Drawing.Point(grid.Width - 170, 12));
            zoomHintController.ShowHint("Zoom Percent: " + percent.ToString() + "%", screenPoint);
            // Restarting the timer postpones hiding, so the hint stays up until one full interval
            // after the last change; HideZoomHint, wired to Tick in TrackZoom, stops the timer and
            // hides it.
            zoomHintTimer.Stop();
            zoomHintTimer.Start();
        }

        private void HideZoomHint(object sender, global::System.EventArgs e)
        {
            zoomHintTimer.Stop();
            zoomHintController.HideHint();
        }

        private void RestoreZoomPercent()
        {
            // The preference holds "name=percent" entries joined by ';', for example
            // "Orders=120;Parts=90"; empty entries are dropped.
            var zoomLevels = global::mirevik.Updates.UserPreferences.Current.GetString("emanage.InfragisticsGridZoomLevels", "").Split(new[] { ';' }, global::System.StringSplitOptions.RemoveEmptyEntries);
            // Matching GridName plus "=" keeps a grid named "Part" from matching "Parts=90".
            // SingleOrDefault throws if two entries match, and SaveZoomPercent replaces entries in
            // place so each name appears once.
            var zoomLevel = zoomLevels.SingleOrDefault(kv => kv.StartsWith(GridName + "="));
            // Takes the text after the last '=' and clamps it; a missing or unparsable entry
            // leaves zoomPercent unchanged.
            if (zoomLevel is not null && int.TryParse(zoomLevel.Split('=').Last(), out var savedZoomPercent))
                zoomPercent = global::System.Math.Min(MaxZoomPercent, global::System.Math.Max(MinZoomPercent, savedZoomPercent));
        }

        private void SaveZoomPercent()
        {
            var zoomLevels = global::mirevik.Updates.UserPreferences.Current.GetString("emanage.InfragisticsGridZoomLevels", "").Split(new[] { ';' }, global::System.StringSplitOptions.RemoveEmptyEntries).ToList();
            // Index of this grid's entry, or null when it has none.
            var zoomLevelIndex = zoomLevels.Select((kv, i) => new { kv, i }).SingleOrDefault(a => a.kv.StartsWith(GridName + "="))?.i;
            // For example, saving Parts at 110 turns "Orders=120;Parts=90" into
            // "Orders=120;Parts=110"; a name not yet present is appended.
            if (zoomLevelIndex.HasValue)
                zoomLevels[zoomLevelIndex.Value] = GridName + "=" + zoomPercent.ToString();
            else
                zoomLevels.Add(GridName + "=" + zoomPercent.ToString());
            global::mirevik.Updates.UserPreferences.Current.SetString("emanage.InfragisticsGridZoomLevels", string.Join(";", zoomLevels));
        }

        /// <summary>
        /// Explicit values keep each member's integer fixed even if members are reordered.
        /// </summary>
        public enum SearchContentEnum
        {
            AnyPartOfField = 0,
            WholeField = 1,
            StartOfField = 2
        }

        public enum SearchDirectionEnum
        {
            Down = 0,
            Up = 1,
            All = 2
        }
    }
}
