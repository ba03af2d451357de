/*
 * Handlers and helpers for the GL account postings and totals on a vendor invoice screen, which
 * can be switched to act as a vendor credit. ApplyGLAccountPostings rebuilds the GLAccounts list
 * from scratch. It starts from saved postings, then posts item costs by account and adds tax
 * postings. RecalcApplied then compares the sum of those postings with the amount plus tax fields.
 * The delete, apply, deposit and tax-calculation handlers each change postings or totals and
 * finish by calling RecalcApplied, so the applied and remaining fields stay in step. Save disables
 * the screen while SaveVendorInvoice runs and closes the parent form only when it reports success.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using jalvoTec;
using System.ComponentModel;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;

namespace mirevik.Inventory
{
    public partial class InventoryVendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        private async void btnDeleteAccount_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The focused grid row is cast to a posting; if nothing is focused or the row is
            // another type, curRow is null and the click does nothing.
            EMVendorInvoiceAccountPosting curRow = viewVendorInvoiceAccounts.GetRow(viewVendorInvoiceAccounts.FocusedRowHandle) as EMVendorInvoiceAccountPosting;
            if (curRow != null)
            {
                if (XtraMessageBox.Show(string.Format(@"Are you sure you'd like to delete this GL Posting for ${0}?", Math.Round(curRow.Amount, 2)), "Confirm Delete", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    // A row counts as saved only when both it and the invoice have database IDs.
                    // Saved rows are deleted in the database first and then removed from the list
                    // by reference.
                    if (curRow.ID > 0 && InvoiceID > 0)
                    {
                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            var billRepo = new EMVendorInvoiceRepository(context);
                            await billRepo.DeleteAccountPostingsAsync(curRow.ID);
                        }
                        GLAccounts.Remove(curRow);
                    }
                    else
                    {
                        // Unsaved rows have no ID, so the first posting with the same account and
                        // amount is removed. For example, with two unsaved 50.00 postings to one
                        // account, only the earlier one goes. If none matches, the list is left as
                        // it is.
                        int idx = -1;
                        for (int i = 0; i < GLAccounts.Count; i++)
                        {
                            var g = GLAccounts[i];
                            if (g.AccountId == curRow.AccountId && g.Amount == curRow.Amount)
                            {
                                idx = i;
                                break;
                            }
                        }
                        if (idx >= 0) GLAccounts.RemoveAt(idx);
                    }
                    viewVendorInvoiceAccounts.RefreshData();
                    RecalcApplied();
                }
            }
        }

        private async void btnApplyAccountPostings_Click(object sender, EventArgs e)
        {
            // Rebuilding the postings clears any manual edits to GLAccounts before the totals are
            // refreshed.
            await ApplyGLAccountPostings();
            RecalcApplied();
        }

        private async void btnCreateDeposit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button's text holds the deposit percent, checked here to be 1 to 100. Text that
            // is not a whole number makes Convert.ToInt32 throw.
            if (string.IsNullOrEmpty(btnCreateDeposit.Text) || Convert.ToInt32(btnCreateDeposit.Text) == 0)
            {
                XtraMessageBox.Show("You can not create a deposit for 0%. Please enter a valid percent and try again.", "Invalid Deposit Percent", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (Convert.ToInt32(btnCreateDeposit.Text) > 100)
            {
                XtraMessageBox.Show("You can not create a deposit for more than 100%. Please enter a valid percent and try again.", "Invalid Deposit Percent", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // IsDeposit is true only while the postings are rebuilt and the fields below are
            // filled, and is reset at the end.
            IsDeposit = true;
            await ApplyGLAccountPostings();

            // The invoice amount becomes the raw sum of the rebuilt postings. For example,
            // postings of 120.00 and 30.00 give 150.00.
            decimal amount = 0;
            foreach (EMVendorInvoiceAccountPosting gl in GLAccounts)
            {
                decimal val = amount += gl.Amount;
                Math.Round(val, 2); // don't use 'val' it has inaccuracies. Use amount.
            }
            txtAmount.Value = amount;
            tglIsDeposit.IsOn = true;

            // A typed invoice number is kept; otherwise the number is "Dep-PO-" followed by the
            // trimmed purchase order number.
            txtInvoiceNumber.Text = !string.IsNullOrEmpty(txtInvoiceNumber.Text) ? txtInvoiceNumber.Text : "Dep-PO-" + PurchaseOrder.Number.Trim();
            dtDueDate.EditValue = DateTime.Now.AddDays(1);
            RecalcApplied();
            IsDeposit = false;
        }
        private void txtTax_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the button tagged btnCalculateTax acts; other buttons on the tax editor are
            // ignored.
            if (e.Button?.Tag?.ToString() == "btnCalculateTax")
            {
                if (!em7User.CurrentUser.UseGST)
                {
                    if (MyCompany?.ZipCodeInfo != null)
                    {
                        EMZipCode z = MyCompany.ZipCodeInfo;
                        // Without GST, the city, state and county rates are added as percents and
                        // turned into a fraction. For example, 6 + 1 + 0.5 = 7.5 gives 0.075, and
                        // an amount of 200.00 gives tax of 15.00.
                        decimal tax = Convert.ToDecimal((z.CityTaxRate + z.StateTaxRate + z.CountyTaxRate) / 100d);
                        txtTax.Value = Math.Round((Convert.ToDecimal(txtAmount.Value) * tax), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        XtraMessageBox.Show("Could not find a tax rate based the My Company setting in the Administrator for this Corporate Division", "No Tax Rate Found");
                    }
                }
                else
                {
                    if (cboGSTPSTTemplate.EditValue == null)
                    {
                        XtraMessageBox.Show("Please select a tax template and enter the pre-tax amount before trying to calculate.");
                        return;
                    }
                    decimal t = 0;
                    // With GST, the chosen template's GST and PST percents are added. For example,
                    // 5 + 7 on 50.00 gives 6.00. If the selected value is not an
                    // EMCanadianTaxProfile, t stays 0 and the tax is set to 0.
                    EMCanadianTaxProfile prof = cboGSTPSTTemplate.EditValue as EMCanadianTaxProfile;
                    if (prof != null)
                    {
                        t = (prof.GST + prof.PST) / 100;
                    }
                    txtTax.Value = Math.Round(txtAmount.Value * t, 2, MidpointRounding.AwayFromZero);
                }
                RecalcApplied();
            }
        }

        private void layoutGroupAccounts_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button?.Properties?.Tag?.ToString() == "btnHelp")
            {
                Process.Start("https://docs.example/wiki/x/y4KcDQ");
            }
        }

        private void layoutGroupVendor_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Tag values pick the action. Open runs only when a vendor is selected, and casts the
            // selected value to EMCompany.
            switch (e.Button?.Properties?.Tag?.ToString())
            {
                case "btnCopy":
                    // The whole vendor text is selected so Copy puts all of it on the clipboard;
                    // the selection is then cleared.
                    txtVendorInfo.SelectAll();
                    txtVendorInfo.Copy();
                    txtVendorInfo.SelectionLength = 0;
                    break;
                case "btnOpen" when cboVendor.EditValue != null:
                    subs.OpenCompanySubWindow((cboVendor.EditValue as EMCompany).ID, "CompanyInformation");
                    break;
            }
        }

        private void tglIsCredit_EditValueChanged(object sender, EventArgs e)
        {
            // A credit has no deposit or due date, so those items are hidden and the due date is
            // dropped from the required fields. Switching back shows them again and makes the due
            // date required again.
            if (tglIsCredit.IsOn)
            {
                layoutItemDeposit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutItemIsDeposit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutItemDueDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                RequiredFields.Remove(dtDueDate);

                this.ParentForm.Text = "Inventory Vendor Credit";
                btnSave.Text = "Save Credit / Close";
                layoutItemInvNumber.Text = "Credit #";
                layoutItemInvoiceDate.Text = "Credit Date";
                layoutGroupInvoiceInfo.Text = "Credit Information";
            }
            else
            {
                layoutItemDeposit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutItemIsDeposit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutItemDueDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                RequiredFields.Add(dtDueDate);

                this.ParentForm.Text = "Inventory Vendor Invoice";
                btnSave.Text = "Save Invoice / Close";
                layoutItemInvNumber.Text = "Invoice #";
                layoutItemInvoiceDate.Text = "Invoice Date";
                layoutGroupInvoiceInfo.Text = "Invoice Information";
            }
        }

        private void cboFreightType_EditValueChanged(object sender, EventArgs e)
        {
            // With no freight type, the freight amount is locked and set to zero, so no freight
            // value stays behind.
            if (cboFreightType.EditValue == null)
            {
                txtFreightAmount.ReadOnly = true;
                txtFreightAmount.Value = 0.00M;
            }
            else
            {
                txtFreightAmount.ReadOnly = false;
            }
        }

        private async Task ApplyGLAccountPostings()
        {
            // Both lists are emptied first, so each call rebuilds them instead of adding to
            // earlier results.
            GLAccounts.Clear();
            VendorInvoiceItems.Clear();
            if (InvoiceID > 0)
            {
                foreach (EMVendorInvoiceAccountPosting acc in ExistingGLAccounts)
                {
                    // Saved postings are copied into new objects with ID, Amount, Account and
                    // Class, so edits to GLAccounts do not change ExistingGLAccounts.
                    EMVendorInvoiceAccountPosting tempAcc = new EMVendorInvoiceAccountPosting
                    {
                        ID = acc.ID,
                        Amount = acc.Amount,
                        Account = acc.Account,
                        Class = acc.Class
                    };
                    GLAccounts.Add(tempAcc);
                }
            }
            if (UseAcks) BuildInvoiceItemsFromAcknowledgement(); else BuildInvoiceItemsFromPurchaseOrder();

            // Item costs are grouped by expense account, and a missing TotalCost counts as 0.
            // Items with no account are skipped. For example, items of 40 and 60 on one account
            // become a single 100 posting.
            List<EMVendorInvoiceAccountPosting> groupedItems = VendorInvoiceItems
                .Where(v => v.AccountId.HasValue)
                .GroupBy(v => v.AccountId)
                .Select(x => new EMVendorInvoiceAccountPosting
                {
                    AccountId = x.Key ?? 0,
                    Amount = x.Sum(item => item.TotalCost ?? 0)
                }).ToList();

            foreach (EMVendorInvoiceAccountPosting groupedAcc in groupedItems)
            {
                AddUpdateGLAccounts(groupedAcc.AccountId, groupedAcc.Amount, null);
            }

            // GST / PST / QST
            decimal cadTaxAmt = 0;
            if (em7User.CurrentUser.UseGST)
            {
                // GST and PST are grouped by their own tax accounts, with the account key stored
                // in ID. The PST groups are added after the GST groups and posted the same way.
                // Each posted amount is also added to cadTaxAmt.
                List<EMVendorInvoiceAccountPosting> groupedGST = VendorInvoiceItems
                .Where(v => v.GsthsttaxAccountId.HasValue)
                .GroupBy(v => v.GsthsttaxAccountId)
                    .Select(x => new EMVendorInvoiceAccountPosting
                    {
                        ID = x.Key ?? 0,
                        Amount = x.Sum(item => Convert.ToDecimal(item.Gsttax ?? 0))
                    }).ToList();
                List<EMVendorInvoiceAccountPosting> groupedPST = VendorInvoiceItems
                .Where(v => v.PstqsttaxAccountId.HasValue)
                .GroupBy(v => v.PstqsttaxAccountId)
                    .Select(x => new EMVendorInvoiceAccountPosting
                    {
                        ID = x.Key ?? 0,
                        Amount = x.Sum(item => Convert.ToDecimal(item.Psttax ?? 0))
                    }).ToList();
                groupedGST.AddRange(groupedPST);
                foreach (EMVendorInvoiceAccountPosting acc in groupedGST)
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
                // Without GST, a positive tax field is posted to the vendor's non-WIP tax account.
                // With no vendor selected, a message is shown and no tax is posted. If the vendor
                // has no such account, an exception is thrown out of this method.
                decimal tax = txtTax.Value;
                if (tax > 0)
                {
                    EMCompany ven = cboVendor.EditValue as EMCompany;
                    if (ven == null)
                    {
                        XtraMessageBox.Show("Please select a vendor before applying the tax posting.", "No Vendor Selected");
                    }
                    else if (ven.VendorNonWipTaxAccountID == 0 || !ven.VendorNonWipTaxAccountID.HasValue)
                    {
                        throw new Exception("Vendor WIP and Non WIP accounts not set in the Vendor's Company Record");
                    }
                    else
                    {
                        AddUpdateGLAccounts(ven.VendorNonWipTaxAccountID.Value, tax, null);
                    }
                }
            }

            // Postings with a zero amount or no Account object are dropped before totalling.
            // Grouped postings that end up without an Account object are removed here too.
            List<EMVendorInvoiceAccountPosting> noValGL = GLAccounts.Where(g => g.Amount == 0 || g.Account == null).ToList();
            foreach (EMVendorInvoiceAccountPosting gl in noValGL)
            {
                GLAccounts.Remove(gl);
            }

            decimal GLSum = GLAccounts.Sum(g => g.Amount);

            // This applies only with GST, a chosen template and a zero tax field, and when the
            // rounded posting total is within 0.05 of the amount. For example, amount 105.00 with
            // postings of 100.00 expense and 5.00 GST becomes amount 100.00 and tax 5.00.
            if (em7User.CurrentUser.UseGST && cboGSTPSTTemplate.EditValue != null && txtTax.Value == 0 && Math.Abs(Math.Abs(Math.Round(GLSum, 2)) - Math.Abs(txtAmount.Value)) <= 0.05M)
            {
                // gst calc'd and gl sum is close enough works because gst reduces the base expense gl's via the groupedItems list above
                // ...adding error free cadTaxAmt will equal the base amount + 5c
                txtTax.Value = Math.Round(cadTaxAmt, 2);
                txtAmount.Value = Math.Round(txtAmount.Value - cadTaxAmt, 2);
            }

            // Both the grid's data source and the view are refreshed so the rebuilt list is shown.
            gridVendorInvoiceAccounts.RefreshDataSource();
            viewVendorInvoiceAccounts.RefreshData();
         }
        private void RecalcApplied()
        {
            // The applied amount is the plain sum of all posting amounts in GLAccounts.
            decimal glApplied = 0;
            foreach (EMVendorInvoiceAccountPosting gl in GLAccounts)
            {
                decimal val = glApplied += gl.Amount;
                Math.Round(val, 2, MidpointRounding.AwayFromZero);
            }

            decimal amount = 0;
            decimal tax = 0;
            amount = txtAmount.Value;
            tax = txtTax.Value;
            // Remaining is amount plus tax minus applied. For example, amount 100.00, tax 8.00 and
            // postings of 60.00 and 40.00 leave 8.00 remaining.
            decimal tot = amount + tax;

            txtAppliedAmount.EditValue = glApplied;
            txtRemaining.EditValue = tot - glApplied;
        }

        private void RecalcGridBalance()
        {
            decimal total = txtAmount.Value;

            decimal itemAmt = 0;
            // Positive InvoiceThisAmount values are summed from the acknowledgement items. If
            // there are any PO items, their sum replaces that total instead of adding to it.
            if (VendorAcknowledgements.Count > 0)
            {
                itemAmt = VendorAcknowledgements.SelectMany(a => a.AcknowledgementItems).Where(a => a.InvoiceThisAmount > 0.00M).Select(a => a.InvoiceThisAmount).Sum();
            }
            if (POItems.Count > 0)
            {
                itemAmt = POItems.Where(a => a.InvoiceThisAmount > 0.00M).Select(a => a.InvoiceThisAmount).Sum();
            }


            // For example, an amount of 500.00 with 300.00 marked on PO items leaves a grid
            // balance of 200.00.
            txtGridBalanceToApply.Value = Math.Round(total - itemAmt, 2, MidpointRounding.AwayFromZero);
        }

        private void ShowHideLoadingPanels(bool show)
        {
            // All four grids show or hide their loading panels together.
            viewVendorInvoiceAccounts.LoadingPanelVisible = show;
            viewVendorInvoiceAckItems.LoadingPanelVisible = show;
            viewVendorInvoicePOItems.LoadingPanelVisible = show;
            viewVendorInvoiceItemsOnInvoice.LoadingPanelVisible = show;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // The button stays disabled while saving, so a second click cannot start another save.
            btnSave.Enabled = false;
            ShowHideLoadingPanels(true);
            // If the save fails, the panels are hidden and the button is enabled again so the user
            // can fix the entries and retry. The form closes only after a successful save.
            if (!await SaveVendorInvoice())
            {
                ShowHideLoadingPanels(false);
                btnSave.Enabled = true;
                return;
            }
            ShowHideLoadingPanels(false);
            this.ParentForm.Close();
        }
    }
}
