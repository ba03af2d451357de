/*
 * Drives the part of the project invoice screen that picks which order line items an invoice
 * covers, plus a few layout and preference handlers. Loading fills the line item grid from the
 * customer invoice repository, ticking every not yet invoiced item for a new invoice, or only
 * items tied to a project payment for an existing one. Ticking rows, or the select and apply
 * buttons, sums the LineTotal and Tax of the ticked rows into the total label, the percent of
 * order and the invoice amount and tax fields. A shared running flag makes guarded methods return
 * early while another guarded step is setting controls from code.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ProjectInvoice : XtraUserControl
    {

        /// <summary>
        /// Selection state lives in each item's itemViewApply flag, which the grid edits and every
        /// later sum and save reads back row by row.
        /// </summary>
        public async System.Threading.Tasks.Task LoadInvoiceLineItemsAsync(EMDataContext context)
        {
            var invoiceRepo = new EMCustomerInvoiceRepository(context);
            var invoiceLineItemsList = new List<EMOrderItem>();
            if (_InvoiceID == 0)
            {
                invoiceLineItemsList = await invoiceRepo.GetNotYetInvoicedLineItemAsync(_PendingInvoiceID);
                foreach (var item in invoiceLineItemsList)
                {
                    item.itemViewApply = true;
                }
            }
            else
            {
                invoiceLineItemsList = await invoiceRepo.GetInvoicedLineItemsAsync(_PendingInvoiceID, _InvoiceID);
                foreach (var item in invoiceLineItemsList)
                {
                    if (item.ProjectPaymentId.HasValue)
                    {
                        item.itemViewApply = true;
                    }
                    else
                    {
                        item.itemViewApply = false;
                    }
                }
            }


            gridInvoiceLineItems.DataSource = invoiceLineItemsList;
            // The grid is still filled when line item invoicing is off, so SaveInvoiceLineItems
            // sees the same rows; it is only disabled for editing.
            if (!UseInvoiceByLineItem()) { gridInvoiceLineItems.Enabled = false; }
            // In line item mode, the read-only state and selected totals are refreshed before the
            // amounts are recomputed from the current percent of order.
            if (UseInvoiceByLineItem())
            {
                InvoiceLineItemsGridChange("itemViewApply");
                txtPercentOfOrderValueChange();
            }
        }

        /// <summary>
        /// The button caption holds the toggle state: "Clear All" unticks every row, anything else
        /// ticks every row, and the caption flips to the other action.
        /// </summary>
        private async void btnClearInvoiceLineItems_Click(object sender, EventArgs e)
        {
            if (btnClearInvoiceLineItems.Text == "Clear All")
            {
                for (int i = 0; i < viewInvoiceLineItems.DataRowCount; i++)
                { viewInvoiceLineItems.SetRowCellValue(i, "itemViewApply", false); }
                btnClearInvoiceLineItems.Text = "Select All";
            }
            else
            {
                for (int i = 0; i < viewInvoiceLineItems.DataRowCount; i++)
                { viewInvoiceLineItems.SetRowCellValue(i, "itemViewApply", true); }
                btnClearInvoiceLineItems.Text = "Clear All";
                // Only the select-all branch clears the GLList rows before the breakout is applied
                // again.
                GLList.Rows.Clear();
            }

            decimal balSelectedItems = 0;
            for (int i = 0; i < viewInvoiceLineItems.DataRowCount; i++)
            {
                if (Convert.ToBoolean(viewInvoiceLineItems.GetRowCellValue(i, "itemViewApply"))) balSelectedItems += Convert.ToDecimal(viewInvoiceLineItems.GetRowCellValue(i, "LineTotal"));
            }
            // Percent of order is the ticked line total over _TotalSale, which must be nonzero
            // because decimal division by zero throws; for example 250 ticked of 1000 gives 25.
            txtPercentOfOrder.Value = balSelectedItems / _TotalSale * 100;
            await txtPercentOfOrderValueChange();

            InvoiceLineItemsGridChange("itemViewApply");

            await ApplyBreakout();
        }

        private async void btnApplyBreakout_Click(object sender, EventArgs e)
        {
            // When invoicing by line item, the amount, tax and percent fields become read-only
            // because their values are derived from the ticked rows.
            var ro = UseInvoiceByLineItem();
            txtPercentOfBalance.ReadOnly = ro;
            txtPercentOfOrder.ReadOnly = ro;
            txtInvoiceAmount.ReadOnly = ro;
            txtInvoiceTax.ReadOnly = ro;

            decimal balSelectedItems = 0;
            for (int i = 0; i < viewInvoiceLineItems.DataRowCount; i++)
            {
                if (Convert.ToBoolean(viewInvoiceLineItems.GetRowCellValue(i, "itemViewApply"))) balSelectedItems += Convert.ToDecimal(viewInvoiceLineItems.GetRowCellValue(i, "LineTotal"));
            }
            txtPercentOfOrder.Value = balSelectedItems / _TotalSale * 100;
            await txtPercentOfOrderValueChange_Event();
        }

        /// <summary>
        /// The switch in InvoiceLineItemsGridChange compares the column's Name, not its FieldName,
        /// so a tick reacts only if that column is named "itemViewApply".
        /// </summary>
        private void viewInvoiceLineItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            InvoiceLineItemsGridChange(e.Column.Name);
        }

        private void viewInvoiceLineItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Only the "itemViewApply" column triggers work; edits to any other column are ignored
        /// here.
        /// </summary>
        private void InvoiceLineItemsGridChange(string columnName)
        {
            switch (columnName)
            {
                case "itemViewApply":

                    bool ro = UseInvoiceByLineItem();
                    txtPercentOfBalance.ReadOnly = ro;
                    txtPercentOfOrder.ReadOnly = ro;
                    txtInvoiceAmount.ReadOnly = ro;
                    txtInvoiceTax.ReadOnly = ro;

                    UpdateTotalSelected();
                    break;
            }

        }

        private void UpdateTotalSelected()
        {
            // Returns without updating the label while another guarded step holds running, so the
            // label can lag until the next call.
            if (running) return;
            running = true;

            decimal balSelectedItems = 0;
            decimal balTaxSelectedItems = 0;

            for (int i = 0; i < viewInvoiceLineItems.DataRowCount; i++)
            {
                if (Convert.ToBoolean(viewInvoiceLineItems.GetRowCellValue(i, "itemViewApply")))
                {
                    balSelectedItems += Convert.ToDecimal(viewInvoiceLineItems.GetRowCellValue(i, "LineTotal"));
                    balTaxSelectedItems += Convert.ToDecimal(viewInvoiceLineItems.GetRowCellValue(i, "Tax"));
                }
            }
            // "C" formats with the current culture's currency symbol and decimals.
            txtTotalSelected.Text = "Amount: " + balSelectedItems.ToString("C") + " | Tax: " + balTaxSelectedItems.ToString("C");
            running = false;
        }

        private bool UseInvoiceByLineItem()
        {
            return chkUseInvoiceByLineItem.Checked;
        }

        private void txtPercentOfOrderValueChange_ByLineItem()
        {
            // Rejects a percent whose amount exceeds what is still owed, with a 0.05 tolerance;
            // Abs compares magnitudes so negative orders are checked the same way. Example:
            // _OrderSale 1000, _InvoiceTotal 600, _TotalInvoicedTax 0 leaves 400 owed, so 45
            // percent (450) is refused and 40 percent (400) passes.
            if (Math.Abs(_OrderSale * (Convert.ToDecimal(txtPercentOfOrder.Value) / 100)) > Math.Abs(_OrderSale - _InvoiceTotal + _TotalInvoicedTax) + 0.05m)
            {
                XtraMessageBox.Show("Percent of order chosen would be billing more than is owed.  Please try again.", "Invalid Percent of Order", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtPercentOfOrder.SelectAll();
            }
            else
            {
                // Reads txtPercentOfBalance as it stands before it is recomputed below, so the
                // billing type follows the earlier balance percent.
                cboBillingType.Text = txtPercentOfBalance.Value >= 100 ? "Final" : "Progress";
                // The change handlers are detached so the values assigned from code below do not
                // run them, and they are attached again once all three fields are set.
                txtInvoiceAmount.EditValueChanged -= txtInvoiceAmount_EditValueChanged;
                txtInvoiceTax.EditValueChanged -= txtInvoiceTax_EditValueChanged;
                txtPercentOfBalance.EditValueChanged -= txtPercentOfBalance_EditValueChanged;

                // Example: _TotalSale 1000 at 25 percent gives an invoice amount of 250.
                txtInvoiceAmount.Value = _TotalSale * (txtPercentOfOrder.Value / 100);
                decimal remainingSale = _TotalSale - _SumOfOtherInvoices;
                // With earlier invoices present, the percent is taken against the sale still
                // uninvoiced: 250 over 1000 minus 400 of other invoices gives 41.67. Otherwise it
                // is 250 over 1000, 25.00, and with no positive _TotalSale the field is left as it
                // was.
                if (_InvoiceTotal > 0 && _Total > 0)
                    txtPercentOfBalance.Value = Math.Round(txtInvoiceAmount.Value / remainingSale * 100, 2);
                else if (_TotalSale > 0)
                    txtPercentOfBalance.Value = Math.Round(txtInvoiceAmount.Value / _TotalSale * 100, 2);

                // Tax is not scaled by the percent; it is the sum of the Tax column over the
                // ticked rows only.
                decimal balTaxSelectedItems = 0;
                for (int i = 0; i < viewInvoiceLineItems.DataRowCount; i++)
                {
                    if (Convert.ToBoolean(viewInvoiceLineItems.GetRowCellValue(i, "itemViewApply")))
                        balTaxSelectedItems += Convert.ToDecimal(viewInvoiceLineItems.GetRowCellValue(i, "Tax"));
                }
                txtInvoiceTax.Value = balTaxSelectedItems;

                txtInvoiceAmount.EditValueChanged += txtInvoiceAmount_EditValueChanged;
                txtInvoiceTax.EditValueChanged += txtInvoiceTax_EditValueChanged;
                txtPercentOfBalance.EditValueChanged += txtPercentOfBalance_EditValueChanged;

                // For a new invoice, the deposit box is ticked only when amount plus tax covers
                // the whole deposit and a deposit exists; running is held so guarded code skips
                // its work while the box changes.
                if (_InvoiceID == 0)
                {
                    running = true;
                    if (txtInvoiceAmount.Value + txtInvoiceTax.Value >= _deposits && _deposits > 0)
                        chkApplyDeposit.CheckState = CheckState.Checked;
                    else
                        chkApplyDeposit.Checked = false;
                    running = false;
                }
                UpdateBalance();
            }
        }


        /// <summary>
        /// If the form is not collapsed, then set the form width to 1500 and move it to the center of
        /// the screen. If the form is collapsed, then set the form width to 800 and move it to the
        /// center of the screen
        /// </summary>
        private void splitContainerControl1_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e)
        {
            UpdateFormSize();
        }

        /// <summary>
        /// UpdateFormSize() is a function that takes no parameters and returns no values.  It is used
        /// to update the size of the form
        /// </summary>
        private void UpdateFormSize()
        {
            // The running guard stops a resize from re-entering while the form is being moved and
            // shown.
            if (running) return;
            running = true;

            var parentForm = FindForm();
            // The centre is taken before the width changes, so the form grows or shrinks around
            // the same centre point.
            int centerpointX = parentForm.Location.X + parentForm.Width / 2;
            int centerpointY = parentForm.Location.Y + parentForm.Height / 2;

            if (!splitContainerControl1.Collapsed)
            { ParentForm.Width = 1500; }
            else
            { ParentForm.Width = 800; }

            var newFormPointX = centerpointX - parentForm.Width / 2;
            var newFormPointY = centerpointY - parentForm.Height / 2;

            Rectangle ParentScreen = System.Windows.Forms.Screen.FromControl(this).WorkingArea;

            // The new position is clamped to the screen's working area. Example: a form at X 100
            // and width 800 has centre 500; widened to 1500 it would start at -250, so it is moved
            // to the screen's left edge.
            if (newFormPointX < ParentScreen.Left) newFormPointX = ParentScreen.Left;
            else if (newFormPointX + parentForm.Width > ParentScreen.Right)
                newFormPointX = ParentScreen.Right - parentForm.Width;

            if (newFormPointY < ParentScreen.Top) newFormPointY = ParentScreen.Top;
            else if (newFormPointY + parentForm.Height > ParentScreen.Bottom)
                newFormPointY = ParentScreen.Bottom - parentForm.Height;

            parentForm.Location = new Point(newFormPointX, newFormPointY);
            parentForm.Show();

            running = false;
        }

        private void chkShowPartNumOnInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // While running is held, ticking the box from code is not saved, so only user changes
            // are written.
            if (running) return;
            running = true;

            // The preference is stored as "1" or "0" under the "emanage" key, "Startup" section,
            // "PartsOnInvoice" value.
            subs.SaveRegistryString("emanage", "Startup", "PartsOnInvoice", chkShowPartNumOnInvoice.Checked ? "1" : "0");
            running = false;
        }

        /// <summary>
        /// For each layout control item in the list of layout control items, set the caption to the
        /// caption plus a red asterisk if the caption does not already contain an asterisk.
        /// </summary>
        /// <param name="layoutList">A list of LayoutControlItems.</param>
        private void ApplyRequiredFields(List<LayoutControlItem> layoutList)
        {
            foreach (LayoutControlItem layoutItem in layoutList)
            {
                if (layoutItem != null)
                {
                    // HTML captions must be on for the red colour tag to render, and the asterisk
                    // check keeps repeated calls from adding a second marker; null entries in the
                    // list are skipped.
                    layoutItem.AllowHtmlStringInCaption = true;
                    layoutItem.AllowHide = false;
                    if (!layoutItem.Text.Contains("*"))
                        layoutItem.Text += " <color=red>*</color>";
                }
            }
        }

        //Saves which order line items are covered by the given invoice
        private async void SaveInvoiceLineItems(int InvoiceID)
        {
            // HashSets collapse rows sharing the same ProjectOrderLineItemId into one entry, and
            // each row's id goes to exactly one set by its tick state.
            var selectedLineItems = new HashSet<string>();
            var unSelectedLineItems = new HashSet<string>();

            for (int i = 0; i < viewInvoiceLineItems.DataRowCount; i++)
            {
                if (Convert.ToBoolean(viewInvoiceLineItems.GetRowCellValue(i, "itemViewApply")))
                {
                    selectedLineItems.Add(Convert.ToString(viewInvoiceLineItems.GetRowCellValue(i, "ProjectOrderLineItemId")));
                }
                else
                {
                    unSelectedLineItems.Add(Convert.ToString(viewInvoiceLineItems.GetRowCellValue(i, "ProjectOrderLineItemId")));
                }
            }
            // The method is async void, so it returns to its caller at the first await, before the
            // repository update completes.
            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var customerInvoiceRepo = new EMCustomerInvoiceRepository(context);
                await customerInvoiceRepo.UpdateInvoiceIdOnOrderItems(InvoiceID, selectedLineItems, unSelectedLineItems, _PendingInvoiceID);
            }
        }

        /// <summary>
        /// Private function to check if the GL account is the same as the account selected in the
        /// dropdown.
        /// </summary>
        /// <param name="e">EMAccount - the account that was selected</param>
        /// <returns>
        /// A boolean value.
        /// </returns>
        private bool IsSelectedGLAccount(EMAccount e) => e.ID == (cboGLAccount.EditValue as EMAccount)?.ID;

        /// <summary>Sets up the cboBillType dropdown values, loads the existing invoice if present, or
        /// applies to the pending invoice if a new invoice. Then adds all relevant layout controls
        /// defined that have required property to a list object. Adjust the layout of the form and
        /// sets required style to the appropriate format for each required field.</summary>
        private async void ProjectInvoice_Load(object sender, EventArgs e)
        {
            // "Progress" and "Final" are the two billing types that the percent handling writes
            // into cboBillingType by text.
            cboBillingType.Properties.Items.Add("Progress");
            cboBillingType.Properties.Items.Add("Final");

            // One data context serves every load below and is disposed when the handler finishes.
            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                if (existingInvoice)
                {
                    await LoadExisting(context);
                }
                else
                {
                    await LoadNewInvoice(context);
                }

                // A division without a default class gets 0.
                DefClass = currentCorpDiv.DefaultClass ?? 0;
                DefClassText = currentCorpDiv.DefaultClassText;

                var compRepo = new EMCompanyRepository(context);
                var orderRepo = new EMOrderRepository(context);
                var invoiceRepo = new EMCustomerInvoiceRepository(context);

                var compDropDown = await compRepo.GetAllActiveCompaniesForDropDownAsync();
                subs.LoadDevExpressDropDown(cboBillTo, compDropDown, new LookUpColumnInfo[]
                        { new LookUpColumnInfo("ID"), new LookUpColumnInfo("Name"), new LookUpColumnInfo("Location") },
                                                "ID", "Name", 1);
                var aRepo = new EMAccountRepository(context);

                // running is held while the accrued liabilities box is set from code, so handlers
                // that test running skip their work. If the division has no accrued liabilities
                // account, the box is also disabled so it cannot be ticked.
                running = true;
                if (aRepo.GetAccruedLiabilitiesAccount(CorpDivID) != null)
                {
                    IUseAccruedLiabilities = true;
                    chkUseAccruedLiabilities.Checked = true;
                }
                else
                {
                    IUseAccruedLiabilities = false;
                    chkUseAccruedLiabilities.Enabled = false;
                    chkUseAccruedLiabilities.Checked = false;
                }
                running = false;

                if (_InvoiceID == 0)
                {
                    // A new invoice takes its bill-to from the base order of the pending invoice,
                    // and shows the statement unless the global setting says otherwise, treating a
                    // null setting as on.
                    cboBillTo.EditValue = await orderRepo.GetBaseOrderBillToInfoAsync(_PendingInvoiceID);
                    var settings = new EMGlobalSettingsRepository(context).GetGlobalSettings();
                    chkShowStatement.Checked = Convert.ToBoolean(settings.ShowStatementOnInvoices ?? 1);
                }
                else
                {
                    var invoice = await invoiceRepo.GetInvoiceAsync(_InvoiceID);
                    // An existing invoice keeps its own bill-to and falls back to the base order
                    // only when none was stored.
                    if (invoice.BillTo != null)
                    {
                        cboBillTo.EditValue = invoice.BillTo;
                    }
                    else
                    {
                        cboBillTo.EditValue = await orderRepo.GetBaseOrderBillToInfoAsync(_PendingInvoiceID);
                    }
                    chkShowStatement.Checked = invoice.ShowStatement;
                    HasCustomItems = invoice.HasCustomItems;
                    if (HasCustomItems)
                    {
                        layoutItemCustomItems.Visibility = LayoutVisibility.Always;
                    }
                }

                // These layout items are marked required and cannot be hidden by the user.
                reqListMain.AddRange(new List<LayoutControlItem>()
                {
                    layoutItemBillTo,
                    layoutItemInvoiceNumber,
                    layoutItemInvoiceName,
                    layoutItemBillType,
                    layoutItemPercentOfBal,
                    layoutItemPercentOfOrder,
                    layoutItemAmount,
                    layoutItemTax,
                    layoutItemInvoiceDate,
                    layoutItemDueDate
                });

                ApplyRequiredFields(reqListMain);
                // Adjust layout of form
                splitContainerControl1.Collapsed = !chkUseInvoiceByLineItem.Checked;
            }
        }

    }
}
