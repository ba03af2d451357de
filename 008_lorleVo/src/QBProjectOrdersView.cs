using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using mirevik;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace lorleVo
{
    public partial class QBProjectOrdersView : DevExpress.XtraEditors.XtraUserControl
    {
        private QBProjectOrdersView()
        {
            InitializeComponent();
        }

        private DevExpress.XtraBars.Navigation.AccordionControlElement _mnuCredits;
        /// <summary>
        /// Division ID used for every load and for the accounting path lookup. It is set by the
        /// constructor and whenever the combo box changes.
        /// </summary>
        public int _corpDiv = 0;
        public BarEditItem cboCorp;

        /// <summary>
        /// Initializes a new instance of the QBProjectOrdersView with parameters.
        /// </summary>
        /// <param name="mnuCredits">The AccordionControlElement for credits.</param>
        public QBProjectOrdersView(ref AccordionControlElement mnuCredits, BarEditItem _cboCorp) : this()
        {
            this._mnuCredits = mnuCredits;
            this.cboCorp = _cboCorp;
            
            // The combo box must already hold a CorporateDivision when this view is created. A
            // null or different value makes this line throw.
            _corpDiv = (cboCorp.EditValue as CorporateDivision).CorporateDivisionID;
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }


        /// <summary>
        /// Handles the Load event of the QBProjectOrdersView.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private async void QBProjectOrdersView_Load(object sender, EventArgs e)
        {
            await LoadProjectOrders();
        }

        /// <summary>
        /// Loads the Project Orders into the grid.
        /// </summary>
        public async Task LoadProjectOrders()
        {
            this.Cursor = Cursors.WaitCursor;
            // A new data context is opened for each load and disposed when it finishes, so no
            // context is shared between loads, sends or marks.
            using (EMDataContext dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                EMOrderRepository orderRepo = new EMOrderRepository(dbContext);
                var projectOrdersList = await orderRepo.GetAllProjectOrdersForCorp(_corpDiv);


                gridProjectOrders.DataSource = projectOrdersList;
                gridProjectOrders.Refresh();
                // The menu count comes from the loaded list and is not updated when rows are
                // deleted after a send or a mark as sent, so it stays high until the next load.
                _mnuCredits.Text = string.Format("Project Orders ({0})", projectOrdersList.Count);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles the ItemClick event of the refresh button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadProjectOrders();
        }

        /// <summary>
        /// Handles the ItemClick event of the Send To QuickBooks button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private async void btnSendToQB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await SendSelectedReceivables();
        }

        /// <summary>
        /// Handles the ItemClick event of the Mark As Sent button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void btnMarkAsSent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to mark all selected rows as being manually applied to QuickBooks?", "Confirm Mark As Sent", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                using (EMDataContext dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var selectedRows = viewProjectOrders.GetSelectedRows();

                    HashSet<int> rowsToDelete = new HashSet<int>();

                    EMOrderRepository orderRepo = new EMOrderRepository(dbContext);

                    foreach (var rowHandle in selectedRows)
                    {
                        var _selectedProjectOrder = (EMOrder)viewProjectOrders.GetRow(rowHandle);

                        // Only the database flag is set here; the accounting package is not
                        // contacted.
                        orderRepo.MarkAsSent(_selectedProjectOrder.ID);

                        rowsToDelete.Add(rowHandle);
                    }

                    // Rows are removed from the highest handle down, because deleting a row shifts
                    // the handles of the rows after it. With selected handles 2 and 5, removing 2
                    // first would move the row at 5 to 4, so the later delete would hit the wrong
                    // row.
                    var sortedRows = rowsToDelete.OrderByDescending(r => r).ToList();

                    foreach (var rowToDelete in sortedRows)
                    {
                        viewProjectOrders.DeleteRow(rowToDelete);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the selected receivables to QuickBooks.
        /// </summary>
        private async System.Threading.Tasks.Task SendSelectedReceivables()
        {
            Cursor = Cursors.WaitCursor;
            // Every customer and job call appends to this one error holder. Errors from all
            // orders are shown together in a single box after the loop, and an error here does not
            // stop the loop or keep the row in the list.
            var errorMessage = new QBPIntegration.ResaleNumError();
            using (EMDataContext dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                try
                {
                    await Subs.GetQBPath(_corpDiv);

                    var selectedRows = viewProjectOrders.GetSelectedRows();

                    HashSet<int> rowsToDelete = new HashSet<int>();

                    QBPIntegration.Customer _customer = new QBPIntegration.Customer();
                    QBPIntegration.Job _job = new QBPIntegration.Job();

                    EMOrderRepository orderRepo = new EMOrderRepository(dbContext);

                    // The flag is read once for the whole batch, so every order in one click goes
                    // down the same branch even if the setting changes during the loop.
                    bool qboActive = QBPIntegration.QBOProxy.qboActive;

                    // Loop through the selected orders
                    foreach (var rowHandle in selectedRows)
                    {
                        var _selectedProjectOrder = (EMOrder)viewProjectOrders.GetRow(rowHandle);
                        // Send the selected orders to QuickBooks.

                        if (qboActive)
                        {
                            // With no stored online list ID, the customer is looked up by bill-to
                            // company and division alone; with one, that ID is passed as well. The
                            // desktop branch below applies the same rule to its own ID field.
                            if (string.IsNullOrEmpty(_selectedProjectOrder.BillToQBListIDQBO))
                            {
                                await _customer.CExistsAsync(_selectedProjectOrder.BillTo.ID, _selectedProjectOrder.ParentProject.CorporateDivision.ID, errorMessage);
                            }
                            else
                            {
                                await _customer.CExistsAsync(_selectedProjectOrder.BillToQBListIDQBO, _selectedProjectOrder.BillTo.ID, _selectedProjectOrder.ParentProject.CorporateDivision.ID, errorMessage);
                            }
                            await _job.HandleJobAsync(_selectedProjectOrder.ParentProject.ID, _selectedProjectOrder.ID, errorMessage, 0);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(_selectedProjectOrder.BillToQBListID))
                            {
                                await _customer.CExistsAsync(_selectedProjectOrder.BillTo.ID, _selectedProjectOrder.ParentProject.CorporateDivision.ID, errorMessage);
                            }
                            else
                            {
                                await _customer.CExistsAsync(_selectedProjectOrder.BillToQBListID, _selectedProjectOrder.BillTo.ID, _selectedProjectOrder.ParentProject.CorporateDivision.ID, errorMessage);
                            }
                            await _job.HandleJobAsync(_selectedProjectOrder.ParentProject.ID, _selectedProjectOrder.ID, errorMessage, 0);
                        }

                        // The row is queued for removal only after both the customer and the job
                        // calls have returned. If an exception is thrown for one order, the orders
                        // before it are already marked as sent in the database but still show in
                        // the grid, because the deletes below never run.
                        rowsToDelete.Add(rowHandle);

                        orderRepo.MarkAsSent(_selectedProjectOrder.ID);
                    }

                    // Deleting from the highest handle down keeps the lower handles valid while
                    // rows are removed; in ascending order the second delete would land on a
                    // neighbouring row.
                    var sortedRows = rowsToDelete.OrderByDescending(r => r).ToList();

                    foreach (var rowToDelete in sortedRows)
                    {
                        viewProjectOrders.DeleteRow(rowToDelete);
                    }
                }
                catch (Exception ex)
                {
                    // The cursor is reset here as well as at the end, so it is already back to
                    // normal while the message box is open.
                    this.Cursor = Cursors.Default;
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occured during SendSelectedReceivables in Project Orders:" + Environment.NewLine + ex.Message);
                }
            }
            if (!string.IsNullOrEmpty(errorMessage.ErrorMsg))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(errorMessage.ErrorMsg);
            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Event handler for when the corporate division combo box editor's value changes.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            // A null selection is ignored, so the list keeps the orders of the previous division.
            if (cboCorp.EditValue != null)
            {
                _corpDiv = (cboCorp.EditValue as CorporateDivision).CorporateDivisionID;
                await LoadProjectOrders();
            }
        }
    }
}
