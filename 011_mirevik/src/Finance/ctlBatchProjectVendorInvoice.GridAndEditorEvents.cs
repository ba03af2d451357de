/*
 * Handles the grid and editor events for batch vendor invoice entry: the purchase-order item
 * lines, the GL account postings, vendor details, tax and deposit calculation, and switching
 * between invoice and credit mode. Editing a PO item's quantity, amount or apply flag updates the
 * other invoice fields on that row, then RecalcGridBalance runs. The shared isRunning flag is set
 * while values are written back to the row so these handlers do not act on their own writes. The
 * ApplyToInvoice column header paints a checkbox from headerChecked, and clicking the header sets
 * every row to that state. Account posting rows are validated, added to GLAccounts when committed
 * and removed on delete, and RecalcApplied runs after each change to the postings or amounts.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace mirevik.Finance
{
    public partial class ctlBatchProjectVendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Keeps a PO item row's InvoiceThisQuantity, InvoiceThisAmount and ApplyToInvoice
        /// consistent after the user commits one of them, then recalculates the grid balance and
        /// refreshes the view.
        /// </summary>
        private void viewVendorInvoicePOItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Writing row properties below may raise this event again, so any call made while
            // isRunning is set does nothing.
            if (isRunning) return;
            GridView view = sender as GridView;
            EMVendorPurchaseOrderItem row = view.GetRow(e.RowHandle) as EMVendorPurchaseOrderItem;
            if (row != null)
            {
                switch (e.Column.FieldName)
                {
                    // Example: Quantity 10 with InvoicedQty 4 leaves a balance of 6, so entering 8
                    // asks for confirmation first.
                    case "InvoiceThisQuantity":
                        isRunning = true;
                        decimal qty = Convert.ToDecimal(e.Value);
                        if (qty > row.Quantity - row.InvoicedQty)
                        {
                            if (XtraMessageBox.Show(string.Format("You are trying to invoice for a Quantity of {0} which is higher than the balance of {1}. Are you sure you'd like to continue?", e.Value, row.Quantity - row.InvoicedQty), "Invoice Quantity Greater than Balance", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                // Answering No restores the previous quantity and returns before
                                // RecalcGridBalance, so the balance is left as it was.
                                row.InvoiceThisQuantity = (decimal)e.OldValue;
                                isRunning = false;
                                return;
                            }
                        }
                        row.InvoiceThisQuantity = qty;
                        if (qty > 0)
                        {
                            // The amount is filled from the price only when it is still 0, so an
                            // amount the user already typed is kept; quantity 3 at PriceEach 12.50
                            // gives 37.50.
                            if (row.InvoiceThisAmount == 0) row.InvoiceThisAmount = qty * row.PriceEach;
                            if (!row.ApplyToInvoice) row.ApplyToInvoice = true;
                        }
                        else
                        {
                            // A quantity of 0 or less clears the amount and unticks the row, so
                            // the line no longer counts toward the invoice.
                            row.InvoiceThisAmount = 0;
                            row.ApplyToInvoice = false;
                        }
                        isRunning = false;
                        break;
                    // A positive amount ticks the row, but the quantity is left alone. A zero or
                    // negative amount does not untick it.
                    case "InvoiceThisAmount":
                        isRunning = true;
                        decimal amount = Convert.ToDecimal(e.Value);
                        row.InvoiceThisAmount = amount;
                        if (amount > 0)
                        {
                            if (!row.ApplyToInvoice) row.ApplyToInvoice = true;
                        }
                        isRunning = false;
                        break;
                    // Ticking fills in the remaining balance: Quantity 10 and InvoicedQty 4 give
                    // 6, and LineTotal 500 with InvoicedPrice 200 gives 300. Unticking sets both
                    // fields to 0.
                    case "ApplyToInvoice":
                        isRunning = true;
                        if (row != null)
                        {
                            var checkValue = (bool)e.Value;
                            row.ApplyToInvoice = checkValue;
                            if (checkValue)
                            {
                                row.InvoiceThisQuantity = row.Quantity - row.InvoicedQty;
                                row.InvoiceThisAmount = row.LineTotal - row.InvoicedPrice;
                            }
                            else
                            {
                                row.InvoiceThisQuantity = 0;
                                row.InvoiceThisAmount = 0;
                            }
                        }
                        view.RefreshData();
                        isRunning = false;
                        break;
                }

                // Runs after every committed cell on a PO item row, including columns that no case
                // above handles.
                RecalcGridBalance();
                view.RefreshData();
            }
            
        }

        /// <summary>
        /// Applies the same fill-or-clear rule as the ApplyToInvoice case above while the check
        /// editor is still changing, so the row updates as soon as the box is clicked. Every other
        /// column is ignored here.
        /// </summary>
        private void viewVendorInvoicePOItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning) return;
            switch (e.Column.FieldName)
            {
                case "ApplyToInvoice":
                    isRunning = true;
                    GridView view = sender as GridView;
                    EMVendorPurchaseOrderItem row = view.GetRow(e.RowHandle) as EMVendorPurchaseOrderItem;
                    if (row != null)
                    {
                        var checkValue = (bool)e.Value;
                        row.ApplyToInvoice = checkValue;
                        if (checkValue)
                        {
                            row.InvoiceThisQuantity = row.Quantity - row.InvoicedQty;
                            row.InvoiceThisAmount = row.LineTotal - row.InvoicedPrice;
                        }
                        else
                        {
                            row.InvoiceThisQuantity = 0;
                            row.InvoiceThisAmount = 0;
                        }
                    }
                    view.RefreshData();
                    isRunning = false;
                    break;
            }
        }

        /// <summary>
        /// Paints only the ApplyToInvoice header. The default painter draws the header background
        /// without its inner glyphs, and then a checkbox showing headerChecked is drawn over the
        /// whole cell.
        /// </summary>
        private void viewVendorInvoicePOItems_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null || e.Column.FieldName != "ApplyToInvoice") return;

            var view = (GridView)sender;
            // Clear DevExpress header arrow/menu and draw our own
            e.Info.InnerElements.Clear();
            e.Painter.DrawObject(e.Info);

            // Configure template
            chkGridAcksApply.Caption = e.Column.Caption;

            int selectedRows = view.GetSelectedRows().Count();

            // Draw checkbox in exact header cell bounds
            DrawCheckBox(e.Graphics, e.Bounds, headerChecked);

            // Marks the header as drawn so the grid does not paint its default header over the
            // checkbox.
            e.Handled = true;
        }


        /// <summary>
        /// Uses the chkGridAcksApply check editor as a template. A view info and painter are
        /// created from it, laid out inside r, and drawn with the given Checked state.
        /// </summary>
        private void DrawCheckBox(Graphics g, Rectangle r, bool Checked)
        {
            var viewInfo = chkGridAcksApply.CreateViewInfo() as CheckEditViewInfo;
            var painter = chkGridAcksApply.CreatePainter() as CheckEditPainter;

            viewInfo.EditValue = Checked;
            viewInfo.Bounds = r;
            // The layout has to be calculated for these bounds before painting, or the glyph would
            // not be placed inside the header cell.
            viewInfo.CalcViewInfo(g);

            // The GraphicsCache wraps the grid's Graphics only for this one paint call and is
            // disposed right after.
            var args = new ControlGraphicsInfoArgs(viewInfo, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
            painter.Draw(args);
            args.Cache.Dispose();
        }


        /// <summary>
        /// A click anywhere on the ApplyToInvoice header flips headerChecked and writes the new
        /// value to the ApplyToInvoice cell of each data row.
        /// </summary>
        private void viewVendorInvoicePOItems_MouseUp(object sender, MouseEventArgs e)
        {
            var view = (GridView)sender;
            GridHitInfo hit = view.CalcHitInfo(e.Location);
            if (hit.InColumn && hit.Column.FieldName == "ApplyToInvoice")
            {
                headerChecked = !headerChecked;

                // Bulk toggle all rows
                view.BeginDataUpdate();
                // EndDataUpdate is in finally so the view is not left in update mode if setting a
                // cell throws.
                try
                {
                    for (int i = 0; i < view.DataRowCount; i++)
                    {
                        view.SetRowCellValue(i, "ApplyToInvoice", headerChecked);
                    }
                }
                finally
                {
                    view.EndDataUpdate();
                }

                // Repaints the header so its checkbox shows the new headerChecked value.
                view.InvalidateColumnHeader(hit.Column);
            }
        }

        /// <summary>
        /// Amount can be edited only on the new-item row. On a saved posting the editor is
        /// cancelled, so changing an amount means deleting the posting and entering it again.
        /// </summary>
        private void viewVendorInvoiceAccounts_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "Amount")
            {
                if (!view.IsNewItemRow(view.FocusedRowHandle)) e.Cancel = true;
            }
        }

        /// <summary>
        /// A new posting row starts with DefaultClass, which may be null.
        /// </summary>
        private void viewVendorInvoiceAccounts_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = (GridView)sender;
            EMVendorInvoiceAccountPosting newRow = (EMVendorInvoiceAccountPosting)view.GetRow(e.RowHandle);
            newRow.Class = DefaultClass != null ? DefaultClass : null;
        }

        /// <summary>
        /// Only a commit from the new-item row adds the posting to GLAccounts. The Contains check
        /// stops the same object from being added twice if the bound list already holds it.
        /// </summary>
        private void viewVendorInvoiceAccounts_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (e.RowHandle == GridControl.NewItemRowHandle)
            {
                EMVendorInvoiceAccountPosting newRow = e.Row as EMVendorInvoiceAccountPosting;
                if (newRow != null && !GLAccounts.Contains(newRow))
                {
                    GLAccounts.Add(newRow);
                }
                RecalcApplied();
            }
        }
        /// <summary>
        /// Rejects a posting with no Account, and otherwise one whose Amount is exactly 0. Only the
        /// first failing rule is reported, and negative amounts pass.
        /// </summary>
        private void viewVendorInvoiceAccounts_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            EMVendorInvoiceAccountPosting newRow = view.GetRow(e.RowHandle) as EMVendorInvoiceAccountPosting;
            if (newRow == null) return;

            if (newRow.Account == null)
            {
                e.Valid = false;
                e.ErrorText = "You must select an Account.";
            }
            else if (newRow.Amount == 0)
            {
                e.Valid = false;
                e.ErrorText = "You must enter an Amount. 0 is not valid.";
            }
        }
        /// <summary>
        /// Sets the due date to the invoice date plus the payment terms, for example 30 days later
        /// when TermOfSaleDays is 30. It runs only when the invoice date editor loses focus.
        /// </summary>
        private void dtInvoiceDate_Leave(object sender, EventArgs e)
        {
            if (TermOfSaleDays.HasValue && dtInvoiceDate.DateTime != null)
            {
                dtDueDate.EditValue = dtInvoiceDate.DateTime.AddDays(TermOfSaleDays.Value);
            }
        }

        /// <summary>
        /// The invoice amount feeds both the applied total and the grid balance, so both are
        /// recalculated.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            RecalcApplied();
            RecalcGridBalance();
        }
        /// <summary>
        /// Fills the vendor info box from the selected company. Clearing the vendor empties both
        /// the info and attention boxes; choosing a vendor rewrites only the info box.
        /// </summary>
        private async void cboVendor_EditValueChanged(object sender, EventArgs e)
        {
            if (cboVendor.EditValue == null)
            {
                txtVendorInfo.Text = String.Empty;
                txtAttention.Text = String.Empty;
                return;
            }
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var companyRepo = new EMCompanyRepository(context);
                var company = await companyRepo.GetCompanyForAddressLabelAsync((cboVendor.EditValue as EMCompany).ID);

                // Without a second address line the label uses only Address, or an empty string if
                // Address is null; otherwise the two lines are joined with a newline.
                string addressText = string.IsNullOrEmpty(company.AddressLine2)
                    ? company.Address ?? ""
                    : $"{company.Address}\n{company.AddressLine2}";

                string locationText = !string.IsNullOrEmpty(company.Location) ? $"{Environment.NewLine}{company.Location}" : "";

                // The label lists, one per line, the name, the location if present, the address
                // line or lines, the city, state and zip, and the main phone number.
                string companyInfo = $"{company.Name}{locationText}{Environment.NewLine}" +
                                     $"{addressText}{Environment.NewLine}" +
                                     $"{company.ZipCodeInfo.City}, {company.ZipCodeInfo.State} {company.ZipCodeInfo.ZipCode}{Environment.NewLine}" +
                                     $"{company.MainPhoneNumber}";
                txtVendorInfo.Text = companyInfo;
            }
        }

        /// <summary>
        /// Deletes the focused GL posting after the user confirms. A saved posting is first deleted
        /// from the database and then removed from GLAccounts. An unsaved one is found by matching
        /// its values.
        /// </summary>
        private async void btnDeleteAccount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GridView view = viewVendorInvoiceAccounts;
            EMVendorInvoiceAccountPosting curRow = view.GetRow(view.FocusedRowHandle) as EMVendorInvoiceAccountPosting;
            if (curRow != null)
            {
                if (XtraMessageBox.Show(String.Format("Are you sure you'd like to delete this GL Posting for ${0}?", Math.Round((decimal)curRow.Amount, 2)), "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // Both the posting and the invoice need positive IDs before the database is
                    // called. Otherwise the posting exists only in the list.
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
                        // The first entry in GLAccounts with the same AccountId and Amount is
                        // removed. If nothing matches, the list stays as it was.
                        int idx = -1;
                        for (int i = 0; i < GLAccounts.Count; i++)
                        {
                            var row = GLAccounts[i];
                            if (row.AccountId == curRow.AccountId && row.Amount == curRow.Amount)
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

        /// <summary>
        /// Builds the GL postings and then recalculates the applied total from the new list.
        /// </summary>
        private async void btnApplyAccountPostings_Click(object sender, EventArgs e)
        {
            await ApplyGLAccountPostings();
            RecalcApplied();
        }

        /// <summary>
        /// Creates deposit postings for the percent typed in the button editor. Text that is not a
        /// whole number, 0, and values above 100 are rejected with a message.
        /// </summary>
        private async void btnCreateDeposit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int depositPercent;
            if (!int.TryParse(btnCreateDeposit.Text, out depositPercent) || depositPercent == 0)
            {
                XtraMessageBox.Show("You can not create a deposit for 0%. Please enter a valid percent and try again.", "Invalid Deposit Percent", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (depositPercent > 100)
            {
                XtraMessageBox.Show("You can not create a deposit for more than 100%. Please enter a valid percent and try again.", "Invalid Deposit Percent", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // IsDeposit is true only while ApplyGLAccountPostings runs and is reset at the end of
            // this handler.
            IsDeposit = true; // Set IsDeposit to true to indicate that this is a deposit
            await ApplyGLAccountPostings();
            // The invoice amount becomes the sum of all GLAccounts amounts after the deposit
            // postings are applied.
            decimal amount = 0;
            foreach (EMVendorInvoiceAccountPosting gl in GLAccounts)
            {
                amount += gl.Amount;
                Math.Round(amount, 2);
            }
            txtAmount.Value = amount;
            tglIsDeposit.IsOn = true;
            // An invoice number the user already typed is kept. Otherwise a deposit number is
            // built from a fixed prefix and the trimmed purchase order number.
            txtInvoiceNumber.Text = !string.IsNullOrEmpty(txtInvoiceNumber.Text) ? txtInvoiceNumber.Text : "Dep-PO-" + PurchaseOrder.Number.Trim();
            dtDueDate.EditValue = DateTime.Now.AddDays(1);
            RecalcApplied();
            IsDeposit = false;
        }

        /// <summary>
        /// Calculates tax into txtTax when the button tagged btnCalculateTax is clicked.
        /// RecalcApplied runs after any button on this editor unless the GST template check returns
        /// early.
        /// </summary>
        private void txtTax_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button?.Tag?.ToString() == "btnCalculateTax")
            {
                if (!em7User.CurrentUser.UseGST)
                {
                    if (PurchaseOrder?.Project?.Company?.ZipCodeInfo != null)
                    {
                        var zipCode = PurchaseOrder.Project.Company.ZipCodeInfo;

                        // Rates are percentages: city 2, state 6 and county 1.5 add up to 9.5,
                        // which gives 0.095. An amount of 1000 then gives a tax of 95.00.
                        decimal taxRate = Convert.ToDecimal((zipCode.CityTaxRate + zipCode.StateTaxRate + zipCode.CountyTaxRate) / 100);
                        txtTax.Value = Math.Round(Convert.ToDecimal(txtAmount.Value) * taxRate, 2);
                    }
                    else
                    {
                        XtraMessageBox.Show("Could not find a tax rate based on the End User Company of the Project for this Purchase Order");
                    }
                }
                else
                {
                    // GST users must pick a tax template first, and returning here skips
                    // RecalcApplied.
                    if (cboGSTPSTTemplate.EditValue == null)
                    {
                        XtraMessageBox.Show("Please select a tax template and enter the pre-tax amount before trying to calculate.");
                        return;
                    }

                    decimal tax = 0;
                    var rates = cboGSTPSTTemplate.EditValue as EMCanadianTaxProfile;
                    // GST 5 plus PST 7 gives 0.12, so 200 gives 24.00. If the selected value is
                    // not an EMCanadianTaxProfile, the rate stays 0 and the tax is set to 0.
                    if (rates != null)
                    {
                        tax = (rates.GST + rates.PST) / 100;
                    }
                    txtTax.Value = Math.Round(txtAmount.Value * tax, 2);
                }
            }

            RecalcApplied();
        }
        /// <summary>
        /// The help button on the accounts group opens the vendor invoice help page through the
        /// shell's default handler.
        /// </summary>
        private void layoutGroupAccounts_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e.Button?.Properties?.Tag?.ToString() == "btnHelp")
            {
                // Open help URL
                System.Diagnostics.Process.Start("https://wiki.example/help/vendor-invoices");
            }
        }

        /// <summary>
        /// Copy puts all of the vendor info text on the clipboard and then clears the selection.
        /// Open shows the selected company's information window and does nothing when no vendor is
        /// chosen.
        /// </summary>
        private void layoutGroupVendor_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            switch (e.Button?.Properties?.Tag?.ToString())
            {
                case "btnCopy":
                    txtVendorInfo.SelectAll();
                    txtVendorInfo.Copy();
                    txtVendorInfo.SelectionLength = 0; // Deselect the text after copying
                    break;
                case "btnOpen":
                    if (cboVendor.EditValue != null)
                    {
                        subs.OpenCompanySubWindow((cboVendor.EditValue as EMCompany).ID, "CompanyInformation");
                    }
                    break;
            }
        }

        /// <summary>
        /// Credit mode hides the deposit, is-deposit and due date items, and removes the due date
        /// from RequiredFields so it is not required. Turning it off shows them again and adds the
        /// due date back. The window title, save button and captions switch between credit and
        /// invoice wording.
        /// </summary>
        private void tglIsCredit_EditValueChanged(object sender, EventArgs e)
        {
            if (tglIsCredit.IsOn)
            {
                layoutItemDeposit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutItemIsDeposit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutItemDueDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                RequiredFields.Remove(dtDueDate);
                this.ParentForm.Text = string.Format("Vendor Credit for Project {0}", ProjectID);
                btnSave.Text = @"Save Credit / Close";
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
                this.ParentForm.Text = string.Format("Vendor Invoice for Project {0}", ProjectID);
                btnSave.Text = @"Save Invoice / Close";
                layoutItemInvNumber.Text = "Invoice #";
                layoutItemInvoiceDate.Text = "Invoice Date";
                layoutGroupInvoiceInfo.Text = "Invoice Information";
            }
        }
    }
}
