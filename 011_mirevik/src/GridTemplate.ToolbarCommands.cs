/*
 * Dispatches clicks from the grid's toolbar manager to changes on the UltraGrid and, for a few
 * tools, to dialogs, layout files, an Excel export, the database and the clipboard. One handler
 * compares the clicked tool's key against string literals in a long if/else chain. State-button
 * tools are read through Checked, which already holds the post-click state, while plain buttons
 * toggle by reading the current grid setting and flipping it. Most column tools act on the
 * currentColumn field, and most band tools find their band from the active cell, then the active
 * row, then band 0. A few branches keep other state in step: the ColumnFreezing button, the
 * CopySelection tool's enabled flag together with cMode, and the shared Functions.tBarShow cache
 * together with the UserToolbarShow table.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class GridTemplate : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Handles every toolbar tool by comparing its key, top to bottom, and only the first
        /// matching branch runs. The catch-all "fmt" branch at the end depends on this order,
        /// because it would also match the specific fmt keys handled earlier.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The comparisons use C# string equality, which is ordinal and case-sensitive, so a
            // key that differs only in case does not match its branch. Such a key falls through
            // the whole chain and does nothing, unless it starts with fmt and reaches the
            // catch-all branch at the end.
            if (e.Tool.Key == "PrintGrid")
            {
                if (UltraGridPrintDocument1 == null)
                {
                    // The print document is created once and reused. Its name and grid are set
                    // again on every print in case either has changed.
                    UltraGridPrintDocument1 = new UltraGridPrintDocument();
                    UltraGridPrintDocument1.DocumentName = GridName;
                    // Grid binds the print document to UltraGrid1, the grid whose rows the preview
                    // and any printout will render.
                    UltraGridPrintDocument1.Grid = UltraGrid1;
                }
                else
                {
                    UltraGridPrintDocument1.DocumentName = GridName;
                    UltraGridPrintDocument1.Grid = UltraGrid1;
                }
                // A preview dialog the user has closed is disposed, so a new one is made. A live
                // one is reused.
                if (UltraPrintPreviewDialog1 is object && !UltraPrintPreviewDialog1.IsDisposed)
                {
                    // Document is assigned before Show, so a reused dialog previews the print
                    // document just configured above and not whatever it held before.
                    UltraPrintPreviewDialog1.Document = UltraGridPrintDocument1;
                    // The preview opens without blocking, owned by Functions.ShowExplorer.
                    UltraPrintPreviewDialog1.Show(Functions.ShowExplorer);
                }
                else
                {
                    // After this branch UltraPrintPreviewDialog1 always refers to the newest
                    // dialog, so the IsDisposed check on the next click tests that instance.
                    UltraPrintPreviewDialog1 = new UltraPrintPreviewDialog();
                    UltraPrintPreviewDialog1.Document = UltraGridPrintDocument1;
                    UltraPrintPreviewDialog1.Show(Functions.ShowExplorer);
                }
            }
            else if (e.Tool.Key == "AdvancedProperties")
            {
                // A new ctlGridProperties is built around UltraGrid1 on every click and handed to
                // subs.AddV7ToolWindow with its caption. This handler keeps no reference to it, so
                // each click opens a separate window.
                var adv = new ctlGridProperties(UltraGrid1);
                subs.AddV7ToolWindow(adv, "Adv Grid Settings");
            }
            else if (e.Tool.Key == "ExpandAllRows")
            {
                // The cast requires the ExpandAllRows tool to be a StateButtonTool. A tool of any
                // other type with this key would make the cast throw InvalidCastException before
                // any rows change.
                var obj_stateButton = (StateButtonTool)e.Tool;
                // Checked is the state after the click: checked expands all rows and unchecked
                // collapses them, in every band.
                if (obj_stateButton.Checked)
                {
                    // The true argument asks ExpandAll and CollapseAll to recurse, so nested child
                    // rows follow the top-level rows and are not left in a mixed state.
                    UltraGrid1.Rows.ExpandAll(true);
                }
                else
                {
                    UltraGrid1.Rows.CollapseAll(true);
                }
            }
            else if (e.Tool.Key == "RLTop")
            {
                // The target band is picked in this order: the active cell's band, then the active
                // row's band, then band 0. If the grid has no bands, nothing is changed. Every RL*
                // branch below repeats this same lookup.
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        // Band 0 is the root band of the layout. It is used when neither a cell
                        // nor a row is active, for example right after the grid is bound and
                        // before the user clicks into it.
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                // A null band means the layout has no bands yet, so the label settings are
                // skipped.
                if (intBand != null)
                {
                    // RLTop, RLLeft and RLRight share this pair of assignments: the style is
                    // switched to WithCellData and the position is chosen by the key. Each of them
                    // therefore also undoes an earlier RLStyleSeparateFromData on the same band.
                    intBand.RowLayoutLabelStyle = RowLayoutLabelStyle.WithCellData;
                    intBand.RowLayoutLabelPosition = LabelPosition.Top;
                }
            }
            else if (e.Tool.Key == "RLLeft")
            {
                // This branch starts intBand at null and has no final else. With no active cell,
                // no active row and zero bands, it stays null and the guard below skips the
                // change, the same outcome as the explicit null in the sibling branches.
                UltraGridBand intBand = null;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                }

                if (intBand != null)
                {
                    intBand.RowLayoutLabelStyle = RowLayoutLabelStyle.WithCellData;
                    intBand.RowLayoutLabelPosition = LabelPosition.Left;
                }
            }
            else if (e.Tool.Key == "RLBottom")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                        // In this branch only, the label style is forced to WithCellData when the
                        // band comes from the band-0 fallback. When the band comes from an active
                        // cell or row, only the position is set.
                        intBand.RowLayoutLabelStyle = RowLayoutLabelStyle.WithCellData;
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand != null)
                {
                    intBand.RowLayoutLabelPosition = LabelPosition.Bottom;
                }
            }
            else if (e.Tool.Key == "RLStyleKeepWithData")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand != null)
                {
                    // RLStyleKeepWithData writes only the style and leaves the label position
                    // untouched, so labels come back at whatever position the band last had.
                    intBand.RowLayoutLabelStyle = RowLayoutLabelStyle.WithCellData;
                }
            }
            else if (e.Tool.Key == "RLStyleSeparateFromData")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand != null)
                {
                    // Separate shows the labels apart from the cell data. The position stored by
                    // RLTop, RLLeft, RLBottom or RLRight is not cleared here and stays on the band
                    // for when WithCellData is chosen again.
                    intBand.RowLayoutLabelStyle = RowLayoutLabelStyle.Separate;
                }
            }
            else if (e.Tool.Key == "RLRight")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand != null)
                {
                    intBand.RowLayoutLabelStyle = RowLayoutLabelStyle.WithCellData;
                    intBand.RowLayoutLabelPosition = LabelPosition.Right;
                }
            }
            // RowLayoutLabel
            else if (e.Tool.Key == "RowLayoutToggle" | e.Tool.Key == "RLGroupLayout")
            {
                // Both "RowLayoutToggle" and "RLGroupLayout" share this branch. Checked is the
                // state after the click, so checked turns a row layout on and unchecked turns it
                // off.
                var obj_StateButtonTool = (StateButtonTool)e.Tool;
                // Checking either of the two tools applies the layout style for its own key.
                // Unchecking either one clears band 0, whichever style was set and whichever band
                // received it.
                if (obj_StateButtonTool.Checked)
                {
                    UltraGridBand intBand;
                    var intCell = UltraGrid1.ActiveCell;
                    if (intCell is object)
                    {
                        intBand = UltraGrid1.ActiveCell.Band;
                    }
                    else
                    {
                        var intRow = UltraGrid1.ActiveRow;
                        if (intRow is object)
                        {
                            intBand = UltraGrid1.ActiveRow.Band;
                        }
                        else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                        {
                            intBand = UltraGrid1.DisplayLayout.Bands[0];
                        }
                        else
                        {
                            intBand = null;
                        }
                    }

                    if (intBand is object)
                    {
                        // The key decides between a column-based layout and a group-based layout.
                        // Everything after this is common setup for both.
                        if (e.Tool.Key == "RowLayoutToggle")
                        {
                            intBand.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
                        }
                        else if (e.Tool.Key == "RLGroupLayout")
                        {
                            intBand.RowLayoutStyle = RowLayoutStyle.GroupLayout;
                        }

                        // Conversions.ToInteger(false) is 0, so this casts 0 to AllowColMoving.
                        // Column moving is then left to the row layout's own moving settings
                        // below.
                        UltraGrid1.DisplayLayout.Override.AllowColMoving = (AllowColMoving)Conversions.ToInteger(false);
                        // Fixed headers are turned off while a row layout is active. The
                        // ColumnFreezing button is unchecked so the toolbar matches the grid
                        // again.
                        UltraGrid1.DisplayLayout.UseFixedHeaders = false;
                        ((StateButtonTool)UltraToolbarsManager1.Tools["ColumnFreezing"]).Checked = false;
                        // A new row layout starts with labels on the left of their cells. RLTop,
                        // RLBottom and RLRight can move them afterwards, and each of those tools
                        // keeps the WithCellData style set below.
                        intBand.RowLayoutLabelPosition = LabelPosition.Left;
                        // The new layout starts fully adjustable: cells and labels can be resized
                        // and re-spanned in both directions, and columns can be moved freely. The
                        // RL* tools below can narrow each of these settings later.
                        intBand.Override.AllowRowLayoutCellSizing = RowLayoutSizing.Both;
                        // The span and moving settings use the GridBagLayout enums from
                        // Infragistics.Win.Layout, because a row layout places cells on a grid-bag
                        // grid of origins and spans.
                        intBand.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.AllowAll;
                        intBand.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.AllowAll;
                        intBand.Override.AllowRowLayoutLabelSizing = RowLayoutSizing.Both;
                        intBand.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.AllowAll;
                        // The style is written last, so the band ends with labels kept with cell
                        // data even if RLStyleSeparateFromData had set Separate on it before the
                        // layout was turned on.
                        intBand.RowLayoutLabelStyle = RowLayoutLabelStyle.WithCellData;
                    }
                }
                else
                {
                    // Turning the layout off always resets band 0, whichever band was used to turn
                    // it on.
                    UltraGrid1.DisplayLayout.Bands[0].RowLayoutStyle = RowLayoutStyle.None;
                }
            }
            // RowLayoutColMoving
            else if (e.Tool.Key == "RLColXOrigin")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // AllowOriginXChange lets a dragged column change only its horizontal origin
                    // in the grid-bag layout, not its vertical one.
                    intBand.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.AllowOriginXChange;
                }
            }
            else if (e.Tool.Key == "RLColYOrigin")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // The vertical counterpart of RLColXOrigin: a dragged column may change only
                    // its vertical origin.
                    intBand.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.AllowOriginYChange;
                }
            }
            else if (e.Tool.Key == "RLColBoth")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // AllowAll restores the unrestricted moving that RowLayoutToggle and
                    // RLGroupLayout set when a row layout is turned on.
                    intBand.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.AllowAll;
                }
            }
            else if (e.Tool.Key == "RLColNone")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // None stops columns from being moved inside the row layout at all.
                    // AllowColMoving on the grid-wide override is not touched here; the row-layout
                    // toggle already set it.
                    intBand.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
                }
            }

            // RowLayoutLabelSpan
            else if (e.Tool.Key == "RLLSNone")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // RLLSNone, RLLSHorizontal and RLLSVertical each write
                    // AllowRowLayoutCellSizing, which governs how users resize cells in the row
                    // layout. None blocks resizing in both directions.
                    intBand.Override.AllowRowLayoutCellSizing = RowLayoutSizing.None;
                }
            }
            else if (e.Tool.Key == "RLLSHorizontal")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // Horizontal allows only the width of the cells to be resized.
                    intBand.Override.AllowRowLayoutCellSizing = RowLayoutSizing.Horizontal;
                }
            }
            else if (e.Tool.Key == "RLLSVertical")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // Vertical allows only the height of the cells to be resized.
                    intBand.Override.AllowRowLayoutCellSizing = RowLayoutSizing.Vertical;
                }
            }

            // RowLayoutSpanSizing
            else if (e.Tool.Key == "RLLSpanAll")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // The RLLSpan keys write AllowRowLayoutCellSpanSizing, which controls whether
                    // users may change how many grid-bag cells a column's cell spans. AllowAll
                    // permits changing both the horizontal and the vertical span.
                    intBand.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.AllowAll;
                }
            }
            else if (e.Tool.Key == "RLLSpanX")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // AllowSpanXChange lets only the horizontal span be changed, so a cell can
                    // widen across columns but keep its height in rows.
                    intBand.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.AllowSpanXChange;
                }
            }
            else if (e.Tool.Key == "RLLSpanY")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // AllowSpanYChange lets only the vertical span be changed.
                    intBand.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.AllowSpanYChange;
                }
            }
            else if (e.Tool.Key == "RLLSpanNone")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // None fixes both spans at their current values, so users can no longer
                    // re-span cells.
                    intBand.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
                }
            }
            else if (e.Tool.Key == "RLBLSpanAll")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // The RLBL keys do the same for the labels. AllowRowLayoutLabelSpanSizing is
                    // the label counterpart of the cell span setting above, and AllowAll permits
                    // both directions.
                    intBand.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.AllowAll;
                }
            }
            else if (e.Tool.Key == "RLBLSpanX")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // Only the horizontal span of the labels may be changed.
                    intBand.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.AllowSpanXChange;
                }
            }
            else if (e.Tool.Key == "RLBLSpanY")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // Only the vertical span of the labels may be changed.
                    intBand.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.AllowSpanYChange;
                }
            }
            else if (e.Tool.Key == "RLBLNone")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // None fixes the label spans where they are.
                    intBand.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
                }
            }
            else if (e.Tool.Key == "RLBLSizingHorz")
            {
                UltraGridBand intBand;
                var intCell = UltraGrid1.ActiveCell;
                if (intCell is object)
                {
                    intBand = UltraGrid1.ActiveCell.Band;
                }
                else
                {
                    var intRow = UltraGrid1.ActiveRow;
                    if (intRow is object)
                    {
                        intBand = UltraGrid1.ActiveRow.Band;
                    }
                    else if (UltraGrid1.DisplayLayout.Bands.Count > 0)
                    {
                        intBand = UltraGrid1.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        intBand = null;
                    }
                }

                if (intBand is object)
                {
                    // RLBLSizingHorz writes AllowRowLayoutLabelSizing, the resizing of the labels
                    // themselves rather than their span, and limits it to width. In this handler
                    // only RowLayoutToggle and RLGroupLayout set label sizing back to Both.
                    intBand.Override.AllowRowLayoutLabelSizing = RowLayoutSizing.Horizontal;
                }
            }

            // editable fields row
            else if (e.Tool.Key == "btnEditable")
            {
                // The editable-fields window receives grid, this control and GridName, so it can
                // work with this GridTemplate directly. It is given grid, whereas the advanced
                // settings window is given UltraGrid1.
                var editCfg = new ctlEditableFields( grid, this, GridName );
                subs.AddV7ToolWindow( editCfg, "Configure Editable Fields" );
            }
            else if (e.Tool.Key == "ShowHideGridCaption")
            {
                var obj_Status = (StateButtonTool)e.Tool;
                if (!(obj_Status.Checked))
                {
                    // CaptionVisible is a DefaultableBoolean, so both branches write an explicit
                    // False or True instead of Default, which would defer to an inherited setting.
                    grid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
                }
                else
                {
                    grid.DisplayLayout.CaptionVisible = DefaultableBoolean.True;
                }
            }
            else if (e.Tool.Key == "btnMultiColumnSorting")
            {
                var obj_Multi = (StateButtonTool)e.Tool;
                // When the button is checked, header clicks add to a multi-column sort. When it
                // is unchecked, a header click sorts by that column alone.
                if (obj_Multi.Checked)
                {
                    grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
                }
                else
                {
                    grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
                }
            }
            else if (e.Tool.Key == "btnRemoveSort")
            {
                // Remove drops the column from the band's sort keys. RefreshSort then re-applies
                // the sort by the remaining columns at once, so the rows reorder without waiting
                // for another sort action.
                if (currentColumn is object)
                {
                    currentColumn.Band.SortedColumns.Remove(currentColumn);
                    currentColumn.Band.SortedColumns.RefreshSort(true);
                }
            }
            else if (e.Tool.Key == "btnAddToSort")
            {
                // When currentColumn is null, both btnRemoveSort and btnAddToSort do nothing, and
                // no message is shown.
                if (currentColumn is object)
                {
                    // The column is added ascending and not as a group-by column. RefreshSort
                    // applies the change at once.
                    currentColumn.Band.SortedColumns.Add(currentColumn, false, false);
                    currentColumn.Band.SortedColumns.RefreshSort(true);
                }
            }
            // alwayss show toobar
            else if (e.Tool.Key == "tbarShowAlways")
            {
                // A null GridName is treated as a grid that has no data loaded yet. The per-user
                // setting is keyed by grid name, so it cannot be saved without one.
                if (GridName is object)
                {
                    // Checked is the state after the click. Unchecked means the toolbar should
                    // stop always showing for this grid, and checked means it should start.
                    var obj_SetName = (StateButtonTool)e.Tool;
                    // Both branches use the same command object, which has parameters added only
                    // in the branch that actually runs. If neither branch runs, the command is
                    // never executed.
                    var sqlToolBar = new SqlCommand();
                    if (!(obj_SetName.Checked))
                    {
                        // Functions.tBarShow caches the rows in UserToolbarShow for the current
                        // user, using the grid name as both key and value. The database row and
                        // the cache entry are changed together so they stay in step.
                        if (Functions.tBarShow.ContainsValue(GridName))
                        {
                            // The user ID and grid name go in as parameters, not as text joined
                            // into the SQL. The command carries only its text and parameters, and
                            // running it is left to subs.PerformUpdateQry.
                            sqlToolBar.CommandText = "Delete from UserToolbarShow where UserID = @UserID and Gridname = @GridName";
                            sqlToolBar.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                            sqlToolBar.Parameters.AddWithValue("@GridName", GridName);
                            subs.PerformUpdateQry(sqlToolBar);
                            // The cache entry is dropped only after the update call returns. If
                            // PerformUpdateQry throws, the exception leaves this handler and the
                            // cache still lists the grid.
                            Functions.tBarShow.Remove(GridName);
                        }
                    }
                    else if (!(Functions.tBarShow.ContainsValue(GridName)))
                    {
                        // The insert runs only when the cache does not already hold the grid name,
                        // so checking the button again does not write a second row for the same
                        // user and grid.
                        sqlToolBar.CommandText = "Insert UserToolbarShow (UserID, GridName) VALUES(@UserID, @GridName)";
                        sqlToolBar.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        sqlToolBar.Parameters.AddWithValue("@GridName", GridName);
                        subs.PerformUpdateQry(sqlToolBar);
                        Functions.tBarShow.Add(GridName, GridName);
                    }
                }
                else
                {
                    // No database call is made in this branch. Interaction.MsgBox shows a modal
                    // box with an exclamation icon and this title.
                    Interaction.MsgBox("Grids must have data loaded in them first before you can save options for them", MsgBoxStyle.Exclamation, "Always Show Toolbar Setting Aborted");
                }
            }
            else if (e.Tool.Key == "btnRowAutoSize")
            {
                // The grid-wide CellMultiLine value decides the toggle. Anything other than False
                // counts as "on" and is switched off.
                if (UltraGrid1.DisplayLayout.Override.CellMultiLine == DefaultableBoolean.False)
                {
                    // Turning wrapping on pairs it with AutoFree, so each row grows to fit its
                    // wrapped text. The off branch undoes both, and Sychronized gives all rows one
                    // shared height again.
                    UltraGrid1.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
                    UltraGrid1.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.True;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
                    UltraGrid1.DisplayLayout.Override.RowSizing = RowSizing.Sychronized;
                }
            }
            else if (e.Tool.Key == "Only When Sorted")
            {
                // MergedCellStyle decides when neighbouring cells with equal values are drawn as
                // one merged cell. OnlyWhenSorted merges only while the rows are sorted, and the
                // content area is left as it was.
                UltraGrid1.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.OnlyWhenSorted;
            }
            else if (e.Tool.Key == "AlwaysMergeCells")
            {
                // VisibleRect keeps the merged cell's text inside the part of the merged area that
                // is on screen, so a tall merge still shows its value while scrolling.
                UltraGrid1.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Always;
                UltraGrid1.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.VisibleRect;
            }
            else if (e.Tool.Key == "NeverMergeCells")
            {
                UltraGrid1.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Never;
                // Never turns merging off, and the content area goes back to Default so the next
                // merge style starts from the grid's standard placement.
                UltraGrid1.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.Default;
            }
            else if (e.Tool.Key == "SelectAll")
            {
                // The selection is cleared first, so rows selected earlier, including ones now
                // filtered out, do not stay selected alongside the new set.
                UltraGrid1.Selected.Rows.Clear();
                // Only rows that pass the current filter and are not group-by rows get selected.
                // Filtered-out rows and group headers stay unselected.
                UltraGrid1.Selected.Rows.AddRange(UltraGrid1.Rows.GetFilteredInNonGroupByRows());
            }
            else if (e.Tool.Key == "btnSaveLayoutToFile")
            {
                // OverwritePrompt makes the dialog ask for confirmation before it returns the name
                // of a file that already exists.
                SaveFileDialog1.OverwritePrompt = true;
                // Cancel or close leaves the handler at once. No later branch would run anyway,
                // because only one branch of the chain ever executes.
                if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                // CompareString with a result above 0 means the file name is not empty.
                if (Operators.CompareString(SaveFileDialog1.FileName, "", false) > 0)
                {
                    // SaveAsXml writes every property category of grid.DisplayLayout to the chosen
                    // XML file. btnLoadLayoutFile reads the same format back with the same
                    // category set.
                    grid.DisplayLayout.SaveAsXml(SaveFileDialog1.FileName, PropertyCategories.All);
                }
            }
            else if (e.Tool.Key == "btnLoadLayoutFile")
            {
                // CheckFileExists makes the dialog refuse names that do not exist, so LoadFromXml
                // gets only existing paths from it.
                OpenFileDialog1.CheckFileExists = true;
                // As with saving, a cancelled dialog returns straight away and the grid layout is
                // not changed.
                if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                if (Operators.CompareString(OpenFileDialog1.FileName, "", false) > 0)
                {
                    // Stored layouts are cleared before the file is loaded, so it is applied to an
                    // empty set. ResetZoomAfterImport runs after the load so that it sees the
                    // imported layout.
                    grid.Layouts.Clear();
                    grid.DisplayLayout.LoadFromXml(OpenFileDialog1.FileName, PropertyCategories.All);
                    ResetZoomAfterImport();
                }
            }
            else if (e.Tool.Key == "fmtTwoDecimal")
            {
                if (currentColumn is object)
                {
                    // A calculated column gets an explicit data type so that the numeric format
                    // takes effect. Per the message, the change only lasts if the layout is saved.
                    if (!string.IsNullOrEmpty(currentColumn.Formula))
                    {
                        // A formula column's type is otherwise set by the grid, so decimal is
                        // forced here for F2 to format it as a number.
                        currentColumn.DataType = typeof(decimal);
                        Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change.", MsgBoxStyle.OkOnly);
                    }

                    // F2 is the .NET fixed-point format with two decimals, so 1234.5 displays as
                    // 1234.50. Cell text is right-aligned so the decimal points of the values line
                    // up.
                    currentColumn.Format = "F2";
                    currentColumn.CellAppearance.TextHAlign = HAlign.Right;
                    // In card view the header is the card label, so only the cell text is aligned.
                    if (!currentColumn.Band.CardView)
                    {
                        currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "fmtThreeDecimal")
            {
                if (currentColumn is object)
                {
                    if (!string.IsNullOrEmpty(currentColumn.Formula))
                    {
                        currentColumn.DataType = typeof(decimal);
                        Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change.", MsgBoxStyle.OkOnly);
                    }

                    // F3 gives three decimals, so 1234.5 displays as 1234.500. Apart from the
                    // format string, this branch is the same as fmtTwoDecimal.
                    currentColumn.Format = "F3";
                    currentColumn.CellAppearance.TextHAlign = HAlign.Right;
                    if (!currentColumn.Band.CardView)
                    {
                        currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "fmtStandardNumber")
            {
                if (currentColumn is object)
                {
                    if (!string.IsNullOrEmpty(currentColumn.Formula))
                    {
                        // "D" needs an integer type, so calculated columns are switched to int
                        // before this format is applied.
                        currentColumn.DataType = typeof(int);
                        Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change.", MsgBoxStyle.OkOnly);
                    }

                    // D prints an integer with no group separators and a minus sign when negative,
                    // so 1234 displays as 1234 and -5 as -5.
                    currentColumn.Format = "D";
                    currentColumn.CellAppearance.TextHAlign = HAlign.Right;
                    if (!currentColumn.Band.CardView)
                    {
                        currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "fmtFourDecimal")
            {
                if (currentColumn is object)
                {
                    if (!string.IsNullOrEmpty(currentColumn.Formula))
                    {
                        currentColumn.DataType = typeof(decimal);
                        Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change.", MsgBoxStyle.OkOnly);
                    }

                    // F4 gives four decimals, so 1234.5 displays as 1234.5000.
                    currentColumn.Format = "F4";
                    currentColumn.CellAppearance.TextHAlign = HAlign.Right;
                    if (!currentColumn.Band.CardView)
                    {
                        currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "fmtCurrency")
            {
                if (currentColumn is object)
                {
                    if (!string.IsNullOrEmpty(currentColumn.Formula))
                    {
                        // The currency tools force double on formula columns, not decimal as the
                        // fixed-point tools do. Both types accept the c and C3 formats.
                        currentColumn.DataType = typeof(double);
                        Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change.", MsgBoxStyle.OkOnly);
                    }

                    // c is the currency format of the current culture, so the symbol, separators
                    // and the default of two decimals come from the user's regional settings.
                    // Under en-US, 1234.5 displays as $1,234.50.
                    currentColumn.Format = "c";
                    currentColumn.CellAppearance.TextHAlign = HAlign.Right;
                    if (!currentColumn.Band.CardView)
                    {
                        currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "Currency3")
            {
                if (currentColumn is object)
                {
                    if (!string.IsNullOrEmpty(currentColumn.Formula))
                    {
                        currentColumn.DataType = typeof(double);
                        Interaction.MsgBox("Since this is a calculated column, you will need to save your layout to keep this change.", MsgBoxStyle.OkOnly);
                    }

                    // C3 uses the same culture currency pattern with three decimals, so under
                    // en-US 1234.5 displays as $1,234.500.
                    currentColumn.Format = "C3";
                    currentColumn.CellAppearance.TextHAlign = HAlign.Right;
                    if (!currentColumn.Band.CardView)
                    {
                        currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
                    }
                }
            }
            else if (e.Tool.Key == "SummaryCaption")
            {
                // Only an explicit True counts as shown. Default is treated like False and becomes
                // True on the first click.
                if (UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible == DefaultableBoolean.True)
                {
                    UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.True;
                }
            }
            else if (e.Tool.Key == "AllowMultiLine")
            {
                // The toggle reads only the column's own CellMultiLine. A column left at Default
                // counts as off and is switched on, whatever the grid-wide setting is.
                if (currentColumn is object)
                {
                    // Multi-line on a column also changes its whole band's row sizing. On, rows
                    // grow to fit up to 5 lines. Off, rows go back to one synchronised height of 1
                    // line.
                    if (currentColumn.CellMultiLine == DefaultableBoolean.True)
                    {
                        currentColumn.CellMultiLine = DefaultableBoolean.False;
                        currentColumn.Band.Override.RowSizing = RowSizing.Sychronized;
                        currentColumn.Band.Override.RowSizingAutoMaxLines = 1;
                    }
                    else
                    {
                        currentColumn.CellMultiLine = DefaultableBoolean.True;
                        currentColumn.Band.Override.RowSizing = RowSizing.AutoFree;
                        currentColumn.Band.Override.RowSizingAutoMaxLines = 5;
                    }
                }
            }
            else if (e.Tool.Key == "btnRefreshGrid")
            {
                // btnRefreshGrid and grdRefreshWLayout hand off to ReloadGrid and
                // ReloadGridWithLayout respectively. Nothing else runs after the call in either
                // branch.
                ReloadGrid();
            }
            else if (e.Tool.Key == "grdRefreshWLayout")
            {
                ReloadGridWithLayout();
            }
            else if (e.Tool.Key == "ColumnSwapping")
            {
                // Only NotAllowed counts as off. Any other value, including Default, is replaced
                // by NotAllowed, and WithinGroup lets a column swap places with another column in
                // its group.
                if (grid.DisplayLayout.Override.AllowColSwapping == AllowColSwapping.NotAllowed)
                {
                    grid.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinGroup;
                }
                else
                {
                    grid.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
                }
            }
            else if (e.Tool.Key == "SelectSingleCells")
            {
                // SelectSingleCells makes a click select a cell, allows extended Shift and Ctrl
                // selection of both cells and rows, and enables every multi-cell operation such as
                // copy and paste.
                grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
                grid.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Default;
                grid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
                grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
                grid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
            }
            else if (e.Tool.Key == "SelectEntireRow")
            {
                // SelectEntireRow makes a click select whole rows and turns multi-cell operations
                // off. MultiCellSelectionMode is left at whatever the previous tool set.
                grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
                grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                grid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
                grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            }
            else if (e.Tool.Key == "RowMultiDrag")
            {
                // RowMultiDrag writes exactly the same four settings as SelectEntireRow, only in a
                // different order, so both tools end in the same grid state.
                grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
                grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
                grid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
            }
            else if (e.Tool.Key == "FixRight")
            {
                if (currentColumn is object)
                {
                    // FixRight is a toggle. FixOnRight and Fixed are always set together, so the
                    // column is either fixed on the right or not fixed at all.
                    if (currentColumn.Header.FixOnRight == DefaultableBoolean.True)
                    {
                        currentColumn.Header.FixOnRight = DefaultableBoolean.False;
                        currentColumn.Header.Fixed = false;
                    }
                    else
                    {
                        currentColumn.Header.FixOnRight = DefaultableBoolean.True;
                        currentColumn.Header.Fixed = true;
                    }
                }
            }
            else if (e.Tool.Key == "FixLeft")
            {
                if (currentColumn is object)
                {
                    // FixLeft works in three steps. A column fixed on the right moves to the left,
                    // because FixOnRight is cleared and the column stays fixed. A column fixed on
                    // the left becomes unfixed. An unfixed column becomes fixed on the left.
                    if (currentColumn.Header.Fixed)
                    {
                        // FixOnRight is a DefaultableBoolean, so only an explicit True counts as
                        // right-fixed. A fixed header with Default or False goes to the else
                        // branch and is unfixed.
                        if (currentColumn.Header.FixOnRight == DefaultableBoolean.True)
                        {
                            currentColumn.Header.FixOnRight = DefaultableBoolean.False;
                            currentColumn.Header.Fixed = true;
                        }
                        else
                        {
                            currentColumn.Header.Fixed = false;
                        }
                    }
                    else
                    {
                        // DefaultableBoolean.True is a nonzero enum value, so it converts to true.
                        currentColumn.Header.Fixed = Conversions.ToBoolean(DefaultableBoolean.True);
                    }
                }
            }
            else if (e.Tool.Key == "Force Allow Row Summaries")
            {
                // The toggle flips only this column's AllowRowSummaries, and a Default value
                // counts as not True and becomes True. There is no null check, so a current column
                // must be set before this tool is used.
                if (currentColumn.AllowRowSummaries == AllowRowSummaries.True)
                {
                    currentColumn.AllowRowSummaries = AllowRowSummaries.False;
                }
                else
                {
                    currentColumn.AllowRowSummaries = AllowRowSummaries.True;
                }
            }
            else if (e.Tool.Key == "Export")
            {
                // Title and InitialDirectory are written on the shared SaveFileDialog1 and are not
                // reset afterwards, so a later btnSaveLayoutToFile dialog opens with this title
                // and starting folder.
                SaveFileDialog1.Title = "Please Give the Export File a Name and Location";
                // Environment.SpecialFolder.Desktop resolves to the current user's desktop folder,
                // where the dialog starts.
                SaveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                // RTrim makes a name of only spaces count as no name, so the user gets the message
                // instead of an export.
                if (!string.IsNullOrEmpty(Strings.RTrim(SaveFileDialog1.FileName)))
                {
                    // The known Excel extension is stripped so that exactly one extension can be
                    // added back. For example, "Report.xlsx" and "Report.XLS" both become
                    // "Report", which is then exported as "Report.xlsx". Only the end of the
                    // path is changed.
                    string grdPath = SaveFileDialog1.FileName;
                    // Path.GetExtension returns the extension with its leading dot, or an empty
                    // string when there is none. A name such as Report is therefore kept as it is,
                    // and .xlsx is appended to it.
                    string grdExt = Path.GetExtension(grdPath);
                    if (grdExt.Equals(".xls", StringComparison.OrdinalIgnoreCase) || grdExt.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                        grdPath = grdPath.Substring(0, grdPath.Length - grdExt.Length);
                    // Any exception from the .xlsx export or from opening the file falls through
                    // to a second attempt as .xls. An exception from that second attempt is not
                    // caught here.
                    try
                    {
                        // The first attempt writes the base path plus .xlsx, so Report becomes
                        // Report.xlsx in the folder the user chose.
                        UltraGridExcelExporter1.Export(UltraGrid1, grdPath + ".xlsx");
                        // Process.Start opens the exported file with whatever program the shell
                        // associates with its extension.
                        Process.Start(grdPath + ".xlsx");
                    }
                    catch
                    {
                        // The fallback reuses the same base path, so Report becomes Report.xls.
                        UltraGridExcelExporter1.Export(UltraGrid1, grdPath + ".xls");
                        Process.Start(grdPath + ".xls");
                    }
                }
                else
                {
                    // This message is reached only when the dialog returned OK with a name that is
                    // empty or all spaces.
                    Interaction.MsgBox("You Must Supply a Filename to export the grid to Excel", MsgBoxStyle.OkOnly);
                }
            }
            else if (e.Tool.Key == "btnStyleCheckbox")
            {
                // The three style tools set currentColumn.Style without a null check, so a current
                // column must be set. CheckBox, Integer and Image choose the editor used for the
                // column's cells.
                currentColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            }
            else if (e.Tool.Key == "btnStyleInteger")
            {
                currentColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            }
            else if (e.Tool.Key == "btnStyleImage")
            {
                currentColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            }
            // alignment actions
            else if (e.Tool.Key == "btnAlignLeft")
            {
                // Horizontal alignment is written to CellAppearance, so it applies to every cell
                // in the column and not only the selected ones.
                if (currentColumn is object)
                {
                    currentColumn.CellAppearance.TextHAlign = HAlign.Left;
                    if (!currentColumn.Band.CardView)
                    {
                        currentColumn.Header.Appearance.TextHAlign = HAlign.Left;
                    }
                }
            }
            else if (e.Tool.Key == "btnAlignToTopOfCell")
            {
                // Layout is suspended while every column in the band is realigned, then resumed
                // once at the end.
                UltraGrid1.SuspendLayout();
                // btnAlignTop sets only currentColumn, but this tool sets every column in
                // currentColumn's band. With no current column, layout is simply suspended and
                // resumed and nothing changes.
                if (currentColumn is object)
                {
                    foreach (UltraGridColumn col in currentColumn.Band.Columns)
                        col.CellAppearance.TextVAlign = VAlign.Top;
                }

                // ResumeLayout sits outside the null check, so the SuspendLayout above is always
                // matched, even when no column is current.
                UltraGrid1.ResumeLayout();
            }
            else if (e.Tool.Key == "HideAll")
            {
                // Only band 0's columns are hidden. The column chooser then opens so the user can
                // tick back the ones to show.
                foreach (UltraGridColumn col in UltraGrid1.DisplayLayout.Bands[0].Columns)
                    col.Hidden = true;
                // The chooser opens with this caption. HideAll and btnFieldChooser call it the
                // same way, except that HideAll hides band 0's columns first.
                UltraGrid1.ShowColumnChooser("Check Items To Show In Grid", true);
            }
            else if (e.Tool.Key == "btnFieldChooser")
            {
                // btnFieldChooser opens the same chooser without hiding anything first.
                UltraGrid1.ShowColumnChooser("Check Items To Show In Grid", true);
            }
            else if (e.Tool.Key == "btnAlignRight")
            {
                if (currentColumn is object)
                {
                    currentColumn.CellAppearance.TextHAlign = HAlign.Right;
                    currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
                }
            }
            else if (e.Tool.Key == "SaveGridToolbar")
            {
                SaveToolbar();
            }
            else if (e.Tool.Key == "ClearGridToolbar")
            {
                ClearToolbar();
            }
            else if (e.Tool.Key == "btnAlignCenter")
            {
                if (currentColumn is object)
                {
                    currentColumn.CellAppearance.TextHAlign = HAlign.Center;
                    if (!currentColumn.Band.CardView)
                    {
                        currentColumn.Header.Appearance.TextHAlign = HAlign.Center;
                    }
                }
            }
            else if (e.Tool.Key == "btnAlignTop")
            {
                if (currentColumn is object)
                {
                    // btnAlignTop, btnAlignMiddle and btnAlignBottom set only the vertical text
                    // alignment of currentColumn's cells. Its header is left as it is.
                    currentColumn.CellAppearance.TextVAlign = VAlign.Top;
                }
            }
            else if (e.Tool.Key == "btnAlignMiddle")
            {
                if (currentColumn is object)
                {
                    currentColumn.CellAppearance.TextVAlign = VAlign.Middle;
                }
            }
            else if (e.Tool.Key == "btnAlignBottom")
            {
                if (currentColumn is object)
                {
                    currentColumn.CellAppearance.TextVAlign = VAlign.Bottom;
                }
            }

            // summary
            else if (e.Tool.Key == "Grouping")
            {
                var obj_Group = (StateButtonTool)e.Tool;
                // The group-by box is the area where column headers are dropped to group rows.
                // Checked shows it and unchecked hides it.
                if (obj_Group.Checked)
                {
                    UltraGrid1.DisplayLayout.GroupByBox.Hidden = false;
                }
                else
                {
                    UltraGrid1.DisplayLayout.GroupByBox.Hidden = true;
                }
            }
            else if (e.Tool.Key == "GrandSummary")
            {
                // This toggles the grand summary between a bottom-fixed area and no area. Any area
                // other than None counts as "on" and is removed.
                if (grid.DisplayLayout.Override.SummaryDisplayArea == SummaryDisplayAreas.None)
                {
                    grid.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
                }
                else
                {
                    grid.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.None;
                }
            }
            else if (e.Tool.Key == "btnMultiSort")
            {
                var obj_Sort = (StateButtonTool)e.Tool;
            }
            else if (e.Tool.Key == "Summaries")
            {
                var obj_Summaries = (StateButtonTool)e.Tool;
                // This is the grid-wide default. A column-level value written by Force Allow Row
                // Summaries is a separate setting and is not changed here.
                if (obj_Summaries.Checked)
                {
                    UltraGrid1.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.True;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False;
                }
            }
            else if (e.Tool.Key == "SummaryTop")
            {
                // Group-by summaries shown as Text are switched to SummaryCells whenever a summary
                // area is chosen. The Summary tools apply this same rule.
                if (UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle == GroupBySummaryDisplayStyle.Text)
                    UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCells;
                UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.TopFixed;
                // This second assignment replaces the first. The final area is fixed at the top,
                // plus inside group-by rows and in group-by row footers.
                UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.TopFixed | SummaryDisplayAreas.InGroupByRows | SummaryDisplayAreas.GroupByRowsFooter;
                if (UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle == GroupBySummaryDisplayStyle.Text)
                    UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCells;
            }
            else if (e.Tool.Key == "SummaryBottom")
            {
                if (UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle == GroupBySummaryDisplayStyle.Text)
                    UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCells;
                // SummaryBottom sets the same group-by areas as SummaryTop but fixes the main
                // summary at the bottom of the grid.
                UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.InGroupByRows | SummaryDisplayAreas.GroupByRowsFooter;
            }
            else if (e.Tool.Key == "SummaryGroups")
            {
                if (UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle == GroupBySummaryDisplayStyle.Text)
                    UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCells;
                // SummaryGroups writes exactly the same flags as SummaryBottom, so the two tools
                // give the same result.
                UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.InGroupByRows | SummaryDisplayAreas.GroupByRowsFooter;
            }
            else if (e.Tool.Key == "SizeAllRowsAtOnce")
            {
                // Grid-wide multi-line is turned off first. The loop below then also clears the
                // column-level setting on string columns, which SizeRowsBasedOnContent sets to
                // True.
                UltraGrid1.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
                // Only string columns have multi-line turned off. Every band is set to
                // synchronised sizing so that all rows share one height, and the grid-wide
                // override is set too.
                foreach (UltraGridBand band in grid.DisplayLayout.Bands)
                {
                    foreach (UltraGridColumn col in band.Columns)
                    {
                        // ReferenceEquals on Type objects compares type identity, so only columns
                        // whose DataType is exactly string match. Columns of any other type keep
                        // their own multi-line setting.
                        if (ReferenceEquals(col.DataType, typeof(string)))
                        {
                            col.CellMultiLine = DefaultableBoolean.False;
                        }
                    }

                    band.Override.RowSizing = RowSizing.Sychronized;
                }

                grid.DisplayLayout.Override.RowSizing = RowSizing.Sychronized;
            }
            else if (e.Tool.Key == "SizeRowsIndividually")
            {
                // SizeRowsIndividually turns off grid-wide multi-line and sets RowSizing Free on
                // the grid only. Band-level RowSizing written by the other two sizing tools is not
                // changed here.
                UltraGrid1.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
                grid.DisplayLayout.Override.RowSizing = RowSizing.Free;
            }
            else if (e.Tool.Key == "SizeRowsBasedOnContent")
            {
                // Only string columns become multi-line. Rows auto-size per row up to 5 lines,
                // band by band.
                foreach (UltraGridBand band in grid.DisplayLayout.Bands)
                {
                    foreach (UltraGridColumn col in band.Columns)
                    {
                        if (ReferenceEquals(col.DataType, typeof(string)))
                        {
                            col.CellMultiLine = DefaultableBoolean.True;
                        }
                    }

                    // band.Override is written for each band, so child bands get the same AutoFree
                    // sizing and line cap as band 0.
                    band.Override.RowSizing = RowSizing.AutoFree;
                    band.Override.RowSizingAutoMaxLines = 5;
                }
            }
            else if (e.Tool.Key == "spRowSep")
            {
                // Only None counts as off. Any other separator value, including FixedRows set by
                // the FixedRowSeparator tool, is replaced by None.
                if (UltraGrid1.DisplayLayout.Override.SpecialRowSeparator == SpecialRowSeparator.None)
                {
                    UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = SpecialRowSeparator.All;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = SpecialRowSeparator.None;
                }
            }
            else if (e.Tool.Key == "Filters")
            {
                var obj_Filter = (StateButtonTool)e.Tool;
                if (obj_Filter.Checked)
                {
                    // Filtering is turned on and shown as a filter row in which criteria are
                    // typed. Unchecking turns filtering off and restores the Default filter UI.
                    UltraGrid1.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
                    UltraGrid1.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
                    UltraGrid1.DisplayLayout.Override.FilterUIType = FilterUIType.Default;
                }
            }
            else if (e.Tool.Key == "CardView")
            {
                var obj_Card = (StateButtonTool)e.Tool;
                if (obj_Card.Checked)
                {
                    // Card view applies only to band 0.
                    UltraGrid1.DisplayLayout.Bands[0].CardView = true;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Bands[0].CardView = false;
                }
            }
            else if (e.Tool.Key == "RowFreezing")
            {
                var obj_RowFix = (StateButtonTool)e.Tool;
                if (obj_RowFix.Checked)
                {
                    // Button shows an indicator on each row that users click to fix that row in
                    // place.
                    UltraGrid1.DisplayLayout.Override.FixedRowIndicator = FixedRowIndicator.Button;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.FixedRowIndicator = FixedRowIndicator.None;
                    // Turning the indicator off also unfixes every row that was fixed, so none
                    // stay pinned without a way to unpin them.
                    grid.Rows.FixedRows.Clear();
                }
            }
            // calculations options
            else if (e.Tool.Key == "Formula")
            {
                // Formula columns are added only when the grid has a data source, which means its
                // bands exist.
                if (UltraGrid1.DataSource is object)
                {
                    // The formula column goes into the active row's band, or into band 0 when no
                    // row is active. Bands[Bands[0].Index] is just band 0.
                    UltraGridColumn newFormula;
                    if (UltraGrid1.ActiveRow is null)
                    {
                        // Columns.Add creates an unbound column with key NewFormula and caption
                        // New Formula in the chosen band. Its values come from the formula set in
                        // the builder dialog below.
                        newFormula = UltraGrid1.DisplayLayout.Bands[UltraGrid1.DisplayLayout.Bands[0].Index].Columns.Add("NewFormula", "New Formula");
                    }
                    else
                    {
                        newFormula = UltraGrid1.DisplayLayout.Bands[UltraGrid1.ActiveRow.Band.Index].Columns.Add("NewFormula", "New Formula");
                    }

                    // The new column starts 140 pixels wide, whatever the widths of the other
                    // columns.
                    newFormula.Width = 140;
                    // If the input box is cancelled it returns an empty string, which then becomes
                    // both the caption and the key.
                    newFormula.Header.Caption = Interaction.InputBox("Please Enter a Name For This New Formula Column", "Formula Column", "");
                    // The key is renamed to the caption the user typed. This frees the
                    // "NewFormula" key for the next column added with this tool.
                    newFormula.Key = newFormula.Header.Caption;
                    // Row summaries are enabled on the new column, so totals can be added for its
                    // computed values.
                    newFormula.AllowRowSummaries = AllowRowSummaries.True;
                    ShowFormulaBuilderDialog(newFormula, newFormula);
                }
            }
            else if (e.Tool.Key == "btnModifyFormula")
            {
                // The modify tool passes currentColumn as both arguments, the same way the Formula
                // tool passes the new column, and does not check it for null first.
                ShowFormulaBuilderDialog(currentColumn, currentColumn);
            }
            else if (e.Tool.Key == "FixedRowSeparator")
            {
                var obj_AutoFixedRow = (StateButtonTool)e.Tool;
                if (obj_AutoFixedRow.Checked)
                {
                    // FixedRows draws a separator only after the fixed rows. Unchecking removes
                    // every special row separator, including one set by spRowSep.
                    UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = SpecialRowSeparator.FixedRows;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = SpecialRowSeparator.None;
                }
            }
            else if (e.Tool.Key == "ColumnFreezing")
            {
                var obj_FixHeader = (StateButtonTool)e.Tool;
                if (obj_FixHeader.Checked)
                {
                    // This is the same UseFixedHeaders flag that RowLayoutToggle clears when a row
                    // layout is turned on, where it also unchecks this button.
                    UltraGrid1.DisplayLayout.UseFixedHeaders = true;
                }
                else
                {
                    UltraGrid1.DisplayLayout.UseFixedHeaders = false;
                }
            }
            // copying and multi-selection
            else if (e.Tool.Key == "CopyMode")
            {
                var obj_CopyMode = (StateButtonTool)e.Tool;
                if (obj_CopyMode.Checked)
                {
                    // cMode records that copy mode is on. The CopySelection tool is enabled only
                    // in this mode.
                    cMode = true;
                    // CopyWithHeaders allows the selected cells to be copied together with their
                    // column headers. Other multi-cell operations, such as paste, stay off.
                    UltraGrid1.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.CopyWithHeaders;
                    UltraToolbarsManager1.Tools["CopySelection"].SharedProps.Enabled = true;
                    UltraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
                    UltraGrid1.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Default;
                    // SelectTypeCell is written only when copy mode is turned on. Turning it off
                    // leaves SingleAutoDrag in place and changes only the click action and
                    // operations.
                    UltraGrid1.DisplayLayout.Override.SelectTypeCell = SelectType.SingleAutoDrag;
                }
                else
                {
                    // Turning copy mode off returns to row selection and disables CopySelection,
                    // so no copy can run until copy mode is checked again.
                    cMode = false;
                    UltraGrid1.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
                    UltraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                    UltraToolbarsManager1.Tools["CopySelection"].SharedProps.Enabled = false;
                    UltraGrid1.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Default;
                }
            }
            else if (e.Tool.Key == "TextSummary")
            {
                // This toggles between the two group-by summary styles. Any style other than Text
                // counts as "not Text" and becomes Text.
                if (UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle == GroupBySummaryDisplayStyle.Text)
                    UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCells;
                else
                    UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.Text;
            }
            else if (e.Tool.Key == "CopySelection")
            {
                // CopySelection performs Copy once, then disables itself and switches back
                // to row selection with multi-cell operations off.
                UltraGrid1.PerformAction(UltraGridAction.Copy);
                // Copy relies on the multi-cell operations that CopyMode enabled, which is why
                // they are turned off only after the copy has run.
                UltraToolbarsManager1.Tools["CopySelection"].SharedProps.Enabled = false;
                UltraGrid1.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
                UltraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            }
            else if (e.Tool.Key == "HideColumn")
            {
                // This assumes a current column is set, since it is used without a null check.
                currentColumn.Hidden = true;
            }
            else if (e.Tool.Key == "colScrollTips")
            {
                if (currentColumn is object)
                {
                    // Scroll tips for the band show the value of the current column.
                    currentColumn.Band.ScrollTipField = currentColumn.Key;
                }
            }
            else if (e.Tool.Key == "NoPreview")
            {
                if (currentColumn is object)
                {
                    // With a current column, only that column's band stops showing the preview.
                    // Without one, band 0 does.
                    currentColumn.Band.AutoPreviewEnabled = false;
                }
                else
                {
                    UltraGrid1.DisplayLayout.Bands[0].AutoPreviewEnabled = false;
                }
            }
            else if (e.Tool.Key == "chkPreviewRow")
            {
                // The checked state is read from the toolbar's own tool. When unchecked, the
                // preview field is kept and only the preview is disabled.
                var obj_Check = (StateButtonTool)UltraToolbarsManager1.Tools["chkPreviewRow"];
                if (obj_Check.Checked)
                {
                    // The preview field is switched to the current column's key only when the
                    // button is checked. There is no null check here, so a current column must be
                    // set.
                    currentColumn.Band.AutoPreviewField = currentColumn.Key;
                }

                // AutoPreviewEnabled follows the button exactly, so an unchecked chkPreviewRow
                // ends in the same state as NoPreview for that band.
                currentColumn.Band.AutoPreviewEnabled = obj_Check.Checked;
            }
            else if (e.Tool.Key.StartsWith("fmt"))
            {
                // Any key starting with fmt that no earlier branch matched lands here, and the
                // tool's CustomizerCaption text is used as the format string. The | in the type
                // test below evaluates all three ReferenceEquals calls and gives the same result
                // as ||.
                currentColumn.Format = e.Tool.SharedProps.CustomizerCaption;
                // Right alignment is applied only for DateTime, decimal and short columns. For any
                // other data type the format changes but the alignment is left as it was.
                if (ReferenceEquals(currentColumn.DataType, typeof(DateTime)) | ReferenceEquals(currentColumn.DataType, typeof(decimal)) | ReferenceEquals(currentColumn.DataType, typeof(short)))
                {
                    currentColumn.CellAppearance.TextHAlign = HAlign.Right;
                    if (!currentColumn.Band.CardView)
                        currentColumn.Header.Appearance.TextHAlign = HAlign.Right;
                }
            }
        }
    }
}
