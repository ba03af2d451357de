/*
 * Handles deleting associated parts and their calculated parts, saving edits and bulk Calculate
 * changes to the database, and the display rules of the part grids. Each database change opens its
 * own EMDataContext with the connection string and logged-in user ID, awaits one repository call
 * or save, and then updates the in-memory lists ParentParts, AssociatedParts or CalcParts to
 * match. After those lists change, RebuildHighlightIds refreshes SearchHighlightIDs, which
 * viewSearch_RowStyle reads to colour search rows. EnableDisableCalcGrids then leaves only one
 * kind of calculation grid usable once any calculation exists. The vendor display handlers turn
 * VendorID values into names through VendorNamesAndIDs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.MasterParts.AssociatedParts
{
    public partial class ctlAssociatedPartConfiguration : XtraUserControl
    {
        // Delete an associated part from the database once it has no calculations left, then remove it from the grids
        private async Task DeleteAssociatedParts(EMAssociatedPart part)
        {
            // Nothing changes unless the user confirms; answering No returns without touching the
            // database or the lists.
            if (XtraMessageBox.Show("Are you sure you would like to delete part " + part.MasterPart.PartNumber + "?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A part with no ParentPartID is treated as top-level. For it the key is PartID,
                // and for a child it is the association row ID, so the two branches below look up
                // different records.
                bool topPart = part.ParentPartID == null;
                int partId = topPart ? part.PartID : part.ID;

                // Calculation settings are read from the in-memory AllMFGCodes and AllProductTypes
                // lists, so the check reflects what the grids currently hold rather than a fresh
                // query.
                List<EMMFGCodeInfo> calcMFGs = AllMFGCodes.Where(c => c.PartsCalculateOn).ToList();
                List<EMCorporateDivisionDropDown> calcProductTypes = AllProductTypes.Where(a => a.PartsCalculateOn).ToList();

                // Only a top-level part counts AssociatedParts as children that block deletion;
                // for a child part that list is ignored here.
                bool hasAssociatedChildren = topPart && AssociatedParts.Any();
                bool hasCalcMFGs = calcMFGs.Any();
                bool hasCalcParts = CalcParts.Any();
                bool hasCalcTypes = calcProductTypes.Any();

                // Deletion goes ahead only when all four checks are false. For example, one MFG
                // code with PartsCalculateOn true makes hasCalcMFGs true and routes to the error
                // message with the counts.
                if (!hasCalcMFGs && !hasCalcParts && !hasCalcTypes && !hasAssociatedChildren)
                {
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        EMMasterPartRepository partRepo = new EMMasterPartRepository(context);

                        // A top-level part's Parts row is kept, and only its
                        // TopLevelAssociatedPart value is set to 0.
                        if (topPart)
                        {
                            Parts partToUpdate = await context.Parts
                                .Where(p => p.PartId == partId)
                                .FirstOrDefaultAsync();

                            // If the row is not found, the message is shown and the method returns
                            // before the in-memory lists are changed.
                            if (partToUpdate == null)
                            {
                                XtraMessageBox.Show($"Part with ID {partId} could not be found to update.");
                                return;
                            }
                            partToUpdate.TopLevelAssociatedPart = 0;
                            await context.SaveChangesAsync();
                        }
                        else
                        {
                            // A child part's association is removed through the repository by its
                            // association ID.
                            await partRepo.DeleteAssociatedPartAsync(partId);
                        }
                    }

                    // Both lists are tried, each with its own key. RemoveByKey does nothing when
                    // the key is absent, so the same two calls work for top-level and child parts.
                    RemoveByKey(ParentParts, p => p.PartID, part.PartID);
                    RemoveByKey(AssociatedParts, p => p.ID, part.ID);

                    // Highlight IDs are rebuilt before the refresh so the search grid stops
                    // marking the removed part.
                    RebuildHighlightIds();
                    listParentParts.RefreshDataSource();
                    viewAssociatedParts.RefreshData();
                }
                else
                {
                    // The counts come from the same lists used in the checks above, so the user
                    // sees which settings still block the delete.
                    XtraMessageBox.Show(
                        "There are currently:\n\n" +
                        $"Child Associated Parts: {AssociatedParts.Count}\n" +
                        $"MFG Codes Configured: {calcMFGs.Count}\n" +
                        $"Calc Parts Configured: {CalcParts.Count}\n" +
                        $"Product Types Configured: {calcProductTypes.Count}\n\n" +
                        "You must delete all associated calculations before deleting the Associated Part."
                        , "Delete Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // Delete selected rows from calculated parts grid
        private async void viewPartCalcConfig_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key starts removal; other keys are ignored here.
            if (e.KeyCode == Keys.Delete)
            {
                await DeleteAssociatedCalcParts();
            }
        }

        // Delete selected calculated parts from grid and database
        private async void layoutGroupAssociatedCalcParts_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Buttons are told apart by Tag; a null Tag yields null and matches nothing.
            if (e.Button.Properties.Tag?.ToString() == "btnDelete")
            {
                await DeleteAssociatedCalcParts();
            }
        }

        // Update associated part in the database
        private async void viewAssociatedParts_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Each cell change is saved at once in its own context; a row that is not an
            // EMAssociatedPart, such as a group row, is skipped.
            EMAssociatedPart curPart = viewAssociatedParts.GetRow(e.RowHandle) as EMAssociatedPart;
            if (curPart == null) return;

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMMasterPartRepository partRepo = new EMMasterPartRepository(context);
                await partRepo.UpdateAssociatedPartAsync(curPart);
            }
        }

        // Delete the selected calculated parts of the focused associated part
        private async Task DeleteAssociatedCalcParts()
        {
            // Calculated parts belong to the focused associated part, so without a focused part
            // there is nothing to delete them from.
            EMAssociatedPart parentPart = viewAssociatedParts.GetFocusedRow() as EMAssociatedPart;
            if (parentPart == null)
            {
                XtraMessageBox.Show("Please select one part in the Associated Parts grid to remove calculated parts from.", "Select Associated Part", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Selected handles are mapped back to EMMasterPart objects, and handles whose row is
            // not an EMMasterPart are dropped.
            List<EMMasterPart> selectedParts = viewPartCalcConfig.GetSelectedRows().Select(r => viewPartCalcConfig.GetRow(r) as EMMasterPart).Where(r => r != null).ToList();

            if(!selectedParts.Any())
            {
                XtraMessageBox.Show("Please select at least one part to remove.", "Select Calculation Part(s)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Only the IDs go to the repository, as a set, so duplicate IDs are sent once.
            HashSet<int> selectedIds = selectedParts.Select(p => p.ID).ToHashSet();

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMMasterPartRepository partRepo = new EMMasterPartRepository(context);
                await partRepo.DeleteAssociatedCalculationPartsAsync(parentPart.ID, selectedIds);
            }
            
            // The in-memory list is trimmed only after the database call completes; if that call
            // throws, CalcParts keeps the rows.
            foreach (var selected in selectedParts)
                CalcParts.Remove(selected);

            RebuildHighlightIds();
            viewPartCalcConfig.RefreshData();
            // Removing the last calculated part can re-enable the MFG code and product type grids.
            EnableDisableCalcGrids();
        }

        // Set the calculate checkbox on all visible rows of a grid and save the change
        private async void SetPartsCalculateOnForVisibleRows(ColumnView view, bool value, GridColumn col, string type)
        {
            if (view == null) return;
            if (col == null)
            {
                XtraMessageBox.Show("Column 'Calculate' was not found.");
                return;
            }

            // Posting and closing the active editor first commits a pending edit so the loop below
            // does not run against an open editor.
            view.PostEditor();
            view.CloseEditor();
            // BeginDataUpdate suspends grid updates while every row changes; the finally block
            // always ends it, even if the save throws.
            view.BeginDataUpdate();
            try
            {
                var rowHandlesAffected = new HashSet<int>();
                // Visible indexes are walked, so rows hidden by a filter keep their value. For
                // example, with a filter showing 3 of 10 rows, only those 3 are set and saved.
                for (int i = 0; i < view.RowCount; i++)
                {
                    int rowHandle = view.GetVisibleRowHandle(i);
                    // Group rows have no data object and are skipped.
                    if (!view.IsDataRow(rowHandle))
                        continue;

                    view.SetRowCellValue(rowHandle, col, value);
                    rowHandlesAffected.Add(rowHandle);
                }

                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMMasterPartRepository partRepo = new EMMasterPartRepository(context);

                    string mfgName = viewMFGCodeConfig.Name.ToString();
                    string productName = viewProductTypeConfig.Name.ToString();
                    // The type string picks which join is saved. Any other value still sets the
                    // grid cells but writes nothing to the database.
                    switch (type)
                    {
                        case "MFGCodes":
                            List<EMMFGCodeInfo> mfgsToUpdate = new List<EMMFGCodeInfo>();
                            foreach (var rh in rowHandlesAffected)
                            {
                                if (view.GetRow(rh) is EMMFGCodeInfo mfg)
                                    mfgsToUpdate.Add(mfg);
                            }

                            // Joins are saved against the focused associated part's MasterPart ID.
                            // With no focused part nothing is saved, though the grid cells were
                            // already changed above.
                            EMAssociatedPart selectedPart = viewAssociatedParts.GetFocusedRow() as EMAssociatedPart;

                            if (selectedPart != null && mfgsToUpdate.Any())
                            {
                                // The value argument decides whether joins are added or removed
                                // for the listed MFG codes.
                                await partRepo.AddRemoveAssociatedMFGCodeJoinsAsync(selectedPart.MasterPart.ID, mfgsToUpdate, value);
                            }
                            break;

                        case "ProductTypes":
                            List<EMCorporateDivisionDropDown> pTypesToUpdate = new List<EMCorporateDivisionDropDown>();
                            foreach (var rh in rowHandlesAffected)
                            {
                                if (view.GetRow(rh) is EMCorporateDivisionDropDown pType)
                                    pTypesToUpdate.Add(pType);
                            }

                            EMAssociatedPart selectedAssociatedPart = viewAssociatedParts.GetFocusedRow() as EMAssociatedPart;

                            if (selectedAssociatedPart != null && pTypesToUpdate.Any())
                            {
                                // This works like the MFG code case, adding or removing product
                                // type joins according to the value argument.
                                await partRepo.AddRemoveAssociatedProductTypeJoinsAsync(selectedAssociatedPart.MasterPart.ID, pTypesToUpdate, value);
                            }

                            break;
                    }
                }
            }
            finally
            {
                view.EndDataUpdate();
            }
        }

        // Disable calculated part grids while another grid is actively set with calculated parts
        private void EnableDisableCalcGrids()
        {
            // The state is recomputed from the current lists on every call, so no stored flag has
            // to be kept in step.
            List<EMMFGCodeInfo> calcMFGs = AllMFGCodes.Where(m => m.PartsCalculateOn).ToList();
            List<EMCorporateDivisionDropDown> calcProdType = AllProductTypes.Where(m => m.PartsCalculateOn).ToList();

            // Priority runs calculated parts first, then MFG codes, then product types. For
            // example, if CalcParts is empty but one MFG code and one product type are both on,
            // only the MFG code grid stays enabled.
            if (CalcParts.Any())
            {
                gridAssociatedPartCalcParts.Enabled = true;
                gridAssociatedMFGCodes.Enabled = false;
                gridAssociatedPartProductTypes.Enabled = false;
                layoutGroupAssociatedMFGs.Enabled = false;
                layoutGroupAssociatedProductTypes.Enabled = false;
            } 
            else if (calcMFGs.Count > 0)
            {
                gridAssociatedPartCalcParts.Enabled = false;
                gridAssociatedMFGCodes.Enabled = true;
                gridAssociatedPartProductTypes.Enabled = false;
                layoutGroupAssociatedMFGs.Enabled = true;
                layoutGroupAssociatedProductTypes.Enabled = false;
            }
            else if (calcProdType.Count > 0)
            {
                gridAssociatedPartCalcParts.Enabled = false;
                gridAssociatedMFGCodes.Enabled = false;
                gridAssociatedPartProductTypes.Enabled = true;
                layoutGroupAssociatedMFGs.Enabled = false;
                layoutGroupAssociatedProductTypes.Enabled = true;
            }
            else
            {
                // When no calculation is set anywhere, every grid is enabled so the user can start
                // with any kind.
                gridAssociatedPartCalcParts.Enabled = true;
                gridAssociatedMFGCodes.Enabled = true;
                gridAssociatedPartProductTypes.Enabled = true;
                layoutGroupAssociatedMFGs.Enabled = true;
                layoutGroupAssociatedProductTypes.Enabled = true;

            }
        }

        // Recalculate the highlighted parts for the search grid
        private void RebuildHighlightIds()
        {
            // A new set is built and swapped in whole, so parts no longer in any list stop being
            // highlighted.
            HashSet<int> ids = new HashSet<int>();

            if (ParentParts != null)
            {
                // Parent and associated parts add their MasterPart.ID while calculated parts add
                // their own ID, so every entry is a master part ID.
                foreach (var p in ParentParts)
                    ids.Add(p.MasterPart.ID);
            }

            if (AssociatedParts != null)
            {
                foreach (var p in AssociatedParts)
                    ids.Add(p.MasterPart.ID);
            }

            // The null checks let this run before the lists are loaded.
            if (CalcParts != null)
            {
                foreach (var p in CalcParts)
                    ids.Add(p.ID);
            }

            SearchHighlightIDs = ids;
        }

        // Remove the first item with the given key from a list
        private static void RemoveByKey<T, TKey>(IList<T> list, Func<T, TKey> keySelector, TKey key)
        {
            // Only the first match is removed, so later items with the same key stay; a null list
            // or a missing key leaves everything unchanged.
            if (list == null) return;
            for (int i = 0; i < list.Count; i++)
            {
                // The default equality comparer works for value and reference key types, including
                // a null key.
                if (EqualityComparer<TKey>.Default.Equals(keySelector(list[i]), key))
                {
                    list.RemoveAt(i);
                    return;
                }
            }
        }


        // Get vendor name to display instead of vendor ID for the search grid
        private void viewSearch_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "VendorID")
            {
                // A value that is not an int or has no entry in VendorNamesAndIDs, including null,
                // shows "No Vendor".
                if(e.Value is Int32 vendorId && VendorNamesAndIDs.TryGetValue(vendorId, out var name))
                    e.DisplayText = name;
                else 
                    e.DisplayText = "No Vendor";
            }
        }

        // Get vendor name to display instead of vendor ID for the associated parts grid
        private void viewAssociatedParts_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Both field names are checked, so a vendor column bound directly or through
            // MasterPart gets the same name lookup.
            if (e.Column.FieldName == "VendorID" || e.Column.FieldName == "MasterPart.VendorID")
            {
                if (e.Value is Int32 vendorId && VendorNamesAndIDs.TryGetValue(vendorId, out var name))
                    e.DisplayText = name;
                else
                    e.DisplayText = "No Vendor";
            }
        }

        // Get vendor name to display instead of vendor ID for the calcuated parts grid
        private void viewPartCalcConfig_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "VendorID" || e.Column.FieldName == "MasterPart.VendorID")
            {
                if (e.Value is Int32 vendorId && VendorNamesAndIDs.TryGetValue(vendorId, out var name))
                    e.DisplayText = name;
                else
                    e.DisplayText = "No Vendor";
            }
        }

        // Enlarge editor when viewing Notes column
        private void viewAssociatedParts_ShownEditor(object sender, EventArgs e)
        {
            // Only memo editors are enlarged. For example, a 150 by 20 editor becomes 300 by 80,
            // while other editor types keep their size.
            if (viewAssociatedParts.ActiveEditor is MemoEdit memo)
            {
                memo.Width *= 2;
                memo.Height *= 4;
            }
        }

        // Highlight search grid based on matching highlight parts
        private void viewSearch_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = (GridView)sender;

            // Rows are left unstyled when they are not data rows or the ID column is not set.
            if (!view.IsDataRow(e.RowHandle) || SearchPartIDCol == null) return;

            object idObj = view.GetRowCellValue(e.RowHandle, SearchPartIDCol);
            if (idObj == null) return;

            // The cell value is converted to int before lookup. A match gets the skin's danger
            // fill colour, and HighPriority lets that colour take precedence over other row
            // appearance settings.
            if (SearchHighlightIDs.Contains(Convert.ToInt32(idObj)))
            {
                e.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Opens the help page when the help button is clicked; other buttons are ignored.
        /// </summary>
        private void layoutGroupSearch_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnHelp")
                Process.Start("https://help.example/wiki/x/EQBUnw");
        }

        /// <summary>
        /// Disposes the designer component container only when disposing is true, then lets the
        /// base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
