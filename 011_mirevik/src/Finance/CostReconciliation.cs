/*
 * Shows a screen of journal costs and credit card charges for the corporate divisions the user
 * checks, and lets the user link each row to an order or, with the toggle on, to a project. The
 * constructor fills the division checklist and the window list. Changing divisions rebuilds
 * corpDivIds and calls LoadGrids, which picks its repository queries by the toggle state. Focusing
 * a row loads that row's project orders into the grid's order lookup. Each lookup or checkbox edit
 * is saved at once through a fresh EMDataContext, and a double-click opens the project window
 * chosen in the ribbon.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using mirevik.CustomizableLayoutControl;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Finance
{
    public partial class CostReconciliation : DevExpress.XtraEditors.XtraUserControl
    {
        #region Properties

        /// <summary>
        /// Ids of the checked corporate divisions, passed to all four queries in LoadGrids. It is
        /// cleared and refilled in cboCorpDiv_EditValueChanged, and btnRefresh will not reload
        /// while it is empty.
        /// </summary>
        List<int> corpDivIds = new List<int>();

        /// <summary>
        /// Project lookup built in code, not in the designer. It is set as ColumnEdit on both
        /// project columns only while the toggle is on, and LoadProjects fills it.
        /// </summary>
        RepositoryItemLookUpEdit cboProject = new RepositoryItemLookUpEdit();

        string curGrid;

        #endregion

        #region General / Constructor

        public CostReconciliation()
        {
            // InitializeComponent must run first, because LoadCorpDivs and LoadProjWindows write
            // to the ribbon editors it creates.
            InitializeComponent();
            // LoadCorpDivs sets cboCorpDiv.EditValue, which raises the designer-wired
            // cboCorpDiv_EditValueChanged. That handler fills corpDivIds and gives the first grid
            // load.
            LoadCorpDivs();
            LoadProjWindows();
            // Routes the repository item's own value changes to the same handler as the bar item,
            // so checking divisions inside the dropdown also rebuilds corpDivIds and reloads.
            cboCorp.EditValueChanged += (sender, e) => cboCorpDiv_EditValueChanged(sender, e);
            layoutControlMain.EnableEmanageCustomization();
        }
        /// <summary>
        /// Fills the checklist with the divisions granted to the logged-in user, each keyed by its
        /// ID as an Int32. It then checks either the user's default division or, when there is
        /// none, every division.
        /// </summary>
        private void LoadCorpDivs()
        {
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            EMCorporateDivisionRepository CorpDivRepo = new EMCorporateDivisionRepository(context);
            var CorpDivs = CorpDivRepo.GetAllGranted(Globals.LoggedInUser.ID);
            cboCorp.Items.Clear();
            foreach (var div in CorpDivs)
            {
                cboCorp.Items.Add(Convert.ToInt32(div.ID), Convert.ToString(div.Name));
            }
            // GetDefaultDiv returning 0 is treated as "no default", which sends control to the
            // check-all branch.
            int defaultDiv = CorpDivRepo.GetDefaultDiv(Globals.LoggedInUser.ID);
            if (defaultDiv != 0)
            {
                // Item values are boxed ints, so both sides are compared as text. For example, an
                // item with value 7 and defaultDiv 7 both give "7" and match.
                var defaultItem = cboCorp.GetItems()
                                .Where(c => c.Value.ToString() == defaultDiv.ToString())
                                .FirstOrDefault();
                defaultItem.CheckState = CheckState.Checked;
                // The handler this raises reads the checked values from cboCorp, not this
                // EditValue. The CheckState set just above is what decides corpDivIds.
                cboCorpDiv.EditValue = defaultDiv;
            }
            else
            {
                foreach (CheckedListBoxItem item in cboCorp.GetItems())
                {
                    item.CheckState = CheckState.Checked;
                }
                // EditValue is set to the text of the checked-items result. As above, the raised
                // handler takes its ids from cboCorp's checked values, not from this string.
                cboCorpDiv.EditValue = cboCorp.GetCheckedItems().ToString();
            }
        }
        /// <summary>
        /// These strings must match the case labels in OpenSpecificProjectWindow exactly. A name
        /// added here without a matching case falls to default and opens nothing.
        /// </summary>
        private void LoadProjWindows()
        {
            cboProjWindow.Items.Clear();
            string[] projWindowOptionsArray = new string[]
            {
                "Project Information",
                "Project Documents",
                "Surveys",
                "Bids",
                "BOM",
                "Customer Orders",
                "View Purchase Orders",
                "Create Purchase Orders",
                "Acknowledgements and Costing",
                "Receiving",
                "Final Profit and Loss",
                "Invoicing",
                "Commissions",
                "Punch List"
            };
            cboProjWindow.Items.AddRange(projWindowOptionsArray);
            // Preselects a window so a double-click works without the user choosing one first.
            cboProjectWindow.EditValue = "Final Profit and Loss";
        }

        #endregion

        #region Load Data

        /// <summary>
        /// With the toggle off it fetches rows still to be assigned to an order; with it on, rows
        /// still to be assigned to a project. Both are filtered by corpDivIds, and both
        /// repositories share one context. Each call rebinds the grids to new lists, replacing what
        /// was shown.
        /// </summary>
        private async Task LoadGrids()
        {
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var journalRepo = new EMJournalCostRepository(context);
            var creditRepo = new EMCreditCardChargesRepository(context);

            List<EMJournalCost> journalList = new List<EMJournalCost>();
            List<EMCreditCardChargeDetails> creditList = new List<EMCreditCardChargeDetails>();

            if (!tglReconcileSource.Checked)
            {
                journalList = await journalRepo.GetJournalCostsToAssignToOrder(corpDivIds);
                creditList = await creditRepo.GetChargesToAssignToOrder(corpDivIds);
            }
            else if (tglReconcileSource.Checked)
            {
                journalList = await journalRepo.GetJournalCostsToAssignToProject(corpDivIds);
                creditList = await creditRepo.GetChargesToAssignToProject(corpDivIds);
            }

            // The data sources are set only after both awaits finish, so the two grids switch to
            // the new data together.
            gridCreditCharges.DataSource = creditList;
            gridJournal.DataSource = journalList;
        }
        /// <summary>
        /// Fills cboProject with active projects, keyed by ID and shown by ProjectName. Sort index
        /// 0 orders them by ID ascending.
        /// </summary>
        private async Task LoadProjects()
        {
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var projectRepo = new EMProjectRepository(context);

            List<EMProject> projects = await projectRepo.GetAllActiveProjectsForDropDownAsync();

            var projectDisplayCols = new LookUpColumnInfo[] {
                new LookUpColumnInfo("ID"),
                new LookUpColumnInfo("ProjectName")
                    };

            LoadDropDownProperties(cboProject, projects, projectDisplayCols, "ID", "ProjectName", 0);
        }

        #endregion

        #region Toggle Reconcile Source

        /// <summary>
        /// Switches both grids between order mode (off) and project mode (on). In project mode the
        /// project-ID column is rebound to the row's Project object with cboProject as its editor,
        /// and the name column is hidden because the lookup shows the name. Both order lookups are
        /// cleared in each direction, since they hold orders loaded for an earlier focused row.
        /// </summary>
        private async void tglReconcileSource_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!tglReconcileSource.Checked)
            {
                tglReconcileSource.Caption = "Reconcile Project Costs";
                // cboProject is emptied only when leaving project mode. LoadProjects refills it on
                // the next switch on.
                cboProject.DataSource = null;
                cboCreditOrders.DataSource = null;
                cboJournalOrder.DataSource = null;

                // Restores the read-only flat fields shown in order mode. The charge and journal
                // rows name these fields differently: "ProjectId" against the nested "Project.ID".
                colJournalProjectID.FieldName = "Project.ID";
                colJournalProjectID.ColumnEdit = null;
                colJournalProjectID.OptionsColumn.AllowEdit = false;
                colJournalProjectID.OptionsColumn.ReadOnly = true;
                colJournalProjectID.Caption = "Project ID";

                colJournalProjectName.Visible = true;
                colJournalProjectName.Caption = "Project Name";
                colJournalProjectName.FieldName = "Project.ProjectName";

                colCreditProjectID.FieldName = "ProjectId";
                colCreditProjectID.ColumnEdit = null;
                colCreditProjectID.OptionsColumn.AllowEdit = false;
                colCreditProjectID.OptionsColumn.ReadOnly = true;
                colCreditProjectID.Caption = "Project ID";

                colCreditProjectName.Visible = true;
                colCreditProjectName.Caption = "Project Name";
                colCreditProjectName.FieldName = "ProjectName";

                // Paired with the += below. The -= is a no-op when nothing is subscribed, and it
                // stops repeated toggling from stacking subscriptions that would save one project
                // change several times.
                cboProject.EditValueChanged -= cboProjects_EditValueChanged;
            }
            else
            {
                tglReconcileSource.Caption = "Reconcile Other Costs";
                cboProject.NullText = "[Select a Project]";
                cboCreditOrders.DataSource = null;
                cboJournalOrder.DataSource = null;

                // Binding to "Project" makes the cell value an EMProject object.
                // CustomColumnDisplayText turns it into the project name.
                colJournalProjectID.FieldName = "Project";
                colJournalProjectID.ColumnEdit = cboProject;
                colJournalProjectID.OptionsColumn.AllowEdit = true;
                colJournalProjectID.OptionsColumn.ReadOnly = false;
                colJournalProjectID.Caption = "Project";

                colJournalProjectName.Visible = false;

                colCreditProjectID.ColumnEdit = cboProject;
                colCreditProjectID.OptionsColumn.AllowEdit = true;
                colCreditProjectID.OptionsColumn.ReadOnly = false;
                colCreditProjectID.FieldName = "Project";
                colCreditProjectID.Caption = "Project";

                colCreditProjectName.Visible = false;

                // Awaited before the handler is attached and before LoadGrids, so the lookup
                // already holds projects when the project-mode rows appear.
                await LoadProjects();
                cboProject.EditValueChanged += cboProjects_EditValueChanged;
            }
            // Runs in both directions because each mode fetches a different set of rows.
            await LoadGrids();
        }

        #endregion

        #region Corp Div Changed

        private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first so unchecked divisions drop out. If GetCheckedItems returns null, the
            // list stays empty and no reload happens.
            corpDivIds.Clear();
            if (cboCorp.GetCheckedItems() == null) return;
            List<object> checkedItems = cboCorp.Items.GetCheckedValues();
            // The foreach unboxes each value as int, which holds because LoadCorpDivs added every
            // value with Convert.ToInt32.
            foreach (int check in checkedItems)
            {
                corpDivIds.Add(check);
            }
            await LoadGrids();
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// In order mode, with exactly one row selected, loads the focused row's project orders
        /// into cboCreditOrders. Booking Credit uses "C2", so 1234.5 shows as 1,234.50 with the
        /// current culture's currency sign. A project ID of 0, which includes a null cell through
        /// Convert.ToInt32, skips the load and leaves the previous orders in the lookup.
        /// </summary>
        private async void viewCharges_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (viewCharges.SelectedRowsCount == 1)
            {
                if (!tglReconcileSource.Checked)
                {
                    int projId = Convert.ToInt32(viewCharges.GetFocusedRowCellValue("ProjectId"));
                    if (projId != 0)
                    {
                        EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                        List<EMOrder> orders = await new EMOrderRepository(context).GetForFinanceDropDown(projId);
                        LookUpColumnInfo custColumn = new LookUpColumnInfo("BookingCredit", "Booking Credit")
                        {
                            FormatType = DevExpress.Utils.FormatType.Numeric,
                            FormatString = "C2"
                        };

                        LookUpColumnInfo[] ordDisplayCols = new LookUpColumnInfo[]
                        {
                            new LookUpColumnInfo("Name"),
                            custColumn,
                            new LookUpColumnInfo("Status")
                        };
                        LoadDropDownProperties(cboCreditOrders, orders, ordDisplayCols, "ID", "Name", 0);
                    }
                }
            }
            // curGrid is set even when nothing was loaded. It records which grid last changed its
            // focused row.
            curGrid = "Charges";
        }
        /// <summary>
        /// Same as the charges handler, but the project ID comes through the nested "Project.ID"
        /// field, and the orders go into cboJournalOrder.
        /// </summary>
        private async void viewJournal_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (viewJournal.SelectedRowsCount == 1)
            {
                if (!tglReconcileSource.Checked)
                {
                    int projId = Convert.ToInt32(viewJournal.GetFocusedRowCellValue("Project.ID"));
                    if (projId != 0)
                    {
                        EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                        List<EMOrder> orders = await new EMOrderRepository(context).GetForFinanceDropDown(projId);
                        LookUpColumnInfo custColumn = new LookUpColumnInfo("BookingCredit", "Booking Credit")
                        {
                            FormatType = DevExpress.Utils.FormatType.Numeric,
                            FormatString = "C2"
                        };

                        LookUpColumnInfo[] ordDisplayCols = new LookUpColumnInfo[]
                        {
                            new LookUpColumnInfo("Name"),
                            custColumn,
                            new LookUpColumnInfo("Status")
                        };
                        LoadDropDownProperties(cboJournalOrder, orders, ordDisplayCols, "ID", "Name", 0);
                    }
                }
            }
            curGrid = "Journal";
        }

        #endregion

        #region LoadDropDownProperties

        /// <summary>
        /// Shared setup for every lookup on this screen. Columns are cleared first so refilling the
        /// same editor adds no duplicate columns. SortColumn must be a valid index into ColumnList,
        /// or Columns[SortColumn] throws. No ValueMember is set, so the editor's value is the whole
        /// bound object (an EMOrder or EMProject), which is why the handlers cast EditValue to
        /// those types.
        /// </summary>
        private void LoadDropDownProperties(RepositoryItemLookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            cbo.Columns.Clear();
            cbo.DataSource = datalist;
            cbo.DisplayMember = Display;
            cbo.KeyMember = Key;
            cbo.Columns.AddRange(ColumnList);
            cbo.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            // Index 1 is the second column. That is ProjectName for the project lookup, Booking
            // Credit for the focused-row order lookups, and Name for the lookups built in
            // cboProjects_EditValueChanged.
            cbo.AutoSearchColumnIndex = 1;
            cbo.SortColumnIndex = SortColumn;
            cbo.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            cbo.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            cbo.BestFit();
            // Set after BestFit, so the popup is always 600 wide whatever BestFit worked out.
            cbo.PopupWidth = 600;
        }

        #endregion

        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads only when at least one division is checked. Otherwise it shows a message and
            // leaves the grids as they are.
            if (corpDivIds.Count > 0)
            {
                await LoadGrids();
                gridCreditCharges.Refresh();
                gridJournal.Refresh();
            }
            else
            {
                XtraMessageBox.Show("Please ensure you have selected Corporate Division(s) in the drop down prior to trying to refresh.");
            }
        }

        #region Repository Item Events

        private void viewJournal_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The Order column, and the Project column in project mode, hold whole objects, so
            // their text is replaced with Name or ProjectName. A value of another type gets null
            // text through the as-casts. All other columns keep their default text.
            if (e.Column.FieldName == "Order" && e.Value != null && e.Value != DBNull.Value)
            {
                var order = e.Value as EMOrder;
                e.DisplayText = order?.Name;
            }
            else if (e.Column.FieldName == "Project" && e.Value != null && e.Value != DBNull.Value)
            {
                var proj = e.Value as EMProject;
                e.DisplayText = proj?.ProjectName;
            }
        }
        private void viewCharges_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Same mapping as the journal view. Only the project column in project mode uses the
            // "Project" field name here.
            if (e.Column.FieldName == "Order" && e.Value != null && e.Value != DBNull.Value)
            {
                var order = e.Value as EMOrder;
                e.DisplayText = order?.Name;
            }
            else if (e.Column.FieldName == "Project" && e.Value != null && e.Value != DBNull.Value)
            {
                var proj = e.Value as EMProject;
                e.DisplayText = proj?.ProjectName;
            }
        }
        //Save the new Order Association for a Credit Card Charge to the DB
        private void cboCreditOrders_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-grid editor, and its EditValue is the chosen EMOrder. The row
            // is taken from viewCharges' focused row, which is the row being edited. A row ID of 0
            // or less skips the save.
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var creditRepo = new EMCreditCardChargesRepository(context);
            var rowId = Convert.ToInt32(viewCharges.GetFocusedRowCellValue("ID"));
            if (rowId > 0)
            {
                // The charge is re-read from the database by ID, not taken from the grid row, and
                // only Order changes before it is saved. A cleared editor (null) saves the charge
                // with no order.
                var charge = creditRepo.GetChargeDetails(rowId);
                if (lookUpEdit.EditValue != null)
                {
                    charge.Order = (EMOrder)lookUpEdit.EditValue;
                    creditRepo.SaveChargeDetails(charge);
                }
                else
                {
                    charge.Order = null;
                    creditRepo.SaveChargeDetails(charge);
                }
            }
        }
        //Save the new Order Association for a Journal Entry to the DB
        private void cboJournalOrder_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the charge order handler, using the journal repository's Get and Save and
            // the focused row of viewJournal.
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var journalRepo = new EMJournalCostRepository(context);
            var rowId = Convert.ToInt32(viewJournal.GetFocusedRowCellValue("ID"));
            if (rowId > 0)
            {
                // Fetched fresh by ID, so only the Order link changes. Every change of the editor
                // value writes to the database at once.
                var journalCost = journalRepo.Get(rowId);

                if (lookUpEdit.EditValue != null)
                {
                    journalCost.Order = (EMOrder)lookUpEdit.EditValue;
                    journalRepo.Save(journalCost);
                }
                else
                {
                    journalCost.Order = null;
                    journalRepo.Save(journalCost);
                }
            }
        }
        //Marks a journal charge as commissionable or not in the DB
        private void chkJournalCommissionable_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue skips the save. Otherwise the editor's Checked state is written to
            // the journal cost read by the focused row's ID, and an ID of 0 or less is skipped.
            CheckEdit checkEdit = sender as CheckEdit;
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var journalRepo = new EMJournalCostRepository(context);
            if (checkEdit.EditValue != null)
            {
                var journalID = Convert.ToInt32(viewJournal.GetFocusedRowCellValue("ID"));
                if (journalID > 0)
                {
                    var journalCost = journalRepo.Get(journalID);
                    journalCost.Commissionable = checkEdit.Checked;
                    journalRepo.Save(journalCost);
                }
            }
        }
        //Save the project association when editing this FocusedRow
        private async void cboProjects_EditValueChanged(object sender, EventArgs e)
        {
            // projId becomes 0 when the value is null or not an EMProject. In that case nothing is
            // loaded or saved, so clearing the cell does not remove a stored project link.
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            int projId = (((lookUpEdit.EditValue as EMProject)?.ID) ?? 0);
            string projName = ((lookUpEdit.EditValue as EMProject)?.ProjectName);
            // cboProject is shared by both grids, so comparing the sender with each view's
            // ActiveEditor tells which grid raised the change.
            bool editingCharges = lookUpEdit != null && viewCharges.ActiveEditor == lookUpEdit;
            bool editingJournal = lookUpEdit != null && viewJournal.ActiveEditor == lookUpEdit;

            if (projId != 0)
            {
                EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                // Orders are fetched once and used for whichever grid is being edited, so that
                // row's order lookup matches its new project.
                List<EMOrder> orders = await new EMOrderRepository(context).GetForFinanceDropDown(projId);
                if (editingCharges)
                {
                    var creditRepo = new EMCreditCardChargesRepository(context);
                    // The order lookup for the charges grid is refilled only when the new project
                    // has orders. If it has none, the lookup is emptied.
                    if (orders.Count() > 0)
                    {
                        // Unlike the focused-row lookups, ID comes first here, so sort index 0
                        // orders by ID, and Booking Credit has no currency format.
                        LookUpColumnInfo[] ordDisplayCols = new LookUpColumnInfo[]
                        {
                        new LookUpColumnInfo("ID"),
                        new LookUpColumnInfo("Name"),
                        new LookUpColumnInfo("BookingCredit", "Booking Credit"),
                        new LookUpColumnInfo("Status")
                        };
                        LoadDropDownProperties(cboCreditOrders, orders, ordDisplayCols, "ID", "Name", 0);
                    }
                    else
                    {
                        cboCreditOrders.DataSource = null;
                    }

                    // The project link is saved whether or not the project has orders.
                    var rowId = Convert.ToInt32(viewCharges.GetFocusedRowCellValue("ID"));
                    if (rowId > 0)
                    {
                        var charge = creditRepo.GetChargeDetails(rowId);
                        if (lookUpEdit.EditValue != null)
                        {
                            charge.Project = (EMProject)lookUpEdit.EditValue;
                            creditRepo.SaveChargeDetails(charge);
                        }
                    }
                }
                // A separate if rather than else, but only one view can have this editor active, so
                // at most one grid is updated.
                if (editingJournal)
                {
                    if (orders.Count() > 0)
                    {
                        LookUpColumnInfo[] ordDisplayCols = new LookUpColumnInfo[]
                        {
                        new LookUpColumnInfo("ID"),
                        new LookUpColumnInfo("Name")
                        };
                        LoadDropDownProperties(cboJournalOrder, orders, ordDisplayCols, "ID", "Name", 0);
                    }
                    else
                    {
                        cboJournalOrder.DataSource = null;
                    }
                    // The journal row is found the same way as the charge row. Its project is
                    // saved only when the row ID is positive and the editor holds a project.
                    var rowId = Convert.ToInt32(viewJournal.GetFocusedRowCellValue("ID"));
                    if (rowId > 0)
                    {
                        var journalRepo = new EMJournalCostRepository(context);
                        var journalCost = journalRepo.Get(rowId);

                        if (lookUpEdit.EditValue != null)
                        {
                            journalCost.Project = (EMProject)lookUpEdit.EditValue;
                            journalRepo.Save(journalCost);
                        }
                    }
                }
            }
        }
        private void btnOpenProjectJournal_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        private void btnOpenProjectCredit_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// In order mode the project ID comes from the nested "Project.ID". In project mode the
        /// cell holds an EMProject, whose ID is used, and a null object gives 0. The window opens
        /// only when the ID is positive and a window name is selected. The message appears only
        /// when the selection is not exactly one row.
        /// </summary>
        private void viewJournal_DoubleClick(object sender, EventArgs e)
        {
            if (viewJournal.SelectedRowsCount == 1)
            {
                int projId = 0;
                if (!tglReconcileSource.Checked)
                    projId = Convert.ToInt32(viewJournal.GetFocusedRowCellValue("Project.ID"));
                else
                    projId = Convert.ToInt32((viewJournal.GetFocusedRowCellValue("Project") as EMProject)?.ID);
                string selectedWindow = cboProjectWindow.EditValue?.ToString();
                if (projId > 0 && !String.IsNullOrEmpty(selectedWindow))
                {
                    try
                    {
                        OpenSpecificProjectWindow(selectedWindow, projId);
                    }
                    catch(Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Please select a row with a valid Project ID and try again.");
            }
        }
        /// <summary>
        /// Same flow as the journal double-click, but order mode reads the flat "ProjectId" field.
        /// </summary>
        private void viewCharges_DoubleClick(object sender, EventArgs e)
        {
            if (viewCharges.SelectedRowsCount == 1)
            {
                int projId = 0;
                if (!tglReconcileSource.Checked)
                    projId = Convert.ToInt32(viewCharges.GetFocusedRowCellValue("ProjectId"));
                else
                    projId = Convert.ToInt32((viewCharges.GetFocusedRowCellValue("Project") as EMProject)?.ID);
                string selectedWindow = cboProjectWindow.EditValue?.ToString();
                if (projId > 0 && !String.IsNullOrEmpty(selectedWindow))
                {
                    try
                    {
                        OpenSpecificProjectWindow(selectedWindow, projId);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Please select a row with a valid Project ID and try again.");
            }
        }
        /// <summary>
        /// Maps each display name from LoadProjWindows to the key string passed to
        /// subs.OpenProjectSubWindow with the project ID. A name with no matching case returns
        /// without opening anything.
        /// </summary>
        private void OpenSpecificProjectWindow(string window, int projectId)
        {
            switch (window)
            {
                case "Project Information":
                    subs.OpenProjectSubWindow(projectId, "");
                    break;
                case "Project Documents":
                    subs.OpenProjectSubWindow(projectId, "Documents");
                    break;
                case "Surveys":
                    subs.OpenProjectSubWindow(projectId, "Surveys");
                    break;
                case "Bids":
                    subs.OpenProjectSubWindow(projectId, "Bids");
                    break;
                case "BOM":
                    subs.OpenProjectSubWindow(projectId, "NewBOM");
                    break;
                case "Customer Orders":
                    subs.OpenProjectSubWindow(projectId, "OrderEntry");
                    break;
                case "View Purchase Orders":
                    subs.OpenProjectSubWindow(projectId, "ViewPO");
                    break;
                case "Create Purchase Orders":
                    subs.OpenProjectSubWindow(projectId, "Cr8PO");
                    break;
                case "Acknowledgements and Costing":
                    subs.OpenProjectSubWindow(projectId, "VendorInvoice");
                    break;
                case "Receiving":
                    subs.OpenProjectSubWindow(projectId, "Receiving");
                    break;
                case "Final Profit and Loss":
                    subs.OpenProjectSubWindow(projectId, "FinalProfit");
                    break;
                case "Invoicing":
                    subs.OpenProjectSubWindow(projectId, "Invoicing");
                    break;
                case "Commissions":
                    subs.OpenProjectSubWindow(projectId, "Commission");
                    break;
                case "Punch List":
                    subs.OpenProjectSubWindow(projectId, "Punch List");
                    break;
                default: return;
            }
        }
        #endregion
        #region Show and Hide Grids

        /// <summary>
        /// Only layout visibility changes. The grid keeps its data and its handlers, and the label
        /// is hidden or shown together with its grid.
        /// </summary>
        private void chkJournalCosts_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (chkJournalCosts.Checked)
            {
                layoutItemJournalGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lblJournal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutItemJournalGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lblJournal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Same as the journal toggle, for the credit card layout item and its label.
        /// </summary>
        private void chkCreditCardCharges_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (chkCreditCardCharges.Checked)
            {
                layoutItemCreditCardGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lblCreditCardCharges.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutItemCreditCardGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lblCreditCardCharges.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        #endregion
    }
}
