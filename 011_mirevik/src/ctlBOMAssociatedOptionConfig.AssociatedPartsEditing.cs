/*
 * Drives the associated-option editor, in which the user picks BOM options or phases, edits and
 * reprices the matching parts in a left grid, and links selected parts to one associated part in a
 * right grid. The CloseUp handlers reload the part list, and each load or edit recomputes the
 * contract price from SelectedBOMParts. Row styling reads shared state: ordered-part IDs,
 * PriceMismatchIDs, the three part maps, and the currently focused associated part ID. Price edits
 * are compared with OriginalBOMItemPrices, and the revert command writes those originals back into
 * the parts.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using System.Text.Json;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlBOMAssociatedOptionConfig : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns the integer values of the checked items only, so unchecked and indeterminate
        /// items are skipped; an item whose Value does not convert to int makes Convert.ToInt32
        /// throw.
        /// </summary>
        private HashSet<int> GetCheckedComboBoxIds(CheckedComboBoxEdit edit)
        {
            var ids = new HashSet<int>();
            foreach (CheckedListBoxItem item in edit.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                    ids.Add(Convert.ToInt32(item.Value));
            }
            return ids;
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty box falls back to a default name; otherwise the text is trimmed before the
            // save flyout shows it.
            txtOption.Text = !String.IsNullOrEmpty(txtOption.Text) ? txtOption.Text.Trim() : "Associated Option";
            txtPhase.Text = !String.IsNullOrEmpty(txtPhase.Text) ? txtPhase.Text.Trim() : "Associated Phase";
            // The phase-name row is shown only when breakout by phase is off.
            layoutItemPhaseName.Visibility = !btnBreakoutByPhase.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                                                                         : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Offsetting the flyout by the ribbon height makes it open below the ribbon instead of
            // over it.
            flyoutPanelSaveInfo.Options.VertIndent = rbnAssociatedOptions.Height;

            flyoutPanelSaveInfo.ShowPopup();            
        }

        private void btnCloseSaveInfo_Click(object sender, EventArgs e)
        {
            flyoutPanelSaveInfo.HidePopup();
        }

        private void cboBOMOptions_CloseUp(object sender, CloseUpEventArgs e)
        {
            // The phase list is rebuilt from the phases of every option in CurrentOptions,
            // flattened into one list, and bound by Name and ID.
            cboBOMPhases.Properties.Items.Clear();
            cboBOMPhases.Properties.DataSource = CurrentOptions.SelectMany(o => o.Phases).ToList();
            cboBOMPhases.Properties.DisplayMember = "Name";
            cboBOMPhases.Properties.ValueMember = "ID";

            // Reloading here keeps the parts grid in step with the new option selection even when
            // no phase is picked afterwards.
            LoadPartsFromSelectedOptionPhase();
        }

        //Loads the parts from the selected phase
        private void cboBOMPhases_CloseUp(object sender, CloseUpEventArgs e)
        {
            LoadPartsFromSelectedOptionPhase();
        }

        private void LoadPartsFromSelectedOptionPhase()
        {
            // Checked phases take priority over checked options: with options A and B checked and
            // one phase of A checked, only that phase's parts load.
            List<EMOption> curOpts = GetCheckedOptions(cboBOMOptions);
            List<EMPhase> curPhases = GetCheckedPhases(cboBOMPhases);

            if (curOpts.Count == 0 && curPhases.Count == 0)
            {
                // With nothing checked, the grid is unbound and the price is zeroed, so later
                // handlers that test DataSource for null skip the price update.
                gridAssociatedOptionBOMParts.DataSource = null;
                txtContractPrice.EditValue = 0;
            }
            else if (curPhases.Count == 0)
            {
                // Options-only case: a part is kept when its OptionID matches any checked option
                // ID.
                List<EMPart> optionPartList = BOMParts.Where(p => curOpts.Select(o => o.ID).Contains(p.OptionID)).ToList();
                // SelectedBOMParts is replaced, not refilled, so later sums and edits act on this
                // new list.
                SelectedBOMParts = new BindingList<EMPart>(optionPartList);

                gridAssociatedOptionBOMParts.DataSource = SelectedBOMParts;
                txtContractPrice.EditValue = SelectedBOMParts.Sum(p => p.EndCustomerPriceExt);
            }
            else
            {
                List<EMPart> optionPartList = BOMParts.Where(p => curPhases.Select(a => a.ID).Contains(p.PhaseID)).ToList();
                SelectedBOMParts = new BindingList<EMPart>(optionPartList);

                gridAssociatedOptionBOMParts.DataSource = SelectedBOMParts;
                txtContractPrice.EditValue = SelectedBOMParts.Sum(p => p.EndCustomerPriceExt);
            }

            gridAssociatedOptionBOMParts.RefreshDataSource();
        }

        private void viewAssociatedBOMParts_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The total is refreshed for an edit in any column, before the row type is checked.
            txtContractPrice.EditValue = SelectedBOMParts.Sum(a => a.EndCustomerPriceExt);

            if (viewAssociatedBOMParts.GetRow(e.RowHandle) is not EMPart part) return;

            // Only columns whose field name contains one of these substrings are saved; other
            // edits stay in memory.
            if (e.Column.FieldName.Contains("Footage") || e.Column.FieldName.Contains("HideOnAssociatedOptions"))
            {
                // A new data context is opened for each qualifying edit and disposed when the
                // method returns.
                using var saveRepo = new EMDataContext();
                EMPartRepository repo = new(saveRepo);

                repo.UpdateAssociatedBOMPartFields(part);
            }
        }

        private void viewAssociatedBOMParts_CustomColumnDisplayText(object? sender, CustomColumnDisplayTextEventArgs e)
        {
            if(e.Column.FieldName == nameof(EMPart.VendorID))
            {
                // A vendor ID that is not an int or is missing from VendorNamesAndIDs, such as a
                // null value, shows "No Vendor".
                if(e.Value is int vendorID && VendorNamesAndIDs.TryGetValue(vendorID, out var data))
                {
                    e.DisplayText = data;
                }
                else
                {
                    e.DisplayText = "No Vendor";
                }
            }
        }

        //Locks and grays out the parts that have already been ordered
        private void DisableOrdered()
        {
            // A part counts as ordered when its OrderID is above zero; the set is built once, so
            // parts ordered after this call are not locked by it.
            var lockedIDs = BOMParts
                .Where(p => p.OrderID > 0)
                .Select(p => p.ID)
                .Distinct()
                .ToHashSet();

            // Locking and graying use the same ID set, so every grayed row is also blocked from
            // editing.
            AttachUniversalLocker<EMPart>(viewAssociatedBOMParts, lockedIDs, p => p.ID);

            viewAssociatedBOMParts.RowCellStyle += GrayOutLockedRows<EMPart>(lockedIDs);
        }

        private void AttachUniversalLocker<T>(
    GridView grid,
    HashSet<int> lockedIds,
    Func<T, int> idSelector) where T : class
        {
            // Make editing allowed at column level for the columns you want; the per-row rule
            // is enforced by the ShowingEditor below.
            grid.OptionsBehavior.Editable = true;

            // The check uses the focused row handle, so it assumes the editor opens on the focused
            // row.
            grid.ShowingEditor += (s, e) =>
            {
                // Get the row object
                var row = grid.GetRow(grid.FocusedRowHandle) as T;
                if (row == null)
                {
                    e.Cancel = true; // no valid row
                    return;
                }

                // Get ID from row
                int id = idSelector(row);

                if (lockedIds.Contains(id))
                {
                    e.Cancel = true; // lock-out editing on ordered rows
                }
            };
        }

        //Logic for grey out on ordered items
        private RowCellStyleEventHandler GrayOutLockedRows<T>(
   HashSet<int> lockedIds) where T : class
        {
            // Determine if the current skin is considered "dark"
            bool isDark = DevExpress.Utils.Frames.FrameHelper.IsDarkSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);

            // Locked rows are grayed in every cell; beyond that, only the EndCustomerPrice and
            // PartNumber cells are restyled and every other column returns at once.
            return (sender, e) =>
            {
                // Locked-row colors are set first and are not followed by a return, so a price or
                // part-number highlight below can overwrite them on the same cell.
                if (((GridView)sender).GetRow(e.RowHandle) is EMPart lockedRow && lockedIds.Contains(lockedRow.ID))
                {
                    e.Appearance.BackColor = isDark ? Color.DimGray : Color.LightGray;
                    e.Appearance.ForeColor = isDark ? Color.Silver : Color.Gray;
                }

                // Only the first non-empty source is consulted, in this order: price mismatches,
                // calculation map, CAT codes, product types.
                if (e.Column.FieldName != "EndCustomerPrice" && e.Column.FieldName != "PartNumber") return;

                var view = (GridView)sender;
                if (view.GetRow(e.RowHandle) is not EMPart row)
                    return;

                if(PriceMismatchIDs.Count > 0)
                {
                    // While mismatches exist, only the price cell is highlighted and the part maps
                    // are ignored.
                    if (e.Column.FieldName != "EndCustomerPrice") return;

                    if (PriceMismatchIDs.Contains(row.ID))
                    {                        
                        e.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
                        e.Appearance.ForeColor = Color.White;
                        return;
                    }
                }
                else if(CalcPartMap.Count > 0)
                {   
                    // With no focused associated part, GetValueOrDefault looks up key 0.
                    if(CalcPartMap.TryGetValue(_currentAssociatedId.GetValueOrDefault(), out var calcParts) && calcParts.Contains(row.MasterPartID))
                    {
                        if(e.Column.FieldName == "PartNumber")
                        {
                            e.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
                            e.Appearance.ForeColor = Color.White;
                            return;
                        }
                    }
                }
                else if(CATCodePartMap.Count > 0)
                {
                    if (CATCodePartMap.TryGetValue(_currentAssociatedId.GetValueOrDefault(), out var parts) && parts.Contains(row.MFGCode))
                    {
                        if (e.Column.FieldName == "PartNumber")
                        {
                            e.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
                            e.Appearance.ForeColor = Color.White;
                            return;
                        }
                    }
                }
                else if (ProductTypePartMap.Count > 0)
                {
                    if (ProductTypePartMap.TryGetValue(_currentAssociatedId.GetValueOrDefault(), out var parts) && parts.Contains(row.ProductType))
                    {
                        if (e.Column.FieldName == "PartNumber")
                        {
                            e.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
                            e.Appearance.ForeColor = Color.White;
                            return;
                        }
                    }
                }
            };
        }

        private void btnViewChangedItems_DownChanged(object? sender, ItemClickEventArgs e)
        {
            // The toggle state is kept in ShowPriceChanges, which the revert command also reads.
            ShowPriceChanges = ((BarCheckItem)e.Item).Checked;

            if (ShowPriceChanges)
                RecomputePriceMismatches();
            else
                PriceMismatchIDs.Clear();

            // RefreshData re-runs the row styling so highlights appear or clear at once.
            viewAssociatedBOMParts.RefreshData();
        }

        private void RecomputePriceMismatches()
        {
            var view = viewAssociatedBOMParts;
            // Closing and posting the editor commits a pending cell edit, so the comparison sees
            // the value just typed.
            view.CloseEditor();
            view.PostEditor();
            PriceMismatchIDs.Clear();

            // Parts with no entry in OriginalBOMItemPrices are never flagged.
            foreach (var part in BOMParts)
            {
                if (OriginalBOMItemPrices.TryGetValue(part.ID, out var original))
                {
                    // Both sides are rounded to two places, so 12.499 against 12.50 is not
                    // flagged, but 12.49 against 12.50 is.
                    if (decimal.Round(part.EndCustomerPrice, 2) != decimal.Round(original, 2))
                        PriceMismatchIDs.Add(part.ID);
                }
            }
        }

        private void btnRevertPricingChanges_ItemClick(object? sender, ItemClickEventArgs e)
        {
            // When highlighting is off, the mismatch set may be empty, so it is filled here to
            // give the revert loop something to act on.
            if(ShowPriceChanges == false)
            {
                RecomputePriceMismatches();
            }

            var view = viewAssociatedBOMParts;
            view.CloseEditor();
            view.PostEditor(); // avoids “editor still active” ghost

            // Fast ID→part lookup
            var byId = BOMParts.ToDictionary(p => p.ID, p => p);

            // Suppress per-cell refresh thrash
            view.BeginDataUpdate();
            try
            {
                foreach (var id in PriceMismatchIDs.ToList()) // snapshot because we'll remove during the loop
                {
                    if (!byId.TryGetValue(id, out var part))
                        continue;

                    if (OriginalBOMItemPrices.TryGetValue(id, out var original))
                    {
                        part.EndCustomerPrice = original;
                        // Each reverted ID is removed, so when highlighting is off the set ends
                        // empty of reverted parts.
                        PriceMismatchIDs.Remove(id);
                    }
                }
            }
            finally
            {
                view.EndDataUpdate();
            }

            // With highlighting on, the set is rebuilt from the reverted prices, and the
            // highlights stay accurate.
            if(ShowPriceChanges)
                RecomputePriceMismatches();

            // Single refresh for the whole batch
            view.RefreshData();

            // The contract price is updated only while the grid is bound, which matches the
            // null-DataSource case of the load routine.
            if (gridAssociatedOptionBOMParts.DataSource != null)
                txtContractPrice.EditValue = SelectedBOMParts.Sum(a => a.EndCustomerPriceExt);
        }

        private void viewAssociatedParts_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var part = viewAssociatedParts.GetRow(e.FocusedRowHandle) as EMAssociatedPart;
            // The ID becomes null when focus leaves all rows or lands on a row that is not an
            // EMAssociatedPart.
            _currentAssociatedId = part?.ID ?? null;

            // The left grid is refreshed because its part-map highlighting depends on the focused
            // associated part.
            viewAssociatedBOMParts.RefreshData();
        }

        private void viewAssociatedBOMParts_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Returns at once when no highlighting source has entries, which skips the row lookup
            // for every cell.
            if (PriceMismatchIDs.Count == 0 && CalcPartMap.Count == 0 && CATCodePartMap.Count == 0 && ProductTypePartMap.Count == 0)
                return;

            if (e.Column.FieldName != "EndCustomerPrice" && e.Column.FieldName != "PartNumber") return;

            var view = (GridView)sender;
            if (view.GetRow(e.RowHandle) is not EMPart row) return;

            if(PriceMismatchIDs.Count > 0)
            {
                if (e.Column.FieldName != "EndCustomerPrice") return;

                if(PriceMismatchIDs.Contains(row.ID))
                {
                    e.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
                    e.Appearance.ForeColor = Color.White;
                }
            }
            else if(CalcPartMap.Count > 0)
            {                
                // Without a focused associated part, no map lookup is made and nothing is
                // highlighted.
                if(_currentAssociatedId.HasValue && CalcPartMap.TryGetValue(_currentAssociatedId.Value, out var calcParts) && calcParts != null && calcParts.Contains(row.MasterPartID))
                {
                    if(e.Column.FieldName == "PartNumber")
                    {
                        e.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
            else if(CATCodePartMap.Count > 0)
            {
                if (_currentAssociatedId.HasValue && CATCodePartMap.TryGetValue(_currentAssociatedId.Value, out var parts) && parts != null && parts.Contains(row.MFGCode))
                {
                    if (e.Column.FieldName == "PartNumber")
                    {
                        e.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
            else if (ProductTypePartMap.Count > 0)
            {
                if (_currentAssociatedId.HasValue && ProductTypePartMap.TryGetValue(_currentAssociatedId.Value, out var parts) && parts != null && parts.Contains(row.ProductType))
                {
                    if (e.Column.FieldName == "PartNumber")
                    {
                        e.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
        }

        private void viewAssociatedParts_CellValueChanged(object? sender, CellValueChangedEventArgs e)
        {
            // Only edits to QuantityToAdd refresh the associated price; the price is summed over
            // all of AssociatedParts.
            if (e.Column.FieldName == "QuantityToAdd")
            {                
                txtAssociatedPrice.EditValue = AssociatedParts.Sum(v => v.Price);
            }
        }

        private async void btnAddPartAssociations_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewAssociatedBOMParts.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("You must select at least one part in the left Grid to associate.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (viewAssociatedParts.SelectedRowsCount != 1)
            {
                XtraMessageBox.Show("You must select only one part in the right grid to associate parts to.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Exactly one selected row was checked above, so index 0 is the parent part.
            var parentPart = viewAssociatedParts.GetRow(viewAssociatedParts.GetSelectedRows()[0]) as EMAssociatedPart;

            //Make sure you have an answer
            if (XtraMessageBox.Show($"Are you sure you would like to add {viewAssociatedBOMParts.SelectedRowsCount} associated parts to {parentPart.MasterPart.PartNumber}?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Both grids show loading panels, and the finally block clears them even if the save
            // or pricing throws.
            viewAssociatedBOMParts.LoadingPanelVisible = true;
            viewAssociatedParts.LoadingPanelVisible = true;

            try
            {
                // Parts with no master part or with HideOnAssociatedOptions set are dropped before
                // saving.
                List<EMPart> partsToAssociate = viewAssociatedBOMParts.GetSelectedRows().Select(v => viewAssociatedBOMParts.GetRow(v) as EMPart).Where(v => v.MasterPart != null && v.MasterPart.HideOnAssociatedOptions == false).ToList();

                using (var context = new EMDataContext())
                {
                    EMMasterPartRepository partRepo = new(context);

                    // Only the master-part IDs are sent, wrapped in new EMMasterPart objects.
                    var partsToAdd = partsToAssociate.Select(p => new EMMasterPart() { ID = p.MasterPartID }).ToHashSet();

                    await partRepo.AddAssociationCalculationJoinAsync(parentPart.ID, partsToAdd);
                }
                //Figure out pricing
                await FigureAssociatedPartQuantities([parentPart]);

                txtAssociatedPrice.EditValue = AssociatedParts.Sum(v => v.Price);
            }
            finally
            {
                viewAssociatedBOMParts.LoadingPanelVisible = false;
                viewAssociatedParts.LoadingPanelVisible = false;
            }
        }
    }
}
