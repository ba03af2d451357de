/*
 * Handles the vendor invoice screen's grid and editor events. Users mark acknowledgement items and
 * purchase order items for invoicing, and these handlers keep each item's quantity, amount and
 * apply flag consistent; they also manage GL account posting rows and fill the vendor, tax, due
 * date, deposit and credit fields. The grid handlers share the isRunning flag: a handler sets it
 * while it writes to bound rows, so the change events raised by those writes return early instead
 * of running the same logic again. After item or amount edits, RecalcGridBalance and RecalcApplied
 * refresh the totals.
 */
namespace mirevik.Project.Modules.Acks___Costing
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout.Utils;
    using jalvoTec;
    using jalvoTec.BusinessObjects;
    using jalvoTec.Repositories;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class VendorInvoice : XtraUserControl
    {
        /// <summary>
        /// Runs while a cell in the acknowledgement master grid is being edited. isRunning stays
        /// set for the whole method, so the item-grid handlers raised by the writes below return at
        /// once. Toggling ApplyToInvoice on an acknowledgement cascades to every one of its items.
        /// Checking it fills in the remaining balance, for example Quantity 10 with InvoicedQty 4
        /// gives 6, and LineTotal 500 with InvoicedPrice 200 gives 300. Unchecking it zeroes both
        /// values.
        /// </summary>
        private void viewVendorInvoiceAcks_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            isRunning = true;
            EMVendorAcknowledgement acknowledgement = viewVendorInvoiceAcks.GetRow(e.RowHandle) as EMVendorAcknowledgement;
            if (acknowledgement != null)
            {
                if (e.Column.FieldName == "ApplyToInvoice")
                {
                    foreach (EMVendorAcknowledgementItem item in acknowledgement.AcknowledgementItems)
                    {
                        bool currValue = (bool)e.Value;
                        item.ApplyToInvoice = currValue;
                        if (currValue)
                        {
                            item.InvoiceThisQuantity = item.Quantity - item.InvoicedQty;
                            item.InvoiceThisAmount = item.LineTotal - item.InvoicedPrice;
                        }
                        else
                        {
                            item.InvoiceThisQuantity = 0;
                            item.InvoiceThisAmount = 0;
                        }
                    }

                    viewVendorInvoiceAckItems.SetRowCellValue(e.RowHandle, "ApplyToInvoice", e.Value);
                    // The items were changed on the objects directly, so an expanded child view
                    // has to re-read them before it shows the new values.
                    DevExpress.XtraGrid.Views.Base.BaseView detailView = (sender as GridView).GetVisibleDetailView(e.RowHandle);
                    if (detailView != null)
                        detailView.RefreshData();
                }
                viewVendorInvoiceAcks.RefreshData();
            }
            isRunning = false;
        }

        /// <summary>
        /// Handles the item check box while the user is still editing it, so quantity and amount
        /// update as soon as the box is ticked. It returns when isRunning is set, which is the case
        /// during the master cascade above. The row is read from sender, the view that raised the
        /// event, rather than from a named view field.
        /// </summary>
        private void viewVendorInvoiceAckItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning)
                return;
            switch (e.Column.FieldName)
            {
                case "ApplyToInvoice":
                    isRunning = true;
                    GridView view = sender as GridView;
                    EMVendorAcknowledgementItem ackItem = view.GetRow(e.RowHandle) as EMVendorAcknowledgementItem;
                    if (ackItem != null)
                    {
                        bool currValue = (bool)e.Value;
                        // Same fill-or-clear rule as the master cascade, applied to this one item
                        // only.
                        ackItem.ApplyToInvoice = currValue;
                        if (currValue)
                        {
                            ackItem.InvoiceThisQuantity = ackItem.Quantity - ackItem.InvoicedQty;
                            ackItem.InvoiceThisAmount = ackItem.LineTotal - ackItem.InvoicedPrice;
                        }
                        else
                        {
                            ackItem.InvoiceThisQuantity = 0;
                            ackItem.InvoiceThisAmount = 0;
                        }
                    }
                    view.RefreshData();
                    isRunning = false;
                    break;
            }
        }

        /// <summary>
        /// Handles committed quantity or amount edits on an acknowledgement item, then recalculates
        /// the grid balance. The early return on isRunning skips changes made by the other handlers
        /// in this class.
        /// </summary>
        private void viewVendorInvoiceAckItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning)
                return;
            GridView view = sender as GridView;
            EMVendorAcknowledgementItem ackItem = view.GetRow(e.RowHandle) as EMVendorAcknowledgementItem;
            if (ackItem != null)
            {
                switch (e.Column.FieldName)
                {
                    case "InvoiceThisQuantity":
                        isRunning = true;
                        decimal currValue = Convert.ToDecimal(e.Value);
                        // The balance is Quantity minus InvoicedQty. With 10 and 4 the balance is
                        // 6, so entering 8 asks for confirmation and entering 6 does not.
                        if (currValue > ackItem.Quantity - ackItem.InvoicedQty)
                        {
                            if (XtraMessageBox.Show(string.Format("You are trying to invoice for a Quantity of {0} which is higher than the balance of {1}. Are you sure you'd like to continue?", e.Value, ackItem.Quantity - ackItem.InvoicedQty), "Invoice Quantity Greater than Balance", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                            {
                                // Answering No restores the previous quantity and returns before
                                // RecalcGridBalance, so the totals are left untouched.
                                ackItem.InvoiceThisQuantity = (decimal)e.OldValue;
                                isRunning = false;
                                return;
                            }
                        }

                        ackItem.InvoiceThisQuantity = currValue;
                        // A positive quantity marks the item for invoicing. The amount is derived
                        // from DealerPrice only when no amount is set yet, so an amount the user
                        // already typed is kept; for example 8 × 25.00 gives 200.00. A zero or
                        // negative quantity clears both the amount and the flag.
                        if (currValue > 0)
                        {
                            if (ackItem.InvoiceThisAmount == 0)
                                ackItem.InvoiceThisAmount = currValue * ackItem.DealerPrice;
                            if (!ackItem.ApplyToInvoice)
                                ackItem.ApplyToInvoice = true;
                        }
                        else
                        {
                            ackItem.InvoiceThisAmount = 0;
                            ackItem.ApplyToInvoice = false;
                        }
                        isRunning = false;
                        break;

                    // A positive amount turns the apply flag on. A zero or negative amount leaves
                    // the flag and the quantity as they are.
                    case "InvoiceThisAmount":
                        isRunning = true;
                        currValue = Convert.ToDecimal(e.Value);
                        ackItem.InvoiceThisAmount = currValue;
                        if (currValue > 0)
                        {
                            if (!ackItem.ApplyToInvoice)
                                ackItem.ApplyToInvoice = true;
                        }
                        isRunning = false;
                        break;

                    default:
                        break;
                }
                RecalcGridBalance();
                view.RefreshData();
            }
        }

        /// <summary>
        /// The purchase order item counterpart of the acknowledgement handler. It uses the same
        /// balance check and the same fill and clear rules, but derives the amount from PriceEach.
        /// It also handles ApplyToInvoice, because the header check box writes that column through
        /// SetRowCellValue, which raises this committed-change event.
        /// </summary>
        private void viewVendorInvoicePOItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning)
                return;
            GridView view = sender as GridView;
            EMVendorPurchaseOrderItem poItem = view.GetRow(e.RowHandle) as EMVendorPurchaseOrderItem;
            if (poItem != null)
            {
                switch (e.Column.FieldName)
                {
                    case "InvoiceThisQuantity":
                        {
                            isRunning = true;
                            decimal currValue = Convert.ToDecimal(e.Value);
                            // Example: Quantity 20 with InvoicedQty 5 gives a balance of 15, so
                            // entering 18 asks before the value is accepted.
                            if (currValue > poItem.Quantity - poItem.InvoicedQty)
                            {
                                if (XtraMessageBox.Show(string.Format("You are trying to invoice for a Quantity of {0} which is higher than the balance of {1}. Are you sure you'd like to continue?", e.Value, poItem.Quantity - poItem.InvoicedQty), "Invoice Quantity Greater than Balance", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                                {
                                    poItem.InvoiceThisQuantity = (decimal)e.OldValue;
                                    isRunning = false;
                                    return;
                                }
                            }
                            poItem.InvoiceThisQuantity = currValue;
                            // The amount is only filled when it is zero. For example, quantity 3
                            // at PriceEach 40.00 gives 120.00.
                            if (currValue > 0)
                            {
                                if (poItem.InvoiceThisAmount == 0)
                                    poItem.InvoiceThisAmount = currValue * poItem.PriceEach;
                                if (!poItem.ApplyToInvoice)
                                    poItem.ApplyToInvoice = true;
                            }
                            else
                            {
                                poItem.InvoiceThisAmount = 0;
                                poItem.ApplyToInvoice = false;
                            }
                            isRunning = false;
                        }
                        break;

                    case "InvoiceThisAmount":
                        {
                            isRunning = true;
                            decimal currValue = Convert.ToDecimal(e.Value);
                            poItem.InvoiceThisAmount = currValue;
                            if (currValue > 0)
                            {
                                if (!poItem.ApplyToInvoice)
                                    poItem.ApplyToInvoice = true;
                            }
                            isRunning = false;
                        }
                        break;

                    // Checked sets the remaining quantity and amount; unchecked zeroes them. This
                    // is the same rule used by the Changing handler below.
                    case "ApplyToInvoice":
                        {
                            isRunning = true;
                            if (poItem != null)
                            {
                                bool currValue = (bool)e.Value;
                                poItem.ApplyToInvoice = currValue;
                                if (currValue)
                                {
                                    poItem.InvoiceThisQuantity = poItem.Quantity - poItem.InvoicedQty;
                                    poItem.InvoiceThisAmount = poItem.LineTotal - poItem.InvoicedPrice;
                                }
                                else
                                {
                                    poItem.InvoiceThisQuantity = 0;
                                    poItem.InvoiceThisAmount = 0;
                                }
                            }
                            view.RefreshData();
                            isRunning = false;
                            break;
                        }
                    default:
                        break;
                }
                RecalcGridBalance();
                view.RefreshData();
            }
        }

        /// <summary>
        /// Gives the purchase order item check box immediate feedback while the user is editing it,
        /// mirroring the acknowledgement item handler.
        /// </summary>
        private void viewVendorInvoicePOItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning)
                return;
            switch (e.Column.FieldName)
            {
                case "ApplyToInvoice":
                    isRunning = true;
                    GridView view = sender as GridView;
                    EMVendorPurchaseOrderItem poItem = view.GetRow(e.RowHandle) as EMVendorPurchaseOrderItem;
                    if (poItem != null)
                    {
                        bool currValue = (bool)e.Value;
                        poItem.ApplyToInvoice = currValue;
                        if (currValue)
                        {
                            poItem.InvoiceThisQuantity = poItem.Quantity - poItem.InvoicedQty;
                            poItem.InvoiceThisAmount = poItem.LineTotal - poItem.InvoicedPrice;
                        }
                        else
                        {
                            poItem.InvoiceThisQuantity = 0;
                            poItem.InvoiceThisAmount = 0;
                        }
                    }
                    view.RefreshData();
                    isRunning = false;
                    break;
            }
        }

        /// <summary>
        /// Replaces the default painting of the ApplyToInvoice column header. The header background
        /// is drawn with its inner elements cleared, and then a check box showing headerChecked is
        /// painted over the header bounds. Setting Handled stops the grid from drawing the header
        /// again on top of it.
        /// </summary>
        private void viewVendorInvoicePOItems_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName == "ApplyToInvoice")
            {
                GridView view = (GridView)sender;
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);

                // The repository check edit's caption is set to the column caption, so the painted
                // check box carries the column's title.
                chkGridAcksApply.Caption = e.Column.Caption;
                int selectedcount = view.GetSelectedRows().Count();
                DrawCheckBox(e.Graphics, e.Bounds, headerChecked);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Paints a check box into an arbitrary rectangle without creating an editor. A view info
        /// and a painter are built from the chkGridAcksApply repository item, given the value and
        /// bounds, and laid out against the Graphics. The painter then draws through a
        /// GraphicsCache, which is created for this call and disposed at the end.
        /// </summary>
        private void DrawCheckBox(Graphics g, Rectangle r, bool Checked)
        {
            RepositoryItemCheckEdit item = chkGridAcksApply;
            CheckEditViewInfo info = item.CreateViewInfo() as CheckEditViewInfo;
            CheckEditPainter painter = item.CreatePainter() as CheckEditPainter;
            info.EditValue = Checked;
            info.Bounds = r;
            info.CalcViewInfo(g);
            ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
            painter.Draw(args);
            args.Cache.Dispose();
        }

        /// <summary>
        /// Clicking the ApplyToInvoice header flips headerChecked and writes the new value to every
        /// data row. Each write raises CellValueChanged, so the per-row handler fills or clears
        /// that row's quantity and amount.
        /// </summary>
        private void viewVendorInvoicePOItems_MouseUp(object sender, MouseEventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo hi = view.CalcHitInfo(e.Location);

            if (hi.InColumn && hi.Column.FieldName == "ApplyToInvoice")
            {
                headerChecked = !headerChecked;
                // Updates are batched between BeginDataUpdate and EndDataUpdate. The finally block
                // makes sure the grid is unlocked even if one of the row writes throws.
                view.BeginDataUpdate();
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
                // Forces the header to repaint so the drawn check box matches the flipped state.
                view.InvalidateColumnHeader(hi.Column);
            }
        }

        /// <summary>
        /// The Amount of a posting can only be typed on the new item row. Saved or already added
        /// rows keep their amount; removing one goes through the delete button.
        /// </summary>
        private void viewVendorInvoiceAccounts_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "Amount")
            {
                if (!view.IsNewItemRow(view.FocusedRowHandle))
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// A new posting row starts with the control's DefaultClass, which may be null.
        /// </summary>
        private void viewVendorInvoiceAccounts_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = (GridView)sender;
            EMVendorInvoiceAccountPosting currRow = (EMVendorInvoiceAccountPosting)view.GetRow(e.RowHandle);
            currRow.Class = this.DefaultClass != null ? this.DefaultClass : null;
        }

        /// <summary>
        /// Only a committed new item row is added to GLAccounts. The Contains check keeps a single
        /// entry per posting object, and the applied total is then recalculated.
        /// </summary>
        private void viewVendorInvoiceAccounts_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (e.RowHandle == GridControl.NewItemRowHandle)
            {
                EMVendorInvoiceAccountPosting rowUpdated = e.Row as EMVendorInvoiceAccountPosting;
                if (rowUpdated != null)
                {
                    if (!GLAccounts.Contains(rowUpdated))
                    {
                        GLAccounts.Add(rowUpdated);
                    }
                }
                RecalcApplied();
            }
        }

        /// <summary>
        /// Rejects a row with no account, or with an amount of exactly zero. The account is checked
        /// first, so only one message is shown. Negative amounts pass validation.
        /// </summary>
        private void viewVendorInvoiceAccounts_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            EMVendorInvoiceAccountPosting currRow = view.GetRow(e.RowHandle) as EMVendorInvoiceAccountPosting;
            if (currRow != null)
            {
                if (currRow.Account == null)
                {
                    e.Valid = false;
                    e.ErrorText = "You must select an Account.";
                }
                else if (currRow.Amount == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "You must enter an Amount. 0 is not valid.";
                }
            }
        }

        private void dtInvoiceDate_Leave(object sender, EventArgs e)
        {
            // The due date is only recalculated when the vendor has terms. For example, 30 days of
            // terms gives the invoice date plus 30 days.
            if (TermOfSaleDays.HasValue && dtInvoiceDate.DateTime != null)
            {
                dtDueDate.EditValue = dtInvoiceDate.DateTime.AddDays((double)TermOfSaleDays.Value);
            }
        }

        /// <summary>
        /// Changing the invoice amount affects both the applied total and the grid balance, so both
        /// are recalculated.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            RecalcApplied();
            RecalcGridBalance();
        }

        /// <summary>
        /// Loads the selected vendor's address details through a short-lived data context and
        /// writes a multi-line label. The label holds the name, an optional location line, the
        /// address with its optional second line, then city, state and zip, then the main phone
        /// number. Clearing the vendor returns early and leaves the previous text in place.
        /// </summary>
        private async void cboVendor_EditValueChanged(object sender, EventArgs e)
        {
            EMCompany vendor = cboVendor.EditValue as EMCompany;
            if (vendor == null)
                return;
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMCompanyRepository companyRepo = new EMCompanyRepository(context);
                EMCompany company = await companyRepo.GetCompanyForAddressLabelAsync(vendor.ID);

                string addressText = string.IsNullOrEmpty(company.AddressLine2) ? (company.Address ?? "") : (company.Address + "\n" + company.AddressLine2);
                string locationText = !string.IsNullOrEmpty(company.Location) ? Environment.NewLine + company.Location : "";

                string companyInfo = company.Name + locationText + Environment.NewLine +
                                     addressText + Environment.NewLine +
                                     company.ZipCodeInfo.City + ", " + company.ZipCodeInfo.State + " " + company.ZipCodeInfo.ZipCode + Environment.NewLine + company.MainPhoneNumber;
                txtVendorInfo.Text = companyInfo;
            }
        }

        /// <summary>
        /// Deletes the focused GL posting after a confirmation that shows the amount rounded to two
        /// decimals.
        /// </summary>
        private async void btnDeleteAccount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GridView view = viewVendorInvoiceAccounts;
            EMVendorInvoiceAccountPosting currRow = view.GetRow(view.FocusedRowHandle) as EMVendorInvoiceAccountPosting;
            if (currRow != null)
            {
                if (XtraMessageBox.Show(string.Format("Are you sure you'd like to delete this GL Posting for ${0}?", Math.Round(currRow.Amount, 2)), "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // A posting that already has an ID on a saved invoice is deleted in the
                    // database first and then removed from GLAccounts by reference.
                    if (currRow.ID > 0 && InvoiceID > 0)
                    {
                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            EMVendorInvoiceRepository billRepo = new EMVendorInvoiceRepository(context);
                            await billRepo.DeleteAccountPostingsAsync(currRow.ID);
                        }
                        GLAccounts.Remove(currRow);
                    }
                    else
                    {
                        // Unsaved rows are matched by AccountId and Amount, and only the first
                        // match is removed. For example, with two unsaved postings of 50.00 to the
                        // same account, the earlier one in the list goes.
                        int idx = -1;
                        for (int i = 0; i < GLAccounts.Count; i++)
                        {
                            var item = GLAccounts[i];
                            if (item.AccountId == currRow.AccountId && item.Amount == currRow.Amount)
                            {
                                idx = i;
                                break;
                            }
                        }
                        if (idx >= 0)
                            GLAccounts.RemoveAt(idx);
                    }
                    view.RefreshData();
                    RecalcApplied();
                }
            }
        }

        /// <summary>
        /// Builds the GL postings, then recalculates the applied total so it reflects the new rows.
        /// </summary>
        private async void btnApplyAccountPostings_Click(object sender, EventArgs e)
        {
            await ApplyGLAccountPostings();
            RecalcApplied();
        }

        /// <summary>
        /// Creates deposit postings for the percentage typed into the button editor. An empty
        /// value, 0, or a value above 100 is rejected with a message before anything changes.
        /// </summary>
        private async void btnCreateDeposit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(btnCreateDeposit.Text) || Convert.ToInt32(btnCreateDeposit.Text) == 0)
            {
                XtraMessageBox.Show("You can not create a deposit for 0%. Please enter a valid percent and try again.", "Invalid Deposit Percent", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (Convert.ToInt32(btnCreateDeposit.Text) > 100)
            {
                XtraMessageBox.Show("You can not create a deposit for more than 100%. Please enter a valid percent and try again.", "Invalid Deposit Percent", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // IsDeposit is set only while the postings are built and the totals are recalculated,
            // and it is cleared at the end.
            IsDeposit = true;

            await ApplyGLAccountPostings();
            decimal amount = 0;
            // The invoice amount becomes the sum of all posting amounts. For example, postings of
            // 300.00 and 200.00 give 500.00.
            foreach (EMVendorInvoiceAccountPosting gl in GLAccounts)
            {
                amount += gl.Amount;
                Math.Round(amount, 2);
            }
            txtAmount.Value = amount;
            tglIsDeposit.IsOn = true;
            // A typed invoice number is kept. Otherwise the number becomes "Dep-PO-" followed by
            // the trimmed purchase order number, and the due date is set to one day from now.
            txtInvoiceNumber.Text = !string.IsNullOrEmpty(txtInvoiceNumber.Text) ? txtInvoiceNumber.Text : "Dep-PO-" + PurchaseOrder.Number.Trim();
            dtDueDate.EditValue = DateTime.Now.AddDays(1);
            RecalcApplied();
            IsDeposit = false;
        }

        /// <summary>
        /// Handles the calculate-tax button on the tax field.
        /// </summary>
        private void txtTax_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button?.Tag?.ToString() == "btnCalculateTax")
            {
                // Without GST, the rate is the sum of the city, state and county rates of the
                // project company's zip code, divided by 100. For example, 1.5 + 6 + 1 gives
                // 0.085, and an amount of 1000.00 gives a tax of 85.00.
                if (!em7User.CurrentUser.UseGST)
                {
                    EMZipCode zip = PurchaseOrder?.Project?.Company?.ZipCodeInfo;
                    if (zip != null)
                    {
                        EMZipCode zipInfo = PurchaseOrder.Project.Company.ZipCodeInfo;
                        decimal taxRate = Convert.ToDecimal((zipInfo.CityTaxRate + zipInfo.StateTaxRate + zipInfo.CountyTaxRate) / 100.0);
                        txtTax.Value = Math.Round(Convert.ToDecimal(txtAmount.Value) * taxRate, 2);
                    }
                    else
                    {
                        XtraMessageBox.Show("Could not find a tax rate based on the End User Company of the Project for this Purchase Order");
                    }
                }
                else
                {
                    // With GST, a tax template must be selected. Its GST and PST percentages are
                    // added and divided by 100, so 5 + 7 on 1000.00 gives 120.00. If the selection
                    // is not a tax profile, the rate stays 0 and the tax becomes 0.
                    if (cboGSTPSTTemplate.EditValue == null)
                    {
                        XtraMessageBox.Show("Please select a tax template and enter the pre-tax amount before trying to calculate.");
                        return;
                    }
                    decimal taxRate = default;
                    EMCanadianTaxProfile currProfile = cboGSTPSTTemplate.EditValue as EMCanadianTaxProfile;
                    if (currProfile != null)
                    {
                        taxRate = (currProfile.GST + currProfile.PST) / 100;
                    }
                    txtTax.Value = Math.Round(txtAmount.Value * taxRate, 2);
                }
                // Runs after either branch, including when no zip code was found and only a
                // message was shown.
                RecalcApplied();
            }
        }

        /// <summary>
        /// The help button opens its page through the system's default handler.
        /// </summary>
        private void layoutGroupAccounts_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button?.Properties?.Tag?.ToString() == "btnHelp")
            {
                System.Diagnostics.Process.Start("https://help.example/wiki/x/y4KcDQ");
            }
        }

        private void layoutGroupVendor_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e.Button?.Properties?.Tag?.ToString())
            {
                // Copies the whole vendor label to the clipboard, then clears the selection so the
                // text no longer shows as highlighted.
                case "btnCopy":
                    txtVendorInfo.SelectAll();
                    txtVendorInfo.Copy();
                    txtVendorInfo.SelectionLength = 0;
                    break;

                case "btnOpen":
                    if (cboVendor.EditValue != null)
                    {
                        // Opens the company window for the selected vendor's ID on its information
                        // page.
                        subs.OpenCompanySubWindow((cboVendor.EditValue as EMCompany).ID, "CompanyInformation");
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Switches the form between credit mode and invoice mode. Credit mode hides the deposit
        /// and due date items and removes the due date from RequiredFields, so a credit can be
        /// saved without one. It also relabels the window title, the save button and the number,
        /// date and group captions. Switching back shows those items again and adds the due date
        /// back to RequiredFields.
        /// </summary>
        private void tglIsCredit_EditValueChanged(object sender, EventArgs e)
        {
            if (tglIsCredit.IsOn)
            {
                layoutItemDeposit.Visibility = LayoutVisibility.Never;
                layoutItemIsDeposit.Visibility = LayoutVisibility.Never;
                layoutItemDueDate.Visibility = LayoutVisibility.Never;
                RequiredFields.Remove(dtDueDate);
                ParentForm.Text = string.Format("Vendor Credit for Project {0}", this.ProjectID);
                btnSave.Text = "Save Credit / Close";
                layoutItemInvNumber.Text = "Credit #";
                layoutItemInvoiceDate.Text = "Credit Date";
                layoutGroupInvoiceInfo.Text = "Credit Information";
            }
            else
            {
                layoutItemDeposit.Visibility = LayoutVisibility.Always;
                layoutItemIsDeposit.Visibility = LayoutVisibility.Always;
                layoutItemDueDate.Visibility = LayoutVisibility.Always;
                RequiredFields.Add(dtDueDate);
                ParentForm.Text = string.Format("Vendor Invoice for Project {0}", this.ProjectID);
                btnSave.Text = "Save Invoice / Close";
                layoutItemInvNumber.Text = "Invoice #";
                layoutItemInvoiceDate.Text = "Invoice Date";
                layoutGroupInvoiceInfo.Text = "Invoice Information";
            }
        }
    }
}
