/*
 * Validates and saves a vendor invoice, builds its line items from acknowledgement or purchase
 * order rows, and keeps its GL postings. SaveVendorInvoice checks the form, then creates or
 * updates the invoice through the repository depending on whether InvoiceID is zero. It then tells
 * NewParentForm about the saved invoice and, when UseAcks is on, relinks acknowledgements to the
 * invoice. The two Build methods follow the same steps: pick rows flagged ApplyToInvoice, scale
 * them for deposits, map each product type to a WIP or COGS account, and compute GST/PST per line.
 * Each then appends lines to VendorInvoiceItems and updates txtTax. AddUpdateGLAccounts merges
 * amounts into GLAccounts by account ID, and AllocateAccruedBalanceToCOGS splits an accrued
 * balance across accounts whose expected cost is not yet used up.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Project.Modules.Acks___Costing
{
    /// <summary>
    /// User control for creating and editing vendor invoices (accounts payable),
    /// including line items, GL account allocation, tax calculations, and accrual/WIP accounting logic.
    /// </summary>
    public partial class VendorInvoice : XtraUserControl
    {
        private async Task<bool> SaveVendorInvoice()
        {
            
            // Validation runs first so that the dxValidator invalid-control check below sees the
            // current field values.
            ValidateControls(RequiredFields, layoutControlVendorInvoice);

            decimal amt = txtAmount.Value;
            if (dxValidator.GetInvalidControls().Count() > 0)
            {
                return false;
            }
            // Sign rule: a credit must be zero or negative and an invoice zero or positive, so an
            // amount of zero passes both checks.
            if (amt > 0 && tglIsCredit.IsOn)
            {
                XtraMessageBox.Show("You can not have a positive amount on a credit. Please change the amount to be negative and try again.", "Invalid Amount for Credit", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (amt < 0 && !tglIsCredit.IsOn)
            {
                XtraMessageBox.Show("You can not have a negative amount on an invoice. Please change the amount to be positive and try again.", "Invalid Amount for Invoice", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A remaining difference under half a cent counts as balanced; for example 0.004
            // passes and 0.01 does not. The check only runs for positive amounts, so credits and
            // zero amounts skip it.
            if (Math.Abs(Convert.ToDecimal(txtRemaining.EditValue)) > 0.005m && amt > 0)
            {
                // The applied amount is unboxed with a decimal cast, so txtAppliedAmount.EditValue
                // must hold a boxed decimal here or the cast throws.
                string message = string.Format("The Invoice Amount of:\n${0}", Math.Round(txtAmount.Value, 2) + Math.Round(txtTax.Value, 2)) + "\nDoes not match the Applied Amount of" + string.Format(":\n${0}.", Math.Round(((decimal)txtAppliedAmount.EditValue), 2));

                // Users without this right are blocked outright, while users who have it get a
                // Yes/No prompt and may save the unbalanced invoice.
                if (!Globals.LoggedInUser.CheckRight("Allow overriding unbalanced amounts and GL accounts on Vendor Invoices"))
                {
                    XtraMessageBox.Show(message + "\n\nThese Amounts must match before you can save this Invoice.", "Invalid Amounts", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else
                {
                    if (XtraMessageBox.Show(message + "\n\nWould you like to save this invoice anyways?", "Amounts Not Balanced", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return false;
                }
            }

            // Validation failures above return false before any database work starts; only the
            // save itself runs inside this try.
            try
            {
                //Save the Vendor Invoice
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMVendorInvoiceRepository billRepo = new EMVendorInvoiceRepository(context);

                    // The invoice record is rebuilt from the controls on every save, for both
                    // create and update, and CreateDate is set to the current time on both paths.
                    // cboVendor.EditValue must be an EMCompany, because its ID is read without a
                    // null check.
                    Poinvoices newInv = new Poinvoices()
                    {
                        Poid = POID,
                        UserId = Globals.LoggedInUser.ID,
                        InvoiceNumber = txtInvoiceNumber.Text,
                        InvDate = dtInvoiceDate.DateTime,
                        Amount = txtAmount.Value,
                        DueDate = (dtDueDate.EditValue == null) ? (DateTime?)null : dtDueDate.DateTime,
                        RemitTo = (cboVendor.EditValue as EMCompany).ID,
                        RemitToAttention = (txtAttention.EditValue != null) ? txtAttention.Text : string.Empty,
                        Qbinvoice = Convert.ToInt16(tglSendToQB.IsOn),
                        SendToAccounting = Convert.ToInt16(tglSentToQB.IsOn),
                        ProjectId = (ProjectID == 0) ? (int?)null : ProjectID,
                        CreateDate = DateTime.Now,
                        CorpDivId = CorpDivID,
                        Memo = txtMemo.Text,
                        PaidOn = (dtPaidOn.EditValue == null) ? (DateTime?)null : dtPaidOn.DateTime,
                        IsDeposit = (short)((tglIsDeposit.IsOn) ? 1 : 0),
                        IsCredit = tglIsCredit.IsOn,
                    };

                    //populate the GST information if the company is using it
                    decimal totalTax = txtTax.Value;
                    // On the GST path Tax is not set on the record; instead the entered total tax
                    // is split into the GST and PST fields.
                    if(em7User.CurrentUser.UseGST)
                    {
                        //get the Canadian tax profile
                        EMCanadianTaxProfile profile = cboGSTPSTTemplate.EditValue as EMCanadianTaxProfile;
                        if (profile != null)
                        {
                            newInv.PoinvoiceGstpsttemplateId = profile.ID;

                            //calculate the GST and PST amounts proportionaly based on the total tax and the rates in the profile
                            decimal gstRate = profile.GST;
                            decimal pstRate = profile.PST;
                            decimal combined = gstRate + pstRate;

                            if (combined > 0)
                            {
                                // The split uses only the ratio of the rates, so it works whether
                                // the profile holds percents or fractions. Example: total 13.00
                                // with GST 5 and PST 8 gives 13 × 5/13 = 5.00 and 13 × 8/13 =
                                // 8.00.
                                newInv.Gsttax = Math.Round(totalTax * (gstRate / combined), 2, MidpointRounding.AwayFromZero);
                                newInv.Psttax = Math.Round(totalTax * (pstRate / combined), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // A combined rate of zero would divide by zero, so both parts are
                                // stored as zero instead.
                                newInv.Gsttax = 0;
                                newInv.Psttax = 0;
                            }
                        }
                        else
                        {
                            // With no profile selected, GST and PST are stored as zero and
                            // PoinvoiceGstpsttemplateId is not set.
                            newInv.Gsttax = 0;
                            newInv.Psttax = 0;
                        }
                    }
                    else
                    {
                        newInv.Tax = totalTax;
                        newInv.Gsttax = 0;
                        newInv.Psttax = 0;
                    }

                    //convert the GL accounts to database type
                    List<ProjectVendorInvoiceItemAccount> dbGLList = new List<ProjectVendorInvoiceItemAccount>();
                    // Each posting must have a non-null Account, because its ID is read directly;
                    // a null Class maps to a null ClassId.
                    foreach(var glAcc in GLAccounts)
                    {
                        ProjectVendorInvoiceItemAccount dbGLAcc = new ProjectVendorInvoiceItemAccount()
                        {
                            Amount = glAcc.Amount,
                            AccountId = glAcc.Account.ID,
                            ClassId = (glAcc.Class == null) ? (int?)null : glAcc.Class.ID,
                        };

                        dbGLList.Add(dbGLAcc);
                    }

                    // An InvoiceID of zero means the invoice has not been saved yet. Storing the
                    // new ID afterwards sends the next save down the update path.
                    if (InvoiceID == 0)
                    {
                        //create the Vendor Invoice
                        var inv = await billRepo.CreateVendorInvoiceWithItemsAsync(newInv, VendorInvoiceItems, dbGLList, em7User.CurrentUser.UseGST);
                        InvoiceID = inv.ID;
                        //Add new Bill to Bill Manager
                        if (NewParentForm != null)
                        {
                            // On the create path InvoiceQuantity is filled from the sum of the
                            // item quantities before the parent form receives the invoice.
                            inv.InvoiceQuantity = inv.InvoiceItems.Sum(i => i.Quantity);
                            await NewParentForm.AddOrUpdateInvoice(inv);
                        }
                    }
                    else
                    {
                        //update the Vendor Invoice
                        newInv.PoinvoiceId = InvoiceID;
                        // The last argument is true only when an existing invoice was loaded and
                        // the sent-to-accounting toggle still matches its loaded value.
                        var inv = await billRepo.UpdateVendorInvoiceAsync(newInv, VendorInvoiceItems, dbGLList, em7User.CurrentUser.UseGST, (ExistingInvoice != null && tglSentToQB.IsOn == ExistingInvoice.SentToAccounting));
                        InvoiceID = inv.ID;

                        //update UI
                        if (NewParentForm != null)
                        {
                            await NewParentForm.AddOrUpdateInvoice(inv);
                        }
                    }

                    //Update acks UI with invoiceID (if it is enabled)
                    if (UseAcks)
                    {
                        //get all ack ids 
                        List<int> ackIds = VendorInvoiceItems.Select(v => v.ProjectPoacknowledgementId.GetValueOrDefault()).Distinct().ToList();

                        //add any ack_ids that would be unassigned from the current invoice
                        if (ExistingInvoice != null && ExistingInvoice.InvoiceItems.Count > 0)
                        {
                            // Acknowledgement IDs from the previously saved items are added so
                            // that acknowledgements removed from this invoice also reach the
                            // update. Current items with no acknowledgement contribute 0 through
                            // GetValueOrDefault.
                            var existingAckIds = ExistingInvoice.InvoiceItems.Where(i => i.AcknowledgementID != null).Select(i => i.AcknowledgementID).Distinct();
                            foreach (var existId in existingAckIds)
                            {
                                // The Contains check keeps the list distinct. Example: current
                                // acks 4 and 7 plus existing acks 4 and 9 give the list 4, 7, 9.
                                if (existId != null && existId > 0 && !ackIds.Contains(existId.Value))
                                    ackIds.Add(existId.Value);
                            }
                        }

                        //update the ackIds
                        var invoicedAckIds = await billRepo.UpdateAcksWithVendorInvoiceIDAsync(InvoiceID, ackIds);
                        // The parent form is refreshed only when the repository returns at least
                        // one acknowledgement ID.
                        if (invoicedAckIds != null && invoicedAckIds.Any() && NewParentForm != null)
                        {
                            //update the UI to the controls
                            NewParentForm.UpdateAckInvoiceIDs(invoicedAckIds, InvoiceID);
                        }
                    }
                }
                // This line is reached only after the invoice, its postings and any
                // acknowledgement links have been saved.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure inside the save is rethrown as a new Exception that carries the
                // method name and the original message text.
                throw new Exception("Vendor Invoice - SaveVendorInvoice:\n" + ex.Message);
            }

        }

        /// <summary>
        /// Gathers every acknowledgement item flagged ApplyToInvoice across all
        /// VendorAcknowledgements, then turns each one into an invoice line that carries its PO
        /// item, acknowledgement item and parent acknowledgement IDs.
        /// </summary>
        private void BuildInvoiceItemsFromAcknowledgement()
        {
            decimal totalTaxes = 0;

            var acksForInvoice = new List<EMVendorAcknowledgementItem>();
            foreach (var ack in VendorAcknowledgements)
            {
                foreach (var ackItem in ack.AcknowledgementItems)
                {
                    if (ackItem.ApplyToInvoice)
                    {
                        acksForInvoice.Add(ackItem);
                    }
                }
            }

            // isRunning stays true while the lines are being built and is reset once the tax field
            // has been updated.
            isRunning = true;
            var partsWithoutProductType = new List<EMVendorPurchaseOrderItem>();
            foreach (var ackItem in acksForInvoice)
            {
                if (IsDeposit)
                {
                    // btnCreateDeposit.Text is read as a percent and overwrites the item's
                    // InvoiceThis values. Example: "25" gives 0.25, so quantity 8 and total 400
                    // become 2 and 100.
                    var percentVal = Convert.ToDecimal(btnCreateDeposit.Text) / 100;

                    ackItem.InvoiceThisQuantity = ackItem.Quantity * percentVal;
                    ackItem.InvoiceThisAmount = ackItem.LineTotal * percentVal;

                }

                // CostEach is found by dividing amount by quantity; for example 100 / 2 gives 50
                // each.
                var item = new PoinvoiceItems
                {
                    Poid = ackItem.PurchaseOrderItem.POID,
                    ProjectPoitemId = ackItem.PurchaseOrderItem.ID,
                    PoackItemId = ackItem.ID,
                    InvoiceQty = ackItem.InvoiceThisQuantity,
                    CostEach = ackItem.InvoiceThisAmount / ackItem.InvoiceThisQuantity,
                    TotalCost = ackItem.InvoiceThisAmount,
                    ProjectPoacknowledgementId = ackItem.ParentAcknowledgement.ID,
                    UserId = Globals.LoggedInUser.ID
                };

                //check the product type, to determine the accounts
                EMAccount wipAccount = null;
                EMAccount cogsAccount = null;
                // A null product type becomes an empty key. Matching trims both sides and ignores
                // case, so " ABC " matches "abc".
                string key = (ackItem.PurchaseOrderItem?.ProductType ?? "").Trim();

                // Items without a product type get no invoice line; they are collected for the
                // warning shown after the loop.
                if (!string.IsNullOrEmpty(key))
                {
                    wipAccount = WIPCOGAccounts
                        .FirstOrDefault(a => a.IsWIPAccount
                    && string.Equals(a.RelatedProductType?.Trim(), key, StringComparison.OrdinalIgnoreCase));

                    cogsAccount = WIPCOGAccounts
                        .FirstOrDefault(a => !a.IsWIPAccount
                    && string.Equals(a.RelatedProductType?.Trim(), key, StringComparison.OrdinalIgnoreCase));

                    // Without WIP the line takes the COGS account; if none matched, AccountId
                    // stays null.
                    if (!UseWIP)
                    {
                        //set the COGS account
                        item.AccountId = cogsAccount?.ID;                     
                    }
                    else
                    {
                        // With WIP on, the line falls back to the COGS account when no WIP account
                        // matched or the matched one has no positive ID.
                        if(wipAccount != null && wipAccount.ID > 0)
                            item.AccountId = wipAccount?.ID;
                        else
                        {
                            //assume WIP not used, and use the cogs account
                            item.AccountId = cogsAccount?.ID;
                        }
                    }

                    //update the tax
                    if (em7User.CurrentUser.UseGST && cboGSTPSTTemplate.EditValue != null)
                    {
                        EMCanadianTaxProfile profile = cboGSTPSTTemplate.EditValue as EMCanadianTaxProfile;

                        if (profile != null)
                        {
                            item.GsthsttaxAccountId = profile.GSTHSTId;
                            item.PstqsttaxAccountId = profile.PSTQSTId;
                            // A rate above 1 is treated as a percent and anything else as a
                            // fraction. Example: GST 5 or GST 0.05 on 200 both give 10. A rate of
                            // exactly 1 means 100%.
                            item.Gsttax = Convert.ToDouble(profile.GST > 1 ? profile.GST / 100 * ackItem.InvoiceThisAmount : profile.GST * ackItem.InvoiceThisAmount);
                            item.Psttax = Convert.ToDouble(profile.PST > 1 ? profile.PST / 100 * ackItem.InvoiceThisAmount : profile.PST * ackItem.InvoiceThisAmount);
                            // Line taxes are summed so the invoice tax field can be set from them
                            // after the loop.
                            totalTaxes += (decimal)((item.Gsttax ?? 0) + (item.Psttax ?? 0));
                        }
                    }
                    // Lines are appended to VendorInvoiceItems; this method does not clear that
                    // list.
                    VendorInvoiceItems.Add(item);
                }
                else
                {
                    //we have an item without a product type, add to the list to show warning
                    partsWithoutProductType.Add(ackItem.PurchaseOrderItem);
                }
            }

            //check if we had any parts without a product type
            if(partsWithoutProductType.Any())
            {
                // The trimmed part numbers are listed one per line in the warning; the mapped
                // lines are kept regardless.
                string partNumbers = string.Join("\n", partsWithoutProductType.Select(p => p.PartNumber.Trim()));

                XtraMessageBox.Show("The following parts do not have a product type and will not map correctly." +
                    $"\nPlease correct these parts:\n\n{partNumbers}\n\nCorrectly mapped parts will still be applied.",
                    "Invalid or Missing Product Types", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //update tax amount
            if (totalTaxes > 0)
                txtTax.Value = Math.Round(totalTaxes, 2);

            // txtTax was overwritten only if the line taxes summed above zero, so a zero total
            // keeps the tax the user entered.
            isRunning = false;
        }

        /// <summary>
        /// Does the same as the acknowledgement builder but starts from POItems flagged
        /// ApplyToInvoice. The lines it builds carry no acknowledgement item or acknowledgement ID.
        /// </summary>
        private void BuildInvoiceItemsFromPurchaseOrder()
        {
            decimal totalTaxes = 0;
            //Take the po items for invoice, and convert them into read for invoice
            // items

            //first get the POItems that have ApplyToInvoice == true
            var posForInvoice = new List<EMVendorPurchaseOrderItem>();
            foreach (var poItem in POItems)
            {
                if (poItem.ApplyToInvoice)
                {
                    posForInvoice.Add(poItem);
                }
            }

            isRunning = true;
            var partsWithoutProductType = new List<EMVendorPurchaseOrderItem>();
            //now move them to the invoiceItems
            foreach (var poItem in posForInvoice)
            {
                if (IsDeposit)
                {
                    // The deposit percent scales and overwrites this PO item's InvoiceThis
                    // quantity and amount, as in the acknowledgement builder.
                    var percentVal = Convert.ToDecimal(btnCreateDeposit.Text) / 100;

                    poItem.InvoiceThisQuantity = poItem.Quantity * percentVal;
                    poItem.InvoiceThisAmount = poItem.LineTotal * percentVal;

                }

                var item = new PoinvoiceItems
                {
                    Poid = poItem.POID,
                    ProjectPoitemId = poItem.ID,
                    InvoiceQty = poItem.InvoiceThisQuantity,
                    CostEach = poItem.InvoiceThisAmount / poItem.InvoiceThisQuantity,
                    TotalCost = poItem.InvoiceThisAmount,
                    UserId = Globals.LoggedInUser.ID
                };

                //check the product type, to determine the accounts
                EMAccount wipAccount = null;
                EMAccount cogsAccount = null;
                // A blank or whitespace product type skips account mapping, which matches the
                // trimmed empty-key check in the acknowledgement builder.
                if (!string.IsNullOrWhiteSpace(poItem.ProductType))
                {
                    //get the account - account with product type and isWIPAccount = false, to determine if no is being used
                    wipAccount = WIPCOGAccounts
                        .Where(a => string.Equals(a.RelatedProductType?.Trim(), poItem.ProductType.Trim(), StringComparison.OrdinalIgnoreCase) && a.IsWIPAccount)
                        .FirstOrDefault();
                    cogsAccount = WIPCOGAccounts
                        .Where(a => string.Equals(a.RelatedProductType?.Trim(), poItem.ProductType.Trim(), StringComparison.OrdinalIgnoreCase) && !a.IsWIPAccount)
                        .FirstOrDefault();

                    if (!UseWIP)
                    {
                        item.AccountId = cogsAccount?.ID;
                    }
                    else
                    {
                        if (wipAccount != null && wipAccount.ID > 0)
                            item.AccountId = wipAccount?.ID;                            
                        else
                        {
                            //assume WIP not used, and use the cogs account
                            item.AccountId = cogsAccount?.ID;
                        }

                    }

                    //update the tax
                    if(em7User.CurrentUser.UseGST && cboGSTPSTTemplate.EditValue != null)
                    {
                        EMCanadianTaxProfile profile = cboGSTPSTTemplate.EditValue as EMCanadianTaxProfile;

                        if (profile != null)
                        {
                            item.GsthsttaxAccountId = profile.GSTHSTId;
                            item.PstqsttaxAccountId = profile.PSTQSTId;
                            // Same rule: a rate above 1 is a percent and a rate of 1 or less is a
                            // fraction.
                            item.Gsttax = Convert.ToDouble(profile.GST > 1 ? profile.GST/100 * poItem.InvoiceThisAmount : profile.GST * poItem.InvoiceThisAmount);
                            item.Psttax = Convert.ToDouble(profile.PST > 1 ? profile.PST / 100 * poItem.InvoiceThisAmount : profile.PST * poItem.InvoiceThisAmount);
                            totalTaxes += (decimal)((item.Gsttax ?? 0) + (item.Psttax ?? 0));
                        }
                    }
                    // Only lines that have a product type are appended; the others go to the
                    // warning list.
                    VendorInvoiceItems.Add(item);
                }
                else
                {
                    //we have an item without a product type, add to list for warning
                    partsWithoutProductType.Add(poItem);
                }
            }

            //check if we had any parts without a product type
            if (partsWithoutProductType.Any())
            {
                // Part numbers are trimmed and joined one per line for the warning message.
                string partNumbers = string.Join("\n", partsWithoutProductType.Select(p => p.PartNumber.Trim()));

                XtraMessageBox.Show("The following parts do not have a product type and will not map correctly." +
                    $"\nPlease correct these parts:\n\n{partNumbers}\n\nCorrectly mapped parts will still be applied.", 
                    "Invalid or Missing Product Types", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //update tax amount
            if (totalTaxes > 0)
                txtTax.Value = Math.Round(totalTaxes, 2);

            // isRunning is reset after the tax field update, matching the acknowledgement builder.
            isRunning = false;
        }

        /// <summary>
        /// Adds an amount to the GLAccounts entry with this account ID, or creates a new entry
        /// using DefaultClass. On a credit, positive amounts are negated and negative ones are
        /// kept, so 50 and -50 both post as -50. An unknown account ID, or a new entry with a zero
        /// amount, adds nothing.
        /// </summary>
        private void AddUpdateGLAccounts(int accountId, decimal amount, EMAccount accruedAccount = null)
        {
            //check if the account is in the list
            var glAcc = GLAccounts.Where(g => g.Account.ID == accountId).FirstOrDefault();

            if (glAcc != null)
            {
                //add the amounts
                if (!tglIsCredit.IsOn)
                    glAcc.Amount += amount;
                else
                {
                    // Inside the credit branch only positive amounts are flipped, so a credit
                    // always posts a zero or negative change.
                    if(tglIsCredit.IsOn && amount > 0)
                        glAcc.Amount += amount * -1;
                    else
                        glAcc.Amount += amount;
                }
            }
            else
            {
                //we have the accounting object source? this is used for accrued balance account
                EMAccount account = (accruedAccount == null) ? Accounts.Where(a => a.ID == accountId).FirstOrDefault() : accruedAccount;
                // When accruedAccount is passed, the lookup in Accounts is skipped and that object
                // is used directly.
                if (account != null && Math.Abs(amount) > 0)
                {
                    EMVendorInvoiceAccountPosting glnew = new EMVendorInvoiceAccountPosting()
                    {
                        Amount = (tglIsCredit.IsOn &&  (amount > 0)) ? amount * -1 : (tglIsCredit.IsOn ? amount : amount),
                        Account = account,
                        Class = DefaultClass
                    };

                    //add it to the list
                    GLAccounts.Add(glnew);
                }
            }
        }

        /// <summary>
        /// Allocates the accrued balance amount proportionally among WIP/COGS accounts based on the remaining
        /// balance (expected minus actual) per account.
        /// </summary>
        /// <param name="accruedRemaining">The accrued balance remaining to be allocated.</param>
        /// <param name="expectedCosts">Expected costs per account ID.</param>
        /// <param name="actualCosts">Actual costs per product type.</param>
        /// <param name="invoiceItems">Current vendor invoice line items.</param>
        /// <param name="wipCogsAccounts">List of WIP/COGS accounts with product type mapping.</param>
        /// <returns>Dictionary of account IDs to allocated accrued balance amounts.</returns>
        private static Dictionary<int, decimal> AllocateAccruedBalanceToCOGS(decimal accruedRemaining, System.Collections.Hashtable expectedCosts, System.Collections.Hashtable actualCosts, List<PoinvoiceItems> invoiceItems, List<EMAccount> wipCogsAccounts)
        {
            // Actual costs are regrouped by account ID so they can be subtracted from each
            // account's expected cost.
            var actualByCogs = ActualCostByCOGS(actualCosts, invoiceItems, wipCogsAccounts);

            // Keys are converted to int and values are unboxed as decimal, so expectedCosts must
            // hold decimal values. A missing actual counts as zero, and only accounts with a
            // positive surplus take part.
            var surpluses = expectedCosts.Keys.Cast<object>().Select(k => new { AccountId = Convert.ToInt32(k), Expected = (decimal)expectedCosts[k] })
                .Select(e => new { e.AccountId, Surplus = e.Expected - (actualByCogs.TryGetValue(e.AccountId, out var a) ? a : 0m) })
                .Where(s => s.Surplus > 0m).ToList();

            var total = surpluses.Sum(s => s.Surplus);
            var result = new Dictionary<int, decimal>();
            decimal allocated = 0m;
            for (int i = 0; i < surpluses.Count; i++)
            {
                // Every share except the last is rounded to cents, and the last takes the
                // remainder so the shares add up exactly. Example: 100 over three equal surpluses
                // gives 33.33, 33.33, 33.34. Which account gets the remainder depends on the
                // Hashtable's key order.
                decimal share = i == surpluses.Count - 1 ? accruedRemaining - allocated : Math.Round(accruedRemaining * surpluses[i].Surplus / total, 2, MidpointRounding.AwayFromZero);
                result[surpluses[i].AccountId] = share;
                allocated += share;
            }
            // If no account has a surplus the dictionary is empty; the total is never zero when
            // entries exist, because every surplus kept is positive.
            return result;
        }
    }
}
