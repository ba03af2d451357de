/*
 * Reads contact data from a file, sheet or query into a table, maps the form's editors onto that
 * table's columns, validates the rows, and imports the rows picked in the grid with progress and
 * cancellation. The enabling handlers run as a chain: first name, then contact and lead fields,
 * then salesperson, so one call refreshes every dependent editor. Import always calls
 * ValidateAsync first; that sets validatedRows, which import then narrows to the selected grid
 * rows. SetBusy locks the layout while async work runs, and IsDisposed is checked after each await
 * because the control may close meanwhile.
 */
#nullable disable
using mirevik.Import;
using jalvoTec.BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ImportOptions = jalvoTec.BusinessObjects.EMContactImportOptions;

namespace mirevik.CompaniesAndContacts.Contacts.ContactImport
{
    /// <summary>
    /// The presentation layer for contact importing.
    /// </summary>
    public partial class ctlContactImport : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns null when a precondition fails, after the user has been shown why, so callers
        /// only need a null check. Text needs a valid delimiter and an existing file, Access and
        /// the default Excel path need both file and sheet, and a query source needs no file at
        /// all.
        /// </summary>
        private DataTable ReadSource()
        {
            switch (SelectedSource)
            {
                case ImportSourceType.Text:
                    char delimiter;

                    // The delimiter is checked before the file, so a bad delimiter is reported
                    // even when the file is also missing.
                    if (!TryGetDelimiter(out delimiter))
                    {
                        Info("Choose Tab or type a single delimiter character.", "Delimiter Required");
                        return null;
                    }
                    return RequireFile() ? ImportSourceReader.ReadText(FilePath, delimiter, chkHasHeader.Checked) : null;
                case ImportSourceType.Access:
                    // The && short-circuits, so the sheet is only checked once the file exists and
                    // the user sees at most one message.
                    return RequireFile() && RequireSheet() ? ImportSourceReader.ReadAccess(FilePath, SheetName) : null;
                case ImportSourceType.MireVik:
                    // Null text counts as empty, and a query of only whitespace is rejected once
                    // trimmed.
                    string query = (txtQuery.Text ?? "").Trim();

                    if (query == "")
                    {
                        Info("Enter a query to load.", "Query Required");
                        return null;
                    }
                    return ImportSourceReader.ReadQuery(query);
                default:
                    // Any source type not listed above is read as Excel, using the header
                    // checkbox.
                    return RequireFile() && RequireSheet() ? ImportSourceReader.ReadExcel(FilePath, SheetName, chkHasHeader.Checked, false) : null;
            }
        }

        private bool RequireFile()
        {
            // File.Exists returns false for a null or empty path, so an unset path lands in the
            // message below.
            if (System.IO.File.Exists(FilePath))
                return true;

            Info("Choose the file to import.", "File Required");
            return false;
        }

        private bool RequireSheet()
        {
            if (SheetName != "")
                return true;

            Info("Choose the sheet or table to import.", "Sheet Required");
            return false;
        }

        /// <summary>
        /// "Tab" in any case, with surrounding spaces ignored, gives '\t'. Otherwise exactly one
        /// untrimmed character is taken as is, so ";" gives ';'. Anything else, such as "ab" or an
        /// empty value, returns false, and ',' is assigned only because an out parameter must be
        /// set.
        /// </summary>
        private bool TryGetDelimiter(out char delimiter)
        {
            string selected = System.Convert.ToString(cboDelimiter.EditValue) ?? "";

            if (string.Equals(selected.Trim(), "Tab", StringComparison.OrdinalIgnoreCase))
            {
                delimiter = '\t';
                return true;
            }
            if (selected.Length == 1)
            {
                delimiter = selected[0];
                return true;
            }

            delimiter = ',';
            return false;
        }

        private void cboFirstName_EditValueChanged(object sender, EventArgs e)
        {
            UpdateFieldEnabling();
        }

        /// <summary>
        /// True only when the checkbox is both enabled and checked, so disabling the contact
        /// section turns lead creation off without clearing the check mark.
        /// </summary>
        private bool CreateLeads
        {
            get { return chkCreateLeads.Enabled && chkCreateLeads.Checked; }
        }

        private void UpdateFieldEnabling()
        {
            // Contact mapping only counts as active when the first-name editor holds a non-blank
            // value.
            bool contactsEnabled = !string.IsNullOrWhiteSpace(System.Convert.ToString(cboFirstName.EditValue));

            foreach (LookUpEdit editor in contactEditors)
                editor.Enabled = contactsEnabled;

            chkCreateLeads.Enabled = contactsEnabled;
            cboGroup.Enabled = contactsEnabled;
            // Cascades into the lead state, which cascades into the salesperson state.
            UpdateLeadState();
        }

        private async void chkCreateLeads_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLeadState();
            // Campaigns are loaded only when this change actually makes lead creation active.
            if (CreateLeads)
                await LoadMarketingCampaignsAsync();
        }

        private void UpdateLeadState()
        {
            bool create = CreateLeads;

            cboCampaign.Enabled = create;
            cboInterest.Enabled = create;
            cboDecisionDate.Enabled = create;
            cboApproxValue.Enabled = create;
            cboLeadType.Enabled = create;
            cboLeadStatus.Enabled = create;
            cboLeadPriority.Enabled = create;
            cboLeadProbability.Enabled = create;
            cboLeadReferredBy.Enabled = create;
            UpdateSalespersonState();
        }

        private void chkAllSalespeople_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSalespersonState();
        }

        private void UpdateSalespersonState()
        {
            // Example: with all salespeople checked and leads off, the combo is disabled and
            // cleared. With leads on, it stays enabled whatever the checkbox says. A disabled
            // combo sends an empty PrimarySalesperson in BuildImportOptions.
            bool enabled = !chkAllSalespeople.Checked || CreateLeads;

            cboSalesperson.Enabled = enabled;
            if (!enabled)
                cboSalesperson.EditValue = null;
        }

        private async void cboCampaign_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Plus opens the campaign manager to create campaigns, and Redo reloads the list so
            // new ones appear.
            if (e.Button.Kind == ButtonPredefines.Plus)
                subs.AddV7ToolWindow(new CampaignManager(), "Marketing Campaign Manager", null);
            else if (e.Button.Kind == ButtonPredefines.Redo)
                await LoadMarketingCampaignsAsync();
        }

        private async void cboGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                GroupManager manager = new GroupManager();
                subs.AddV7ToolWindow(manager, "Create / Edit and Share Groups", null);

                // Hide the controls for adding selected contacts to a group.
                manager.btnAddToGroup.Visible = false;
                manager.chkSelectedOnly.Visible = false;
            }
            else if (e.Button.Kind == ButtonPredefines.Redo)
            {
                await LoadAvailableGroupsAsync();
            }
        }

        private async void cboSavedMap_EditValueChanged(object sender, EventArgs e)
        {
            // Set while the map list is being filled, so filling it does not trigger a map load.
            if (loadingMaps)
                return;
            await LoadSelectedMapAsync();
        }

        private async void cboSavedMap_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The glyph button saves the current map and the delete button removes the selected
            // one.
            if (e.Button.Kind == ButtonPredefines.Glyph)
                await SaveMapAsync();
            else if (e.Button.Kind == ButtonPredefines.Delete)
                await DeleteSelectedMapAsync();
        }

        /// <summary>
        /// Disabled or blank editors are skipped. A switchable field not in column mode stores its
        /// text as a fixed value. Any other value is mapped only when it names a source column, so
        /// an unknown name is dropped. Example: "Email" with an "Email" source column becomes
        /// Column("Email").
        /// </summary>
        private ColumnMap BuildColumnMap()
        {
            ColumnMap map = new ColumnMap();
            List<string> columns = session.SourceColumns();

            foreach (KeyValuePair<ImportField, LookUpEdit> item in fieldEditors)
            {
                LookUpEdit editor = item.Value;
                string value = (System.Convert.ToString(editor.EditValue) ?? "").Trim();

                if (!((Control)editor).Enabled || value == "")
                    continue;
                if (ColumnMap.IsSwitchable(item.Key) && !IsColumnMode(editor))
                    map.Set(item.Key, FieldSource.Fixed(value));
                else if (columns.Contains(value))
                    map.Set(item.Key, FieldSource.Column(value));
            }
            return map;
        }

        private ContactImportMapperOptions BuildMapperOptions()
        {
            return new ContactImportMapperOptions
            {
                CapitalCase = chkCapitalCase.Checked,
                TaxExemptValues = (txtTaxExemptValues.Text ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(delegate (string value) { return value.Trim(); }).Where(delegate (string value) { return value != ""; }).ToList(),
                CreateLeads = CreateLeads
            };
        }

        private ImportOptions BuildImportOptions()
        {
            EMDropDownListItemData list;

            return new ImportOptions
            {
                CorporateDivisionID = SelectedDivisionID,
                UserID = Globals.LoggedInUser.ID,
                PrimarySalesperson = cboSalesperson.Enabled ? (System.Convert.ToString(cboSalesperson.EditValue) ?? "").Trim() : "",
                AllSalespeople = chkAllSalespeople.Checked,
                DivisionSalespeople = valueLists.TryGetValue("Salespeople", out list) ? list.Items.ToList() : new List<string>(),
                CreateLeads = CreateLeads,
                MarketingCampaignID = !CreateLeads ? (int?)null : (cboCampaign.EditValue as EMMarketingCampaign)?.ID,
                ContactGroupID = !cboGroup.Enabled ? (int?)null : (cboGroup.EditValue as EMContactGroup)?.ID
            };
        }

        private async void btnValidate_Click(object sender, EventArgs e)
        {
            await ValidateAsync();
        }

        /// <summary>
        /// Returns true only when validation ran to completion, which import relies on before
        /// reading validatedRows.
        /// </summary>
        private async Task<bool> ValidateAsync()
        {
            ColumnMap map;
            ContactImportMapperOptions mapperOptions;
            EMContactImportOptions options;
            List<string> problems;
            List<EMContactImportRow> rows;

            // Closing the editor and committing the current row pushes pending grid edits into the
            // table before mapping reads it.
            viewImportContacts.CloseEditor();
            viewImportContacts.UpdateCurrentRow();
            if (!session.HasData)
            {
                Info("Load data before validating.", "Nothing to Validate");
                return false;
            }
            map = BuildColumnMap();
            mapperOptions = BuildMapperOptions();
            options = BuildImportOptions();
            // Missing settings are reported before the busy state, so validation never starts
            // without them.
            problems = ContactImportRunner.GetRunProblems(map, mapperOptions, options);
            if (problems.Count > 0)
            {
                XtraMessageBox.Show((IWin32Window)this, string.Join(Environment.NewLine, problems.ToArray()), "Missing Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            SetBusy(true, false);
            try
            {
                session.BeginValidation();
                rows = await runner.ValidateAsync(session.Table, map, mapperOptions);
                // The control may have been closed during the await, so it stops without touching
                // its controls.
                if (IsDisposed)
                    return false;
                validatedRows = rows;
                // Batches the per-row status updates into one grid refresh. The finally block ends
                // the batch even if ShowStatus throws.
                viewImportContacts.BeginDataUpdate();
                try
                {
                    foreach (EMContactImportRow row in rows)
                        session.ShowStatus(row);
                }
                finally
                {
                    viewImportContacts.EndDataUpdate();
                }
                // Example: 10 rows with 7 Ready and one each of Warning, Duplicate and Error show
                // "7 ready, 1 warnings, 1 duplicates, 1 errors". Rows with any other status are
                // not counted.
                lblImportStatus.Text = string.Format("{0} ready, {1} warnings, {2} duplicates, {3} errors", rows.Count(delegate (EMContactImportRow r) { return r.Status == EMContactImportStatus.Ready; }), rows.Count(delegate (EMContactImportRow r) { return r.Status == EMContactImportStatus.Warning; }), rows.Count(delegate (EMContactImportRow r) { return r.Status == EMContactImportStatus.Duplicate; }), rows.Count(delegate (EMContactImportRow r) { return r.Status == EMContactImportStatus.Error; }));
                return true;
            }
            catch (Exception ex)
            {
                ShowError("Validation failed", ex);
                return false;
            }
            finally
            {
                // This also runs after the returns above, so the busy state clears on success,
                // failure and the disposal return alike.
                if (!IsDisposed)
                {
                    SetBusy(false, false);
                    UpdateFieldEnabling();
                }
            }
        }

        private async void btnImport_Click(object sender, EventArgs e)
        {
            HashSet<int> selected;
            List<EMContactImportRow> rows;
            EMContactImportOptions options;
            ImmediateProgress<EMContactImportRow> progress;
            ContactImportSummary summary;

            viewImportContacts.CloseEditor();
            viewImportContacts.UpdateCurrentRow();
            // The selection is checked before validation, so an empty selection skips the
            // validation pass.
            selected = SelectedRowIndexes();
            if (selected.Count == 0)
            {
                XtraMessageBox.Show((IWin32Window)this, "Please select at least 1 row to import in the grid.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Validation reruns on every import, so rows reflect the current mapping and settings.
            if (!await ValidateAsync())
                return;
            // Matches on RowIndex, the same index SelectedRowIndexes gets from session.IndexOf.
            rows = validatedRows.Where(delegate (EMContactImportRow r) { return selected.Contains(r.RowIndex); }).ToList();
            options = BuildImportOptions();
            // Keeps the maximum at least 1; for example, 0 rows gives a maximum of 1.
            progressImport.Properties.Maximum = Math.Max(rows.Count, 1);
            progressImport.Position = 0;
            // Each reported row updates its status and advances the bar, clamped at the maximum.
            // For example, the third of 5 rows shows "3 of 5".
            progress = new ImmediateProgress<EMContactImportRow>(delegate (EMContactImportRow row)
            {
                if (IsDisposed)
                    return;
                session.ShowStatus(row);
                progressImport.Position = Math.Min(progressImport.Properties.Maximum, progressImport.Position + 1);
                lblImportStatus.Text = progressImport.Position + " of " + rows.Count;
            });
            // A new source is made for each import. The finally block disposes and nulls it, so
            // Cancel does nothing once the import ends.
            importCancellation = new CancellationTokenSource();
            SetBusy(true, true);
            try
            {
                summary = await runner.ImportAsync(rows, options, progress, importCancellation.Token);
            }
            catch (Exception ex)
            {
                ShowError("The import failed", ex);
                // The finally block still runs after this return, restoring the form.
                return;
            }
            finally
            {
                importCancellation.Dispose();
                importCancellation = null;
                if (!IsDisposed)
                {
                    SetBusy(false, false);
                    UpdateFieldEnabling();
                }
            }
            // Checked again after the finally block, before the session is used or a message
            // shown.
            if (IsDisposed)
                return;
            if (chkDeleteImportedRows.Checked)
                session.DeleteImported(rows);
            // The stored results are cleared once imported rows may have changed.
            validatedRows = null;
            XtraMessageBox.Show((IWin32Window)this, summary.ToMessage(), "Import Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The field is null unless an import is running.
            if (importCancellation != null)
                importCancellation.Cancel();
        }

        /// <summary>
        /// Validation passes importing as false, so Cancel stays disabled and the progress item
        /// follows Visibility(false). Only an import enables Cancel.
        /// </summary>
        private void SetBusy(bool busy, bool importing)
        {
            layoutGroupSource.Enabled = !busy;
            layoutGroupSettings.Enabled = !busy;
            layoutGroupCompanyFields.Enabled = !busy;
            layoutGroupContactFields.Enabled = !busy;
            layoutGroupLeadFields.Enabled = !busy;
            btnValidate.Enabled = !busy;
            btnImport.Enabled = !busy;
            btnCancel.Enabled = importing;
            viewImportContacts.LoadingPanelVisible = busy;
            layoutItemProgressImport.Visibility = Visibility(importing);
            Cursor = busy ? Cursors.AppStarting : Cursors.Default;
        }

        /// <summary>
        /// Negative row handles are skipped, and the set drops duplicate indexes.
        /// </summary>
        private HashSet<int> SelectedRowIndexes()
        {
            HashSet<int> indexes = new HashSet<int>();

            if (!session.HasData)
                return indexes;
            foreach (int row in viewImportContacts.GetSelectedRows())
            {
                if (row < 0)
                    continue;

                DataRow data = viewImportContacts.GetDataRow(row);

                if (data != null)
                    indexes.Add(session.IndexOf(data));
            }
            return indexes;
        }

        private void viewImport_RowStyle(object sender, RowStyleEventArgs e)
        {
            Color color;

            // Rows are colored by the text of their "Import Status" cell.
            if (e.RowHandle < 0 || session.Table == null)
                return;
            color = StatusColor(System.Convert.ToString(viewImportContacts.GetRowCellValue(e.RowHandle, "Import Status")));
            if (color != Color.Empty)
                e.Appearance.BackColor = color;
        }

        /// <summary>
        /// Statuses not listed return Color.Empty, which the caller treats as keeping the default
        /// background. Ready uses the skin's success color at alpha 40, so it shows faintly.
        /// </summary>
        private static Color StatusColor(string status)
        {
            switch (status)
            {
                case "Error":
                case "Failed":
                    return Color.MistyRose;
                case "Duplicate":
                    return Color.Gainsboro;
                case "Warning":
                    return Color.LightYellow;
                case "Ready":
                    return Color.FromArgb(40, DevExpress.LookAndFeel.DXSkinColors.FillColors.Success);
                case "Imported":
                    return Color.Honeydew;
                default:
                    return Color.Empty;
            }
        }

        private void Info(string message, string title)
        {
            // Messages may be requested after an await, when the control may already be gone.
            if (IsDisposed)
                return;
            XtraMessageBox.Show((IWin32Window)this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Warn(string message, string title)
        {
            if (IsDisposed)
                return;
            XtraMessageBox.Show((IWin32Window)this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Walks to the innermost exception, so wrapped task errors show their root message under
        /// the given title.
        /// </summary>
        private void ShowError(string title, Exception ex)
        {
            if (IsDisposed)
                return;
            Exception error = ex;

            while (error.InnerException != null)
                error = error.InnerException;
            XtraMessageBox.Show((IWin32Window)this, title + ":" + Environment.NewLine + Environment.NewLine + error.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed before the base control.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
