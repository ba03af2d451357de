/*
 * A WinForms user control that lists the AccountingClasses rows for the corporate division picked
 * in a toolbar combo, and brings them in line with the class list returned by ClassTypeRef. The
 * constructor builds the toolbars, hosts a GridTemplate grid in Panel1, wires grid events through
 * the QBGrid setter and fills the division combo. Choosing a division loads that division's rows.
 * The "Send To QuickBooks" tool runs SendSelectedReceivables through AsyncButtonHelper, which
 * updates or inserts one row per active class and then reloads. The UseInMirevik flag is written
 * either when its cell is edited or by the context-menu toggle, and every query reads the division
 * from the combo's current value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;

namespace lorleVo;

/// <summary>
/// Panel for updating and creating Classes
/// </summary>
[DesignerGenerated]
public class ImportClasses : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Container that owns UltraToolbarsManager1, which is created with it in InitializeComponent,
    /// so disposing it in Dispose also releases the toolbar manager.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Holds every toolbar and popup tool; handlers look tools up in its Tools collection by key
    /// string, so the keys set in InitializeComponent must match those lookups exactly.
    /// </summary>
    internal UltraToolbarsManager UltraToolbarsManager1;

    internal UltraToolbarsDockArea _ImportClasses_Toolbars_Dock_Area_Left;

    internal UltraToolbarsDockArea _ImportClasses_Toolbars_Dock_Area_Right;

    internal UltraToolbarsDockArea _ImportClasses_Toolbars_Dock_Area_Top;

    internal UltraToolbarsDockArea _ImportClasses_Toolbars_Dock_Area_Bottom;

    internal System.Windows.Forms.Panel Panel1;

    /// <summary>
    /// Grid host created in the constructor and docked into Panel1; its inner grid is what QBGrid
    /// refers to.
    /// </summary>
    public GridTemplate QBControl;

    private UltraGrid _QBGrid;

    /// <summary>
    /// Event-wiring property: assigning a grid here is what connects the cell-update, edit-mode and
    /// mouse-up handlers.
    /// </summary>
    internal virtual UltraGrid QBGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _QBGrid;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Handlers are detached from the outgoing grid before the field changes, so swapping
            // or nulling the grid leaves no handler attached to the old one; assigning null only
            // detaches.
            if (_QBGrid != null)
            {
                _QBGrid.AfterCellUpdate -= QBGrid_AfterCellUpdate;
                _QBGrid.AfterEnterEditMode -= QBGrid_AfterEnterEditMode;
                _QBGrid.AfterExitEditMode -= QBGrid_AfterExitEditMode;
                _QBGrid.MouseUp -= QBGrid_MouseUp;
            }

            _QBGrid = value;
            if (_QBGrid != null)
            {
                _QBGrid.AfterCellUpdate += QBGrid_AfterCellUpdate;
                _QBGrid.AfterEnterEditMode += QBGrid_AfterEnterEditMode;
                _QBGrid.AfterExitEditMode += QBGrid_AfterExitEditMode;
                _QBGrid.MouseUp += QBGrid_MouseUp;
            }
        }
    }

    /// <summary>
    /// Releases the component container when disposing, and the finally block makes sure the base
    /// control is still disposed if that call throws.
    /// </summary>
    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Designer layout. The top dock area is 34 high, and Panel1 fills the remaining 475 x 417 of
    /// the 475 x 451 control. Tool keys created here ("Corporate Division", "Send To QuickBooks",
    /// "btnUseIn", "ClassGrid") are the strings the event handlers and MouseUp test against.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        Appearance appearance = new();
        UltraToolbar ultraToolbar = new("QBToolbar");
        ComboBoxTool tool = new("Corporate Division");
        ButtonTool tool0 = new("btnRefresh");
        ButtonTool tool1 = new("Send To QuickBooks");
        ComboBoxTool tool2 = new("Corporate Division");
        ValueList valueList = new(0);
        ButtonTool tool3 = new("Send To QuickBooks");
        ButtonTool tool4 = new("btnRefresh");
        Appearance appearance0 = new();
        PopupMenuTool tool5 = new("ClassGrid");
        ButtonTool tool6 = new("btnUseIn");
        ButtonTool tool7 = new("btnUseIn");
        LabelTool tool8 = new("View / Import QuickBooks Classes");
        _ImportClasses_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
        UltraToolbarsManager1 = new UltraToolbarsManager(components);
        _ImportClasses_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
        _ImportClasses_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
        _ImportClasses_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
        Panel1 = new System.Windows.Forms.Panel();
        ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
        SuspendLayout();
        _ImportClasses_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ImportClasses_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(255, 255, 255);
        _ImportClasses_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
        _ImportClasses_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
        _ImportClasses_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
        _ImportClasses_Toolbars_Dock_Area_Top.Name = "_ImportClasses_Toolbars_Dock_Area_Top";
        _ImportClasses_Toolbars_Dock_Area_Top.Size = new Size(475, 34);
        _ImportClasses_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
        appearance.FontData.Name = "Tahoma";
        appearance.FontData.SizeInPoints = 8.25f;
        UltraToolbarsManager1.Appearance = appearance;
        UltraToolbarsManager1.DesignerFlags = 1;
        UltraToolbarsManager1.DockWithinContainer = this;
        UltraToolbarsManager1.MdiMergeable = false;
        UltraToolbarsManager1.MenuAnimationStyle = MenuAnimationStyle.Unfold;
        UltraToolbarsManager1.Office2007UICompatibility = false;
        UltraToolbarsManager1.ShowFullMenusDelay = 500;
        UltraToolbarsManager1.ShowMenuShadows = DefaultableBoolean.True;
        UltraToolbarsManager1.Style = ToolbarStyle.Office2013;
        UltraToolbarsManager1.TextRenderingMode = TextRenderingMode.GDIPlus;
        ultraToolbar.DockedColumn = 0;
        ultraToolbar.DockedRow = 0;
        tool.InstanceProps.Width = 311;
        ultraToolbar.NonInheritedTools.AddRange(new ToolBase[] { tool, tool0, tool1 });
        ultraToolbar.Settings.BorderStyleDocked = (Infragistics.Win.UIElementBorderStyle)16;
        ultraToolbar.Settings.FillEntireRow = DefaultableBoolean.True;
        ultraToolbar.Settings.ToolSpacing = 6;
        ultraToolbar.Text = "QBToolbar";
        UltraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { ultraToolbar });
        tool2.SharedPropsInternal.Caption = "Corporate Division";
        tool2.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyInMenus;
        tool2.ValueList = valueList;
        tool3.SharedPropsInternal.Caption = "Import";
        tool3.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
        appearance0.Image = My.Resources.Resources.Refresh_16x16;
        tool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance0;
        tool4.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyInMenus;
        tool5.SharedPropsInternal.Caption = "ClassGrid";
        tool5.Tools.AddRange(new ToolBase[] { tool6 });
        tool7.SharedPropsInternal.Caption = "Change Use In e-manage State";
        tool8.SharedPropsInternal.Caption = "View / Import QuickBooks Classes";
        UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { tool2, tool3, tool4, tool5, tool7, tool8 });
        UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
        UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
        _ImportClasses_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ImportClasses_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(255, 255, 255);
        _ImportClasses_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
        _ImportClasses_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
        _ImportClasses_Toolbars_Dock_Area_Bottom.Location = new Point(0, 451);
        _ImportClasses_Toolbars_Dock_Area_Bottom.Name = "_ImportClasses_Toolbars_Dock_Area_Bottom";
        _ImportClasses_Toolbars_Dock_Area_Bottom.Size = new Size(475, 0);
        _ImportClasses_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
        _ImportClasses_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ImportClasses_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(255, 255, 255);
        _ImportClasses_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
        _ImportClasses_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
        _ImportClasses_Toolbars_Dock_Area_Left.Location = new Point(0, 34);
        _ImportClasses_Toolbars_Dock_Area_Left.Name = "_ImportClasses_Toolbars_Dock_Area_Left";
        _ImportClasses_Toolbars_Dock_Area_Left.Size = new Size(0, 417);
        _ImportClasses_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
        _ImportClasses_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ImportClasses_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(255, 255, 255);
        _ImportClasses_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
        _ImportClasses_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
        _ImportClasses_Toolbars_Dock_Area_Right.Location = new Point(475, 34);
        _ImportClasses_Toolbars_Dock_Area_Right.Name = "_ImportClasses_Toolbars_Dock_Area_Right";
        _ImportClasses_Toolbars_Dock_Area_Right.Size = new Size(0, 417);
        _ImportClasses_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
        Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        Panel1.Location = new Point(0, 34);
        Panel1.Name = "Panel1";
        Panel1.Size = new Size(475, 417);
        Panel1.TabIndex = 198;
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        Controls.Add(Panel1);
        Controls.Add(_ImportClasses_Toolbars_Dock_Area_Left);
        Controls.Add(_ImportClasses_Toolbars_Dock_Area_Right);
        Controls.Add(_ImportClasses_Toolbars_Dock_Area_Bottom);
        Controls.Add(_ImportClasses_Toolbars_Dock_Area_Top);
        Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = "ImportClasses";
        Size = new Size(475, 451);
        ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Rebinds the grid to a fresh DataTable of AccountingClasses rows for the selected division,
    /// ordered by ClassID, and makes the UseInMirevik column editable. It is called when a division
    /// is chosen and again after a sync.
    /// </summary>
    public void LoadExistingClasses()
    {
        SqlConnection dCon = new(Functions.ADONet);
        SqlCommand dCom = new()
        {
            Connection = dCon,
            CommandText = "Select * from AccountingClasses Where CorporateDivisionID = @CorporateDivisionID order by ClassID"
        };
        // The division comes from the combo's current value, so the result depends on what is
        // selected at the moment of the call.
        dCom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
        DataTable dt = new("Classes");
        SqlDataAdapter da = new(dCom);
        da.Fill(dt);
        // Clears ReadOnly on UseInMirevik so the bound column can take values edited in the grid
        // or set by the btnUseIn toggle.
        dt.Columns["UseInMirevik"].ReadOnly = false;

        QBGrid.DataSource = dt;
        QBControl.GridName = "QuickBooks Classes V7";
        // Only UseInMirevik is made editable here, and a single click enters edit mode on it.
        QBGrid.DisplayLayout.Bands[0].Columns["UseInMirevik"].CellClickAction = CellClickAction.Edit;
        QBGrid.DisplayLayout.Bands[0].Columns["UseInMirevik"].CellActivation = Activation.AllowEdit;
    }

    /// <summary>
    /// Saves a change to UseInMirevik as soon as the grid commits the cell. Edits to any other
    /// column are not written here.
    /// </summary>
    private void QBGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
        short value;
        SqlCommand Qcom = new();
        string key;
        key = e.Cell.Column.Key ?? "";
        if (key == "UseInMirevik")
        {
            // Any value Conversions.ToBoolean reads as true is stored as 1, and anything false as
            // 0; for example a checked cell gives 1.
            if (Conversions.ToBoolean(e.Cell.Value))
            {
                value = 1;
            }
            else
            {
                value = 0;
            }

            Qcom.CommandText = "Update AccountingClasses set UseInMirevik = @UseInMirevik where Classid = @ClassID and corporatedivisionid = @CorporateDivisionID";
            Qcom.Parameters.AddWithValue("@UseInMirevik", value);
            Qcom.Parameters.AddWithValue("@ClassID", e.Cell.Row.Cells["ClassID"].Value);
            // The division filter uses the combo's current value rather than a value stored on the
            // row.
            Qcom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
            Subs.PerformUpdateQry(Qcom);
        }
    }

    /// <summary>
    /// Adds one AfterCellUpdate subscription each time a cell enters edit mode;
    /// QBGrid_AfterExitEditMode removes one on exit, so each edit leaves the subscription count as
    /// it was before.
    /// </summary>
    public void QBGrid_AfterEnterEditMode(object sender, EventArgs e)
    {
        QBGrid.AfterCellUpdate += QBGrid_AfterCellUpdate;
    }

    /// <summary>
    /// Counterpart of QBGrid_AfterEnterEditMode; removes the subscription added when the edit
    /// began.
    /// </summary>
    public void QBGrid_AfterExitEditMode(object sender, EventArgs e)
    {
        QBGrid.AfterCellUpdate -= QBGrid_AfterCellUpdate;
    }

    /// <summary>
    /// Fetches the full class list, then for each active class looks up an AccountingClasses row by
    /// ClassFullName within the selected division. It updates that row if found or inserts a new
    /// one if not, using one open connection and one reused command, and finally reloads the grid.
    /// </summary>
    private async Task SendSelectedReceivables()
    {
        SqlConnection dCon = new(Functions.ADONet);
        SqlCommand dCom = new();

        dCom.Connection = dCon;

        ArrayList? ar = await ClassTypeRef.GetFullClassListingAsync();
        // If no list comes back, the user is told and the method returns before the connection is
        // opened, so nothing is written and the grid is not reloaded.
        if (ar is null)
        {
            Interaction.MsgBox("Could not load QB Classes", MsgBoxStyle.OkOnly);
            return;
        }

        dCon.Open();
        foreach (QBClass qbClassObj in ar)
        {
            // Inactive classes are skipped entirely, so their existing rows are neither updated
            // nor removed.
            if (qbClassObj.IsActive)
            {
                // QBOProxy.qboActive chooses which list-ID column is written: ClassListIDQBO in
                // this branch, ClassListID in the other. Both branches match existing rows by
                // ClassFullName.
                if (QBOProxy.qboActive)
                {
                    dCom.CommandText = "SELECT ClassID FROM AccountingClasses WHERE ClassFullName = @ClassFullName and CorporateDivisionID = @CorporateDivisionID";
                    dCom.Parameters.AddWithValue("@ClassFullName", qbClassObj.FullName ?? "");
                    dCom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                    // ExecuteScalar returns null when no row matches, which sends the class to the
                    // insert path below.
                    var ClassID = dCom.ExecuteScalar();
                    // The command object is reused for every statement, so parameters are cleared
                    // after each execution; without this the next AddWithValue with the same name
                    // would collide with the leftover one.
                    dCom.Parameters.Clear();
                    if (ClassID is not null)
                    {
                        dCom.CommandText = "Update AccountingClasses set ClassListIDQBO = @ClassListIDQBO, Classname = @ClassName, CorporateDivisioniD = @CorporateDivisionID where ClassID = @ClassID";
                        dCom.Parameters.AddWithValue("@ClassListIDQBO", Strings.RTrim(qbClassObj.ListID ?? ""));
                        dCom.Parameters.AddWithValue("@ClassName", Strings.RTrim(qbClassObj.Name ?? ""));
                        dCom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                        dCom.Parameters.AddWithValue("@ClassID", ClassID);

                        dCom.ExecuteNonQuery();
                        dCom.Parameters.Clear();
                    }
                    else
                    {
                        // New rows are always written with IsActive "1" and UseInMirevik 1, with
                        // text fields right-trimmed and null values turned into empty strings.
                        dCom.CommandText = "Insert AccountingClasses(ClassFullName, ClassName, ClassListIDQBO, ClassParentRef, IsActive, Sublevel, ClassType, CorporateDivisionID, UseInMirevik) VALUES (@ClassFullName, @ClassName, @ClassListIDQBO, @ClassParentRef, @IsActive, @Sublevel, @ClassType, @CorporateDivisionID, @UseInMirevik)";
                        SqlParameter dParam = new("@ClassFullName", Strings.RTrim(qbClassObj.FullName ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@ClassName", Strings.RTrim(qbClassObj.Name ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@ClassListIDQBO", Strings.RTrim(qbClassObj.ListID ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@ClassParentRef", Strings.RTrim(qbClassObj.ParentRef ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@IsActive", "1");
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@Sublevel", Strings.RTrim(qbClassObj.SubLevel ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@ClassType", Strings.RTrim(qbClassObj.Type ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@UseInMirevik", 1);
                        dCom.Parameters.Add(dParam);
                        dCom.ExecuteNonQuery();
                        dCom.Parameters.Clear();
                    }
                }
                else
                {
                    // Non-QBO path: the row's ClassFullName and ClassName are refreshed on update,
                    // while ClassListID is set only when a row is inserted.
                    dCom.CommandText = "SELECT ClassID FROM AccountingClasses WHERE ClassFullName = @ClassFullName and CorporateDivisionID = @CorporateDivisionID";
                    dCom.Parameters.AddWithValue("@ClassFullName", qbClassObj.FullName ?? "");
                    dCom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                    var ClassID = dCom.ExecuteScalar();
                    dCom.Parameters.Clear();
                    if (ClassID is not null)
                    {
                        dCom.CommandText = "Update AccountingClasses set ClassFullName = @ClassFullName, Classname = @ClassName, CorporateDivisioniD = @CorporateDivisionID where ClassID = @ClassID";
                        dCom.Parameters.AddWithValue("@ClassFullName", Strings.RTrim(qbClassObj.FullName ?? ""));
                        dCom.Parameters.AddWithValue("@ClassName", Strings.RTrim(qbClassObj.Name ?? ""));
                        dCom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                        dCom.Parameters.AddWithValue("@ClassID", ClassID);

                        dCom.ExecuteNonQuery();
                        dCom.Parameters.Clear();
                    }
                    else
                    {
                        dCom.CommandText = "Insert AccountingClasses(ClassFullName, ClassName, ClassListID, ClassParentRef, IsActive, Sublevel, ClassType, CorporateDivisionID, UseInMirevik) VALUES (@ClassFullName, @ClassName, @ClassListID, @ClassParentRef, @IsActive, @Sublevel, @ClassType, @CorporateDivisionID, @UseInMirevik)";
                        SqlParameter dParam = new("@ClassFullName", Strings.RTrim(qbClassObj.FullName ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@ClassName", Strings.RTrim(qbClassObj.Name ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@ClassListID", Strings.RTrim(qbClassObj.ListID ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@ClassParentRef", Strings.RTrim(qbClassObj.ParentRef ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@IsActive", "1");
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@Sublevel", Strings.RTrim(qbClassObj.SubLevel ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@ClassType", Strings.RTrim(qbClassObj.Type ?? ""));
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                        dCom.Parameters.Add(dParam);
                        dParam = new SqlParameter("@UseInMirevik", 1);
                        dCom.Parameters.Add(dParam);
                        dCom.ExecuteNonQuery();
                        dCom.Parameters.Clear();
                    }
                }
            }
        }

        dCon.Close();

        // Reloads only after the connection is closed, so the grid shows the rows just written for
        // the selected division.
        LoadExistingClasses();
    }

    /// <summary>
    /// Handles toolbar clicks by key: "Send To QuickBooks" starts the sync, and "btnUseIn" (from
    /// the grid's context menu) flips UseInMirevik on every selected row.
    /// </summary>
    private async void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
    {
        if (e.Tool.Key == "Send To QuickBooks")
        {
            // Hands the sync to AsyncButtonHelper together with the clicked tool's shared
            // properties and the "Processing..." text.
            AsyncButtonHelper.RunAsync(e.Tool.SharedProps, RunSendSelectedReceivables, "Processing...");
            return;
            SqlConnection dCon = new(Functions.ADONet);
            SqlCommand dCom = new();

            dCom.Connection = dCon;

            ArrayList? ar = await ClassTypeRef.GetFullClassListingAsync();
            if (ar is null)
            {
                Interaction.MsgBox("Could not load QB Classes", MsgBoxStyle.OkOnly);
                return;
            }

            dCon.Open();
            foreach (QBClass qbClassObj in ar)
            {
                if (qbClassObj.IsActive)
                {
                    if (QBOProxy.qboActive)
                    {
                        dCom.CommandText = "SELECT ClassID FROM AccountingClasses WHERE ClassFullName = @ClassFullName and CorporateDivisionID = @CorporateDivisionID";
                        dCom.Parameters.AddWithValue("@ClassFullName", qbClassObj.FullName ?? "");
                        dCom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                        var ClassID = dCom.ExecuteScalar();
                        dCom.Parameters.Clear();
                        if (ClassID is not null)
                        {
                            dCom.CommandText = "Update AccountingClasses set ClassListIDQBO = @ClassListIDQBO, Classname = @ClassName, CorporateDivisioniD = @CorporateDivisionID where ClassID = @ClassID";
                            dCom.Parameters.AddWithValue("@ClassListIDQBO", Strings.RTrim(qbClassObj.ListID ?? ""));
                            dCom.Parameters.AddWithValue("@ClassName", Strings.RTrim(qbClassObj.Name ?? ""));
                            dCom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                            dCom.Parameters.AddWithValue("@ClassID", ClassID);

                            dCom.ExecuteNonQuery();
                            dCom.Parameters.Clear();
                        }
                        else
                        {
                            dCom.CommandText = "Insert AccountingClasses(ClassFullName, ClassName, ClassListIDQBO, ClassParentRef, IsActive, Sublevel, ClassType, CorporateDivisionID, UseInMirevik) VALUES (@ClassFullName, @ClassName, @ClassListIDQBO, @ClassParentRef, @IsActive, @Sublevel, @ClassType, @CorporateDivisionID, @UseInMirevik)";
                            SqlParameter dParam = new("@ClassFullName", Strings.RTrim(qbClassObj.FullName ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@ClassName", Strings.RTrim(qbClassObj.Name ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@ClassListIDQBO", Strings.RTrim(qbClassObj.ListID ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@ClassParentRef", Strings.RTrim(qbClassObj.ParentRef ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@IsActive", "1");
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@Sublevel", Strings.RTrim(qbClassObj.SubLevel ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@ClassType", Strings.RTrim(qbClassObj.Type ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@UseInMirevik", 1);
                            dCom.Parameters.Add(dParam);
                            dCom.ExecuteNonQuery();
                            dCom.Parameters.Clear();
                        }
                    }
                    else
                    {
                        dCom.CommandText = "SELECT ClassID FROM AccountingClasses WHERE ClassListID = @ClassListID and CorporateDivisionID = @CorporateDivisionID";
                        dCom.Parameters.AddWithValue("@ClassListID", qbClassObj.ListID ?? "");
                        dCom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                        var ClassID = dCom.ExecuteScalar();
                        dCom.Parameters.Clear();
                        if (ClassID is not null)
                        {
                            dCom.CommandText = "Update AccountingClasses set ClassListID = @ClassListID, ClassFullName = @ClassFullName, Classname = @ClassName, CorporateDivisioniD = @CorporateDivisionID where ClassID = @ClassID";
                            dCom.Parameters.AddWithValue("@ClassListID", Strings.RTrim(qbClassObj.ListID ?? ""));
                            dCom.Parameters.AddWithValue("@ClassFullName", Strings.RTrim(qbClassObj.FullName ?? ""));
                            dCom.Parameters.AddWithValue("@ClassName", Strings.RTrim(qbClassObj.Name ?? ""));
                            dCom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                            dCom.Parameters.AddWithValue("@ClassID", ClassID);

                            dCom.ExecuteNonQuery();
                            dCom.Parameters.Clear();
                        }
                        else
                        {
                            dCom.CommandText = "Insert AccountingClasses(ClassFullName, ClassName, ClassListID, ClassParentRef, IsActive, Sublevel, ClassType, CorporateDivisionID, UseInMirevik) VALUES (@ClassFullName, @ClassName, @ClassListID, @ClassParentRef, @IsActive, @Sublevel, @ClassType, @CorporateDivisionID, @UseInMirevik)";
                            SqlParameter dParam = new("@ClassFullName", Strings.RTrim(qbClassObj.FullName ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@ClassName", Strings.RTrim(qbClassObj.Name ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@ClassListID", Strings.RTrim(qbClassObj.ListID ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@ClassParentRef", Strings.RTrim(qbClassObj.ParentRef ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@IsActive", "1");
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@Sublevel", Strings.RTrim(qbClassObj.SubLevel ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@ClassType", Strings.RTrim(qbClassObj.Type ?? ""));
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                            dCom.Parameters.Add(dParam);
                            dParam = new SqlParameter("@UseInMirevik", 1);
                            dCom.Parameters.Add(dParam);
                            dCom.ExecuteNonQuery();
                            dCom.Parameters.Clear();
                        }
                    }
                }
            }

            dCon.Close();

            LoadExistingClasses();
        }
        else if (e.Tool.Key == "btnUseIn")
        {
            // The edit-mode handlers are detached while cell values are set from code, and
            // reattached after the loop.
            QBGrid.AfterEnterEditMode -= QBGrid_AfterEnterEditMode;
            QBGrid.AfterExitEditMode -= QBGrid_AfterExitEditMode;
            SqlCommand dcom = new();
            foreach (UltraGridRow gRow in QBGrid.Selected.Rows)
            {
                dcom.Parameters.Clear();
                dcom.CommandText = "Update AccountingClasses set UseInMirevik = @UseInMirevik where classid = @ClassID";
                // Flips the stored flag: a cell holding 1 writes 0, and any other value (0, or for
                // example 2) writes 1.
                dcom.Parameters.AddWithValue("@UseInMirevik", Interaction.IIf(Conversions.ToShort(gRow.Cells["UseInMirevik"].Value) == 1, 0, 1));
                dcom.Parameters.AddWithValue("@ClassID", gRow.Cells["ClassID"].Value);
                Subs.PerformUpdateQry(dcom);
                // The cell still holds its old value at this point, so this gives the same result
                // that was just written to the database. For example, 0 becomes 1 in both places.
                gRow.Cells["UseInMirevik"].Value = Interaction.IIf(Conversions.ToShort(gRow.Cells["UseInMirevik"].Value) == 1, 0, 1);
                // Commits the changed cell to the bound DataTable row.
                gRow.Update();
            }

            QBGrid.AfterEnterEditMode += QBGrid_AfterEnterEditMode;
            QBGrid.AfterExitEditMode += QBGrid_AfterExitEditMode;
        }
    }

    /// <summary>
    /// Reacts only to changes of the division combo, and only when an item is actually selected
    /// (SelectedIndex above -1).
    /// </summary>
    private async void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
    {
        string key;
        key = e.Tool.Key ?? "";
        if (key == "Corporate Division")
        {
            if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
            {
                LoadExistingClasses();
                // The grid is reloaded first; then Subs.GetQBPath is awaited with the selected
                // value converted to an integer.
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)e.Tool).Value));
            }
        }
    }

    /// <summary>
    /// InitializeComponent must run first, because it creates Panel1 and the toolbar manager that
    /// the following lines use.
    /// </summary>
    public ImportClasses()
    {
        InitializeComponent();
        QBControl = new GridTemplate(null, "", DragRecordType.None)
        {
            Dock = System.Windows.Forms.DockStyle.Fill
        };
        Panel1.Controls.Add(QBControl);
        // Going through the QBGrid property attaches the grid's event handlers.
        QBGrid = QBControl.grid;
        ComboBoxTool dd = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];

        Subs.FillQBDivisionDropDown(dd);
        // With exactly one division in the list it is selected automatically; with none or
        // several, nothing is selected and no rows are loaded until the user picks one.
        if (dd.ValueList.ValueListItems.Count == 1)
        {
            dd.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Attaches the "ClassGrid" popup, whose only tool is btnUseIn, as the grid's context menu;
    /// this is the path to the toggle branch of UltraToolbarsManager1_ToolClick.
    /// </summary>
    private void QBGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // If there are rows selected, get them and show the context menu
        if (QBGrid.Selected.Rows.Count > 0)
            UltraToolbarsManager1.SetContextMenuUltra(QBGrid, "ClassGrid");
    }

    /// <summary>
    /// Parameterless Task-returning wrapper passed as the delegate to AsyncButtonHelper.RunAsync;
    /// it simply awaits SendSelectedReceivables.
    /// </summary>
    private async Task RunSendSelectedReceivables()
    {
        await SendSelectedReceivables();
    }
}
