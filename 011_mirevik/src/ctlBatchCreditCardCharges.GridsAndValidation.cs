/*
 * Grid event handlers and form helpers for a credit card charge entry screen. Deleting charges
 * from the not-sent grid removes their details and matching journal costs in one save. Editing a
 * detail cell checks that the detail total stays within the charge amount, then writes the row and
 * its journal cost. The handlers share curCreditDetails, PostedAmount and Balance, and call
 * GetTotalCharges and the grid loaders after database changes so the balance and grids stay
 * current. ApplyRequiredFields adds a red asterisk to layout captions, and ValidateControls uses
 * that asterisk to decide which editors to validate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using DXValidationProvider = DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider;

namespace mirevik
{
    public partial class ctlBatchCreditCardCharges : XtraUserControl
    {
        private async void viewNotSentToQB_KeyUp(object sender, KeyEventArgs e)
        {
            // Check if the Delete key was pressed
            if (e.KeyCode == Keys.Delete && viewNotSentToQB.SelectedRowsCount > 0)
            {
                // Show Message box to indicate they will delete both the charge and the details
                if (XtraMessageBox.Show("Are you sure you want to delete the selected credit card charges and associated detail(s)", "Confirm Delete", MessageBoxButtons.YesNo,
                                  MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Delete the details of the selected records
                    var tempCreditId = 0;
                    // Every selected ID is collected before the rows leave the grid, because row
                    // handles are no longer valid after DeleteSelectedRows.
                    var creditIds = new List<int>();
                    foreach (var selected in viewNotSentToQB.GetSelectedRows())
                    {
                        var creditId = Convert.ToInt32(viewNotSentToQB.GetRowCellValue(selected, "ID"));
                        creditIds.Add(creditId);
                        // tempCreditId stays 0 unless the charge open in the form is one of those
                        // deleted, so the form is cleared only in that case.
                        if (CreditCardChargeID == creditId)
                        {
                            tempCreditId = creditId;
                        }

                    }

                    // Remove the selected charges from the not-sent grid.
                    viewNotSentToQB.DeleteSelectedRows();

                    // Perform deletes for all the charges
                    using (EMDataContext context = new EMDataContext(Functions.ADONet, UserID))
                    {
                        // Expense IDs are read before the details are removed, because the journal
                        // cost delete below can only find its rows through them.
                        var creditDetailIds = context.CreditCardChargeDetails.Where(c => creditIds.Contains(c.CreditCardChargeId)).Select(c => c.CreditCardChargeExpenseId).ToList();
                        context.CreditCardChargeDetails.RemoveRange(context.CreditCardChargeDetails.Where(c => creditIds.Contains(c.CreditCardChargeId)));
                        context.CreditCardCharges.RemoveRange(context.CreditCardCharges.Where(c => creditIds.Contains(c.CreditCardChargeId)));
                        // Delete Journal Costs
                        context.JournalCosts.RemoveRange(context.JournalCosts.Where(j =>
                            j.CreditCardChargeExpenseId != 0 && j.CreditCardChargeExpenseId != null && creditDetailIds.Contains(j.CreditCardChargeExpenseId ?? 0)));
                        // Details, charges and journal costs are saved together in one SaveChanges
                        // call.
                        context.SaveChanges();
                    }

                    // Clearing the form stops the editor from showing a charge that no longer
                    // exists in the database.
                    if (tempCreditId > 0)
                    {
                        ClearForm();
                    }

                    // GetTotalCharges runs before the reload because it reads only
                    // curCreditDetails and txtAmount, not the grid.
                    GetTotalCharges();
                    await LoadUnsentItemsGrid();
                }
            }
        }

        private async void viewCreditChargeDetails_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only Amount edits are checked against the charge total; edits to any other column go
            // straight to the save below.
            if (e.Column.FieldName == "Amount")
            {
                PostedAmount = 0;
                // The sum is read from curCreditDetails, which already holds the edited value. For
                // example, a charge of 100 with details of 60 and 50 gives 110, which is over 100,
                // so the edit is rejected.
                foreach (var detail in curCreditDetails)
                {
                    PostedAmount += detail.Amount;
                }

                var totalDetailAmount = PostedAmount;
                // A null charge amount counts as 0, so any positive detail total is rejected.
                var chargeAmount = Convert.ToDecimal(txtAmount.EditValue ?? 0);

                if (totalDetailAmount > chargeAmount)
                {
                    XtraMessageBox.Show(
                        $"The total amount of Details would be ${totalDetailAmount}.\n" +
                        $"This is greater than the total charge amount of ${chargeAmount}.\n" +
                        $"Please adjust the amount to be less than or equal to the total charge amount.\n",
                        "Invalid Amount",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    // revert UI in grid
                    viewCreditChargeDetails.SetRowCellValue(e.RowHandle, "Amount", e.OldValue);
                    // Returning here after the revert means nothing is written to the database for
                    // the rejected value.
                    return;
                }
            }

            // The row's ID is the detail's primary key, used by FindAsync below. If no detail has
            // that key, nothing is saved.
            var ID = Convert.ToInt32(viewCreditChargeDetails.GetRowCellValue(e.RowHandle, "ID"));

            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var repo = new EMCreditCardChargesRepository(context);

                var thisDetail = await context.CreditCardChargeDetails.FindAsync(ID);
                if (thisDetail != null)
                {
                    var journal = await context.JournalCosts.Where(j =>
                        j.CreditCardChargeExpenseId == thisDetail.CreditCardChargeExpenseId).FirstOrDefaultAsync();

                    // Amount and journal cost are kept equal. journal comes from
                    // FirstOrDefaultAsync, so a detail with no journal cost row has journal null
                    // and only the detail is updated.
                    thisDetail.Amount = viewCreditChargeDetails.GetRowCellValue(e.RowHandle, "Amount") != null
                            ? Convert.ToDecimal(viewCreditChargeDetails.GetRowCellValue(e.RowHandle, "Amount")) : 0;
                    // The journal cost takes the same amount as the detail, so the two stay equal.
                    if (journal != null) journal.JournalCost = thisDetail.Amount;
                    // A row without an EMAccount value keeps its current account; Class is
                    // optional and stores null instead.
                    thisDetail.AccountId = (viewCreditChargeDetails.GetRowCellValue(e.RowHandle, "Account") as EMAccount)?.ID ?? thisDetail.AccountId;
                    thisDetail.ClassId = (viewCreditChargeDetails.GetRowCellValue(e.RowHandle, "Class") as EMAccountingClasses)?.ID;
                    thisDetail.Note = viewCreditChargeDetails.GetRowCellValue(e.RowHandle, "Note")?.ToString(); 

                    if (journal != null)
                    {
                        journal.Note = thisDetail.Note;
                        context.JournalCosts.Update(journal);
                    }
                    context.CreditCardChargeDetails.Update(thisDetail);
                    await context.SaveChangesAsync();
                }
            }
        }

        /// <summary>
        /// A MemoEdit opened in a cell is enlarged to 300 by 200 so that long notes can be edited.
        /// Other editors keep their default size.
        /// </summary>
        private void viewCreditChargeDetails_ShownEditor(object sender, EventArgs e)
        {
            // Find the editor control and resize it.
            var edit = viewCreditChargeDetails.ActiveEditor;
            if (edit is MemoEdit)
            {
                (edit as MemoEdit).Width = 300;
                (edit as MemoEdit).Height = 200;
            }
        }

        /// <summary>
        /// Balance is the charge amount minus the sum of the details. For example, 100 − (60 + 20)
        /// = 20, and that value is shown in txtRecordAmount. Convert.ToDecimal turns a null
        /// EditValue into 0.
        /// </summary>
        public void GetTotalCharges()
        {
            PostedAmount = 0;
            foreach (EMCreditCardChargeDetails detail in curCreditDetails)
            {
                PostedAmount += detail.Amount;
            }

            Balance = Convert.ToDecimal(txtAmount.EditValue) - PostedAmount;

            txtRecordAmount.EditValue = Balance;
        }

        private void EnableDisableAddDetail()
        {
            // Splitting is only possible when at least one detail row exists.
            if (viewCreditChargeDetails.RowCount > 0)
            {
                btnSplitAmount.Enabled = true;
            }
            else
            {
                btnSplitAmount.Enabled = false;
            }
        }

        /// <summary>
        /// Resets the header fields to blank or default values and empties the shared detail list.
        /// </summary>
        private void ClearForm()
        {
            cboVendor.EditValue = null;
            cboCreditCard.EditValue = null;
            txtReference.Text = string.Empty;
            txtAmount.EditValue = 0m;
            dtTransactionDate.EditValue = DateTime.Now;
            chkSentToQB.Checked = false;
            tglChargeType.IsOn = false;
            cboProject.EditValue = null;
            btnSplitMultiple.Enabled = false;

            // The list is cleared in place and then bound to the grid again, so the same object
            // stays shared with the other methods.
            curCreditDetails.Clear();
            gridCreditChargeDetails.DataSource = curCreditDetails;
        }

        /// <summary>
        /// Applies required asteric(*) to any editor. 
        /// </summary>
        /// <param name="edit">Editor being applied the required field asteric</param>
        /// <param name="layoutControl">The layout control holding the edit</param>
        /// <param name="validate">Check if you are adding or removing the asteric button</param>
        public static void ApplyRequiredFields(BaseEdit edit, LayoutControl layoutControl, bool validate)
        {
            // If the layout control is null, or the editor is not in the layout, nothing changes.
            if (layoutControl != null)
            {
                LayoutControlItem item = layoutControl.GetItemByControl(edit);
                if (item != null)
                {
                    if (validate)
                    {
                        item.AllowHtmlStringInCaption = true;
                        // AllowHide is false while the field is required, so its item cannot be
                        // hidden from the layout.
                        item.AllowHide = false;
                        // The Contains check stops a second marker from being added when this is
                        // called again.
                        if (!item.Text.Contains("*")) item.Text = item.Text + " <color=red>*</color>";
                    }
                    else
                    {
                        if (item.Text.Contains("*"))
                        {
                            // The 21 characters cut off here are exactly the "
                            // <color=red>*</color>" suffix added above, so this only works while
                            // that suffix ends the caption.
                            item.Text = item.Text.Substring(0, item.Text.Length - 21);
                            item.AllowHide = true;
                        }
                    }
                }
            }
        }

        private void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
        {
            foreach (var edit in controlList)
            {
                LayoutControlItem item = layoutControl.GetItemByControl(edit);
                if (item != null)
                {
                    if (item.Text.Contains("*"))
                    {
                        // Only editors whose caption carries the asterisk are validated, so
                        // calling ApplyRequiredFields with true decides what gets validated here.
                        dxValidationProvider1.Validate(edit);
                    }
                }
            }
        }

        /// <summary>
        /// This is async void, so callers cannot await it. The grids are reloaded before the totals
        /// are recomputed.
        /// </summary>
        private async void RefreshOnFormClose()
        {
            await LoadUnsentItemsGrid();
            await LoadDetailsGrid();
            GetTotalCharges();
        }

        private void layoutGroupRecordInfo_CustomDrawHeaderButton(object sender, GroupBoxButtonCustomDrawEventArgs e)
        {
            // Only a checked header button gets the blue text; an unchecked one keeps its default
            // colour.
            if (e.Button.Checked)
            {
                e.Button.Appearance.ForeColor = Color.FromArgb(0, 120, 215);
            }
        }

        private void saveTimer_Tick(object sender, EventArgs e)
        {
            // Hide the Flyout Panel and stop the timer
            saveFlyoutPanel.HidePopup();
            // Stopping the timer makes this tick fire once, so the save notice is hidden a single
            // time.
            saveTimer.Stop();
        }
    }
}
