/*
 * Turns the vendor acknowledgement or purchase order lines marked ApplyToInvoice into invoice line
 * records, each given a GL account chosen by product type and, when GST is in use, GST and PST
 * amounts. Both builders set isRunning for the length of their loop, append to VendorInvoiceItems,
 * and may overwrite txtTax with the summed tax. Lines with no product type are left out and
 * reported together in one message box. The same class merges amounts into GL postings by account
 * with credit-sign handling, and marks layout captions as required so that ValidateControls knows
 * which editors to check.
 */
namespace lorleVo
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using jalvoTec;
    using jalvoTec.BusinessObjects;
    using Globals = jalvoTec.BusinessObjects.Globals;
    using Infragistics.Win.Printing;
    using Infragistics.Win.UltraWinToolbars;
    using Intuit.Ipp.Data;
    using Microsoft.VisualBasic;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;

    public partial class QBVendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Collects the ApplyToInvoice lines from every acknowledgement before building anything,
        /// so a deposit percentage and the account mapping apply to one flat list. Each built
        /// record links the purchase order, the PO item, the acknowledgement line and its parent
        /// acknowledgement.
        /// </summary>
        private void BuildInvoiceItemsFromAcknowledgement()
        {
            // Running total of GST plus PST across all mapped lines; it is written to txtTax only
            // if it ends up positive.
            var tax = 0m;
            // Get line-item only items from the acknowledgement(s)
            var ackItems = new List<EMVendorAcknowledgementItem>();
            foreach (var acknowledgement in VendorAcknowledgements)
            {
                var lineItemAckItems = acknowledgement.AcknowledgementItems;
                foreach (var ackItem in lineItemAckItems)
                {
                    if (!ackItem.ApplyToInvoice) continue;
                    ackItems.Add(ackItem);
                }
            }
            // isRunning stays true for the whole build loop and is cleared only after the tax
            // total has been written.
            this.isRunning = true;
            var unmappedItems = new List<EMVendorPurchaseOrderItem>();
            foreach (var item in ackItems)
            {
                // Calculate the actual cost tied to the Vendor Invoice based on the POItem and Ack Item together
                if (this.IsDeposit)
                {
                    // The deposit button text is read as a whole percentage, so "25" gives 0.25
                    // and a line with quantity 8 and total 400 becomes 2 and 100. This overwrites
                    // the item's InvoiceThis values in place, and text that is not numeric makes
                    // Convert.ToDecimal throw.
                    var percentage = Convert.ToDecimal(btnCreateDeposit.Text)/100;
                    item.InvoiceThisQuantity = item.Quantity * percentage;
                    item.InvoiceThisAmount = item.LineTotal * percentage;
                }

                // CostEach is the unit cost derived as amount over quantity; for the deposit
                // example above, 100 / 2 gives 50.
                var invoiceItem = new PoinvoiceItems
                {
                    Poid = item.PurchaseOrderItem.POID,
                    ProjectPoitemId = item.PurchaseOrderItem.ID,
                    PoackItemId = item.ID,
                    InvoiceQty = item.InvoiceThisQuantity,
                    CostEach = item.InvoiceThisAmount / item.InvoiceThisQuantity,
                    TotalCost = item.InvoiceThisAmount,
                    ProjectPoacknowledgementId = item.ParentAcknowledgement.ID,
                    UserId = Globals.LoggedInUser.ID
                };
                EMAccount wipAccount = null;
                EMAccount cogAccount = null;
                // A missing product type becomes an empty string, which sends the line to the
                // unmapped list instead of the invoice.
                var pt = (item.PurchaseOrderItem?.ProductType ?? "").Trim();
                if (!string.IsNullOrEmpty(pt))
                {
                    // Takes the first WIP account and the first non-WIP account whose trimmed
                    // related product type equals pt, ignoring case.
                    wipAccount = WIPCOGAccounts
                    .FirstOrDefault(a => a.IsWIPAccount &&
                    string.Equals(a.RelatedProductType?.Trim(), pt, StringComparison.OrdinalIgnoreCase));

                    cogAccount = WIPCOGAccounts
                        .FirstOrDefault(a => !a.IsWIPAccount &&
                        string.Equals(a.RelatedProductType?.Trim(), pt, StringComparison.OrdinalIgnoreCase));

                    // Without WIP the COG account is used. With WIP, a matched WIP account with a
                    // positive ID wins; otherwise the COG account is used. If neither account
                    // matched, AccountId stays null, but the line is still added.
                    if (!UseWIP) {
                        invoiceItem.AccountId = cogAccount?.ID;
                    }
                    else
                    {
                        if (wipAccount != null && wipAccount.ID > 0) invoiceItem.AccountId = wipAccount?.ID;
                        else invoiceItem.AccountId = cogAccount?.ID;
                    }

                    // GST Calculations
                    if (em7User.CurrentUser.UseGST && cboGSTPSTTemplate.EditValue != null)
                    {
                        var profile = cboGSTPSTTemplate.EditValue as EMCanadianTaxProfile;
                        if (profile != null)
                        {
                            invoiceItem.GsthsttaxAccountId = profile.GSTHSTId;
                            invoiceItem.PstqsttaxAccountId = profile.PSTQSTId;
                            // A rate above 1 is treated as a percent and one at or below 1 as a
                            // fraction, so for a 200 amount both 5 and 0.05 give 10. A rate of
                            // exactly 1 therefore means 100 percent. The result is computed in
                            // decimal and stored as double.
                            invoiceItem.Gsttax = Convert.ToDouble(profile.GST > 1m ? profile.GST/100*item.InvoiceThisAmount : profile.GST* item.InvoiceThisAmount);
                            invoiceItem.Psttax = Convert.ToDouble(profile.PST > 1m ? profile.PST/100*item.InvoiceThisAmount : profile.PST * item.InvoiceThisAmount);
                            // Both taxes are summed in double and cast back to decimal before
                            // being added to the running total.
                            tax += (decimal)(invoiceItem.Gsttax + invoiceItem.Psttax);
                        }
                    }

                    // Only lines with a product type reach here; continue skips the unmapped list.
                    this.VendorInvoiceItems.Add(invoiceItem);
                    continue;
                }

                unmappedItems.Add(item.PurchaseOrderItem);
            }

            if (unmappedItems.Any())
            {
                // Part numbers are listed one per line in a single message after the loop, by
                // which time the mapped lines have already been added.
                var strValues = string.Join("\n", unmappedItems.Select(e => e.PartNumber.Trim()));
                XtraMessageBox.Show("The following parts do not have a product type and will not map correctly.\nPlease correct these parts:\n\n" +
                    strValues + "\n\nCorrectly mapped parts will still be applied.", "Invalid or Missing Product Types",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Rounded to two decimals. A total of zero leaves txtTax with whatever value it held
            // before.
            if (tax > 0m) this.txtTax.Value = Math.Round(tax, 2); // If we need to calculate tax make sure we don't miss it
            this.isRunning = false;
        }

        /// <summary>
        /// Works like the acknowledgement builder but reads POItems directly, so no acknowledgement
        /// IDs are set on the records, and the product type comes from the PO item itself.
        /// </summary>
        private void BuildInvoiceItemsFromPurchaseOrder()
        {
            var tax = 0m;
            var poItems = new List<EMVendorPurchaseOrderItem>();
            foreach (var poItem in POItems)
            {
                if (!poItem.ApplyToInvoice) continue;

                poItems.Add(poItem);
            }

            this.isRunning = true;
            var unmappedItems = new List<EMVendorPurchaseOrderItem>();
            foreach (var poItem in poItems)
            {
                if (this.IsDeposit)
                {
                    // Same deposit scaling as for acknowledgement lines, overwriting the PO item's
                    // InvoiceThis values.
                    var percentage = Convert.ToDecimal(btnCreateDeposit.Text) / 100;
                    poItem.InvoiceThisQuantity = poItem.Quantity * percentage;
                    poItem.InvoiceThisAmount = poItem.LineTotal * percentage;
                }

                var invoiceItem = new PoinvoiceItems
                {
                    Poid = poItem.POID,
                    ProjectPoitemId = poItem.ID,
                    InvoiceQty = poItem.InvoiceThisQuantity,
                    CostEach = poItem.InvoiceThisAmount / poItem.InvoiceThisQuantity,
                    TotalCost = poItem.InvoiceThisAmount,
                    UserId = Globals.LoggedInUser.ID
                };

                EMAccount wipAccount = null;
                EMAccount cogAccount = null;
                var pt = (poItem.ProductType ?? "").Trim();
                if (!string.IsNullOrEmpty(pt))
                {
                    // Matching here is the same trimmed, case-insensitive equality used for
                    // acknowledgement lines; an account without a related product type does not match.
                    wipAccount = WIPCOGAccounts.Where(a => string.Equals(a.RelatedProductType?.Trim(), pt,
                        StringComparison.OrdinalIgnoreCase) && a.IsWIPAccount).FirstOrDefault();

                    cogAccount = WIPCOGAccounts.Where(a => string.Equals(a.RelatedProductType?.Trim(), pt,
                        StringComparison.OrdinalIgnoreCase) && !a.IsWIPAccount).FirstOrDefault();

                    if (!UseWIP)
                    {
                        invoiceItem.AccountId = cogAccount?.ID;
                    }
                    else
                    {
                        if (wipAccount != null && wipAccount.ID > 0) invoiceItem.AccountId = wipAccount?.ID;
                        else invoiceItem.AccountId = cogAccount?.ID;
                    }
                    // GST Calculations
                    if (em7User.CurrentUser.UseGST && cboGSTPSTTemplate.EditValue != null)
                    {
                        var profile = cboGSTPSTTemplate.EditValue as EMCanadianTaxProfile;
                        if(profile != null)
                        {
                            invoiceItem.GsthsttaxAccountId = profile.GSTHSTId;
                            invoiceItem.PstqsttaxAccountId = profile.PSTQSTId;
                            invoiceItem.Gsttax = Convert.ToDouble(profile.GST > 1m ? profile.GST/100 * poItem.InvoiceThisAmount : profile.GST*poItem.InvoiceThisAmount);
                            invoiceItem.Psttax = Convert.ToDouble(profile.PST > 1m ? profile.PST/100*poItem.InvoiceThisAmount : profile.PST*poItem.InvoiceThisAmount);
                            tax += (decimal)(invoiceItem.Gsttax + invoiceItem.Psttax);
                        }
                    }

                    this.VendorInvoiceItems.Add(invoiceItem);
                    continue;
                }

                // The PO item itself is listed, so its part number appears in the message below.
                unmappedItems.Add(poItem);
            }

            if (unmappedItems.Any())
            {
                var strValues = string.Join("\n", unmappedItems.Select(e => e.PartNumber.Trim()));
                XtraMessageBox.Show("The following parts do not have a product type and will not map correctly.\nPlease correct these parts:\n\n" +
                    strValues + "\n\nCorrectly mapped parts will still be applied.", "Invalid or Missing Product Types",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // As with acknowledgement lines, a total of zero leaves txtTax unchanged.
            if (tax > 0m) this.txtTax.Value = Math.Round(tax, 2); // If we need to calculate tax make sure we don't miss it
            this.isRunning = false;
        }

        /// <summary>
        /// Merges an amount into the posting already held for accountId, or else creates a new
        /// posting. With tglIsCredit on, positive amounts are negated and negative ones are kept as
        /// they are, so 50 and -50 both post as -50; with it off, the amount is used as given. When
        /// accruedAccount is passed, it becomes the posting's account in place of a lookup by ID.
        /// </summary>
        private void AddUpdateGLAccounts(int accountId, decimal amount, EMAccount accruedAccount = null)
        {
            // Check if account exists for this item already
            var matchedAccount = GLAccounts.Where(g => g.Account.ID == accountId).FirstOrDefault();
            if (matchedAccount != null) 
            {
                // Update existing account
                if (tglIsCredit.IsOn == false)
                    matchedAccount.Amount += amount;
                else if (tglIsCredit.IsOn == true && amount > 0m)
                    matchedAccount.Amount += -amount;
                else
                    matchedAccount.Amount += amount;
                
                
            } else
            {
                // Create a new GL posting; its amount is equal to the amount in the posting record
                // A credit will always be negative amounts here and AP is always a credit in terms of a Vendor Invoice.
                var glAccount = accruedAccount == null ? Accounts.Where(a => a.ID == accountId).FirstOrDefault() : accruedAccount;
                // Zero amounts and IDs not found in Accounts create no posting, although zero is
                // still added to an existing posting.
                if (glAccount != null && Math.Abs(amount) > 0m)
                {
                    // New postings take DefaultClass; the credit sign rule matches the one used
                    // for updates.
                    var newAccount = new EMVendorInvoiceAccountPosting
                    {
                        Amount = tglIsCredit.IsOn == true && amount > 0m ? -amount : tglIsCredit.IsOn == true ? amount : amount,
                        Account = glAccount,
                        Class = DefaultClass
                    };
                    GLAccounts.Add(newAccount);
                }
            }
        }

        /// <summary>
        /// Runs dxValidator only on editors whose layout caption carries the "*" marker added by
        /// ApplyRequiredFields. Editors not placed in layoutControl are skipped.
        /// </summary>
        private void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
        {
            foreach (var edit in controlList)
            {
                var item = layoutControl.GetItemByControl(edit);
                if (item != null)
                {
                    // Check if control has required field appended to the str
                    if (item.Text.Contains("*"))
                    {
                        dxValidator.Validate(edit);
                    }
                }
            }
        }  

        /// <summary>
        /// With validate true, the caption gets the red HTML star once and the item can no longer
        /// be hidden. With validate false, a caption containing a star loses its suffix and can be
        /// hidden again. A null layoutControl or an editor that is not in the layout leaves
        /// everything unchanged.
        /// </summary>
        public static void ApplyRequiredFields<TEntity>(BaseEdit edit, LayoutControl layoutControl, bool validate)
        {
            if (layoutControl != null)
            {
                var item = layoutControl.GetItemByControl(edit);
                if (item != null)
                {
                    if (validate)
                    {
                        // HTML captions must be on for the color tag to render instead of showing
                        // as text.
                        item.AllowHtmlStringInCaption = true;
                        item.AllowHide = false; // Block and ensure item is not hidden
                        if (!item.Text.Contains("*")) item.Text = item.Text + " <color=red>*</color>";
                        return;
                    }

                    if (item.Text.Contains("*"))
                    {
                        // 21 is the length of " <color=red>*</color>", so this cuts exactly that
                        // suffix when it ends the caption; a star placed elsewhere would cut other
                        // text.
                        item.Text = item.Text.Substring(0, item.Text.Length - 21);
                        item.AllowHide = true;
                    }
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on explicit disposal, not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base control is disposed in both cases.
            base.Dispose(disposing);
        }
    }
}
