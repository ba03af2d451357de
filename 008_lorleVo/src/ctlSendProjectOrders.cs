/*
 * Lists the project orders of the chosen corporate division in a read-only, multi-select grid and
 * lets the user push the selected ones to QB or mark them sent by hand. Orders load when the
 * control loads, when Refresh is clicked and when the division combo changes, and each load
 * updates the menu element's caption with the row count. Sending and marking both record each
 * order through EMOrderRepository.MarkAsSent, then delete the processed rows from the grid, bottom
 * row first. A version counter shared by all loads makes sure only the newest load binds the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabbedMdi;
using QBPIntegration;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik.Grid_Template;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace lorleVo
{
    public partial class ctlSendProjectOrders : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Menu element held from the constructor; each completed load overwrites its Text with the
        /// order count.
        /// </summary>
        private AccordionControlElement _mnuCredits;
        /// <summary>
        /// ID of the division whose orders are loaded and whose QB path is fetched before sending;
        /// it changes whenever cboCorp changes.
        /// </summary>
        public int _corpDiv;
        public BarEditItem cboCorp;

        #region ctor and regions
        /// <summary>
        /// Builds only the designer controls; the public constructor chains here first, so the
        /// controls exist before cboCorp is wired.
        /// </summary>
        private ctlSendProjectOrders()
        {
            InitializeComponent();
        }

        /// <summary>
        /// cboCorp.EditValue must already be an EMCorporateDivision: if it is null or another type,
        /// the as-cast yields null and reading ID throws.
        /// </summary>
        public ctlSendProjectOrders(ref AccordionControlElement mnuCredits, BarEditItem _cboCorp) : this()
        {
            _mnuCredits = mnuCredits;

            cboCorp = _cboCorp;
            _corpDiv = (cboCorp.EditValue as EMCorporateDivision).ID;

            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }
        #endregion

        #region Load Events
        private async void QBProjectOrdersView_Load(object sender, EventArgs e)
        {
            await LoadProjectOrders();
        }

        /// <summary>
        /// Raised at the start of every load so an overtaken load can tell it is stale. Example:
        /// load 1 takes version 1, the division changes and load 2 takes version 2; when load 1's
        /// query returns, 1 != 2, so it drops its results and only load 2 binds the grid.
        /// </summary>
        private int loadVersion;

        public async Task LoadProjectOrders()
        {
            int version = ++loadVersion;
            viewProjectOrders.LoadingPanelVisible = true;

            try
            {
                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var orderRepo = new EMOrderRepository(context);
                    var projectOrdersList = await orderRepo.GetAllProjectOrdersForCorp(_corpDiv);
                    if (version != loadVersion) return;

                    gridQBProjectOrders.DataSource = projectOrdersList;
                    gridQBProjectOrders.Refresh();
                    // With 12 orders the caption becomes "Project Orders (12)".
                    _mnuCredits.Text = string.Format("Project Orders ({0})", projectOrdersList.Count);
                }
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data source.
                Console.WriteLine("There was an error when trying to load orders:\n" + ex.Message);
                XtraMessageBox.Show("There was an error when trying to load orders:\n" + ex.Message);
            }
            finally
            {
                // A stale load leaves the loading panel alone, so it stays visible until the
                // newest load finishes.
                if (version == loadVersion)
                {
                    viewProjectOrders.LoadingPanelVisible = false;
                }
            }
        }
        #endregion

        #region Ribbon Items

        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadProjectOrders();
        }

        private void btnSendToQB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AsyncButtonHelper.RunAsync(btnSendToQB, async () =>
            {
                await SendSelectedReceivables();
            }, "Processing...");
        }


        private void btnMarkAsSent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Answering No leaves the database and the grid unchanged.
            DialogResult confirm = XtraMessageBox.Show("Are you sure you want to mark all selected rows as being manually applied to QuickBooks?", "Confirm Mark As Sent", MessageBoxButtons.YesNo);

            if (confirm == DialogResult.Yes)
            {
                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    int[] selectedRowHandles = viewProjectOrders.GetSelectedRows();
                    HashSet<int> updatedRowHandles = new HashSet<int>();
                    EMOrderRepository orderRepo = new EMOrderRepository(context);

                    for (int i = 0; i < selectedRowHandles.Length; i++)
                    {
                        int rowHandle = selectedRowHandles[i];
                        var currentOrder = (EMOrder)viewProjectOrders.GetRow(rowHandle);

                        // This only updates the stored order and makes no QB call. If it throws,
                        // the handler exits: orders marked so far stay marked, but no grid rows
                        // are removed.
                        orderRepo.MarkAsSent(currentOrder.ID);

                        updatedRowHandles.Add(rowHandle);
                    }


                    var rowsToRemove = updatedRowHandles.OrderByDescending(r => r).ToList(); // Descending will prevent shifting when removing rows (by starting with the bottom-most row)

                    // Example: with handles 2 and 5 selected, deleting 5 first leaves handle 2
                    // still pointing at its row.
                    foreach (var rowHandle in rowsToRemove)
                    {
                        viewProjectOrders.DeleteRow(rowHandle);
                    }
                }
            }
        }
        /// <summary>
        /// Sends every selected row: it makes sure the customer exists, handles the job, then marks
        /// the order sent. A failure in one row is logged and counted, and the loop moves on to the
        /// next row. Successful rows are removed afterwards and a summary dialog reports the
        /// counts.
        /// </summary>
        async Task SendSelectedReceivables()
        {
            this.Cursor = Cursors.WaitCursor;

            // One error collector is shared by every customer and job call in the batch; whatever
            // it gathers is shown once, after the context is disposed.
            var ResaleNumPopUpStr = new QBPIntegration.ResaleNumError();

            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {

                try
                {

                    // If this fails, the outer catch is reached before any row is processed.
                    await Subs.GetQBPath(_corpDiv);

                    int[] selectedRowHandles = viewProjectOrders.GetSelectedRows();
                    HashSet<int> updatedRowHandles = new HashSet<int>();
                    Customer c = new Customer();
                    Job j = new Job();
                    EMOrderRepository orderRepo = new EMOrderRepository(context);

                    // Read once per batch. It decides which stored list ID is checked:
                    // BillToQBListIDQBO when true, BillToQBListID otherwise. An empty ID selects
                    // the CExistsAsync overload that takes no list ID.
                    bool UseQBO = QBOProxy.qboActive;
                    Globals.GenericError = "AddProjectOrders";

                    for (int i = 0; i < selectedRowHandles.Length; i++)
                    {

                        try
                        {
                            int rowHandle = selectedRowHandles[i];

                            var currOrder = (EMOrder)viewProjectOrders.GetRow(rowHandle);


                            if (UseQBO)
                            {
                                if (string.IsNullOrEmpty(currOrder.BillToQBListIDQBO))
                                {
                                    await c.CExistsAsync(currOrder.BillTo.ID, currOrder.ParentProject.CorporateDivision.ID, ResaleNumPopUpStr);
                                }
                                else
                                {
                                    await c.CExistsAsync(currOrder.BillToQBListIDQBO, currOrder.BillTo.ID, currOrder.ParentProject.CorporateDivision.ID, ResaleNumPopUpStr);
                                }

                                await j.HandleJobAsync(currOrder.ParentProject.ID, currOrder.ID, ResaleNumPopUpStr); // Handles job insert and update
                            }
                            else
                            {

                                if (String.IsNullOrEmpty(currOrder.BillToQBListID))
                                {
                                    await c.CExistsAsync(currOrder.BillTo.ID, currOrder.ParentProject.CorporateDivision.ID, ResaleNumPopUpStr);
                                }
                                else
                                {
                                    await c.CExistsAsync(currOrder.BillToQBListID, currOrder.BillTo.ID, currOrder.ParentProject.CorporateDivision.ID, ResaleNumPopUpStr);
                                }

                                await j.HandleJobAsync(currOrder.ParentProject.ID, currOrder.ID, ResaleNumPopUpStr);
                            }

                            // The handle is added before MarkAsSent, so if MarkAsSent throws, the
                            // row is still counted as sent and removed from the grid.
                            updatedRowHandles.Add(rowHandle); // Add a successfully sent to QB row


                            //Additional Code to Mark the Project Order Sent in emanage Database.
                            orderRepo.MarkAsSent(currOrder.ID);
                        }
                        catch (Exception ex)
                        {
                            // Only this row is abandoned; its handle stays out of
                            // updatedRowHandles, so the row remains in the grid.
                            NewExplorer63.QBExceptionLogger(ex);
                        }
                    }

                    var rowsToRemove = updatedRowHandles.OrderByDescending(r => r).ToList(); // Descending will prevent shifting when removing rows (by starting with the bottom-most row)

                    foreach (var rowHandle in rowsToRemove)
                    {
                        viewProjectOrders.DeleteRow(rowHandle);
                    }


                    string message = string.Format("{0} Project Order(s) were succesfully sent to QuickBooks.", updatedRowHandles.Count);

                    // With 5 selected and 3 succeeding, the message reports 3 sent and 2 failed;
                    // with nothing selected it reports only 0 sent.
                    if (selectedRowHandles.Count() > 0 && updatedRowHandles.Count != selectedRowHandles.Count())
                        message += string.Format("\n{0} Project Order(s) failed to send to QuickBooks. Check the logs for more details.", (selectedRowHandles.Count() - updatedRowHandles.Count));

                    XtraMessageBox.Show(message, "Project Orders Sent", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    // Reached only for failures outside the per-row try, such as fetching the QB
                    // path or deleting rows; the cursor is reset again at the end of the method.
                    this.Cursor = Cursors.Default;
                    XtraMessageBox.Show("An error occured during SendSelectedReceivables in Project Orders:" + Environment.NewLine + ex.Message);
                }
            }

            // Shown whether the batch succeeded or failed, after the data context has been
            // released.
            if (!string.IsNullOrEmpty(ResaleNumPopUpStr.ErrorMsg))
            {
                XtraMessageBox.Show(ResaleNumPopUpStr.ErrorMsg);
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// A null selection is ignored. Any other value that is not an EMCorporateDivision throws
        /// on the cast. When the value changes quickly, the version check keeps only the last load.
        /// </summary>
        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            if (cboCorp.EditValue != null)
            {
                _corpDiv = (cboCorp.EditValue as EMCorporateDivision).ID;
                await LoadProjectOrders();
            }
        }
    }
}
