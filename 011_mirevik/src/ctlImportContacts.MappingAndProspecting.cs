/*
 * Wires the import control's column-mapping combos, grid options, saved import maps and a
 * background business search that fills an import table. A prospecting search starts in
 * btnCompany_Click, which resets FinalizedDataTable through BuildProspectingGrid, binds it to
 * importGrid and starts BackgroundWorker1. The worker pages through the local search object ls,
 * using ProspectingStart as the running result offset. Each found row is marshalled onto the UI
 * thread. When the worker finishes, the mapping combos are pointed at the table's own column names
 * so the prospected rows can be imported like any other source. SaveMap and the map editor buttons
 * store or remove which column each mapping combo points at, keyed by an ImportContactMapID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    public partial class ctlImportContacts : System.Windows.Forms.UserControl
    {

        private void txtDataLocation_Leave(object sender, System.EventArgs e)
        {
            // CompareString returns 0 when the two strings match and a non-zero value when they
            // differ, and ToBoolean turns non-zero into true. The data source is therefore
            // reopened only when the box holds some text, and leaving an empty box does nothing.
            if (Conversions.ToBoolean(Operators.CompareString(Conversions.ToString(txtDataLocation.Text), "", false)))
            {
                OpenDataSource();
            }
        }

        /// <summary>
        /// The first-name mapping acts as the gate for all contact-level mappings. The lead flag,
        /// group and other person-field combos can be used only while a first-name column is
        /// chosen. Clearing it (SelectedIndex -1) disables them again, although they keep whatever
        /// they already hold.
        /// </summary>
        private void cboFirstName_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboFirstName.SelectedIndex > -1)
            {
                chkLead.Enabled = true;
                cboGroups.Enabled = true;
                cboMiddleName.Enabled = true;
                cboLastName.Enabled = true;
                cboTitle.Enabled = true;
                cboDepartment.Enabled = true;
                cboDirectFax.Enabled = true;
                cboDirectPhone.Enabled = true;
                cboWorkEmail.Enabled = true;
                cboExtension.Enabled = true;
                cboMobilePhone.Enabled = true;
            }
            else
            {
                chkLead.Enabled = false;
                cboGroups.Enabled = false;
                cboMiddleName.Enabled = false;
                cboLastName.Enabled = false;
                cboTitle.Enabled = false;
                cboDepartment.Enabled = false;
                cboDirectFax.Enabled = false;
                cboDirectPhone.Enabled = false;
                cboWorkEmail.Enabled = false;
                cboExtension.Enabled = false;
                cboMobilePhone.Enabled = false;
            }
        }

        private void importGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the right button opens the grid's context menu. Any other button falls through
            // to the grid's normal selection handling.
            if (e.Button == global::System.Windows.Forms.MouseButtons.Right)
            {
                UltraToolbarsManager1.ShowPopup("Import Grid Options", importGrid);
            }
        }

        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // A null tool key is turned into an empty string so the switch never sees null. Tools
            // other than CapitalCasing are ignored here.
            switch (Conversions.ToString(e.Tool.Key ?? ""))
            {
                case "CapitalCasing":
                {
                    // Toggles the CapitalCase flag on every selected row, not just the active one.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugrRow in importGrid.Selected.Rows)
                    {
                        // An empty (DBNull) flag counts as off, so the first toggle sets it to 1.
                        // A stored 1 becomes 0 and a stored 0 becomes 1. Any other value is left
                        // as it is but the row is still updated.
                        if (ugrRow.Cells["CapitalCase"].Value != DBNull.Value)
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ugrRow.Cells["CapitalCase"].Value, 1, false)))
                            {
                                ugrRow.Cells["CapitalCase"].Value = 0;
                            }
                            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ugrRow.Cells["CapitalCase"].Value, 0, false)))
                            {
                                ugrRow.Cells["CapitalCase"].Value = 1;
                            }
                        }
                        else
                        {
                            ugrRow.Cells["CapitalCase"].Value = 1;
                        }

                        // Commits the cell change to the bound row right away, so the new flag is
                        // in the data source before the next row is handled.
                        ugrRow.Update();
                    }
                    break;
                }
            }
        }

        private void cboTaxExempt_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The editor is given txExempt, and the tax-exempt values are edited in a separate
            // tool window rather than in the combo itself.
            var taxExemptValues = new TaxExemptValues(txExempt);
            subs.AddV7ToolWindow(taxExemptValues, "Set Tax Exempt Values");
        }

        private void btnReloadDropDowns_Click(object sender, System.EventArgs e)
        {
            // Rebuilds the mapping drop-downs on request, for example after the source columns
            // have changed.
            LoadImportDropDowns();
        }

        private void btnCompany_Click(object sender, System.EventArgs e)
        {
            // A search needs a company name or category. An empty box stops here with a message,
            // and no search or grid reset takes place.
            if (Strings.Len(txtCompanyName.Text) == 0)
            {
                _ = Interaction.MsgBox("You must supply a company name or category in order to perform a search", MsgBoxStyle.OkOnly);
            }
            else
            {
                // Unchecking the search toggle hides the search panel through its CheckedChanged
                // handler. DoEvents lets that layout change paint before the grid is rebound.
                UltraCheckEditor1.Checked = false;
                Application.DoEvents();
                // A second click while a search is running is ignored, because the table is shared
                // with the worker and must not be cleared under it.
                if (!BackgroundWorker1.IsBusy)
                {
                    // The table has to be reset, and ProspectingStart brought back to 1, before
                    // the worker starts. The grid is bound to FinalizedDataTable first, so rows
                    // appear as the worker adds them. importCTL is cleared of any drag source type
                    // because the rows now come from the search.
                    BuildProspectingGrid();
                    pnlSrchProgress.Visible = true;
                    UltraActivityIndicator1.AnimationEnabled = true;
                    importGrid.DataSource = FinalizedDataTable;
                    importCTL.GridName = "Unknown";
                    importCTL.RecordType = DragRecordType.None;
                    BackgroundWorker1.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Resets the prospecting result table and the paging offset. On the first call it creates
        /// the table with its fixed column set. On later calls it keeps the existing schema and
        /// only empties the rows, so the grid binding and column layout stay valid between
        /// searches.
        /// </summary>
        public void BuildProspectingGrid()
        {
            // ProspectingStart is the 1-based offset of the next search result to ask for. The
            // worker advances it by one for every row it stores.
            ProspectingStart = 1;
            isProspecting = true;
            if (FinalizedDataTable == null)
            {
                FinalizedDataTable = new System.Data.DataTable("ImportToMirevik");
                FinalizedDataTable.Columns.Add("CompanyName", typeof(string));
                FinalizedDataTable.Columns.Add("LocationName", typeof(string));
                FinalizedDataTable.Columns.Add("Address", typeof(string));
                FinalizedDataTable.Columns.Add("Address2", typeof(string));
                FinalizedDataTable.Columns.Add("City", typeof(string));
                FinalizedDataTable.Columns.Add("State", typeof(string));
                FinalizedDataTable.Columns.Add("Zip", typeof(string));
                FinalizedDataTable.Columns.Add("zip+4", typeof(string));
                FinalizedDataTable.Columns.Add("Phone", typeof(string));
                FinalizedDataTable.Columns.Add("Web", typeof(string));
                FinalizedDataTable.Columns.Add("FirstName", typeof(string));
                FinalizedDataTable.Columns.Add("LastName", typeof(string));
                FinalizedDataTable.Columns.Add("Title", typeof(string));
                FinalizedDataTable.Columns.Add("Department", typeof(string));
                FinalizedDataTable.Columns.Add("DirectPhone", typeof(string));
                FinalizedDataTable.Columns.Add("MobilePhone", typeof(string));
                FinalizedDataTable.Columns.Add("EMail", typeof(string));
                FinalizedDataTable.Columns.Add("GooglePlus", typeof(string));
                FinalizedDataTable.Columns.Add("PlaceID", typeof(string));
                FinalizedDataTable.Columns.Add("Latitude", typeof(string));
                FinalizedDataTable.Columns.Add("Longitude", typeof(string));
                // Besides the text columns, each row can carry a CopiedCompany object. Its
                // contents are not filled by the search loop below.
                FinalizedDataTable.Columns.Add("CopiedCompany", typeof(CopiedCompany));
                // Contact fields default to empty strings, not DBNull. Search rows never set them,
                // so they still read as blank text when they are mapped or imported.
                FinalizedDataTable.Columns["FirstName"].DefaultValue = "";
                FinalizedDataTable.Columns["LastName"].DefaultValue = "";
                FinalizedDataTable.Columns["Title"].DefaultValue = "";
                FinalizedDataTable.Columns["Department"].DefaultValue = "";
                FinalizedDataTable.Columns["DirectPhone"].DefaultValue = "";
                FinalizedDataTable.Columns["MobilePhone"].DefaultValue = "";
                FinalizedDataTable.Columns["EMail"].DefaultValue = "";
                FinalizedDataTable.Columns["GooglePlus"].DefaultValue = "";
                FinalizedDataTable.Columns["PlaceID"].DefaultValue = "";
            }
            else
            {
                // The return is the last statement either way. The existing schema is reused and
                // only the rows are dropped.
                FinalizedDataTable.Rows.Clear();
                return;
            }
        }

        private void UltraCheckEditor1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each change flips the search panel's visibility. When the panel is shown, focus
            // moves to the company box so the user can type at once.
            if (Panel3.Visible)
            {
                Panel3.Visible = false;
            }
            else
            {
                Panel3.Visible = true;
                txtCompanyName.Focus();
            }
        }

        /// <summary>
        /// Runs on the worker thread and pages through search results until no more come back or
        /// the offset reaches 250. Changes to the bound table and to UI items are sent through
        /// Invoke, so the grid bound to FinalizedDataTable is only changed on the UI thread.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, global::System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Invoke(new Action(() =>
                {
                    // A city typed by hand (nothing selected, but text present) is added to the
                    // recent list. Any earlier copy of it is removed from SavedCities first, and
                    // the city is then appended with a "!" separator. This keeps one entry per
                    // city, with the most recent at the end. The list is saved through the VB
                    // settings store and added to the combo.
                    if (cboYahooCity.SelectedIndex == -1 && Strings.Len(cboYahooCity.Text) > 0)
                    {
                        SavedCities = SavedCities.Replace(cboYahooCity.Text, "");
                        SavedCities = SavedCities + cboYahooCity.Text + "!";
                        Interaction.SaveSetting("mirevik", "Startup", "RecentCities", SavedCities);
                        cboYahooCity.Items.Add((object)cboYahooCity.Text);
                    }
                }));

                // The first progress report updates the status label before any network call.
                BackgroundWorker1.ReportProgress(1);
                string Location = null;

                // ProspectingStart grows by one per stored row. For example, two full pages of 10
                // take it from 1 to 21, and the third request starts at 21. The loop can therefore
                // ask for about 250 results at most.
                while (ProspectingStart < 250)
                {
                    Location = null;
                    // The search object is created once with the app ID and then reused for every
                    // page and every later search.
                    if (ls is null)
                    {
                        ls = new mirevik.Yahoo.LocalSearch(Functions.YahooAppID);
                    }

                    // Location is built from whichever of street, city, state and zip are filled,
                    // joined in that order with ", " and skipping blanks. With only city and zip
                    // filled it becomes "city, zip". With nothing filled it stays null.
                    if (Strings.Len(txtStreet.Text) > 0)
                    {
                        Location = txtStreet.Text;
                    }

                    if (Strings.Len(cboYahooCity.Text) > 0)
                    {
                        if (!string.IsNullOrEmpty(Location))
                        {
                            Location = Location + ", " + cboYahooCity.Text;
                        }
                        else
                        {
                            Location = cboYahooCity.Text;
                        }
                    }

                    if (Strings.Len(cboYahooState.Text) > 0)
                    {
                        if (!string.IsNullOrEmpty(Location))
                        {
                            Location = Location + ", " + cboYahooState.Text;
                        }
                        else
                        {
                            Location = cboYahooState.Text;
                        }
                    }

                    if (Strings.Len(txtZipCode.Text) > 0)
                    {
                        if (!string.IsNullOrEmpty(Location))
                        {
                            Location = Location + ", " + txtZipCode.Text;
                        }
                        else
                        {
                            Location = txtZipCode.Text;
                        }
                    }

                    mirevik.Yahoo.LocalSearchResult lsrItem;
                    var ylResults = new System.Collections.Generic.List<mirevik.Yahoo.LocalSearchResult>();
                    // In the company text, spaces become %20 and commas become %2C. City, state
                    // and zip have only their spaces replaced. The request passes the current
                    // ProspectingStart as the page offset.
                    ls.NewSearch(txtCompanyName.Text.Replace(" ", "%20").Replace(",", "%2C"), Location, (int)ProspectingStart, cboYahooCity.Text.Replace(" ", "%20"), cboYahooState.Text.Replace(" ", "%20"), txtZipCode.Text.Replace(" ", "%20"));
                    var dtTemp = ls.DataTable;
                    if (dtTemp.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow yahooRow in dtTemp.Rows)
                        {
                            DataRow dsRow = FinalizedDataTable.NewRow();
                            // The result's Address is split on commas. The first part goes to
                            // Address and the second to Address2, and any later parts are dropped.
                            // An address with no comma gets an empty Address2.
                            string[] Addr1 = Conversions.ToString(yahooRow["Address"]).Split(',');
                            dsRow["CompanyName"] = yahooRow["Title"];
                            dsRow["Address"] = Addr1[0];
                            if (Addr1.Length > 1)
                            {
                                dsRow["Address2"] = Conversions.ToString(Interaction.IIf(!string.IsNullOrEmpty(Addr1[1]), Addr1[1], ""));
                            }
                            else
                            {
                                dsRow["Address2"] = "";
                            }

                            dsRow["LocationName"] = "";
                            dsRow["Phone"] = yahooRow["Phone"];
                            // The web column is copied only when this result table has a
                            // BusinessClickURL column. It is concatenated with an empty string so
                            // it is stored as text.
                            if (dtTemp.Columns.Contains("BusinessClickURL"))
                            {
                                dsRow["Web"] = Operators.ConcatenateObject(yahooRow["BusinessClickURL"], "");
                            }

                            dsRow["City"] = yahooRow["City"];
                            dsRow["State"] = yahooRow["State"];
                            lsrItem = ls.GetResultByID(Conversions.ToInteger(yahooRow["ID"]));
                            // Advancing the offset per stored row means the next request continues
                            // right after the last result received.
                            ProspectingStart = (short)((long)ProspectingStart + 1L);
                            // Rows are added on the UI thread because FinalizedDataTable is bound
                            // to importGrid. ReportProgress then refreshes the count label for
                            // each row.
                            Invoke(new Action(() => FinalizedDataTable.Rows.Add(dsRow)));
                            BackgroundWorker1.ReportProgress(4);
                        }
                        // A page with fewer than 10 rows is taken as the last page and ends
                        // paging. An empty page ends it as well.
                        if (dtTemp.Rows.Count < 10)
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure, including a search error partway through, stops paging. Rows
                // already added stay in the grid, and the message is shown on the UI thread.
                Cursor.Current = Cursors.Default;
                Invoke(new Action(() => Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly)));
            }
        }

        private void BackgroundWorker1_ProgressChanged(object sender, global::System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The reported percentage is not used. The label shows how many rows the grid holds
            // against the total found count in Functions.YahooResultsFound.
            lblProgressText.Text = importGrid.Rows.Count.ToString() + " Records of " + Functions.YahooResultsFound.ToString() + " Added";
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, global::System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once the worker ends, whether it ended normally or after an
            // error.
            UltraActivityIndicator1.AnimationEnabled = false;
            pnlSrchProgress.Visible = false;
            // After the columns are reloaded, each mapping combo is set to the prospect table
            // column with the matching meaning. This lets the search results be imported through
            // the usual mapping path with no manual mapping.
            LoadGridColumns();
            cboCompanyName.Text = "CompanyName";
            cboAddress1.Text = "Address";
            cboAddress2.Text = "Address2";
            cboCity.Text = "City";
            cboState.Text = "State";
            cboZipCode.Text = "Zip";
            // Adds the zip+4 column again only if it is missing, so the table keeps the column set
            // BuildProspectingGrid creates.
            if (!FinalizedDataTable.Columns.Contains("zip+4"))
            {
                FinalizedDataTable.Columns.Add("zip+4", typeof(string));
            }
            cboMainPhone.Text = "Phone";
            cboWebSite.Text = "Web";
            cboFirstName.Text = "FirstName";
            cboLastName.Text = "LastName";
            cboTitle.Text = "Title";
            cboDepartment.Text = "Department";
            cboMobilePhone.Text = "MobilePhone";
            cboDirectPhone.Text = "DirectPhone";
            cboWorkEmail.Text = "EMail";
            // Columns are auto-sized to their content. Each mapped text column is then made
            // editable with select-on-click, so users can correct search data before import.
            importGrid.DisplayLayout.Bands[0].PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);
            importGrid.DisplayLayout.Bands[0].Columns["CompanyName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["CompanyName"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["Address"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["Address"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["Address2"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["Address2"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["City"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["City"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["State"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["State"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["Zip"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["Zip"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["Phone"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["Phone"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["Web"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["Web"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["FirstName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["FirstName"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["LastName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["LastName"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["Title"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["Title"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["Department"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["Department"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["MobilePhone"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["MobilePhone"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["DirectPhone"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["DirectPhone"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            importGrid.DisplayLayout.Bands[0].Columns["EMail"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            importGrid.DisplayLayout.Bands[0].Columns["EMail"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            // The prospecting flag is kept only when the search returned rows. Geocoding is
            // offered only for non-prospect imports, so its checkbox is hidden while prospect rows
            // are shown.
            if (importGrid.Rows.Count > 0)
            {
                isProspecting = true;
                chkGeoCode.Visible = false;
            }
            else
            {
                isProspecting = false;
                chkGeoCode.Visible = true;
            }
        }

        /// <summary>
        /// The same pattern is used for each lookup combo below. When the state button is checked
        /// and the grid has a data source, the combo is handed to UpdateGridButtonDropDown.
        /// Otherwise, if a corporate division is chosen, the combo's list is reloaded for that
        /// division under the named lookup category. With neither condition met, nothing happens.
        /// </summary>
        private void cboContactType_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.StateEditorButton)e.Button).Checked && importGrid.DataSource is not null)
            {
                UpdateGridButtonDropDown(cboContactType);
            }
            else if (cboCorporateDivision.SelectedIndex > -1)
            {
                // The combo is passed by ref through a local and written back, so a control
                // returned by LoadDropDownInfra is kept on this field.
                var localcboContactType = cboContactType;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref localcboContactType, "Contact Types");
                this.cboContactType = localcboContactType;
            }
        }

        private void cboCompanyStatus_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.StateEditorButton)e.Button).Checked && importGrid.DataSource is not null)
            {
                UpdateGridButtonDropDown(cboCompanyStatus);
            }
            else if (cboCorporateDivision.SelectedIndex > -1)
            {
                // Reloads the list under the Company Statuses category for the chosen division.
                var localcboCompanyStatus = cboCompanyStatus;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref localcboCompanyStatus, "Company Statuses");
                this.cboCompanyStatus = localcboCompanyStatus;
            }
        }

        private void cboCompanyType_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.StateEditorButton)e.Button).Checked && importGrid.DataSource is not null)
            {
                UpdateGridButtonDropDown(cboCompanyType);
            }
            else if (cboCorporateDivision.SelectedIndex > -1)
            {
                // Reloads the list under the Company Types category for the chosen division.
                var localcboCompanyType = cboCompanyType;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref localcboCompanyType, "Company Types");
                this.cboCompanyType = localcboCompanyType;
            }
        }

        private void cboContactStatus_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.StateEditorButton)e.Button).Checked && importGrid.DataSource is not null)
            {
                UpdateGridButtonDropDown(cboContactStatus);
            }
            else if (cboCorporateDivision.SelectedIndex > -1)
            {
                // Reloads the list under the Contact Statuses category for the chosen division.
                var localcboContactStatus = cboContactStatus;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref localcboContactStatus, "Contact Statuses");
                this.cboContactStatus = localcboContactStatus;
            }
        }

        private void cboMarketType_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.StateEditorButton)e.Button).Checked && importGrid.DataSource is not null)
            {
                UpdateGridButtonDropDown(cboMarketType);
            }
            else if (cboCorporateDivision.SelectedIndex > -1)
            {
                // Reloads the list under the Market Types category for the chosen division.
                var localcboMarketType = cboMarketType;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref localcboMarketType, "Market Types");
                this.cboMarketType = localcboMarketType;
            }
        }

        private void cboReferredBy_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.StateEditorButton)e.Button).Checked && importGrid.DataSource is not null)
            {
                UpdateGridButtonDropDown(cboReferredBy);
            }
            else if (cboCorporateDivision.SelectedIndex > -1)
            {
                // Reloads the list under the Referred By category for the chosen division.
                var localcboReferredBy = cboReferredBy;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref localcboReferredBy, "Referred By");
                this.cboReferredBy = localcboReferredBy;
            }
        }

        private void cboSalesTerritory_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.StateEditorButton)e.Button).Checked && importGrid.DataSource is not null)
            {
                UpdateGridButtonDropDown(cboSalesTerritory);
            }
            else if (cboCorporateDivision.SelectedIndex > -1)
            {
                // Reloads the list under the Sales Territories category for the chosen division.
                var localcboSalesTerritory = cboSalesTerritory;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref localcboSalesTerritory, "Sales Territories");
                this.cboSalesTerritory = localcboSalesTerritory;
            }
        }

        /// <summary>
        /// Saves the current column mapping as a named map for the current user. A map name with no
        /// selection creates a new map. A selected map is renamed and its field rows are rebuilt.
        /// In both cases the map list is reloaded at the end so the combo shows the result.
        /// </summary>
        public void SaveMap()
        {
            var scNew = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var scnCMD = new System.Data.SqlClient.SqlCommand("", scNew);
            scNew.Open();
            int intID;
            // An unselected entry means typed text. The new map row is inserted, and SELECT
            // @@IDENTITY returns its ID so the field rows can point at it.
            if (cboImportMaps.SelectedIndex == -1)
            {
                scnCMD.CommandText = "Insert ImportContactSavedMaps (ImportContactMapName, UserID) " + "VALUES(@MapName, @UserID); " + "SELECT @@IDENTITY";
                scnCMD.Parameters.Clear();
                scnCMD.Parameters.AddWithValue("@MapName", cboImportMaps.Text ?? "");
                scnCMD.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                intID = Conversions.ToInteger(scnCMD.ExecuteScalar());
            }
            else
            {
                // For an existing map, only the name is updated. Its saved fields are then all
                // deleted, so the inserts below leave exactly the current mapping set with no
                // leftover or duplicate rows.
                scnCMD.CommandText = "update ImportContactSavedMaps set ImportContactMapName = @MapName where ImportContactMapID = @MapID";
                scnCMD.Parameters.Clear();
                scnCMD.Parameters.AddWithValue("@MapName", cboImportMaps.Text ?? "");
                scnCMD.Parameters.AddWithValue("@MapID", cboImportMaps.Value ?? DBNull.Value);
                scnCMD.ExecuteNonQuery();
                intID = Conversions.ToInteger(cboImportMaps.Value);
                scnCMD.CommandText = "Delete from ImportContactSavedFields where ImportContactMapID = " + intID.ToString();
                scnCMD.Parameters.Clear();
                scnCMD.ExecuteNonQuery();
            }

            System.Windows.Forms.Control ctlNew;
            // One field row is written for each UltraComboEditor placed directly in UltraPanel2's
            // client area. The combo's name is the key and its current text is the mapped column,
            // and OverrideValue is left empty. The exact type comparison skips subclasses. The
            // campaign and group combos are left out of saved maps.
            foreach (System.Windows.Forms.Control currentCtlNew in UltraPanel2.ClientArea.Controls)
            {
                ctlNew = currentCtlNew;
                if (ctlNew.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor) && ctlNew.Name != "cboCampaigns" && ctlNew.Name != "cboGroups")
                {
                    scnCMD.CommandText = "Insert ImportContactSavedFields(ImportContactMapID, DropDownName, ColumnName, OverrideValue) " + "VALUES(" + intID.ToString() + ", @DropDownName, @ColumnName, '')";
                    scnCMD.Parameters.Clear();
                    scnCMD.Parameters.AddWithValue("@DropDownName", ctlNew.Name ?? "");
                    scnCMD.Parameters.AddWithValue("@ColumnName", ctlNew.Text ?? "");
                    scnCMD.ExecuteNonQuery();
                }
            }

            // The connection is closed before the list reloads, and the reload picks up a new
            // map's name and ID.
            scNew.Close();
            LoadImportMaps();
        }

        private void cboImportMaps_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // A null button key is turned into an empty string, and unknown keys do nothing.
            switch (Conversions.ToString(e.Button.Key ?? ""))
            {
                case "Save":
                {
                    SaveMap();
                    break;
                }

                case "Delete":
                {
                    // The command has no connection of its own and is passed to PerformUpdateQry.
                    // The same command and @MapID parameter are reused for both deletes. Field
                    // rows are removed before the map row they belong to, and the list is reloaded
                    // afterwards.
                    var scn = new System.Data.SqlClient.SqlCommand();
                    scn.Parameters.AddWithValue("@MapID", cboImportMaps.Value ?? DBNull.Value);
                    scn.CommandText = "Delete from ImportContactSavedFields where ImportContactMapID = @MapID";
                    subs.PerformUpdateQry(scn);
                    scn.CommandText = "Delete from ImportContactSavedMaps where ImportContactMapID = @MapID";
                    subs.PerformUpdateQry(scn);
                    LoadImportMaps();
                    break;
                }
            }
        }
    }
}
