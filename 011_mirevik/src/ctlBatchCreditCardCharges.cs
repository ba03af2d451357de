/*
 * Event handlers for a WinForms user control that edits credit card charges and their detail lines
 * split across projects, accounts and classes. Double-clicking a row in either charge grid copies
 * that charge into the header editors, sets CreditCardChargeID, resets the detail editors and
 * reloads the details grid and totals. Double-clicking a detail row fills the detail editors
 * instead. SaveCreditCardDetail writes a detail and a linked journal cost through EMDataContext,
 * and the Delete key handlers remove charges or details together with the rows that depend on them
 * before reloading. The split button passes the loaded charge and its remaining Balance to a
 * separate tool window and refreshes when that window closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Microsoft.EntityFrameworkCore;

using jalvoTec;
using jalvoTec.BusinessObjects;
using mirevik.Finance;

namespace mirevik
{
    public partial class ctlBatchCreditCardCharges : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// A Balance of zero means the details already add up to the charge, so nothing is left to
        /// split and the window is not opened.
        /// </summary>
        private void btnSplitMultiple_Click(object sender, EventArgs e)
        {
            // Open the Split Credit Card Charge window with the following data
            // Credit Card Charge ID  (Parent ID)
            // Transaction Date
            // Balance
            // Commissionable (Bool)
            // Account and Class Defaults
            // Corporate Division ID

            if (Balance == 0)
            {
                XtraMessageBox.Show("There is no remaining amount to split.\nThe Credit Card Charge Details is already equal to the total Credit Card Charge.", "No Balance To Split", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The account and class lists and the remaining Balance go to the constructor. A null
            // transaction date falls back to the current time, as it does in SaveCreditCardDetail.
            ctlMultiProjectCreditCardCharge ctl = new ctlMultiProjectCreditCardCharge(accounts, classes, Balance)
            {
                CorpDivID = CorpDivID,
                CreditCardChargeID = CreditCardChargeID,
                TransactionDate = (dtTransactionDate.EditValue != null) ? dtTransactionDate.DateTime : DateTime.Now,
                Commissionable = chkCommissionable.Checked
            };
            // The vendor's default account and class are set directly on the child's combo boxes
            // after it is constructed.
            ctl.cboAccount.EditValue = DefVendorAccount;
            ctl.cboClass.EditValue = DefVendorClass;
            // The close handler ignores its sender and args and only calls RefreshOnFormClose, so
            // details added in the split window show up here.
            subs.AddDXToolWindow(ctl, "Split Credit Card Charge Between Projects", new System.Windows.Forms.FormClosedEventHandler((_, __) => RefreshOnFormClose()));
        }

        /// <summary>
        /// Checking the button tagged btnManagerSettings narrows the project lookup to projects
        /// whose ID is in ManagedProjectIDs, and unchecking it restores the full list. Other
        /// buttons, and buttons whose Tag is null, fall through without effect.
        /// </summary>
        private void layoutGroupRecordInfo_CustomButtonChecked(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnManagerSettings")
            {
                if (e.Button.IsChecked == true)
                {
                    // ToList gives the lookup a fixed list rather than a deferred query over
                    // projects.
                    var managedRecords = projects.Where(p => ManagedProjectIDs.Contains(p.ID)).ToList();
                    cboProject.Properties.DataSource = managedRecords;
                    cboProject.Refresh();
                }
                else
                {
                    cboProject.Properties.DataSource = projects;
                    cboProject.Refresh();
                }
            }
        }

        /// <summary>
        /// Only the button tagged btnRefreshQBCharges reloads the unsent-items grid.
        /// </summary>
        private async void layoutGroupChargesOnRecord_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnRefreshQBCharges")
                await LoadUnsentItemsGrid();
        }

        /// <summary>
        /// Saves one detail line against the charge in CreditCardChargeID, then a journal cost
        /// linked to that line. It then clears amount, note, project and order but keeps account,
        /// class, commissionable and date, so the next line can reuse them.
        /// </summary>
        private async Task SaveCreditCardDetail()
        {
            // The prompt appears only when an account is chosen, no class is chosen and classes
            // exist. Answering No returns before anything is built or saved.
            if (cboAccount.EditValue != null && cboClass.EditValue == null && classes.Count > 0)
            {
                if (XtraMessageBox.Show("Are you sure you want to save this credit card charge detail without a class?", "Confirm Skipped Class", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            // AccountId uses the null-forgiving operator, so an empty account throws a
            // NullReferenceException here. Project, order and class may be null.
            var ccDetail = new CreditCardChargeDetails
            {
                CreditCardChargeId = CreditCardChargeID,
                Amount = Convert.ToDecimal(txtRecordAmount.EditValue),
                AccountId = ((cboAccount.EditValue as EMAccount)!).ID,
                ProjectId = (cboProject.EditValue as EMProject)?.ID,
                ProjectOrderId = (cboOrder.EditValue as EMOrder)?.ID,
                Note = txtNote.Text,
                UserId = em7User.CurrentUser.UserID,
                ClassId = (cboClass.EditValue as EMAccountingClasses)?.ID,
                CreateDate = DateTime.Now
            };

            // When tglChargeType is on, the journal amount is negated; for example, 25.00 entered
            // is stored as -25.00 here, while the detail keeps 25.00. The four Qb account and
            // class ids stay null, and CommissionableCost stores the checkbox as 1 or 0.
            var journalCost = new JournalCosts
            {
                JournalCostType = "Credit Card Charge",
                JournalCost = (tglChargeType.IsOn ? -Convert.ToDecimal(txtRecordAmount.EditValue) : Convert.ToDecimal(txtRecordAmount.EditValue)),
                ProjectId = (cboProject.EditValue as EMProject)?.ID,
                ProjectOrderId = (cboOrder.EditValue as EMOrder)?.ID,
                Note = txtNote.Text,
                UserId = em7User.CurrentUser.UserID,
                TransactionDate = (dtTransactionDate.EditValue != null) ? dtTransactionDate.DateTime : DateTime.Now,
                QbcreditAccountId = null,
                QbcreditClassId = null,
                QbdebitAccountId = null,
                QbdebitClassId = null,
                CommissionableCost = Convert.ToInt16(chkCommissionable.Checked),
                CorporateDivisionId = CorpDivID
            };

            // Two saves are needed because the detail's CreditCardChargeExpenseId is only
            // available after the first save. It is then copied into the journal cost before the
            // journal cost is added.
            using (var context = new EMDataContext(Functions.ADONet, UserID))
            {
                await context.CreditCardChargeDetails.AddAsync(ccDetail);
                await context.SaveChangesAsync();
                journalCost.CreditCardChargeExpenseId = ccDetail.CreditCardChargeExpenseId;
                
                await context.JournalCosts.AddAsync(journalCost);
                await context.SaveChangesAsync();
            }

            txtNote.Text = "";
            txtRecordAmount.EditValue = 0.0m;
            cboProject.EditValue = null;
            cboOrder.EditValue = null;
        }

        /// <summary>
        /// Acts only when exactly one row is selected, and reads the charge through nested Charge.*
        /// column paths.
        /// </summary>
        private async void gridControlProjectCharges_DoubleClick(object sender, EventArgs e)
        {
            if (viewProjectCharges.SelectedRowsCount == 1)
            {
                var view = viewProjectCharges;
                int selectedRow = view.GetSelectedRows()[0];

                // Vendor and card are looked up by ID in the cached lists. A missing match leaves
                // the combo empty, and a null cell becomes 0 through Convert.ToInt32.
                var vendor = vendors.Where(v => v.ID == Convert.ToInt32(view.GetRowCellValue(selectedRow, "Charge.Vendor.ID"))).FirstOrDefault();
                var creditCard = accounts.Where(c => c.ID == Convert.ToInt32(view.GetRowCellValue(selectedRow, "Charge.Card.ID"))).FirstOrDefault();

                // CreditCardChargeID is the shared state that SaveCreditCardDetail, the split
                // window and the delete handler use, so it is set before the details load.
                CreditCardChargeID = Convert.ToInt32(view.GetRowCellValue(selectedRow, "Charge.ID"));

                cboVendor.EditValue = vendor;
                cboCreditCard.EditValue = creditCard;
                txtReference.Text = view.GetRowCellValue(selectedRow, "Charge.RefNo")?.ToString();
                txtAmount.EditValue = Convert.ToDecimal(view.GetRowCellValue(selectedRow, "Charge.Amount"));
                dtTransactionDate.EditValue = Convert.ToDateTime(view.GetRowCellValue(selectedRow, "Charge.TxnDate"));
                chkSentToQB.Checked = Convert.ToBoolean(view.GetRowCellValue(selectedRow, "Charge.SentToQB"));

                // The detail editors are reset so values from the previously loaded charge are not
                // saved against this one. Commissionable defaults to checked, and the account is
                // left as it was.
                cboOrder.EditValue = null;
                txtRecordAmount.EditValue = 0.0m;
                cboClass.EditValue = null;
                txtNote.Text = string.Empty;
                chkCommissionable.CheckState = CheckState.Checked;

                // Details load before the totals are recomputed, and splitting is enabled only
                // once a charge is loaded.
                await LoadDetailsGrid();
                GetTotalCharges();

                btnSplitMultiple.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors the project-charges double-click for the unsent grid, whose columns sit at the
        /// top level. The card is matched by Name here rather than ID, so accounts that share a
        /// name resolve to the first one.
        /// </summary>
        private async void viewNotSentToQB_DoubleClick(object sender, EventArgs e)
        {
            if (viewNotSentToQB.SelectedRowsCount == 1)
            {
                var view = viewNotSentToQB;
                int selectedRow = view.GetSelectedRows()[0];

                var vendor = vendors.Where(v => v.ID == Convert.ToInt32(view.GetRowCellValue(selectedRow, "Vendor.ID"))).FirstOrDefault();
                var creditCard = accounts.Where(c => c.Name == view.GetRowCellValue(selectedRow, "Card.Name")?.ToString()).FirstOrDefault();

                CreditCardChargeID = Convert.ToInt32(view.GetRowCellValue(selectedRow, "ID"));

                cboVendor.EditValue = vendor;
                cboCreditCard.EditValue = creditCard;
                txtReference.Text = view.GetRowCellValue(selectedRow, "RefNo")?.ToString();
                txtAmount.EditValue = Convert.ToDecimal(view.GetRowCellValue(selectedRow, "Amount"));
                dtTransactionDate.EditValue = Convert.ToDateTime(view.GetRowCellValue(selectedRow, "TxnDate"));
                chkSentToQB.Checked = Convert.ToBoolean(view.GetRowCellValue(selectedRow, "SentToQB"));

                cboOrder.EditValue = null;
                txtRecordAmount.EditValue = 0.0m;
                cboClass.EditValue = null;
                txtNote.Text = string.Empty;
                chkCommissionable.CheckState = CheckState.Checked;

                await LoadDetailsGrid();
                GetTotalCharges();

                btnSplitMultiple.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the detail editors from the selected detail row without changing
        /// CreditCardChargeID. A null class, order or project cell becomes 0, so unless some ID is
        /// 0, FirstOrDefault leaves that combo empty.
        /// </summary>
        private void viewCreditChargeDetails_DoubleClick(object sender, EventArgs e)
        {
            if (viewCreditChargeDetails.SelectedRowsCount == 1)
            {
                int selected = viewCreditChargeDetails.GetSelectedRows()[0];

                var chargeClass = classes.Where(c => c.ID == Convert.ToInt32(viewCreditChargeDetails.GetRowCellValue(selected, "Class.ID"))).FirstOrDefault();
                var chargeAccount = accounts.Where(a => a.ID == Convert.ToInt32(viewCreditChargeDetails.GetRowCellValue(selected, "Account.ID"))).FirstOrDefault();
                var chargeOrder = orders.Where(o => o.ID == Convert.ToInt32(viewCreditChargeDetails.GetRowCellValue(selected, "ProjectOrder.ID"))).FirstOrDefault();
                var chargeProject = projects.Where(p => p.ID == Convert.ToInt32(viewCreditChargeDetails.GetRowCellValue(selected, "Project.ID"))).FirstOrDefault();

                cboClass.EditValue = chargeClass;
                cboAccount.EditValue = chargeAccount;
                cboOrder.EditValue = chargeOrder;
                cboProject.EditValue = chargeProject;
                txtRecordAmount.EditValue = Convert.ToDecimal(viewCreditChargeDetails.GetRowCellValue(selected, "Amount"));
                txtNote.Text = viewCreditChargeDetails.GetRowCellValue(selected, "Note")?.ToString();
                // SentToQB comes from the parent charge's field on the detail row.
                chkSentToQB.Checked = Convert.ToBoolean(viewCreditChargeDetails.GetRowCellValue(selected, "Charge.SentToQB"));
            }
        }

        /// <summary>
        /// After confirmation, removes the selected charges from the grid, then deletes those
        /// charges, their details and the journal costs tied to those details from the database.
        /// </summary>
        private async void gridControlProjectCharges_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && viewProjectCharges.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("Are you sure you want to delete the selected credit card charges and associated detail(s)", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // tempCreditId stays 0 unless the charge loaded in the form is among those
                    // being deleted, in which case the form is cleared afterwards.
                    int tempCreditId = 0;
                    var creditIds = new List<int>();
                    foreach (int selected in viewProjectCharges.GetSelectedRows())
                    {
                        // IDs are read before DeleteSelectedRows, while the row handles still
                        // refer to these rows.
                        int creditId = Convert.ToInt32(viewProjectCharges.GetRowCellValue(selected, "Charge.ID"));
                        creditIds.Add(creditId);
                        if (CreditCardChargeID == creditId)
                        {
                            tempCreditId = creditId;
                        }
                    }
                    viewProjectCharges.DeleteSelectedRows();

                    using (var context = new EMDataContext(Functions.ADONet, UserID))
                    {
                        // Detail IDs are gathered before the details are removed, because journal
                        // costs link to details rather than to charges. Every removal is then
                        // committed in one synchronous SaveChanges.
                        var creditDetailIds = context.CreditCardChargeDetails.Where(c => creditIds.Contains(c.CreditCardChargeId)).Select(c => c.CreditCardChargeExpenseId).ToList();
                        context.CreditCardChargeDetails.RemoveRange(context.CreditCardChargeDetails.Where(c => creditIds.Contains(c.CreditCardChargeId)));
                        context.CreditCardCharges.RemoveRange(context.CreditCardCharges.Where(c => creditIds.Contains(c.CreditCardChargeId)));
                        // Journal costs with a null or 0 expense id are excluded, so only costs
                        // tied to a deleted detail are removed.
                        context.JournalCosts.RemoveRange(context.JournalCosts.Where(j => j.CreditCardChargeExpenseId != 0 && j.CreditCardChargeExpenseId != null && creditDetailIds.Contains(j.CreditCardChargeExpenseId ?? 0)));
                        context.SaveChanges();
                    }

                    if (tempCreditId > 0)
                    {
                        ClearForm();
                    }

                    // Only the unsent grid is reloaded; the project-charges grid already lost its
                    // rows locally.
                    await LoadUnsentItemsGrid();
                    GetTotalCharges();
                }
            }
        }

        /// <summary>
        /// After confirmation, collects the selected detail IDs, removes those rows from the grid,
        /// deletes their journal costs and the details in one save, then reloads.
        /// </summary>
        private async void gridCreditChargeDetails_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && viewCreditChargeDetails.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("Are you sure you want to delete the selected credit card charge details and associated journal costs", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    var creditDetailIds = new List<int>();
                    foreach (int selected in viewCreditChargeDetails.GetSelectedRows())
                    {
                        // IDs are collected in their own pass, before any grid rows are removed.
                        int creditDetailId = Convert.ToInt32(viewCreditChargeDetails.GetRowCellValue(selected, "ID"));
                        creditDetailIds.Add(creditDetailId);
                    }

                    foreach (int selected in viewCreditChargeDetails.GetSelectedRows())
                    {
                        viewCreditChargeDetails.DeleteRow(selected);
                    }

                    using (var context = new EMDataContext(Functions.ADONet, UserID))
                    {
                        // A null link is mapped to 0 through ?? 0 and then excluded by the first
                        // condition, so only costs linked to a listed detail are removed.
                        context.JournalCosts.RemoveRange(context.JournalCosts.Where(j => j.CreditCardChargeExpenseId != 0 && creditDetailIds.Contains(j.CreditCardChargeExpenseId ?? 0)));
                        context.CreditCardChargeDetails.RemoveRange(context.CreditCardChargeDetails.Where(c => creditDetailIds.Contains(c.CreditCardChargeExpenseId)));
                        await context.SaveChangesAsync();
                    }

                    // The details grid is reloaded from the database before the totals are
                    // recomputed.
                    await LoadDetailsGrid();
                    GetTotalCharges();
                }
            }
        }
    }
}
