/*
 * Shows the warehouses of the current user's granted corporate divisions in a grid and opens a
 * window for the chosen warehouses from a ribbon or a row double-click. The constructor runs in a
 * fixed order: InitializeComponent builds the panel and toolbar manager, and
 * LoadCorporateDivisions fills cDiv. A GridTemplate is then docked into Panel1, and its grid is
 * assigned through the WarehouseGrid property so DoubleClickRow is hooked. Finally LoadWarehouses
 * binds rows from WarehousesView. ToolClick chooses an action by tool key, reads invWarehouseID
 * from the active or selected rows, and hands the new control to subs.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;
public class InvWarehouse : UserControl
{
    /// <summary>
    /// Created in the constructor. Its grid becomes WarehouseGrid, and its GridName is set again
    /// after every load.
    /// </summary>
    private GridTemplate WarehouseCTL;
    private System.ComponentModel.IContainer components;

    private UltraToolbarsDockArea __InvWarehouse_Toolbars_Dock_Area_Left;
    private UltraToolbarsManager _UltraToolbarsManager1;
    private UltraToolbarsDockArea __InvWarehouse_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea __InvWarehouse_Toolbars_Dock_Area_Top;
    private UltraToolbarsDockArea __InvWarehouse_Toolbars_Dock_Area_Bottom;
    private UltraGrid _WarehouseGrid;
    private Panel _Panel1;

    internal virtual UltraToolbarsDockArea _InvWarehouse_Toolbars_Dock_Area_Left
    {
        get { return __InvWarehouse_Toolbars_Dock_Area_Left; }
        set { __InvWarehouse_Toolbars_Dock_Area_Left = value; }
    }

    /// <summary>
    /// The old manager's handler is removed before the new one is attached, so reassigning never
    /// subscribes ToolClick twice. InitializeComponent writes the field directly and subscribes on
    /// its own.
    /// </summary>
    internal virtual UltraToolbarsManager UltraToolbarsManager1
    {
        get { return _UltraToolbarsManager1; }
        set
        {
            if (_UltraToolbarsManager1 is not null)
                _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
            _UltraToolbarsManager1 = value;
            if (_UltraToolbarsManager1 is not null)
                _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
        }
    }

    internal virtual UltraToolbarsDockArea _InvWarehouse_Toolbars_Dock_Area_Right
    {
        get { return __InvWarehouse_Toolbars_Dock_Area_Right; }
        set { __InvWarehouse_Toolbars_Dock_Area_Right = value; }
    }

    internal virtual UltraToolbarsDockArea _InvWarehouse_Toolbars_Dock_Area_Top
    {
        get { return __InvWarehouse_Toolbars_Dock_Area_Top; }
        set { __InvWarehouse_Toolbars_Dock_Area_Top = value; }
    }

    internal virtual UltraToolbarsDockArea _InvWarehouse_Toolbars_Dock_Area_Bottom
    {
        get { return __InvWarehouse_Toolbars_Dock_Area_Bottom; }
        set { __InvWarehouse_Toolbars_Dock_Area_Bottom = value; }
    }

    /// <summary>
    /// The constructor assigns the GridTemplate's grid through this setter, which hooks
    /// DoubleClickRow on that grid.
    /// </summary>
    internal virtual UltraGrid WarehouseGrid
    {
        get { return _WarehouseGrid; }
        set
        {
            if (_WarehouseGrid is not null)
                _WarehouseGrid.DoubleClickRow -= WarehouseGrid_DoubleClickRow;
            _WarehouseGrid = value;
            if (_WarehouseGrid is not null)
                _WarehouseGrid.DoubleClickRow += WarehouseGrid_DoubleClickRow;
        }
    }

    internal virtual Panel Panel1
    {
        get { return _Panel1; }
        set { _Panel1 = value; }
    }

    /// <summary>
    /// Panel1 exists only after InitializeComponent. WarehouseGrid must be set before
    /// LoadWarehouses, because LoadWarehouses writes its DataSource.
    /// </summary>
    public InvWarehouse()
    {
        InitializeComponent();
        LoadCorporateDivisions();
        WarehouseCTL = new GridTemplate(null, "", DragRecordType.None);
        WarehouseCTL.Dock = DockStyle.Fill;
        Panel1.Controls.Add(WarehouseCTL);
        WarehouseGrid = WarehouseCTL.grid;
        LoadWarehouses();
    }

    /// <summary>
    /// The components container owns the toolbar manager, which was constructed with it, so
    /// disposing the container disposes the manager too.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components is not null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The ribbon groups hold instances whose keys match the manager's tool definitions, so
    /// captions and images come from SharedPropsInternal and ToolClick can switch on the same keys.
    /// btnRefresh, Reports and btnReceiveInventory are registered with the manager but are placed
    /// in no ribbon group.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var ribbonTab1 = new RibbonTab("ribbon1");
        var ribbonGroup1 = new RibbonGroup("ribbonGroup1");
        var groupAdjust = new ButtonTool("btnAdjust");
        var groupViewHistory = new ButtonTool("ViewHistory");
        var groupViewPOs = new ButtonTool("ViewPOs");
        var ribbonGroup2 = new RibbonGroup("ribbonGroup2");
        var groupViewAcks = new ButtonTool("ViewAcks");
        var groupIssueInventory = new ButtonTool("btnIssueInventory");
        var ribbonGroup3 = new RibbonGroup("ribbonGroup3");
        var groupAddParts = new ButtonTool("btnAddParts");
        var groupNewWarehouse = new ButtonTool("NewWarehouse");
        var ribbonGroup4 = new RibbonGroup("ribbonGroup4");
        var groupWarehouseReport = new ButtonTool("WarehouseReport");
        var groupTransferReport = new ButtonTool("TransferReport");
        var toolRefresh = new ButtonTool("btnRefresh");
        var toolNewWarehouse = new ButtonTool("NewWarehouse");
        var appearanceNewWarehouse = new Infragistics.Win.Appearance();
        var toolAdjust = new ButtonTool("btnAdjust");
        var appearanceAdjust = new Infragistics.Win.Appearance();
        var toolAddParts = new ButtonTool("btnAddParts");
        var appearanceAddParts = new Infragistics.Win.Appearance();
        var toolViewPOs = new ButtonTool("ViewPOs");
        var appearanceViewPOsLarge = new Infragistics.Win.Appearance();
        var appearanceViewPOsSmall = new Infragistics.Win.Appearance();
        var toolWarehouseReport = new ButtonTool("WarehouseReport");
        var appearanceWarehouseReport = new Infragistics.Win.Appearance();
        var toolReports = new PopupMenuTool("Reports");
        var toolTransferReport = new ButtonTool("TransferReport");
        var appearanceTransferReport = new Infragistics.Win.Appearance();
        var toolViewAcks = new ButtonTool("ViewAcks");
        var appearanceViewAcksLarge = new Infragistics.Win.Appearance();
        var appearanceViewAcksSmall = new Infragistics.Win.Appearance();
        var toolViewHistory = new ButtonTool("ViewHistory");
        var appearanceViewHistoryLarge = new Infragistics.Win.Appearance();
        var appearanceViewHistorySmall = new Infragistics.Win.Appearance();
        var toolReceiveInventory = new ButtonTool("btnReceiveInventory");
        var appearanceReceiveInventory = new Infragistics.Win.Appearance();
        var toolIssueInventory = new ButtonTool("btnIssueInventory");
        var appearanceIssueInventory = new Infragistics.Win.Appearance();
        _Panel1 = new Panel();
        __InvWarehouse_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
        _UltraToolbarsManager1 = new UltraToolbarsManager(components);
        _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
        __InvWarehouse_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
        __InvWarehouse_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
        __InvWarehouse_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
        ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
        SuspendLayout();
        //
        // _Panel1
        //
        _Panel1.Dock = DockStyle.Fill;
        _Panel1.Location = new Point(0, 97);
        _Panel1.Name = "_Panel1";
        _Panel1.Size = new Size(732, 399);
        _Panel1.TabIndex = 0;
        //
        // __InvWarehouse_Toolbars_Dock_Area_Left
        //
        __InvWarehouse_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
        __InvWarehouse_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(255, 255, 255);
        __InvWarehouse_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
        __InvWarehouse_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
        __InvWarehouse_Toolbars_Dock_Area_Left.Location = new Point(0, 97);
        __InvWarehouse_Toolbars_Dock_Area_Left.Name = "__InvWarehouse_Toolbars_Dock_Area_Left";
        __InvWarehouse_Toolbars_Dock_Area_Left.Size = new Size(0, 399);
        __InvWarehouse_Toolbars_Dock_Area_Left.ToolbarsManager = _UltraToolbarsManager1;
        //
        // _UltraToolbarsManager1
        //
        _UltraToolbarsManager1.DesignerFlags = 1;
        _UltraToolbarsManager1.DockWithinContainer = this;
        _UltraToolbarsManager1.DockWithinContainerBaseType = typeof(Form);
        _UltraToolbarsManager1.Office2007UICompatibility = false;
        ribbonTab1.Caption = "ribbon1";
        ribbonGroup1.Caption = "View For Selected Warehouse";
        groupAdjust.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
        groupViewHistory.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
        groupViewPOs.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
        ribbonGroup1.Tools.AddRange(new ToolBase[] { groupAdjust, groupViewHistory, groupViewPOs });
        ribbonGroup2.Caption = "Tasks";
        groupViewAcks.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
        groupIssueInventory.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
        ribbonGroup2.Tools.AddRange(new ToolBase[] { groupViewAcks, groupIssueInventory });
        ribbonGroup3.Caption = "New";
        groupAddParts.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
        groupNewWarehouse.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
        ribbonGroup3.Tools.AddRange(new ToolBase[] { groupAddParts, groupNewWarehouse });
        ribbonGroup4.Caption = "Reporting";
        groupWarehouseReport.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
        groupTransferReport.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
        ribbonGroup4.Tools.AddRange(new ToolBase[] { groupWarehouseReport, groupTransferReport });
        ribbonTab1.Groups.AddRange(new RibbonGroup[] { ribbonGroup1, ribbonGroup2, ribbonGroup3, ribbonGroup4 });
        _UltraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new RibbonTab[] { ribbonTab1 });
        _UltraToolbarsManager1.Ribbon.QuickAccessToolbar.Visible = false;
        _UltraToolbarsManager1.Ribbon.TabItemAreaDisplayStyle = TabItemAreaDisplayStyle.AutoHide;
        _UltraToolbarsManager1.Ribbon.Visible = true;
        _UltraToolbarsManager1.ShowFullMenusDelay = 500;
        _UltraToolbarsManager1.Style = ToolbarStyle.Office2013;
        toolRefresh.SharedPropsInternal.Caption = "Refresh";
        toolRefresh.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
        appearanceNewWarehouse.Image = My.Resources.Resources.Factory64;
        toolNewWarehouse.SharedPropsInternal.AppearancesLarge.Appearance = appearanceNewWarehouse;
        toolNewWarehouse.SharedPropsInternal.Caption = "Add New Warehouse";
        toolNewWarehouse.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
        appearanceAdjust.Image = My.Resources.Resources.Convert_32x32;
        toolAdjust.SharedPropsInternal.AppearancesLarge.Appearance = appearanceAdjust;
        toolAdjust.SharedPropsInternal.Caption = "View Inventory";
        toolAdjust.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
        appearanceAddParts.Image = My.Resources.Resources.AddItem_32x32;
        toolAddParts.SharedPropsInternal.AppearancesLarge.Appearance = appearanceAddParts;
        toolAddParts.SharedPropsInternal.Caption = "Add Parts to Selected Warehouse";
        toolAddParts.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
        appearanceViewPOsLarge.Image = My.Resources.Resources.Open_32x32;
        toolViewPOs.SharedPropsInternal.AppearancesLarge.Appearance = appearanceViewPOsLarge;
        appearanceViewPOsSmall.Image = My.Resources.Resources.Open_16x16;
        toolViewPOs.SharedPropsInternal.AppearancesSmall.Appearance = appearanceViewPOsSmall;
        toolViewPOs.SharedPropsInternal.Caption = "View P.O.'s";
        toolViewPOs.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
        appearanceWarehouseReport.Image = My.Resources.Resources.Preview_32x32;
        toolWarehouseReport.SharedPropsInternal.AppearancesLarge.Appearance = appearanceWarehouseReport;
        toolWarehouseReport.SharedPropsInternal.Caption = "Warehouse Report";
        toolWarehouseReport.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
        toolReports.SharedPropsInternal.Caption = "Reports";
        appearanceTransferReport.Image = My.Resources.Resources.LoadFrom_32x32;
        toolTransferReport.SharedPropsInternal.AppearancesLarge.Appearance = appearanceTransferReport;
        toolTransferReport.SharedPropsInternal.Caption = "Transfer Report";
        appearanceViewAcksLarge.Image = My.Resources.Resources.Task_32x32;
        toolViewAcks.SharedPropsInternal.AppearancesLarge.Appearance = appearanceViewAcksLarge;
        appearanceViewAcksSmall.Image = My.Resources.Resources.Task_16x16;
        toolViewAcks.SharedPropsInternal.AppearancesSmall.Appearance = appearanceViewAcksSmall;
        toolViewAcks.SharedPropsInternal.Caption = "View / Receive Acknowledgments";
        toolViewAcks.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
        appearanceViewHistoryLarge.Image = My.Resources.Resources.Apply_32x32;
        toolViewHistory.SharedPropsInternal.AppearancesLarge.Appearance = appearanceViewHistoryLarge;
        appearanceViewHistorySmall.Image = My.Resources.Resources.HistoryItem_16x16;
        toolViewHistory.SharedPropsInternal.AppearancesSmall.Appearance = appearanceViewHistorySmall;
        toolViewHistory.SharedPropsInternal.Caption = "View Item Details";
        toolViewHistory.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
        appearanceReceiveInventory.Image = My.Resources.Resources.Sales_32x32;
        toolReceiveInventory.SharedPropsInternal.AppearancesLarge.Appearance = appearanceReceiveInventory;
        toolReceiveInventory.SharedPropsInternal.Caption = "Receive Inventory";
        appearanceIssueInventory.Image = My.Resources.Resources.NewSales_32x32;
        toolIssueInventory.SharedPropsInternal.AppearancesLarge.Appearance = appearanceIssueInventory;
        toolIssueInventory.SharedPropsInternal.Caption = "Issue Inventory to Order";
        _UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { toolRefresh, toolNewWarehouse, toolAdjust, toolAddParts, toolViewPOs, toolWarehouseReport, toolReports, toolTransferReport, toolViewAcks, toolViewHistory, toolReceiveInventory, toolIssueInventory });
        //
        // __InvWarehouse_Toolbars_Dock_Area_Right
        //
        __InvWarehouse_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
        __InvWarehouse_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(255, 255, 255);
        __InvWarehouse_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
        __InvWarehouse_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
        __InvWarehouse_Toolbars_Dock_Area_Right.Location = new Point(732, 97);
        __InvWarehouse_Toolbars_Dock_Area_Right.Name = "__InvWarehouse_Toolbars_Dock_Area_Right";
        __InvWarehouse_Toolbars_Dock_Area_Right.Size = new Size(0, 399);
        __InvWarehouse_Toolbars_Dock_Area_Right.ToolbarsManager = _UltraToolbarsManager1;
        //
        // __InvWarehouse_Toolbars_Dock_Area_Top
        //
        __InvWarehouse_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
        __InvWarehouse_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(255, 255, 255);
        __InvWarehouse_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
        __InvWarehouse_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
        __InvWarehouse_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
        __InvWarehouse_Toolbars_Dock_Area_Top.Name = "__InvWarehouse_Toolbars_Dock_Area_Top";
        __InvWarehouse_Toolbars_Dock_Area_Top.Size = new Size(732, 97);
        __InvWarehouse_Toolbars_Dock_Area_Top.ToolbarsManager = _UltraToolbarsManager1;
        //
        // __InvWarehouse_Toolbars_Dock_Area_Bottom
        //
        __InvWarehouse_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
        __InvWarehouse_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(255, 255, 255);
        __InvWarehouse_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
        __InvWarehouse_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
        __InvWarehouse_Toolbars_Dock_Area_Bottom.Location = new Point(0, 496);
        __InvWarehouse_Toolbars_Dock_Area_Bottom.Name = "__InvWarehouse_Toolbars_Dock_Area_Bottom";
        __InvWarehouse_Toolbars_Dock_Area_Bottom.Size = new Size(732, 0);
        __InvWarehouse_Toolbars_Dock_Area_Bottom.ToolbarsManager = _UltraToolbarsManager1;
        //
        // InvWarehouse
        //
        AccessibleDescription = "Manage Inventory & Warehouses";
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(_Panel1);
        Controls.Add(__InvWarehouse_Toolbars_Dock_Area_Left);
        Controls.Add(__InvWarehouse_Toolbars_Dock_Area_Right);
        Controls.Add(__InvWarehouse_Toolbars_Dock_Area_Bottom);
        Controls.Add(__InvWarehouse_Toolbars_Dock_Area_Top);
        Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = "InvWarehouse";
        Size = new Size(732, 496);
        ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Each call binds a new DataTable, so the Refresh case simply calls this method again.
    /// </summary>
    public void LoadWarehouses()
    {
        // If GrantedInCorpDivs is "1,4", the clause becomes " CorporateDivisionID IN (1,4) ".
        string strWhere = " CorporateDivisionID IN (" + em7User.CurrentUser.GrantedInCorpDivs + ") ";

        var dt = new DataTable("dt");
        var cnn = new SqlConnection(Functions.ADONet);
        SqlDataAdapter da;
        // strWhere is never empty, and any non-empty string compares greater than "", so the
        // filtered query is the branch that runs.
        if (string.Compare(strWhere, "", false) > 0)
            da = new SqlDataAdapter("Select * from WarehousesView where " + strWhere, cnn);
        else
            da = new SqlDataAdapter("Select * from WarehousesView", cnn);

        // Fill opens the closed connection itself and closes it again afterwards.
        da.Fill(dt);
        WarehouseGrid.DataSource = dt;
        WarehouseCTL.GridName = "Warehouse Management V7";
    }

    /// <summary>
    /// Starts as null. Appending with += treats null as an empty string.
    /// </summary>
    private string cDiv;

    /// <summary>
    /// For granted divisions 3 and 7 the loop builds "3,7,", and the trim leaves "3,7". cDiv is not
    /// cleared, so each call appends to the previous value.
    /// </summary>
    public void LoadCorporateDivisions()
    {
        foreach (CorporateDivision cd in em7User.CurrentUser.GrantedCorporateDivisions)
            cDiv += cd.CorporateDivisionID + ",";

        // With no granted divisions cDiv stays null, and this guard stops Substring from being
        // called with length -1.
        if (!string.IsNullOrEmpty(cDiv))
        {
            cDiv = cDiv.Substring(0, cDiv.Length - 1);
        }
    }

    /// <summary>
    /// IsDataRow skips group-by and other non-data rows. Only the active row is used, and the
    /// Warehouse editor receives this control along with the row's ID.
    /// </summary>
    private void WarehouseGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
        if (WarehouseGrid.ActiveRow is not null)
        {
            if (WarehouseGrid.ActiveRow.IsDataRow)
            {
                var objtype = new Warehouse(Conversions.ToInteger(WarehouseGrid.ActiveRow.Cells["invWarehouseID"].Value), this);
                subs.AddV7ToolWindow((UserControl)objtype,"New / Edit Inventory Warehouse", null);
            }
        }
    }

    /// <summary>
    /// The `?? ""` makes a null key match no case. Cases that loop over Selected.Rows open one
    /// window per selected row, and nothing when the selection is empty.
    /// </summary>
    private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
    {
        switch (e.Tool.Key ?? "")
        {
            case "NewWarehouse":
                {
                    // Passes 0 as the warehouse ID instead of a value taken from a grid row.
                    var objtype = new Warehouse(0, this);
                    subs.AddV7ToolWindow((UserControl)objtype,"New / Edit Inventory Warehouse", null);
                    break;
                }

            case "btnRefresh":
                {
                    LoadWarehouses();
                    break;
                }

            case "ViewHistory":
                {
                    foreach (UltraGridRow Row in WarehouseGrid.Selected.Rows)
                    {
                        // Every selected row gets its own window, titled with that row's Warehouse
                        // value.
                        var objtype = new AvailableInventoryDetails(Conversions.ToInteger(Row.Cells["invWarehouseID"].Value));
                        objtype.AccessibleDescription = "Inventory Details for " + Row.Cells["Warehouse"].Value;
                        subs.AddNewMDIWindow((UserControl)objtype);
                    }

                    break;
                }

            case "ViewPOs":
                {
                    foreach (UltraGridRow Row in WarehouseGrid.Selected.Rows)
                    {
                        var objtype = new ViewInvPOs(Conversions.ToInteger(Row.Cells["invWarehouseID"].Value));
                        objtype.AccessibleDescription = "Inventory POs for " + Row.Cells["Warehouse"].Value;
                        subs.AddNewMDIWindow((UserControl)objtype);
                        // Open POs load after the window has been added through subs.
                        objtype.LoadOpenPOs();
                    }

                    break;
                }

            case "btnIssueInventory":
                {
                    NewMenuStuff.IssueInvToJobs();
                    break;
                }

            case "btnAddParts":
                {
                    if (WarehouseGrid.ActiveRow is not null)
                    {
                        if (WarehouseGrid.ActiveRow.IsDataRow)
                        {
                            // Reads the warehouse and division IDs from the active row only and
                            // ignores any other selected rows.
                            var objtype = new AddWarehouseParts(Conversions.ToInteger(WarehouseGrid.ActiveRow.Cells["InvWarehouseID"].Value), Conversions.ToInteger(WarehouseGrid.ActiveRow.Cells["CorporateDivisionID"].Value));
                            objtype.Text = "Add Parts To " + WarehouseGrid.ActiveRow.Cells["Warehouse"].Value;
                            subs.AddNewMDIWindow((UserControl)objtype);
                        }
                    }

                    break;
                }

            case "btnReceiveInventory":
                {
                    foreach (UltraGridRow Row in WarehouseGrid.Selected.Rows)
                    {
                        var objtype = new ctlInventoryAcknowledgments(Conversions.ToInteger(Row.Cells["invWarehouseID"].Value));
                        objtype.AccessibleDescription = "Receive Inventory From Acknowledgments";
                        subs.AddNewMDIWindow((UserControl)objtype);
                    }

                    break;
                }

            case "btnAdjust":
                {
                    // The active-row test only decides whether anything runs. Windows open per
                    // selected row, so an active row that is not selected gets no window.
                    if (WarehouseGrid.ActiveRow is not null)
                    {
                        if (WarehouseGrid.ActiveRow.IsDataRow)
                        {
                            foreach (UltraGridRow Row in WarehouseGrid.Selected.Rows)
                            {
                                // The division ID is read from each selected row for the window
                                // opened for that row.
                                var WC = new InventoryStock(Conversions.ToInteger(Row.Cells["invWarehouseID"].Value), Conversions.ToInteger(Row.Cells["CorporateDivisionID"].Value));
                                WC.Text = "Manage Inventory";
                                subs.AddNewMDIWindow(WC);
                            }
                        }
                    }

                    break;
                }

            case "WarehouseReport":
                {
                    if (WarehouseGrid.ActiveRow is not null)
                    {
                        if (WarehouseGrid.ActiveRow.IsDataRow)
                        {
                            foreach (UltraGridRow Row in WarehouseGrid.Selected.Rows)
                            {
                                // Every argument is passed as a string: the report key, the user
                                // ID, the row's warehouse ID and "0".
                                var Rpt = new NewReport("InvWarehouse", Conversions.ToString(Functions.UserID), Conversions.ToString(Row.Cells["invWarehouseID"].Value), Conversions.ToString(0), null, null, "");
                                Rpt.AccessibleDescription = "Warehouse Report - " + Row.Cells["invWarehouseID"].Value + " for " + Row.Cells["Warehouse"].Value;
                                subs.AddNewMDIWindow(Rpt);
                            }
                        }
                    }

                    break;
                }

            case "ViewAcks":
                {
                    // Opens the same control as btnReceiveInventory, one per selected row, with a
                    // different AccessibleDescription.
                    foreach (UltraGridRow Row in WarehouseGrid.Selected.Rows)
                    {
                        var objtype = new ctlInventoryAcknowledgments(Conversions.ToInteger(Row.Cells["invWarehouseID"].Value));
                        objtype.AccessibleDescription = "Acknowledgments for " + Row.Cells["Warehouse"].Value;
                        subs.AddNewMDIWindow((UserControl)objtype);
                    }

                    break;
                }
        }
    }

}
