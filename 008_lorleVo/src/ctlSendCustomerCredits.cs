/*
 * Lists the customer credit payments of the selected corporate division in a master-detail grid,
 * lets the user post selected ones to QuickBooks or mark them as sent, and keeps a count in a
 * navigation menu caption. LoadCredits is the one place that fetches and binds data. The Load
 * event, the Refresh button, division changes and the end of every send all call it, and the
 * isRunning and reloadPending flags merge calls that overlap. Sending posts each selected payment
 * one at a time, collects the IDs that succeeded, and writes their QuickBooks IDs back in a single
 * repository call. Grid handlers keep the AccountMappings detail level expandable, hide the expand
 * button when a payment has no mappings, and compute the Balanced column.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using QBPIntegration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lorleVo
{
    public partial class ctlSendCustomerCredits : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Menu element whose caption shows the number of credits. LoadCredits and mark-as-sent
        /// rewrite it.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuCredits;
        /// <summary>
        /// Division selector from the host toolbar. Its EditValue is read as an
        /// EMCorporateDivision, and changing it triggers a reload.
        /// </summary>
        public DevExpress.XtraBars.BarEditItem cboCorp;
        bool isRunning = false;
        bool reloadPending = false;
        /// <summary>
        /// ID of the current division. A value of 0 means none is selected, and LoadCredits then
        /// refuses to load.
        /// </summary>
        public int CorpDiv;

        public ctlSendCustomerCredits(
            ref DevExpress.XtraBars.Navigation.AccordionControlElement _mnuCredits,
            DevExpress.XtraBars.BarEditItem _cboCorp)
        {
            InitializeComponent();
            this.mnuCredits = _mnuCredits;
            this.cboCorp = _cboCorp;
            // If EditValue is null or is not an EMCorporateDivision, the null-conditional yields
            // null and CorpDiv falls back to 0.
            CorpDiv = (this.cboCorp.EditValue as EMCorporateDivision)?.ID ?? 0;
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        private async void QBCustomerCreditsView_Load(object sender, EventArgs e)
        {
            await LoadCredits();
        }
        /// <summary>
        /// Awaits the repository for every credit of CorpDiv, binds the list as the grid's data
        /// source and sets the caption to the count. For example, 12 payments gives "Customer
        /// Credits (12)". The progress item and loading panel stay up until the finally block.
        /// </summary>
        public async System.Threading.Tasks.Task LoadCredits()
        {
            // isRunning defers overlapping loads, for example a division change arriving while a
            // refresh is still awaiting; one reload then runs when the current load finishes. The
            // flag is cleared in finally so a failed load does not block later ones.
            if (isRunning) { reloadPending = true; return; }
            // This guard returns before isRunning is set, so showing the message leaves no flag
            // behind.
            if(this.cboCorp == null || CorpDiv == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            this.loadingBar.Text = "Loading Customer Payments to Send";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            viewCustomerCredits.LoadingPanelVisible = true;
            isRunning = true;
            try
            {
                // A fresh context is created for each load and disposed once the list is bound.
                // The grid keeps its own reference to the list.
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var repo = new EMCustomerPaymentRepository(context);
                    List<EMCustomerPayment> payments = await repo.GetAllCreditsForQBAsync(CorpDiv);

                    mnuCredits.Text = $"Customer Credits ({payments.Count})";

                    gridCustomerCredits.DataSource = payments;
                    gridCustomerCredits.Refresh();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while loading Credits to send\n\n" + ex.Message);
                Console.WriteLine("An error occured while loading Credits to send\n\n" + ex.Message);
            }
            finally
            {
                isRunning = false;
                viewCustomerCredits.LoadingPanelVisible = false;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // The pending reload starts after isRunning is cleared, so it passes the guard.
                // Any request that arrives during it sets reloadPending again.
                if (reloadPending)
                {
                    reloadPending = false;
                    await LoadCredits();
                }
            }
        }

        /// <summary>
        /// Posts each selected payment to QuickBooks after a confirmation. Failures are counted per
        /// payment rather than aborting the batch, then successes are saved and the grid always
        /// reloads.
        /// </summary>
        private async System.Threading.Tasks.Task SendSelectedCredits()
        {
            GridView view = viewCustomerCredits;
            // Selected handles are captured once, before any await. Handles that do not resolve to
            // an EMCustomerPayment are skipped at 1055 but still count toward selectedRows.
            int[] selectedHandles = view.GetSelectedRows();

            int selectedRows = selectedHandles.Count();
            if (selectedRows == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one Credit to send.", "No Selection", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // Optional: confirm
            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"Are you sure you'd like to send {selectedRows} Credits?",
                    "Confirm",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question)
                == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            view.LoadingPanelVisible = true;
            btnSendToQB.Enabled = false;
            this.loadingBar.Text = string.Format("Attempting to Send {0} Customer Credits to QB", selectedRows);
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                // Awaited before any payment is posted. If it throws, the outer catch reports the
                // error and nothing is sent.
                await Subs.GetQBPath(CorpDiv);

                QBPIntegration.ReceivePayment qbReceivePayment = new QBPIntegration.ReceivePayment();
                // Maps payment ID to QuickBooks ID. Only successful sends are added, so its count
                // is the success count.
                Dictionary<int,string> updates = new Dictionary<int,string>();
                // One error collector is shared by every call. Its ErrorMsg is shown once after
                // the loop if it is non-empty.
                ResaleNumError ex = new ResaleNumError();

                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    foreach (var handle in selectedHandles)
                    {
                        // Get the EMCustomerPayment bound to that row
                        EMCustomerPayment payment = view.GetRow(handle) as EMCustomerPayment;
                        if (payment == null)
                            continue;

                        // The per-payment catch logs the failure and lets the loop continue. The
                        // payment then counts as failed because it never reaches updates.
                        try
                        {
                            Globals.GenericError = "AddPaymentCreditMemo";
                            bool succeeded = await qbReceivePayment.AddPaymentCreditMemoAsync(payment, ex);
                            if (succeeded == true)
                            {
                                // QuickBooksID is read after the call returns. A null value stays
                                // null through ?.Trim().
                                updates[payment.ID] = payment.QuickBooksID?.Trim();
                            }
                        }
                        catch (Exception _qex)
                        {
                            System.Console.WriteLine("Error received from QB during AddPaymentCreditMemoAsync:\n\n" + _qex.Message);
                            NewExplorer63.QBExceptionLogger(_qex);
                        }
                    }

                    int sendCount = updates.Count;
                    if (!String.IsNullOrEmpty(ex.ErrorMsg)) DevExpress.XtraEditors.XtraMessageBox.Show(ex.ErrorMsg);
                    if(sendCount > 0)
                    {
                        // A single batched write, made only when at least one payment succeeded.
                        await new EMCustomerPaymentRepository(context).UpdateWithQBIDAsync(updates);
                    }
                    string msg = $"{sendCount} Credits were succesfully sent to QuickBooks.";
                    // For example, with 5 selected and 3 sent, the message reports 3 sent and 2
                    // failed. When all succeed, only the first sentence is shown.
                    if (selectedRows > 0 && !(sendCount == selectedRows))  msg += $"\n{selectedRows-sendCount} Credits(s) failed to send to QuickBooks. Check the logs for more details.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Credits Sent", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (Exception _exception)
            {
                Console.WriteLine("Customer Credits - SendSelectedCredits:\n\n" + _exception.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while sending Credits:\n\n" + _exception.Message);
            }
            finally
            {
                view.LoadingPanelVisible = false;
                btnSendToQB.Enabled = true;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Reloads even after a failure, so the grid reflects the database. If a load is
                // already running, this call only sets reloadPending.
                await LoadCredits();
            }
        }

        /// <summary>
        /// A null selection is ignored, which leaves the previous CorpDiv and grid contents in
        /// place.
        /// </summary>
        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            if(cboCorp.EditValue != null)
            {
                CorpDiv = (this.cboCorp.EditValue as EMCorporateDivision).ID;
                await LoadCredits();
            }
        }
        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadCredits();
        }

        /// <summary>
        /// SendSelectedCredits disables and re-enables btnSendToQB itself, around its own work.
        /// </summary>
        private void btnSendToQB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AsyncButtonHelper.RunAsync(btnSendToQB, async ()=> { await SendSelectedCredits(); }, "Processing...");
        }

        /// <summary>
        /// Records the selected payments as sent through the repository without contacting
        /// QuickBooks. It then removes the rows locally instead of reloading.
        /// </summary>
        private async void btnMarkAsSent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowCount = viewCustomerCredits.SelectedRowsCount;

            if (rowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Please select at least one Credit to Mark as Sent.",
                    "No Selection",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                $"Are you sure you'd like to mark {rowCount} Credit as Sent?",
                "Confirm",
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question)
                != System.Windows.Forms.DialogResult.Yes)
                return;

            // A HashSet, so the same payment ID cannot be passed twice.
            HashSet<int> ids = new HashSet<int>();

            foreach (int handle in viewCustomerCredits.GetSelectedRows())
            {
                EMCustomerPayment pay =
                    viewCustomerCredits.GetRow(handle) as EMCustomerPayment;

                if (pay != null)
                    ids.Add(pay.ID);
            }

            // Checked again because selected handles may not resolve to payments, leaving nothing
            // to mark.
            if (ids.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Please select at least one Credit to Mark as Sent.",
                    "No Selection",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            viewCustomerCredits.LoadingPanelVisible = true;

            try
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMCustomerPaymentRepository payRepo =
                        new EMCustomerPaymentRepository(context);

                    await payRepo.MarkAsSentAsync(ids);
                }

                // Reached only if MarkAsSentAsync completed, so on an error the rows stay visible.
                // The rows are deleted from the bound data, not re-queried.
                viewCustomerCredits.DeleteSelectedRows();
                // RowCount is read after the deletion, so the caption shows the remaining credits.
                mnuCredits.Text =
                    $"Customer Credits ({viewCustomerCredits.RowCount})";
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occured while marking Credits as sent:\n\n" + ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "An error occured while marking Credits as sent:\n\n" + ex.Message);
            }
            finally
            {
                viewCustomerCredits.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Reports every master row as having detail, so the view never disables expansion by its
        /// own check. CustomDrawCell decides per row whether the button is shown.
        /// </summary>
        private void viewCustomerCredits_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = false;
        }

        private void viewCustomerCredits_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            EMCustomerPayment payment = view.GetRow(e.RowHandle) as EMCustomerPayment;

            // A missing payment, null mappings or an empty mapping list all clear the button
            // rectangle, so no expand button is drawn.
            if (payment == null || payment.AccountMappings == null || payment.AccountMappings.Count == 0)
            {
                // No detail? Hide the expand button
                (e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo).CellButtonRect = System.Drawing.Rectangle.Empty;
            }
        }

        /// <summary>
        /// Supplies the unbound Balanced column. It is true when the payment's amount plus tax
        /// matches the sum of its mapping CreditAmounts within 0.01. For example, 100.00 + 8.00 =
        /// 108.00 against mappings of 60.00 + 47.995 = 107.995 gives a difference of 0.005, so
        /// true. Against 107.98 the difference is 0.02, so false.
        /// </summary>
        private void viewCustomerCredits_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only reads are served. The column is read-only, so set requests are ignored.
            if (!e.IsGetData) return;

            // This must match the FieldName that the designer gives the unbound column.
            if(e.Column.FieldName != "creditBalanced") return;

            EMCustomerPayment payment = e.Row as EMCustomerPayment;
            if (payment == null) return;

            decimal paymentTotal = payment.CreditAmount + payment.CreditTax;
            // Null mappings sum to 0, so a payment with a non-zero total shows as unbalanced.
            decimal accountsSum = payment.AccountMappings?.Sum(i => i.CreditAmount) ?? 0m;

            // Optional small rounding tolerance (0.01)
            if (Math.Abs(paymentTotal - accountsSum) > 0.01m) e.Value = false;
            else  e.Value = true;
        }
    }
}
