/*
 * Builds the general-ledger postings for a vendor invoice, then validates and saves it, on the
 * invoice editor control. ApplyGLAccountPostings clears and rebuilds GLAccounts from invoice
 * items, an accrued-liabilities balance, an optional cost true-up once purchase orders are
 * complete, and tax lines, then refreshes the accounts grid. RecalcApplied and RecalcGridBalance
 * compare entered amounts with what is posted or chosen in the grids. btnSave_Click runs
 * SaveVendorInvoice, which checks the form, splits tax, and creates or updates the invoice with
 * its items and GL lines through the repository. The shared state is GLAccounts,
 * VendorInvoiceItems and AccruedBalance, which the posting pass rebuilds each time it runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraEditors.Controls;
using System.Xml.Linq;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.LookAndFeel;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Intuit.Ipp.Data;
using System.Data.Common;
using static lorleVo.QBVendorInvoice;
namespace lorleVo
{
    public partial class QBVendorInvoice : XtraUserControl
    {
        /// <summary>
        /// Rebuilds every GL posting from scratch, so it can be run again after inputs change
        /// without adding postings twice. AccruedBalance is used up as item amounts are posted
        /// against it, so it is reset first.
        /// </summary>
        private async Task ApplyGLAccountPostings()
        {
            GLAccounts.Clear();
            VendorInvoiceItems.Clear();           

            // Resetting from OriginalAccruedBalance means a second run starts from the full
            // accrued amount instead of whatever an earlier run left over.
            AccruedBalance = OriginalAccruedBalance;

            // If we are editing an invoice, then preserve any manually-added GL posting line items in GLAccounts.
            if (InvoiceID > 0)
            {
                // Each existing posting is copied into a new object carrying ID, Amount, Account
                // and Class, so later changes to GLAccounts leave ExistingGLAccounts entries
                // untouched.
                foreach (var acc in ExistingGLAccounts)
                {
                    var tempAcc = new EMVendorInvoiceAccountPosting
                    {
                        ID = acc.ID,
                        Amount = acc.Amount,
                        Account = acc.Account,
                        Class = acc.Class
                    };

                    GLAccounts.Add(tempAcc);
                }
            }

            // buildup the Vendor Invoice Items from what the Vendor Invoice's PO is.
            if (UseAcks)
                BuildInvoiceItemsFromAcknowledgement();
            else
                BuildInvoiceItemsFromPurchaseOrder();

            // Now that this Invoice has Invoice Items built, lets Add to or Create our GL Postings - GLAccounts.
            var groupedItems = VendorInvoiceItems.Where(v => v.AccountId != null).GroupBy(v => v.AccountId)
                .Select(x => new EMVendorInvoiceAccountPosting
                {
                    AccountId = x.Key ?? 0,
                    Amount = x.Sum(item => item.TotalCost ?? 0)
                }).ToList();

            // Each group is one account with the summed TotalCost of its items; items with no
            // AccountId were left out, and a null TotalCost counts as 0. With an accrued account
            // set, amounts go to it first until the accrued balance is used up. Example with
            // AccruedBalance -500: a group of 200 posts 200 to accrued and leaves -300; a next
            // group of 400 posts 300 to accrued and 100 to its own account, and the balance
            // becomes 0.
            foreach (var groupedAcc in groupedItems)
            {
                if (AccruedLiabilitiesAccount != null)
                {
                    if (Math.Abs(AccruedBalance) > 0 && Math.Abs(AccruedBalance) >= groupedAcc.Amount)
                    {
                        // If we have an AccruedBalance and the Accrued balance is more than the amount for this GL Account
                        // then post this line to the Accrued Balance
                        AddUpdateGLAccounts(AccruedLiabilitiesAccount.ID, groupedAcc.Amount, AccruedLiabilitiesAccount);
                        // The group amount is added to AccruedBalance, so a balance of -500 and an
                        // amount of 200 give -300.
                        AccruedBalance = AccruedBalance +=groupedAcc.Amount;
                    }
                    else if (Math.Abs(AccruedBalance) > 0 && Math.Abs(AccruedBalance) < groupedAcc.Amount)
                    {
                        // If we are here, the accrued balance for this line item is less than the possted invoice.
                        // In this case we need to subtract the difference
                        decimal difference = groupedAcc.Amount - Math.Abs(AccruedBalance);

                        // Post the accrued balance
                        AddUpdateGLAccounts(AccruedLiabilitiesAccount.ID, Math.Abs(AccruedBalance), AccruedLiabilitiesAccount);
                        
                        // Now we need to post the difference as a posting that would appear as "over invoiced" in accounting
                        AddUpdateGLAccounts(groupedAcc.AccountId, difference, null);

                        // The accrued balance is fully used here, so later groups go straight to
                        // their own accounts through the last branch.
                        AccruedBalance = 0;
                    }
                    else
                    {
                        // If we are here, then there is no Accrued balance
                        AddUpdateGLAccounts(groupedAcc.AccountId, groupedAcc.Amount, null);
                    }
                }
                else
                {
                    // If we are NOT using accrued balance, then just post the GLAccount - AddUpdateGLAccounts
                    AddUpdateGLAccounts(groupedAcc.AccountId, groupedAcc.Amount, null);
                }
            }

            // Now that we have GLAccounts updated / derived from Project Products,
            // We can Modify the GL Accounts by updating the Expected Cost Account Postings to Actual Cost.
            if (Math.Abs(AccruedBalance) > 0)
            {
                // The cost true-up runs only while some accrued balance is left after the item
                // postings.
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var orderRepo = new EMOrderRepository(context);
                    // The true-up below runs only when the repository reports all purchase orders
                    // complete for this order, given the current invoice items.
                    bool POComplete = await orderRepo.AllPurchaseOrdersAreCompleteAsync(this.PurchaseOrder.Order.ID, VendorInvoiceItems);

                    // When complete, expected and actual cost per non-WIP account are compared.
                    // Where expected is higher, the difference is posted as a negative amount to
                    // that account and taken from AccruedBalance. Whatever balance is left is then
                    // posted back to the accrued account as a positive amount.
                    if (POComplete)
                    {
                        // Gather all the Cost of Goods And Cost of Sales accounts on the purchase order.
                        List<EMAccount> cogsAccounts = WIPCOGAccounts.Where(a => a.IsWIPAccount == false).ToList();

                        // Both hashtables are keyed by account ID and hold decimal totals for this
                        // order, limited to the non-WIP accounts.
                        Hashtable expectedTotalCostPostings = await orderRepo.GetExpectedCostAccountPostingsAsync(this.PurchaseOrder.Order.ID, cogsAccounts);
                        Hashtable actualTotalCostPostings = await orderRepo.GetActualCostAccountPostingAsync(this.PurchaseOrder.Order.ID, cogsAccounts);

                        // Invoice is complete, so update GLAccounts
                        // Pass in all of this Invoice's VendorInvoiceItems and the Expected Costs and Actual Costs to calc below.

                        // Go through Actual Invoice's Invoice Items. I need its cost. And its accountID.
                        foreach (PoinvoiceItems curPosting in VendorInvoiceItems)
                        {
                            // Items without an account add nothing to the actual totals.
                            if (curPosting.AccountId == null)
                                continue;
                            // The current invoice's item costs are added to the repository's
                            // actual totals, so actual cost includes this invoice before the
                            // comparison.
                            if (actualTotalCostPostings.ContainsKey(curPosting.AccountId))
                            {
                                decimal amount = (decimal)actualTotalCostPostings[curPosting.AccountId];
                                actualTotalCostPostings[curPosting.AccountId] = amount + (curPosting.TotalCost ?? 0);
                            }
                            else
                            {
                                actualTotalCostPostings.Add(curPosting.AccountId, curPosting.TotalCost ?? 0);
                            }
                        }

                        decimal differenceSum = 0.00M;

                        foreach (object key in expectedTotalCostPostings.Keys)
                        {
                            // An empty actual map returns from the whole method, so tax postings,
                            // removal of empty lines and the grid refresh are skipped.
                            if (actualTotalCostPostings.Count == 0)
                            {
                                return;
                            }
                            else
                            {
                                // Accounts with an expected cost but no actual cost are left
                                // alone.
                                if (!actualTotalCostPostings.ContainsKey(key))
                                {
                                    continue;
                                }
                                else
                                {
                                    // Alter AccountPosting for Each (Cost of Goods / Cost of Sales) Account Entry expectedTotalCostPostings
                                    // Posting to 0

                                    decimal expectedAmount = Math.Abs((decimal)expectedTotalCostPostings[key]);
                                    // Both sides are compared as absolute values, so sign
                                    // conventions in the stored totals don't affect which is
                                    // larger.
                                    decimal actualAmount = Math.Abs((decimal)actualTotalCostPostings[key]);

                                    if (expectedAmount > actualAmount)
                                    {
                                        decimal difference = expectedAmount - actualAmount;
                                        differenceSum += difference;

                                        // A difference larger than the remaining accrued balance
                                        // posts an amount of difference - (difference -
                                        // AccruedBalance), which is AccruedBalance itself, and
                                        // ends the loop.
                                        if (difference > Math.Abs(AccruedBalance))
                                        {
                                            AddUpdateGLAccounts(Convert.ToInt32(key), difference - (difference - AccruedBalance), null);
                                            break;

                                        }
                                        else if (difference == Math.Abs(AccruedBalance))
                                        {
                                            // When the difference equals the balance, the account
                                            // gets -difference and the balance moves by
                                            // +difference. For example, -50 with a difference of
                                            // 50 gives 0, and the loop ends.
                                            AddUpdateGLAccounts(Convert.ToInt32(key), -difference, null);
                                            AccruedBalance = AccruedBalance -= -difference;
                                            break;

                                        }
                                        else
                                        {
                                            // A smaller difference is posted the same way, and the
                                            // loop goes on to the next expected account with the
                                            // reduced balance.
                                            AddUpdateGLAccounts(Convert.ToInt32(key), -difference, null);
                                            AccruedBalance = AccruedBalance -= -difference;

                                        }
                                    }
                                }
                            }
                        }

                        /* At this point, the Expected WIP account has been properly balanced, we can now
                            * Add the Accrued Balance back to the Accrued Account, to properly balance this out
                            * And no longer have a postring to the Accrued Balance
                            */

                        AddUpdateGLAccounts(AccruedLiabilitiesAccount.ID, Math.Abs(AccruedBalance), AccruedLiabilitiesAccount);

                    }
                }
            }

            // Now that we have all the GL Account postings, and we are not off from the invoiceAmount, we can calculate for the tax amount
            // which will copy over to the txtTaxAmount.

            decimal cadTaxAmt = 0;

            // GST users get tax postings per tax account, taken from each item's GST and PST
            // amounts. Other users get a single posting of the tax field to the vendor's tax
            // account.
            if (em7User.CurrentUser.UseGST)
            {
                // Items are grouped by GST account, and null tax counts as 0; the account ID is
                // carried in ID so the loop below can post it.
                var groupedGST = VendorInvoiceItems.Where(v => v.GsthsttaxAccountId != null).GroupBy(v => v.GsthsttaxAccountId)
                    .Select(x => new EMVendorInvoiceAccountPosting
                    {
                        ID = x.Key ?? 0,
                        Amount = x.Sum(item => Convert.ToDecimal(item.Gsttax ?? 0))
                    }).ToList();

                // PST and QST work the same way, keyed by their own tax account.
                var groupedPST = VendorInvoiceItems.Where(v => v.PstqsttaxAccountId != null).GroupBy(v => v.PstqsttaxAccountId)
                    .Select(x => new EMVendorInvoiceAccountPosting
                    {
                        ID = x.Key ?? 0,
                        Amount = x.Sum(item => Convert.ToDecimal(item.Psttax ?? 0))
                    }).ToList();

                groupedGST.AddRange(groupedPST);

                // A group keyed 0 is skipped, and cadTaxAmt keeps the total actually posted for
                // the form update further down.
                foreach (var acc in groupedGST)
                {
                    if (acc.ID != 0)
                    {
                        AddUpdateGLAccounts(acc.ID, acc.Amount, null);
                        cadTaxAmt += acc.Amount;
                    }
                }
            }
            else
            {
                decimal tax = txtTax.Value;
                if (tax > 0)
                {

                    EMCompany ven = cboVendor.EditValue as EMCompany;
                    // UseWIP chooses between the vendor's WIP and non-WIP tax account, and an
                    // unset account becomes 0.
                    int accountId = UseWIP ? ven.VendorWIPTaxAccountID ?? 0 : ven.VendorNonWipTaxAccountID ?? 0;

                    // This throw happens only when tax is above 0. It escapes to the caller with
                    // no postings refreshed.
                    if (accountId == 0)
                    {
                        throw new Exception("Vendor WIP and Non WIP accounts not set in the Vendor's Company Record");
                    }

                    AddUpdateGLAccounts(accountId, tax, null);
                }
            }

            // Remove the Empty GL Accounts - whether there is no assigned account or no assigned amount.
            List<EMVendorInvoiceAccountPosting> noValGL = GLAccounts.Where(g => g.Amount == 0 || g.Account == null).ToList();
            // noValGL is a separate list, so removing from GLAccounts doesn't change the
            // collection being looped over.
            foreach (EMVendorInvoiceAccountPosting gl in noValGL)
            {
                GLAccounts.Remove(gl);
            }
            
            // Update the Amount on the Form with the final sum.
            decimal GLSum = GLAccounts.Sum(g => g.Amount);
            // When a GST template is chosen, the tax field is still 0, and the GL sum is within
            // 0.05 of the amount, the tax is assumed to be inside the amount and is split out.
            // Example: amount 113 and cadTaxAmt 13 become tax 13 and amount 100.
            if (em7User.CurrentUser.UseGST && cboGSTPSTTemplate.EditValue != null && txtTax.Value == 0 && Math.Abs(Math.Round(GLSum, 2)) <= Math.Abs(txtAmount.Value) + 0.05M)
            {
                txtTax.Value = Math.Round(cadTaxAmt, 2);
                txtAmount.Value = Math.Round(txtAmount.Value - cadTaxAmt, 2);
            }

            // Both the grid data source and the view are refreshed so the rebuilt GLAccounts show
            // up.
            gridVendorInvoiceAccounts.RefreshDataSource();
            viewVendorInvoiceAccounts.RefreshData();
        }

        /// <summary>
        /// Shows how much of amount plus tax the GL postings cover. Example: amount 100, tax 13 and
        /// postings totalling 110 show applied 110 and remaining 3.
        /// </summary>
        private void RecalcApplied()
        {
            //get all the postings to see where we are at
            decimal total = 0m;
            foreach (var p in GLAccounts)
            {
                Math.Round(total += p.Amount, 2);
            }

            decimal amount = 0m;
            decimal taxAmount = 0m;
            decimal invoiceSum;

            amount = txtAmount.Value;
            taxAmount = txtTax.Value;

            invoiceSum = amount + taxAmount;

            txtAppliedAmount.EditValue = total;
            txtRemaining.EditValue = invoiceSum - total;
        }

        /// <summary>
        /// Shows how much of the invoice amount is not yet assigned through the InvoiceThisAmount
        /// values in the acknowledgement or PO item grids; only positive values count.
        /// </summary>
        private void RecalcGridBalance()
        {
            decimal amount = txtAmount.Value;
            decimal fromGridAmount = 0;
            if (VendorAcknowledgements.Count() > 0)
            {
                fromGridAmount = VendorAcknowledgements.SelectMany(a => a.AcknowledgementItems).Where(a => a.InvoiceThisAmount > 0).Select(a => a.InvoiceThisAmount).Sum();
            }
            // When POItems has entries, its sum replaces the acknowledgement sum rather than
            // adding to it.
            if (POItems.Count() > 0)
            {
                fromGridAmount = POItems.Where(a => a.InvoiceThisAmount > 0).Select(a => a.InvoiceThisAmount).Sum();

            }

            txtGridBalanceToApply.Value = amount - fromGridAmount;
        }

        /// <summary>
        /// Turns the loading panel on or off together for all four grid views, covering the length
        /// of a save.
        /// </summary>
        private void ShowHideLoadingPanels(bool show)
        {
            this.viewVendorInvoiceAccounts.LoadingPanelVisible = show;
            this.viewVendorInvoiceAckItems.LoadingPanelVisible = show;
            this.viewVendorInvoicePOItems.LoadingPanelVisible = show;
            this.viewVendorInvoiceItemsOnInvoice.LoadingPanelVisible = show;
        }

        /// <summary>
        /// The button stays disabled while saving, so a second click can't start a second save. The
        /// parent form closes only when the save returns true, and any failure turns the panels and
        /// button back on.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            btnSave.Enabled = false;
            ShowHideLoadingPanels(true);

            bool saveResult;
            try
            {
                saveResult = await this.SaveVendorInvoice();
            }
            catch (Exception ex)
            {
                ShowHideLoadingPanels(false);
                btnSave.Enabled = true;
                // The message comes from SaveVendorInvoice's rethrow, which adds a prefix to the
                // original message.
                XtraMessageBox.Show(ex.Message, "Save Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!saveResult)
            {
                ShowHideLoadingPanels(false);
                btnSave.Enabled = true;
                return;
            }

            ShowHideLoadingPanels(false);
            this.ParentForm.Close();
        }

        /// <summary>
        /// Returns false without saving when validation fails or the user declines. Returns true
        /// after the create or update, and rethrows any database failure with context added.
        /// </summary>
        private async Task<bool> SaveVendorInvoice()
        {
            // ValidateControls marks the required fields, and this must happen before
            // GetInvalidControls is checked.
            ValidateControls(RequiredFields, layoutControlVendorInvoice);

            // The amount's sign must match the credit toggle: credits cannot be positive and
            // invoices cannot be negative. An amount of 0 passes both checks.
            decimal amt = this.txtAmount.Value;
            
            if (dxValidator.GetInvalidControls().Count() > 0)
            {
                return false;
            }

            // Validate that the invoice and amounts being posted contain the correct value
            if (amt > 0 && this.tglIsCredit.IsOn)
            {
                XtraMessageBox.Show("You can not have a positive amount on a credit. Please change the amount to be negative and try again.", "Invalid Amount for Credit",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else if (amt < 0 && !this.tglIsCredit.IsOn)
            {
                XtraMessageBox.Show("You can not have a negative amount on an invoice. Please change the amount to be positive and try again.", "Invalid Amount for Invoice",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // A remaining amount over 0.05 blocks the save only for positive amounts, so credits
            // and zero amounts skip this check. Users with the override right may choose to save
            // anyway.
            if (Math.Abs(Convert.ToDecimal(txtRemaining.EditValue)) > 0.05M && amt > 0)
            {
                string message = $"The Invoice Amount of:\n${Math.Round(this.txtAmount.Value,2) + Math.Round(this.txtTax.Value, 2)}" + "\nDoes not match the Applied Amount of" + $":\n${Math.Round((decimal)txtAppliedAmount.EditValue, 2)}.";
                
                if (!Globals.LoggedInUser.CheckRight("Allow overriding unbalanced amounts and GL accounts on Vendor Invoices"))
                {
                    XtraMessageBox.Show(message + "\n\nThese Amounts must match before you can save this Invoice.", "Invalid Amounts",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                if (XtraMessageBox.Show(message + "\n\nWould you like to save this invoice anyways?", "Amounts Not Balanced", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return false;
            }

            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var billRepo = new EMVendorInvoiceRepository(context);

                    // Empty date and attention editors become null or an empty string, a ProjectID
                    // of 0 is stored as null, and the toggles are stored as 0 or 1.
                    var newInv = new Poinvoices()
                    {
                        Poid = this.POID,
                        UserId = Globals.LoggedInUser.ID,
                        InvoiceNumber = this.txtInvoiceNumber.Text,
                        InvDate = this.dtInvoiceDate.DateTime,
                        DueDate = this.dtDueDate.EditValue != null ? this.dtDueDate.DateTime : null,
                        Amount = this.txtAmount.Value,
                        RemitTo = (cboVendor.EditValue as EMCompany).ID,
                        RemitToAttention = this.txtAttention.EditValue != null ? this.txtAttention.Text : string.Empty,
                        Qbinvoice = Convert.ToInt16(tglSendToQB.IsOn),
                        SendToAccounting = Convert.ToInt16(tglSentToQB.IsOn),
                        ProjectId = ProjectID == 0 ? null : ProjectID,
                        CreateDate = DateTime.Now,
                        CorpDivId = CorpDivID,
                        Memo = this.txtMemo.Text,
                        PaidOn = this.dtPaidOn.EditValue != null ? this.dtPaidOn.DateTime : null,
                        IsDeposit = Convert.ToInt16(this.tglIsDeposit.IsOn),
                        IsCredit = this.tglIsCredit.IsOn
                    };

                    var totalTax = this.txtTax.Value;

                    // GST users point the invoice at the chosen template and split the tax field
                    // between GST and PST. Everyone else stores it in the plain Tax field with
                    // both components at 0.
                    if (em7User.CurrentUser.UseGST)
                    {
                        var selectedTemplate = cboGSTPSTTemplate.EditValue as EMCanadianTaxProfile;
                        
                        if (selectedTemplate != null)
                        {
                            // Table only has one FK – point it at the template
                            newInv.PoinvoiceGstpsttemplateId = selectedTemplate.ID;

                            // Split the taxAmount automatically using the template’s rates
                            var gstRate = selectedTemplate.GST;
                            var pstRate = selectedTemplate.PST;
                            var combined = gstRate + pstRate;

                            // Checking the combined rate avoids division by zero. Example: tax 13
                            // with rates 5 and 8 gives GST 13 × 5/13 = 5.00 and PST 8.00, each
                            // rounded to two places with midpoint away from zero.
                            if (combined > 0)
                            {
                                newInv.Gsttax = Math.Round(totalTax * (gstRate / combined), 2, MidpointRounding.AwayFromZero);
                                newInv.Psttax = Math.Round(totalTax * (pstRate / combined), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                newInv.Gsttax = 0;
                                newInv.Psttax = 0;
                            }
                        }
                        else
                        {
                            // No template chosen → keep both components at zero
                            newInv.Gsttax = 0;
                            newInv.Psttax = 0;
                        }
                    }
                    else
                    {
                        // non-GST companies keep the old plain field
                        newInv.Tax = totalTax;
                        newInv.Gsttax = 0;
                        newInv.Psttax = 0;
                    }

                    // Each GL posting becomes a database row, and Account must be set on every
                    // posting for its ID to be read here.
                    List<ProjectVendorInvoiceItemAccount> dbGLList = new List<ProjectVendorInvoiceItemAccount>();
                    foreach (EMVendorInvoiceAccountPosting glAcc in this.GLAccounts)
                    {
                        var dbGLAcc = new ProjectVendorInvoiceItemAccount()
                        {
                            Amount = glAcc.Amount,
                            AccountId = glAcc.Account.ID,
                            ClassId = glAcc.Class != null ? glAcc.Class.ID : null
                        };
                        dbGLList.Add(dbGLAcc);
                    }

                    // An InvoiceID of 0 means a new invoice. Either way InvoiceID takes the
                    // returned ID, so a later save on the same control updates instead of creating
                    // again.
                    if (this.InvoiceID == 0)
                    {
                        var inv = await billRepo.CreateVendorInvoiceWithItemsAsync(newInv, this.VendorInvoiceItems, dbGLList, em7User.CurrentUser.UseGST);
                        this.InvoiceID = inv.ID;
                    }
                    else
                    {
                        // Add the PO's invoice ID to the gridVendorInvoiceItems via the database repo.
                        newInv.PoinvoiceId = this.InvoiceID;
                        var inv = await billRepo.UpdateVendorInvoiceAsync(newInv, this.VendorInvoiceItems, dbGLList, em7User.CurrentUser.UseGST);
                        this.InvoiceID = inv.ID;
                    }

                    // The invoice ID is written to every acknowledgement that is either on the
                    // current items or on the existing invoice's items. That way acknowledgements
                    // referenced before this edit are still included. Items without an
                    // acknowledgement add a 0 to the list.
                    if (this.UseAcks)
                    {
                        //last update the acknowledgement invoiceId field
                        var ackIds = this.VendorInvoiceItems.Select(v => v.ProjectPoacknowledgementId ?? 0).Distinct()
                                    .ToList();

                        if (this.ExistingInvoice != null && this.ExistingInvoice.InvoiceItems.Count > 0)
                        {
                            IEnumerable<int?> existingAckIds = this.ExistingInvoice.InvoiceItems.Where(i => i.AcknowledgementID.HasValue).Select(i => i.AcknowledgementID).Distinct();
                            foreach (var existId in existingAckIds)
                            {
                                if (existId > 0 && existId.HasValue && !ackIds.Contains((int)existId))
                                    ackIds.Add((int)existId);
                            }
                        }

                        var _=await billRepo.UpdateAcksWithVendorInvoiceIDAsync(this.InvoiceID, ackIds);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Only the inner message goes into the new exception, with a prefix added, and
                // btnSave_Click shows it to the user.
                throw new Exception("Vendor Invoice - SaveVendorInvoice:\n" + ex.Message);
            }
        }
    }
}
