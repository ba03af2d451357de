/*
 * Builds the SQL text of a project analysis query from a base SELECT plus many filter fragments,
 * and shows it in txtQuery for the user to review or edit. Each editor's change handler recomputes
 * its own fragment field and then calls BuildFullQuery, which starts again from primaryQuery and
 * joins every non-blank fragment with AND. Check boxes and company lookups are not stored as
 * fields; BuildFullQuery reads them live from the controls each time. Clearing raises
 * clearingFilters so the change events fired by resetting each editor do not rebuild, then resets
 * the fields and shows the base query. Running adds division and visibility restrictions to the
 * edited text, opens an analysis window and closes the host form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static mirevik.NewAnalysis.AnalysisOptions.ctlProjectAnalysisOptions;

namespace mirevik.NewAnalysis.AnalysisOptions
{
    public partial class ctlProjectAnalysisOptions : DevExpress.XtraEditors.XtraUserControl
    {
        #region Build the entire WHERE clause
        /// <summary>
        /// Rebuilds the whole text from primaryQuery on every call, so a fragment is never appended
        /// twice; the result only goes into txtQuery and nothing is executed here.
        /// </summary>
        private void BuildFullQuery()
        {
            // While btnClearFilters_Click resets the editors, each reset fires a change handler;
            // without this early return every one would rebuild from a half-cleared state, and the
            // clear writes txtQuery itself at the end.
            if (clearingFilters)
                return;

            // primaryQuery can be replaced by the field chooser, so it may or may not already
            // contain WHERE; the joining step checks for that.
            string query = primaryQuery;

            string cancelledChecked = chkCancelledOnly.Checked ? "Cancelled = 1" : string.Empty;
            // Cancelled rows are excluded by default: neither box checked gives "Cancelled = 0";
            // Cancelled Only gives "Cancelled = 1" here empty; Include Cancelled alone gives
            // neither clause, so both kinds of rows match.
            string includeCancelledChecked = (chkIncludeCancelled.Checked || chkCancelledOnly.Checked) ? string.Empty : "Cancelled = 0";
            string creditHoldChecked = chkCreditHold.Checked ? "OnCreditHold = 1" : string.Empty;
            string gsaChecked = chkGSA.Checked ? "DirectBill = 1" : string.Empty;
            string punchlistChecked = chkPunchlist.Checked ? "HotJob = 1" : string.Empty;
            string bidChecked = chkBid.Checked ? "BidDueDate IS NOT NULL" : string.Empty;
            string completeChecked = chkComplete.Checked ? "Completed = 1" : string.Empty;
            string requiresInstallChecked = chkRequiresInstall.Checked ? "RequiresInstallation = 1" : string.Empty;
            string openReceivablesChecked = chkOpenReceivables.Checked ? "OutstandingReceivables > 0" : string.Empty;
            // The pattern match needs EditValue to be an EMCompany; null or any other type gives
            // an empty fragment, and the numeric ID goes into the text unquoted.
            string endUserSelected = cboEndUser.EditValue is jalvoTec.BusinessObjects.EMCompany endUser ? $"CompanyID = {endUser.ID}" : string.Empty;
            // Bill-to is matched through ProjectOrderEntry, so a project qualifies if any of its
            // order entry rows carries that company.
            string billToSelected = cboBillTo.EditValue is jalvoTec.BusinessObjects.EMCompany billTo ? $"ProjectID IN (SELECT ProjectID FROM ProjectOrderEntry WHERE CompanyID = {billTo.ID})" : string.Empty;
            // The name is trimmed and each single quote doubled, so O'Brien becomes 'O''Brien';
            // RTRIM on the column lets stored trailing spaces still match. A null Name
            // concatenates as nothing, giving an empty literal.
            string fdSelected = cboFurnitureDealer.EditValue is jalvoTec.BusinessObjects.EMCompany fd ? $"RTRIM(FurnitureDealer) = '" + fd.Name?.Trim().Replace("'", "''") + "'" : string.Empty;
            string architectSelected = cboArchitect.EditValue is jalvoTec.BusinessObjects.EMCompany ar ? $"RTRIM(Architect) = '" + ar.Name?.Trim().Replace("'", "''") + "'" : string.Empty;

            // List order only sets the order of clauses in the text; all are ANDed, so it does not
            // change which rows match.
            List<string> filters = new List<string>()
            {
                createdQuery,
                decisionQuery,
                quotedQuery,
                bookedQuery,
                invoicedQuery,
                installedQuery,
                estOrderQuery,
                estInstallQuery,
                estCompleteQuery,
                nextTouchQuery,
                customQuotedQuery,
                customBookedQuery,
                customDecisionQuery,
                customCreatedQuery,
                customInvoicedQuery,
                customShipQuery,
                customInstallQuery,
                customCompleteQuery,
                dropDownFilterQuery,
                approxValueQuery,
                cancelledChecked,
                includeCancelledChecked,
                creditHoldChecked,
                gsaChecked,
                punchlistChecked,
                bidChecked,
                completeChecked,
                requiresInstallChecked,
                openReceivablesChecked,
                endUserSelected,
                billToSelected,
                fdSelected,
                architectSelected
            };

            // Unset filters are empty strings and are dropped here, so no stray or doubled AND
            // appears.
            List<string> activeFilters = filters
                .Where(f => !string.IsNullOrWhiteSpace(f))
                .ToList();

            if (activeFilters.Any())
            {
                // Case-insensitive search anywhere in the text: "Select * from V" with fragments a
                // and b becomes "Select * from V WHERE a AND b", while a base that already has
                // WHERE gets " AND a AND b".
                if (query.IndexOf("WHERE", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    query += " AND " + string.Join(" AND ", activeFilters);
                }
                else
                {
                    query += " WHERE " + string.Join(" AND ", activeFilters);
                }
            }

            this.txtQuery.Text = query;
        }
        #endregion

        #region Date query events
        /// <summary>
        /// Preset date pattern used by the handlers below: a null EditValue clears the fragment;
        /// otherwise the selected row, cast to DateRangeOption, and the column name go to
        /// HandleDateValueSwitch to produce the clause.
        /// </summary>
        private void cboProjectCreateDate_EditValueChanged(object sender, EventArgs e)
        {
            createdQuery = (cboProjectCreateDate.EditValue != null) ? HandleDateValueSwitch("CreateDate", (DateRangeOption)cboProjectCreateDate.GetSelectedDataRow()) : string.Empty;
            BuildFullQuery();
        }

        private void cboDecisionDate_EditValueChanged(object sender, EventArgs e)
        {
            decisionQuery = (cboDecisionDate.EditValue != null) ? HandleDateValueSwitch("DecisionDate", (DateRangeOption)cboDecisionDate.GetSelectedDataRow()) : string.Empty;
            BuildFullQuery();
        }

        private void cboQuoteDate_EditValueChanged(object sender, EventArgs e)
        {
            quotedQuery = (cboQuoteDate.EditValue != null) ? HandleDateValueSwitch("QuoteDate", (DateRangeOption)cboQuoteDate.GetSelectedDataRow()) : string.Empty;
            BuildFullQuery();
        }

        /// <summary>
        /// A booked-date preset conflicts with Opportunities, which forces JobBookDate IS NULL, so
        /// that box is unchecked first; its handler runs synchronously and rebuilds once before
        /// this one sets bookedQuery and rebuilds again.
        /// </summary>
        private void cboBookDate_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBookDate.EditValue != null)
            {
                chkOpportunities.Checked = false;
                bookedQuery = HandleDateValueSwitch("JobBookDate", (DateRangeOption)cboBookDate.GetSelectedDataRow());

            }
            else
            {
                bookedQuery = string.Empty;
            }

            BuildFullQuery();
        }

        /// <summary>
        /// Same pattern as the book date: an invoice preset implies a booked project, so
        /// Opportunities is turned off before invoicedQuery is set.
        /// </summary>
        private void cboLastFinalInvoiceDate_EditValueChanged(object sender, EventArgs e)
        {
            if (cboLastFinalInvoiceDate.EditValue != null)
            {
                chkOpportunities.Checked = false;
                invoicedQuery = HandleDateValueSwitch("InvoiceDate", (DateRangeOption)cboLastFinalInvoiceDate.GetSelectedDataRow());
            }
            else
            {
                invoicedQuery = string.Empty;
            }

            BuildFullQuery();
        }

        private void cboInstallCompleted_EditValueChanged(object sender, EventArgs e)
        {
            installedQuery = (cboInstallCompleted.EditValue != null) ? HandleDateValueSwitch("InstallCompletedDate", (DateRangeOption)cboInstallCompleted.GetSelectedDataRow()) : string.Empty;
            BuildFullQuery();
        }

        private void cboEstOrderDate_EditValueChanged(object sender, EventArgs e)
        {
            estOrderQuery = (cboEstOrderDate.EditValue != null) ? HandleDateValueSwitch("EstOrderDate", (DateRangeOption)cboEstOrderDate.GetSelectedDataRow()) : string.Empty;
            BuildFullQuery();
        }

        private void cboEstInstallDate_EditValueChanged(object sender, EventArgs e)
        {
            estInstallQuery = (cboEstInstallDate.EditValue != null) ? HandleDateValueSwitch("EstInstallDate", (DateRangeOption)cboEstInstallDate.GetSelectedDataRow()) : string.Empty;
            BuildFullQuery();
        }

        private void cboEstComplete_EditValueChanged(object sender, EventArgs e)
        {
            estCompleteQuery = (cboEstComplete.EditValue != null) ? HandleDateValueSwitch("EstCompleteDate", (DateRangeOption)cboEstComplete.GetSelectedDataRow()) : string.Empty;
            BuildFullQuery();
        }

        private void cboNextTouchDate_EditValueChanged(object sender, EventArgs e)
        {
            nextTouchQuery = (cboNextTouchDate.EditValue != null) ? HandleDateValueSwitch("NextTouchDate", (DateRangeOption)cboNextTouchDate.GetSelectedDataRow()) : string.Empty;
            BuildFullQuery();
        }

        /// <summary>
        /// Each custom range has a start and an end handler that both recompute the same fragment
        /// from both editors, so editing either gives the current range; this fragment is separate
        /// from the preset one, so both can apply, ANDed.
        /// </summary>
        private void dtQuotedStart_EditValueChanged(object sender, EventArgs e)
        {
            customQuotedQuery = GetCustomDateRanges("QuoteDate", dtQuotedStart, dtQuotedEnd);
            BuildFullQuery();
        }

        private void dtQuotedEnd_EditValueChanged(object sender, EventArgs e)
        {
            customQuotedQuery = GetCustomDateRanges("QuoteDate", dtQuotedStart, dtQuotedEnd);
            BuildFullQuery();
        }

        private void dtDecisionStart_EditValueChanged(object sender, EventArgs e)
        {
            customDecisionQuery = GetCustomDateRanges("DecisionDate", dtDecisionStart, dtDecisionEnd);
            BuildFullQuery();
        }

        private void dtDecisionEnd_EditValueChanged(object sender, EventArgs e)
        {
            customDecisionQuery = GetCustomDateRanges("DecisionDate", dtDecisionStart, dtDecisionEnd);
            BuildFullQuery();
        }

        private void dtCreatedStart_EditValueChanged(object sender, EventArgs e)
        {
            customCreatedQuery = GetCustomDateRanges("CreateDate", dtCreatedStart, dtCreatedEnd);
            BuildFullQuery();
        }

        private void dtCreatedEnd_EditValueChanged(object sender, EventArgs e)
        {
            customCreatedQuery = GetCustomDateRanges("CreateDate", dtCreatedStart, dtCreatedEnd);
            BuildFullQuery();
        }

        private void dtBookedStart_EditValueChanged(object sender, EventArgs e)
        {
            customBookedQuery = GetCustomDateRanges("JobBookDate", dtBookedStart, dtBookedEnd);
            BuildFullQuery();
        }

        private void dtBookedEnd_EditValueChanged(object sender, EventArgs e)
        {
            customBookedQuery = GetCustomDateRanges("JobBookDate", dtBookedStart, dtBookedEnd);
            BuildFullQuery();
        }

        private void dtInvoicedStart_EditValueChanged(object sender, EventArgs e)
        {
            customInvoicedQuery = GetCustomDateRanges("InvoiceDate", dtInvoicedStart, dtInvoicedEnd);
            BuildFullQuery();
        }

        private void dtInvoicedEnd_EditValueChanged(object sender, EventArgs e)
        {
            customInvoicedQuery = GetCustomDateRanges("InvoiceDate", dtInvoicedStart, dtInvoicedEnd);
            BuildFullQuery();
        }

        private void dtReqShipStart_EditValueChanged(object sender, EventArgs e)
        {
            customShipQuery = GetCustomDateRanges("RequestedShip", dtReqShipStart, dtReqShipEnd);
            BuildFullQuery();
        }

        private void dtReqShipEnd_EditValueChanged(object sender, EventArgs e)
        {
            customShipQuery = GetCustomDateRanges("RequestedShip", dtReqShipStart, dtReqShipEnd);
            BuildFullQuery();
        }

        private void dtReqInstallStart_EditValueChanged(object sender, EventArgs e)
        {
            customInstallQuery = GetCustomDateRanges("RequestedInstallStart", dtReqInstallStart, dtReqInstallEnd);
            BuildFullQuery();
        }

        private void dtReqInstallEnd_EditValueChanged(object sender, EventArgs e)
        {
            customInstallQuery = GetCustomDateRanges("RequestedInstallStart", dtReqInstallStart, dtReqInstallEnd);
            BuildFullQuery();
        }

        private void dtReqCompleteStart_EditValueChanged(object sender, EventArgs e)
        {
            customCompleteQuery = GetCustomDateRanges("RequestedComplete", dtReqCompleteStart, dtReqCompleteEnd);
            BuildFullQuery();
        }

        private void dtReqCompleteEnd_EditValueChanged(object sender, EventArgs e)
        {
            customCompleteQuery = GetCustomDateRanges("RequestedComplete", dtReqCompleteStart, dtReqCompleteEnd);
            BuildFullQuery();
        }
        #endregion

        #region Check events
        /// <summary>
        /// Opportunities means not yet booked: booked and invoice editors and the Booked, Invoiced
        /// and Complete boxes are cleared inside a BeginUpdate/EndUpdate pair on txtQuery's
        /// properties.
        /// </summary>
        private void chkOpportunities_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOpportunities.Checked)
            {
                txtQuery.Properties.BeginUpdate();

                try
                {
                    cboBookDate.EditValue = null;
                    dtBookedStart.EditValue = null;
                    dtBookedEnd.EditValue = null;
                    cboLastFinalInvoiceDate.EditValue = null;
                    chkBooked.Checked = false;
                    chkInvoiced.Checked = false;
                    chkComplete.Checked = false;
                    // This must come after the clears: clearing cboBookDate and unchecking
                    // chkBooked fire handlers that rewrite bookedQuery, and an earlier assignment
                    // would be overwritten.
                    bookedQuery = "JobBookDate IS NULL";
                    BuildFullQuery();
                }
                finally
                {
                    txtQuery.Properties.EndUpdate();
                }
            }
            else
            {
                // When unchecked, bookedQuery falls back to the book-date preset, or empty if none
                // is chosen; custom booked dates live in customBookedQuery and are unaffected.
                bookedQuery = (cboBookDate.EditValue != null) ? HandleDateValueSwitch("JobBookDate", (DateRangeOption)cboBookDate.GetSelectedDataRow()) : string.Empty;
                BuildFullQuery();
            }
        }

        /// <summary>
        /// Cancelled Only and Include Cancelled are kept mutually exclusive; unchecking the other
        /// box fires its handler, which rebuilds once before this rebuild.
        /// </summary>
        private void chkCancelledOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCancelledOnly.Checked)
            {
                chkIncludeCancelled.Checked = false;
            }

            BuildFullQuery();
        }

        private void chkIncludeCancelled_CheckedChanged(object sender, EventArgs e)
        {
            // Only the both-checked case is resolved here; unchecking Include Cancelled leaves
            // Cancelled Only as it is.
            if (chkIncludeCancelled.Checked && chkCancelledOnly.Checked)
            {
                chkCancelledOnly.Checked = false;
            }

            BuildFullQuery();
        }

        private void chkInvoiced_CheckedChanged(object sender, EventArgs e)
        {
            //Make sure dropdown is unchecked, and clear values if checked

            if (chkInvoiced.Checked)
            {
                // Clears the invoice preset and custom range and turns off Opportunities; each of
                // those fires its own handler, so invoicedQuery is assigned last to keep
                // "InvoiceDate IS NOT NULL".
                txtQuery.Properties.BeginUpdate();

                try
                {
                    dtInvoicedStart.EditValue = null;
                    dtInvoicedEnd.EditValue = null;
                    cboLastFinalInvoiceDate.EditValue = null;
                    chkOpportunities.Checked = false;
                    invoicedQuery = "InvoiceDate IS NOT NULL";
                    BuildFullQuery();
                }
                finally
                {
                    txtQuery.Properties.EndUpdate();
                }
            }
            else
            {
                // When unchecked, the invoice fragment reverts to the preset combo's value, or
                // empty if the combo is null.
                invoicedQuery = (cboLastFinalInvoiceDate.EditValue != null) ? HandleDateValueSwitch("InvoiceDate", (DateRangeOption)cboLastFinalInvoiceDate.GetSelectedDataRow()) : string.Empty;
                BuildFullQuery();
            }
        }

        private void chkBooked_CheckedChanged(object sender, EventArgs e)
        {
            //Make sure dropdown is unchecked, and clear values if checked

            if (chkBooked.Checked)
            {
                // Same ordering as Invoiced: the cleared editors' handlers and the Opportunities
                // handler rewrite bookedQuery synchronously, so "JobBookDate IS NOT NULL" is set
                // after them.
                txtQuery.Properties.BeginUpdate();

                try
                {
                    cboBookDate.EditValue = null;
                    dtBookedStart.EditValue = null;
                    dtBookedEnd.EditValue = null;
                    chkOpportunities.Checked = false;
                    bookedQuery = "JobBookDate IS NOT NULL";
                    BuildFullQuery();
                }
                finally
                {
                    txtQuery.Properties.EndUpdate();
                }
            }
            else
            {
                bookedQuery = (cboBookDate.EditValue != null) ? HandleDateValueSwitch("JobBookDate", (DateRangeOption)cboBookDate.GetSelectedDataRow()) : string.Empty;
                BuildFullQuery();
            }
        }

        /// <summary>
        /// These boxes have no stored fragment; BuildFullQuery reads their Checked state directly,
        /// so a rebuild is all that is needed.
        /// </summary>
        private void chkCreditHold_CheckedChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void chkGSA_CheckedChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void chkRequiresInstall_CheckedChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void chkBid_CheckedChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void chkOpenReceivables_CheckedChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void chkComplete_CheckedChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void chkPunchlist_CheckedChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        /// <summary>
        /// Rebuilds the whole drop-down fragment on every check rather than editing it. Top-level
        /// nodes are list headers and their checked children are values: Project Types with
        /// "Retail" and "Office" checked gives RTRIM(ProjectType) IN ('Retail','Office'). Values
        /// within a list are alternatives through IN, and separate lists are ANDed.
        /// </summary>
        private void listDropDowns_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            //clear out dropDownFilterQuery
            dropDownFilterQuery = string.Empty;

            //for each of the nodes in the tree list
            //get all checked children text values and surround with quotes
            //and append to correct statement
            //if none are checked, do nothing
            List<string> filterClauses = new List<string>();

            // Only top-level nodes and their direct children are visited; deeper nodes are never
            // read.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in listDropDowns.Nodes)
            {
                // Nodes whose record is not a DropDownNode are skipped, as are children with blank
                // text below.
                if (!(listDropDowns.GetDataRecordByNode(n) is DropDownNode node))
                    continue;

                List<string> selectedValues = new List<string>();

                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode child in n.Nodes)
                {
                    if (!child.Checked)
                        continue;

                    if (!(listDropDowns.GetDataRecordByNode(child) is DropDownNode childNode) || string.IsNullOrWhiteSpace(childNode.Text))
                        continue;

                    // Single quotes in the value are doubled so the text stays inside its quoted
                    // literal.
                    selectedValues.Add($"'{childNode.Text.Replace("'", "''")}'");
                }

                // A list with nothing checked adds no clause, so that column is not restricted at
                // all.
                if (selectedValues.Count == 0)
                    continue;

                // A header whose text has no mapping returns empty and is skipped, even if values
                // under it are checked.
                string fieldName = GetFieldNameForList(node.Text);
                if (string.IsNullOrWhiteSpace(fieldName))
                    continue;

                // Distinct drops repeated texts, so two children both named "Office" give one
                // 'Office' in the IN list.
                filterClauses.Add($"RTRIM({fieldName}) IN ({string.Join(",", selectedValues.Distinct())})");
            }

            dropDownFilterQuery = string.Join(" AND ", filterClauses);

            BuildFullQuery();
        }

        /// <summary>
        /// Maps a header's display text to its column name by exact, case-sensitive match; any
        /// other text gives an empty string.
        /// </summary>
        private string GetFieldNameForList(string listName)
        {
            switch (listName)
            {
                case "Company Types":
                    return "CompanyType";
                case "Contract Types":
                    return "ContractType";
                case "Market Types":
                    return "MarketType";
                case "Company Statuses":
                    return "Status";
                case "Number of Employees":
                    return "Number_of_Employees";
                case "Order Types":
                    return "OrderType";
                case "Project Probabilities":
                    return "Probability";
                case "Project Statuses":
                    return "ProjectStatus";
                case "Project Types":
                    return "ProjectType";
                case "Referred By":
                    return "ReferredBy";
                case "Sales Divisions":
                    return "Division";
                case "Sales Territories":
                    return "SalesTerritory";
                case "Salespeople":
                    return "Salesperson";
                case "Ship Via":
                    return "ShipVia";
                case "Terms of Sale":
                    return "TermsofSales";
                case "Project Managers":
                    return "ProjectManager";
                case "Project Designers":
                    return "Designer";
                default:
                    return string.Empty;
            }
        }

        private void listDropDowns_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            //if listheader 
            //make Bold
            if (listDropDowns.GetDataRecordByNode(e.Node) is DropDownNode node && node.IsListHeader)
            {
                // FontStyleDelta adds bold on top of the cell's existing font, marking list
                // headers apart from their values.
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            }
        }
        #endregion

        #region Custom Button events 
        private async void layoutGroupQuery_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Only the button whose Tag text is "btnFilterColumns" is handled; other custom
            // buttons in the group do nothing.
            if (e.Button.Properties.Tag?.ToString() == "btnFilterColumns")
            {
                // The chooser receives the current base query and returns a new one, or null when
                // cancelled.
                string query = await mirevik.AnalysisOptions.frmAnalysisFieldChooser.ChooseColumnsAsync(
                    this, primaryQuery, DragRecordType.Project, "Project");
                // On null the previous primaryQuery and the displayed text stay as they were.
                if (query == null) return;
                primaryQuery = query;
                BuildFullQuery();
            }
        }

        private void btnClearFilters_Click(object sender, EventArgs e)
        {
            var result = XtraMessageBox.Show("Are you sure you want to clear the current filters?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The flag is set before any editor changes, so every handler fired below finds
                // BuildFullQuery returning early.
                clearingFilters = true;
                this.layoutControlProjectAnalysisOptions.BeginUpdate();
                this.listDropDowns.BeginUpdate();

                try
                {
                    // Suspend per-node hook during full clear to avoid thousands of callbacks
                    this.listDropDowns.AfterCheckNode -= new DevExpress.XtraTreeList.NodeEventHandler(this.listDropDowns_AfterCheckNode);
                    this.listDropDowns.UncheckAll();
                    this.listDropDowns.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.listDropDowns_AfterCheckNode);
                    // Resetting editors fires their handlers, which may set fragment fields;
                    // ResetQueryFilters runs after so those values are overwritten.
                    ClearLayoutEditors(this.layoutControlProjectAnalysisOptions);
                    ResetQueryFilters();
                    // BuildFullQuery is suppressed, so the base query is written directly; it does
                    // not carry the "Cancelled = 0" clause that the next rebuild adds with both
                    // cancelled boxes unchecked.
                    txtQuery.Text = primaryQuery;
                }
                finally
                {
                    this.listDropDowns.EndUpdate();
                    this.layoutControlProjectAnalysisOptions.EndUpdate();

                    // Cleared in finally so later edits rebuild again even if a step above throws.
                    clearingFilters = false;
                }
            }
        }

        /// <summary>
        /// Recursively resets every editor under parent. cboCorpDiv and listDropDowns are skipped
        /// by name, and the continue also keeps the walk out of their child controls.
        /// </summary>
        private void ClearLayoutEditors(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Name == "cboCorpDiv" || c.Name == "listDropDowns")
                    continue;

                // ToggleSwitch, CheckEdit and RadioGroup derive from BaseEdit, and C# takes the
                // first matching case, so they must stay ahead of the BaseEdit case to be reset
                // their own way.
                switch (c)
                {
                    case ToggleSwitch sw:
                        sw.IsOn = false;
                        break;

                    case CheckEdit chk:
                        chk.Checked = false;
                        break;

                    case RadioGroup rg:
                        rg.EditValue = null;
                        break;

                    case BaseEdit edit:
                        // LookUpEdit, DateEdit, SpinEdit, TextEdit, MemoEdit, etc.
                        edit.EditValue = null;
                        break;
                }

                if (c.HasChildren)
                    ClearLayoutEditors(c);
            }
        }

        private void ResetQueryFilters()
        {
            // Restores the default base query, discarding any column choice made through the field
            // chooser.
            primaryQuery = "Select * from ProjectViewV7";
            createdQuery = string.Empty;
            decisionQuery = string.Empty;
            quotedQuery = string.Empty;
            bookedQuery = string.Empty;
            invoicedQuery = string.Empty;
            installedQuery = string.Empty;
            estOrderQuery = string.Empty;
            estInstallQuery = string.Empty;
            estCompleteQuery = string.Empty;
            nextTouchQuery = string.Empty;
            customQuotedQuery = string.Empty;
            customDecisionQuery = string.Empty;
            customCreatedQuery = string.Empty;
            customBookedQuery = string.Empty;
            customInvoicedQuery = string.Empty;
            customShipQuery = string.Empty;
            customInstallQuery = string.Empty;
            customCompleteQuery = string.Empty;
            // One ListName plus "~" per header node: headers A and B give "A~B~". If the data
            // source is not a List<DropDownNode>, the result is empty; it is passed on when the
            // query runs.
            replaceString = string.Concat((listDropDowns.DataSource as List<DropDownNode> ?? new List<DropDownNode>())
                .Where(n => n.IsListHeader).Select(n => n.ListName + "~"));
            dropDownFilterQuery = string.Empty;
        }

        private void btnRunQuery_Click(object sender, EventArgs e)
        {
            // The button is disabled while the window is being created and enabled again in
            // finally, whatever happens.
            this.btnRunQuery.Enabled = false;
            try
            {
                // Restrictions are added to whatever text is in txtQuery, including the user's own
                // edits, so they apply even to a hand-written query.
                string newQuery = this.txtQuery.Text;

                //force the user to only pull projects from their company division
                string restrictedDivision = $@"CorporateDivisionID IN ({string.Join(",", Globals.LoggedInUser.CorporateDivisions.Select(c => c.ID).ToHashSet())})";

                //restrict to projects that the user has the correct level of visibility
                string modifyImplied = Globals.LoggedInUser.CheckRight("View All Projects") ? string.Empty : $"Salesperson IN(Select salesperson from usermanagerof where userid = {Globals.LoggedInUser.ID.ToString()} and manage = 1)";

                // The division clause is always present; ToHashSet removes repeated IDs, so
                // divisions 3, 5 and 3 give CorporateDivisionID IN (3,5). The salesperson clause
                // is empty for users holding "View All Projects" and is dropped below.
                List<string> filters = new List<string>()
                {
                   restrictedDivision,
                   modifyImplied
                };

                List<string> activeFilters = filters
                   .Where(f => !string.IsNullOrWhiteSpace(f))
                   .ToList();

                // Uses the same WHERE detection as BuildFullQuery, so the restrictions join with
                // AND or start a new WHERE.
                if (activeFilters.Any())
                {
                    if (newQuery.IndexOf("WHERE", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        newQuery += " AND " + string.Join(" AND ", activeFilters);
                    }
                    else
                    {
                        newQuery += " WHERE " + string.Join(" AND ", activeFilters);
                    }
                }

                // The export right is checked here and passed as a flag, along with the finished
                // query, the table name and replaceString.
                subs.AddNewAnalysisMDIWindow("Project / Job Analysis", "New Project / Job Analysis", newQuery, "ProjectAnalysisTable", DragRecordType.Project, Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"), "Project", replaceString);
            }
            finally
            {
                btnRunQuery.Enabled = true;
            }

            // Placed after the try, so the host form closes only if opening the window did not
            // throw.
            this.ParentForm.Close();
        }
        #endregion

        #region Object field events
        private void cboEndUser_EditValueChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void cboBillTo_EditValueChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void cboFurnitureDealer_EditValueChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void cboArchitect_EditValueChanged(object sender, EventArgs e)
        {
            BuildFullQuery();
        }

        private void txtApproxValueMin_ValueChanged(object sender, EventArgs e)
        {
            // Both value handlers recompute the range from the min and max editors together, so
            // changing either keeps the fragment current.
            approxValueQuery = GetCustomDecimalRange("ApproxValue", txtApproxValueMin, txtApproxValueMax);
            BuildFullQuery();
        }

        private void txtApproxValueMax_ValueChanged(object sender, EventArgs e)
        {
            approxValueQuery = GetCustomDecimalRange("ApproxValue", txtApproxValueMin, txtApproxValueMax);
            BuildFullQuery();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container before the base control disposes its
            // own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
