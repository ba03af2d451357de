/*
 * Saves a project vendor invoice and builds the line items and GL postings it is saved from.
 * SaveVendorInvoice validates the form, checks that the amount's sign matches the credit toggle,
 * and checks the balance, which a user holding a right can override. It then builds a Poinvoices
 * record, splits tax into GST and PST when GST is in use, and creates or updates the invoice
 * through the repository. The two builder methods turn checked acknowledgement or PO items into
 * PoinvoiceItems appended to VendorInvoiceItems, which SaveVendorInvoice later reads, as it reads
 * the GLAccounts lines merged by AddUpdateGLAccounts. AllocateAccruedBalanceToCOGS is a static
 * pro-rata split with no form state.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using mirevik.Finance;
using jalvoTec.Repositories;

namespace mirevik.Finance
{
    /// <summary>
    /// User control for creating and editing vendor invoices tied directly to a project.
    /// </summary>
    public partial class ctlBatchProjectVendorInvoice : XtraUserControl
    {
        // ─── SAVE ─────────────────────────────────────────────────────────────────

        /// <summary>Validates input, then creates or updates the invoice and, when
        /// acknowledgements are used, links the invoice to them.</summary>
        private async System.Threading.Tasks.Task<bool> SaveVendorInvoice()
        {
            // Validation runs before the invalid-control count is read, so the count reflects
            // current input; any invalid control ends the save with false and no message from this
            // method.
            ValidateControls(RequiredFields, layoutControlBatchProjVendorInvoice);
            decimal amt = txtAmount.Value;
            if (dxValidator.GetInvalidControls().Count() > 0)
            {
                return false;
            }

            // A credit needs an amount of zero or less and an invoice needs zero or more; a zero
            // amount passes both checks.
            if (amt > 0 && tglIsCredit.IsOn)
            {
                XtraMessageBox.Show("You can not have a positive amount on a credit. Please change the amount to be negative and try again.", "Invalid Amount for Credit", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (amt < 0 && !tglIsCredit.IsOn)
            {
                XtraMessageBox.Show("You can not have a negative amount on an invoice. Please change the amount to be positive and try again.", "Invalid Amount for Invoice", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The balance check allows a 0.05 tolerance on the remaining value and applies only to
            // positive amounts, so credits and zero amounts skip it; for example, remaining 0.04
            // passes and 0.06 triggers the check.
            if (Math.Abs(Convert.ToDecimal(txtRemaining.EditValue)) > 0.05m && amt > 0)
            {
                // The displayed invoice amount is amount plus tax, each rounded to two places
                // before adding.
                var unbalancedMessage = $"The Invoice Amount of:\n${Math.Round(txtAmount.Value, 2) + Math.Round(txtTax.Value, 2)}" +
                                        $"\nDoes not match the Applied Amount of" +
                                        $":\n${Math.Round((decimal)txtAppliedAmount.EditValue, 2)}.";

                // Without the right the save is blocked; with it the user can still go on by
                // answering Yes.
                if (!Globals.LoggedInUser.CheckRight("Allow overriding unbalanced amounts and GL accounts on Vendor Invoices"))
                {
                    XtraMessageBox.Show($"{unbalancedMessage}\n\nThese Amounts must match before you can save this Invoice.", "Invalid Amounts", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else
                {
                    if (XtraMessageBox.Show($"{unbalancedMessage}\n\nWould you like to save this invoice anyways?", "Amounts Not Balanced", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return false;
                }
            }

            try
            {
                // The context is disposed when the try block ends, and the same repository
                // instance is used for the create or update and for the acknowledgement update.
                using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var billRepo = new EMVendorInvoiceRepository(context);

                // A fresh record is built on every save, for new and existing invoices alike, so
                // CreateDate is set to the current time each time; toggles are stored as 0 or 1,
                // and a ProjectID of 0 is stored as null.
                var newInv = new Poinvoices()
                {
                    Poid = POID,
                    UserId = Globals.LoggedInUser.ID,
                    InvoiceNumber = txtInvoiceNumber.Text,
                    InvDate = dtInvoiceDate.DateTime,
                    Amount = txtAmount.Value,
                    DueDate = dtDueDate.EditValue == null ? (DateTime?)null : dtDueDate.DateTime,
                    RemitTo = (cboVendor.EditValue as EMCompany).ID,
                    RemitToAttention = txtAttention.EditValue == null ? string.Empty : txtAttention.Text,
                    Qbinvoice = Convert.ToInt16(tglSendToQB.IsOn),
                    SendToAccounting = Convert.ToInt16(tglSentToQB.IsOn),
                    ProjectId = ProjectID == 0 ? (int?)null : ProjectID,
                    CreateDate = DateTime.Now,
                    CorpDivId = CorpDivID,
                    Memo = txtMemo.Text,
                    PaidOn = dtPaidOn.EditValue == null ? (DateTime?)null : dtPaidOn.DateTime,
                    IsDeposit = (short)(tglIsDeposit.IsOn ? 1 : 0),
                    IsCredit = tglIsCredit.IsOn
                };

                var totalTax = txtTax.Value;
                // In the GST branch the Tax field is never set; the whole tax amount goes into the
                // GST and PST fields instead.
                if (em7User.CurrentUser.UseGST)
                {
                    var selected = cboGSTPSTTemplate.EditValue;
                    if (selected is EMCanadianTaxProfile profile)
                    {
                        newInv.PoinvoiceGstpsttemplateId = profile.ID;
                        decimal gstRate = profile.GST;
                        decimal pstRate = profile.PST;
                        decimal combined = gstRate + pstRate;
                        // A zero combined rate would divide by zero, so both parts are set to zero
                        // instead.
                        if (combined > 0)
                        {
                            // The total is split by rate ratio: tax 13.00 with GST 5 and PST 8
                            // gives 13×5/13 = 5.00 and 8.00. Each part is rounded on its own, so
                            // with tax 0.01 and equal rates both become 0.01 and sum to 0.02.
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
                        // With no tax profile selected, both parts are zero even when txtTax holds
                        // a value.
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

                // Each GL posting line is converted to a database row; a posting without a class
                // gets a null ClassId.
                var dbGLList = new List<ProjectVendorInvoiceItemAccount>();
                foreach (var glAcc in GLAccounts)
                {
                    var dbGLAcc = new ProjectVendorInvoiceItemAccount
                        { Amount = glAcc.Amount, AccountId = glAcc.Account.ID, ClassId = glAcc.Class == null ? (int?)null : glAcc.Class.ID };
                    dbGLList.Add(dbGLAcc);
                }

                // An InvoiceID of 0 means the invoice is not saved yet; storing the returned ID
                // afterwards makes a second save update rather than create again.
                if (InvoiceID == 0)
                {
                    var inv = await billRepo.CreateVendorInvoiceWithItemsAsync(
                        newInv, VendorInvoiceItems, dbGLList, em7User.CurrentUser.UseGST);
                    InvoiceID = inv.ID;
                }
                else
                {
                    newInv.PoinvoiceId = InvoiceID;
                    var inv = await billRepo.UpdateVendorInvoiceAsync(
                        newInv, VendorInvoiceItems, dbGLList, em7User.CurrentUser.UseGST, false);
                    InvoiceID = inv.ID;
                }

                if (UseAcks)
                {
                    // Lines without an acknowledgement contribute 0 to the list. Acknowledgement
                    // IDs from the previously loaded invoice are then added when missing, so
                    // acknowledgements dropped from every current line are still passed to the
                    // repository call.
                    var ackIds = VendorInvoiceItems.Select(v => v.ProjectPoacknowledgementId ?? 0).Distinct().ToList();
                    if (ExistingInvoice != null && ExistingInvoice.InvoiceItems.Count > 0)
                    {
                        var existingAckIds = ExistingInvoice.InvoiceItems
                            .Where(i => i.AcknowledgementID.HasValue)
                            .Select(i => i.AcknowledgementID).Distinct();
                        foreach (int? existId in existingAckIds)
                            if (existId.HasValue && existId.Value > 0 && !ackIds.Contains(existId.Value))
                                ackIds.Add(existId.Value);
                    }
                    await billRepo.UpdateAcksWithVendorInvoiceIDAsync(InvoiceID, ackIds);
                }

                return true;
            }
            catch (Exception e)
            {
                // Any failure, including one from the repository, is rethrown as a new Exception
                // whose message is prefixed with the method name, so callers get an exception
                // rather than false.
                throw new Exception($"Vendor Invoice - SaveVendorInvoice:\n{e.Message}");
            }
        }

        // ─── INVOICE ITEMS: ACK ────────────────────────────────────────────────────

        /// <summary>Builds invoice line items for each checked acknowledgement item.
        /// Also recalculates tax from the built lines.</summary>
        private void BuildInvoiceItemsFromAcknowledgement()
        {
            // Only items with ApplyToInvoice set are collected, across every acknowledgement.
            decimal totalTax = 0;
            var ackItems = new List<EMVendorAcknowledgementItem>();
            foreach (var ack in VendorAcknowledgements)
            {
                var items = ack.AcknowledgementItems;
                foreach (var item in items)
                {
                    if (item.ApplyToInvoice)
                    {
                        ackItems.Add(item);
                    }
                }
            }

            isRunning = true;
            var missing = new List<EMVendorPurchaseOrderItem>();
            foreach (var poItem in ackItems)
            {
                // For deposits the button text is read as a percentage and overwrites the item's
                // invoice values: text "25" with quantity 8 and line total 400 gives quantity 2
                // and amount 100.
                if (IsDeposit)
                {
                    var pct = Convert.ToDecimal(btnCreateDeposit.Text) / 100;
                    poItem.InvoiceThisQuantity = poItem.Quantity * pct;
                    poItem.InvoiceThisAmount = poItem.LineTotal * pct;
                }

                // The line links the PO, the PO item, the acknowledgement item and its parent
                // acknowledgement; cost each is the invoiced amount divided by the invoiced
                // quantity.
                var invoiceItem = new PoinvoiceItems()
                {
                    Poid = poItem.PurchaseOrderItem.POID,
                    ProjectPoitemId = poItem.PurchaseOrderItem.ID,
                    PoackItemId = poItem.ID,
                    InvoiceQty = poItem.InvoiceThisQuantity,
                    CostEach = poItem.InvoiceThisAmount / poItem.InvoiceThisQuantity,
                    TotalCost = poItem.InvoiceThisAmount,
                    ProjectPoacknowledgementId = poItem.ParentAcknowledgement.ID,
                    UserId = Globals.LoggedInUser.ID
                };

                // The product type is trimmed, and the first WIP and the first non-WIP account
                // whose related type matches are picked. With WIP off, the COGS account is used;
                // with WIP on, a WIP account with a positive ID wins, otherwise COGS is used. If
                // neither matches, AccountId stays null but the line is still added.
                EMAccount wip = null, cog = null;
                var productClass = (poItem.PurchaseOrderItem?.ProductType ?? "").Trim();
                if (!string.IsNullOrEmpty(productClass))
                {
                    // The product type is matched exactly, ignoring case and surrounding spaces,
                    // as the PO path matches it.
                    wip = WIPCOGAccounts.FirstOrDefault(a => a.IsWIPAccount && string.Equals(a.RelatedProductType?.Trim(), productClass, StringComparison.OrdinalIgnoreCase));
                    cog = WIPCOGAccounts.FirstOrDefault(a => !a.IsWIPAccount && string.Equals(a.RelatedProductType?.Trim(), productClass, StringComparison.OrdinalIgnoreCase));
                    if (!UseWIP)
                    {
                        invoiceItem.AccountId = cog?.ID;
                    }
                    else if (wip != null && wip.ID > 0)
                    {
                        invoiceItem.AccountId = wip?.ID;
                    }
                    else
                    {
                        invoiceItem.AccountId = cog?.ID;
                    }

                    if (em7User.CurrentUser.UseGST && cboGSTPSTTemplate.EditValue != null)
                    {
                        if (cboGSTPSTTemplate.EditValue is EMCanadianTaxProfile profile)
                        {
                            invoiceItem.GsthsttaxAccountId = profile.GSTHSTId;
                            invoiceItem.PstqsttaxAccountId = profile.PSTQSTId;
                            // A rate above 1 is read as a percent and one at or below 1 as a
                            // fraction, so GST 5 or 0.05 on 200 both give 10; a rate of exactly 1
                            // means 100 percent.
                            invoiceItem.Gsttax = Convert.ToDouble(profile.GST > 1 ? (profile.GST / 100) * poItem.InvoiceThisAmount : profile.GST * poItem.InvoiceThisAmount);
                            invoiceItem.Psttax = Convert.ToDouble(profile.PST > 1 ? (profile.PST / 100) * poItem.InvoiceThisAmount : profile.PST * poItem.InvoiceThisAmount);
                            totalTax += (decimal)(invoiceItem.Gsttax + invoiceItem.Psttax);
                        }
                    }
                    // Lines are appended to VendorInvoiceItems without clearing it first.
                    VendorInvoiceItems.Add(invoiceItem);
                }
                else
                {
                    // Items with no product type get no invoice line; they are reported together
                    // after the loop while the others are kept.
                    missing.Add(poItem.PurchaseOrderItem);
                }
            }

            if (missing.Any())
            {
                var errorFields = string.Join("\n", missing.Select(e => e.PartNumber.Trim()));
                XtraMessageBox.Show($"The following parts do not have a product type and will not map correctly.\nPlease correct these parts:\n\n{errorFields}\n\nCorrectly mapped parts will still be applied.", "Invalid or Missing Product Types", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // txtTax is overwritten only when the computed tax is positive, so without GST or
            // without a profile the tax already entered is kept.
            if (totalTax > 0) txtTax.Value = Math.Round(totalTax, 2);
            isRunning = false;
        }

        // ─── INVOICE ITEMS: PO ─────────────────────────────────────────────────────

        /// <summary>Builds invoice line items from checked PO rows.</summary>
        private void BuildInvoiceItemsFromPurchaseOrder()
        {
            // Same flow as the acknowledgement builder, but it reads POItems directly and sets no
            // acknowledgement links on the line.
            decimal totalTax = 0;
            var checkedPoItems = new List<EMVendorPurchaseOrderItem>();
            foreach (var item in POItems)
            {
                if (item.ApplyToInvoice)
                {
                    checkedPoItems.Add(item);
                }
            }

            isRunning = true;
            var missing = new List<EMVendorPurchaseOrderItem>();
            foreach (var poItem in checkedPoItems)
            {
                if (IsDeposit)
                {
                    // Deposit scaling works as for acknowledgements: the button text is a
                    // percentage applied to quantity and line total.
                    var pct = Convert.ToDecimal(btnCreateDeposit.Text) / 100;
                    poItem.InvoiceThisQuantity = poItem.Quantity * pct;
                    poItem.InvoiceThisAmount = poItem.LineTotal * pct;
                }

                var invoiceItem = new PoinvoiceItems()
                {
                    Poid = poItem.POID,
                    ProjectPoitemId = poItem.ID,
                    InvoiceQty = poItem.InvoiceThisQuantity,
                    CostEach = poItem.InvoiceThisAmount / poItem.InvoiceThisQuantity,
                    TotalCost = poItem.InvoiceThisAmount,
                    UserId = Globals.LoggedInUser.ID
                };

                EMAccount wip = null, cog = null;
                // An item whose product type is blank or only whitespace is listed as missing and
                // gets no line.
                if (!string.IsNullOrWhiteSpace(poItem.ProductType))
                {
                    // Matching ignores case and surrounding spaces on both sides; the account
                    // choice between WIP and COGS follows the same order as the acknowledgement
                    // builder.
                    wip = WIPCOGAccounts.Where(a => string.Equals(a.RelatedProductType?.Trim(), poItem.ProductType.Trim(), StringComparison.OrdinalIgnoreCase) && a.IsWIPAccount).FirstOrDefault();
                    cog = WIPCOGAccounts.Where(a => string.Equals(a.RelatedProductType?.Trim(), poItem.ProductType.Trim(), StringComparison.OrdinalIgnoreCase) && !a.IsWIPAccount).FirstOrDefault();
                    if (!UseWIP)
                    {
                        invoiceItem.AccountId = cog?.ID;
                    }
                    else if (wip != null && wip.ID > 0)
                    {
                        invoiceItem.AccountId = wip?.ID;
                    }
                    else
                    {
                        invoiceItem.AccountId = cog?.ID;
                    }

                    if (em7User.CurrentUser.UseGST && cboGSTPSTTemplate.EditValue != null)
                    {
                        if (cboGSTPSTTemplate.EditValue is EMCanadianTaxProfile profile)
                        {
                            invoiceItem.GsthsttaxAccountId = profile.GSTHSTId;
                            invoiceItem.PstqsttaxAccountId = profile.PSTQSTId;
                            // Rates above 1 are treated as percents and others as fractions;
                            // per-line GST and PST add into the running total.
                            invoiceItem.Gsttax = Convert.ToDouble(profile.GST > 1 ? (profile.GST / 100) * poItem.InvoiceThisAmount : profile.GST * poItem.InvoiceThisAmount);
                            invoiceItem.Psttax = Convert.ToDouble(profile.PST > 1 ? (profile.PST / 100) * poItem.InvoiceThisAmount : profile.PST * poItem.InvoiceThisAmount);
                            totalTax += (decimal)(invoiceItem.Gsttax + invoiceItem.Psttax);
                        }
                    }
                    VendorInvoiceItems.Add(invoiceItem);
                }
                else
                {
                    missing.Add(poItem);
                }
            }

            if (missing.Any())
            {
                var errorFields = string.Join("\n", missing.Select(e => e.PartNumber.Trim()));
                XtraMessageBox.Show($"The following parts do not have a product type and will not map correctly.\nPlease correct these parts:\n\n{errorFields}\n\nCorrectly mapped parts will still be applied.", "Invalid or Missing Product Types", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The total is rounded to two places and written only when positive.
            if (totalTax > 0) txtTax.Value = Math.Round(totalTax, 2);
            isRunning = false;
        }

        // ─── GL ACCOUNTS ───────────────────────────────────────────────────────────

        /// <summary>Adds a new GL posting line or increments the existing line for <paramref name="accountId"/>.</summary>
        private void AddUpdateGLAccounts(int accountId, decimal amount, EMAccount accruedAccount = null)
        {
            // At most one posting line per account is kept: a matching line has the amount added
            // to it.
            var glAcc = GLAccounts.Where(g => g.Account.ID == accountId).FirstOrDefault();
            if (glAcc != null)
            {
                // On an invoice the amount is added as given; on a credit a positive amount is
                // negated and a negative or zero one is added as is, so a credit line only moves
                // toward negative. For example, a credit with 50 or with -50 both add -50.
                if (!tglIsCredit.IsOn)
                    glAcc.Amount += amount;
                else if (tglIsCredit.IsOn && amount > 0)
                    glAcc.Amount += -amount;
                else
                    glAcc.Amount += amount;
            }
            else
            {
                // A supplied accrued account is used as given; otherwise the ID is looked up in
                // Accounts. No line is created if the account is not found or the amount is zero.
                var account = accruedAccount ?? Accounts.Where(a => a.ID == accountId).FirstOrDefault();
                if (account != null && Math.Abs(amount) > 0)
                {
                    var glAccount = new EMVendorInvoiceAccountPosting
                    {
                        Amount = tglIsCredit.IsOn && amount > 0 ? -amount : tglIsCredit.IsOn ? amount : amount,
                        Account = account,
                        Class = DefaultClass
                    };
                    GLAccounts.Add(glAccount);
                }
            }
        }

        // ─── ACCRUED BALANCE COGS SPLIT ────────────────────────────────────────────

        /// <summary>
        /// Splits the remaining accrued balance across COGS accounts pro-rata by each
        /// account's expected cost not yet covered by actual cost. The last account
        /// receives the rounding remainder.
        /// </summary>
        private static Dictionary<int, decimal> AllocateAccruedBalanceToCOGS(
            decimal accruedRemaining, Hashtable expectedCosts, Hashtable actualCosts,
            List<PoinvoiceItems> invoiceItems, List<EMAccount> wipCogsAccounts)
        {
            // Each account's share is its expected cost minus the actual cost recorded for it,
            // defaulting to 0. Hashtable keys are converted to int and values unboxed as decimal,
            // and accounts whose share is zero or less are dropped.
            var actualByCogs = ActualCostByCOGS(actualCosts, invoiceItems, wipCogsAccounts);
            var shares = expectedCosts.Keys.Cast<object>()
                .Select(k => new { AccountId = Convert.ToInt32(k), Expected = (decimal)expectedCosts[k] })
                .Select(e => new { e.AccountId, Share = e.Expected - (actualByCogs.TryGetValue(e.AccountId, out var ac) ? ac : 0m) })
                .Where(s => s.Share > 0)
                .ToList();

            var totalShare = shares.Sum(s => s.Share);
            var result = new Dictionary<int, decimal>();
            decimal allocated = 0m;
            // Every slice but the last is rounded to two places, and the last takes what is left,
            // so the slices sum exactly to accruedRemaining: 100 over three equal shares gives
            // 33.33, 33.33 and 34.34 is wrong, it gives 33.34. A single share receives the whole
            // amount, and no shares give an empty result without dividing by the zero total.
            for (int i = 0; i < shares.Count; i++)
            {
                decimal slice = i == shares.Count - 1
                    ? accruedRemaining - allocated
                    : Math.Round(accruedRemaining * shares[i].Share / totalShare, 2, MidpointRounding.AwayFromZero);
                result[shares[i].AccountId] = slice;
                allocated += slice;
            }
            return result;
        }
    }
}
