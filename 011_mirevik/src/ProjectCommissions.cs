/*
 * Shows a project's orders with their commission figures and lets the user schedule, open, delete
 * and un-pay commission payments for the selected order. On load it checks the "Figure
 * Commissions" right, reads the global actual-cost setting, runs SetZeroCommCost for the project,
 * then loads the orders, the salespeople and the team-payment button visibility together.
 * Selecting an order sets curOrder, which LoadProfits, the payments grid, the payment forms and
 * PaymentFormClosed all read. The wait splash shown in the constructor or before opening a payment
 * form is closed by PaymentFormLoaded, either at the end of loading or from the opened form's Load
 * event.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using mirevik.CustomizableLayoutControl;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Microsoft.EntityFrameworkCore;
using DevExpress.Utils.Menu;
using LayoutVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility;

namespace mirevik
{
    public class ProjectCommissions : XtraUserControl
    {
        /// <summary>
        /// Set once in the constructor. projectId keys every project-level repository call here;
        /// corpDivId is used only by the salespeople query.
        /// </summary>
        readonly int projectId, corpDivId;
        /// <summary>
        /// Bound to the orders grid. The same items are also appended to curProject.Orders.
        /// </summary>
        BindingList<EMOrder> orderList;
        /// <summary>
        /// Order selected in the orders grid. It is null until the first SelectionChanged and is
        /// set nowhere else.
        /// </summary>
        EMOrder curOrder;
        EMProject curProject;
        /// <summary>
        /// Read from the first GlobalSettings row on load; false when that table has no rows.
        /// Chooses which cost caption LoadProfits bolds and is passed to frmCommissionPayment.
        /// </summary>
        bool UseActualCost;

        /// <summary>
        /// The splash is shown before InitializeComponent so it covers both building and loading;
        /// PaymentFormLoaded closes it at the end of ProjectCommissions_Load, including the
        /// no-rights path. proj is kept by reference, so the orders loaded later are added to the
        /// caller's object.
        /// </summary>
        public ProjectCommissions(int prjID, int CorpDivID, EMProject proj)
        {
            SplashScreenManager.ShowForm(typeof(ctlWaitingForData));
            InitializeComponent();
            layoutControlOrderInfo.EnableEmanageCustomization();
            layoutControlProjCommMain.EnableEmanageCustomization();
            projectId = prjID;
            corpDivId = CorpDivID;
            curProject = proj;
        }

        private async void ProjectCommissions_Load(object sender, EventArgs e)
        {
            // Without the right, the splash is closed and the method returns before docking or any
            // query, leaving every grid empty.
            if (!Globals.LoggedInUser.CheckRight("Figure Commissions"))
            {
                XtraMessageBox.Show("You do not have rights to view this module. Please request rights from your Administrator.", "Insufficent Rights", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                PaymentFormLoaded();
                return;
            }
            Dock = DockStyle.Fill;

            using (var context = new EMDataContext())
            {
                // Each settings row is projected to a bool (UseActualCost == 1), so
                // FirstOrDefaultAsync yields the first row's flag, or false on an empty table.
                var i = context.GlobalSettings.Select(g => g.UseActualCost == 1);
                UseActualCost = await i.FirstOrDefaultAsync();
            }
            await UpdatePOCommissionableCost();
            // Each loader opens its own EMDataContext, so the three can run at once without
            // sharing a context. Their continuations resume on the UI thread captured by this
            // event handler, which lets them set grid and layout properties.
            await Task.WhenAll(
                LoadOrders(),
                LoadSalespeople(),
                CheckTeamMembers()
            );
            // Reached only when all three loaders succeed; an exception in any of them skips this
            // close.
            PaymentFormLoaded();
        }
        /// <summary>
        /// The commissionable-labour flag of the project is passed into the query. SelectRow(0)
        /// raises SelectionChanged, which fills the profit fields and payments grid for the first
        /// order.
        /// </summary>
        private async Task LoadOrders()
        {
            using (var context = new EMDataContext())
            {
                var orderRepo = new EMOrderRepository(context);
                orderList = new BindingList<EMOrder>(await orderRepo.GetOrdersForCommissions(projectId, curProject.ActualLaborCommissionable));
                // Appends rather than replaces, so curProject.Orders grows by the loaded orders
                // each time this runs.
                curProject.Orders.AddRange(orderList);
                gridCommOrders.DataSource = orderList;
                viewCommOrders.SelectRow(0);
            }
        }

        /// <summary>
        /// Read-only display of the project's salespeople for this division, bound directly to the
        /// repository result.
        /// </summary>
        private async Task LoadSalespeople()
        {
            using (var context = new EMDataContext())
            {
                var salesRepo = new EMSalespersonRepository(context);
                var sales = await salesRepo.GetProjectSalespeopleAsync(projectId, corpDivId);
                gridCommSalespeople.DataSource = sales;
            }
        }

        private async Task CheckTeamMembers()
        {
            using (var context = new EMDataContext())
            {
                var projRepo = new EMProjectRepository(context);
                // The repository answer is used as a bool: true shows the team-payment button,
                // false hides its layout item completely.
                if (await projRepo.GetTeamMemmberCount(projectId))
                    layoutItemTeamPayment.Visibility = LayoutVisibility.Always;
                else
                    layoutItemTeamPayment.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Uses a short-lived context of its own; ProjectCommissions_Load awaits it on its own
        /// before starting the loaders.
        /// </summary>
        private async Task UpdatePOCommissionableCost()
        {
            using (var context = new EMDataContext())
            {
                var poRepo = new EMOrderRepository(context);
                // Runs before the other loaders, so the order figures are read after this update
                // has finished.
                await poRepo.SetZeroCommCost(projectId);
            }
        }

        /// <summary>
        /// Copies the selected order's figures into read-only text edits. Their numeric masks (C2
        /// or p2) are used as the display format, so the raw ToString text is shown formatted. Does
        /// nothing when no order is selected.
        /// </summary>
        private void LoadProfits()
        {
            if (curOrder != null)
            {
                // This Order
                txtTotalSale.Text = curOrder.TotalSale.ToString();
                txtDeposits.Text = curOrder.DepositTotal.ToString();
                txtPayments.Text = curOrder.Payments.ToString();
                txtEstCommSale.Text = curOrder.EstimatedSale.ToString();
                txtActualCommSale.Text = curOrder.ActualCommissionableSale.ToString();
                txtNonCommSale.Text = curOrder.ActualNonCommissionableSale.ToString();
                txtEstCost.Text = curOrder.EstimatedCost.ToString();
                txtActualCost.Text = curOrder.ActualCost.ToString();
                txtLaborCost.Text = curOrder.ActualLaborCost.ToString();
                txtJournalCost.Text = curOrder.JournalCost.ToString();
                txtTotalCommCost.Text = curOrder.CommissionableCost.ToString();
                txtInvoicedPercent.Text = curOrder.PercentInvoiced.ToString();
                txtPaidPercent.Text = curOrder.PercentPaid.ToString();
                txtUnbilledCost.Text = curOrder.UnbilledCost.ToString();
                txtEstProfit.Text = curOrder.EstimatedProfit.ToString();
                txtActualProfit.Text = curOrder.ActualProfit.ToString();
                txtTotalCommProfit.Text = curOrder.CommissionableProfit.ToString();

                // The action item cost row appears only for a positive amount; zero or a negative
                // amount clears the text and hides the row.
                if (curOrder.ActionItemCost > decimal.Zero)
                {
                    txtActionCost.Text = curOrder.ActionItemCost.ToString();
                    layoutItemActionCost.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    txtActionCost.Text = "";
                    layoutItemActionCost.Visibility = LayoutVisibility.Never;
                }

                //set the font to bold of certain fields
                SetFontToBold(layoutItemActCommSale.AppearanceItemCaption);
                SetFontToBold(layoutItemJournalCost.AppearanceItemCaption);

                // Exactly one of the two cost captions is bolded, matching the cost basis from the
                // global setting. Bolding is only ever added, never removed, so these captions
                // stay bold across later order selections.
                if (UseActualCost)
                {
                    SetFontToBold(layoutItemActCost.AppearanceItemCaption);
                }
                else
                {
                    SetFontToBold(layoutItemEstCost.AppearanceItemCaption);
                }

                // The labour cost caption is bolded only when the project's actual labour counts
                // toward commission.
                if (curProject.ActualLaborCommissionable)
                {
                    SetFontToBold(layoutItemActLaborCost.AppearanceItemCaption);
                }
            }
        }

        private void SetFontToBold(DevExpress.Utils.AppearanceObject appearanceObject)
        {
            // Replaces the appearance font with a bold copy of the current font. A second call on
            // a caption that is already bold leaves it bold.
            appearanceObject.Font = new Font(appearanceObject.Font, FontStyle.Bold);
        }


        private void btnSchedulePayment_Click(object sender, EventArgs e)
        {
            // 0 asks OpenCommissionPayment to start a new payment rather than look one up.
            OpenCommissionPayment(0);
        }

        /// <summary>
        /// Offers the form only the project's team members who have no commissioned payment on the
        /// selected order yet: Except removes those users and also drops duplicates. Example:
        /// members {A, B, C} with A already paid give {B, C}.
        /// </summary>
        private async void btnTeamPayment_Click(object sender, EventArgs e)
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(ctlWaitingForData));
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var projectRepo = new EMProjectRepository(context);
                    var paymentRepo = new EMCommissionPaymentRepository(context);
                    var otherUsers = await projectRepo.GetProjectTeamMembers(projectId);
                    var toRemove = await paymentRepo.GetCommissionedOtherUsers(curOrder.ID);
                    var filteredUsers = otherUsers.Except(toRemove).ToList();

                    var newForm = new frmTeamCommissionPayments(curProject, curOrder, filteredUsers);

                    // Closing the form reloads this order's payments; the form's Load event closes
                    // the splash shown above.
                    newForm.FormClosed += new FormClosedEventHandler(async (_, __) => await PaymentFormClosed());
                    newForm.Load += new EventHandler((a, __) => PaymentFormLoaded());
                    newForm.StartPosition = FormStartPosition.CenterScreen;
                    // Show is non-modal, so the context is disposed as soon as the form is shown;
                    // the form receives the project, order and user list, not the context.
                    newForm.Show();
                }
            }
            catch (Exception ex)
            {
                // On failure the splash is closed and the error is rethrown as a plain Exception
                // that carries only the message.
                SplashScreenManager.CloseForm();
                throw new Exception(ex.Message);
            }
        }

        private void viewCommOrders_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Only the first selected handle is used. A negative handle (a group row) is ignored,
            // and curOrder keeps its previous value.
            int rowHandle = viewCommOrders.GetSelectedRows().First();
            if (rowHandle > -1)
            {
                curOrder = viewCommOrders.GetRow(rowHandle) as EMOrder;
                LoadProfits();
                // The payments grid is bound to the order's own CommissionPayments collection, so
                // deleting grid rows edits that collection.
                gridCommPayments.DataSource = curOrder.CommissionPayments;
            }
        }

        private void viewCommPayments_DoubleClick(object sender, EventArgs e)
        {
            if (viewCommPayments.SelectedRowsCount > 0)
            {
                // Reads the ID of the first selected payment and opens the form for that existing
                // payment.
                var paymentId = (Int32)viewCommPayments.GetRowCellValue(viewCommPayments.GetSelectedRows().First(), "ID");
                OpenCommissionPayment(paymentId);
            }
        }

        private async void viewCommPayments_KeyDown(object sender, KeyEventArgs e)
        {
            if (viewCommPayments.SelectedRowsCount > 0)
            {
                // Only the Delete key acts, and only when at least one payment row is selected.
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        await DeletePayment();
                        break;
                    default:
                        break;

                }
            }
        }

        private void viewCommPayments_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row)
            {
                var rowHandle = e.HitInfo.RowHandle;
                // The row handle is captured when the menu opens, so "Mark as Unpaid" acts on the
                // right-clicked row. "Delete" acts on the whole current selection instead.
                e.Menu.Items.Add(new DXMenuItem("Mark as Unpaid", (a, b) => MarkAsUnpaid(sender, e, rowHandle)));
                e.Menu.Items.Add(new DXMenuItem("Delete", async (_, __) => await DeletePayment()));
            }
        }

        private async void viewCommOrders_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the Complete column is editable in the orders grid, so this is the only edit
            // that is written back.
            if (e.Column.FieldName == "Complete")
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    // Despite its name, this holds the order's ID taken from the ID column, not a
                    // grid handle.
                    int rowHandle = (Int32)viewCommOrders.GetRowCellValue(e.RowHandle, "ID");
                    short value = Convert.ToInt16(e.Value);
                    // Checking the box gives Convert.ToInt16(true) = 1, which stamps the current
                    // time; unchecking gives 0 and clears the completion date.
                    DateTime? completeDate = value == 1 ? DateTime.Now : null;
                    var orderRepo = new EMOrderRepository(context);
                    await orderRepo.CompleteOrder(rowHandle, value, completeDate);
                }
            }
        }

        /// <summary>
        /// Opens a new payment form.
        /// </summary>
        /// <param name="paymentId">0 for a new payment or payment ID for an existing</param>
        private void OpenCommissionPayment(int paymentId)
        {
            try
            {
                // The splash stays up until the opened form raises Load, which calls
                // PaymentFormLoaded.
                SplashScreenManager.ShowForm(typeof(ctlWaitingForData));
                using (var context = new EMDataContext())
                {
                    var projectRepo = new EMProjectRepository(context);
                    var orderRepo = new EMOrderRepository(context);
                    var comRepo = new EMCommissionPaymentRepository(context);
                    EMCommissionPayment payment = null;
                    // An existing payment is taken from the order's in-memory list, not reloaded.
                    // An ID that is not in the list leaves payment null, the same as a new
                    // payment.
                    if (paymentId > 0)
                        payment = curOrder.CommissionPayments.Where(c => c.ID == paymentId).FirstOrDefault();

                    // The payment is passed by ref, but this method does not read it after the
                    // form is constructed.
                    var newForm = new frmCommissionPayment(curProject, curOrder, UseActualCost, ref payment);
                    newForm.StartPosition = FormStartPosition.CenterScreen;
                    newForm.FormClosed += new FormClosedEventHandler(async (_, __) => await PaymentFormClosed());
                    newForm.Load += new EventHandler((a, __) => PaymentFormLoaded());
                    newForm.Show();
                }
            }
            catch (Exception ex)
            {
                // Same failure handling as the team button: close the splash, then rethrow only
                // the message.
                SplashScreenManager.CloseForm();
                throw new Exception(ex.Message);
            }
        }

        private async Task DeletePayment()
        {
            // Keeps only data rows (non-negative handles) that are commission payments.
            List<EMCommissionPayment> rows = viewCommPayments.GetSelectedRows()
                .Where(r => r >= 0)
                .Select(r => viewCommPayments.GetRow(r) as EMCommissionPayment)
                .Where(p => p != null).ToList();
            if (rows.Count() > 0)
            {
                // A set, so each payment ID is deleted once even if it is selected more than once.
                HashSet<int> idsToDelete = new HashSet<int>();
                if (XtraMessageBox.Show("Are you sure you want to delete this scheduled commission payment?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Example: selected IDs 12, 0 and 15, all unpaid, give {12, 15}; ID 0 has no
                    // database row and is skipped. If 15 were paid, the loop would stop on it
                    // before any delete.
                    foreach (EMCommissionPayment curRow in rows)
                    {
                        // A paid row stops the loop. Nothing is removed from
                        // curOrder.CommissionPayments and nothing is deleted in the
                        // database.
                        if (curRow.PaidDate != null)
                        {
                            XtraMessageBox.Show("You may not deleted a commission after it has been paid.", "Paid Commission", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        else if (curRow.ID == 0)
                            continue;
                        idsToDelete.Add(curRow.ID);
                    }
                    // When only unsaved rows (ID 0) are selected, the set stays empty and the grid
                    // is left unchanged.
                    if (idsToDelete.Count > 0)
                    {
                        using (var context = new EMDataContext())
                        {
                            var commRepo = new EMCommissionPaymentRepository(context);
                            await commRepo.DeleteRangeAsync(idsToDelete);
                        }
                        // Grid rows, and with them the bound list entries, are removed only after
                        // the database delete has finished.
                        viewCommPayments.DeleteSelectedRows();
                    }
                }
                // Runs whether or not the user confirmed, but not after the early return for a
                // paid row.
                viewCommOrders.RefreshData();
            }
        }

        /// <summary>
        /// Uses its own context built from Functions.ADONet and the current em7User. It loads the
        /// payment by its ID and refuses when the payment has already been sent to accounting (flag
        /// value 1).
        /// </summary>
        private async void MarkAsUnpaid(object sender, PopupMenuShowingEventArgs e, int rowHandle)
        {
            int commId = Convert.ToInt32(viewCommPayments.GetRowCellValue(rowHandle, "ID"));
            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var thisPayment = await context.ProjectCommissions.FindAsync(commId);
                if (thisPayment.SentToAccounting == 1)
                {
                    XtraMessageBox.Show("Cannot Mark as Unpaid. This Commission has already been sent to Accounting.", "Already Sent to Accounting", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Clears both the paid date and the paid amount, so the payment counts as fully
                // unpaid.
                thisPayment.PaidDate = null;
                thisPayment.AmountPaid = 0;
                // The grid cell is cleared before the save is awaited.
                viewCommPayments.SetRowCellValue(rowHandle, "PaidDate", null);
                await context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Reloads payments for whatever curOrder is when the form closes. If the user selected
        /// another order while the form was open, that order's payments are the ones reloaded.
        /// </summary>
        public async Task PaymentFormClosed()
        {
            using (var context = new EMDataContext())
            {
                var payRepo = new EMCommissionPaymentRepository(context);
                var payments = await payRepo.GetForOrder(curOrder);
                gridCommPayments.DataSource = payments;
                gridCommOrders.Refresh();
                // Replaces the in-memory list, so later lookups in OpenCommissionPayment find
                // payments added or changed by the form.
                curOrder.CommissionPayments = payments;
            }
        }

        /// <summary>
        /// Public so the payment forms' Load handlers can close the splash shown before they were
        /// opened.
        /// </summary>
        public void PaymentFormLoaded()
        {
            SplashScreenManager.CloseForm();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControlProjCommMain = new DevExpress.XtraLayout.LayoutControl();
            gridTemplateCommissions = new Grid_Template.GridTemplateControl();
            gridCommPayments = new DevExpress.XtraGrid.GridControl();
            viewCommPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPaymentsID = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsProfitPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            txtPaymentProfitPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colPaymentsInvoicedPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsPayType = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsCommPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            txtPaymentCommPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colPaymentsPayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsPaidDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsNote = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsOtherUser = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsCalculateForProject = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsPayOn = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentsPercentPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            pnlOrderInfo = new DevExpress.XtraEditors.PanelControl();
            layoutControlOrderInfo = new DevExpress.XtraLayout.LayoutControl();
            gridCommSalespeople = new DevExpress.XtraGrid.GridControl();
            viewCommSalespeople = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSalesSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalesDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalesCreditPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            txtTotalCommProfit = new DevExpress.XtraEditors.TextEdit();
            txtTotalCommCost = new DevExpress.XtraEditors.TextEdit();
            txtActualCommSale = new DevExpress.XtraEditors.TextEdit();
            btnTeamPayment = new DevExpress.XtraEditors.SimpleButton();
            btnSchedulePayment = new DevExpress.XtraEditors.SimpleButton();
            txtActualProfit = new DevExpress.XtraEditors.TextEdit();
            txtEstProfit = new DevExpress.XtraEditors.TextEdit();
            txtUnbilledCost = new DevExpress.XtraEditors.TextEdit();
            txtPaidPercent = new DevExpress.XtraEditors.TextEdit();
            txtInvoicedPercent = new DevExpress.XtraEditors.TextEdit();
            txtActionCost = new DevExpress.XtraEditors.TextEdit();
            txtHST = new DevExpress.XtraEditors.TextEdit();
            txtJournalCost = new DevExpress.XtraEditors.TextEdit();
            txtLaborCost = new DevExpress.XtraEditors.TextEdit();
            txtActualCost = new DevExpress.XtraEditors.TextEdit();
            txtEstCost = new DevExpress.XtraEditors.TextEdit();
            txtTotalSale = new DevExpress.XtraEditors.TextEdit();
            txtNonCommSale = new DevExpress.XtraEditors.TextEdit();
            txtEstCommSale = new DevExpress.XtraEditors.TextEdit();
            txtPayments = new DevExpress.XtraEditors.TextEdit();
            txtDeposits = new DevExpress.XtraEditors.TextEdit();
            layoutGroupSelectedOrderInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupOrderRevenueDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemDeposits = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPayments = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEstCommSale = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemActNonCommSale = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTotalSale = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemActCommSale = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupOrderCostDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemEstCost = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemActCost = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemActLaborCost = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemJournalCost = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemHST = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemActionCost = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTotalCommCost = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutGroupInvoiceDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemInvoicedPercent = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPaidPercent = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemUnbilledCost = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEstProfit = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemActualProfit = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemTotalCommProfit = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupSalesCredit = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSalesPayment = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTeamPayment = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSalesGrid = new DevExpress.XtraLayout.LayoutControlItem();
            gridTemplateOrders = new Grid_Template.GridTemplateControl();
            gridCommOrders = new DevExpress.XtraGrid.GridControl();
            viewCommOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            colOrdersID = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersName = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersType = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersContractType = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersShipVia = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersBookingCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersRequestedComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersRequestedInstall = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersCustomerPO = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersQuoteName = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersOrderBookDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemOrderGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemOrderInfo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCommissionGrid = new DevExpress.XtraLayout.LayoutControlItem();
            colOrdersInstallCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrdersFinalInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)layoutControlProjCommMain).BeginInit();
            layoutControlProjCommMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateCommissions.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateCommissions.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateCommissions.SplitContainer.Panel2).BeginInit();
            gridTemplateCommissions.SplitContainer.Panel2.SuspendLayout();
            gridTemplateCommissions.SplitContainer.SuspendLayout();
            gridTemplateCommissions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCommPayments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewCommPayments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPaymentProfitPercent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPaymentCommPercent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlOrderInfo).BeginInit();
            pnlOrderInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderInfo).BeginInit();
            layoutControlOrderInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCommSalespeople).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewCommSalespeople).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalCommProfit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalCommCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtActualCommSale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtActualProfit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEstProfit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUnbilledCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPaidPercent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoicedPercent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtActionCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtHST.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtJournalCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLaborCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtActualCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEstCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalSale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNonCommSale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEstCommSale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPayments.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDeposits.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSelectedOrderInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupOrderRevenueDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDeposits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPayments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstCommSale).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActNonCommSale).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTotalSale).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActCommSale).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupOrderCostDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActLaborCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemJournalCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemHST).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActionCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTotalCommCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInvoiceDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoicedPercent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPaidPercent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUnbilledCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstProfit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActualProfit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTotalCommProfit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSalesCredit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesPayment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTeamPayment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateOrders.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateOrders.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateOrders.SplitContainer.Panel2).BeginInit();
            gridTemplateOrders.SplitContainer.Panel2.SuspendLayout();
            gridTemplateOrders.SplitContainer.SuspendLayout();
            gridTemplateOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCommOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewCommOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommissionGrid).BeginInit();
            SuspendLayout();
            // 
            // layoutControlProjCommMain
            // 
            layoutControlProjCommMain.Controls.Add(gridTemplateCommissions);
            layoutControlProjCommMain.Controls.Add(pnlOrderInfo);
            layoutControlProjCommMain.Controls.Add(gridTemplateOrders);
            layoutControlProjCommMain.Dock = DockStyle.Fill;
            layoutControlProjCommMain.Location = new Point(0, 0);
            layoutControlProjCommMain.Name = "layoutControlProjCommMain";
            layoutControlProjCommMain.Root = Root;
            layoutControlProjCommMain.Size = new Size(2002, 1132);
            layoutControlProjCommMain.TabIndex = 0;
            layoutControlProjCommMain.Text = "layoutControl1";
            // 
            // gridTemplateCommissions
            // 
            gridTemplateCommissions.Location = new Point(10, 714);
            gridTemplateCommissions.Margin = new Padding(4);
            gridTemplateCommissions.Name = "gridTemplateCommissions";
            gridTemplateCommissions.Size = new Size(1982, 408);
            // 
            // gridTemplateCommissions.SplitContainer
            // 
            gridTemplateCommissions.SplitContainer.Collapsed = true;
            gridTemplateCommissions.SplitContainer.CollapsePanel = SplitCollapsePanel.Panel1;
            gridTemplateCommissions.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateCommissions.SplitContainer.Location = new Point(0, 0);
            gridTemplateCommissions.SplitContainer.Margin = new Padding(4);
            gridTemplateCommissions.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateCommissions.SplitContainer.Panel1
            // 
            gridTemplateCommissions.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateCommissions.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateCommissions.SplitContainer.Panel2
            // 
            gridTemplateCommissions.SplitContainer.Panel2.Controls.Add(gridCommPayments);
            gridTemplateCommissions.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateCommissions.SplitContainer.Size = new Size(1982, 408);
            gridTemplateCommissions.SplitContainer.SplitterPosition = 267;
            gridTemplateCommissions.SplitContainer.TabIndex = 1;
            gridTemplateCommissions.TabIndex = 0;
            // 
            // gridCommPayments
            // 
            gridCommPayments.Dock = DockStyle.Fill;
            gridCommPayments.Location = new Point(0, 0);
            gridCommPayments.MainView = viewCommPayments;
            gridCommPayments.Name = "gridCommPayments";
            gridCommPayments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtPaymentProfitPercent, txtPaymentCommPercent });
            gridCommPayments.Size = new Size(1964, 408);
            gridCommPayments.TabIndex = 0;
            gridCommPayments.ViewCollection.AddRange(new BaseView[] { viewCommPayments });
            // 
            // viewCommPayments
            // 
            viewCommPayments.Columns.AddRange(new GridColumn[] { colPaymentsID, colPaymentsSalesperson, colPaymentsCreateDate, colPaymentsCreatedBy, colPaymentsProfit, colPaymentsProfitPercent, colPaymentsInvoicedPercent, colPaymentsPayType, colPaymentsCommPercent, colPaymentsPayAmount, colPaymentsPaidDate, colPaymentsNote, colPaymentsOtherUser, colPaymentsCalculateForProject, colPaymentsPayOn, colPaymentsPercentPaid });
            viewCommPayments.GridControl = gridCommPayments;
            viewCommPayments.Name = "viewCommPayments";
            viewCommPayments.OptionsBehavior.Editable = false;
            viewCommPayments.OptionsBehavior.ReadOnly = true;
            viewCommPayments.OptionsSelection.MultiSelect = true;
            viewCommPayments.OptionsView.ShowGroupPanel = false;
            viewCommPayments.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            viewCommPayments.PopupMenuShowing += new PopupMenuShowingEventHandler(viewCommPayments_PopupMenuShowing);
            viewCommPayments.KeyDown += new KeyEventHandler(viewCommPayments_KeyDown);
            viewCommPayments.DoubleClick += new EventHandler(viewCommPayments_DoubleClick);
            // 
            // colPaymentsID
            // 
            colPaymentsID.Caption = "ID";
            colPaymentsID.FieldName = "ID";
            colPaymentsID.MinWidth = 30;
            colPaymentsID.Name = "colPaymentsID";
            colPaymentsID.Width = 112;
            // 
            // colPaymentsSalesperson
            // 
            colPaymentsSalesperson.Caption = "Salesperson";
            colPaymentsSalesperson.FieldName = "Salesperson.Name";
            colPaymentsSalesperson.MinWidth = 30;
            colPaymentsSalesperson.Name = "colPaymentsSalesperson";
            colPaymentsSalesperson.Visible = true;
            colPaymentsSalesperson.VisibleIndex = 0;
            colPaymentsSalesperson.Width = 117;
            // 
            // colPaymentsCreateDate
            // 
            colPaymentsCreateDate.Caption = "Create Date";
            colPaymentsCreateDate.FieldName = "CreateDate";
            colPaymentsCreateDate.MinWidth = 30;
            colPaymentsCreateDate.Name = "colPaymentsCreateDate";
            colPaymentsCreateDate.Visible = true;
            colPaymentsCreateDate.VisibleIndex = 8;
            colPaymentsCreateDate.Width = 72;
            // 
            // colPaymentsCreatedBy
            // 
            colPaymentsCreatedBy.Caption = "Created By";
            colPaymentsCreatedBy.FieldName = "CreatedBy.FullName";
            colPaymentsCreatedBy.MinWidth = 30;
            colPaymentsCreatedBy.Name = "colPaymentsCreatedBy";
            colPaymentsCreatedBy.Visible = true;
            colPaymentsCreatedBy.VisibleIndex = 9;
            colPaymentsCreatedBy.Width = 87;
            // 
            // colPaymentsProfit
            // 
            colPaymentsProfit.Caption = "Profit";
            colPaymentsProfit.DisplayFormat.FormatString = "C2";
            colPaymentsProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPaymentsProfit.FieldName = "CommissionableProfit";
            colPaymentsProfit.MinWidth = 30;
            colPaymentsProfit.Name = "colPaymentsProfit";
            colPaymentsProfit.Width = 73;
            // 
            // colPaymentsProfitPercent
            // 
            colPaymentsProfitPercent.Caption = "Profit %";
            colPaymentsProfitPercent.ColumnEdit = txtPaymentProfitPercent;
            colPaymentsProfitPercent.DisplayFormat.FormatString = "P2";
            colPaymentsProfitPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPaymentsProfitPercent.FieldName = "CommissionableProfitMargin";
            colPaymentsProfitPercent.MinWidth = 30;
            colPaymentsProfitPercent.Name = "colPaymentsProfitPercent";
            colPaymentsProfitPercent.Width = 73;
            // 
            // txtPaymentProfitPercent
            // 
            txtPaymentProfitPercent.AutoHeight = false;
            txtPaymentProfitPercent.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtPaymentProfitPercent.MaskSettings.Set("mask", "P2");
            txtPaymentProfitPercent.Name = "txtPaymentProfitPercent";
            txtPaymentProfitPercent.UseMaskAsDisplayFormat = true;
            // 
            // colPaymentsInvoicedPercent
            // 
            colPaymentsInvoicedPercent.Caption = "Invoiced %";
            colPaymentsInvoicedPercent.DisplayFormat.FormatString = "p2";
            colPaymentsInvoicedPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPaymentsInvoicedPercent.FieldName = "PercentInvoiced";
            colPaymentsInvoicedPercent.MinWidth = 30;
            colPaymentsInvoicedPercent.Name = "colPaymentsInvoicedPercent";
            colPaymentsInvoicedPercent.Width = 98;
            // 
            // colPaymentsPayType
            // 
            colPaymentsPayType.Caption = "Type";
            colPaymentsPayType.FieldName = "Type";
            colPaymentsPayType.MinWidth = 30;
            colPaymentsPayType.Name = "colPaymentsPayType";
            colPaymentsPayType.Visible = true;
            colPaymentsPayType.VisibleIndex = 4;
            colPaymentsPayType.Width = 78;
            // 
            // colPaymentsCommPercent
            // 
            colPaymentsCommPercent.Caption = "Comm %";
            colPaymentsCommPercent.ColumnEdit = txtPaymentCommPercent;
            colPaymentsCommPercent.DisplayFormat.FormatString = "P2";
            colPaymentsCommPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colPaymentsCommPercent.FieldName = "PaymentCommRate";
            colPaymentsCommPercent.MinWidth = 30;
            colPaymentsCommPercent.Name = "colPaymentsCommPercent";
            colPaymentsCommPercent.Visible = true;
            colPaymentsCommPercent.VisibleIndex = 2;
            colPaymentsCommPercent.Width = 107;
            // 
            // txtPaymentCommPercent
            // 
            txtPaymentCommPercent.AutoHeight = false;
            txtPaymentCommPercent.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtPaymentCommPercent.MaskSettings.Set("mask", "P2");
            txtPaymentCommPercent.Name = "txtPaymentCommPercent";
            txtPaymentCommPercent.UseMaskAsDisplayFormat = true;
            // 
            // colPaymentsPayAmount
            // 
            colPaymentsPayAmount.Caption = "Pay Amount";
            colPaymentsPayAmount.DisplayFormat.FormatString = "C2";
            colPaymentsPayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPaymentsPayAmount.FieldName = "PayAmount";
            colPaymentsPayAmount.MinWidth = 30;
            colPaymentsPayAmount.Name = "colPaymentsPayAmount";
            colPaymentsPayAmount.Visible = true;
            colPaymentsPayAmount.VisibleIndex = 3;
            colPaymentsPayAmount.Width = 129;
            // 
            // colPaymentsPaidDate
            // 
            colPaymentsPaidDate.Caption = "Paid Date";
            colPaymentsPaidDate.FieldName = "PaidDate";
            colPaymentsPaidDate.MinWidth = 30;
            colPaymentsPaidDate.Name = "colPaymentsPaidDate";
            colPaymentsPaidDate.Visible = true;
            colPaymentsPaidDate.VisibleIndex = 6;
            colPaymentsPaidDate.Width = 101;
            // 
            // colPaymentsNote
            // 
            colPaymentsNote.Caption = "Note";
            colPaymentsNote.FieldName = "Note";
            colPaymentsNote.MinWidth = 30;
            colPaymentsNote.Name = "colPaymentsNote";
            colPaymentsNote.Visible = true;
            colPaymentsNote.VisibleIndex = 7;
            colPaymentsNote.Width = 72;
            // 
            // colPaymentsOtherUser
            // 
            colPaymentsOtherUser.Caption = "Other User";
            colPaymentsOtherUser.FieldName = "OtherUser.FullName";
            colPaymentsOtherUser.MinWidth = 30;
            colPaymentsOtherUser.Name = "colPaymentsOtherUser";
            colPaymentsOtherUser.Visible = true;
            colPaymentsOtherUser.VisibleIndex = 1;
            colPaymentsOtherUser.Width = 112;
            // 
            // colPaymentsCalculateForProject
            // 
            colPaymentsCalculateForProject.Caption = "Calc For Project";
            colPaymentsCalculateForProject.FieldName = "CalculateForProject";
            colPaymentsCalculateForProject.MinWidth = 30;
            colPaymentsCalculateForProject.Name = "colPaymentsCalculateForProject";
            colPaymentsCalculateForProject.Visible = true;
            colPaymentsCalculateForProject.VisibleIndex = 10;
            colPaymentsCalculateForProject.Width = 126;
            // 
            // colPaymentsPayOn
            // 
            colPaymentsPayOn.Caption = "Scheduled Pay Date";
            colPaymentsPayOn.FieldName = "PayOn";
            colPaymentsPayOn.MinWidth = 30;
            colPaymentsPayOn.Name = "colPaymentsPayOn";
            colPaymentsPayOn.Visible = true;
            colPaymentsPayOn.VisibleIndex = 5;
            colPaymentsPayOn.Width = 126;
            // 
            // colPaymentsPercentPaid
            // 
            colPaymentsPercentPaid.Caption = "Paid %";
            colPaymentsPercentPaid.DisplayFormat.FormatString = "p2";
            colPaymentsPercentPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPaymentsPercentPaid.FieldName = "PercentPaid";
            colPaymentsPercentPaid.MinWidth = 30;
            colPaymentsPercentPaid.Name = "colPaymentsPercentPaid";
            colPaymentsPercentPaid.Width = 112;
            // 
            // pnlOrderInfo
            // 
            pnlOrderInfo.Controls.Add(layoutControlOrderInfo);
            pnlOrderInfo.Location = new Point(10, 350);
            pnlOrderInfo.Name = "pnlOrderInfo";
            pnlOrderInfo.Size = new Size(1982, 358);
            pnlOrderInfo.TabIndex = 5;
            // 
            // layoutControlOrderInfo
            // 
            layoutControlOrderInfo.Controls.Add(gridCommSalespeople);
            layoutControlOrderInfo.Controls.Add(txtTotalCommProfit);
            layoutControlOrderInfo.Controls.Add(txtTotalCommCost);
            layoutControlOrderInfo.Controls.Add(txtActualCommSale);
            layoutControlOrderInfo.Controls.Add(btnTeamPayment);
            layoutControlOrderInfo.Controls.Add(btnSchedulePayment);
            layoutControlOrderInfo.Controls.Add(txtActualProfit);
            layoutControlOrderInfo.Controls.Add(txtEstProfit);
            layoutControlOrderInfo.Controls.Add(txtUnbilledCost);
            layoutControlOrderInfo.Controls.Add(txtPaidPercent);
            layoutControlOrderInfo.Controls.Add(txtInvoicedPercent);
            layoutControlOrderInfo.Controls.Add(txtActionCost);
            layoutControlOrderInfo.Controls.Add(txtHST);
            layoutControlOrderInfo.Controls.Add(txtJournalCost);
            layoutControlOrderInfo.Controls.Add(txtLaborCost);
            layoutControlOrderInfo.Controls.Add(txtActualCost);
            layoutControlOrderInfo.Controls.Add(txtEstCost);
            layoutControlOrderInfo.Controls.Add(txtTotalSale);
            layoutControlOrderInfo.Controls.Add(txtNonCommSale);
            layoutControlOrderInfo.Controls.Add(txtEstCommSale);
            layoutControlOrderInfo.Controls.Add(txtPayments);
            layoutControlOrderInfo.Controls.Add(txtDeposits);
            layoutControlOrderInfo.Dock = DockStyle.Fill;
            layoutControlOrderInfo.Location = new Point(2, 2);
            layoutControlOrderInfo.Name = "layoutControlOrderInfo";
            layoutControlOrderInfo.Root = layoutGroupSelectedOrderInfo;
            layoutControlOrderInfo.Size = new Size(1978, 354);
            layoutControlOrderInfo.TabIndex = 0;
            layoutControlOrderInfo.Text = "layoutControl1";
            // 
            // gridCommSalespeople
            // 
            gridCommSalespeople.Location = new Point(1490, 57);
            gridCommSalespeople.MainView = viewCommSalespeople;
            gridCommSalespeople.Name = "gridCommSalespeople";
            gridCommSalespeople.Size = new Size(461, 194);
            gridCommSalespeople.TabIndex = 26;
            gridCommSalespeople.ViewCollection.AddRange(new BaseView[] { viewCommSalespeople });
            // 
            // viewCommSalespeople
            // 
            viewCommSalespeople.Columns.AddRange(new GridColumn[] { colSalesSalesperson, colSalesDivision, colSalesCreditPercent });
            viewCommSalespeople.GridControl = gridCommSalespeople;
            viewCommSalespeople.Name = "viewCommSalespeople";
            viewCommSalespeople.OptionsBehavior.Editable = false;
            viewCommSalespeople.OptionsBehavior.ReadOnly = true;
            viewCommSalespeople.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            viewCommSalespeople.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            viewCommSalespeople.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.False;
            viewCommSalespeople.OptionsView.ShowGroupPanel = false;
            viewCommSalespeople.OptionsView.ShowIndicator = false;
            // 
            // colSalesSalesperson
            // 
            colSalesSalesperson.AppearanceCell.Options.UseTextOptions = true;
            colSalesSalesperson.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            colSalesSalesperson.Caption = "Salesperson";
            colSalesSalesperson.FieldName = "Name";
            colSalesSalesperson.MinWidth = 30;
            colSalesSalesperson.Name = "colSalesSalesperson";
            colSalesSalesperson.Visible = true;
            colSalesSalesperson.VisibleIndex = 0;
            colSalesSalesperson.Width = 112;
            // 
            // colSalesDivision
            // 
            colSalesDivision.AppearanceCell.Options.UseTextOptions = true;
            colSalesDivision.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            colSalesDivision.Caption = "Division";
            colSalesDivision.FieldName = "Division";
            colSalesDivision.MinWidth = 30;
            colSalesDivision.Name = "colSalesDivision";
            colSalesDivision.Visible = true;
            colSalesDivision.VisibleIndex = 1;
            colSalesDivision.Width = 112;
            // 
            // colSalesCreditPercent
            // 
            colSalesCreditPercent.Caption = "Credit %";
            colSalesCreditPercent.DisplayFormat.FormatString = "p0";
            colSalesCreditPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSalesCreditPercent.FieldName = "CreditPercent";
            colSalesCreditPercent.MinWidth = 30;
            colSalesCreditPercent.Name = "colSalesCreditPercent";
            colSalesCreditPercent.Visible = true;
            colSalesCreditPercent.VisibleIndex = 2;
            colSalesCreditPercent.Width = 112;
            // 
            // txtTotalCommProfit
            // 
            txtTotalCommProfit.Location = new Point(1191, 295);
            txtTotalCommProfit.Name = "txtTotalCommProfit";
            txtTotalCommProfit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTotalCommProfit.Properties.MaskSettings.Set("mask", "C2");
            txtTotalCommProfit.Properties.ReadOnly = true;
            txtTotalCommProfit.Properties.UseMaskAsDisplayFormat = true;
            txtTotalCommProfit.Size = new Size(271, 32);
            txtTotalCommProfit.StyleController = layoutControlOrderInfo;
            txtTotalCommProfit.TabIndex = 25;
            // 
            // txtTotalCommCost
            // 
            txtTotalCommCost.Location = new Point(702, 295);
            txtTotalCommCost.Name = "txtTotalCommCost";
            txtTotalCommCost.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTotalCommCost.Properties.MaskSettings.Set("mask", "C2");
            txtTotalCommCost.Properties.ReadOnly = true;
            txtTotalCommCost.Properties.UseMaskAsDisplayFormat = true;
            txtTotalCommCost.Size = new Size(273, 32);
            txtTotalCommCost.StyleController = layoutControlOrderInfo;
            txtTotalCommCost.TabIndex = 24;
            // 
            // txtActualCommSale
            // 
            txtActualCommSale.Location = new Point(215, 295);
            txtActualCommSale.Name = "txtActualCommSale";
            txtActualCommSale.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtActualCommSale.Properties.MaskSettings.Set("mask", "C2");
            txtActualCommSale.Properties.ReadOnly = true;
            txtActualCommSale.Properties.UseMaskAsDisplayFormat = true;
            txtActualCommSale.Size = new Size(271, 32);
            txtActualCommSale.StyleController = layoutControlOrderInfo;
            txtActualCommSale.TabIndex = 23;
            // 
            // btnTeamPayment
            // 
            btnTeamPayment.Location = new Point(1490, 295);
            btnTeamPayment.Name = "btnTeamPayment";
            btnTeamPayment.Size = new Size(461, 32);
            btnTeamPayment.StyleController = layoutControlOrderInfo;
            btnTeamPayment.TabIndex = 22;
            btnTeamPayment.Text = "Schedule Payment(s) for Team Members";
            btnTeamPayment.Click += new EventHandler(btnTeamPayment_Click);
            // 
            // btnSchedulePayment
            // 
            btnSchedulePayment.Location = new Point(1490, 257);
            btnSchedulePayment.Name = "btnSchedulePayment";
            btnSchedulePayment.Size = new Size(461, 32);
            btnSchedulePayment.StyleController = layoutControlOrderInfo;
            btnSchedulePayment.TabIndex = 21;
            btnSchedulePayment.Text = "Schedule Payment for Sales / Other User";
            btnSchedulePayment.Click += new EventHandler(btnSchedulePayment_Click);
            // 
            // txtActualProfit
            // 
            txtActualProfit.Location = new Point(1191, 209);
            txtActualProfit.Name = "txtActualProfit";
            txtActualProfit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtActualProfit.Properties.MaskSettings.Set("mask", "C2");
            txtActualProfit.Properties.ReadOnly = true;
            txtActualProfit.Properties.UseMaskAsDisplayFormat = true;
            txtActualProfit.Size = new Size(271, 32);
            txtActualProfit.StyleController = layoutControlOrderInfo;
            txtActualProfit.TabIndex = 19;
            // 
            // txtEstProfit
            // 
            txtEstProfit.Location = new Point(1191, 171);
            txtEstProfit.Name = "txtEstProfit";
            txtEstProfit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtEstProfit.Properties.MaskSettings.Set("mask", "C2");
            txtEstProfit.Properties.ReadOnly = true;
            txtEstProfit.Properties.UseMaskAsDisplayFormat = true;
            txtEstProfit.Size = new Size(271, 32);
            txtEstProfit.StyleController = layoutControlOrderInfo;
            txtEstProfit.TabIndex = 18;
            // 
            // txtUnbilledCost
            // 
            txtUnbilledCost.Location = new Point(1191, 133);
            txtUnbilledCost.Name = "txtUnbilledCost";
            txtUnbilledCost.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtUnbilledCost.Properties.MaskSettings.Set("mask", "C2");
            txtUnbilledCost.Properties.ReadOnly = true;
            txtUnbilledCost.Properties.UseMaskAsDisplayFormat = true;
            txtUnbilledCost.Size = new Size(271, 32);
            txtUnbilledCost.StyleController = layoutControlOrderInfo;
            txtUnbilledCost.TabIndex = 17;
            // 
            // txtPaidPercent
            // 
            txtPaidPercent.Location = new Point(1191, 95);
            txtPaidPercent.Name = "txtPaidPercent";
            txtPaidPercent.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtPaidPercent.Properties.MaskSettings.Set("mask", "p2");
            txtPaidPercent.Properties.ReadOnly = true;
            txtPaidPercent.Properties.UseMaskAsDisplayFormat = true;
            txtPaidPercent.Size = new Size(271, 32);
            txtPaidPercent.StyleController = layoutControlOrderInfo;
            txtPaidPercent.TabIndex = 16;
            // 
            // txtInvoicedPercent
            // 
            txtInvoicedPercent.Location = new Point(1191, 57);
            txtInvoicedPercent.Name = "txtInvoicedPercent";
            txtInvoicedPercent.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtInvoicedPercent.Properties.MaskSettings.Set("mask", "p2");
            txtInvoicedPercent.Properties.ReadOnly = true;
            txtInvoicedPercent.Properties.UseMaskAsDisplayFormat = true;
            txtInvoicedPercent.Size = new Size(271, 32);
            txtInvoicedPercent.StyleController = layoutControlOrderInfo;
            txtInvoicedPercent.TabIndex = 15;
            // 
            // txtActionCost
            // 
            txtActionCost.Location = new Point(702, 247);
            txtActionCost.Name = "txtActionCost";
            txtActionCost.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtActionCost.Properties.MaskSettings.Set("mask", "C2");
            txtActionCost.Properties.ReadOnly = true;
            txtActionCost.Properties.UseMaskAsDisplayFormat = true;
            txtActionCost.Size = new Size(273, 32);
            txtActionCost.StyleController = layoutControlOrderInfo;
            txtActionCost.TabIndex = 14;
            // 
            // txtHST
            // 
            txtHST.Location = new Point(702, 209);
            txtHST.Name = "txtHST";
            txtHST.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtHST.Properties.MaskSettings.Set("mask", "C2");
            txtHST.Properties.ReadOnly = true;
            txtHST.Properties.UseMaskAsDisplayFormat = true;
            txtHST.Size = new Size(273, 32);
            txtHST.StyleController = layoutControlOrderInfo;
            txtHST.TabIndex = 13;
            // 
            // txtJournalCost
            // 
            txtJournalCost.Location = new Point(702, 171);
            txtJournalCost.Name = "txtJournalCost";
            txtJournalCost.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtJournalCost.Properties.MaskSettings.Set("mask", "C2");
            txtJournalCost.Properties.ReadOnly = true;
            txtJournalCost.Properties.UseMaskAsDisplayFormat = true;
            txtJournalCost.Size = new Size(273, 32);
            txtJournalCost.StyleController = layoutControlOrderInfo;
            txtJournalCost.TabIndex = 12;
            // 
            // txtLaborCost
            // 
            txtLaborCost.Location = new Point(702, 133);
            txtLaborCost.Name = "txtLaborCost";
            txtLaborCost.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtLaborCost.Properties.MaskSettings.Set("mask", "C2");
            txtLaborCost.Properties.ReadOnly = true;
            txtLaborCost.Properties.UseMaskAsDisplayFormat = true;
            txtLaborCost.Size = new Size(273, 32);
            txtLaborCost.StyleController = layoutControlOrderInfo;
            txtLaborCost.TabIndex = 11;
            // 
            // txtActualCost
            // 
            txtActualCost.Location = new Point(702, 95);
            txtActualCost.Name = "txtActualCost";
            txtActualCost.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtActualCost.Properties.MaskSettings.Set("mask", "C2");
            txtActualCost.Properties.ReadOnly = true;
            txtActualCost.Properties.UseMaskAsDisplayFormat = true;
            txtActualCost.Size = new Size(273, 32);
            txtActualCost.StyleController = layoutControlOrderInfo;
            txtActualCost.TabIndex = 10;
            // 
            // txtEstCost
            // 
            txtEstCost.Location = new Point(702, 57);
            txtEstCost.Name = "txtEstCost";
            txtEstCost.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtEstCost.Properties.MaskSettings.Set("mask", "C2");
            txtEstCost.Properties.ReadOnly = true;
            txtEstCost.Properties.UseMaskAsDisplayFormat = true;
            txtEstCost.Size = new Size(273, 32);
            txtEstCost.StyleController = layoutControlOrderInfo;
            txtEstCost.TabIndex = 9;
            // 
            // txtTotalSale
            // 
            txtTotalSale.Location = new Point(215, 209);
            txtTotalSale.Name = "txtTotalSale";
            txtTotalSale.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTotalSale.Properties.MaskSettings.Set("mask", "C2");
            txtTotalSale.Properties.ReadOnly = true;
            txtTotalSale.Properties.UseMaskAsDisplayFormat = true;
            txtTotalSale.Size = new Size(271, 32);
            txtTotalSale.StyleController = layoutControlOrderInfo;
            txtTotalSale.TabIndex = 8;
            // 
            // txtNonCommSale
            // 
            txtNonCommSale.Location = new Point(215, 171);
            txtNonCommSale.Name = "txtNonCommSale";
            txtNonCommSale.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtNonCommSale.Properties.MaskSettings.Set("mask", "C2");
            txtNonCommSale.Properties.ReadOnly = true;
            txtNonCommSale.Properties.UseMaskAsDisplayFormat = true;
            txtNonCommSale.Size = new Size(271, 32);
            txtNonCommSale.StyleController = layoutControlOrderInfo;
            txtNonCommSale.TabIndex = 7;
            // 
            // txtEstCommSale
            // 
            txtEstCommSale.Location = new Point(215, 133);
            txtEstCommSale.Name = "txtEstCommSale";
            txtEstCommSale.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtEstCommSale.Properties.MaskSettings.Set("mask", "C2");
            txtEstCommSale.Properties.ReadOnly = true;
            txtEstCommSale.Properties.UseMaskAsDisplayFormat = true;
            txtEstCommSale.Size = new Size(271, 32);
            txtEstCommSale.StyleController = layoutControlOrderInfo;
            txtEstCommSale.TabIndex = 6;
            // 
            // txtPayments
            // 
            txtPayments.Location = new Point(215, 95);
            txtPayments.Name = "txtPayments";
            txtPayments.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtPayments.Properties.MaskSettings.Set("mask", "C2");
            txtPayments.Properties.ReadOnly = true;
            txtPayments.Properties.UseMaskAsDisplayFormat = true;
            txtPayments.Size = new Size(271, 32);
            txtPayments.StyleController = layoutControlOrderInfo;
            txtPayments.TabIndex = 5;
            // 
            // txtDeposits
            // 
            txtDeposits.Location = new Point(215, 57);
            txtDeposits.Name = "txtDeposits";
            txtDeposits.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtDeposits.Properties.MaskSettings.Set("mask", "C2");
            txtDeposits.Properties.ReadOnly = true;
            txtDeposits.Properties.UseMaskAsDisplayFormat = true;
            txtDeposits.Size = new Size(271, 32);
            txtDeposits.StyleController = layoutControlOrderInfo;
            txtDeposits.TabIndex = 4;
            // 
            // layoutGroupSelectedOrderInfo
            // 
            layoutGroupSelectedOrderInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSelectedOrderInfo.GroupBordersVisible = false;
            layoutGroupSelectedOrderInfo.Items.AddRange(new BaseLayoutItem[] { layoutGroupOrderRevenueDetails, layoutGroupOrderCostDetails, layoutGroupInvoiceDetails, layoutGroupSalesCredit });
            layoutGroupSelectedOrderInfo.Name = "layoutGroupSelectedOrderInfo";
            layoutGroupSelectedOrderInfo.Size = new Size(1978, 354);
            layoutGroupSelectedOrderInfo.TextVisible = false;
            // 
            // layoutGroupOrderRevenueDetails
            // 
            layoutGroupOrderRevenueDetails.Items.AddRange(new BaseLayoutItem[] { layoutItemDeposits, layoutItemPayments, layoutItemEstCommSale, layoutItemActNonCommSale, layoutItemTotalSale, emptySpaceItem2, layoutItemActCommSale });
            layoutGroupOrderRevenueDetails.Location = new Point(0, 0);
            layoutGroupOrderRevenueDetails.Name = "layoutGroupOrderRevenueDetails";
            layoutGroupOrderRevenueDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            layoutGroupOrderRevenueDetails.Size = new Size(487, 328);
            layoutGroupOrderRevenueDetails.Text = "Selected Order Revenue Details";
            // 
            // layoutItemDeposits
            // 
            layoutItemDeposits.Control = txtDeposits;
            layoutItemDeposits.Location = new Point(0, 0);
            layoutItemDeposits.Name = "layoutItemDeposits";
            layoutItemDeposits.Size = new Size(465, 38);
            layoutItemDeposits.Text = "Deposits";
            layoutItemDeposits.TextSize = new Size(170, 19);
            // 
            // layoutItemPayments
            // 
            layoutItemPayments.Control = txtPayments;
            layoutItemPayments.Location = new Point(0, 38);
            layoutItemPayments.Name = "layoutItemPayments";
            layoutItemPayments.Size = new Size(465, 38);
            layoutItemPayments.Text = "Payments";
            layoutItemPayments.TextSize = new Size(170, 19);
            // 
            // layoutItemEstCommSale
            // 
            layoutItemEstCommSale.Control = txtEstCommSale;
            layoutItemEstCommSale.Location = new Point(0, 76);
            layoutItemEstCommSale.Name = "layoutItemEstCommSale";
            layoutItemEstCommSale.Size = new Size(465, 38);
            layoutItemEstCommSale.Text = "Est. Comm. Sale";
            layoutItemEstCommSale.TextSize = new Size(170, 19);
            // 
            // layoutItemActNonCommSale
            // 
            layoutItemActNonCommSale.Control = txtNonCommSale;
            layoutItemActNonCommSale.Location = new Point(0, 114);
            layoutItemActNonCommSale.Name = "layoutItemActNonCommSale";
            layoutItemActNonCommSale.Size = new Size(465, 38);
            layoutItemActNonCommSale.Text = "Actual Non-Comm. Sale";
            layoutItemActNonCommSale.TextSize = new Size(170, 19);
            // 
            // layoutItemTotalSale
            // 
            layoutItemTotalSale.Control = txtTotalSale;
            layoutItemTotalSale.Location = new Point(0, 152);
            layoutItemTotalSale.Name = "layoutItemTotalSale";
            layoutItemTotalSale.Size = new Size(465, 38);
            layoutItemTotalSale.Text = "Total Sale";
            layoutItemTotalSale.TextSize = new Size(170, 19);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new Point(0, 190);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(465, 48);
            // 
            // layoutItemActCommSale
            // 
            layoutItemActCommSale.Control = txtActualCommSale;
            layoutItemActCommSale.Location = new Point(0, 238);
            layoutItemActCommSale.Name = "layoutItemActCommSale";
            layoutItemActCommSale.Size = new Size(465, 38);
            layoutItemActCommSale.Text = "Actual Comm. Sale";
            layoutItemActCommSale.TextSize = new Size(170, 19);
            // 
            // layoutGroupOrderCostDetails
            // 
            layoutGroupOrderCostDetails.Items.AddRange(new BaseLayoutItem[] { layoutItemEstCost, layoutItemActCost, layoutItemActLaborCost, layoutItemJournalCost, layoutItemHST, layoutItemActionCost, layoutItemTotalCommCost, emptySpaceItem3 });
            layoutGroupOrderCostDetails.Location = new Point(487, 0);
            layoutGroupOrderCostDetails.Name = "layoutGroupOrderCostDetails";
            layoutGroupOrderCostDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            layoutGroupOrderCostDetails.Size = new Size(489, 328);
            layoutGroupOrderCostDetails.Text = "Selected Order Cost Details";
            // 
            // layoutItemEstCost
            // 
            layoutItemEstCost.Control = txtEstCost;
            layoutItemEstCost.Location = new Point(0, 0);
            layoutItemEstCost.Name = "layoutItemEstCost";
            layoutItemEstCost.Size = new Size(467, 38);
            layoutItemEstCost.Text = "Estimated Cost";
            layoutItemEstCost.TextSize = new Size(170, 19);
            // 
            // layoutItemActCost
            // 
            layoutItemActCost.Control = txtActualCost;
            layoutItemActCost.Location = new Point(0, 38);
            layoutItemActCost.Name = "layoutItemActCost";
            layoutItemActCost.Size = new Size(467, 38);
            layoutItemActCost.Text = "Actual Cost";
            layoutItemActCost.TextSize = new Size(170, 19);
            // 
            // layoutItemActLaborCost
            // 
            layoutItemActLaborCost.Control = txtLaborCost;
            layoutItemActLaborCost.Location = new Point(0, 76);
            layoutItemActLaborCost.Name = "layoutItemActLaborCost";
            layoutItemActLaborCost.Size = new Size(467, 38);
            layoutItemActLaborCost.Text = "Actual Labor Cost";
            layoutItemActLaborCost.TextSize = new Size(170, 19);
            // 
            // layoutItemJournalCost
            // 
            layoutItemJournalCost.Control = txtJournalCost;
            layoutItemJournalCost.Location = new Point(0, 114);
            layoutItemJournalCost.Name = "layoutItemJournalCost";
            layoutItemJournalCost.Size = new Size(467, 38);
            layoutItemJournalCost.Text = "Journal Cost";
            layoutItemJournalCost.TextSize = new Size(170, 19);
            // 
            // layoutItemHST
            // 
            layoutItemHST.Control = txtHST;
            layoutItemHST.Location = new Point(0, 152);
            layoutItemHST.Name = "layoutItemHST";
            layoutItemHST.Size = new Size(467, 38);
            layoutItemHST.Text = "HST Paid";
            layoutItemHST.TextSize = new Size(170, 19);
            layoutItemHST.Visibility = LayoutVisibility.Never;
            // 
            // layoutItemActionCost
            // 
            layoutItemActionCost.Control = txtActionCost;
            layoutItemActionCost.Location = new Point(0, 190);
            layoutItemActionCost.Name = "layoutItemActionCost";
            layoutItemActionCost.Size = new Size(467, 38);
            layoutItemActionCost.Text = "Action Item Cost";
            layoutItemActionCost.TextSize = new Size(170, 19);
            // 
            // layoutItemTotalCommCost
            // 
            layoutItemTotalCommCost.Control = txtTotalCommCost;
            layoutItemTotalCommCost.Location = new Point(0, 238);
            layoutItemTotalCommCost.Name = "layoutItemTotalCommCost";
            layoutItemTotalCommCost.Size = new Size(467, 38);
            layoutItemTotalCommCost.Text = "Total Comm. Cost";
            layoutItemTotalCommCost.TextSize = new Size(170, 19);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new Point(0, 228);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(467, 10);
            // 
            // layoutGroupInvoiceDetails
            // 
            layoutGroupInvoiceDetails.CustomizationFormText = "Selected Order Invoice Details";
            layoutGroupInvoiceDetails.Items.AddRange(new BaseLayoutItem[] { layoutItemInvoicedPercent, layoutItemPaidPercent, layoutItemUnbilledCost, layoutItemEstProfit, layoutItemActualProfit, emptySpaceItem1, layoutItemTotalCommProfit });
            layoutGroupInvoiceDetails.Location = new Point(976, 0);
            layoutGroupInvoiceDetails.Name = "layoutGroupInvoiceDetails";
            layoutGroupInvoiceDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            layoutGroupInvoiceDetails.Size = new Size(487, 328);
            layoutGroupInvoiceDetails.Text = "Selected Order Invoiced Details";
            // 
            // layoutItemInvoicedPercent
            // 
            layoutItemInvoicedPercent.Control = txtInvoicedPercent;
            layoutItemInvoicedPercent.Location = new Point(0, 0);
            layoutItemInvoicedPercent.Name = "layoutItemInvoicedPercent";
            layoutItemInvoicedPercent.Size = new Size(465, 38);
            layoutItemInvoicedPercent.Text = "Percent Invoiced";
            layoutItemInvoicedPercent.TextSize = new Size(170, 19);
            // 
            // layoutItemPaidPercent
            // 
            layoutItemPaidPercent.Control = txtPaidPercent;
            layoutItemPaidPercent.Location = new Point(0, 38);
            layoutItemPaidPercent.Name = "layoutItemPaidPercent";
            layoutItemPaidPercent.Size = new Size(465, 38);
            layoutItemPaidPercent.Text = "Percent Paid";
            layoutItemPaidPercent.TextSize = new Size(170, 19);
            // 
            // layoutItemUnbilledCost
            // 
            layoutItemUnbilledCost.Control = txtUnbilledCost;
            layoutItemUnbilledCost.Location = new Point(0, 76);
            layoutItemUnbilledCost.Name = "layoutItemUnbilledCost";
            layoutItemUnbilledCost.Size = new Size(465, 38);
            layoutItemUnbilledCost.Text = "Unbilled Cost";
            layoutItemUnbilledCost.TextSize = new Size(170, 19);
            // 
            // layoutItemEstProfit
            // 
            layoutItemEstProfit.Control = txtEstProfit;
            layoutItemEstProfit.Location = new Point(0, 114);
            layoutItemEstProfit.Name = "layoutItemEstProfit";
            layoutItemEstProfit.Size = new Size(465, 38);
            layoutItemEstProfit.Text = "Estimated Profit";
            layoutItemEstProfit.TextSize = new Size(170, 19);
            // 
            // layoutItemActualProfit
            // 
            layoutItemActualProfit.Control = txtActualProfit;
            layoutItemActualProfit.Location = new Point(0, 152);
            layoutItemActualProfit.Name = "layoutItemActualProfit";
            layoutItemActualProfit.Size = new Size(465, 38);
            layoutItemActualProfit.Text = "Actual Profit";
            layoutItemActualProfit.TextSize = new Size(170, 19);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(0, 190);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(465, 48);
            // 
            // layoutItemTotalCommProfit
            // 
            layoutItemTotalCommProfit.Control = txtTotalCommProfit;
            layoutItemTotalCommProfit.Location = new Point(0, 238);
            layoutItemTotalCommProfit.Name = "layoutItemTotalCommProfit";
            layoutItemTotalCommProfit.Size = new Size(465, 38);
            layoutItemTotalCommProfit.Text = "Total Comm. Profit";
            layoutItemTotalCommProfit.TextSize = new Size(170, 19);
            // 
            // layoutGroupSalesCredit
            // 
            layoutGroupSalesCredit.Items.AddRange(new BaseLayoutItem[] { layoutItemSalesPayment, layoutItemTeamPayment, layoutItemSalesGrid });
            layoutGroupSalesCredit.Location = new Point(1463, 0);
            layoutGroupSalesCredit.Name = "layoutGroupSalesCredit";
            layoutGroupSalesCredit.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            layoutGroupSalesCredit.Size = new Size(489, 328);
            layoutGroupSalesCredit.Text = "Sales Credit";
            // 
            // layoutItemSalesPayment
            // 
            layoutItemSalesPayment.Control = btnSchedulePayment;
            layoutItemSalesPayment.Location = new Point(0, 200);
            layoutItemSalesPayment.Name = "layoutItemSalesPayment";
            layoutItemSalesPayment.Size = new Size(467, 38);
            layoutItemSalesPayment.TextVisible = false;
            // 
            // layoutItemTeamPayment
            // 
            layoutItemTeamPayment.Control = btnTeamPayment;
            layoutItemTeamPayment.Location = new Point(0, 238);
            layoutItemTeamPayment.Name = "layoutItemTeamPayment";
            layoutItemTeamPayment.Size = new Size(467, 38);
            layoutItemTeamPayment.TextVisible = false;
            // 
            // layoutItemSalesGrid
            // 
            layoutItemSalesGrid.Control = gridCommSalespeople;
            layoutItemSalesGrid.Location = new Point(0, 0);
            layoutItemSalesGrid.Name = "layoutItemSalesGrid";
            layoutItemSalesGrid.Size = new Size(467, 200);
            layoutItemSalesGrid.TextVisible = false;
            // 
            // gridTemplateOrders
            // 
            gridTemplateOrders.Location = new Point(10, 10);
            gridTemplateOrders.Margin = new Padding(4);
            gridTemplateOrders.Name = "gridTemplateOrders";
            gridTemplateOrders.Size = new Size(1982, 334);
            // 
            // gridTemplateOrders.SplitContainer
            // 
            gridTemplateOrders.SplitContainer.Collapsed = true;
            gridTemplateOrders.SplitContainer.CollapsePanel = SplitCollapsePanel.Panel1;
            gridTemplateOrders.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateOrders.SplitContainer.Location = new Point(0, 0);
            gridTemplateOrders.SplitContainer.Margin = new Padding(4);
            gridTemplateOrders.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateOrders.SplitContainer.Panel1
            // 
            gridTemplateOrders.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateOrders.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateOrders.SplitContainer.Panel2
            // 
            gridTemplateOrders.SplitContainer.Panel2.Controls.Add(gridCommOrders);
            gridTemplateOrders.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateOrders.SplitContainer.Size = new Size(1982, 334);
            gridTemplateOrders.SplitContainer.SplitterPosition = 265;
            gridTemplateOrders.SplitContainer.TabIndex = 1;
            gridTemplateOrders.TabIndex = 4;
            // 
            // gridCommOrders
            // 
            gridCommOrders.Dock = DockStyle.Fill;
            gridCommOrders.Location = new Point(0, 0);
            gridCommOrders.MainView = viewCommOrders;
            gridCommOrders.Name = "gridCommOrders";
            gridCommOrders.Size = new Size(1964, 334);
            gridCommOrders.TabIndex = 0;
            gridCommOrders.ViewCollection.AddRange(new BaseView[] { viewCommOrders });
            // 
            // viewCommOrders
            // 
            viewCommOrders.Columns.AddRange(new GridColumn[] { colOrdersID, colOrdersName, colOrdersCreateDate, colOrdersType, colOrdersContractType, colOrdersShipVia, colOrdersBookingCredit, colOrdersRequestedComplete, colOrdersRequestedInstall, colOrdersCustomerPO, colOrdersBillTo, colOrdersQuoteName, colOrdersOrderBookDate, colOrdersComplete, colOrdersInstallCompleted, colOrdersFinalInvoiceDate });
            viewCommOrders.GridControl = gridCommOrders;
            viewCommOrders.Name = "viewCommOrders";
            viewCommOrders.OptionsDetail.EnableMasterViewMode = false;
            viewCommOrders.OptionsView.ShowGroupPanel = false;
            viewCommOrders.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            viewCommOrders.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(viewCommOrders_SelectionChanged);
            viewCommOrders.CellValueChanged += new CellValueChangedEventHandler(viewCommOrders_CellValueChanged);
            // 
            // colOrdersID
            // 
            colOrdersID.Caption = "ID";
            colOrdersID.FieldName = "ID";
            colOrdersID.MinWidth = 30;
            colOrdersID.Name = "colOrdersID";
            colOrdersID.OptionsColumn.AllowEdit = false;
            colOrdersID.OptionsColumn.ReadOnly = true;
            colOrdersID.Width = 112;
            // 
            // colOrdersName
            // 
            colOrdersName.Caption = "Order Name";
            colOrdersName.FieldName = "Name";
            colOrdersName.MinWidth = 30;
            colOrdersName.Name = "colOrdersName";
            colOrdersName.OptionsColumn.AllowEdit = false;
            colOrdersName.OptionsColumn.ReadOnly = true;
            colOrdersName.Visible = true;
            colOrdersName.VisibleIndex = 0;
            colOrdersName.Width = 112;
            // 
            // colOrdersCreateDate
            // 
            colOrdersCreateDate.Caption = "Create Date";
            colOrdersCreateDate.DisplayFormat.FormatString = "d";
            colOrdersCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colOrdersCreateDate.FieldName = "CreateDate";
            colOrdersCreateDate.MinWidth = 30;
            colOrdersCreateDate.Name = "colOrdersCreateDate";
            colOrdersCreateDate.OptionsColumn.AllowEdit = false;
            colOrdersCreateDate.OptionsColumn.ReadOnly = true;
            colOrdersCreateDate.Visible = true;
            colOrdersCreateDate.VisibleIndex = 6;
            colOrdersCreateDate.Width = 112;
            // 
            // colOrdersType
            // 
            colOrdersType.Caption = "Type";
            colOrdersType.FieldName = "Type";
            colOrdersType.MinWidth = 30;
            colOrdersType.Name = "colOrdersType";
            colOrdersType.OptionsColumn.AllowEdit = false;
            colOrdersType.OptionsColumn.ReadOnly = true;
            colOrdersType.Visible = true;
            colOrdersType.VisibleIndex = 4;
            colOrdersType.Width = 112;
            // 
            // colOrdersContractType
            // 
            colOrdersContractType.Caption = "Contract Type";
            colOrdersContractType.FieldName = "ContractType";
            colOrdersContractType.MinWidth = 30;
            colOrdersContractType.Name = "colOrdersContractType";
            colOrdersContractType.OptionsColumn.AllowEdit = false;
            colOrdersContractType.OptionsColumn.ReadOnly = true;
            colOrdersContractType.Width = 112;
            // 
            // colOrdersShipVia
            // 
            colOrdersShipVia.Caption = "Ship Via";
            colOrdersShipVia.FieldName = "ShipVia";
            colOrdersShipVia.MinWidth = 30;
            colOrdersShipVia.Name = "colOrdersShipVia";
            colOrdersShipVia.OptionsColumn.AllowEdit = false;
            colOrdersShipVia.OptionsColumn.ReadOnly = true;
            colOrdersShipVia.Width = 112;
            // 
            // colOrdersBookingCredit
            // 
            colOrdersBookingCredit.Caption = "Booking Credit";
            colOrdersBookingCredit.DisplayFormat.FormatString = "C2";
            colOrdersBookingCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOrdersBookingCredit.FieldName = "BookingCredit";
            colOrdersBookingCredit.MinWidth = 30;
            colOrdersBookingCredit.Name = "colOrdersBookingCredit";
            colOrdersBookingCredit.OptionsColumn.AllowEdit = false;
            colOrdersBookingCredit.OptionsColumn.ReadOnly = true;
            colOrdersBookingCredit.Visible = true;
            colOrdersBookingCredit.VisibleIndex = 3;
            colOrdersBookingCredit.Width = 112;
            // 
            // colOrdersRequestedComplete
            // 
            colOrdersRequestedComplete.Caption = "Requested Complete";
            colOrdersRequestedComplete.FieldName = "RequestedComplete";
            colOrdersRequestedComplete.MinWidth = 30;
            colOrdersRequestedComplete.Name = "colOrdersRequestedComplete";
            colOrdersRequestedComplete.OptionsColumn.AllowEdit = false;
            colOrdersRequestedComplete.OptionsColumn.ReadOnly = true;
            colOrdersRequestedComplete.Width = 112;
            // 
            // colOrdersRequestedInstall
            // 
            colOrdersRequestedInstall.Caption = "Requested Install";
            colOrdersRequestedInstall.FieldName = "RequestedInstallStart";
            colOrdersRequestedInstall.MinWidth = 30;
            colOrdersRequestedInstall.Name = "colOrdersRequestedInstall";
            colOrdersRequestedInstall.OptionsColumn.AllowEdit = false;
            colOrdersRequestedInstall.OptionsColumn.ReadOnly = true;
            colOrdersRequestedInstall.Width = 112;
            // 
            // colOrdersCustomerPO
            // 
            colOrdersCustomerPO.Caption = "CustomerPO";
            colOrdersCustomerPO.FieldName = "CustomerPO";
            colOrdersCustomerPO.MinWidth = 30;
            colOrdersCustomerPO.Name = "colOrdersCustomerPO";
            colOrdersCustomerPO.OptionsColumn.AllowEdit = false;
            colOrdersCustomerPO.OptionsColumn.ReadOnly = true;
            colOrdersCustomerPO.Visible = true;
            colOrdersCustomerPO.VisibleIndex = 5;
            colOrdersCustomerPO.Width = 112;
            // 
            // colOrdersBillTo
            // 
            colOrdersBillTo.Caption = "Bill To";
            colOrdersBillTo.FieldName = "BillTo.Name";
            colOrdersBillTo.MinWidth = 30;
            colOrdersBillTo.Name = "colOrdersBillTo";
            colOrdersBillTo.OptionsColumn.AllowEdit = false;
            colOrdersBillTo.OptionsColumn.ReadOnly = true;
            colOrdersBillTo.Visible = true;
            colOrdersBillTo.VisibleIndex = 1;
            colOrdersBillTo.Width = 112;
            // 
            // colOrdersQuoteName
            // 
            colOrdersQuoteName.Caption = "Quote";
            colOrdersQuoteName.FieldName = "Quote.IDAndName";
            colOrdersQuoteName.MinWidth = 30;
            colOrdersQuoteName.Name = "colOrdersQuoteName";
            colOrdersQuoteName.OptionsColumn.AllowEdit = false;
            colOrdersQuoteName.OptionsColumn.ReadOnly = true;
            colOrdersQuoteName.Visible = true;
            colOrdersQuoteName.VisibleIndex = 2;
            colOrdersQuoteName.Width = 112;
            // 
            // colOrdersOrderBookDate
            // 
            colOrdersOrderBookDate.Caption = "Book Date";
            colOrdersOrderBookDate.DisplayFormat.FormatString = "d";
            colOrdersOrderBookDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colOrdersOrderBookDate.FieldName = "OrderBookDate";
            colOrdersOrderBookDate.MinWidth = 30;
            colOrdersOrderBookDate.Name = "colOrdersOrderBookDate";
            colOrdersOrderBookDate.OptionsColumn.AllowEdit = false;
            colOrdersOrderBookDate.OptionsColumn.ReadOnly = true;
            colOrdersOrderBookDate.Width = 112;
            // 
            // colOrdersComplete
            // 
            colOrdersComplete.Caption = "Complete";
            colOrdersComplete.FieldName = "Complete";
            colOrdersComplete.MinWidth = 30;
            colOrdersComplete.Name = "colOrdersComplete";
            colOrdersComplete.Visible = true;
            colOrdersComplete.VisibleIndex = 7;
            colOrdersComplete.Width = 112;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutItemOrderGrid, layoutItemOrderInfo, layoutItemCommissionGrid });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new Size(2002, 1132);
            Root.TextVisible = false;
            // 
            // layoutItemOrderGrid
            // 
            layoutItemOrderGrid.Control = gridTemplateOrders;
            layoutItemOrderGrid.Location = new Point(0, 0);
            layoutItemOrderGrid.Name = "layoutItemOrderGrid";
            layoutItemOrderGrid.Size = new Size(1988, 340);
            layoutItemOrderGrid.TextVisible = false;
            // 
            // layoutItemOrderInfo
            // 
            layoutItemOrderInfo.Control = pnlOrderInfo;
            layoutItemOrderInfo.Location = new Point(0, 340);
            layoutItemOrderInfo.Name = "layoutItemOrderInfo";
            layoutItemOrderInfo.Size = new Size(1988, 364);
            layoutItemOrderInfo.TextVisible = false;
            // 
            // layoutItemCommissionGrid
            // 
            layoutItemCommissionGrid.Control = gridTemplateCommissions;
            layoutItemCommissionGrid.Location = new Point(0, 704);
            layoutItemCommissionGrid.Name = "layoutItemCommissionGrid";
            layoutItemCommissionGrid.Size = new Size(1988, 414);
            layoutItemCommissionGrid.TextVisible = false;
            // 
            // colOrdersInstallCompleted
            // 
            colOrdersInstallCompleted.Caption = "Install Completed";
            colOrdersInstallCompleted.FieldName = "InstallationCompletedOn";
            colOrdersInstallCompleted.MinWidth = 30;
            colOrdersInstallCompleted.Name = "colOrdersInstallCompleted";
            colOrdersInstallCompleted.OptionsColumn.AllowEdit = false;
            colOrdersInstallCompleted.Visible = true;
            colOrdersInstallCompleted.VisibleIndex = 8;
            colOrdersInstallCompleted.Width = 112;
            // 
            // colOrdersFinalInvoiceDate
            // 
            colOrdersFinalInvoiceDate.Caption = "Final Invoice Date";
            colOrdersFinalInvoiceDate.FieldName = "FinalInvoiceDate";
            colOrdersFinalInvoiceDate.MinWidth = 30;
            colOrdersFinalInvoiceDate.Name = "colOrdersFinalInvoiceDate";
            colOrdersFinalInvoiceDate.OptionsColumn.AllowEdit = false;
            colOrdersFinalInvoiceDate.Visible = true;
            colOrdersFinalInvoiceDate.VisibleIndex = 9;
            colOrdersFinalInvoiceDate.Width = 112;
            // 
            // ProjectCommissions
            // 
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControlProjCommMain);
            Name = "ProjectCommissions";
            Size = new Size(2002, 1132);
            Load += new EventHandler(ProjectCommissions_Load);
            ((System.ComponentModel.ISupportInitialize)layoutControlProjCommMain).EndInit();
            layoutControlProjCommMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateCommissions.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateCommissions.SplitContainer.Panel2).EndInit();
            gridTemplateCommissions.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateCommissions.SplitContainer).EndInit();
            gridTemplateCommissions.SplitContainer.ResumeLayout(false);
            gridTemplateCommissions.ResumeLayout(false);
            gridTemplateCommissions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridCommPayments).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewCommPayments).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPaymentProfitPercent).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPaymentCommPercent).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlOrderInfo).EndInit();
            pnlOrderInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderInfo).EndInit();
            layoutControlOrderInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCommSalespeople).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewCommSalespeople).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalCommProfit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalCommCost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtActualCommSale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtActualProfit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEstProfit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUnbilledCost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPaidPercent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoicedPercent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtActionCost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtHST.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtJournalCost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLaborCost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtActualCost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEstCost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalSale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNonCommSale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEstCommSale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPayments.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDeposits.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSelectedOrderInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupOrderRevenueDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDeposits).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPayments).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstCommSale).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActNonCommSale).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTotalSale).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActCommSale).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupOrderCostDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActLaborCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemJournalCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemHST).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActionCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTotalCommCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInvoiceDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoicedPercent).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPaidPercent).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUnbilledCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstProfit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActualProfit).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTotalCommProfit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSalesCredit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesPayment).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTeamPayment).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateOrders.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateOrders.SplitContainer.Panel2).EndInit();
            gridTemplateOrders.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateOrders.SplitContainer).EndInit();
            gridTemplateOrders.SplitContainer.ResumeLayout(false);
            gridTemplateOrders.ResumeLayout(false);
            gridTemplateOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridCommOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewCommOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommissionGrid).EndInit();
            ResumeLayout(false);

        }

        #endregion
        private LayoutControl layoutControlProjCommMain;
        private LayoutControlGroup Root;
        /// <summary>
        /// Its split container's Panel1 is collapsed; the orders grid sits in Panel2.
        /// </summary>
        private Grid_Template.GridTemplateControl gridTemplateOrders;
        private LayoutControlItem layoutItemOrderGrid;
        private Grid_Template.GridTemplateControl gridTemplateCommissions;
        private PanelControl pnlOrderInfo;
        private LayoutControlItem layoutItemOrderInfo;
        private LayoutControlItem layoutItemCommissionGrid;
        /// <summary>
        /// DataSource is replaced on each order selection and after each payment form closes.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCommPayments;
        /// <summary>
        /// Read-only with multi-select, so Delete and the row menu can act on several payments.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView viewCommPayments;
        private DevExpress.XtraGrid.GridControl gridCommOrders;
        /// <summary>
        /// Every column except Complete is set non-editable, and CellValueChanged saves only
        /// Complete.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView viewCommOrders;
        private LayoutControl layoutControlOrderInfo;
        private LayoutControlGroup layoutGroupSelectedOrderInfo;
        private DevExpress.XtraEditors.TextEdit txtTotalSale;
        private DevExpress.XtraEditors.TextEdit txtNonCommSale;
        private DevExpress.XtraEditors.TextEdit txtEstCommSale;
        private DevExpress.XtraEditors.TextEdit txtPayments;
        private DevExpress.XtraEditors.TextEdit txtDeposits;
        private LayoutControlItem layoutItemDeposits;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutItemPayments;
        private LayoutControlItem layoutItemEstCommSale;
        private LayoutControlItem layoutItemActNonCommSale;
        private LayoutControlItem layoutItemTotalSale;
        private DevExpress.XtraEditors.TextEdit txtActionCost;
        private DevExpress.XtraEditors.TextEdit txtHST;
        private DevExpress.XtraEditors.TextEdit txtJournalCost;
        private DevExpress.XtraEditors.TextEdit txtLaborCost;
        private DevExpress.XtraEditors.TextEdit txtActualCost;
        private DevExpress.XtraEditors.TextEdit txtEstCost;
        private LayoutControlGroup layoutGroupOrderRevenueDetails;
        private LayoutControlGroup layoutGroupOrderCostDetails;
        private LayoutControlItem layoutItemEstCost;
        private LayoutControlItem layoutItemActCost;
        private LayoutControlItem layoutItemActLaborCost;
        private LayoutControlItem layoutItemJournalCost;
        /// <summary>
        /// Hidden in the designer, and LoadProfits never fills its text box.
        /// </summary>
        private LayoutControlItem layoutItemHST;
        /// <summary>
        /// Shown or hidden by LoadProfits according to the order's action item cost.
        /// </summary>
        private LayoutControlItem layoutItemActionCost;
        private DevExpress.XtraEditors.TextEdit txtActualProfit;
        private DevExpress.XtraEditors.TextEdit txtEstProfit;
        private DevExpress.XtraEditors.TextEdit txtUnbilledCost;
        private DevExpress.XtraEditors.TextEdit txtPaidPercent;
        private DevExpress.XtraEditors.TextEdit txtInvoicedPercent;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutGroupInvoiceDetails;
        private LayoutControlItem layoutItemInvoicedPercent;
        private LayoutControlItem layoutItemPaidPercent;
        private LayoutControlItem layoutItemUnbilledCost;
        private LayoutControlItem layoutItemEstProfit;
        private LayoutControlItem layoutItemActualProfit;
        private DevExpress.XtraEditors.SimpleButton btnTeamPayment;
        private DevExpress.XtraEditors.SimpleButton btnSchedulePayment;
        private LayoutControlItem layoutItemSalesPayment;
        /// <summary>
        /// Visibility is set on load by CheckTeamMembers.
        /// </summary>
        private LayoutControlItem layoutItemTeamPayment;
        private LayoutControlGroup layoutGroupSalesCredit;
        private DevExpress.XtraEditors.TextEdit txtTotalCommProfit;
        private DevExpress.XtraEditors.TextEdit txtTotalCommCost;
        private DevExpress.XtraEditors.TextEdit txtActualCommSale;
        private LayoutControlItem layoutItemActCommSale;
        private LayoutControlItem layoutItemTotalCommCost;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutItemTotalCommProfit;
        /// <summary>
        /// Bound on load to the project's salespeople for the division.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCommSalespeople;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCommSalespeople;
        private GridColumn colSalesSalesperson;
        private GridColumn colSalesDivision;
        private GridColumn colSalesCreditPercent;
        private LayoutControlItem layoutItemSalesGrid;
        private GridColumn colPaymentsID;
        private GridColumn colPaymentsSalesperson;
        private GridColumn colPaymentsCreateDate;
        private GridColumn colPaymentsCreatedBy;
        private GridColumn colPaymentsProfit;
        private GridColumn colPaymentsProfitPercent;
        private GridColumn colPaymentsInvoicedPercent;
        private GridColumn colPaymentsPayType;
        private GridColumn colPaymentsCommPercent;
        private GridColumn colPaymentsPayAmount;
        private GridColumn colPaymentsPaidDate;
        private GridColumn colPaymentsNote;
        private GridColumn colPaymentsOtherUser;
        private GridColumn colPaymentsCalculateForProject;
        private GridColumn colPaymentsPayOn;
        /// <summary>
        /// Uses a P2 numeric mask as its display format in the Profit % column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPaymentProfitPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPaymentCommPercent;
        private GridColumn colPaymentsPercentPaid;
        private GridColumn colOrdersID;
        private GridColumn colOrdersName;
        private GridColumn colOrdersCreateDate;
        private GridColumn colOrdersType;
        private GridColumn colOrdersContractType;
        private GridColumn colOrdersShipVia;
        private GridColumn colOrdersBookingCredit;
        private GridColumn colOrdersRequestedComplete;
        private GridColumn colOrdersRequestedInstall;
        private GridColumn colOrdersCustomerPO;
        private GridColumn colOrdersBillTo;
        private GridColumn colOrdersQuoteName;
        private GridColumn colOrdersOrderBookDate;
        /// <summary>
        /// Holds the value that viewCommOrders_CellValueChanged converts and writes back.
        /// </summary>
        private GridColumn colOrdersComplete;
        private GridColumn colOrdersInstallCompleted;
        private GridColumn colOrdersFinalInvoiceDate;
    }
}
