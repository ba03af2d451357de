/*
 * Handles saving and restoring import maps, validating the grid's rows, running the import, and
 * the on-screen walkthrough for the part import control. CurrentOptions and ApplyOptions turn the
 * option controls into a string dictionary and back, so a saved map carries its options with its
 * field mapping; saving and deleting call runner and then reload the map list. ValidateAsync
 * builds the map and options from the screen, asks runner to check the table, and stores the row
 * snapshot together with the results so that ShowStatus can write each result's status and figures
 * into the matching DataRow. btnImport_Click re-validates the selected rows, imports them with
 * progress that writes results back to the grid in batches, and can then delete the imported rows.
 * SetBusy locks the controls around each await, and the steps that run after an await check
 * IsDisposed first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.VisualEffects;
using DevExpress.Utils;
using DevExpress.XtraSpellChecker;
using System.Data.OleDb;
using jalvoTec.BusinessObjects;
using mirevik.Import;
using jalvoTec.Repositories;

namespace mirevik.MasterParts.PartImport
{
    public partial class ctlPartImport : DevExpress.XtraEditors.XtraUserControl
    {
        // The options as they are on screen
        private Dictionary<string, string> CurrentOptions()
        {
            // Every value is stored as text: check boxes as bool.ToString() ("True"/"False"),
            // which ApplyOptions reads back with bool.TryParse, MatchOn as "Web" or "Part", and an
            // unset inventory type as an empty string.
            return new Dictionary<string, string>
            {
                {"MatchOn", MatchOnWebPartNumber ? "Web" : "Part"},
                {"IgnoreVendor", chkIgnoreVendor.Checked.ToString()},
                {"UpdateVendor", chkUpdateVendor.Checked.ToString()},
                {"MatchPartsCategory", chkMatchPartsCategory.Checked.ToString()},
                {"MatchProductType", chkMatchProductType.Checked.ToString()},
                {"MatchProductCategory", chkMatchProductCategory.Checked.ToString()},
                {"UpdatePricingOnly", chkUpdatePricingOnly.Checked.ToString()},
                {"SkipWithoutDescription", chkSkipWithoutDescription.Checked.ToString()},
                {"InventoryItem", chkInventoryItem.Checked.ToString()},
                {"InventoryType", Convert.ToString(cboInventoryType.EditValue) ?? ""},
            };
        }

        // Restore a saved setup
        private void ApplyOptions(IDictionary<string, string> options)
        {
            // A key that is missing leaves its control as it is, so a map saved with fewer options
            // changes only the ones it holds; any MatchOn value other than "Web" selects index 0.
            if (options.TryGetValue("MatchOn", out var matchOn))
                cboMatchOn.SelectedIndex = matchOn == "Web" ? 1 : 0;

            // SetCheck is the local function declared below; a missing key or a value that does
            // not parse as a bool leaves that box unchanged.
            SetCheck(chkIgnoreVendor, "IgnoreVendor");
            SetCheck(chkUpdateVendor, "UpdateVendor");
            SetCheck(chkMatchPartsCategory, "MatchPartsCategory");
            SetCheck(chkMatchProductType, "MatchProductType");
            SetCheck(chkMatchProductCategory, "MatchProductCategory");
            SetCheck(chkUpdatePricingOnly, "UpdatePricingOnly");
            SetCheck(chkSkipWithoutDescription, "SkipWithoutDescription");
            SetCheck(chkInventoryItem, "InventoryItem");

            // The saved type is applied only when the combo still lists it, so a type that is no
            // longer offered keeps the current choice.
            if (options.TryGetValue("InventoryType", out var inventoryType) &&
                cboInventoryType.Properties.Items.Contains(inventoryType))
                cboInventoryType.EditValue = inventoryType;

            void SetCheck(CheckEdit check, string key)
            {
                if (options.TryGetValue(key, out var value) && bool.TryParse(value, out var isChecked))
                    check.Checked = isChecked;
            }
        }

        private async void cboSavedMap_EditValueChanged(object sender, EventArgs e)
        {
            // While loadingMaps is set, a change of value is not taken as the user choosing a map,
            // so no map is applied.
            if (loadingMaps)
                return;

            await ApplySelectedMapAsync();
        }

        private async void cboSavedMap_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Glyph button saves and the Right button deletes; any other button kind does
            // nothing.
            if (e.Button.Kind == ButtonPredefines.Glyph)
                await SaveMapAsync();
            else if (e.Button.Kind == ButtonPredefines.Right)
                await DeleteMapAsync();
        }

        // Applying the field map happens locally, off the saved map's fields and options
        private async Task ApplySelectedMapAsync()
        {
            await LoadSavedMapAsync();
        }

        // The saved map chosen in the drop-down, or null when the box holds a new name
        private int? getSelectedMapId()
        {
            // When the user has typed a new name, EditValue is a string, the cast gives null and
            // so the result is null.
            return (cboSavedMap.EditValue as EMImportSavedMap)?.ID;
        }

        private async Task SaveMapAsync()
        {
            if (table == null || table.Columns.Count == 0)
            {
                Info("Load data before saving a map.", "Nothing to Save");
                return;
            }

            // The name comes from the selected map or else from the typed text; an empty box gives
            // an empty or blank string, which the check below rejects.
            string name = (cboSavedMap.EditValue as EMImportSavedMap)?.Name ?? Convert.ToString(cboSavedMap.EditValue);

            // An empty box means the user never asked for a new map
            if (string.IsNullOrWhiteSpace(name))
            {
                Info("Choose a saved map, or type a name for a new one, before saving.", "No Name");
                return;
            }

            // A non-null id means the save overwrites that map; null means runner is asked to
            // create a new one.
            int? id = getSelectedMapId();

            // Overwriting a saved map should not happen by accident
            if (id.HasValue && DevExpress.XtraEditors.XtraMessageBox.Show(this,
                "Replace the saved map \"" + name + "\" with the current settings?", "Replace Map?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Passing false for importing shows the grid's loading panel and keeps Cancel and the
            // progress bar off.
            SetBusy(true, false);

            try
            {
                // The field map and the current options are packed together; the ID that runner
                // returns is used to select the saved map again after the reload.
                int savedId = await runner.SaveMapAsync(name, id, BuildMap().ToSavedFields(CurrentOptions()));
                // The list is reloaded and the saved map selected again.
                await LoadMapsAsync(savedId);
            }
            catch (Exception ex)
            {
                ShowError("The map could not be saved", ex);
            }
            finally
            {
                // The await may end after the control has been closed, so the controls are only
                // unlocked on a live control.
                if (!IsDisposed)
                    SetBusy(false, false);
            }
        }

        private async Task DeleteMapAsync()
        {
            int? id = getSelectedMapId();
            // Deleting needs a map picked from the list; a typed name has no ID.
            if (!id.HasValue)
            {
                Info("Select the map to delete from the drop-down.", "No Map Selected");
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                "Delete the saved map \"" + cboSavedMap.EditValue + "\"?", "Delete Map?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SetBusy(true, false);

            try
            {
                await runner.DeleteMapAsync(id.Value);
                // The list is reloaded with nothing selected, as the deleted map is no longer in
                // it.
                await LoadMapsAsync(null);
            }
            catch (Exception ex)
            {
                ShowError("The map could not be deleted", ex);
            }
            finally
            {
                if (!IsDisposed)
                    SetBusy(false, false);
            }
        }

        /// <summary>Builds the options that the validation rules run against.</summary>
        private EMPartImportOptions BuildOptions()
        {
            // Checking Update Vendor also sets IgnoreVendor, even while chkIgnoreVendor is
            // unchecked; CurrentOptions saves the boxes as they are, not this combined value.
            // WarehouseID is sent only when Inventory Item is checked, and is null otherwise or
            // when no warehouse is chosen.
            return new EMPartImportOptions
            {
                MatchOnWebPartNumber = MatchOnWebPartNumber,
                IgnoreVendor = chkIgnoreVendor.Checked || chkUpdateVendor.Checked,
                UpdateVendor = chkUpdateVendor.Checked,
                MatchPartsCategory = chkMatchPartsCategory.Checked,
                MatchProductType = chkMatchProductType.Checked,
                MatchProductCategory = chkMatchProductCategory.Checked,
                UpdatePricingOnly = chkUpdatePricingOnly.Checked,
                SkipWithoutDescription = chkSkipWithoutDescription.Checked,
                InventoryItem = chkInventoryItem.Checked,
                CorporateDivisionID = SelectedDivisionID,
                UserID = Globals.LoggedInUser.ID,
                WarehouseID = chkInventoryItem.Checked ? (cboWarehouse.EditValue as EMInventoryWarehouse)?.ID : null,
                InventoryType = Convert.ToString(cboInventoryType.EditValue),
            };
        }

        private async void btnValidate_Click(object sender, EventArgs e)
        {
            // Null asks for every row to be validated.
            await ValidateAsync(null);
        }

        //Checks the parts in the grid before the rows are sent to the API
        private async Task<bool> ValidateAsync(HashSet<DataRow> selected)
        {
            // Committing the open editors in both grids makes the map and the data read below
            // include a value the user is still typing.
            viewPartImportData.CloseEditor();
            viewPartImportData.UpdateCurrentRow();
            viewPartImportMap.CloseEditor();
            viewPartImportMap.UpdateCurrentRow();

            if (table == null || table.Rows.Count == 0)
            {
                Info("Load data before validating.", "Nothing to Validate");
                return false;
            }

            // The map and options are rebuilt from the screen each time, so changes made since the
            // last validation are used.
            PartImportMap map = BuildMap();
            EMPartImportOptions options = BuildOptions();

            // These problems come from the map and options alone, before any row is sent; they are
            // shown one per line.
            List<string> problems = PartImportRunner.GetRunProblems(map, options);
            if (problems.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Join(Environment.NewLine, problems),
                    "Missing Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            SetBusy(true, false);

            try
            {
                // A snapshot of the rows in their current order; the RowIndex of each result
                // indexes this list, which is kept as validatedDataRows.
                List<DataRow> dataRows = table.Rows.Cast<DataRow>().ToList();

                //Selected rows are matched by DataRow rather than by view handle, so each one
                //maps to its index in table.Rows
                HashSet<int> selectedIndexes = selected == null
                    ? null
                    : new HashSet<int>(Enumerable.Range(0, dataRows.Count).Where(i => selected.Contains(dataRows[i])));

                // A null selectedIndexes asks runner for every row; with rows at positions 2 and 5
                // selected, the set is {2, 5}.
                List<EMPartImportRow> rows = await runner.ValidateAsync(table, map, options, selectedIndexes);
                // The user may have closed the import while runner was working.
                if (IsDisposed)
                    return false;

                // The snapshot and the results are stored together so that ShowStatus and
                // btnImport_Click can find each result's DataRow even after the grid is sorted or
                // filtered.
                validatedDataRows = dataRows;
                validatedRows = rows;

                // Batching the grid update lets many cells be written with one refresh; the
                // finally block ends the update even if ShowStatus throws.
                viewPartImportData.BeginDataUpdate();
                try
                {
                    foreach (EMPartImportRow row in rows)
                        ShowStatus(row);
                }
                finally
                {
                    viewPartImportData.EndDataUpdate();
                }

                // The new and update counts come from CanImport and IsNew, and the other three
                // from Status, each counted on its own over the same results.
                lblImportStatus.Text = string.Format("{0} new, {1} updates, {2} skipped, {3} duplicates, {4} errors",
                    rows.Count(r => r.CanImport && r.IsNew),
                    rows.Count(r => r.CanImport && !r.IsNew),
                    rows.Count(r => r.Status == EMPartImportStatus.Skipped),
                    rows.Count(r => r.Status == EMPartImportStatus.Duplicate),
                    rows.Count(r => r.Status == EMPartImportStatus.Error));
                
                // True tells btnImport_Click that the import can go ahead.
                return true;
            }
            catch (Exception ex)
            {
                ShowError("Validation failed", ex);
                return false;
            }
            finally
            {
                if (!IsDisposed)
                    SetBusy(false, false);
            }
        }

        // A row of the worksheet/spreadsheet that was not loaded has no result to show
        private void ShowStatus(EMPartImportRow row)
        {
            // Results are skipped when no snapshot is held, which is the case after an import, or
            // when RowIndex falls outside it.
            if (validatedDataRows == null || row.RowIndex < 0 || row.RowIndex >= validatedDataRows.Count)
                return;

            DataRow dataRow = validatedDataRows[row.RowIndex];
            // A row deleted or detached since the snapshot cannot be written to, since assigning a
            // field of a deleted row throws.
            if (dataRow.RowState == DataRowState.Deleted || dataRow.RowState == DataRowState.Detached)
                return;

            // StatusColor matches this text to colour the row.
            dataRow["Import Status"] = row.Status.ToString();
            dataRow["Import Message"] = row.Message;

            //Rows without targets and Error rows are not updated, so they have no values to show
            bool applicable = row.Targets.Count > 0 && row.Status != EMPartImportStatus.Error;

            // Action is empty with no targets, "New" for a new part, and "Update (3)" for a row
            // that updates three existing parts.
            dataRow[ActionColumn] = row.Targets.Count == 0 ? "" :
                row.IsNew ? "New" : string.Format("Update ({0})", row.Targets.Count);

            // Each figure is shown once when every target holds the same value and as "varies"
            // when they differ; it is left empty when not applicable.
            dataRow[CostColumn] = applicable ? Agreed(row.Targets.Select(t => t.Cost), Money) : "";
            dataRow[PriceColumn] = applicable ? Agreed(row.Targets.Select(t => t.Price), Money) : "";
            dataRow[DiscountColumn] = applicable ? Agreed(row.Targets.Select(t => t.MfgDiscount), Percent) : "";
            dataRow[MarginColumn] = applicable ? Agreed(row.Targets.Select(t => t.Margin), Percent) : "";
            dataRow[MarkupColumn] = applicable ? Agreed(row.Targets.Select(t => t.Markup), Percent) : "";
        }

        // One shared value, or "varies" when the parts being updated carry different values
        private static string Agreed(IEnumerable<decimal> values, Func<decimal, string> format)
        {
            // Costs of 12.5 and 12.5 give one distinct value, shown as 12.50; 12.5 and 13 give two
            // and return "varies". An empty sequence also gives "varies", though ShowStatus only
            // calls this when there are targets.
            List<decimal> distinct = values.Distinct().ToList();
            return distinct.Count == 1 ? format(distinct[0]) : "varies";
        }

        private static string Money(decimal value)
        {
            // N2 adds group separators and two decimals, so 1234.5 shows as 1,234.50 in a culture
            // using commas and points.
            return value.ToString("N2", CultureInfo.CurrentCulture);
        }

        // The figures are stored as fractions - so an 8.2% margin is 0.082 and shows back as 8.2%
        private static string Percent(decimal fraction)
        {
            // 0.082 becomes 8.2 and shows as 8.2%; 0.5 shows as 50%; "0.##" rounds to two places
            // and drops trailing zeros.
            return (fraction * 100).ToString("0.##", CultureInfo.CurrentCulture) + "%";
        }

        private async void btnImport_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so the re-validation reads its value.
            viewPartImportData.CloseEditor();
            viewPartImportData.UpdateCurrentRow();

            //Negative handles are not data rows - each handle is translated to its DataRow
            //before anything indexes validatedDataRows by row.RowIndex
            HashSet<DataRow> selected = new HashSet<DataRow>(
                viewPartImportData.GetSelectedRows()
                    .Where(h => h >= 0)
                    .Select(viewPartImportData.GetDataRow)
                    .Where(r => r != null));

            // The set can be empty when only group rows were selected, since their negative
            // handles are filtered out above.
            if (selected.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Please select at least 1 row to import in the grid.", "No Selection",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Re-validate the checked rows right before saving. Nothing is saved on this pass -
            // it refreshes every status and value so the user sees the figures that are about
            // to be written.
            if (!await ValidateAsync(selected))
                return;

            // ValidateAsync may return results for rows beyond the selection, so they are filtered
            // back to the selected DataRows through the snapshot stored with them.
            List<EMPartImportRow> rows = validatedRows
                .Where(r => selected.Contains(validatedDataRows[r.RowIndex]))
                .ToList();

            // No await lies between the validation that just finished and this line, so these
            // options match the ones just validated.
            EMPartImportOptions options = BuildOptions();

            //The progress bar counts rows
            progressImport.Properties.Maximum = Math.Max(rows.Count, 1);
            // With a Maximum of at least 1, the bar starts empty and each saved row reported below
            // adds one step.
            progressImport.Position = 0;

            //Rows that have been saved but whose values have not been written back to the grid
            //yet. The write-back is held here and written in a batch every few rows or seconds,
            //and again when the import ends.
            List<EMPartImportRow> pending = new List<EMPartImportRow>();
            // Measures the time since the last write-back, for the interval test in the progress
            // delegate.
            Stopwatch sinceFlush = Stopwatch.StartNew();
            // Called once for each row runner reports: the bar moves one step, the row is queued,
            // and the queue is written to the grid once it reaches WritebackRows or
            // WritebackInterval has passed since the last flush.
            var progress = new ImmediateProgress<EMPartImportRow>(delegate (EMPartImportRow row)
            {
                progressImport.PerformStep();

                pending.Add(row);
                if (pending.Count >= ImportSettings.WritebackRows || sinceFlush.Elapsed >= ImportSettings.WritebackInterval)
                    FlushWriteback();
            });

            // Shares pending and sinceFlush with the progress delegate; it shows every queued row
            // and then resets both the queue and the timer.
            void FlushWriteback()
            {
                foreach (EMPartImportRow saved in pending)
                    ShowStatus(saved);

                pending.Clear();
                sinceFlush.Restart();
            }

            // btnCancel_Click cancels this source; the field is non-null only while an import is
            // running.
            importCancellation = new CancellationTokenSource();
            // Passing true for importing enables Cancel and shows the progress bar instead of the
            // grid's loading panel.
            SetBusy(true, true);

            PartImportSummary summary;
            try
            {
                summary = await runner.ImportAsync(rows, options, progress, importCancellation.Token);
            }
            catch (Exception ex)
            {
                ShowError("The import failed", ex);
                // Returning from the catch still runs the finally block, so rows saved before the
                // failure are still written back.
                return;
            }
            finally
            {
                // Disposing and clearing the source here means a Cancel click after the import
                // finds null and does nothing.
                importCancellation.Dispose();
                importCancellation = null;

                //Write back whatever was saved before we stopped, or the grid would be left showing
                //stale values
                if (!IsDisposed)
                {
                    FlushWriteback();
                    SetBusy(false, false);
                }
            }

            // The control may have been closed while the import ran.
            if (IsDisposed)
                return;

            // Only rows whose status is Imported are deleted; Delete marks them and AcceptChanges
            // removes them from the table, so the count below is of the rows that remain.
            if (chkDeleteImportedRows.Checked)
            {
                foreach (EMPartImportRow row in rows.Where(r => r.Status == EMPartImportStatus.Imported))
                {
                    DataRow dataRow = validatedDataRows[row.RowIndex];
                    if (dataRow.RowState != DataRowState.Deleted && dataRow.RowState != DataRowState.Detached)
                        dataRow.Delete();
                }
                table.AcceptChanges();
            }

            // Cleared once the import is over, so ShowStatus does nothing until the next
            // validation; every import starts with a fresh validation anyway.
            validatedRows = null;
            validatedDataRows = null;
            lblImportStatus.Text = table.Rows.Count + " rows remaining";

            DevExpress.XtraEditors.XtraMessageBox.Show(this, summary.ToMessage(), "Import Complete",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Does nothing when no import is running.
            if (importCancellation != null)
                importCancellation.Cancel();
        }

        /// <summary>Locks the controls while the API is at work, and unlocks them afterwards.</summary>
        private void SetBusy(bool busy, bool importing = false)
        {
            // While busy, the option groups and both action buttons are locked; Cancel is enabled
            // and the progress item is shown only while importing, and the loading panel only for
            // other work.
            layoutGroupSource.Enabled = !busy;
            layoutGroupOptions.Enabled = !busy;
            layoutGroupInventory.Enabled = !busy;
            layoutGroupMapping.Enabled = !busy;
            btnValidate.Enabled = !busy;
            btnImport.Enabled = !busy;
            btnCancel.Enabled = importing;
            viewPartImportData.LoadingPanelVisible = busy && !importing;
            layoutItemProgressImport.Visibility = Visibility(importing);

            // The AppStarting cursor shows that work is going on while the form can still be used.
            Cursor = busy ? Cursors.AppStarting : DefaultCursor;
        }

        private void viewPartImportData_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are not data rows, and without a table there are no statuses to
            // colour.
            if (e.RowHandle < 0 || table == null)
                return;

            // The status text written by ShowStatus chooses the colour; Color.Empty leaves the
            // default look.
            Color color = StatusColor(Convert.ToString(viewPartImportData.GetRowCellValue(e.RowHandle, "Import Status")));
            if (color != Color.Empty)
                e.Appearance.BackColor = color;
        }

        // The row colour for each import status
        private static Color StatusColor(string status)
        {
            // Errors and failures are shaded rose, duplicates and skipped rows grey, warnings
            // yellow and imported rows green.
            switch (status)
            {
                case "Error":
                case "Failed":
                    return Color.MistyRose;
                case "Duplicate":
                case "Skipped":
                    return Color.Gainsboro;
                case "Warning":
                    return Color.LightYellow;
                case "Ready":
                    // Ready takes the skin's Success fill at an alpha of 40, so it follows the
                    // current skin while staying light.
                    return Color.FromArgb(40, DevExpress.LookAndFeel.DXSkinColors.FillColors.Success);
                case "Imported":
                    return Color.Honeydew;
                default:
                    return Color.Empty;
            }
        }

        //Guarded because several of these run after an await, which may finish after the
        //user has closed the import
        private void Info(string message, string title)
        {
            if (IsDisposed)
                return;

            DevExpress.XtraEditors.XtraMessageBox.Show(this, message, title,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The same guard as Info, shown with a warning icon.
        /// </summary>
        private void Warn(string message, string title)
        {
            if (IsDisposed)
                return;

            DevExpress.XtraEditors.XtraMessageBox.Show(this, message, title,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Shows the innermost exception, which is the one that names the cause.</summary>
        private void ShowError(string title, Exception ex)
        {
            if (IsDisposed)
                return;

            // Only the innermost message is shown; the title serves both as the caption and as the
            // first line of the text.
            while (ex.InnerException != null)
                ex = ex.InnerException;

            DevExpress.XtraEditors.XtraMessageBox.Show(this, title + ":" + Environment.NewLine + Environment.NewLine + ex.Message,
                title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #region Guides
        /// <summary>
        /// Title and description for each guide step, filled in by EnsureGuidesInitialized and null
        /// until the first walkthrough.
        /// </summary>
        private Dictionary<Guide, (string Title, string Description)> _guideText;

        private void btnHelpGuide_Click(object sender, EventArgs e)
        {
            // Opens the help page outside the application.
            System.Diagnostics.Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/230916231/Importing+Parts+into+Master+Parts+Listing");
        }

        private void btnWalkthrough_Click(object sender, EventArgs e)
        {
            // The guides are built on first use and then shown from the first step.
            EnsureGuidesInitialized();

            adornerUIManagerGuides.ShowGuides = DefaultBoolean.True;
            SelectGuideStep(0);
        }

        private void EnsureGuidesInitialized()
        {
            // A set _guideSteps means setup has already run; this guard stops repeated clicks from
            // building the flyout again or adding the handler twice.
            if (_guideSteps != null)
                return;

            // The order of this array is the walkthrough order, and the step index used by Next
            // and Back counts through it.
            _guideSteps = new[]
            {
                guideSource, guideSavedMap, guideMapping, guideOptions,
                guideInventory, guideValidate, guideResults, guideImport,
            };

            _guideText = new Dictionary<Guide, (string Title, string Description)>
            {
                [guideSource] = ("Source", "Choose the Data Source (Excel, Text or Access), browse to the file and pick the sheet or table. Close the file in Excel first.\n\n" +
                    "The Corporate Division sets which drop-down lists fixed values come from. Click Load Data to read the rows into the grid; columns whose headings match a field name are mapped automatically."),
                [guideSavedMap] = ("Saved Map", "Choose a saved map to reapply its field mapping and options. To save the current setup, type a name and click Save. Click X to delete the selected map."),
                [guideMapping] = ("Field Mapping", "Choose where each part field comes from: a Column in your file, a Fixed value used for every row, or Not used.\n\n" + "Fields in bold are required."),
                [guideOptions] = ("Matching and Options", "Decide how rows are matched to existing parts (Part # or Web Part #, with or without vendor and category) and what gets updated.\n\n" +
                    "Update Pricing Only updates pricing on matched parts and never creates new ones."),
                [guideInventory] = ("Inventory", "Optionally check Inventory Item to add the imported parts to inventory, then choose the Warehouse and Inventory Type. " +
                    "Map Inventory Qty and Inventory Cost in Field Mapping to add stock."),
                [guideValidate] = ("Validate", "Checks every row without saving anything, and shows what will happen to each one."),
                [guideResults] = ("Validation Results", "Import Status shows Ready, Error, Duplicate or Skipped, and Import Message explains why. Action shows New or Update (n), followed by the cost and pricing that will be saved.\n\n" +
                    "Fix errors in the grid or in your file, then validate again."),
                [guideImport] = ("Import Selected", "Saves the checked Ready rows. A progress bar shows how far along it is, and Cancel stops the import."),
            };

            BuildGuideFlyout();

            // Added only once, thanks to the guard above.
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        // Selecting a guide makes it the current step
        private void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e)
        {
            // A selected element counts as a step when it is that guide or targets the same
            // element; anything else gives -1 and leaves the current step unchanged.
            int index = Array.FindIndex(_guideSteps,
                g => g == e.Element || (e.Element != null && e.Element.TargetElement == g.TargetElement));

            if (index >= 0)
                _currentGuideStep = index;
        }

        // Built once and shared by every step
        private void BuildGuideFlyout()
        {
            // Sizes are given in logical units and scaled for the display, so 12 becomes 18 at
            // 150% scaling.
            int pad = LogicalToDeviceUnits(12);

            _guideFlyout = new PanelControl { BorderStyle = BorderStyles.NoBorder, Width = LogicalToDeviceUnits(360), Padding = new Padding(pad) };

            // The labels size themselves vertically so that longer text grows the flyout
            // downwards.
            _lblGuideTitle = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical };
            _lblGuideTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;

            _lblGuideStep = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, pad / 2),
            };
            _lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;

            _lblGuideDescription = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, pad),
            };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            PanelControl pnlNav = new PanelControl { BorderStyle = BorderStyles.NoBorder, Dock = DockStyle.Top, Height = LogicalToDeviceUnits(32) };

            int buttonWidth = LogicalToDeviceUnits(75);

            _btnGuideNext = new SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            SimpleButton btnSkip = new SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };

            // Next and Back move the step by one through SelectGuideStep, and Skip hides the
            // guides without changing the step.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnSkip.Click += (_, __) => adornerUIManagerGuides.ShowGuides = DefaultBoolean.False;

            pnlNav.Controls.Add(_btnGuideBack);
            // A 6-unit spacer keeps the Back and Next buttons apart.
            pnlNav.Controls.Add(new PanelControl { BorderStyle = BorderStyles.NoBorder, Dock = DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            pnlNav.Controls.Add(_btnGuideNext);
            pnlNav.Controls.Add(btnSkip);

            // The title, step, description and navigation panels are all docked to the top inside
            // the flyout.
            _guideFlyout.Controls.Add(pnlNav);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }
        #endregion
    }
}
