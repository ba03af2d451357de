/*
 * Finds vendor invoice postings on a chosen WIP account whose vendor invoice has no posting on a
 * chosen COGS account, and whose order has a customer invoice without that COGS posting. The user
 * matches each posting to a customer invoice of the same order, and the code writes a pair of
 * offsetting postings onto that invoice. Control runs in this order: Load fills the division
 * combo, a division change loads accounts and classes, Run queries candidates and customer
 * invoices, and the Apply buttons save postings. The three lookup dictionaries at the end of the
 * class carry state between these steps and feed the grid's editor and display handlers.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik.Project.Modules.Acks___Costing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;
using Microsoft.EntityFrameworkCore;

namespace mirevik.Forms
{
    public partial class ctlFixWIPCOGEntries : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the designer layout only; no data is loaded until the Load event fires.
        /// </summary>
        public ctlFixWIPCOGEntries()
        {
            // Wires every ribbon, combo and grid event handler used below, so it must run before
            // any of them can fire.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the division combo from the logged-in user's divisions and preselects a default
        /// division if the user has one.
        /// </summary>
        private void frmFixWIPCOGEntries_Load(object sender, EventArgs e)
        {
            // Takes a list snapshot of the user's divisions for the drop-down's data source.
            var ccs = Globals.LoggedInUser.CorporateDivisions.ToList();

            subs.LoadDevExpressDropDown(
                cboCorpDiv,
                ccs,
                new[]
                {
                    new LookUpColumnInfo("ID"),
                    new LookUpColumnInfo("Name")
                },
                "ID",
                "Name",
                0
            );

            // When no division setting is flagged as default, the combo stays empty and the user
            // must pick one before accounts load.
            if (Globals.LoggedInUser.CorporateDivisionUserSettings.Any(u => u.DefaultDivision))
            {
                var defaultDiv = Globals.LoggedInUser.CorporateDivisionUserSettings
                                        .Where(u => u.DefaultDivision)
                                        .Select(u => u.CorporateDivision)
                                        .FirstOrDefault();

                // Assigning EditValue raises cboCorpDiv_EditValueChanged, which loads the accounts
                // and classes for this division straight away.
                cboCorpDiv.EditValue = defaultDiv;

            }
        }

        /// <summary>
        /// Reloads the WIP and COGS account combos and the account and class lookup tables whenever
        /// the division changes.
        /// </summary>
        private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            // Returns without touching the combos or dictionaries unless the edit value is a
            // division object, for example when the combo is cleared.
            if (cboCorpDiv.EditValue is not EMCorporateDivision corpDiv) return;

            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {

                var actRepo = new EMAccountRepository(context);
                // Loads only the active accounts of the selected division, awaited so the UI
                // thread stays free during the query.
                var acts = await actRepo.GetAllActiveAccountsForDropDownCorpDiv(corpDiv.ID);

                var actCols = new[]
                {
                    new LookUpColumnInfo("AccountNumber"),
                    new LookUpColumnInfo("Name")
                };

                // Replaces the account table that CustomColumnDisplayText reads. ToDictionary
                // throws if two accounts share an ID.
                AccountsByID = acts.ToDictionary(a => a.ID, a => a);
                // Both account combos share the same account list, so any account can be chosen as
                // either WIP or COGS.
                subs.LoadDevExpressDropDown(cboWIPAccount,acts,actCols,"ID","Name", 1);
                subs.LoadDevExpressDropDown(cboCOGSAccount, acts, actCols, "ID", "Name", 1);

                var classRepo = new EMAccountingClassesRepository(context);
                var classes = await classRepo.GetAllAccountingClassesForDropDownAsync(corpDiv.ID);

                // Replaces the class table that CustomColumnDisplayText uses to show class names
                // in the ClassID column.
                ClassesByID = classes.ToDictionary(c => c.ID, c => c);
            }

        }

     /// <summary>
     /// Runs the candidate query for the selected WIP and COGS accounts, loads the customer
     /// invoices of the orders it finds, preselects an invoice where one clearly fits, and binds
     /// the results to the grid.
     /// </summary>
     private async void btnRun_ItemClick(object sender, ItemClickEventArgs e)
{
    var wipAct = cboWIPAccount.EditValue as EMAccount;
    var cogsAct = cboCOGSAccount.EditValue as EMAccount;

    // Both accounts are needed because the SQL filters on the WIP ID and excludes rows by the COGS
    // ID.
    if (wipAct is null || cogsAct is null)
    {
        // clear grid if either combo is empty
        gridFixCOGEntries.DataSource = null;
        XtraMessageBox.Show(
            "Please ensure you have selected both a WIP Account and COGs Account.",
            "Invalid Selection",
            MessageBoxButtons.OK,
            MessageBoxIcon.Error);

        return;
    }

    // hold order IDs for display resolution later
    HashSet<int> orderIds = new();

    // Any failure from the query or the repository is shown as a message, and the finally block
    // always hides the loading panel again.
    try
    {
        viewPostingsToFix.LoadingPanelVisible = true;

        // run the long-running query async with Dapper
        var sql = BuildSQLQuery(wipAct.ID, cogsAct.ID);

        // Materialised before the connection is disposed, because QueryAsync's result is read
        // after the using block ends.
        List<EMVendorInvoiceFixCandidate> resultList;

        // A plain ADO.NET connection runs the query through Dapper. The Entity Framework context
        // is used only for the invoice lookup and for saving.
        using (var connection = new SqlConnection(Globals.ConnectionString))
        {
            await connection.OpenAsync();

            // Dapper maps result columns to EMVendorInvoiceFixCandidate properties by name. A
            // timeout of 600 seconds gives the nested query up to ten minutes.
            var results = await connection.QueryAsync<EMVendorInvoiceFixCandidate>(sql, commandTimeout: 600);
            resultList = results.ToList();
        }

        // Keeps each order ID only once, so several postings on the same order request that
        // order's invoices a single time.
        orderIds = resultList
            .Select(r => r.ProjectOrderID)
            .ToHashSet();

        // get Invoices grouped by order id
        var invs = new List<EMCustomerInvoice>();

        using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
        {
            // Fetches every customer invoice of the candidate orders in one call, instead of one
            // call per row.
            var invRepo = new EMCustomerInvoiceRepository(context);
            invs = await invRepo.GetInvoicesForSpecifiedOrderIDsAsync(orderIds);

            // .Value assumes every returned invoice carries an order ID. Each order maps to all of
            // its invoices, and ShownEditor reuses this table later.
            InvoicesByOrderID = invs
                .GroupBy(inv => inv.ProjectOrderID.Value)
                .ToDictionary(i => i.Key, i => i.ToList());
        }

        // if there is a single project invoice matching the Order ID, and the
        // project invoice amount is higher than the WIP posting balance,
        // set that project invoice as the default on the grid
        foreach (var row in resultList)
        {
            // Example: order 42 has one invoice totalling 1,000 and a posting of 400, so that
            // invoice is preselected. With a posting of 1,200, or with two invoices on the order,
            // the cell is left empty for the user to fill.
            if (InvoicesByOrderID != null &&
                InvoicesByOrderID.TryGetValue(row.ProjectOrderID, out var invoicesForOrder) &&
                invoicesForOrder.Count == 1 && invoicesForOrder[0].Total > row.Amount)
            {
                row.InvoiceToApplyTo = invoicesForOrder[0];
            }
        }

        // Binds this exact list instance, which ApplyAccountPostings later removes applied rows
        // from and btnApplyAll_ItemClick reads back.
        gridFixCOGEntries.DataSource = resultList;

        // initialize possible invoice ids to select from in grid
        var invCols = new[]
        {
            new LookUpColumnInfo("InvoiceNumber"),
            new LookUpColumnInfo("Total","Invoiced W/ Tax"),
            new LookUpColumnInfo("InvoiceDate")
        };

        // The repository lookup receives every fetched invoice across all orders. ShownEditor
        // narrows the list to one order while a cell is being edited.
        subs.LoadDevExpressRepositoryLookUpEdit(cboApplyToInvoice, invs, invCols, "ID", "InvoiceNumber", 0);

        // Redraws the rows so the preselected invoices and the unbound invoice dates appear.
        viewPostingsToFix.RefreshData();
    }
    catch (Exception ex)
    {
        XtraMessageBox.Show("An error has occured:\n" + ex.Message);
    }
    finally
    {
        // Runs on success, on error and on the early-validation path inside try alike.
        viewPostingsToFix.LoadingPanelVisible = false;
    }
}



        /// <summary>
        /// Limits the Apply To Invoice drop-down to the invoices of the focused row's order each
        /// time its editor opens.
        /// </summary>
        private void viewPostingsToFix_ShownEditor(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;

            // filter repolookupedit datasource based on customer order id of invoices
            if (view.FocusedColumn.FieldName != "InvoiceToApplyTo") return;

            // The editor is a LookUpEdit only for the Apply To Invoice column, so any other editor
            // type is ignored.
            LookUpEdit editor = view.ActiveEditor as LookUpEdit;
            if (editor is null) return;

            object row = view.GetFocusedRow();
            if (row is not EMVendorInvoiceFixCandidate fixRow) return;

            // filter based on Project Order ID
            if (!InvoicesByOrderID.TryGetValue(fixRow.ProjectOrderID, out var invList))
                invList = new List<EMCustomerInvoice>();

            // An order with no fetched invoices gets an empty list, which leaves the drop-down
            // with nothing to choose.
            editor.Properties.DataSource = invList;
        }

        /// <summary>
        /// Replaces raw account and class IDs with names taken from the tables loaded on the last
        /// division change. An ID missing from a table shows as blank text.
        /// </summary>
        private void viewPostingsToFix_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // we need custom logic here in order to correctly display the
            // names of the accounts for AccountID and Class for ClassID
            if (e.Column.FieldName != "AccountID" && e.Column.FieldName != "ClassID")
                return;

            // A null ClassID, which the candidate type allows, is shown as an empty cell.
            if (e.Value is null)
            {
                e.DisplayText = string.Empty;
                return;
            }

            if (e.Column.FieldName == "AccountID")
            {
                // TryGetValue leaves acct null when the ID is unknown, and the null-conditional
                // then sets null display text.
                AccountsByID.TryGetValue((int)e.Value, out var acct);
                e.DisplayText = acct?.Name;
                return;
            }

            if (e.Column.FieldName == "ClassID")
            {
                ClassesByID.TryGetValue((int)e.Value, out var cls);
                e.DisplayText = cls?.ClassFullName;
                return;
            }
        }

        /// <summary>
        /// Asks for confirmation when the chosen invoice's total is lower than the posting amount.
        /// If the user declines, the cell is cleared.
        /// </summary>
        private void viewPostingsToFix_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // if the Invoice Apply To amount is below the current balance of the WIP posting
            // we need to ask to confirm that they are sure
            GridView view = (GridView)sender;
            if (view.FocusedColumn.FieldName != "InvoiceToApplyTo") return;

            if (view.GetFocusedRow() is not EMVendorInvoiceFixCandidate row) return;
            // Clearing the cell (a null value) never reaches the amount check, so removing an
            // invoice is always accepted without a prompt.
            if (e.Value is not EMCustomerInvoice inv || row is null) return;

            // if the invoice amount is less than the current WIP Posting balance,
            // we are probably on the incorrect invoice or there is an issue and we want to warn
            // user that they're most likely not on the correct invoice
            if (inv.Total < row.Amount)
            {
                DialogResult result = XtraMessageBox.Show("The Amount of the WIP Posting is higher than the Total Invoice Amount.\n\nAre you sure you want to map to this Invoice?",
                                                           "Confirm WIP Higher Than Invoice", MessageBoxButtons.YesNo,MessageBoxIcon.Warning);

                // if no, just set the value to null and close the editor
                // this is a sanity check to reduce any potential need to revert changes
                if (result != DialogResult.Yes)
                {
                    // Clears the value, marks it invalid, closes the editor and commits the row so
                    // the declined invoice is not kept on the row.
                    e.Value = null;
                    e.Valid = false;
                    view.CloseEditor();
                    view.UpdateCurrentRow();
                    return;
                }
            }
        }
        /// <summary>
        /// Opens the focused row's vendor invoice in a tool window. This needs a non-zero vendor
        /// invoice ID and a selected division.
        /// </summary>
        private void btnOpenVendorInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewPostingsToFix.GetFocusedRow() is not EMVendorInvoiceFixCandidate row ||
                row.VendorInvoiceID == 0)
            {
                XtraMessageBox.Show("Please select a valid row in the grid and ensure it has a VendorInvoiceID.", "Error");
                return;
            }

            if (cboCorpDiv.EditValue is not EMCorporateDivision cDiv)
            {
                XtraMessageBox.Show("Please ensure you have selected a Corporate Division.", "Error");
                return;
            }

            // POID and VendorInvoiceID both come from the query result, and the window title uses
            // the invoice number column returned by the query.
            VendorInvoice ctl = new VendorInvoice(row.POID, cDiv.ID, row.VendorInvoiceID);
            subs.AddDXToolWindow(ctl, $"Edit Vendor Invoice {row.InvoiceNumber}");

        }

        /// <summary>
        /// Opens the customer invoice mapped to the focused row in a tool window.
        /// </summary>
        private void btnOpenCustomerInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewPostingsToFix.GetFocusedRow() is not EMVendorInvoiceFixCandidate row ||
                row.InvoiceToApplyTo is null)  
            {
                XtraMessageBox.Show("Please select a valid row in the grid and ensure it has a an Invoice selected.", "Error");
                return;
            }

            if (cboCorpDiv.EditValue is not EMCorporateDivision cDiv)
            {
                XtraMessageBox.Show("Please ensure you have selected a Corporate Division.", "Error");
                return;
            }

            // A null order ID on the invoice is passed as 0 through GetValueOrDefault.
            ctlCustomerInvoice ctlInv = new(
                row.InvoiceToApplyTo.ID,
                0,
                row.InvoiceToApplyTo.ProjectOrderID.GetValueOrDefault(),
                cDiv.ID,
                null
            );
            subs.AddDXToolWindow(ctlInv, "Update Project Invoice");
            // Disables the opened control's Save and Close button after the window has been added.
            ctlInv.btnSaveAndClose.Enabled = false;
        }

        /// <summary>
        /// Applies postings only for highlighted rows that also have an invoice chosen. Rows
        /// without an invoice are dropped silently.
        /// </summary>
        private async void btnApplySelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            int selectCount = viewPostingsToFix.SelectedRowsCount;

            if (selectCount == 0)
            {
                XtraMessageBox.Show("Please select at least one row in the grid to apply COGS Account Postings to.",
                    "Error");
                return;
            }

            // collect selected rows that also have an invoice set
            List<EMVendorInvoiceFixCandidate> selectedRows = viewPostingsToFix.GetSelectedRows()
                .Select(h => viewPostingsToFix.GetRow(h) as EMVendorInvoiceFixCandidate)
                .Where(r => r?.InvoiceToApplyTo is not null)
                .ToList();

            // Reached when rows are highlighted but none of them has an invoice assigned.
            if (!selectedRows.Any())
            {
                XtraMessageBox.Show("No selected rows have an invoice assigned. Please choose an invoice for each selected row first.", "Error");
                return;
            }

            // The confirmation inside counts only the filtered rows, not every highlighted row.
            await ApplyAccountPostings(selectedRows);
        }

        /// <summary>
        /// Applies postings for every bound row that has an invoice chosen.
        /// </summary>
        private async void btnApplyAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The selection is only visual, because the rows passed on below come from the bound
            // list rather than from the grid's selection.
            viewPostingsToFix.SelectAll();

            // collect selected rows that have invoice set
            var rows = gridFixCOGEntries.DataSource as List<EMVendorInvoiceFixCandidate> ?? new List<EMVendorInvoiceFixCandidate>();
            List<EMVendorInvoiceFixCandidate> selectedRows = rows
                .Where(r => r.InvoiceToApplyTo is not null)
                .ToList();

            if (!selectedRows.Any())
            {
                XtraMessageBox.Show("No selected rows have an invoice assigned. Please choose an invoice for each selected row first.", "Error");
                return;
            }

            await ApplyAccountPostings(selectedRows);
        }

        /// <summary>
        /// Builds two postings per row, confirms with the user, saves them all in one call, then
        /// removes the rows from the grid and lists the touched invoice numbers.
        /// </summary>
        private async Task ApplyAccountPostings(List<EMVendorInvoiceFixCandidate> rows)
        {
            if (rows is null || rows.Count == 0)
            {
                XtraMessageBox.Show("No rows to process.", "Error");
                return;
            }

            // get the COGs account they selected
            if (cboCOGSAccount.EditValue is not EMAccount cogsAcct)
            {
                XtraMessageBox.Show("You must select a COGs account to create postings for.", "Error");
                return;
            }

            // Nothing is written until the user answers Yes. The count shown is the number of rows
            // passed in.
            if (XtraMessageBox.Show($"Are you sure you would like to apply COGS Account Postings to {rows.Count} Invoices?" +
                                    "\nThis will make two postings to Reduce WIP and Increase COGS on each invoice by the Amount in the Amount Column.\n\nThis can NOT be undone. Please ensure you have checked each row carefully!",
                                                      "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            viewPostingsToFix.LoadingPanelVisible = true;

            try
            {
                // create new account postings based on data from the grid
                var invoiceNumbers = new List<string>();
                var accountPostings = new List<EMInvoiceAccountPosting>();

                foreach (var row in rows)
                {
                    // Rows passed in are already filtered for an invoice, so this guard only skips
                    // null entries.
                    if (row?.InvoiceToApplyTo is null) continue;

                    // The first posting uses the row's own account, which the query limits to the
                    // WIP account. Example: Amount 250.00 gives +250.00 here.
                    var newWIPPosting = new EMInvoiceAccountPosting
                    {
                        InvoiceID = row.InvoiceToApplyTo.ID,
                        AccountID = row.AccountID,
                        Amount = row.Amount,
                        Taxable = 1,
                        ClassID = row.ClassID
                    };

                    accountPostings.Add(newWIPPosting);

                    // The second posting puts the negated amount on the COGS account. Example:
                    // Amount 250.00 gives -250.00, with the same invoice and class as the first.
                    var newCOGSPosting = new EMInvoiceAccountPosting
                    {
                        InvoiceID = row.InvoiceToApplyTo.ID,
                        AccountID = cogsAcct.ID,
                        Amount = -row.Amount,
                        Taxable = 1,
                        ClassID = row.ClassID
                    };

                    accountPostings.Add(newCOGSPosting);

                    // Blank invoice numbers are kept out of the updated-invoices memo but still
                    // get postings.
                    if (!string.IsNullOrWhiteSpace(row.InvoiceToApplyTo.InvoiceNumber))
                        invoiceNumbers.Add(row.InvoiceToApplyTo.InvoiceNumber.Trim());
                }

                // Reached only when every row was null, since each remaining row always adds two
                // postings.
                if (accountPostings.Count == 0)
                {
                    XtraMessageBox.Show("No new mappings were made.");
                    return;
                }

                // Converts the postings into ProjectInvoiceItemAccount entities. Each one is
                // marked Taxable 1 with tax code Non.
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    // save the postings for each invoice
                    var dbPostings = accountPostings
                        .Select(p => new ProjectInvoiceItemAccount
                        {
                            InvoiceId = p.InvoiceID,
                            AccountId = p.AccountID,
                            Amount = p.Amount,
                            Taxable = p.Taxable,
                            ClassId = p.ClassID,
                            TaxCode = "Non",
                        })
                        .ToList();

                    context.ProjectInvoiceItemAccount.AddRange(dbPostings);
                    // All postings are saved in a single SaveChangesAsync. If it throws, the grid
                    // rows and the memo are left as they were.
                    await context.SaveChangesAsync();

                    // get rid of rows from the grid after we updated them
                    if (gridFixCOGEntries.DataSource is IList<EMVendorInvoiceFixCandidate> list)
                    {
                        // remove applied rows from the grid dataset
                        foreach (var row in rows) list.Remove(row);
                        // Applied rows leave the bound list, so a second Apply cannot post them
                        // again unless Run reloads them.
                        viewPostingsToFix.RefreshData();
                    }

                    foreach (var invNum in invoiceNumbers.Distinct())
                    {
                        // Appends each invoice number once per apply call, one per line. Numbers
                        // from earlier calls stay in the memo.
                        txtUpdatedInvoiceNumbers.Text += invNum + Environment.NewLine;
                    }

                    // since we're posting two postings for each mapping, the number of
                    // account postings created is 2x the number of invoices
                    int updatedInvoicesCount = accountPostings.Count / 2;
                    // This counts mapped rows, not distinct invoices. Example: three rows on two
                    // invoices create six postings, so the message says 3.
                    XtraMessageBox.Show($"{updatedInvoicesCount} Invoices have been succesfully updated. Please check the Account Postings on each Invoice.");

                }
            }
            catch (Exception ex)
            {
                // The loading panel is still hidden by the finally block after this message.
                XtraMessageBox.Show("There was an error when applying account postings:\n\n" + ex?.Message);
            }
            finally
            {
                viewPostingsToFix.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Supplies the Customer Invoice Date column, which has no backing property, from the
        /// chosen invoice.
        /// </summary>
        private void viewPostingsToFix_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Edits to the date column are not stored, because set requests are ignored.
            if (e.IsSetData) return;

            if (e.Row is not EMVendorInvoiceFixCandidate row ||
                row.InvoiceToApplyTo is null) return;

            // A row with no invoice is skipped, so its date cell stays empty.
            e.Value = row.InvoiceToApplyTo.InvoiceDate;
        }

        /// <summary>
        /// Returns the candidate query with both account IDs inserted into the text as numbers.
        /// </summary>
        private string BuildSQLQuery(int wipId, int cogId)
        {
            // we use this SQL query to get project vendor invoice postings that
            // hit WIP and dont have a COGs posting on the same invoice

            string sql =
            $@"; WITH BadVendorInvoices AS
                            (
                                -- Vendor invoices that have AccountID = {wipId} but NOT {cogId} in ProjectVendorInvoiceItemAccount
                                SELECT DISTINCT pva.VendorInvoiceID
                                FROM ProjectVendorInvoiceItemAccount pva
                                WHERE pva.AccountID = {wipId}
                                  AND NOT EXISTS (
                                        SELECT 1
                                        FROM ProjectVendorInvoiceItemAccount pva2
                                        WHERE pva2.VendorInvoiceID = pva.VendorInvoiceID
                                          AND pva2.AccountID = {cogId}
                                  )
                            ),
                            VendorToCustomer AS
                            (
                                -- Map vendor → customer invoice, plus Order ID and PO InvoiceNumber
                                SELECT DISTINCT
                                       bvi.VendorInvoiceID,
                                       pp.ProjectPaymentID AS InvoiceID,
                                       poi.InvoiceNumber,
                                       po.ProjectOrderID,
                                       po.POID
                                FROM BadVendorInvoices bvi
                                JOIN ProjectVendorInvoiceItemAccount pva
                                     ON pva.VendorInvoiceID = bvi.VendorInvoiceID
                                JOIN POInvoices poi
                                     ON poi.POInvoiceID = pva.VendorInvoiceID
                                JOIN ProjectPurchaseOrders po
                                     ON po.POID = poi.POID
                                JOIN ProjectPayments pp
                                     ON pp.ProjectOrderID = po.ProjectOrderID
                            ),
                            Candidates AS
                            (
                                -- Vendor rows for account {wipId} joined to mapped customer InvoiceID
                                SELECT
                                    pva.ProjectVendorInvoiceItemAccountID,
                                    pva.VendorInvoiceID,
                                    vtc.InvoiceID,
                                    vtc.InvoiceNumber,
                                    vtc.ProjectOrderID,
                                    vtc.POID,
                                    pva.AccountID,
                                    pva.Amount,
                                    pva.ClassID,
                                    pva.TxnID,
                                    pva.DiscountAmount,
                                    pva.CreditAmount
                                FROM ProjectVendorInvoiceItemAccount pva
                                JOIN VendorToCustomer vtc
                                     ON vtc.VendorInvoiceID = pva.VendorInvoiceID
                                WHERE pva.AccountID = {wipId}
                            )
                            SELECT DISTINCT
                                c.ProjectVendorInvoiceItemAccountID,
                                c.VendorInvoiceID,
                                c.InvoiceNumber,
                                c.ProjectOrderID,
                                c.POID,
                                c.AccountID,
                                c.Amount,
                                c.ClassID
                            FROM Candidates c
                            WHERE NOT EXISTS (
                                SELECT 1
                                FROM ProjectInvoiceItemAccount pia
                                WHERE pia.InvoiceID = c.InvoiceID
                                  AND pia.AccountID = {cogId}   -- ensure no counter acct exists in customer invoice
                            )
                            ORDER BY
                                c.VendorInvoiceID,
                                c.ProjectVendorInvoiceItemAccountID;";

            // Returned as a single batch, which QueryAsync runs as one command.
            return sql;
        }

        /// <summary>
        /// One grid row per WIP posting line returned by the query. Dapper fills every property
        /// except InvoiceToApplyTo by matching column names.
        /// </summary>
        public sealed class EMVendorInvoiceFixCandidate
        {
            public int ProjectVendorInvoiceItemAccountID { get; set; }
            public int VendorInvoiceID { get; set; }
            public string InvoiceNumber { get; set; }

            /// <summary>
            /// Non-nullable here, so the query's joins must return an order ID for every row.
            /// </summary>
            public int ProjectOrderID { get; set; }
            public int POID { get; set; }
            public int AccountID { get; set; }
            public decimal Amount { get; set; }
            /// <summary>
            /// Nullable because a WIP line may carry no class. The value is copied unchanged into
            /// both new postings.
            /// </summary>
            public int? ClassID { get; set; }

            // we need to define the related project invoice, that the vendor
            // project invoice needs to be applied to
            public EMCustomerInvoice InvoiceToApplyTo { get; set; }
        }
        /// <summary>
        /// Intermediate posting built per row before it is converted to the
        /// ProjectInvoiceItemAccount entity that gets saved.
        /// </summary>
        public sealed class EMInvoiceAccountPosting
        {
            public int InvoiceID { get; set; }
            public int AccountID { get; set; }
            public decimal Amount { get; set; }
            public short Taxable { get; set; }
            public int? ClassID { get; set; }
        }

        /// <summary>
        /// Filled by Run and read by ShownEditor. It starts empty so lookups made before the first
        /// Run find nothing instead of failing.
        /// </summary>
        private Dictionary<int, List<EMCustomerInvoice>> InvoicesByOrderID = new ();
        /// <summary>
        /// Account and class tables are replaced on each division change and read by
        /// CustomColumnDisplayText to show names.
        /// </summary>
        private Dictionary<int, EMAccount> AccountsByID = new();
        private Dictionary<int, EMAccountingClasses> ClassesByID = new();
    }
}
