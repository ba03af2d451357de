/*
 * Edits, validates and saves a customer invoice: editor and grid handlers copy changed values onto
 * Invoice and then refresh the totals, and most of them return at once while isLoading is set, so
 * that filling the controls does not start recalculations. The GL postings grid edits the
 * AccountPostings list, and SyncPostingIds keeps each posting's raw IDs in step with the Account
 * and Class objects the grid edits. The Ensure helpers add placeholder entries to the Accounts,
 * Companies and Classes lists, so lookups can still show an ID that is missing from those lists.
 * Saving runs in a fixed order: ValidateBeforeSave, then ReadHeaderIntoInvoice, then
 * BuildInvoiceNumberAsync, then the repository's duplicate and over-invoicing checks, and last
 * SaveCustomerInvoiceAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Alerter;
using DevExpress.LookAndFeel;
using System.Web;
using Newtonsoft.Json;
using DevExpress.XtraLayout;
using System.Linq.Expressions;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using mirevikSecurity;
using DevExpress.XtraTab;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
using Newtonsoft.Json.Linq;
using jalvoTec.Repositories;
using jalvoTec;
using jalvoTec.Services;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
    public partial class ctlCustomerInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        #region Account / class helpers (Entity Framework objects)

        /// <summary>
        /// Returns the instance already in Accounts with the same ID, so every posting shares one
        /// object with the lookup list, and in that case the name on the passed object is ignored;
        /// otherwise it adds the passed object itself, named as a placeholder when it has no name.
        /// </summary>
        private EMAccount EnsureAccount(EMAccount account)
        {
            var existing = Accounts.FirstOrDefault(a => a.ID == account.ID);
            if (existing != null) return existing;
            if (string.IsNullOrEmpty(account.Name))
            {
                account.Name = string.Format("[Could Not Find Account {0}]", account.ID);
            }
            Accounts.Add(account);
            return account;
        }

        /// <summary>
        /// Works like EnsureAccount but returns nothing: if a company with the ID is already
        /// listed, the passed object is dropped unchanged.
        /// </summary>
        private void EnsureCompany(EMCompany company)
        {
            if (Companies.Any(c => c.ID == company.ID)) return;
            if (string.IsNullOrEmpty(company.Name))
            {
                company.Name = string.Format("[Could Not Find Company {0}]", company.ID);
            }
            Companies.Add(company);
        }

        /// <summary>
        /// Unlike the account and company helpers, this creates the placeholder itself from the
        /// bare ID, so callers only need the number.
        /// </summary>
        private EMAccountingClasses EnsureClass(int classId)
        {
            var existing = Classes.FirstOrDefault(c => c.ID == classId);
            if (existing != null) return existing;
            var unknown = new EMAccountingClasses { ID = classId, ClassFullName = string.Format("[Could Not Find Class {0}]", classId) };
            Classes.Add(unknown);
            return unknown;
        }

        /// <summary>Keeps AccountPostings' raw AccountId in step with the grid's Account object references.</summary>
        private void SyncPostingIds()
        {
            foreach (EMProjectInvoiceItemAccount post in AccountPostings)
            {
                // AccountId is overwritten only when an Account object is set, so a posting that
                // carries only a raw ID keeps it; ClassId instead follows Class exactly, and a
                // null Class clears it.
                if (post.Account != null) post.AccountId = post.Account.ID;
                post.ClassId = post.Class != null ? post.Class.ID : (int?)null;
            }
        }

        #endregion

        #region Layout / display management

        /// <summary>
        /// Line-item mode shows and enables the line-item grid, while the breakdown flag (line
        /// items or custom items) makes the header amount editors read-only because the amounts
        /// then come from the breakdown. For example, custom items without line items keep the
        /// panel collapsed but still lock the amount, percent and tax editors.
        /// </summary>
        private void SetLineItemMode()
        {
            bool lineItems = Invoice.InvoiceByLineItem;
            bool breakdown = lineItems || Invoice.HasCustomItems;
            splitLineItems.Collapsed = !lineItems;
            gridInvoiceLineItems.Enabled = lineItems;
            txtPercentOfBalance.ReadOnly = breakdown;
            txtPercentOfOrder.ReadOnly = breakdown;
            txtInvoiceAmount.ReadOnly = breakdown;
            txtInvoiceTax.ReadOnly = breakdown;
            layoutItemLineItemGridApply.Enabled = lineItems;
            layoutItemClearLines.Enabled = lineItems;
        }

        /// <summary>
        /// Widths are scaled from a 96 DPI baseline, and frm.Width - Width adds whatever the form
        /// has around this control. At 144 DPI the scale is 1.5, so the base is 1200 and the
        /// line-item panel adds 1050; a form 40 wider than the control asks for 2290, which is
        /// capped to the screen's working area before the form is centred.
        /// </summary>
        private void ResizeForLineItems()
        {
            Form frm = FindForm();
            if (frm == null) return;
            float scale = DeviceDpi / 96f;
            int baseWidth = (int)(800 * scale);
            int lineItemsWidth = splitLineItems.Collapsed ? 0 : (int)(700 * scale);
            Rectangle workingArea = Screen.FromControl(frm).WorkingArea;
            int width = Math.Min(baseWidth + lineItemsWidth + frm.Width - Width, workingArea.Width);
            int height = Math.Min(frm.Height, workingArea.Height);
            splitLineItems.SplitterPosition = baseWidth;
            frm.SetBounds(workingArea.Left + (workingArea.Width - width) / 2,
                          workingArea.Top + (workingArea.Height - height) / 2,
                          width, height);
        }

        private void SetDueDateFromTerms()
        {
            // Only a new invoice (ID 0) has its due date derived, so reopening a saved invoice
            // keeps its stored due date; an invoice date with 30 term days gives a due date 30
            // days later.
            if (Invoice.ID == 0 && termOfSaleDays.HasValue && dtInvoiceDate.EditValue != null)
            {
                dtDueDate.EditValue = dtInvoiceDate.DateTime.AddDays(termOfSaleDays.Value);
            }
        }

        private void ApplyRequiredFields(List<LayoutControlItem> layoutItems)
        {
            // Null entries are skipped, and the Contains check keeps a second call from adding
            // another red asterisk to a caption that already has one.
            foreach (LayoutControlItem item in layoutItems.Where(i => i != null))
            {
                item.AllowHtmlStringInCaption = true;
                item.AllowHide = false;
                if (!item.Text.Contains("*")) item.Text += " <color=red>*</color>";
            }
        }

        private void AfterAmountsChanged()
        {
            // The deposit is re-applied first so that the displayed amounts include it, and
            // Recalculate runs after ShowAmounts on the updated figures.
            Invoice.AutoApplyDeposit();
            ShowAmounts();
            Recalculate();
        }

        private void txtPercentOfOrder_EditValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            // A percent that would bill more than the remaining balance is rejected, and
            // ShowAmounts puts the editors back to the invoice's unchanged values.
            if (Invoice.ExceedsRemainingBalance(txtPercentOfOrder.Value))
            {
                XtraMessageBox.Show("Percent of order chosen would be billing more than is owed.  Please try again.",
                                    "Invalid Percent of Order", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShowAmounts();
                return;
            }
            Invoice.ApplyPercentOfOrder(txtPercentOfOrder.Value);
            AfterAmountsChanged();
        }

        private void txtPercentOfBalance_EditValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            Invoice.ApplyPercentOfBalance(txtPercentOfBalance.Value);
            AfterAmountsChanged();
        }

        private void txtInvoiceAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            Invoice.ApplyAmount(txtInvoiceAmount.Value);
            AfterAmountsChanged();
        }

        private void txtInvoiceTax_EditValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            Invoice.Tax = txtInvoiceTax.Value;
            AfterAmountsChanged();
        }

        private void cboBillingType_EditValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            Recalculate();
        }

        private void dtInvoiceDate_EditValueChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            SetDueDateFromTerms();
        }

        private void chkApplyWIP_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            Invoice.ApplyWIP = chkApplyWIP.Checked;
            Recalculate();
        }

        private void chkUseAccruedLiabilities_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            Invoice.UseAccruedLiabilities = chkUseAccruedLiabilities.Checked;
            Recalculate();
        }

        /// <summary>
        /// When Functions.UseQuickBooks is set and a deposit exists, this keeps a negative posting
        /// to the deposit account in step with the checkbox; the invoice totals themselves are not
        /// recalculated here, only the GL balance.
        /// </summary>
        private void chkApplyDeposit_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            Invoice.DepositApplied = chkApplyDeposit.Checked;
            EMDeposit deposit = Invoice.Deposit;
            if (deposit != null && Functions.UseQuickBooks)
            {
                List<EMProjectInvoiceItemAccount> existing = AccountPostings
                    .Where(p => p.AccountId == deposit.AccountId).ToList();
                if (!Invoice.DepositApplied)
                {
                    // Every posting on the deposit account is removed, including any the user
                    // entered by hand on that same account.
                    existing.ForEach(r => AccountPostings.Remove(r));
                }
                else if (existing.Count == 0 && deposit.DepositAmount != 0)
                {
                    // A posting is added only when none exists on that account and the deposit is
                    // not zero; a deposit of 500 becomes a posting of -500.
                    AccountPostings.Add(new EMProjectInvoiceItemAccount
                    {
                        InvoiceId = Invoice.ID,
                        AccountId = deposit.AccountId,
                        Account = EnsureAccount(new EMAccount { ID = deposit.AccountId }),
                        Amount = -deposit.DepositAmount,
                        TaxCode = ""
                    });
                }
            }
            ShowGLBalance();
        }

        private void chkShowPartNumOnInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            // The choice is kept as a "1" or "0" preference through subs.SaveRegistryString; the
            // invoice itself takes the checkbox value only at save time in ReadHeaderIntoInvoice.
            subs.SaveRegistryString("mirevik", "Startup", "PartsOnInvoice", chkShowPartNumOnInvoice.Checked ? "1" : "0");
        }

        private void chkUseInvoiceByLineItem_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            Invoice.InvoiceByLineItem = chkUseInvoiceByLineItem.Checked;
            SetLineItemMode();
            // Turning line-item mode on bills the selected line items, and turning it off resets
            // the invoice to 100 percent of the balance.
            if (Invoice.InvoiceByLineItem) Invoice.ApplySelectedLineItems();
            else Invoice.ApplyPercentOfBalance(100);
            AfterAmountsChanged();
            ShowTotalSelected();
        }

        #endregion

        #region Line items grid

        private void viewInvoiceLineItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!(viewInvoiceLineItems.GetRow(e.RowHandle) is EMOrderItem item)) return;
            // SetInvoiceQty is called with the item's own current quantity so that the item's
            // dependent values are worked out again from the edited cell.
            if (e.Column == colItemInvoiceQty) item.SetInvoiceQty(item.InvoiceQty);
            viewInvoiceLineItems.RefreshRow(e.RowHandle);
            ShowTotalSelected();
            // Only quantity or apply-flag edits re-price the invoice; edits to other columns just
            // refresh the row and the selected total.
            if (e.Column == colItemInvoiceQty || e.Column == itemViewApply)
            {
                Invoice.ApplySelectedLineItems();
                AfterAmountsChanged();
            }
        }

        private void btnApplyBreakout_Click(object sender, EventArgs e)
        {
            Invoice.ApplySelectedLineItems();
            AfterAmountsChanged();
        }

        private void btnClearInvoiceLineItems_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the toggle state: while it reads "Clear All" every
            // item is cleared, otherwise every item is selected, and the caption then flips to the
            // opposite action.
            bool applyAll = btnClearInvoiceLineItems.Text != "Clear All";
            foreach (EMOrderItem item in Invoice.OrderItems) item.ApplyToInvoice = applyAll;
            btnClearInvoiceLineItems.Text = applyAll ? "Clear All" : "Select All";
            viewInvoiceLineItems.RefreshData();
            ShowTotalSelected();
            Invoice.ApplySelectedLineItems();
            AfterAmountsChanged();
        }

        #endregion

        #region GL postings grid

        private void splitLineItems_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e)
        {
            // Collapsing or expanding the line-item panel changes the width needed, so the form is
            // resized and centred again.
            ResizeForLineItems();
        }

        private void AddGLPosting()
        {
            // An account is required, but the class is optional and is stored as null when none is
            // chosen.
            var selAcct = cboGLAccount.GetSelectedDataRow() as EMAccount;
            if (selAcct == null)
            {
                XtraMessageBox.Show("Please choose an item from the account drop down list box.",
                    "Select an Account", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var selClass = cboGLClass.GetSelectedDataRow() as EMAccountingClasses;
            AccountPostings.Add(new EMProjectInvoiceItemAccount
            {
                InvoiceId = Invoice.ID,
                AccountId = selAcct.ID,
                Account = selAcct,
                Amount = txtAmountToPost.Value,
                ClassId = selClass != null ? (int?)selClass.ID : null,
                Class = selClass,
                TaxCode = ""
            });
            // Only the account is cleared; the amount and class stay, and focus returns to the
            // account box for entering the next posting.
            cboGLAccount.EditValue = null;
            ShowGLBalance();
            cboGLAccount.Focus();
        }

        private void DeleteSelectedPostings()
        {
            if (viewGLAccounts.SelectedRowsCount == 0) return;
            if (XtraMessageBox.Show("Are you sure you want to delete these items", "Delete?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            // Negative handles (group rows) are filtered out, and the row objects are collected
            // before any removal, because removing items moves the handles of the rows that
            // remain.
            List<EMProjectInvoiceItemAccount> selected = viewGLAccounts.GetSelectedRows()
                .Where(h => h >= 0).Select(h => viewGLAccounts.GetRow(h))
                .OfType<EMProjectInvoiceItemAccount>().ToList();
            selected.ForEach(p => AccountPostings.Remove(p));
            ShowGLBalance();
        }

        private void layoutGroupGLInfo_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The group's custom buttons are told apart by their Tag string; a tag matching
            // neither case does nothing.
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnAddGL":
                    AddGLPosting();
                    break;
                case "btnDeleteGL":
                    DeleteSelectedPostings();
                    break;
            }
        }

        private void txtAmountToPost_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter adds a posting only when the amount is non-zero.
            if (e.KeyCode == Keys.Return && txtAmountToPost.Value != 0) AddGLPosting();
        }

        private void viewGLAccounts_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Grid edits change the Account and Class objects, so the raw IDs are resynced before
            // the balance is shown again.
            SyncPostingIds();
            ShowGLBalance();
        }

        private void viewGLAccounts_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            SyncPostingIds();
            ShowGLBalance();
        }

        private void viewGLAccounts_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Grid row handles start at 0, so the indicator shows handle + 1 to number rows
                // from 1.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                e.Info.Appearance.BackColor = Color.LightGray;
            }
        }

        #endregion

        #region Special instructions / misc button events

        private void layoutGroupSpecialInstructions_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Opens the text builder as a tool window bound to the special instructions editor.
            if (e.Button.Properties.Tag?.ToString() == "btnTextBuilder")
                subs.AddDXToolWindow(new NewScopeBuilder(txtSpecialInstructions, "", "ProjectInvoice"), "Project Invoice Text Builder", null);
        }

        private void btnViewVendorPostings_Click(object sender, EventArgs e)
        {
            subs.AddDXToolWindow(new VendorAccountViewer(orderId), "Vendor QB Payable Account Postings", null);
        }

        private void btnInvoiceByLineHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for invoicing by line item through the shell's default handler.
            Process.Start("https://helpdocs.example/wiki/spaces/HelpGuide/pages/2245427204/Invoice+by+Line+Item+Progress+Invoicing");
        }

        private void btnViewCustomItems_Click(object sender, EventArgs e)
        {
            // Custom items need the owning project window, which the item configuration control is
            // built from.
            if (projectWindow == null)
            {
                XtraMessageBox.Show("Open this invoice from its project to view custom items.",
                                    "Custom Items", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the order ID and total sale are filled on this order object, which is all that
            // is handed to the custom items view.
            EMOrder order = new EMOrder { ID = orderId, TotalSale = Invoice.OrderSale };
            ctlConfigureInvoiceItems customItems = new ctlConfigureInvoiceItems(order, projectWindow.ThisProject, projectWindow)
            {
                InvoiceID = Invoice.ID
            };
            subs.AddDXToolWindow(customItems, "View Custom Items for Invoice", null);
        }

        #endregion

        #region Save, validation and invoice number

        private async void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // The form closes only when SaveInvoiceAsync reports success; on validation failure or
            // cancel it stays open with the user's edits.
            if (await SaveInvoiceAsync()) ParentForm?.Close();
        }

        private async void btnSaveAndPrint_Click(object sender, EventArgs e)
        {
            if (!await SaveInvoiceAsync()) return;
            // The report runs after the save, so Invoice.ID is the saved ID, and the report name
            // follows the line-item mode.
            subs.OpenReport(Invoice.InvoiceByLineItem ? "InvoiceByLineItem" : "Invoice", Functions.UserID.ToString(),
                Invoice.ID.ToString(), projectId.ToString(), "Invoice " + txtInvoiceNumber.Text,
                "Customer invoice for Project " + projectId.ToString());
            ParentForm?.Close();
        }

        /// <summary>
        /// Persists the invoice to the database. Returns true when the save completed (or there was
        /// nothing to save), false when validation stopped it or the user backed out.
        /// </summary>
        private async Task<bool> SaveInvoiceAsync()
        {
            // Validation runs before the buttons are disabled; the finally block re-enables them
            // on every exit path, including early returns and exceptions.
            if (!ValidateBeforeSave()) return false;
            btnSaveAndClose.Enabled = false;
            btnSaveAndPrint.Enabled = false;
            ShowLoading(true);
            try
            {
                ReadHeaderIntoInvoice();
                using (EMDataContext context = new EMDataContext())
                {
                    EMCustomerInvoiceRepository repo = new EMCustomerInvoiceRepository(context);

                    // The number is built before the duplicate check, so a generated number is
                    // checked as well as a typed one, and only new invoices are checked.
                    Invoice.InvoiceNumber = await BuildInvoiceNumberAsync();
                    bool newInvoice = Invoice.ID == 0;
                    if (newInvoice && await repo.InvoiceNumberExistsAsync(Invoice.InvoiceNumber, 0))
                    {
                        if (XtraMessageBox.Show("This Invoice Number Already Exists in e-manage. Do you wish to create a duplicate invoice number?",
                                "Duplicate Invoice Number", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                            return false;
                    }

                    // This over-invoicing check runs only for new invoices that carry custom
                    // items, and it is done against the database at save time.
                    if (newInvoice && CustomInvoiceItems.Count > 0
                        && await repo.CustomItemsWouldOverInvoiceAsync(CustomInvoiceItems))
                    {
                        XtraMessageBox.Show("Some of these custom items have been invoiced since this invoice was started, so this invoice would bill more than their full quantity.\n\n" +
                                            "Please close this invoice, reopen Configure Custom Invoice Items and create the invoice again.",
                                            "Custom Items Already Invoiced", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    // Because of short-circuiting, the final-date question is asked only for a new
                    // invoice billing 100 percent or more of the balance.
                    bool lockOrderAsFinal = newInvoice && Invoice.PercentOfBalance >= 100 &&
                        XtraMessageBox.Show(string.Format("Would you like to make {0:MM/dd/yyyy} the final invoice date on this order?", dtInvoiceDate.DateTime),
                            "Update Final Invoice Date", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes;

                    // When not billing by line item, the invoice percent is spread onto the order
                    // items before they are saved.
                    if (!Invoice.InvoiceByLineItem)
                    {
                        Invoice.ApplyPercentToOrderItems();
                    }

                    // The ID returned by the repository is stored on the invoice, so a later save
                    // of the same invoice is no longer treated as new.
                    Invoice.ID = await repo.SaveCustomerInvoiceAsync(
                        Invoice,
                        Globals.LoggedInUser.ID,
                        lockOrderAsFinal,
                        Invoice.PercentOfBalance >= 100,
                        CustomInvoiceItems);
                    txtInvoiceNumber.Text = Invoice.InvoiceNumber;
                    chkSentToQB.Enabled = Functions.UseQuickBooks;

                    // The open project's in-memory counters are raised only for new invoices,
                    // which keeps the invoice count that BuildInvoiceNumberAsync reads current for
                    // the next invoice.
                    if (newInvoice && projectWindow != null)
                    {
                        projectWindow.ThisProject.TotalInvoiceCount += 1;
                        projectWindow.ThisProject.InvoicedPreTaxAmount += Invoice.Amount;
                        projectWindow.ThisProject.InvoicedTaxAmount += Invoice.Tax;
                    }
                }
                // The tmpInv window, if it is still open, reloads its jobs to show the saved
                // invoice.
                if (tmpInv != null && !tmpInv.IsDisposed) tmpInv.LoadJobs();
                return true;
            }
            finally
            {
                btnSaveAndClose.Enabled = true;
                btnSaveAndPrint.Enabled = true;
                ShowLoading(false);
            }
        }

        /// <summary>Validates the screen before anything is saved. Returns false when the user must fix something.</summary>
        private bool ValidateBeforeSave()
        {
            // The sales tax item is required only when qbTax is set, the combo is enabled, nothing
            // is selected and the division is not flagged UseQbo.
            if (qbTax && cboSalesTaxItem.Enabled && cboSalesTaxItem.SelectedIndex == -1 && corpDiv?.UseQbo != true)
            {
                XtraMessageBox.Show("You must supply a sales tax item to continue.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (dtInvoiceDate.EditValue == null || string.IsNullOrEmpty(cboBillingType.Text) || dtDueDate.EditValue == null)
            {
                XtraMessageBox.Show("All fields are required to save a billing record.  Please make sure all fields are filled out then try saving again.",
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (cboBillTo.EditValue == null)
            {
                XtraMessageBox.Show("Bill To is required.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The unmapped amount is rounded to two decimals away from zero, so 0.004 passes
            // without asking, while 0.005 rounds to 0.01 and prompts.
            if (Functions.UseQuickBooks && Math.Round(Invoice.UnmappedAmount, 2, MidpointRounding.AwayFromZero) > 0 &&
                XtraMessageBox.Show("You have not mapped out the full amount of the sale to accounts, would you like to continue anyway?",
                                    "QB Accounts Not Fully Mapped", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return false;
            return true;
        }

        /// <summary>Pushes the screen values that do not already live as object references onto the invoice.</summary>
        private void ReadHeaderIntoInvoice()
        {
            // Posting IDs are synced first so that the saved postings match what the grid shows.
            SyncPostingIds();
            Invoice.ProjectID = projectId;
            Invoice.ProjectOrderID = orderId;
            Invoice.InvoiceDate = dtInvoiceDate.DateTime;
            Invoice.DueDate = dtDueDate.DateTime;
            Invoice.PaymentType = cboBillingType.Text?.Trim();
            Invoice.SpecialText = txtSpecialInstructions.Text?.Trim();
            Invoice.QBInvoice = chkShowInQB.Checked;
            Invoice.SentToQuickBooks = chkSentToQB.Checked;
            Invoice.ShowPartNumber = chkShowPartNumOnInvoice.Checked;
            Invoice.ShowStatement = chkShowStatement.Checked;
            Invoice.FinalInvoice = Invoice.PercentOfBalance >= 100;
            // The "[Use from Order]" placeholder is saved as null rather than as text.
            Invoice.CustomerPONumber = txtCustomerPO.Text != "[Use from Order]" ? txtCustomerPO.Text?.Trim() : null;
            Invoice.BillTo = cboBillTo.GetSelectedDataRow() as EMCompany;
            Invoice.Attention = string.IsNullOrWhiteSpace(txtBillToAttn.Text) ? null : txtBillToAttn.Text.Trim();
            Invoice.QBSalesTaxItem = cboSalesTaxItem.SelectedIndex > -1 ? cboSalesTaxItem.EditValue?.ToString() : null;
            // Once set, HasCustomItems stays true even if the custom item list is now empty.
            Invoice.HasCustomItems = Invoice.HasCustomItems || CustomInvoiceItems.Count > 0;
        }

        /// <summary>
        /// Builds the invoice number when one hasn't been supplied by the user - either
        /// job number + invoice count, or salesperson initials + job number + invoice count.
        /// </summary>
        private async Task<string> BuildInvoiceNumberAsync()
        {
            string typed = txtInvoiceNumber.Text?.Trim();
            // Text the user typed is kept as it is; only an empty box or the "[Use Job Number]"
            // placeholder leads to a generated number.
            if (!string.IsNullOrEmpty(typed) && typed != "[Use Job Number]") return typed;

            // The project is taken from the open project window when there is one, otherwise it is
            // loaded on a worker thread with its own data context.
            EMProject project = projectWindow?.ThisProject ?? await Task.Run(() =>
            {
                using (EMDataContext context = new EMDataContext())
                    return new EMProjectRepository(context).GetProjectValues(projectId);
            });

            // With job number 1234 and two invoices so far this gives "1234-3"; initials "AB" make
            // it "AB1234-3", and "-AB" makes it "1234-3-AB".
            string number = string.Format("{0}-{1}", project.JobNumber, project.TotalInvoiceCount + 1);
            string initials = GetSalespersonInitials(project);
            if (string.IsNullOrEmpty(initials)) return number;
            return initials.StartsWith("-") ? number + initials : initials + number;
        }

        private static string GetSalespersonInitials(EMProject project)
        {
            em7User currentUser = em7User.CurrentUser;
            // Initials are used only when the current user's UseSalespersonInitials setting equals
            // 1; otherwise the number has no initials.
            if (currentUser.UseSalespersonInitials != 1) return string.Empty;

            // The project manager is used when the user prefers it and one is set; otherwise the
            // salesperson's Name, and failing that their Salesperson value.
            string person = currentUser.PreferPM == 1 && !string.IsNullOrWhiteSpace(project.ProjectManager)
                ? project.ProjectManager
                : !string.IsNullOrWhiteSpace(project.PrimarySalesperson?.Name)
                    ? project.PrimarySalesperson.Name
                    : project.PrimarySalesperson?.Salesperson;

            // Empty entries are dropped, so repeated spaces do not create empty words, and a
            // missing or blank person gives no initials.
            string[] names = (person ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (names.Length == 0) return string.Empty;

            // The initials are the first letters of the first two words only, so a three-word name
            // ignores the third word; a leading dash tells BuildInvoiceNumberAsync to append them
            // instead of prefixing them.
            string initials = names[0].Substring(0, 1) + (names.Length > 1 ? names[1].Substring(0, 1) : "");
            return currentUser.AddToEnd == 1 ? "-" + initials : initials;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only when disposing, and not when called from
            // a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
