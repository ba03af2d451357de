/*
 * Event handlers for the vendor invoice editor. They keep each acknowledgement line's and
 * purchase-order line's ApplyToInvoice flag, invoice-this quantity and invoice-this amount in step
 * as the user edits grid cells. They also keep the GL account posting list and drive the header
 * fields for vendor, dates, tax, deposit and credit mode. The shared isRunning flag marks a
 * handler that is writing line values itself; the item-view handlers check it and return early, so
 * those writes do not re-enter the fill-and-clear logic. Line edits end in RecalcGridBalance, and
 * changes to postings, amount or tax end in RecalcApplied, so the totals on screen follow each
 * edit.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace lorleVo
{
    public partial class QBVendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Ticking or clearing ApplyToInvoice on an acknowledgement row pushes the same value to
        /// every one of its items and fills or clears their invoice-this fields. isRunning stays
        /// set for the whole method, so the item-view handlers that SetRowCellValue and the
        /// refreshes may trigger return early instead of recomputing each item again.
        /// </summary>
        private void viewVendorInvoiceAcks_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            isRunning = true;
            EMVendorAcknowledgement Acknowledgement = viewVendorInvoiceAcks.GetRow(e.RowHandle) as EMVendorAcknowledgement;

            if (Acknowledgement != null)
            {
                BaseView ch = null;

                if (e.Column.FieldName == "ApplyToInvoice")
                {
                    foreach (EMVendorAcknowledgementItem Item in Acknowledgement.AcknowledgementItems)
                    {
                        bool val = (bool)e.Value;

                        Item.ApplyToInvoice = val;

                        if (val)
                        {
                            // Checked fills in the unbilled balance. With Quantity 10 and
                            // InvoicedQty 4 the quantity becomes 6, and with LineTotal 500 and
                            // InvoicedPrice 200 the amount becomes 300.
                            Item.InvoiceThisQuantity = Item.Quantity - Item.InvoicedQty;
                            Item.InvoiceThisAmount = Item.LineTotal - Item.InvoicedPrice;
                        }
                        else
                        {
                            // Unchecked zeroes both fields, so nothing from this item is billed.
                            Item.InvoiceThisQuantity = 0;
                            Item.InvoiceThisAmount = 0;
                        }
                    }

                    viewVendorInvoiceAckItems.SetRowCellValue(e.RowHandle, "ApplyToInvoice", e.Value);

                    // The expanded detail grid is refreshed so it shows the item values changed
                    // above; when the row is collapsed there is no detail view and the refresh is
                    // skipped.
                    ch = (sender as GridView).GetVisibleDetailView(e.RowHandle);

                    if (ch != null)
                        ch.RefreshData();
                }

                // The master view is refreshed whatever column changed, not only for
                // ApplyToInvoice.
                viewVendorInvoiceAcks.RefreshData();
            }

            // The flag is cleared only after every write and refresh above, so any handler those
            // steps trigger still sees it set.
            isRunning = false;
        }

        /// <summary>
        /// Handles an acknowledgement item's ApplyToInvoice box while it is being toggled, before
        /// the edit is posted, so quantity and amount change as soon as the box is clicked. Other
        /// columns pass through untouched.
        /// </summary>
        private void viewVendorInvoiceAckItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Returns early when the acknowledgement handler or another item handler is already
            // writing values.
            if (isRunning)
                return;

            switch (e.Column.FieldName)
            {
                case "ApplyToInvoice":
                    {
                        isRunning = true;

                        GridView view = sender as GridView;
                        EMVendorAcknowledgementItem Item = view.GetRow(e.RowHandle) as EMVendorAcknowledgementItem;

                        if (Item != null)
                        {
                            bool val = (bool)e.Value;

                            Item.ApplyToInvoice = val;

                            if (val)
                            {
                                // Same fill rule as the parent handler: the remaining quantity and
                                // the remaining line total.
                                Item.InvoiceThisQuantity = Item.Quantity - Item.InvoicedQty;
                                Item.InvoiceThisAmount = Item.LineTotal - Item.InvoicedPrice;
                            }
                            else
                            {
                                Item.InvoiceThisQuantity = 0;
                                Item.InvoiceThisAmount = 0;
                            }
                        }

                        view.RefreshData();

                        isRunning = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs after an acknowledgement item cell is posted. Quantity and amount edits keep
        /// ApplyToInvoice consistent with what is billed, and then the grid balance is recomputed.
        /// </summary>
        private void viewVendorInvoiceAckItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning)
                return;

            GridView view = sender as GridView;
            EMVendorAcknowledgementItem Item = view.GetRow(e.RowHandle) as EMVendorAcknowledgementItem;

            if (Item != null)
            {
                switch (e.Column.FieldName)
                {
                    case "InvoiceThisQuantity":
                        {
                            isRunning = true;

                            decimal val = Convert.ToDecimal(e.Value);

                            // Billing more than the balance is allowed but must be confirmed. With
                            // Quantity 10 and InvoicedQty 4, entering 8 exceeds the balance of 6
                            // and opens the prompt.
                            if (val > Item.Quantity - Item.InvoicedQty)
                            {
                                if (XtraMessageBox.Show($"You are trying to invoice for a Quantity of {e.Value} which is higher than the balance of {Item.Quantity - Item.InvoicedQty}. Are you sure you'd like to continue?", "Invoice Quantity Greater than Balance", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    // Answering No restores the previous quantity and returns
                                    // before RecalcGridBalance and the refresh, leaving the amount
                                    // and the flag as they were.
                                    Item.InvoiceThisQuantity = (decimal)e.OldValue;
                                    this.isRunning = false;
                                    return;
                                }
                            }

                            Item.InvoiceThisQuantity = val;

                            if (val > 0)
                            {
                                // An amount is filled in only while it is still zero, so an amount
                                // the user typed is kept. For example, 3 units at a DealerPrice of
                                // 25 give 75.
                                if (Item.InvoiceThisAmount == 0)
                                    Item.InvoiceThisAmount = val * Item.DealerPrice;

                                if (!Item.ApplyToInvoice)
                                    Item.ApplyToInvoice = true;
                            }
                            else
                            {
                                // A zero or negative quantity clears the amount and unchecks the
                                // line.
                                Item.InvoiceThisAmount = 0;
                                Item.ApplyToInvoice = false;
                            }
                            this.isRunning = false;
                        }
                        break;
                    // A typed amount can only turn ApplyToInvoice on. A zero or negative amount
                    // leaves the flag and the quantity as they are.
                    case "InvoiceThisAmount":
                        {
                            isRunning = true;

                            decimal val = Convert.ToDecimal(e.Value);
                            Item.InvoiceThisAmount = val;

                            if (val > 0)
                            {
                                if (!Item.ApplyToInvoice)
                                    Item.ApplyToInvoice = true;
                            }
                            this.isRunning = false;
                        }
                        break;
                }

                // This runs for every column of the item, including columns the switch does not
                // handle.
                RecalcGridBalance();
                view.RefreshData();
            }
        }

        /// <summary>
        /// Purchase-order counterpart of the acknowledgement item handler, with the same quantity
        /// prompt, amount fill and flag rules. It also handles ApplyToInvoice once that value is
        /// posted.
        /// </summary>
        private void viewVendorInvoicePOItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning)
                return;

            GridView view = sender as GridView;
            EMVendorPurchaseOrderItem POItem = view.GetRow(e.RowHandle) as EMVendorPurchaseOrderItem;

            if (POItem != null)
            {
                switch (e.Column.FieldName)
                {
                    case "InvoiceThisQuantity":
                        {
                            isRunning = true;

                            decimal val = Convert.ToDecimal(e.Value);

                            if (val > POItem.Quantity - POItem.InvoicedQty)
                            {
                                if (XtraMessageBox.Show($"You are trying to invoice for a Quantity of {e.Value} which is higher than the balance of {POItem.Quantity - POItem.InvoicedQty}. Are you sure you'd like to continue?", "Invoice Quantity Greater than Balance", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    POItem.InvoiceThisQuantity = (decimal)e.OldValue;
                                    this.isRunning = false;
                                    return;
                                }
                            }

                            POItem.InvoiceThisQuantity = val;

                            if (val > 0)
                            {
                                if (POItem.InvoiceThisAmount == 0)
                                    POItem.InvoiceThisAmount = val * POItem.PriceEach;

                                if (!POItem.ApplyToInvoice)
                                    POItem.ApplyToInvoice = true;
                            }
                            else
                            {
                                POItem.InvoiceThisAmount = 0;
                                POItem.ApplyToInvoice = false;
                            }
                            this.isRunning = false;
                        }
                        break;
                    case "InvoiceThisAmount":
                        {
                            isRunning = true;

                            decimal val = Convert.ToDecimal(e.Value);
                            POItem.InvoiceThisAmount = val;

                            if (val > 0)
                            {
                                if (!POItem.ApplyToInvoice)
                                    POItem.ApplyToInvoice = true;
                            }
                            this.isRunning = false;
                        }
                        break;
                    // Applies the same fill or clear as the CellValueChanging handler. A value
                    // posted without passing through that handler, such as one the header toggle
                    // writes with SetRowCellValue, therefore still updates quantity and amount.
                    case "ApplyToInvoice":
                        {
                            isRunning = true;

                            EMVendorPurchaseOrderItem Item = view.GetRow(e.RowHandle) as EMVendorPurchaseOrderItem;

                            if (Item != null)
                            {
                                bool val = (bool)e.Value;

                                Item.ApplyToInvoice = val;

                                if (val)
                                {
                                    Item.InvoiceThisQuantity = Item.Quantity - Item.InvoicedQty;
                                    Item.InvoiceThisAmount = Item.LineTotal - Item.InvoicedPrice;
                                }
                                else
                                {
                                    Item.InvoiceThisQuantity = 0;
                                    Item.InvoiceThisAmount = 0;
                                }
                                view.RefreshData();
                            }

                            this.isRunning = false;
                        }
                        break;
                }

                // Totals are recomputed after any posted PO item edit.
                RecalcGridBalance();
                view.RefreshData();
            }
        }

        /// <summary>
        /// Fills or clears a PO item's quantity and amount while its ApplyToInvoice box is being
        /// toggled, using the same remaining-balance rule as the acknowledgement items.
        /// </summary>
        private void viewVendorInvoicePOItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning)
                return;

            switch (e.Column.FieldName)
            {
                case "ApplyToInvoice":
                    {
                        isRunning = true;

                        GridView view = sender as GridView;
                        EMVendorPurchaseOrderItem Item = view.GetRow(e.RowHandle) as EMVendorPurchaseOrderItem;

                        if (Item != null)
                        {
                            bool val = (bool)e.Value;

                            Item.ApplyToInvoice = val;

                            if (val)
                            {
                                Item.InvoiceThisQuantity = Item.Quantity - Item.InvoicedQty;
                                Item.InvoiceThisAmount = Item.LineTotal - Item.InvoicedPrice;
                            }
                            else
                            {
                                Item.InvoiceThisQuantity = 0;
                                Item.InvoiceThisAmount = 0;
                            }
                        }

                        view.RefreshData();

                        isRunning = false;
                    }
                    break;
            }
        }

        #region Header ApplyToInvoice checkbox
        /// <summary>
        /// Paints the ApplyToInvoice header of the PO items grid as a checkbox showing
        /// headerChecked. Inner elements are cleared before the header background is drawn, so the
        /// box is drawn alone on it, and Handled keeps the default painting from drawing over it.
        /// </summary>
        private void viewVendorInvoicePOItems_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName == "ApplyToInvoice")
            {
                GridView view = (GridView)sender;

                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);

                // The repository checkbox takes the column caption, so the drawn box shows that
                // caption as its text.
                chkGridAcksApply.Caption = e.Column.Caption;

                DrawCheckBox(e.Graphics, e.Bounds, headerChecked);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Renders a checkbox into the given rectangle with the look of chkGridAcksApply, without
        /// any editor control. A fresh view info gets the value and bounds, is laid out for this
        /// Graphics and is then painted. The GraphicsCache made for the call is disposed once
        /// painting ends.
        /// </summary>
        private void DrawCheckBox(Graphics g, Rectangle r, bool Checked)
        {
            DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo info = (DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo)chkGridAcksApply.CreateViewInfo();
            DevExpress.XtraEditors.Drawing.CheckEditPainter painter = (DevExpress.XtraEditors.Drawing.CheckEditPainter)chkGridAcksApply.CreatePainter();

            info.EditValue = Checked;
            info.Bounds = r;
            info.CalcViewInfo(g);

            DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args = new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);

            painter.Draw(args);
            args.Cache.Dispose();
        }

        /// <summary>
        /// A click on the ApplyToInvoice header flips headerChecked and writes the new value to
        /// every data row of the view. The header is then repainted so the box matches.
        /// </summary>
        private void viewVendorInvoicePOItems_MouseUp(object sender, MouseEventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);

            if (hitInfo.InColumn && hitInfo.Column.FieldName == "ApplyToInvoice")
            {
                headerChecked = !headerChecked;

                // BeginDataUpdate and EndDataUpdate batch the row writes into one update. The
                // finally block makes EndDataUpdate run even if a write throws, so the view does
                // not stay in update mode.
                view.BeginDataUpdate();
                try
                {
                    // Row handles 0 to DataRowCount minus 1 are the data rows, so group rows are
                    // not written.
                    for (int i = 0; i < view.DataRowCount; i++)
                    {
                        view.SetRowCellValue(i, "ApplyToInvoice", headerChecked);
                    }
                }
                finally
                {
                    view.EndDataUpdate();
                }

                view.InvalidateColumnHeader(hitInfo.Column);
            }
        }

        #endregion

        #region GL Account stuff
        /// <summary>
        /// Amount can be edited only on the new-item row; an existing posting's amount cannot be
        /// changed in the grid.
        /// </summary>
        private void viewVendorInvoiceAccounts_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;

            if (view.FocusedColumn.FieldName == "Amount")
            {
                if (!view.IsNewItemRow(view.FocusedRowHandle))
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// A new posting starts with DefaultClass as its class, which may be null.
        /// </summary>
        private void viewVendorInvoiceAccounts_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = (GridView)sender;
            EMVendorInvoiceAccountPosting posting = (EMVendorInvoiceAccountPosting)view.GetRow(e.RowHandle);

            posting.Class = DefaultClass != null ? DefaultClass : null;
        }

        /// <summary>
        /// Once the new-item row is committed, its posting is added to GLAccounts unless the list
        /// already holds it, so it is not added twice here. The applied total is then recomputed.
        /// </summary>
        private void viewVendorInvoiceAccounts_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                EMVendorInvoiceAccountPosting Posting = e.Row as EMVendorInvoiceAccountPosting;
                if (Posting != null)
                {
                    if (!GLAccounts.Contains(Posting))
                    {
                        GLAccounts.Add(Posting);
                    }
                }

                RecalcApplied();
            }
        }

        /// <summary>
        /// A posting needs an account and a non-zero amount before the row can be left; negative
        /// amounts pass. The account is checked first, so a row missing both shows only the account
        /// message.
        /// </summary>
        private void viewVendorInvoiceAccounts_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            EMVendorInvoiceAccountPosting Posting = view.GetRow(e.RowHandle) as EMVendorInvoiceAccountPosting;

            if (Posting != null)
            {
                if (Posting.Account == null)
                {
                    e.Valid = false;
                    e.ErrorText = "You must select an Account.";
                }
                else if (Posting.Amount == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "You must enter an Amount. 0 is not valid.";
                }
            }
        }
        #endregion

        /// <summary>
        /// The due date follows the invoice date by the vendor's term days; for example, 30 term
        /// days put it 30 days after the invoice date. Without terms, the due date is left as it
        /// is.
        /// </summary>
        private void dtInvoiceDate_Leave(object sender, EventArgs e)
        {
            if (TermOfSaleDays.HasValue && dtInvoiceDate.DateTime != null)
            {
                dtDueDate.EditValue = dtInvoiceDate.DateTime.AddDays(TermOfSaleDays.Value);
            }
        }

        /// <summary>
        /// A changed total affects both the applied amount and the grid balance, so both are
        /// recomputed when the field loses focus.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            RecalcApplied();
            RecalcGridBalance();
        }

        /// <summary>
        /// Shows the selected vendor's address block; clearing the vendor clears the text. The
        /// company is reloaded through its own data context, which is disposed after the await
        /// completes.
        /// </summary>
        private async void cboVendor_EditValueChanged(object sender, EventArgs e)
        {
            EMCompany selectedVendor = cboVendor.EditValue as EMCompany;
            if (selectedVendor == null)
            {
                txtVendorInfo.Text = string.Empty;
                return;
            }

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMCompanyRepository repo = new EMCompanyRepository(context);

                EMCompany vendorCompany = await repo.GetCompanyForAddressLabelAsync(selectedVendor.ID);

                // The second address line goes under the first only when it is present, and the
                // location gets its own line under the name only when it is present.
                string addressText = string.IsNullOrEmpty(vendorCompany.AddressLine2) ? $"{vendorCompany.Address}" : $"{vendorCompany.Address}\n{vendorCompany.AddressLine2}";
                var locationText = !string.IsNullOrEmpty(vendorCompany.Location) ? $"{Environment.NewLine}{vendorCompany.Location}" : "";

                // The block is ordered name, optional location, address lines, city/state/zip,
                // then main phone.
                var vendorCompanyInfo = $"{vendorCompany.Name}{locationText}{Environment.NewLine}" +
                    $"{addressText}{Environment.NewLine}" +
                    $"{vendorCompany.ZipCodeInfo.City}, {vendorCompany.ZipCodeInfo.State} {vendorCompany.ZipCodeInfo.ZipCode}{Environment.NewLine}" +
                    $"{vendorCompany.MainPhoneNumber}";
                txtVendorInfo.Text = vendorCompanyInfo;
            }
        }

        /// <summary>
        /// Deletes the focused GL posting after a confirmation that shows its amount rounded to two
        /// places.
        /// </summary>
        private async void btnDeleteAccount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GridView view = viewVendorInvoiceAccounts;
            EMVendorInvoiceAccountPosting curRow = view.GetRow(view.FocusedRowHandle) as EMVendorInvoiceAccountPosting;
            if (curRow != null)
            {
                if (XtraMessageBox.Show($"Are you sure you'd like to delete this GL Posting for ${Math.Round(curRow.Amount, 2)}?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // A posting that has an ID under a saved invoice is deleted from the database
                    // first and then removed from the list by reference.
                    if (curRow.ID > 0 && InvoiceID > 0)
                    {
                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            EMVendorInvoiceRepository billRepo = new EMVendorInvoiceRepository(context);
                            await billRepo.DeleteAccountPostingsAsync(curRow.ID);
                        }

                        GLAccounts.Remove(curRow);
                    }
                    else
                    {
                        // An unsaved posting is matched by AccountId and Amount, and the first
                        // match in GLAccounts is removed. If two unsaved postings share both
                        // values, removing either leaves the same totals.
                        int idx = -1;
                        for (int i = 0; i < GLAccounts.Count; i++)
                        {
                            EMVendorInvoiceAccountPosting Posting = GLAccounts[i];
                            if (Posting.AccountId == curRow.AccountId && Posting.Amount == curRow.Amount)
                            {
                                idx = i;
                                break;
                            }
                        }

                        if (idx >= 0)
                            GLAccounts.RemoveAt(idx);
                    }

                    // The grid and the applied total are refreshed in both cases.
                    view.RefreshData();
                    RecalcApplied();
                }
            }
        }

        /// <summary>
        /// RecalcApplied waits for ApplyGLAccountPostings to finish, so the total reflects the list
        /// after that call.
        /// </summary>
        private async void btnApplyAccountPostings_Click(object sender, EventArgs e)
        {
            await ApplyGLAccountPostings();
            RecalcApplied();
        }

        /// <summary>
        /// Builds a deposit from the percent typed into the button editor. An empty value, 0, or a
        /// value over 100 is refused with a message.
        /// </summary>
        private async void btnCreateDeposit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(btnCreateDeposit.Text) || Convert.ToInt32(btnCreateDeposit.Text) == 0)
            {
                XtraMessageBox.Show("You can not create a deposit for 0%. Please enter a valid percent and try again.", "Invalid Deposit Percent", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (Convert.ToInt32(btnCreateDeposit.Text) > 100)
            {
                XtraMessageBox.Show("You can not create a deposit for more than 100%. Please enter a valid percent and try again.", "Invalid Deposit Percent", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // IsDeposit is true while ApplyGLAccountPostings runs and until the end of this
            // method.
            IsDeposit = true;
            await ApplyGLAccountPostings();

            decimal amount = 0;
            // The invoice amount becomes the sum of all GL postings rounded to cents; for example,
            // 120.456 + 30 = 150.456 rounds to 150.46.
            foreach (var gl in GLAccounts)
                amount += gl.Amount;

            amount = decimal.Round(amount, 2);

            txtAmount.Value = amount;
            tglIsDeposit.IsOn = true;
            // An invoice number already typed is kept; otherwise the deposit gets Dep-PO- followed
            // by the trimmed purchase order number.
            txtInvoiceNumber.Text = $"{(!string.IsNullOrEmpty(txtInvoiceNumber.Text) ? txtInvoiceNumber.Text : $"Dep-PO-{PurchaseOrder.Number.Trim()}")}";
            // The deposit is due one day from now.
            dtDueDate.EditValue = DateTime.Now.AddDays(1);

            RecalcApplied();
            IsDeposit = false;
        }

        #region Tax Methods
        /// <summary>
        /// Only the button tagged btnCalculateTax computes tax; other buttons of the editor do
        /// nothing here.
        /// </summary>
        private void txtTax_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            bool fromCalc = e.Button?.Tag?.ToString() == "btnCalculateTax";

            if (fromCalc)
            {
                // Without GST, the rate is the sum of the city, state and county percent rates
                // from the zip code of the project's company. For example, 6 + 1.5 + 1 = 8.5 gives
                // 0.085, and an amount of 200 gives a tax of 17.00.
                if (!em7User.CurrentUser.UseGST)
                {
                    if (PurchaseOrder?.Project?.Company?.ZipCodeInfo != null)
                    {
                        EMZipCode zipCodeInfo = PurchaseOrder.Project.Company.ZipCodeInfo;

                        decimal sumTax = Convert.ToDecimal((zipCodeInfo.CityTaxRate + zipCodeInfo.StateTaxRate + zipCodeInfo.CountyTaxRate) / 100);
                        txtTax.Value = Math.Round(Convert.ToDecimal(txtAmount.Value) * sumTax, 2);
                    }
                    else
                    {
                        // When no zip code is found, a message is shown, the tax is left as it was
                        // and the applied total is still recomputed.
                        XtraMessageBox.Show("Could not find a tax rate based on the End User Company of the Project for this Purchase Order");
                    }
                }
                else
                {
                    // With GST, a tax template is required; without one the method returns before
                    // RecalcApplied.
                    if (cboGSTPSTTemplate.EditValue == null)
                    {
                        XtraMessageBox.Show("Please select a tax template and enter the pre-tax amount before trying to calculate.");
                        return;
                    }

                    decimal sumTax = 0.0M;
                    EMCanadianTaxProfile taxProfile = cboGSTPSTTemplate.EditValue as EMCanadianTaxProfile;

                    if (taxProfile != null)
                    {
                        // The GST and PST percents add up: 5 + 7 gives 0.12, so an amount of 250
                        // gives 30.00. A value that is not a tax profile leaves the rate at 0 and
                        // sets the tax to 0.
                        sumTax = (taxProfile.GST + taxProfile.PST) / 100;
                    }

                    txtTax.Value = Math.Round((txtAmount.Value * (decimal)sumTax), 2);
                }

                RecalcApplied();
            }
        }
        #endregion

        /// <summary>
        /// The help button opens the help page with the system's default handler.
        /// </summary>
        private void layoutGroupAccounts_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button?.Properties?.Tag?.ToString() == "btnHelp")
            {
                Process.Start("https://docs.example/wiki/x/y4KcDQ");
            }
        }

        private void layoutGroupVendor_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string tag = e.Button?.Properties?.Tag?.ToString();
            switch (tag)
            {
                case "btnCopy":
                    // Copies the whole vendor block to the clipboard, then clears the selection so
                    // the text is not left highlighted.
                    txtVendorInfo.SelectAll();
                    txtVendorInfo.Copy();
                    txtVendorInfo.SelectionLength = 0;
                    break;
            }
        }

        /// <summary>
        /// Switches the form between invoice and credit mode. Credit mode hides the deposit and due
        /// date fields, drops the due date from RequiredFields, and relabels the window title, save
        /// button and invoice fields; invoice mode reverses each of these.
        /// </summary>
        private void tglIsCredit_EditValueChanged(object sender, EventArgs e)
        {
            if (tglIsCredit.IsOn)
            {
                layoutItemDeposit.Visibility = LayoutVisibility.Never;
                layoutItemIsDeposit.Visibility = LayoutVisibility.Never;
                layoutItemDueDate.Visibility = LayoutVisibility.Never;
                RequiredFields.Remove(dtDueDate);
                ParentForm.Text = $"Vendor Credit for Project {ProjectID}";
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
                ParentForm.Text = $"Vendor Invoice for Project {ProjectID}";
                btnSave.Text = "Save Invoice / Close";
                layoutItemInvNumber.Text = "Invoice #";
                layoutItemInvoiceDate.Text = "Invoice Date";
                layoutGroupInvoiceInfo.Text = "Invoice Information";
            }
        }
    }
}
