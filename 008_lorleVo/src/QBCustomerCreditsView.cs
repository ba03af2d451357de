/*
 * Lists the customer credits of the selected corporate division in a read-only master grid, where
 * each credit expands into its invoice item accounts, and lets the user send selected credits to
 * QB or mark them as sent by hand. LoadCredits is the single refresh path. It fetches the credits
 * and their accounts, binds the credits to the grid, and keeps the accounts in accountsList, which
 * the detail and drawing handlers filter per row. Load, Refresh, a division change and both send
 * actions all end by calling it. CorpDiv is shared state: the constructor and the combo handler
 * write it, and loading and sending read it.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils.Extensions;
using jalvoTec.Repositories;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace lorleVo
{
    public partial class QBCustomerCreditsView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds every account fetched for the credits now shown. Each load replaces it, and the
        /// master-detail and draw handlers filter it by invoice and credit id.
        /// </summary>
        public List<jalvoTec.BusinessObjects.EMProjectInvoiceItemAccount> accountsList = new List<jalvoTec.BusinessObjects.EMProjectInvoiceItemAccount>();

        /// <summary>
        /// The combo must already hold a CorporateDivision, because its ID is read straight away.
        /// The subscription makes every later division change reload the grid.
        /// </summary>
        public QBCustomerCreditsView(ref DevExpress.XtraBars.Navigation.AccordionControlElement _mnuCredits, DevExpress.XtraBars.BarEditItem _cboCorp)
        {
            InitializeComponent();
            this.mnuCredits = _mnuCredits;
            this.cboCorp = _cboCorp;
            CorpDiv = (cboCorp.EditValue as CorporateDivision).CorporateDivisionID;
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        private async void QBCustomerCreditsView_Load(object sender, EventArgs e)
        {
            await LoadCredits();
        }

        public async Task LoadCredits()
        {
            // Overlapping calls return at once and are not queued, so a refresh made during a load
            // is dropped; a division change made during a load is picked up once the load ends.
            if (isRunning) return;
            isRunning = true;
            // Captured before the first await, so the check after the finally block can tell
            // whether the division changed while this load was suspended.
            var loadedDiv = this.CorpDiv;
            try
            {
            using (jalvoTec.EMDataContext tempDataContext = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                gridCustomerCredits.UseWaitCursor = true;
                var credList = await new EMProjectPaymentsReceivedRepository(tempDataContext).GetAllCreditsForQBAsync(this.CorpDiv);

                mnuCredits.Text = $"Customer Credits ({credList.Count})";

                // The set drops duplicate credit ids before they are passed to the account query.
                HashSet<int> creditPaymentReceivedList = new HashSet<int>();
                var creditReceivedIds = credList.Select(c => c.ProjectPaymentReceivedId).ToList();

                creditPaymentReceivedList.AddRange(creditReceivedIds);

                // Lets a row expand even when its child list is empty. This pairs with
                // MasterRowEmpty, which never reports a row as empty.
                viewCustomerCredits.OptionsDetail.AllowExpandEmptyDetails = true;
                // Assigned before DataSource so that, when the handlers run for the new credit
                // rows, they find those rows' accounts already loaded.
                accountsList = await new EMProjectInvoiceItemAccountRepository(tempDataContext).GetProjectInvoiceItemAccountsForQBCreditsAsync(creditPaymentReceivedList);

                gridCustomerCredits.DataSource = credList;
                gridCustomerCredits.UseWaitCursor = false;
            }
            }
            finally
            {
                isRunning = false;
            }

            // For example, a load starts for division 3 and the user picks 5 while it awaits. The
            // nested call returns at once, the first load ends, 3 differs from 5, and a second
            // load runs for division 5.
            if (!Equals(loadedDiv, this.CorpDiv))
            {
                await LoadCredits();
            }
        }

        private async Task SendSelectedCredits()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                QBPIntegration.ReceivePayment rp = new QBPIntegration.ReceivePayment();
                // These are row handles in the grid's current order, not credit ids. Each one is
                // turned into an id through the ProjectPaymentReceivedId cell.
                int[] selectedRows = viewCustomerCredits.GetSelectedRows();
                // One error holder is passed to every memo call and shown once after the loop.
                var strResponse = new QBPIntegration.ResaleNumError();

                jalvoTec.EMDataContext tempDataContext = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);

                await Subs.GetQBPath(this.CorpDiv);
                // This list comes from a different repository than the grid's data. Entries are
                // matched by their ID to the grid's ProjectPaymentReceivedId.
                var credits = await new EMCustomerPaymentRepository(tempDataContext).GetAllCreditsForQBAsync(this.CorpDiv);
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    Int32 rowHandle = selectedRows[i];

                    int projectPaymentReceivedId = Convert.ToInt32(viewCustomerCredits.GetRowCellValue(rowHandle, "ProjectPaymentReceivedId"));
                    // A failure on one row shows a message and the loop goes on to the next row.
                    // This includes First throwing when no credit has that ID. Rows already marked
                    // stay marked.
                    try
                    {
                        if (await rp.AddPaymentCreditMemoAsync(credits.First(c => c.ID == projectPaymentReceivedId), strResponse))
                        {
                            // A row is marked sent only when the memo call returns true. A false
                            // result leaves the row unsent, and any text placed in strResponse is
                            // shown after the loop.
                            new EMProjectPaymentsReceivedRepository(tempDataContext).MarkCustomerCreditAsSent(projectPaymentReceivedId);
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                        System.Console.WriteLine($"Error received from QB during AddPaymentCreditMemo:{Environment.NewLine}{ex.Message}");
                        XtraMessageBox.Show($"Error received from QB during AddPaymentCreditMemo:{Environment.NewLine}{ex.Message}");
                    }
                }

                if (!string.IsNullOrEmpty(strResponse.ErrorMsg))
                {
                    XtraMessageBox.Show(strResponse.ErrorMsg);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show($"An error occured during {nameof(SendSelectedCredits)} in Customer Credits:{Environment.NewLine}{ex.Message}");
            }
            finally
            {
                // Reloads whether the sends succeeded or failed, so the grid reflects the marks
                // made so far.
                await LoadCredits();
            }
            // The cursor is reset only after the reload has finished.
            this.Cursor = Cursors.Default;

        }

        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            // A null selection is ignored, so CorpDiv keeps the previous division.
            if (cboCorp.EditValue != null)
            {
                CorpDiv = (cboCorp.EditValue as CorporateDivision).CorporateDivisionID;
                await LoadCredits();
            }
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadCredits();
        }

        private async void btnSendToQB_ItemClick(object sender, ItemClickEventArgs e)
        {
            await SendSelectedCredits();
        }

        private async void btnMarkAsSent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a No answer stops the action.
            if (XtraMessageBox.Show("Are you sure you want to mark all selected rows as being manually applied to QuickBooks",
                "Confirm Mark as Sent",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // One data context is shared by every mark call below. Nothing is sent to QB; the rows
            // are only recorded as sent.
            jalvoTec.EMDataContext tempDataContext = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            int[] selectedRows = viewCustomerCredits.GetSelectedRows();

            for (int i = 0; i < selectedRows.Length; i++)
            {
                Int32 rowHandle = selectedRows[i];

                int? projectPaymentReceivedId = Convert.ToInt32(viewCustomerCredits.GetRowCellValue(rowHandle, "ProjectPaymentReceivedId"));

                new EMProjectPaymentsReceivedRepository(tempDataContext).MarkCustomerCreditAsSent(projectPaymentReceivedId);
            }
            await LoadCredits();

        }

        private void viewCustomerCredits_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            var credit = (jalvoTec.BusinessObjects.EMProjectPaymentsReceived)viewCustomerCredits.GetRow(e.RowHandle);
            if (credit != null)
            {
                // For example, a credit with ProjectPaymentId 12 and ProjectPaymentReceivedId 40
                // gets the accounts with InvoiceId 12 and CreditId 40. An account with CreditId 41
                // belongs to another credit on the same invoice.
                e.ChildList = accountsList
                    .Where(i =>
                        i.InvoiceId == credit.ProjectPaymentId &&
                        i.CreditId == credit.ProjectPaymentReceivedId).ToList();
            }
        }

        private void viewCustomerCredits_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            // Each credit has one detail relation. Its name must match the "Accounts" level node
            // that the designer binds to viewQBCreditAccounts.
            e.RelationCount = 1;
        }

        private void viewCustomerCredits_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "Accounts";
        }

        private void viewCustomerCredits_MasterRowEmpty(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventArgs e)
        {
            // Every row is reported as having details, so each row gets an expand button.
            // CustomDrawCell then removes the button from rows that have no accounts.
            e.IsEmpty = false;
        }

        private void viewCustomerCredits_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (accountsList != null)
            {
                // Negative handles are not data rows, and the casts below need a real credit row.
                if (e.RowHandle > -1)
                {
                    int InvoiceID = (int)viewCustomerCredits.GetRowCellValue(e.RowHandle, "ProjectPaymentId");
                    int CreditID = (int)viewCustomerCredits.GetRowCellValue(e.RowHandle, "ProjectPaymentReceivedId");
                    // Uses the same filter as MasterRowGetChildList. The two must stay in step, or
                    // a button could open an empty detail or be missing for a credit that has
                    // accounts.
                    int count = accountsList
                        .Where(i => i.InvoiceId == InvoiceID && i.CreditId == CreditID)
                        .ToList()
                        .Count();

                    // Emptying the button rectangle hides the expand button on credits with zero
                    // matching accounts.
                    if (count == 0)
                    {
                        (e.Cell as GridCellInfo).CellButtonRect = Rectangle.Empty;
                    }

                }
            }
        }
    }
}
