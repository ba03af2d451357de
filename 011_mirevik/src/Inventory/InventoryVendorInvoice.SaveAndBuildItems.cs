/*
 * Validates and saves a vendor invoice built from the control's editors, and builds its line items
 * and GL postings from purchase order items or vendor acknowledgements. SaveVendorInvoice checks
 * required fields, the amount's sign against the credit toggle and the balance against the applied
 * amount. It then maps the editors into a Poinvoices record, splits tax into GST and PST, and
 * converts GLAccounts into account rows. Next it creates or updates the invoice through the
 * repository, links acknowledgements, and lastly updates freight cost. A red asterisk that
 * ApplyRequiredFields adds to a layout caption is what ValidateControls later looks for when
 * choosing which editors to validate.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace mirevik.Inventory;

public partial class InventoryVendorInvoice : XtraUserControl
{
    /// <summary>
    /// Returns false when validation fails or the user declines to save, and true once the invoice
    /// and freight are stored; any exception during the save is rethrown as a new Exception whose
    /// message is the original one prefixed with the method name.
    /// </summary>
    private async Task<bool> SaveVendorInvoice()
    {
        // Must run before GetInvalidControls below, so the validator reflects the editors' current
        // values rather than stale results.
        ValidateControls(RequiredFields, layoutControlInventoryVendorInvoice);

        decimal invoiceAmount = txtAmount.Value;

        if (dxValidator.GetInvalidControls().Count() > 0)
            return false;

        // A credit must not be positive and an invoice must not be negative; an amount of exactly
        // zero passes both checks.
        if (invoiceAmount > 0M && tglIsCredit.IsOn)
        {
            XtraMessageBox.Show("You can not have a positive amount on a credit. Please change the amount to be negative and try again.", "Invalid Amount for Credit", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        if (invoiceAmount < 0M && !tglIsCredit.IsOn)
        {
            XtraMessageBox.Show("You can not have a negative amount on an invoice. Please change the amount to be positive and try again.", "Invalid Amount for Invoice", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        // The balance check allows up to 0.05 of difference either way and applies only to
        // positive amounts, so credits and zero amounts skip it; a remaining value of 0.04 passes,
        // while -0.06 triggers the prompt.
        if (Math.Abs(Convert.ToDecimal(txtRemaining.EditValue)) > 0.05M && invoiceAmount > 0M)
        {
            // Amount and tax are each rounded to two places away from zero before adding, so
            // 100.005 plus 13.004 shows as 113.01.
            string msg = $"The Invoice Amount of:\n${Math.Round(txtAmount.Value, 2, MidpointRounding.AwayFromZero) + Math.Round(txtTax.Value, 2, MidpointRounding.AwayFromZero)}" +
                         $"\nDoes not match the Applied Amount of" +
                         $":\n${Math.Round((decimal)txtAppliedAmount.EditValue, 2, MidpointRounding.AwayFromZero)}.";

            // Without this right the unbalanced invoice cannot be saved; with it the user gets a
            // Yes/No prompt and No cancels the save.
            if (!Globals.LoggedInUser.CheckRight("Allow overriding unbalanced amounts and GL accounts on Vendor Invoices"))
            {
                XtraMessageBox.Show(msg + "\n\nThese Amounts must match before you can save this Invoice.", "Invalid Amounts", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (XtraMessageBox.Show(msg + "\n\nWould you like to save this invoice anyways?", "Amounts Not Balanced", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return false;
        }

        #region Save

        try
        {
            // The context is disposed at the end of this block; UpdateFreightCost opens its own
            // context after it.
            using (var context = new EMDataContext())
            {
                var repo = new EMVendorInvoiceRepository(context);

                // Create DB model for invoice
                var dbInvoice = new Poinvoices()
                {
                    Poid = POID,
                    UserId = Globals.LoggedInUser.ID,
                    InvoiceNumber = txtInvoiceNumber.Text,
                    InvDate = dtInvoiceDate.DateTime,
                    Amount = txtAmount.Value,
                    DueDate = dtDueDate.EditValue != null ? dtDueDate.DateTime : null,
                    RemitTo = (cboVendor.EditValue as EMCompany).ID,
                    RemitToAttention = txtAttention.EditValue != null ? txtAttention.Text : string.Empty,
                    Qbinvoice = Convert.ToInt16(tglSendToQB.IsOn),
                    SendToAccounting = Convert.ToInt16(tglSentToQB.IsOn),
                    ProjectId = null,
                    CreateDate = DateTime.Now,
                    CorpDivId = CorpDivID,
                    Memo = txtMemo.Text,
                    PaidOn = dtPaidOn.EditValue != null ? dtPaidOn.DateTime : null,
                    IsDeposit = (short?)(tglIsDeposit.IsOn ? 1 : 0),
                    IsCredit = tglIsCredit.IsOn,
                    InventoryMethod = cboFreightType.EditValue != null ? cboFreightType.EditValue.ToString() : null,
                    Freight = txtFreightAmount.Value
                };

                // The tax editor holds the combined tax; how it is stored depends on whether GST
                // is in use.
                decimal totalTax = txtTax.Value;

                // In GST mode only the GST and PST split is stored and Tax is left unset;
                // otherwise the whole amount goes to Tax and both splits are zero.
                if (em7User.CurrentUser.UseGST)
                {
                    if (cboGSTPSTTemplate.EditValue is EMCanadianTaxProfile profile)
                    {
                        dbInvoice.PoinvoiceGstpsttemplateId = profile.ID;
                        var gstRate = profile.GST;
                        var pstRate = profile.PST;
                        var combined = gstRate + pstRate;
                        // A zero combined rate would divide by zero, so both parts are set to zero
                        // instead.
                        if (combined > 0)
                        {
                            // Tax is split in proportion to the two rates, and each part is
                            // rounded on its own, so the parts can differ from the total by a
                            // cent: tax 0.05 with rates 1 and 1 gives 0.025 each, rounded away
                            // from zero to 0.03, summing to 0.06.
                            dbInvoice.Gsttax = Math.Round(totalTax * (gstRate / combined), 2, MidpointRounding.AwayFromZero);
                            dbInvoice.Psttax = Math.Round(totalTax * (pstRate / combined), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            dbInvoice.Gsttax = 0;
                            dbInvoice.Psttax = 0;
                        }
                    }
                    else
                    {
                        dbInvoice.Gsttax = 0;
                        dbInvoice.Psttax = 0;
                    }
                }
                else
                {
                    dbInvoice.Tax = totalTax;
                    dbInvoice.Gsttax = 0;
                    dbInvoice.Psttax = 0;
                }

                var dbGLList = new List<ProjectVendorInvoiceItemAccount>();

                // Each posting needs a non-null Account; a posting without a Class is saved with a
                // null ClassId.
                foreach (EMVendorInvoiceAccountPosting glAcc in GLAccounts)
                {
                    var dbGLAcc = new ProjectVendorInvoiceItemAccount
                    {
                        Amount = glAcc.Amount,
                        AccountId = glAcc.Account.ID,
                        ClassId = glAcc.Class != null ? glAcc.Class.ID : (int?)null
                    };
                    dbGLList.Add(dbGLAcc);
                }

                // An InvoiceID of zero means the invoice has not been stored yet, so it is
                // created; otherwise the stored record is updated.
                if (InvoiceID == 0)
                {
                    var inv = await repo.CreateVendorInvoiceWithItemsAsync(dbInvoice, VendorInvoiceItems, dbGLList, em7User.CurrentUser.UseGST);
                    // Keeping the new ID means a second save on the same control takes the update
                    // path instead of inserting a duplicate.
                    InvoiceID = inv.ID;

                    if (NewParentForm != null)
                    {
                        // The create path sets InvoiceQuantity from the returned items' quantities
                        // before handing the invoice to the parent form.
                        inv.InvoiceQuantity = inv.InvoiceItems.Sum(i => i.Quantity);
                        await NewParentForm.AddOrUpdateInvoice(inv);
                    }
                }
                else
                {
                    dbInvoice.PoinvoiceId = InvoiceID;
                    // The final argument is true only when an existing invoice is loaded and the
                    // sent-to-accounting toggle still matches its stored value.
                    var inv = await repo.UpdateVendorInvoiceAsync(dbInvoice, VendorInvoiceItems, dbGLList, em7User.CurrentUser.UseGST, ExistingInvoice != null && tglSentToQB.IsOn == ExistingInvoice.SentToAccounting);
                    InvoiceID = inv.ID;

                    if (NewParentForm != null)
                    {
                        await NewParentForm.AddOrUpdateInvoice(inv);
                    }
                }

                if (UseAcks)
                {
                    // Items without an acknowledgement contribute 0 here, because
                    // GetValueOrDefault maps null to 0.
                    var ackIds = VendorInvoiceItems.Select(v => v.ProjectPoacknowledgementId.GetValueOrDefault()).Distinct().ToList();

                    // Reconcile: if editing an existing invoice, also preserve
                    // any ack IDs from the original items that are no longer
                    // in the current list.
                    if (ExistingInvoice != null && ExistingInvoice.InvoiceItems.Count > 0)
                    {
                        var existingAckIds = ExistingInvoice.InvoiceItems
                            .Where(i => i.AcknowledgementID.HasValue)
                            .Select(i => i.AcknowledgementID)
                            .Distinct();

                        foreach (var existId in existingAckIds)
                        {
                            // Acknowledgements that were on the stored invoice but are no longer
                            // among the current items are still sent, so the repository sees them
                            // too; null and non-positive IDs are skipped.
                            if (existId != null && existId > 0 && !ackIds.Contains(existId.Value))
                                ackIds.Add(existId.Value);
                        }
                    }

                    var invoicedAckIds = await repo.UpdateAcksWithVendorInvoiceIDAsync(InvoiceID, ackIds);
                    
                    // The parent form is told about linked acknowledgements only when the
                    // repository returned at least one ID.
                    if (invoicedAckIds != null && invoicedAckIds.Any() && NewParentForm != null)
                    {
                        NewParentForm.UpdateAckInvoiceIDs(invoicedAckIds, InvoiceID);
                    }
                }
            }

            // Runs only after the invoice exists, so the freight update can use the
            // acknowledgement IDs from the stored or current items.
            await UpdateFreightCost();

            return true;
        }
        catch (Exception e)
        {
            throw new Exception("Vendor Invoice - SaveVendorInvoice:\n" + e.Message);
        }
        #endregion
    }
    /// <summary>
    /// Flattens the acknowledgement items marked ApplyToInvoice and appends one invoice item per
    /// item whose product type is set; VendorInvoiceItems is not cleared first. isRunning stays
    /// true while items are built.
    /// </summary>
    private void BuildInvoiceItemsFromAcknowledgement()
    {
        decimal totalTax = 0;
        #region Build PO Items
        var poAcknowledges = new List<EMVendorAcknowledgementItem>();
        foreach (var ack in VendorAcknowledgements)
        {
            var acks = ack.AcknowledgementItems;
            foreach (var a in acks)
            {
                if (a.ApplyToInvoice)
                {
                    poAcknowledges.Add(a);
                }
            }
        }
        isRunning = true;
        var pendingItems = new List<EMVendorPurchaseOrderItem>();
        foreach (var poItem in poAcknowledges)
        {
            if (IsDeposit)
            {
                // The deposit percentage comes from the button's text, so "25" gives 0.25; a
                // quantity of 8 and a line total of 400 then invoice 2 units for 100.
                decimal thePercentage = Convert.ToDecimal(btnCreateDeposit.Text) / 100;
                poItem.InvoiceThisQuantity = poItem.Quantity * thePercentage;
                poItem.InvoiceThisAmount = poItem.LineTotal * thePercentage;
            }
            PoinvoiceItems item = new()
            {
                Poid = poItem.PurchaseOrderItem.POID,
                ProjectPoitemId = poItem.PurchaseOrderItem.ID,
                PoackItemId = poItem.ID,
                InvoiceQty = poItem.InvoiceThisQuantity,
                CostEach = poItem.InvoiceThisAmount / poItem.InvoiceThisQuantity,
                TotalCost = poItem.InvoiceThisAmount,
                ProjectPoacknowledgementId = poItem.ParentAcknowledgement.ID,
                UserId = Globals.LoggedInUser.ID,
            };
            EMAccount theAccount = null;
            // A missing purchase order item or product type becomes an empty string, which sends
            // the part to the pending list instead of the invoice.
            var pt = poItem.PurchaseOrderItem?.ProductType?.Trim() ?? "";
            if (!string.IsNullOrEmpty(pt))
            {
                // Product types are matched trimmed and case-insensitively; when no inventory
                // account matches, AccountId stays null but the item is still added.
                theAccount = InventoryAccounts.FirstOrDefault(a =>
                    string.Equals(a.RelatedProductType?.Trim(), pt, StringComparison.OrdinalIgnoreCase));
                item.AccountId = theAccount?.ID;
                if (em7User.CurrentUser.UseGST && cboGSTPSTTemplate.EditValue != null)
                {
                    if (cboGSTPSTTemplate.EditValue is jalvoTec.BusinessObjects.EMCanadianTaxProfile profile)
                    {
                        item.GsthsttaxAccountId = profile.GSTHSTId;
                        item.PstqsttaxAccountId = profile.PSTQSTId;
                        // A rate above 1 is read as a percentage and a rate of 1 or less as a
                        // fraction, so on an amount of 200 both GST 5 and GST 0.05 give 10.
                        item.Gsttax = Convert.ToDouble(profile.GST > 1M ? profile.GST / 100 * poItem.InvoiceThisAmount : profile.GST * poItem.InvoiceThisAmount);
                        item.Psttax = Convert.ToDouble(profile.PST > 1M ? profile.PST / 100 * poItem.InvoiceThisAmount : profile.PST * poItem.InvoiceThisAmount);
                        // Per-item taxes are summed unrounded and rounded only once, when the
                        // total is written to the tax editor.
                        totalTax += (decimal)((item.Gsttax ?? 0) + (item.Psttax ?? 0));
                    }
                }
                // Only items that have a product type reach the invoice; the rest are reported
                // below.
                VendorInvoiceItems.Add(item);
            }
            else
            {
                pendingItems.Add(poItem.PurchaseOrderItem);
            }
        }
        if (pendingItems.Any())
        {
            // Lists each skipped part by its trimmed part number, one per line.
            string partNumbers = string.Join("\n", pendingItems.Select(e => e.PartNumber.Trim()));
            XtraMessageBox.Show($"The following parts do not have a product type and will not map correctly.\nPlease correct these parts:\n\n{partNumbers}\n\nCorrectly mapped parts will still be applied.", "Invalid or Missing Product Types", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // The tax editor is overwritten only when some tax was computed, and Math.Round here
        // rounds midpoints to even, so 2.345 becomes 2.34, unlike the away-from-zero rounding used
        // in SaveVendorInvoice.
        if (totalTax > 0) txtTax.Value = Math.Round(totalTax, 2);
        isRunning = false;
        #endregion
    }
    /// <summary>
    /// Builds items the same way as the acknowledgement version, but directly from POItems marked
    /// ApplyToInvoice; PoackItemId and ProjectPoacknowledgementId are left unset on these items.
    /// </summary>
    private void BuildInvoiceItemsFromPurchaseOrder()
    {
        decimal totalTax = 0;
        #region Build PO Items
        var poAcknowledges = new List<EMVendorPurchaseOrderItem>();
        foreach (var ack in POItems)
        {
            if (ack.ApplyToInvoice)
            {
                poAcknowledges.Add(ack);
            }
        }
        isRunning = true;
        var pendingItems = new List<EMVendorPurchaseOrderItem>();
        foreach (var poItem in poAcknowledges)
        {
            if (IsDeposit)
            {
                decimal thePercentage = Convert.ToDecimal(btnCreateDeposit.Text) / 100;
                poItem.InvoiceThisQuantity = poItem.Quantity * thePercentage;
                poItem.InvoiceThisAmount = poItem.LineTotal * thePercentage;
            }
            PoinvoiceItems item = new PoinvoiceItems()
            {
                Poid = poItem.POID,
                ProjectPoitemId = poItem.ID,
                InvoiceQty = poItem.InvoiceThisQuantity,
                CostEach = poItem.InvoiceThisAmount / poItem.InvoiceThisQuantity,
                TotalCost = poItem.InvoiceThisAmount,
                UserId = Globals.LoggedInUser.ID
            };
            EMAccount theAccount = null;
            // Whitespace-only product types are treated like missing ones, which matches the
            // trimmed-empty check in the acknowledgement version.
            if (!string.IsNullOrWhiteSpace(poItem.ProductType))
            {
                theAccount = InventoryAccounts.Where(a => string.Equals(a.RelatedProductType?.Trim(), poItem.ProductType.Trim(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                item.AccountId = theAccount?.ID;
                if (em7User.CurrentUser.UseGST && cboGSTPSTTemplate.EditValue != null)
                {
                    if (cboGSTPSTTemplate.EditValue is jalvoTec.BusinessObjects.EMCanadianTaxProfile profile)
                    {
                        item.GsthsttaxAccountId = profile.GSTHSTId;
                        item.PstqsttaxAccountId = profile.PSTQSTId;
                        item.Gsttax = Convert.ToDouble(profile.GST > 1M ? profile.GST / 100 * poItem.InvoiceThisAmount : profile.GST * poItem.InvoiceThisAmount);
                        item.Psttax = Convert.ToDouble(profile.PST > 1M ? profile.PST / 100 * poItem.InvoiceThisAmount : profile.PST * poItem.InvoiceThisAmount);
                        totalTax += (decimal)((item.Gsttax ?? 0) + (item.Psttax ?? 0));
                    }
                }
                VendorInvoiceItems.Add(item);
            }
            else
            {
                pendingItems.Add(poItem);
            }
        }
        if (pendingItems.Any())
        {
            string partNumbers = string.Join("\n", pendingItems.Select(e => e.PartNumber.Trim()));

            XtraMessageBox.Show($"The following parts do not have a product type and will not map correctly.\nPlease correct these parts:\n\n" +
                $"{partNumbers}\n\nCorrectly mapped parts will still be applied.", "Invalid or Missing Product Types", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        if (totalTax > 0) txtTax.Value = Math.Round(totalTax, 2);
        isRunning = false;
        #endregion
    }
    /// <summary>
    /// Merges an amount into the posting for accountId if one exists, otherwise adds a new posting.
    /// When the credit toggle is on, positive amounts are negated and negative ones are kept, so 50
    /// and -50 both post as -50. An existing posting is updated even by zero, but a new one is
    /// added only for a non-zero amount and a known account. When accruedAccount is passed it is
    /// used directly instead of being looked up in Accounts.
    /// </summary>
    private void AddUpdateGLAccounts(int accountId, decimal amount, EMAccount? accruedAccount = null)
    {
        var existingAccount = GLAccounts.Where(g => g.Account.ID == accountId)?.FirstOrDefault();
        if (existingAccount != null)
        {      
            if (!tglIsCredit.IsOn)
            {
                existingAccount.Amount += amount;
            }
            else if (tglIsCredit.IsOn && amount > 0)
            {
                existingAccount.Amount = existingAccount.Amount + (-amount);
            } 
            else existingAccount.Amount += amount;
            return;
        }
        EMAccount accountFromTable = accruedAccount == null ? Accounts.Where(a => a.ID == accountId).FirstOrDefault() : accruedAccount;
        if (accountFromTable != null && Math.Abs(amount) > 0)
        {
            EMVendorInvoiceAccountPosting theGLAcc = new()
            {
                Amount = tglIsCredit.IsOn && amount > 0 ? -amount : tglIsCredit.IsOn ? amount : amount,
                Account = accountFromTable,
                Class = DefaultClass
            };
            GLAccounts.Add(theGLAcc);
        }
    }
    /// <summary>
    /// Skips the update entirely when freight is zero. The acknowledgement IDs come from the stored
    /// invoice's items when editing and from the current items when creating, and the repository
    /// receives them with the freight type's display text and UseAcks.
    /// </summary>
    private async Task UpdateFreightCost()
    {
        if (txtFreightAmount.Value == 0) return;
        using (var context = new EMDataContext())
        {
            var ackIds = ExistingInvoice != null
                ? ExistingInvoice.InvoiceItems.Where(s => s.AcknowledgementID.HasValue).Select(s => s.AcknowledgementID.Value).Distinct().ToHashSet()
                : VendorInvoiceItems.Where(s => s.ProjectPoacknowledgementId.HasValue).Select(s => s.ProjectPoacknowledgementId.Value).Distinct().ToHashSet();

            var invRepo = new EMInventoryRepository(context);
            await invRepo.UpdateFreightCostAsync(txtFreightAmount.Value, cboFreightType.Text, ackIds, POID, UseAcks);
        }   
    }
    /// <summary>
    /// Only editors that sit in the layout and whose caption carries the required-field asterisk
    /// are validated; others keep whatever validation state they already had.
    /// </summary>
    private void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
    {
        foreach (var editor in controlList)
        {
            var item = layoutControl.GetItemByControl(editor);
            if (item != null)
            {
                if (item.Text.Contains("*"))
                {
                    dxValidator.Validate(editor);
                }
            }
        }
    }
    /// <summary>
    /// Adds or removes the red asterisk marker on an editor's layout caption. A marked item cannot
    /// be hidden by the user, and removing the marker allows hiding again. Nothing happens without
    /// a layout control or when the editor has no layout item.
    /// </summary>
    public static void ApplyRequiredFields<TEntity>(BaseEdit edit, LayoutControl layoutControl, bool validate)
    {
        if (layoutControl != null)
        {
            LayoutControlItem item = layoutControl.GetItemByControl(edit);
            if (item != null)
            {
                if (validate)
                {
                    item.AllowHtmlStringInCaption = true;
                    item.AllowHide = false;
                    // Checking for the asterisk first keeps repeated calls from stacking markers;
                    // this marker is what ValidateControls looks for.
                    if (!item.Text.Contains("*")) item.Text = item.Text + @" <color=red>*</color>";
                }
                else
                {
                    // Remove the required-field marker from the caption
                    if (item.Text.Contains("*"))
                    {
                        // Cuts exactly the marker's length from the end of the caption, which
                        // restores the text as it was before the marker was added.
                        string newText = item.Text.Substring(0, item.Text.Length - (@" <color=red>*</color>".Length));
                        item.Text = newText;
                        item.AllowHide = true;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Disposes the designer components only when called from Dispose rather than from a finalizer,
    /// then lets the base control release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
