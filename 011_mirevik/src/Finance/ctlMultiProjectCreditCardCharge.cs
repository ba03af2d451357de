/*
 * Splits one credit card charge evenly across several projects. The caller sets CorpDivID,
 * CreditCardChargeID, Commissionable and TransactionDate before the control loads. On load it
 * fetches the division's active projects and orders, fills the account and class lookups, and
 * binds an empty selected list. The user drags projects from the all-projects grid onto that list,
 * and each new project gets its order filled in when it has exactly one. Saving checks the inputs,
 * divides the total by the number of selected rows, and writes one CreditCardChargeDetails and one
 * JournalCosts per project, then links each cost to its detail.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace mirevik.Finance
{
    /// <summary>
    /// Must sit inside a form, because btnSave_Click closes ParentForm once both batches are saved.
    /// </summary>
    public class ctlMultiProjectCreditCardCharge : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The account and class lists come from the caller and are kept as given. Load then
        /// filters the accounts by division and credit card flag, but uses the classes unfiltered.
        /// </summary>
        public ctlMultiProjectCreditCardCharge(List<EMAccount> accounts, List<EMAccountingClasses> classes, decimal amount)
        {
            InitializeComponent();
            AccountList = accounts;
            ClassList = classes;
            // This read-only total is the figure that btnSave_Click later divides among the
            // selected projects.
            txtAmount.EditValue = amount;
        }
        /// <summary>
        /// Read in Load for the project, order and account queries and written onto every
        /// JournalCosts, so it must be set before the control is shown.
        /// </summary>
        public int CorpDivID = 0;
        public List<EMProject> AllProjects = new List<EMProject>();
        private List<EMAccount> AccountList;
        private List<EMAccountingClasses> ClassList;
        /// <summary>
        /// Copied unchanged into every CreditCardChargeDetails row this control creates.
        /// </summary>
        public int CreditCardChargeID = 0;
        /// <summary>
        /// Stored on each JournalCosts as 1 when true and 0 when false, through Convert.ToInt16.
        /// </summary>
        public bool Commissionable = true;
        public DateTime TransactionDate = new DateTime();
        /// <summary>
        /// IDs that the header filter button keeps visible in the all-projects grid while it is
        /// checked.
        /// </summary>
        public List<int> ManagedProjectIDs = new List<int>();
        /// <summary>
        /// Cached once in Load so that drops and focus changes can look up a project's orders
        /// without a new query. The lookups match on ParentProject.ID.
        /// </summary>
        private List<EMOrder> allOrders = new List<EMOrder>();
        // For drag and drop
        private GridHitInfo DownHitInfo { get; set; }

        /// <summary>
        /// Runs the queries inside one context that is disposed when the block ends, and shows the
        /// grid's loading panel while they run. Because it is async void, callers cannot await it.
        /// </summary>
        private async void ctlMultiProjectCreditCardCharge_Load(object sender, EventArgs e)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                viewAllProjects.LoadingPanelVisible = true;
                EMProjectRepository projRepo = new EMProjectRepository(context);
                EMOrderRepository orderrepo = new EMOrderRepository(context);
                

                // Load props:
                AllProjects = await projRepo.GetActiveDropDownProjectsForCorporateDivisionAsync(CorpDivID);
                // Loaded before any project can be dropped, since the drop handler reads this
                // cache to auto-assign orders.
                allOrders = await orderrepo.GetAllOrdersForCorpDivAsync(CorpDivID);

                // The unfiltered AllProjects list stays intact. The filter handler rebinds either
                // to this list or to a filtered copy.
                gridAllCreditCardChargeProjects.DataSource = AllProjects;
                // A BindingList is required here: the drop handler casts DataSource back to
                // BindingList<EMProject> and calls Add on it, and the grid is notified of each
                // addition.
                gridSelectedCreditCardChargeProjects.DataSource = new BindingList<EMProject>();
                // Fetched before the filter button is marked checked, because the filter handler
                // reads this list.
                ManagedProjectIDs = await projRepo.GetProjectIDsForManagedSalespeopleAsync(Globals.LoggedInUser.ID);


                // Check the filter show managed salespeople only
                layoutGroupAllProjects.CustomHeaderButtons[0].Properties.Checked = true;

                // Load accounts
                string accDisp = em7User.CurrentUser.AccountDisplay ? "AccountDisplayByNumber" : "AccountDisplayByName";
                // Only credit card expense accounts that belong to this control's division are
                // offered. The display member set just above follows the user's preference for
                // showing accounts by number or by name.
                List<EMAccount> accountsList = AccountList.Where(a => a.CreditCardExpenseAccount && a.CorporateDivisionId == CorpDivID).ToList();
                DevExpress.XtraEditors.Controls.LookUpColumnInfo[] accountDisplay = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                    {   new DevExpress.XtraEditors.Controls.LookUpColumnInfo(accDisp, "Account") };
                subs.LoadDevExpressDropDown(cboAccount, accountsList, accountDisplay, "ID", accDisp);


                // Get classes
                EMAccountingClassesRepository classRepo = new EMAccountingClassesRepository(context);
                DevExpress.XtraEditors.Controls.LookUpColumnInfo[] classDisplayColumns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassFullName", "Name") };
                // Classes are not filtered by division, and the save step lets the user skip a
                // class after confirming.
                subs.LoadDevExpressDropDown(cboClass, ClassList, classDisplayColumns, "ID", "ClassFullName");

                viewAllProjects.LoadingPanelVisible = false;
            }
        }

        #region Drag and drop
        #region GridAll

        /// <summary>
        /// Records where a drag may start. A press counts only if it is a plain left click on a row
        /// and not on the row indicator. Clicks with Ctrl or Shift clear DownHitInfo, so they stay
        /// free for multi-row selection.
        /// </summary>
        private void viewAllProjects_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            DownHitInfo = null;
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));

            if (Control.ModifierKeys != Keys.None)
                return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
                DownHitInfo = hitInfo;
        }

        /// <summary>
        /// Starts the drag only after the pointer leaves a rectangle of SystemInformation.DragSize
        /// centred on the press point. For a 4 by 4 size and a press at (100,50), the rectangle
        /// covers x 98 to 101 and y 48 to 51, so a move to (103,50) starts the drag. DownHitInfo is
        /// cleared afterwards so one press starts at most one drag.
        /// </summary>
        private void viewAllProjects_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Button == MouseButtons.Left && DownHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(DownHitInfo.HitPoint.X - dragSize.Width / 2, DownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // The data always comes from viewAllProjects, whichever view raised the event.
                    view.GridControl.DoDragDrop(GetSelectedProjects(viewAllProjects), DragDropEffects.Move);
                    DownHitInfo = null;
                }
            }
        }

        /// <summary>
        /// Wraps every selected row's EMProject in a single List&lt;EMProject&gt;. The drop target
        /// asks for exactly this type, so changing the payload type breaks the drop.
        /// </summary>
        private IDataObject GetSelectedProjects(GridView view)
        {
            int[] selectedRows = view.GetSelectedRows();
            if (selectedRows == null)
                return null;

            List<EMProject> lstHandles = new List<EMProject>();

            foreach (int rowHandle in view.GetSelectedRows())
            {
                EMProject project = view.GetRow(rowHandle) as EMProject;
                lstHandles.Add(project);
            }
            return new DataObject(lstHandles);
        }
        #endregion


        #region GridSelected
        /// <summary>
        /// Adds each dragged project whose ID is not yet in the selected list. IDs already present
        /// are collected and reported in one message, so a project is never charged twice. A newly
        /// added project with no order gets its order only when the cache holds exactly one order
        /// for it; with zero or several orders the cell stays empty for the user to pick.
        /// </summary>
        private void gridSelectedCreditCardChargeProjects_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(List<EMProject>)))
            {
                    List<int> skippedProjects = new List<int>();
                    List<EMProject> draggedProjects = e.Data.GetData(typeof(List<EMProject>)) as List<EMProject>;
                    if (draggedProjects != null && draggedProjects.Count > 0)
                    {
                        GridControl grid = sender as GridControl;
                        BindingList<EMProject> sourceData = grid.DataSource as BindingList<EMProject>;

                        foreach (EMProject proj in draggedProjects)
                        {
                            // If it's already in the list, do not add.
                            if (sourceData.Any(p => p.ID == proj.ID))
                            {
                                skippedProjects.Add(proj.ID);
                            }
                            else
                            {
                                sourceData.Add(proj);


                            // Assign the Order ID if we can
                            if (proj.SelectedOrder == null)
                            {
                                List<EMOrder> foundOrders = allOrders.Where(o => o.ParentProject.ID == proj.ID).ToList();
                                // For example, a project with orders 7 and 9 is left without an
                                // order, while a project whose only order is 7 gets 7.
                                if (foundOrders.Count == 1) { proj.SelectedOrder = foundOrders[0]; }
                            }
                        }
                        }
                        // show failed additions
                        if (skippedProjects.Any())
                        {
                            // Lists the skipped project IDs, one per line.
                            string err = $"The following projects were already selected and were skipped:{Environment.NewLine}{string.Join(Environment.NewLine, skippedProjects)}.";
                            DevExpress.XtraEditors.XtraMessageBox.Show(err, "Projects Skipped", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Redraws the grid so that auto-assigned orders and new rows appear at
                        // once.
                        grid.Refresh();
                    }
            }
        }

        /// <summary>
        /// Accepts any drag as a move; the type of the payload is checked later, in DragDrop.
        /// </summary>
        private void gridSelectedCreditCardChargeProjects_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// The drag from viewAllProjects carries only a List&lt;EMProject&gt;, so hitInfo is null
        /// and the method returns early. The Move effect set in DragEnter then stays in place.
        /// </summary>
        private void gridSelectedCreditCardChargeProjects_DragOver(object sender, DragEventArgs e)
        {
            GridHitInfo hitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
            if (hitInfo == null) return;
            GridControl grid = sender as GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView focusedView = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            GridHitInfo info = focusedView.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
            e.Effect = DragDropEffects.Move;
        }

        #endregion
        #endregion

        #region Grids
        #region Selected
        /// <summary>
        /// cboGridOrder is one repository editor shared by every row of the Order column. It is
        /// rebuilt here with only the focused project's orders, so the dropdown always lists the
        /// orders for the row being edited. Booking credit is shown as currency with two decimals.
        /// </summary>
        private void viewSelectedProjects_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            EMProject proj = viewSelectedProjects.GetRow(e.FocusedRowHandle) as EMProject;
            if (proj == null) return;
            List<EMOrder> projectOrders = allOrders.Where(o => o.ParentProject.ID == proj.ID).ToList();

            cboGridOrder.Columns.Clear();
            DevExpress.XtraEditors.Controls.LookUpColumnInfo bookingCreditColumn = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BookingCredit", "Booking Credit")
            {
                FormatType = DevExpress.Utils.FormatType.Numeric,
                FormatString = "C2"
            };
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] orderDisplay = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                        bookingCreditColumn,
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Status")
                    };

            subs.LoadDevExpressRepositoryLookUpEdit(cboGridOrder, projectOrders, orderDisplay, "ID", "Name");
        }

        /// <summary>
        /// Removes the focused project from the selected list. Negative row handles, which are not
        /// data rows, are ignored.
        /// </summary>
        private void btnGridRemoveSelectedProject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = viewSelectedProjects;
            if (view.FocusedRowHandle >= 0)
            {
                view.DeleteRow(view.FocusedRowHandle);
            }
        }
        #endregion

        #region Save

        /// <summary>
        /// Checks in this order, and any No answer stops without saving: at least one row, then the
        /// order check, then an account. When any classes exist, saving without a class must also
        /// be confirmed. It then confirms the split amount, builds all records in memory, and saves
        /// them in two batches.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation
                if (viewSelectedProjects.RowCount == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one project to charge.", "No Projects Selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Returns false only when some rows lack an order and the user answers No.
                if (!ValidateAllOrdersFilled()) return;

                if (cboAccount.EditValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select an account for the credit card charge(s).", "No Account Selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (ClassList.Count >= 1)
                    if (cboClass.EditValue == null)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to save this credit card charge(s) without a class?", "Confirm Skipped Class", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
                    }

                // Init collections for batch querying
                List<CreditCardChargeDetails> ccds = new List<CreditCardChargeDetails>();
                List<JournalCosts> cost_objs = new List<JournalCosts>();

                // The row count is at least one here, thanks to the earlier check. For example,
                // 100.00 over 3 rows gives 33.33 per project, and the three records total 99.99.
                decimal splitamount = Math.Round(Convert.ToDecimal(txtAmount.EditValue) / viewSelectedProjects.RowCount, 2);

                if (DevExpress.XtraEditors.XtraMessageBox.Show($"There is {viewSelectedProjects.RowCount} Projects Selected. The split amount will be ${splitamount} per project. Is this correct?", "Confirm Amount", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;

                // Each selected row produces one detail and one journal cost that use the same
                // splitamount, project and order.
                for (int i = 0; i < viewSelectedProjects.RowCount; i++)
                {
                    // Get the project object from the grid
                    EMProject proj = viewSelectedProjects.GetRow(i) as EMProject;

                    if (proj != null)
                    {
                        // ProjectOrderId is null when the row has no order, and ClassId is null
                        // when the user confirmed skipping the class.
                        CreditCardChargeDetails ccd = new CreditCardChargeDetails
                        {
                            CreditCardChargeId = CreditCardChargeID,
                            Amount = splitamount,
                            AccountId = (cboAccount.EditValue as EMAccount).ID,
                            ProjectId = proj.ID,
                            ProjectOrderId = proj?.SelectedOrder?.ID,
                            Note = this.txtNote.Text,
                            UserId = Globals.LoggedInUser.ID,
                            ClassId = (cboClass.EditValue == null ? (int?)null : (cboClass.EditValue as EMAccountingClasses).ID),
                            CreateDate = DateTime.Now
                        };

                        ccds.Add(ccd);

                        // The QuickBooks account and class IDs are left null. The cost uses the
                        // caller's TransactionDate, while the detail is stamped with the current
                        // time.
                        JournalCosts tempCost = new JournalCosts
                        {
                            JournalCostType = "Credit Card Charge",
                            JournalCost = splitamount,
                            ProjectId = proj.ID,
                            ProjectOrderId = proj?.SelectedOrder?.ID,
                            Note = this.txtNote.Text,
                            UserId = Globals.LoggedInUser.ID,
                            TransactionDate = TransactionDate,
                            QbcreditAccountId = null,
                            QbcreditClassId = null,
                            QbdebitAccountId = null,
                            QbdebitClassId = null,
                            CommissionableCost = Convert.ToInt16(Commissionable),
                            CorporateDivisionId = CorpDivID
                        };

                        cost_objs.Add(tempCost);
                    }
                }

                // Add records
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    // The details are saved first so that their CreditCardChargeExpenseId values
                    // are on the tracked objects before the costs are linked to them.
                    await context.CreditCardChargeDetails.AddRangeAsync(ccds);
                    await context.SaveChangesAsync();

                    // assign foreign keys
                    foreach (JournalCosts cost in cost_objs)
                    {
                        // Matches each cost to its detail by project and order. The drop handler
                        // rejects duplicate project IDs, so each project has one detail to match.
                        cost.CreditCardChargeExpenseId = ccds.FirstOrDefault(cd => cd.ProjectId == cost.ProjectId && cd.ProjectOrderId == cost.ProjectOrderId)?.CreditCardChargeExpenseId;
                    }
                    await context.JournalCosts.AddRangeAsync(cost_objs);
                    // The journal costs go into a second SaveChanges, after their links are set.
                    await context.SaveChangesAsync();
                }

                // close
                this.ParentForm.Close();

                ccds = null;
                cost_objs = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Scans every row's SelectedOrder cell. If any is empty, it asks once whether to continue;
        /// Yes returns true so the records are saved with a null ProjectOrderId.
        /// </summary>
        private bool ValidateAllOrdersFilled()
        {
            IEnumerable<EMProject> selectedProjects = viewSelectedProjects.DataSource as IEnumerable<EMProject>;
            //Check if ALL projects have their order completed
            bool hasAllOrders = true;
            for (int i = 0; i< viewSelectedProjects.RowCount; i++)
            {
                object order = viewSelectedProjects.GetRowCellValue(i, "SelectedOrder");
                if (order == null)
                {
                    hasAllOrders = false;
                }
            }

            if (!hasAllOrders)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"You have Projects without Orders selected. Would you like to continue without assigning Orders?", "Missing Order(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return false;
                }

            }
            return true;
        }
        #endregion

        /// <summary>
        /// The Order cell holds an EMOrder object, so the order's Name is shown in place of the
        /// object's default text.
        /// </summary>
        private void viewSelectedProjects_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if(e.Column.FieldName == "SelectedOrder" && e.Value != null && e.Value != DBNull.Value)
            {
                e.DisplayText = (e.Value as EMOrder)?.Name;
            }
        }

        /// <summary>
        /// Empty Order cells are coloured Firebrick to flag the rows that will trigger the
        /// missing-order prompt on save.
        /// </summary>
        private void viewSelectedProjects_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "SelectedOrder")
            {
                object cellValue = viewSelectedProjects.GetRowCellValue(e.RowHandle, "SelectedOrder");
                if (cellValue == null) // No order selected
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Firebrick;
                }
                else
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
        }
        #endregion
        #region Buttons
        /// <summary>
        /// Wired to both the CustomButtonChecked and CustomButtonUnchecked events, so the button's
        /// current IsChecked state decides which list is shown. When checked, the grid is bound to
        /// a new list holding only projects whose IDs are in ManagedProjectIDs. The tag matches the
        /// string given to the header button in InitializeComponent.
        /// </summary>
        private void layoutGroupAllProjects_CustomButtonChecked(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string tag = e.Button.Properties.Tag?.ToString();

            if (tag == "btnFilterAllProjects")
            {
                if (e.Button.IsChecked.GetValueOrDefault())
                {
                    // Checked
                    gridAllCreditCardChargeProjects.DataSource = AllProjects.Where(p => ManagedProjectIDs.Contains(p.ID)).ToList();
                    gridAllCreditCardChargeProjects.Refresh();
                }
                else
                {
                    // Unchecked
                    gridAllCreditCardChargeProjects.DataSource = AllProjects;
                    gridAllCreditCardChargeProjects.Refresh();
                }
            }
        }

        /// <summary>
        /// A checked filter button gets a blue caption so that the active filter is visible.
        /// </summary>
        private void layoutGroupAllProjects_CustomDrawHeaderButton(object sender, DevExpress.XtraEditors.GroupBoxButtonCustomDrawEventArgs e)
        {
            if (e.Button.Checked)
            {
                e.Button.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 120, 215);
            }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a details group, then the all-projects and selected-projects grids
        /// separated by a splitter, then the save button. It sets AllowDrop on the selected grid,
        /// MultiSelect on the all-projects view and the filter button's tag, and it wires the event
        /// handlers that the rest of the control relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMultiProjectCreditCardCharge));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlMultiProjectCC = new DevExpress.XtraLayout.LayoutControl();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateControlSelectedProjects = new mirevik.Grid_Template.GridTemplateControl();
            this.gridSelectedCreditCardChargeProjects = new DevExpress.XtraGrid.GridControl();
            this.viewSelectedProjects = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelectedGridDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGridRemoveSelectedProject = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSelectedGridProjectsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectedGridProjectsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectedGridProjectsOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridOrder = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridTemplateControlAllProjects = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAllCreditCardChargeProjects = new DevExpress.XtraGrid.GridControl();
            this.viewAllProjects = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridAllProjectsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridAllProjectsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtAmount = new DevExpress.XtraEditors.SpinEdit();
            this.cboClass = new DevExpress.XtraEditors.LookUpEdit();
            this.cboAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupAllProjects = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSelectedProjects = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMultiProjectCC)).BeginInit();
            this.layoutControlMultiProjectCC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSelectedProjects.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSelectedProjects.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSelectedProjects.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlSelectedProjects.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlSelectedProjects.SplitContainer.SuspendLayout();
            this.gridTemplateControlSelectedProjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectedCreditCardChargeProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSelectedProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGridRemoveSelectedProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAllProjects.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAllProjects.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAllProjects.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlAllProjects.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlAllProjects.SplitContainer.SuspendLayout();
            this.gridTemplateControlAllProjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllCreditCardChargeProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAllProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAllProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSelectedProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMultiProjectCC
            // 
            this.layoutControlMultiProjectCC.Controls.Add(this.txtNote);
            this.layoutControlMultiProjectCC.Controls.Add(this.btnSave);
            this.layoutControlMultiProjectCC.Controls.Add(this.gridTemplateControlSelectedProjects);
            this.layoutControlMultiProjectCC.Controls.Add(this.gridTemplateControlAllProjects);
            this.layoutControlMultiProjectCC.Controls.Add(this.txtAmount);
            this.layoutControlMultiProjectCC.Controls.Add(this.cboClass);
            this.layoutControlMultiProjectCC.Controls.Add(this.cboAccount);
            this.layoutControlMultiProjectCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMultiProjectCC.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMultiProjectCC.Name = "layoutControlMultiProjectCC";
            this.layoutControlMultiProjectCC.Root = this.Root;
            this.layoutControlMultiProjectCC.Size = new System.Drawing.Size(2363, 1211);
            this.layoutControlMultiProjectCC.TabIndex = 0;
            this.layoutControlMultiProjectCC.Text = "layoutControlMultiProjectCC";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(661, 45);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(1693, 104);
            this.txtNote.StyleController = this.layoutControlMultiProjectCC;
            this.txtNote.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSave.Location = new System.Drawing.Point(4, 1171);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(2355, 36);
            this.btnSave.StyleController = this.layoutControlMultiProjectCC;
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Split Charge Between Selected Projects";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridTemplateControlSelectedProjects
            // 
            this.gridTemplateControlSelectedProjects.Location = new System.Drawing.Point(1205, 209);
            this.gridTemplateControlSelectedProjects.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlSelectedProjects.Name = "gridTemplateControlSelectedProjects";
            this.gridTemplateControlSelectedProjects.Size = new System.Drawing.Size(1149, 943);
            // 
            // gridTemplateControlSelectedProjects.SplitContainer
            // 
            this.gridTemplateControlSelectedProjects.SplitContainer.Collapsed = true;
            this.gridTemplateControlSelectedProjects.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlSelectedProjects.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlSelectedProjects.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlSelectedProjects.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlSelectedProjects.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControlSelectedProjects.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlSelectedProjects.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControlSelectedProjects.SplitContainer.Panel2.Controls.Add(this.gridSelectedCreditCardChargeProjects);
            this.gridTemplateControlSelectedProjects.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlSelectedProjects.SplitContainer.Size = new System.Drawing.Size(1149, 943);
            this.gridTemplateControlSelectedProjects.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlSelectedProjects.SplitContainer.TabIndex = 1;
            this.gridTemplateControlSelectedProjects.TabIndex = 8;
            // 
            // gridSelectedCreditCardChargeProjects
            // 
            this.gridSelectedCreditCardChargeProjects.AllowDrop = true;
            this.gridSelectedCreditCardChargeProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSelectedCreditCardChargeProjects.Location = new System.Drawing.Point(0, 0);
            this.gridSelectedCreditCardChargeProjects.MainView = this.viewSelectedProjects;
            this.gridSelectedCreditCardChargeProjects.Name = "gridSelectedCreditCardChargeProjects";
            this.gridSelectedCreditCardChargeProjects.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGridOrder,
            this.btnGridRemoveSelectedProject});
            this.gridSelectedCreditCardChargeProjects.Size = new System.Drawing.Size(1131, 943);
            this.gridSelectedCreditCardChargeProjects.TabIndex = 0;
            this.gridSelectedCreditCardChargeProjects.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSelectedProjects});
            this.gridSelectedCreditCardChargeProjects.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridSelectedCreditCardChargeProjects_DragDrop);
            this.gridSelectedCreditCardChargeProjects.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridSelectedCreditCardChargeProjects_DragEnter);
            this.gridSelectedCreditCardChargeProjects.DragOver += new System.Windows.Forms.DragEventHandler(this.gridSelectedCreditCardChargeProjects_DragOver);
            // 
            // viewSelectedProjects
            // 
            this.viewSelectedProjects.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelectedGridDelete,
            this.colSelectedGridProjectsID,
            this.colSelectedGridProjectsName,
            this.colSelectedGridProjectsOrder});
            this.viewSelectedProjects.GridControl = this.gridSelectedCreditCardChargeProjects;
            this.viewSelectedProjects.Name = "viewSelectedProjects";
            this.viewSelectedProjects.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewSelectedProjects.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewSelectedProjects.OptionsDetail.EnableMasterViewMode = false;
            this.viewSelectedProjects.OptionsView.ShowGroupPanel = false;
            this.viewSelectedProjects.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewSelectedProjects_RowCellStyle);
            this.viewSelectedProjects.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewSelectedProjects_FocusedRowChanged);
            this.viewSelectedProjects.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewSelectedProjects_CustomColumnDisplayText);
            // 
            // colSelectedGridDelete
            // 
            this.colSelectedGridDelete.ColumnEdit = this.btnGridRemoveSelectedProject;
            this.colSelectedGridDelete.MinWidth = 30;
            this.colSelectedGridDelete.Name = "colSelectedGridDelete";
            this.colSelectedGridDelete.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colSelectedGridDelete.Visible = true;
            this.colSelectedGridDelete.VisibleIndex = 0;
            this.colSelectedGridDelete.Width = 30;
            // 
            // btnGridRemoveSelectedProject
            // 
            this.btnGridRemoveSelectedProject.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(12, 12);
            this.btnGridRemoveSelectedProject.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnGridRemoveSelectedProject.Name = "btnGridRemoveSelectedProject";
            this.btnGridRemoveSelectedProject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGridRemoveSelectedProject_ButtonClick);
            // 
            // colSelectedGridProjectsID
            // 
            this.colSelectedGridProjectsID.Caption = "ID";
            this.colSelectedGridProjectsID.FieldName = "ID";
            this.colSelectedGridProjectsID.MinWidth = 30;
            this.colSelectedGridProjectsID.Name = "colSelectedGridProjectsID";
            this.colSelectedGridProjectsID.OptionsColumn.AllowEdit = false;
            this.colSelectedGridProjectsID.OptionsColumn.ReadOnly = true;
            this.colSelectedGridProjectsID.Visible = true;
            this.colSelectedGridProjectsID.VisibleIndex = 1;
            this.colSelectedGridProjectsID.Width = 59;
            // 
            // colSelectedGridProjectsName
            // 
            this.colSelectedGridProjectsName.Caption = "Name";
            this.colSelectedGridProjectsName.FieldName = "ProjectName";
            this.colSelectedGridProjectsName.MinWidth = 30;
            this.colSelectedGridProjectsName.Name = "colSelectedGridProjectsName";
            this.colSelectedGridProjectsName.OptionsColumn.AllowEdit = false;
            this.colSelectedGridProjectsName.OptionsColumn.ReadOnly = true;
            this.colSelectedGridProjectsName.Visible = true;
            this.colSelectedGridProjectsName.VisibleIndex = 2;
            this.colSelectedGridProjectsName.Width = 327;
            // 
            // colSelectedGridProjectsOrder
            // 
            this.colSelectedGridProjectsOrder.Caption = "Order";
            this.colSelectedGridProjectsOrder.ColumnEdit = this.cboGridOrder;
            this.colSelectedGridProjectsOrder.FieldName = "SelectedOrder";
            this.colSelectedGridProjectsOrder.MinWidth = 30;
            this.colSelectedGridProjectsOrder.Name = "colSelectedGridProjectsOrder";
            this.colSelectedGridProjectsOrder.Visible = true;
            this.colSelectedGridProjectsOrder.VisibleIndex = 3;
            this.colSelectedGridProjectsOrder.Width = 668;
            // 
            // cboGridOrder
            // 
            this.cboGridOrder.AutoHeight = false;
            this.cboGridOrder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridOrder.Name = "cboGridOrder";
            this.cboGridOrder.NullText = "[Select an Order]";
            // 
            // gridTemplateControlAllProjects
            // 
            this.gridTemplateControlAllProjects.Location = new System.Drawing.Point(9, 209);
            this.gridTemplateControlAllProjects.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlAllProjects.Name = "gridTemplateControlAllProjects";
            this.gridTemplateControlAllProjects.Size = new System.Drawing.Size(1164, 943);
            // 
            // gridTemplateControlAllProjects.SplitContainer
            // 
            this.gridTemplateControlAllProjects.SplitContainer.Collapsed = true;
            this.gridTemplateControlAllProjects.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlAllProjects.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlAllProjects.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlAllProjects.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlAllProjects.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControlAllProjects.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlAllProjects.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControlAllProjects.SplitContainer.Panel2.Controls.Add(this.gridAllCreditCardChargeProjects);
            this.gridTemplateControlAllProjects.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlAllProjects.SplitContainer.Size = new System.Drawing.Size(1164, 943);
            this.gridTemplateControlAllProjects.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlAllProjects.SplitContainer.TabIndex = 1;
            this.gridTemplateControlAllProjects.TabIndex = 7;
            // 
            // gridAllCreditCardChargeProjects
            // 
            this.gridAllCreditCardChargeProjects.AllowDrop = true;
            this.gridAllCreditCardChargeProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAllCreditCardChargeProjects.Location = new System.Drawing.Point(0, 0);
            this.gridAllCreditCardChargeProjects.MainView = this.viewAllProjects;
            this.gridAllCreditCardChargeProjects.Name = "gridAllCreditCardChargeProjects";
            this.gridAllCreditCardChargeProjects.Size = new System.Drawing.Size(1146, 943);
            this.gridAllCreditCardChargeProjects.TabIndex = 0;
            this.gridAllCreditCardChargeProjects.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAllProjects});
            // 
            // viewAllProjects
            // 
            this.viewAllProjects.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridAllProjectsID,
            this.gridAllProjectsName});
            this.viewAllProjects.GridControl = this.gridAllCreditCardChargeProjects;
            this.viewAllProjects.Name = "viewAllProjects";
            this.viewAllProjects.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewAllProjects.OptionsDetail.EnableMasterViewMode = false;
            this.viewAllProjects.OptionsFind.AlwaysVisible = true;
            this.viewAllProjects.OptionsSelection.MultiSelect = true;
            this.viewAllProjects.OptionsView.ShowGroupPanel = false;
            this.viewAllProjects.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewAllProjects_MouseDown);
            this.viewAllProjects.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewAllProjects_MouseMove);
            // 
            // gridAllProjectsID
            // 
            this.gridAllProjectsID.Caption = "ID";
            this.gridAllProjectsID.FieldName = "ID";
            this.gridAllProjectsID.MinWidth = 30;
            this.gridAllProjectsID.Name = "gridAllProjectsID";
            this.gridAllProjectsID.OptionsColumn.AllowEdit = false;
            this.gridAllProjectsID.OptionsColumn.ReadOnly = true;
            this.gridAllProjectsID.Visible = true;
            this.gridAllProjectsID.VisibleIndex = 0;
            this.gridAllProjectsID.Width = 59;
            // 
            // gridAllProjectsName
            // 
            this.gridAllProjectsName.Caption = "Name";
            this.gridAllProjectsName.FieldName = "ProjectName";
            this.gridAllProjectsName.MinWidth = 30;
            this.gridAllProjectsName.Name = "gridAllProjectsName";
            this.gridAllProjectsName.OptionsColumn.AllowEdit = false;
            this.gridAllProjectsName.OptionsColumn.ReadOnly = true;
            this.gridAllProjectsName.Visible = true;
            this.gridAllProjectsName.VisibleIndex = 1;
            this.gridAllProjectsName.Width = 646;
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmount.Location = new System.Drawing.Point(119, 45);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAmount.Properties.DisplayFormat.FormatString = "C2";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Properties.ReadOnly = true;
            this.txtAmount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtAmount.Size = new System.Drawing.Size(418, 32);
            this.txtAmount.StyleController = this.layoutControlMultiProjectCC;
            this.txtAmount.TabIndex = 6;
            // 
            // cboClass
            // 
            this.cboClass.Location = new System.Drawing.Point(119, 117);
            this.cboClass.Name = "cboClass";
            this.cboClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboClass.Properties.NullText = "Where was this Expense incurred?";
            this.cboClass.Size = new System.Drawing.Size(418, 32);
            this.cboClass.StyleController = this.layoutControlMultiProjectCC;
            this.cboClass.TabIndex = 5;
            // 
            // cboAccount
            // 
            this.cboAccount.Location = new System.Drawing.Point(119, 81);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccount.Properties.NullText = "What kind of expense?";
            this.cboAccount.Size = new System.Drawing.Size(418, 32);
            this.cboAccount.StyleController = this.layoutControlMultiProjectCC;
            this.cboAccount.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupDetails,
            this.layoutGroupAllProjects,
            this.layoutGroupSelectedProjects,
            this.splitterItem1,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(2363, 1211);
            this.Root.TextVisible = false;
            // 
            // layoutGroupDetails
            // 
            this.layoutGroupDetails.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupDetails.CaptionImageOptions.SvgImage")));
            this.layoutGroupDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAmount,
            this.layoutItemAccount,
            this.layoutItemClass,
            this.layoutItemNote,
            this.emptySpaceItem2});
            this.layoutGroupDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupDetails.Name = "layoutGroupDetails";
            this.layoutGroupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupDetails.Size = new System.Drawing.Size(2359, 154);
            this.layoutGroupDetails.Text = "Details";
            // 
            // layoutItemAmount
            // 
            this.layoutItemAmount.Control = this.txtAmount;
            this.layoutItemAmount.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAmount.Name = "layoutItemAmount";
            this.layoutItemAmount.Size = new System.Drawing.Size(532, 36);
            this.layoutItemAmount.Text = "Total Amount";
            this.layoutItemAmount.TextSize = new System.Drawing.Size(98, 19);
            // 
            // layoutItemAccount
            // 
            this.layoutItemAccount.Control = this.cboAccount;
            this.layoutItemAccount.Location = new System.Drawing.Point(0, 36);
            this.layoutItemAccount.Name = "layoutItemAccount";
            this.layoutItemAccount.Size = new System.Drawing.Size(532, 36);
            this.layoutItemAccount.Text = "Account";
            this.layoutItemAccount.TextSize = new System.Drawing.Size(98, 19);
            // 
            // layoutItemClass
            // 
            this.layoutItemClass.Control = this.cboClass;
            this.layoutItemClass.Location = new System.Drawing.Point(0, 72);
            this.layoutItemClass.Name = "layoutItemClass";
            this.layoutItemClass.Size = new System.Drawing.Size(532, 36);
            this.layoutItemClass.Text = "Class";
            this.layoutItemClass.TextSize = new System.Drawing.Size(98, 19);
            // 
            // layoutItemNote
            // 
            this.layoutItemNote.Control = this.txtNote;
            this.layoutItemNote.Location = new System.Drawing.Point(542, 0);
            this.layoutItemNote.Name = "layoutItemNote";
            this.layoutItemNote.Size = new System.Drawing.Size(1807, 108);
            this.layoutItemNote.Text = "Note";
            this.layoutItemNote.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemNote.TextSize = new System.Drawing.Size(98, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(532, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 108);
            // 
            // layoutGroupAllProjects
            // 
            this.layoutGroupAllProjects.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAllProjects.CaptionImageOptions.SvgImage")));
            this.layoutGroupAllProjects.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Filter By Managed Salespeople";
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.layoutGroupAllProjects.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Filter by Manager Settings", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, superToolTip1, true, false, true, ((object)("btnFilterAllProjects")), -1)});
            this.layoutGroupAllProjects.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupAllProjects.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutGroupAllProjects.Location = new System.Drawing.Point(0, 164);
            this.layoutGroupAllProjects.Name = "layoutGroupAllProjects";
            this.layoutGroupAllProjects.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupAllProjects.Size = new System.Drawing.Size(1178, 993);
            this.layoutGroupAllProjects.Text = "All Projects";
            this.layoutGroupAllProjects.CustomButtonUnchecked += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupAllProjects_CustomButtonChecked);
            this.layoutGroupAllProjects.CustomButtonChecked += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupAllProjects_CustomButtonChecked);
            this.layoutGroupAllProjects.CustomDrawHeaderButton += new DevExpress.XtraEditors.GroupBoxButtonCustomDrawEventHandler(this.layoutGroupAllProjects_CustomDrawHeaderButton);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTemplateControlAllProjects;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1168, 947);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutGroupSelectedProjects
            // 
            this.layoutGroupSelectedProjects.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSelectedProjects.CaptionImageOptions.SvgImage")));
            this.layoutGroupSelectedProjects.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupSelectedProjects.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutGroupSelectedProjects.Location = new System.Drawing.Point(1196, 164);
            this.layoutGroupSelectedProjects.Name = "layoutGroupSelectedProjects";
            this.layoutGroupSelectedProjects.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupSelectedProjects.Size = new System.Drawing.Size(1163, 993);
            this.layoutGroupSelectedProjects.Text = "Selected Projects";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridTemplateControlSelectedProjects;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1153, 947);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(1178, 164);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 993);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 154);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(2359, 10);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnSave;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 1167);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(2359, 40);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 1157);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(2359, 10);
            // 
            // ctlMultiProjectCreditCardCharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMultiProjectCC);
            this.Name = "ctlMultiProjectCreditCardCharge";
            this.Size = new System.Drawing.Size(2363, 1211);
            this.Load += new System.EventHandler(this.ctlMultiProjectCreditCardCharge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMultiProjectCC)).EndInit();
            this.layoutControlMultiProjectCC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSelectedProjects.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSelectedProjects.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlSelectedProjects.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSelectedProjects.SplitContainer)).EndInit();
            this.gridTemplateControlSelectedProjects.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlSelectedProjects.ResumeLayout(false);
            this.gridTemplateControlSelectedProjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectedCreditCardChargeProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSelectedProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGridRemoveSelectedProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAllProjects.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAllProjects.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlAllProjects.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAllProjects.SplitContainer)).EndInit();
            this.gridTemplateControlAllProjects.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlAllProjects.ResumeLayout(false);
            this.gridTemplateControlAllProjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllCreditCardChargeProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAllProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAllProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSelectedProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlMultiProjectCC;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemClass;
        /// <summary>
        /// Read-only and without a text editor, so the total passed to the constructor cannot be
        /// changed here. It displays with the C2 currency format.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAmount;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlSelectedProjects;
        private DevExpress.XtraGrid.GridControl gridSelectedCreditCardChargeProjects;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSelectedProjects;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlAllProjects;
        private DevExpress.XtraGrid.GridControl gridAllCreditCardChargeProjects;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAllProjects;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAllProjects;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSelectedProjects;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectedGridProjectsID;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectedGridProjectsName;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectedGridProjectsOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridAllProjectsID;
        private DevExpress.XtraGrid.Columns.GridColumn gridAllProjectsName;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// The Order column's dropdown, repopulated whenever the focused selected row changes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnGridRemoveSelectedProject;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectedGridDelete;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNote;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Internal rather than private; btnSave_Click reads its EditValue as an
        /// EMAccountingClasses.
        /// </summary>
        internal DevExpress.XtraEditors.LookUpEdit cboClass;
        /// <summary>
        /// Also internal; btnSave_Click reads its EditValue as an EMAccount and refuses to save
        /// while it is null.
        /// </summary>
        internal DevExpress.XtraEditors.LookUpEdit cboAccount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
