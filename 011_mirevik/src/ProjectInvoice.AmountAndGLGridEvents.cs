/*
 * Handles the invoice editor's GL posting grid, its linked amount fields and its buttons. Lookup
 * editors in the grid hand back account or class objects, which are turned into plain int IDs
 * before the row keeps them. Cell edits on a saved invoice go straight to
 * ProjectInvoiceItemAccount, keyed by invoice and account. Row updates and the delete button both
 * re-add non-deposit amounts into the applied total and then call UpdateBalance. The percent of
 * order, percent of balance, invoice amount and tax fields feed each other, and the shared running
 * flag, together with detaching handlers, keeps these handlers from re-entering while values are
 * set in code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.Repositories;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DataTable = System.Data.DataTable;
using EMObject = jalvoTec.BusinessObjects.EMObject;
using BusinessObjects = jalvoTec.BusinessObjects;

namespace mirevik
{
    public partial class ProjectInvoice : XtraUserControl
    {
        #region GLGridEvents

        /// <summary>
        /// When a lookup editor passes a whole account or class object, only its ID is written back
        /// into the row's AccountID or ClassID column. A value that is already an int fails the
        /// cast and is left as it is, so the change raised by SetRowCellValue passes through
        /// untouched.
        /// </summary>
        private void viewGLAccounts_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Replace the account objects with just their ints
            if (e.Column.FieldName == "AccountID")
            {
                BusinessObjects.EMAccount cell = e.Value as BusinessObjects.EMAccount;
                if (cell != null)
                {
                    viewGLAccounts.SetRowCellValue(e.RowHandle, "AccountID", cell.ID);
                }
            }
            else if (e.Column.FieldName == "ClassID")
            {
                BusinessObjects.EMAccountingClasses cell = e.Value as BusinessObjects.EMAccountingClasses;
                if (cell != null)
                {
                    viewGLAccounts.SetRowCellValue(e.RowHandle, "ClassID", cell.ID);
                }
            }
        }

        /// <summary>
        /// Does the same object-to-ID conversion when the editor is validated, whatever the column.
        /// For example, an EMAccount whose ID is 42 is stored as 42. Any other value type is left
        /// alone.
        /// </summary>
        private void viewGLAccounts_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (e.Value is BusinessObjects.EMAccount)
            {
                e.Value = ((BusinessObjects.EMAccount)e.Value).ID;
            }
            else if (e.Value is BusinessObjects.EMAccountingClasses)
            {
                e.Value = ((BusinessObjects.EMAccountingClasses)e.Value).ID;
            }
        }

        /// <summary>
        /// Writes a single-cell edit at once, but only for an invoice that has already been saved
        /// (_InvoiceID &gt; 0) and only for a non-null value. Unsaved invoices keep their edits in
        /// the grid until saved. The running flag also makes this a no-op while another handler is
        /// holding it.
        /// </summary>
        private void viewGLAccounts_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (running) return;
            running = true;

            if (_InvoiceID > 0 && e.Value != null)
            {
                SqlCommand cmd = new SqlCommand();
                switch (e.Column.FieldName)
                {
                    case "ClassID":
                        // Grid rows are matched to database rows by invoice and account, so class,
                        // taxable and tax code edits read the row's current AccountID to find
                        // their target.
                        var AccountIDForClass = Convert.ToInt32(viewGLAccounts.GetRowCellValue(e.RowHandle, "AccountID"));
                        cmd.CommandText = "Update ProjectInvoiceItemAccount set ClassID = @Value where InvoiceID = @InvoiceID and AccountID = @AccountID";
                        cmd.Parameters.AddWithValue("@Value", e.Value);
                        cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                        cmd.Parameters.AddWithValue("@AccountID", AccountIDForClass);
                        subs.PerformUpdateQry(cmd);
                        break;
                    case "AccountID":
                        // Here the account itself is what changes, so the previous value locates
                        // the stored row. DBNull is sent when there was no previous account.
                        cmd.CommandText = "Update ProjectInvoiceItemAccount set Accountid = @Value where InvoiceID = @InvoiceID and AccountID = @AccountID";
                        cmd.Parameters.AddWithValue("@Value", e.Value);
                        cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                        cmd.Parameters.AddWithValue("@AccountID", e.OldValue ?? DBNull.Value);
                        subs.PerformUpdateQry(cmd);
                        break;
                    case "Taxable":
                        var AccountIDForTaxable = Convert.ToInt32(viewGLAccounts.GetRowCellValue(e.RowHandle, "AccountID"));
                        cmd.CommandText = "Update ProjectInvoiceItemAccount set Taxable = @Value where InvoiceID = @InvoiceID and AccountID = @AccountID";
                        cmd.Parameters.AddWithValue("@Value", e.Value);
                        cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                        cmd.Parameters.AddWithValue("@AccountID", AccountIDForTaxable);
                        subs.PerformUpdateQry(cmd);
                        break;
                    case "TaxCode":
                        var AccountIDForTaxCode = Convert.ToInt32(viewGLAccounts.GetRowCellValue(e.RowHandle, "AccountID"));
                        cmd.CommandText = "Update ProjectInvoiceItemAccount set TaxCode = @Value where InvoiceID = @InvoiceID and AccountID = @AccountID";
                        // The tax code is stored as its string form.
                        cmd.Parameters.AddWithValue("@Value", e.Value == null ? (object)DBNull.Value : e.Value.ToString());
                        cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                        cmd.Parameters.AddWithValue("@AccountID", AccountIDForTaxCode);
                        subs.PerformUpdateQry(cmd);
                        break;


                }
            }

            running = false;
        }

        /// <summary>
        /// Does work of seeing if amount total or not
        /// </summary>
        private void viewGLAccounts_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // dolApplyBreakout stays false while the posting fields are reset below and is set
            // back to true afterwards.
            dolApplyBreakout = false;
            // Adds up Amount over rows that are not deleted, have an AccountID and are not the
            // deposit account, counting a null amount as zero. Deleted rows are filtered first
            // because reading fields of a deleted DataRow throws. Example: 100 on account 5, 50 on
            // the deposit account and 25 on account 7 give 125.
            var totalAmount = GLList.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted && r.Field<int?>("AccountID").HasValue && r.Field<int>("AccountID") != this.DepositAccountID).Sum(r => r.Field<decimal?>("Amount") ?? 0);
            // Clears the entry fields for the next posting. When pnlQBInfo is visible,
            // UpdateBalance then refills txtAmountToPost with whatever is still unposted.
            txtAmountToPost.Value = 0;
            glAppliedAmount.Value = totalAmount;
            cboGLAccount.EditValue = null;
            this.UpdateBalance();

            dolApplyBreakout = true;
        }

        private void viewGLAccounts_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "AccountID" && e.Value != null && e.Value != DBNull.Value)
            {
                // Shows the account name in place of the raw ID, and a placeholder with the number
                // when the ID is not in allAccounts. The (int) cast needs the cell to hold a boxed
                // int.
                var account = allAccounts.Where(a => a.ID == (int)e.Value).FirstOrDefault();
                if (account != null) e.DisplayText = account.Name;
                else e.DisplayText = $"[Could Not Find Account {e.Value}]";
            }
            else if (e.Column.FieldName == "ClassID" && e.Value != null && e.Value != DBNull.Value)
            {
                var account = allClasses.Where(a => a.ID == (int)e.Value).FirstOrDefault();
                if (account != null) e.DisplayText = account.ClassFullName;
                else e.DisplayText = $"[Could Not Find Class {e.Value}]";
            }
        }

        /// <summary>
        /// Numbers data rows from 1 in the row indicator. Negative handles keep the default
        /// drawing.
        /// </summary>
        private void viewGLAccounts_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                e.Info.Appearance.BackColor = Color.LightGray;
            }
        }


        #endregion // Gl Events

        #region Events

        private void InvoiceTax_Changed(object sender, EventArgs e)
        {
            UpdateBalance();
        }

        private void txtDeposits_EditValueChanged(object sender, EventArgs e)
        {
            UpdateBalance();
        }

        /// <summary>
        /// Holds running across the recalculation so that field handlers fired by values set in
        /// code return early, then runs the breakout.
        /// </summary>
        private async Task txtPercentOfOrderValueChange_Event()
        {
            if (running) return;
            running = true;
            await this.txtPercentOfOrderValueChange();

            await this.ApplyBreakout();

            running = false;
        }

        /// <summary>
        /// Picks line-item invoicing or the percent-based calculation.
        /// </summary>
        private async Task txtPercentOfOrderValueChange()
        {
            if (this.UseInvoiceByLineItem())
            {
                txtPercentOfOrderValueChange_ByLineItem();
            }
            else
            {
                await txtPercentOfOrderValueChangeOldLogic();
            }
        }

        private async Task txtPercentOfOrderValueChangeOldLogic()
        {
            // Rejects a percent that would bill more than is still owed, with a 0.05 tolerance.
            // Example: sale 1000, invoiced total 600 and invoiced tax 20 leave |1000 - 600 + 20| =
            // 420. 40% (400) passes, but 45% (450 > 420.05) is refused, nothing changes and the
            // percent text is selected for re-entry.
            if (Math.Abs(this._OrderSale * (Convert.ToDecimal(txtPercentOfOrder.Value) / 100)) > Math.Abs(this._OrderSale - this._InvoiceTotal + this._TotalInvoicedTax) + Convert.ToDecimal(0.05))
            {
                XtraMessageBox.Show("Percent of order chosen would be billing more than is owed.  Please try again.", "Invalid Percent of Order", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPercentOfOrder.SelectAll();
                return;
            }

            // Billing type is chosen from percent of balance as it stands before it is
            // recalculated below.
            this.cboBillingType.Text = this.txtPercentOfBalance.Value >= 100 ? "Final" : "Progress";

            // Handlers are detached so that the values set in code below do not recompute each
            // other. They are attached again once the values are in place.
            this.txtInvoiceAmount.EditValueChanged -= new EventHandler(txtInvoiceAmount_EditValueChanged);
            this.txtInvoiceTax.EditValueChanged -= new EventHandler(txtInvoiceTax_EditValueChanged);
            this.txtPercentOfBalance.EditValueChanged -= new EventHandler(txtPercentOfBalance_EditValueChanged);
            this.txtInvoiceAmount.Value = this._TotalSale * (this.txtPercentOfOrder.Value / 100m);


            EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMCustomerInvoiceRepository repo = new EMCustomerInvoiceRepository(context);

            // The part of the sale not covered by other invoices.
            decimal RemainingInvoicedAmount = _TotalSale - this._SumOfOtherInvoices;

            // For an invoice with existing totals, percent of balance is measured against the
            // remaining amount, otherwise against the whole sale. It is rounded to 2 places and
            // capped at 100. Example: sale 1000, other invoices 400, amount 300 gives 300 / 600 *
            // 100 = 50.00. When neither condition holds, the field is unchanged.
            if (_InvoiceTotal > 0 && _Total > 0)
            {
                decimal percBal = Math.Round(txtInvoiceAmount.Value / RemainingInvoicedAmount * 100m, 2);
                txtPercentOfBalance.Value = percBal > 100 ? 100 : percBal;
            }
            else if (_TotalSale > 0)
            {
                decimal percBal = Math.Round(txtInvoiceAmount.Value / _TotalSale * 100m, 2);
                txtPercentOfBalance.Value = percBal > 100 ? 100 : percBal;
            }

            // A new invoice that bills the whole balance takes all the tax not yet invoiced, so
            // the totals reconcile; otherwise tax is in proportion to percent of order. Example:
            // tax 80 with 50 already invoiced gives 30.
            if (txtPercentOfBalance.Value == 100 && this._InvoiceID == 0)
                this.txtInvoiceTax.Value = this._TotalTax - this._TotalInvoicedTax;
            else
                this.txtInvoiceTax.Value = this._TotalTax * (this.txtPercentOfOrder.Value / 100m);


            this.txtInvoiceAmount.EditValueChanged += new EventHandler(txtInvoiceAmount_EditValueChanged);
            this.txtInvoiceTax.ValueChanged += new EventHandler(InvoiceTax_Changed);
            this.txtPercentOfBalance.EditValueChanged += new EventHandler(txtPercentOfBalance_EditValueChanged);
            // For a new invoice, apply deposit is ticked when amount plus tax covers positive
            // deposits. running is held so that handlers fired by the checkbox change return
            // early.
            if (this._InvoiceID == 0)
            {
                running = true;
                if ((this.txtInvoiceAmount.Value + this.txtInvoiceTax.Value) >= this._deposits && this._deposits > 0)
                    this.chkApplyDeposit.CheckState = CheckState.Checked;
                else
                    this.chkApplyDeposit.Checked = false;
                running = false;
            }

            this.UpdateBalance();

            await this.ApplyBreakout();
        }

        /// <summary>
        /// Amount due is amount plus tax less deposits when they are applied. Example: 300 + 24 -
        /// 100 = 224. With the GL panel visible, glTotalAmount is what is still unposted. With
        /// qbTax, tax is left out: 300 - 250 = 50, otherwise 300 + 24 - 250 = 74. That figure is
        /// also prefilled as the amount to post.
        /// </summary>
        public void UpdateBalance()
        {
            this.txtAmountDue.Value = Convert.ToDecimal((this.txtInvoiceAmount.Value + this.txtInvoiceTax.Value) - (chkApplyDeposit.Checked ? this.txtDeposits.Value : 0));
            if (this.pnlQBInfo.Visible)
            {
                if (qbTax)
                {
                    this.glTotalAmount.Value = this.txtInvoiceAmount.Value - this.glAppliedAmount.Value;
                }
                else
                {
                    this.glTotalAmount.Value = this.txtInvoiceAmount.Value + this.txtInvoiceTax.Value - this.glAppliedAmount.Value;
                }
                this.txtAmountToPost.Value = this.glTotalAmount.Value;
            }
        }

        private void txtInvoiceTax_EditValueChanged(object sender, EventArgs e)
        {
            if (running) return;
            UpdateBalance();
        }

        /// <summary>
        /// Derives percent of balance from amount over _Total, but only for a positive amount, and
        /// derives tax in proportion to percent of order. When its handler is attached, setting
        /// percent of balance raises txtPercentOfBalance_EditValueChanged, which in turn updates
        /// percent of order.
        /// </summary>
        private void txtInvoiceAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (running) return;

            if (this._InvoiceTotal > 0)
            {
                if (txtInvoiceAmount.Value > 0)
                    this.txtPercentOfBalance.Value = txtInvoiceAmount.Value / this._Total * 100;
                this.txtInvoiceTax.Value = this._TotalTax * (this.txtPercentOfOrder.Value / 100m);
            }
            else
            {
                if (txtInvoiceAmount.Value > 0)
                    this.txtPercentOfBalance.Value = txtInvoiceAmount.Value / this._Total * 100;
                this.txtInvoiceTax.Value = this._TotalTax * (this.txtPercentOfOrder.Value / 100m);
            }

            // For a new invoice, apply deposit is ticked whenever amount plus tax reaches the
            // deposits, with running held while the box changes.
            if (this._InvoiceID == 0)
            {
                running = true;
            if ((this.txtInvoiceAmount.Value + this.txtInvoiceTax.Value) >= this._deposits)
                this.chkApplyDeposit.CheckState = CheckState.Checked;
            else

                this.chkApplyDeposit.Checked = false;

                running = false;
            }

            this.UpdateBalance();
        }

        /// <summary>
        /// Returns early while running is held; otherwise runs the full percent-of-order
        /// recalculation.
        /// </summary>
        private async void txtPercentOfOrder_EditValueChanged(object sender, EventArgs e)
        {
            if (running) return;
            await txtPercentOfOrderValueChange();
        }

        /// <summary>
        /// Turns percent of balance into percent of order. Example: _Total 600 at 50% is 300, which
        /// against _TotalSale 1000 is 30%. A zero sale gives 0, so there is no division by zero.
        /// </summary>
        private void txtPercentOfBalance_EditValueChanged(object sender, EventArgs e)
        {
            if (running) return;

            var _tmpTotalSale = this._Total * (this.txtPercentOfBalance.Value / 100m);
            this.txtPercentOfOrder.Value = (this._TotalSale > 0) ? (_tmpTotalSale / this._TotalSale) * 100 : 0;
        }

        /// <summary>
        /// Pressing Enter in the amount field adds a posting, but only when the amount is not zero.
        /// </summary>
        private void txtAmountToPost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtAmountToPost.Value != 0)
                {
                    AddGLPosting();
                }
            }
        }

        /// <summary>
        /// For a new invoice, the due date is the invoice date plus the day count of the order's
        /// terms of sale in this division, with 10 used when that count is null. If no row matches,
        /// Convert.ToInt16 of a null scalar is 0, so the due date equals the invoice date. Saved
        /// invoices and orders with blank terms keep their due date.
        /// </summary>
        private void dtInvoiceDate_EditValueChanged(object sender, EventArgs e)
        {
            if (running) return;

            if (this.dtInvoiceDate.EditValue != null)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", conn);


                conn.Open();
                if (this._InvoiceID == 0)
                {
                    cmd.CommandText = "SELECT TermsofSale FROM ProjectOrderEntry WHERE ProjectOrderID = " + this._PendingInvoiceID;
                    var val = cmd.ExecuteScalar();
                    string terms = val?.ToString()?.TrimEnd();


                    if (!string.IsNullOrEmpty(terms))
                    {
                        cmd.CommandText = "SELECT isnull(TermsOfSaleDays,10) FROM CorporateDivisiondropdownlistitemView2 WHERE DropDownListID = (SELECT DropdownListid FROM dropdownlists WHERE dropdownlisttext = 'Terms of Sale') AND CorporateDivisionID = " + this.MainProjWindow.CorporateDivisionID.ToString() + " AND dropdownlistitemtext = @Terms";
                        cmd.Parameters.AddWithValue("@Terms", terms);
                        Int16 daysAdd = Convert.ToInt16(cmd.ExecuteScalar());
                        this.dtDueDate.EditValue = dtInvoiceDate.DateTime.AddDays(daysAdd);
                    }
                }
                conn.Close();
            }
        }


        #endregion //Events

        #region Button Events

        /// <summary>
        /// Opens the text builder tied to the special instructions box.
        /// </summary>
        private void layoutGroupSpecialInstructions_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnTextBuilder")
            {
                NewScopeBuilder ctlScopeBuilder = new NewScopeBuilder(txtSpecialInstructions, "", "ProjectInvoice");
                subs.AddDXToolWindow(ctlScopeBuilder, "Project Invoice Text Builder");
            }
        }

        private void layoutGroupGLInfo_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {          

            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnAddGL":
                    AddGLPosting();
                   
                    break;
                case "btnDeleteGL":
                    // Both flags are held while rows are deleted and are restored after, whether
                    // or not the deletion was confirmed.
                    dolApplyBreakout = false;
                    fromButton = true;
                    if (viewGLAccounts.SelectedRowsCount > 0 & XtraMessageBox.Show("Are you sure you want to delete these items", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        var conn = new SqlConnection(Functions.ADONet);
                        var cmd = new SqlCommand();
                        cmd.Connection = conn;
                        conn.Open();

                        var selectedRows = viewGLAccounts.GetSelectedRows();

                        // Handles are processed from highest to lowest so that removing a row does
                        // not shift the handles still waiting. For a saved invoice, the stored row
                        // is deleted by account before the grid row is removed.
                        foreach (var rowHandle in selectedRows.OrderByDescending(h => h))
                        {
                            if (viewGLAccounts.IsDataRow(rowHandle))
                            {
                                if (_InvoiceID > 0)
                                {
                                    object accountId = viewGLAccounts.GetRowCellValue(rowHandle, "AccountID");
                                    cmd.Parameters.Clear();
                                    cmd.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = @InvoiceID AND AccountID = @AccountID";
                                    cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                                    cmd.Parameters.AddWithValue("@AccountID", accountId ?? DBNull.Value);
                                    cmd.ExecuteNonQuery();
                                }

                                viewGLAccounts.DeleteRow(rowHandle);
                            }
                        }


                        // Re-adds the applied amount over the grid rows that remain, using the
                        // same deposit exclusion as RowUpdated. Group rows with negative handles
                        // are skipped.
                        decimal amt = 0m;
                        for (int i = 0; i < viewGLAccounts.RowCount; i++)
                        {
                            int rowHandle = viewGLAccounts.GetVisibleRowHandle(i);
                            if (rowHandle < 0) continue; // skip group rows

                            int accountID = Convert.ToInt32(viewGLAccounts.GetRowCellValue(rowHandle, "AccountID"));
                            if (accountID == this.DepositAccountID) continue; // skip deposit rows
                            var eval = viewGLAccounts.GetRowCellValue(rowHandle, "Amount");
                            if (eval != null && eval != DBNull.Value)
                                amt += Convert.ToDecimal(eval);
                        }

                        this.glAppliedAmount.Value = amt;

                        UpdateBalance();
                    }

                    dolApplyBreakout = true;
                    fromButton = false;
                    break;
            }
        }

        /// <summary>
        /// The pending order ID is used directly. Otherwise the order is looked up from
        /// ProjectPayments by invoice ID, and nothing opens unless a positive ID is found.
        /// </summary>
        private void btnViewVendorPostings_Click(object sender, EventArgs e)
        {
            if (_PendingInvoiceID > 0)
            {
                VendorAccountViewer postings = new VendorAccountViewer(_PendingInvoiceID);
                subs.AddDXToolWindow(postings, "Vendor QB Payable Account Postings");
            }
            else if (_InvoiceID > 0)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = "Select isnull(ProjectOrderID,0) from ProjectPayments where ProjectPaymentID = " + _InvoiceID;
                conn.Open();
                int orderID = Convert.ToInt32(cmd.ExecuteScalar());
                conn.Close();
                if (orderID > 0)
                {
                    VendorAccountViewer postings = new VendorAccountViewer(orderID);
                    subs.AddDXToolWindow(postings, "Vendor QB Payable Account Postings");
                }
            }
        }

        /// <summary>
        /// Opens the report only after a successful save that produced an invoice ID, then closes
        /// the hosting form. The report name follows the line-item checkbox.
        /// </summary>
        private void btnSaveAndPrint_Click(object sender, EventArgs e)
        {
            if (this.CreateInvoice())
            {
                if (_InvoiceID > 0)
                {
                    NewReport report = new NewReport(chkUseInvoiceByLineItem.Checked ? "InvoiceByLineItem" : "Invoice", Functions.UserID.ToString(), _InvoiceID.ToString(), _ProjectID.ToString(), null, null, "Invoice " + txtInvoiceNumber.Text);
                    report.AccessibleDescription = "Customer invoice for Project " + _ProjectID.ToString();
                    subs.AddNewMDIWindow(report);
                    this.ParentForm.Close();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.CreateInvoice();
        }

        /// <summary>
        /// The form closes only when the save succeeds.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            if (this.CreateInvoice())
            {
                this.ParentForm.Close();
            }
        }

        private void btnInvoiceByLineHelp_Click(object sender, EventArgs e)
        {
            // Opens the line-item invoicing help page with the system's default handler.
            System.Diagnostics.Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/2245427204/Invoice+by+Line+Item+Progress+Invoicing");
        }

        private void btnViewCustomItems_Click(object sender, EventArgs e)
        {
            //This is fine.  I am just fudging the TotalSale for Order because it is the only use and won't really be a big deal
            BusinessObjects.EMOrder OrderID = new BusinessObjects.EMOrder { ID = _PendingInvoiceID, TotalSale = _OrderSale };
            // The custom items window gets an order carrying only ID and TotalSale, and the
            // invoice ID is set on it after construction.
            ctlConfigureInvoiceItems customItems = new ctlConfigureInvoiceItems(OrderID, this.MainProjWindow.ThisProject, this.MainProjWindow);
            customItems.InvoiceID = _InvoiceID;
            subs.AddDXToolWindow(customItems, "View Custom Items for Invoice");
        }
        #endregion //Button Events

    }
}
