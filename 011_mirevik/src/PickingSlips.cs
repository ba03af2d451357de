/*
 * Manages pick lists for projects. A project combo or a date-range search fills the top grid of
 * lists. Selecting one list fills a grid of its assigned parts and a grid of the project's parts
 * not yet assigned, and edits in those grids send inserts, updates and deletes on PickingListItems
 * through subs.PerformUpdateQry. The constructor fills the project combo and then calls
 * LoadCorporateDivisions before LoadWarehouses, because the warehouse filter is built from cDiv.
 * ProjID is the shared state: the constructor and the project combo set it, and list loading,
 * new-list creation and single-row reloads read it. Issuing from a warehouse marks stock rows as
 * issued to each selected list's project and then runs a cost procedure for that project.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace mirevik;

public class PickingSlips : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Each GridTemplate hosts one grid. The constructor copies each host's grid into slipGrid,
    /// SlipPartsGrid or AvailableGrid, so those property setters attach this control's event
    /// handlers.
    /// </summary>
    private GridTemplate slipCTL;
    private GridTemplate SlipPartsCTL;
    private GridTemplate AvailableCTL;

    /// <summary>
    /// PID is stored in ProjID before the project rows are read, so each row can be compared with
    /// it. If a row matches, its display text is put in the combo. If PID matches no open project,
    /// the combo text is untouched but ProjID still holds PID.
    /// </summary>
    public PickingSlips(int PID)
    {
        // Must run first, because the group boxes that receive the three grid hosts are created
        // here.
        InitializeComponent();
        slipCTL = new GridTemplate(null, "", DragRecordType.None);
        slipCTL.Dock = DockStyle.Fill;
        grpPickLists.Controls.Add(slipCTL);
        // Assigning through the property rather than the field is what hooks AfterSelectChange,
        // DoubleClickRow and KeyDown to the pick-list grid.
        slipGrid = slipCTL.grid;
        SlipPartsCTL = new GridTemplate(null, "", DragRecordType.None);
        SlipPartsCTL.Dock = DockStyle.Fill;
        grpSlipParts.Controls.Add(SlipPartsCTL);
        SlipPartsGrid = SlipPartsCTL.grid;
        AvailableCTL = new GridTemplate(null, "", DragRecordType.None);
        AvailableCTL.Dock = DockStyle.Fill;
        grpAvailable.Controls.Add(AvailableCTL);
        AvailableGrid = AvailableCTL.grid;
        var projectConnection = new SqlConnection(Functions.ADONet);
        var projectCommand = new SqlCommand("", projectConnection);
        SqlDataReader projectReader;
        string currentProjName = null;
        projectConnection.Open();
        // Lists only projects that have a job number and are neither cancelled nor completed,
        // joined to their company and ordered by job number. The display text is the right-trimmed
        // job number, project name and company name joined as "job - project - company".
        projectCommand.CommandText = "Select ProjectID, rtrim(JobNumber) + ' - ' + rtrim(ProjectName) + ' - ' + rtrim(CompanyName) from Projects, Companies where Projects.JobNumber <> '' and Projects.Cancelled = 0 and Projects.Completed = 0 and companies.companyid = projects.companyID order by jobnumber";
        projectReader = projectCommand.ExecuteReader();
        ProjID = PID;
        while (projectReader.Read())
        {
            // The item value is ProjectID and the text is the combined string.
            // AxAeEntryBox8_SelectionChanged later reads that value back into ProjID.
            AxAeEntryBox8.Items.Add(projectReader[0], Conversions.ToString(projectReader[1]));
            // The loose VB comparison lets the boxed database value equal the int ProjID without
            // an explicit cast.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(projectReader[0], ProjID, false)))
            {
                currentProjName = Conversions.ToString(projectReader[1]);
            }
        }
        projectReader.Close();
        projectConnection.Close();
        if (!string.IsNullOrEmpty(currentProjName))
        {
            AxAeEntryBox8.Text = currentProjName;
        }
        // The order matters: LoadWarehouses reads cDiv, and only LoadCorporateDivisions fills it.
        LoadCorporateDivisions();
        LoadWarehouses();
    }

    /// <summary>
    /// Disposes the components container when called for managed cleanup, then lets the base
    /// control release the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private UltraSplitter _UltraSplitter3;
    internal virtual UltraSplitter UltraSplitter3
    {
        get { return _UltraSplitter3; }
        set { _UltraSplitter3 = value; }
    }

    private UltraGroupBox _grpSlipParts;
    internal virtual UltraGroupBox grpSlipParts
    {
        get { return _grpSlipParts; }
        set { _grpSlipParts = value; }
    }

    private UltraGrid _slipGrid;
    /// <summary>
    /// The setter detaches the three handlers from the previous grid before attaching them to the
    /// new one. A replaced grid therefore stops calling into this control, and reassigning the same
    /// grid does not attach the handlers twice.
    /// </summary>
    internal virtual UltraGrid slipGrid
    {
        get { return _slipGrid; }
        set
        {
            if (_slipGrid != null)
            {
                _slipGrid.AfterSelectChange -= slipGrid_AfterSelectChange;
                _slipGrid.DoubleClickRow -= slipGrid_DoubleClickRow;
                _slipGrid.KeyDown -= slipGrid_KeyDown;
            }
            _slipGrid = value;
            if (_slipGrid != null)
            {
                _slipGrid.AfterSelectChange += slipGrid_AfterSelectChange;
                _slipGrid.DoubleClickRow += slipGrid_DoubleClickRow;
                _slipGrid.KeyDown += slipGrid_KeyDown;
            }
        }
    }

    private Infragistics.Win.Misc.UltraButton _btnAssign;

    /// <summary>
    /// InitializeComponent writes _btnAssign directly and attaches Click itself, so that initial
    /// wiring does not pass through this setter. Only later assignments do.
    /// </summary>
    internal virtual Infragistics.Win.Misc.UltraButton btnAssign
    {
        get
        {
            return _btnAssign;
        }
        set
        {
            if (_btnAssign != null)
            {
                _btnAssign.Click -= new System.EventHandler(btnAssign_Click);
            }
            _btnAssign = value;
            if (_btnAssign != null)
            {
                _btnAssign.Click += new System.EventHandler(btnAssign_Click);
            }
        }
    }
    private UltraGroupBox _grpAvailable;
    internal virtual UltraGroupBox grpAvailable
    {
        get { return _grpAvailable; }
        set { _grpAvailable = value; }
    }

    private UltraGrid _SlipPartsGrid;
    /// <summary>
    /// Hooks Qty edits (AfterCellUpdate) and the Delete key (KeyDown) on the assigned-parts grid,
    /// moving them from any previous grid.
    /// </summary>
    internal virtual UltraGrid SlipPartsGrid
    {
        get { return _SlipPartsGrid; }
        set
        {
            if (_SlipPartsGrid != null)
            {
                _SlipPartsGrid.AfterCellUpdate -= SlipPartsGrid_AfterCellUpdate;
                _SlipPartsGrid.KeyDown -= SlipPartsGrid_KeyDown;
            }
            _SlipPartsGrid = value;
            if (_SlipPartsGrid != null)
            {
                _SlipPartsGrid.AfterCellUpdate += SlipPartsGrid_AfterCellUpdate;
                _SlipPartsGrid.KeyDown += SlipPartsGrid_KeyDown;
            }
        }
    }

    private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboIssueFrom;

    /// <summary>
    /// Holds the warehouses from LoadWarehouses. Its single Issue button runs clickList, and its
    /// Value is the InvWarehouseID used when stock is issued.
    /// </summary>
    internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboIssueFrom
    {
        get
        {
            return _cboIssueFrom;
        }
        set
        {
            if (_cboIssueFrom != null)
            {
                _cboIssueFrom.EditorButtonClick -= new EditorButtonEventHandler(cboIssueFrom_EditorButtonClick);
            }
            _cboIssueFrom = value;
            if (_cboIssueFrom != null)
            {
                _cboIssueFrom.EditorButtonClick += new EditorButtonEventHandler(cboIssueFrom_EditorButtonClick);
            }
        }
    }
    private UltraGrid _AvailableGrid;
    /// <summary>
    /// BeforeCellUpdate caps AddToPickList entries at the row's Balance, and AfterCellUpdate
    /// inserts the accepted quantity into the selected list. Both handlers move together when the
    /// grid is replaced.
    /// </summary>
    internal virtual UltraGrid AvailableGrid
    {
        get { return _AvailableGrid; }
        set
        {
            if (_AvailableGrid != null)
            {
                _AvailableGrid.AfterCellUpdate -= AvailableGrid_AfterCellUpdate;
                _AvailableGrid.BeforeCellUpdate -= AvailableGrid_BeforeCellUpdate;
            }
            _AvailableGrid = value;
            if (_AvailableGrid != null)
            {
                _AvailableGrid.AfterCellUpdate += AvailableGrid_AfterCellUpdate;
                _AvailableGrid.BeforeCellUpdate += AvailableGrid_BeforeCellUpdate;
            }
        }
    }
    #region Designer fields

    System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel _Panel1;
    private System.Windows.Forms.Panel _Panel2;
    private System.Windows.Forms.Panel _Panel3;
    private Infragistics.Win.Misc.UltraLabel _Label3;
    private System.Windows.Forms.Panel _Panel4;
    private System.Windows.Forms.Panel _Panel5;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox8;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox9;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox1;
    private Infragistics.Win.Misc.UltraLabel _Label1;
    private Infragistics.Win.Misc.UltraSplitter _UltraSplitter2;
    private Infragistics.Win.Misc.UltraGroupBox _grpPickLists;
    private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
    private System.Windows.Forms.Panel _Panel6;
    private Infragistics.Win.Misc.UltraButton _Button2;
    #endregion

    /// <summary>
    /// Builds the layout as a top-docked stack. Panel6 at the top holds the job combo, the
    /// warehouse combo, the two date editors and Search. Below it are a splitter and Panel2 with
    /// the Pick Lists group. Panel3 fills the rest, with Parts Assigned to List above a splitter
    /// and Project Parts Not Yet Assigned below it, where the Assign button also sits.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    void InitializeComponent()
    {
            Infragistics.Win.UltraWinEditors.EditorButton _AxAeEntryBox8_Button1 = new Infragistics.Win.UltraWinEditors.EditorButton("Issue");
            Infragistics.Win.UltraWinEditors.EditorButton _AxAeEntryBox8_Button0 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            Infragistics.Win.UltraWinEditors.EditorButton _AxAeEntryBox8_Button2 = new Infragistics.Win.UltraWinEditors.EditorButton("Print");
        this._Panel1 = new System.Windows.Forms.Panel();
        this._Panel3 = new System.Windows.Forms.Panel();
        this._Panel5 = new System.Windows.Forms.Panel();
        this._btnAssign = new Infragistics.Win.Misc.UltraButton();
        this._btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
        this._grpAvailable = new Infragistics.Win.Misc.UltraGroupBox();
        this._UltraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
        this._Panel4 = new System.Windows.Forms.Panel();
        this._grpSlipParts = new Infragistics.Win.Misc.UltraGroupBox();
        this._UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
        this._Panel2 = new System.Windows.Forms.Panel();
        this._grpPickLists = new Infragistics.Win.Misc.UltraGroupBox();
        this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
        this._Panel6 = new System.Windows.Forms.Panel();
        this._cboIssueFrom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this._cboIssueFrom.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboIssueFrom_EditorButtonClick);
        this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this._AxAeEntryBox8.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AxAeEntryBox8_EditorButtonClick);
        this._AxAeEntryBox8.SelectionChanged += new System.EventHandler(this.AxAeEntryBox8_SelectionChanged);
        this._Label3 = new Infragistics.Win.Misc.UltraLabel();
        this._AxAeEntrybox1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
        this._Button2 = new Infragistics.Win.Misc.UltraButton();
        this._Button2.Click += new System.EventHandler(this.Button2_Click);
        this._AxAeEntrybox9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
        this._Label1 = new Infragistics.Win.Misc.UltraLabel();
        this._Panel1.SuspendLayout();
        this._Panel3.SuspendLayout();
        this._Panel5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._grpAvailable)).BeginInit();
        this._Panel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._grpSlipParts)).BeginInit();
        this._Panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._grpPickLists)).BeginInit();
        this._Panel6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._cboIssueFrom)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox9)).BeginInit();
        this.SuspendLayout();
        // 
        // _Panel1
        // 
        this._Panel1.Controls.Add(this._Panel3);
        this._Panel1.Controls.Add(this._UltraSplitter2);
        this._Panel1.Controls.Add(this._Panel2);
        this._Panel1.Controls.Add(this._UltraSplitter1);
        this._Panel1.Controls.Add(this._Panel6);
        this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this._Panel1.Location = new System.Drawing.Point(0, 0);
        this._Panel1.Name = "_Panel1";
        this._Panel1.Size = new System.Drawing.Size(808, 509);
        this._Panel1.TabIndex = 0;
        // 
        // _Panel3
        // 
        this._Panel3.Controls.Add(this._Panel5);
        this._Panel3.Controls.Add(this._UltraSplitter3);
        this._Panel3.Controls.Add(this._Panel4);
        this._Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this._Panel3.Location = new System.Drawing.Point(0, 185);
        this._Panel3.Name = "_Panel3";
        this._Panel3.Size = new System.Drawing.Size(808, 324);
        this._Panel3.TabIndex = 2;
        // 
        // _Panel5
        // 
        this._Panel5.Controls.Add(this._btnAssign);
        this._Panel5.Controls.Add(this._grpAvailable);
        this._Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
        this._Panel5.Location = new System.Drawing.Point(0, 152);
        this._Panel5.Name = "_Panel5";
        this._Panel5.Size = new System.Drawing.Size(808, 172);
        this._Panel5.TabIndex = 12;
        // 
        // _btnAssign
        // 
        this._btnAssign.Font = new System.Drawing.Font("Tahoma", 7.75F);
        this._btnAssign.Location = new System.Drawing.Point(758, 25);
        this._btnAssign.Name = "_btnAssign";
        this._btnAssign.Size = new System.Drawing.Size(44, 21);
        this._btnAssign.TabIndex = 75;
        this._btnAssign.Text = "Assign";
        // 
        // _grpAvailable
        // 
        this._grpAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
        this._grpAvailable.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
        this._grpAvailable.Location = new System.Drawing.Point(0, 0);
        this._grpAvailable.Name = "_grpAvailable";
        this._grpAvailable.Size = new System.Drawing.Size(808, 172);
        this._grpAvailable.TabIndex = 74;
        this._grpAvailable.Text = "Project Parts Not Yet Assigned";
        this._grpAvailable.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
        // 
        // _UltraSplitter3
        // 
        this._UltraSplitter3.BackColor = System.Drawing.SystemColors.Control;
        this._UltraSplitter3.Dock = System.Windows.Forms.DockStyle.Top;
        this._UltraSplitter3.Location = new System.Drawing.Point(0, 146);
        this._UltraSplitter3.Name = "_UltraSplitter3";
        this._UltraSplitter3.RestoreExtent = 57;
        this._UltraSplitter3.Size = new System.Drawing.Size(808, 6);
        this._UltraSplitter3.TabIndex = 74;
        // 
        // _Panel4
        // 
        this._Panel4.Controls.Add(this._grpSlipParts);
        this._Panel4.Dock = System.Windows.Forms.DockStyle.Top;
        this._Panel4.Location = new System.Drawing.Point(0, 0);
        this._Panel4.Name = "_Panel4";
        this._Panel4.Size = new System.Drawing.Size(808, 146);
        this._Panel4.TabIndex = 10;
        // 
        // _grpSlipParts
        // 
        this._grpSlipParts.Dock = System.Windows.Forms.DockStyle.Fill;
        this._grpSlipParts.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
        this._grpSlipParts.Location = new System.Drawing.Point(0, 0);
        this._grpSlipParts.Name = "_grpSlipParts";
        this._grpSlipParts.Size = new System.Drawing.Size(808, 146);
        this._grpSlipParts.TabIndex = 73;
        this._grpSlipParts.Text = "Parts Assigned to List";
        this._grpSlipParts.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
        // 
        // _UltraSplitter2
        // 
        this._UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
        this._UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
        this._UltraSplitter2.Location = new System.Drawing.Point(0, 179);
        this._UltraSplitter2.Name = "_UltraSplitter2";
        this._UltraSplitter2.RestoreExtent = 57;
        this._UltraSplitter2.Size = new System.Drawing.Size(808, 6);
        this._UltraSplitter2.TabIndex = 73;
        // 
        // _Panel2
        // 
        this._Panel2.Controls.Add(this._grpPickLists);
        this._Panel2.Dock = System.Windows.Forms.DockStyle.Top;
        this._Panel2.Location = new System.Drawing.Point(0, 39);
        this._Panel2.Name = "_Panel2";
        this._Panel2.Size = new System.Drawing.Size(808, 140);
        this._Panel2.TabIndex = 0;
        // 
        // _grpPickLists
        // 
        this._grpPickLists.Dock = System.Windows.Forms.DockStyle.Fill;
        this._grpPickLists.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
        this._grpPickLists.Location = new System.Drawing.Point(0, 0);
        this._grpPickLists.Name = "_grpPickLists";
        this._grpPickLists.Size = new System.Drawing.Size(808, 140);
        this._grpPickLists.TabIndex = 72;
        this._grpPickLists.Text = "Pick Lists";
        this._grpPickLists.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
        // 
        // _UltraSplitter1
        // 
        this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
        this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
        this._UltraSplitter1.Location = new System.Drawing.Point(0, 33);
        this._UltraSplitter1.Name = "_UltraSplitter1";
        this._UltraSplitter1.RestoreExtent = 57;
        this._UltraSplitter1.Size = new System.Drawing.Size(808, 6);
        this._UltraSplitter1.TabIndex = 72;
        // 
        // _Panel6
        // 
        this._Panel6.Controls.Add(this._cboIssueFrom);
        this._Panel6.Controls.Add(this._AxAeEntryBox8);
        this._Panel6.Controls.Add(this._Label3);
        this._Panel6.Controls.Add(this._AxAeEntrybox1);
        this._Panel6.Controls.Add(this._Button2);
        this._Panel6.Controls.Add(this._AxAeEntrybox9);
        this._Panel6.Controls.Add(this._Label1);
        this._Panel6.Dock = System.Windows.Forms.DockStyle.Top;
        this._Panel6.Location = new System.Drawing.Point(0, 0);
        this._Panel6.Name = "_Panel6";
        this._Panel6.Size = new System.Drawing.Size(808, 33);
        this._Panel6.TabIndex = 70;
        // 
        // _cboIssueFrom
        // 
        this._cboIssueFrom.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _AxAeEntryBox8_Button1.Key = "Issue";
            _AxAeEntryBox8_Button1.Text = "Issue";
        this._cboIssueFrom.ButtonsRight.AddRange(new Infragistics.Win.UltraWinEditors.EditorButtonBase[] {_AxAeEntryBox8_Button1});
        this._cboIssueFrom.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
        this._cboIssueFrom.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cboIssueFrom.Location = new System.Drawing.Point(216, 7);
        this._cboIssueFrom.Name = "_cboIssueFrom";
        this._cboIssueFrom.NullText = "Pick a Warehouse to Issue Inventory";
        this._cboIssueFrom.Size = new System.Drawing.Size(259, 19);
        this._cboIssueFrom.TabIndex = 69;
        // 
        // _AxAeEntryBox8
        // 
        this._AxAeEntryBox8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _AxAeEntryBox8_Button0.Key = "New";
            _AxAeEntryBox8_Button0.Text = "New";
            _AxAeEntryBox8_Button2.Key = "Print";
            _AxAeEntryBox8_Button2.Text = "Print";
        this._AxAeEntryBox8.ButtonsRight.AddRange(new Infragistics.Win.UltraWinEditors.EditorButtonBase[] {_AxAeEntryBox8_Button0, _AxAeEntryBox8_Button2});
        this._AxAeEntryBox8.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
        this._AxAeEntryBox8.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._AxAeEntryBox8.Location = new System.Drawing.Point(40, 6);
        this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
        this._AxAeEntryBox8.Size = new System.Drawing.Size(168, 19);
        this._AxAeEntryBox8.TabIndex = 10;
        // 
        // _Label3
        // 
        this._Label3.Location = new System.Drawing.Point(8, 7);
        this._Label3.Name = "_Label3";
        this._Label3.Size = new System.Drawing.Size(36, 19);
        this._Label3.TabIndex = 7;
        this._Label3.Text = "Job #";
        // 
        // _AxAeEntrybox1
        // 
        this._AxAeEntrybox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this._AxAeEntrybox1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._AxAeEntrybox1.Location = new System.Drawing.Point(650, 6);
        this._AxAeEntrybox1.Name = "_AxAeEntrybox1";
        this._AxAeEntrybox1.Size = new System.Drawing.Size(85, 19);
        this._AxAeEntrybox1.TabIndex = 63;
        this._AxAeEntrybox1.Value = null;
        // 
        // _Button2
        // 
        this._Button2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this._Button2.Location = new System.Drawing.Point(741, 4);
        this._Button2.Name = "_Button2";
        this._Button2.Size = new System.Drawing.Size(48, 23);
        this._Button2.TabIndex = 66;
        this._Button2.Text = "Search";
        // 
        // _AxAeEntrybox9
        // 
        this._AxAeEntrybox9.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this._AxAeEntrybox9.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._AxAeEntrybox9.Location = new System.Drawing.Point(560, 6);
        this._AxAeEntrybox9.Name = "_AxAeEntrybox9";
        this._AxAeEntrybox9.Size = new System.Drawing.Size(85, 19);
        this._AxAeEntrybox9.TabIndex = 62;
        this._AxAeEntrybox9.Value = null;
        // 
        // _Label1
        // 
        this._Label1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this._Label1.Location = new System.Drawing.Point(486, 6);
        this._Label1.Name = "_Label1";
        this._Label1.Size = new System.Drawing.Size(71, 18);
        this._Label1.TabIndex = 65;
        this._Label1.Text = "Scheduled Date";
        // 
        // PickingSlips
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this._Panel1);
        this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Name = "PickingSlips";
        this.Size = new System.Drawing.Size(808, 509);
        this._Panel1.ResumeLayout(false);
        this._Panel3.ResumeLayout(false);
        this._Panel5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._grpAvailable)).EndInit();
        this._Panel4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._grpSlipParts)).EndInit();
        this._Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._grpPickLists)).EndInit();
        this._Panel6.ResumeLayout(false);
        this._Panel6.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this._cboIssueFrom)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox9)).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Plain wrapper over _Panel1. The Synchronized attribute makes each accessor lock on this
    /// control instance while it runs, as with the other wrappers below.
    /// </summary>
    internal virtual System.Windows.Forms.Panel Panel1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
    }

    internal virtual System.Windows.Forms.Panel Panel2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
    }

    internal virtual System.Windows.Forms.Panel Panel3
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel3;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
    }

    internal virtual Infragistics.Win.Misc.UltraLabel Label3
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label3;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
    }

    internal virtual System.Windows.Forms.Panel Panel4
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel4;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
    }

    internal virtual System.Windows.Forms.Panel Panel5
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel5;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel5 = value;
            }
    }

    /// <summary>
    /// Moves the EditorButtonClick handler (New and Print buttons) and the SelectionChanged handler
    /// (project switch) from any previous combo to the new one.
    /// </summary>
    internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox8
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox8;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox8 != null)
                {
                    _AxAeEntryBox8.EditorButtonClick -= new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(AxAeEntryBox8_EditorButtonClick);
                    _AxAeEntryBox8.SelectionChanged -= AxAeEntryBox8_SelectionChanged;
                }
                _AxAeEntryBox8 = value;
                if (_AxAeEntryBox8 != null)
                {
                    _AxAeEntryBox8.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(AxAeEntryBox8_EditorButtonClick);
                    _AxAeEntryBox8.SelectionChanged += AxAeEntryBox8_SelectionChanged;
                }
            }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox9
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox9;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox9 = value;
            }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox1;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox1 = value;
            }
    }

    internal virtual Infragistics.Win.Misc.UltraLabel Label1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label1;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
    }

    internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter2;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter2 = value;
            }
    }

    internal virtual Infragistics.Win.Misc.UltraGroupBox grpPickLists
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _grpPickLists;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _grpPickLists = value;
            }
    }

    internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter1;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter1 = value;
            }
    }

    internal virtual System.Windows.Forms.Panel Panel6
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel6;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel6 = value;
            }
    }

    /// <summary>
    /// Button2 is the Search button. Its setter moves Click to Button2_Click on the new instance.
    /// </summary>
    internal virtual Infragistics.Win.Misc.UltraButton Button2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= new System.EventHandler(Button2_Click);
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += new System.EventHandler(Button2_Click);
                }
            }
    }

    /// <summary>
    /// The current project. A value of 0 or less counts as no project for LoadPickingLists and the
    /// New button. ReloadAvailableRow and the edit dialogs also read it.
    /// </summary>
    int ProjID;
    /// <summary>
    /// Builds a comma-separated list of the user's granted division IDs by appending "id," for each
    /// one and then trimming the last character. Example: divisions 3 and 7 give "3,7,", which
    /// becomes "3,7". With no divisions the string stays empty and the trim is skipped, which would
    /// otherwise ask Mid for length -1.
    /// </summary>
    public void LoadCorporateDivisions()
    {
        cDiv = "";
        foreach (CorporateDivision c in em7User.CurrentUser.GrantedCorporateDivisions)
            cDiv = cDiv + c.CorporateDivisionID.ToString() + ",";
        if (!string.IsNullOrEmpty(cDiv))
        {
            cDiv = Strings.Mid(cDiv, 1, Strings.Len(cDiv) - 1);
        }
    }
    /// <summary>
    /// Consumed by LoadWarehouses. An empty string means no division filter.
    /// </summary>
    string cDiv;

    /// <summary>
    /// Issues stock for every selected pick list from the chosen warehouse. If no list is selected
    /// or no warehouse is chosen, the else branch shows its message, and that includes lists
    /// selected with no warehouse.
    /// </summary>
    private void clickList()
    {
        if (slipGrid.Selected.Rows.Count > 0 & cboIssueFrom.SelectedIndex > -1)
        {
            // Three separate connections are needed because slipReader and itemReader stay open
            // while the update runs. A SqlConnection with an open reader cannot run a second
            // command unless multiple active result sets are enabled.
            var slipConnection = new SqlConnection(Functions.ADONet);
            var slipCommand = new SqlCommand("", slipConnection);
            var itemConnection = new SqlConnection(Functions.ADONet);
            var itemCommand = new SqlCommand("", itemConnection);
            SqlDataReader itemReader;
            var itemSaveConnection = new SqlConnection(Functions.ADONet);
            var itemSaveCommand = new SqlCommand("", itemSaveConnection);
            var updateActualCost = false;
            // Answering No here ends the run before any connection is opened.
            if (Interaction.MsgBox("Are you sure you want to issue inventory from the warehouse: " + cboIssueFrom.SelectedItem.DisplayText + " on the selected Pick List(s)?", MsgBoxStyle.YesNo) == MsgBoxResult.No)
            {
                return;
            }

            // This answer sets ApplyCost on every stock row issued in this run.
            if (Interaction.MsgBox("Would you like to apply the cost of inventory to the affected projects now?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                updateActualCost = true;
            slipConnection.Open();
            itemConnection.Open();
            itemSaveConnection.Open();
            SqlDataReader slipReader;
            int slipProjID;
            {
                foreach (UltraGridRow tempLoopVar_Row in slipGrid.Selected.Rows)
                {
                    var Row = tempLoopVar_Row;
                    // The project comes from each list's own row, so lists from a date search can
                    // issue to different projects in one run.
                    slipProjID = Conversions.ToInteger(Row.Cells["ProjectID"].Value);
                    slipCommand.Parameters.Clear();
                    // Only items flagged as inventory items are issued. Other items on the list
                    // are ignored.
                    slipCommand.CommandText = "Select * from PickListItemsView where PickingListID = @PickingListID and IsInventoryItem = 1";
                    slipCommand.Parameters.AddWithValue("@PickingListID", Row.Cells["PickingListID"].Value);
                    slipReader = slipCommand.ExecuteReader();
                    while (slipReader.Read())
                    {
                        // Functions.InvType picks which stock units go first. FIFO takes the
                        // oldest ReceivedDate, LIFO the newest, and any other value goes by
                        // InventoryStockID order.
                        if (Functions.InvType == "FIFO")
                        {
                            itemCommand.CommandText = "Select Top (@Qty) * from InventoryStockItems where Available = 1 and invwarehouseid = @InvWarehouseID and partid = @PartID order by ReceivedDate";
                        }
                        else if (Functions.InvType == "LIFO")
                        {
                            itemCommand.CommandText = "Select Top (@Qty) * from InventoryStockItems where Available = 1 and invwarehouseid = @InvWarehouseID and partid = @PartID order by ReceivedDate DESC";
                        }
                        else
                        {
                            itemCommand.CommandText = "Select Top (@Qty) * from InventoryStockItems where Available = 1 and invwarehouseid = @InvWarehouseID and partid = @PartID order by InventoryStockID";
                        }

                        itemCommand.Parameters.Clear();
                        // TOP (@Qty) selects at most Qty stock rows, one per unit. Example: Qty 5
                        // with only 3 available rows in the warehouse issues those 3 and reports
                        // nothing about the other 2.
                        itemCommand.Parameters.AddWithValue("@Qty", slipReader["Qty"]);
                        // cboIssueFrom.Value is the InvWarehouseID stored as the item value in
                        // LoadWarehouses.
                        itemCommand.Parameters.AddWithValue("@InvWarehouseID", cboIssueFrom.Value);
                        itemCommand.Parameters.AddWithValue("@PartID", slipReader["PartID"]);
                        itemReader = itemCommand.ExecuteReader();
                        while (itemReader.Read())
                        {
                            itemSaveCommand.Parameters.Clear();
                            // Each chosen unit becomes Issued to the list's project. It is no
                            // longer available, reserved or allocated, and it is stamped with the
                            // server's current time.
                            itemSaveCommand.CommandText = "Update inventoryStockItems set Type = 'Issued', ApplyCost = @ApplyCost, ProjectID = @ProjectID, Issued = 1, Available = 0, Reserved = 0, Allocated = 0, UsedDate = getdate() where InventoryStockID = @InventoryStockID";
                            // IIf evaluates to a boxed 1 or 0, which is sent as the ApplyCost
                            // flag.
                            itemSaveCommand.Parameters.AddWithValue("@ApplyCost", Interaction.IIf(updateActualCost, 1, 0));
                            itemSaveCommand.Parameters.AddWithValue("@ProjectID", slipProjID);
                            itemSaveCommand.Parameters.AddWithValue("@InventoryStockID", itemReader["InventoryStockID"]);
                            itemSaveCommand.ExecuteNonQuery();
                        }

                        itemReader.Close();
                    }

                    slipReader.Close();
                    slipCommand.Parameters.Clear();
                    // Runs once for each processed list, whatever the cost question's answer. A
                    // project with two selected lists gets the procedure twice.
                    slipCommand.CommandText = "UpdateActualCosts8 " + slipProjID;
                    slipCommand.ExecuteNonQuery();
                }
            }
            itemSaveConnection.Close();
            itemConnection.Close();
            slipConnection.Close();
            slipConnection.Close();
        }
        else
        {
            Interaction.MsgBox("No Pick Lists Selected to Relieve Inventory.", MsgBoxStyle.OkOnly);
        }
    }
    /// <summary>
    /// Fills the warehouse combo from WarehousesView, limited to the user's divisions when cDiv has
    /// any.
    /// </summary>
    public void LoadWarehouses()
    {
        var whConnection = new SqlConnection(Functions.ADONet);
        var whCommand = new SqlCommand("", whConnection);
        SqlDataReader whReader;
        string tempWhere;
        // Under ordinal comparison any non-empty string sorts after "", so this test means cDiv is
        // non-empty.
        if (Operators.CompareString(cDiv, "", false) > 0)
        {
            // Example: cDiv "3,7" gives " CorporateDivisionID IN (3,7) ".
            tempWhere = " CorporateDivisionID IN (" + cDiv + ") ";
        }
        else
        {
            tempWhere = "";
        }
        if (!string.IsNullOrEmpty(tempWhere))
        {
            whCommand.CommandText = "Select * from WarehousesView where " + tempWhere;
        }
        else
        {
            whCommand.CommandText = "Select * from WarehousesView";
        }

        whConnection.Open();
        whReader = whCommand.ExecuteReader();
        while (whReader.Read())
            cboIssueFrom.Items.Add(whReader["InvWarehouseID"], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(whReader["Warehouse"], " - "), whReader["Description"])));
        whReader.Close();
        whConnection.Close();
    }
    /// <summary>
    /// Acts only when exactly one pick list is selected, and takes the project from that list's
    /// ProjectID cell rather than from ProjID.
    /// </summary>
    public void LoadAvailable()
    {
        if (slipGrid.Selected.Rows.Count == 1)
        {
            AvailableGrid.DataSource = subs.CreateDataTable("SElect * from PickingListAvailableView Where ProjectID = " + slipGrid.Selected.Rows[0].Cells["ProjectID"].Value);
            AvailableCTL.GridName = "Available PickList Parts V7";
            // Only AddToPickList is made editable. A click enters edit mode with the text
            // selected, and committed values go to the two AvailableGrid handlers.
            AvailableGrid.DisplayLayout.Bands[0].Columns["AddToPickList"].CellActivation = Activation.AllowEdit;
            AvailableGrid.DisplayLayout.Bands[0].Columns["AddToPickList"].CellClickAction = CellClickAction.EditAndSelectText;
        }
    }

    /// <summary>
    /// Does nothing until a project is loaded. When it does run, it replaces whatever the date
    /// search had put in the grid.
    /// </summary>
    public void LoadPickingLists()
    {
        if (ProjID > 0)
        {
            slipGrid.DataSource = subs.CreateDataTable("Select * from PickingLists Where ProjectID = " + ProjID);
            slipCTL.GridName = "Picking Slips V7";
        }
    }

    /// <summary>
    /// Reads the first selected pick list, so at least one list must be selected when it runs.
    /// </summary>
    public void LoadItems()
    {
        SlipPartsGrid.DataSource = subs.CreateDataTable("Select * from PickListItemsView Where PickingListID = " + slipGrid.Selected.Rows[0].Cells["PickingListID"].Value);
        SlipPartsCTL.GridName = "Slip Parts V7";
        // Qty edits are saved or turned into deletions by SlipPartsGrid_AfterCellUpdate.
        SlipPartsGrid.DisplayLayout.Bands[0].Columns["Qty"].CellActivation = Activation.AllowEdit;
        SlipPartsGrid.DisplayLayout.Bands[0].Columns["Qty"].CellClickAction = CellClickAction.EditAndSelectText;
    }

    /// <summary>
    /// Refreshes one available-parts row in place from the view by ProjID and the row's PartID. The
    /// grid is not rebound, so the other rows are left as they are.
    /// </summary>
    public void ReloadAvailableRow(UltraGridRow rw)
    {
        var availConnection = new SqlConnection(Functions.ADONet);
        var availCommand = new SqlCommand("", availConnection);
        availConnection.Open();
        availCommand.CommandText = "SElect * from PickingListAvailableView Where ProjectID = @ProjectID and partid = @PartID";
        availCommand.Parameters.AddWithValue("@ProjectID", ProjID);
        availCommand.Parameters.AddWithValue("@PartID", rw.Cells["PartID"].Value);
        // Only the first matching row is read. If none matches, the grid row keeps its old values.
        var availReader = availCommand.ExecuteReader(CommandBehavior.SingleRow);
        if (availReader.Read())
        {
            {
                foreach (UltraGridColumn Col in AvailableGrid.DisplayLayout.Bands[0].Columns)
                {
                    // This is an ordinal greater-than test. Only columns whose keys sort after
                    // "AddToPickList" are copied, such as "Balance" or "Needed". The AddToPickList
                    // column itself and any key that sorts before it keep their current values.
                    if (Operators.CompareString(Col.Key, "AddToPickList", false) > 0)
                    {
                        rw.Cells[Col.Key].Value = availReader[Col.Key];
                    }
                }
            }

            // Commits the changed cells to the bound data row.
            rw.Update();
        }

        availReader.Close();
        availConnection.Close();
    }

    /// <summary>
    /// Searches pick lists across all projects by ScheduledDate. The first date editor is the start
    /// and the second is the end. Nothing happens when both are empty.
    /// </summary>
    private void Button2_Click(System.Object sender, System.EventArgs e)
    {
        if (AxAeEntrybox9.Value != null | AxAeEntrybox1.Value != null)
        {
            string tempWhere = null;
            // With both dates set the filter is a BETWEEN, so both ends are inclusive. With one
            // date set it is an open-ended >= or <=. The editor values are inserted as their
            // string form inside quotes.
            if (AxAeEntrybox9.Value != null && AxAeEntrybox1.Value != null)
            {
                tempWhere = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(" where ScheduledDate between '", AxAeEntrybox9.Value), "' and '"), AxAeEntrybox1.Value), "'"));
            }
            else if (AxAeEntrybox9.Value != null && AxAeEntrybox1.Value == null)
            {
                tempWhere = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" where ScheduledDate >= '", AxAeEntrybox9.Value), "'"));
            }
            else if (AxAeEntrybox1.Value != null && AxAeEntrybox9.Value == null)
            {
                tempWhere = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" where ScheduledDate <= '", AxAeEntrybox1.Value), "'"));
            }

            slipGrid.DataSource = subs.CreateDataTable("SElect * from PickingLists" + tempWhere + " order by ScheduledDate");
            slipCTL.GridName = "Picking Slips V7";
        }
    }

    /// <summary>
    /// Reacts only to a single selected data row, so group-by rows and multi-selections are
    /// skipped. It loads that list's parts first and then the project's unassigned parts.
    /// </summary>
    private void slipGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
        if (slipGrid.Selected.Rows.Count == 1 && slipGrid.Selected.Rows[0].IsDataRow)
        {
            LoadItems();
            LoadAvailable();
        }
    }

    private void slipGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
        // Opens the edit dialog with ProjID and the row's PickingListID and passes this control
        // in. The row's own ProjectID is not used here.
        if (e.Row.IsDataRow)
        {
            var t = new NewPickingSlip(ProjID, Conversions.ToInteger(e.Row.Cells["PickingListID"].Value), this);
            subs.AddV7ToolWindow(t, "New / Edit Picking Slip", null);
        }
    }

    private void slipGrid_KeyDown(object sender, KeyEventArgs e)
    {
        // Each selected list has its items deleted first and then its header row, one pair per
        // list.
        if (e.KeyCode == Keys.Delete && slipGrid.Selected.Rows.Count > 0)
        {
            if (Interaction.MsgBox("Are you sure you want to delete the selected Pick List(s)?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                var delCommand = new SqlCommand();
                foreach (UltraGridRow Row in slipGrid.Selected.Rows)
                {
                    delCommand.Parameters.Clear();
                    delCommand.CommandText = "Delete from PickingListItems where PickingListID = @PickingListID";
                    delCommand.Parameters.AddWithValue("@PickingListID", Row.Cells["PickingListID"].Value);
                    subs.PerformUpdateQry(delCommand);
                    delCommand.Parameters.Clear();
                    delCommand.CommandText = "Delete from PickingLists where PickingListID = @PickingListID";
                    delCommand.Parameters.AddWithValue("@PickingListID", Row.Cells["PickingListID"].Value);
                    subs.PerformUpdateQry(delCommand);
                }

                // Passing false removes the rows from the grid without a second prompt from the
                // grid, since the database rows are already gone.
                slipGrid.DeleteSelectedRows(false);
            }
        }
    }

    /// <summary>
    /// A Qty above 0 is saved. Exactly 0 asks to delete the item. A negative value changes nothing
    /// in the database. In every case the available-parts grid is reloaded so balances reflect the
    /// edit. Example: changing 4 to 0 and confirming deletes that one item row.
    /// </summary>
    private void SlipPartsGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
        if (e.Cell.Column.Key == "Qty")
        {
            var updateCommand = new SqlCommand();
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 0, false)))
            {
                updateCommand.CommandText = "update PickingListItems set Qty = @Qty where PickingListItemID = @PickingListItemID";
                updateCommand.Parameters.AddWithValue("@Qty", e.Cell.Value);
                updateCommand.Parameters.AddWithValue("@PickingListItemID", e.Cell.Row.Cells["PickingListItemID"].Value);
                subs.PerformUpdateQry(updateCommand);
            }
            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 0, false)))
            {
                // Despite the plural wording, only the edited cell's item is deleted.
                if (Interaction.MsgBox("Are you sure you want to delete the selected part(s) from the pick list?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                {
                    updateCommand.CommandText = "Delete from PickingListItems where PickingListItemID = @PickingListItemID";
                    updateCommand.Parameters.AddWithValue("@PickingListItemID", e.Cell.Row.Cells["PickingListItemID"].Value);
                    subs.PerformUpdateQry(updateCommand);
                }
            }

            LoadAvailable();
        }
    }

    private void SlipPartsGrid_KeyDown(object sender, KeyEventArgs e)
    {
        // One confirmation covers every selected data row. Group-by rows are skipped, and the
        // parts grid is reloaded afterwards.
        if (e.KeyCode == Keys.Delete)
        {
            if (Interaction.MsgBox("Are you sure you want to delete the selected part(s) from the pick list?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                var updateCommand = new SqlCommand();
                foreach (UltraGridRow Row in SlipPartsGrid.Selected.Rows)
                {
                    if (Row.IsDataRow)
                    {
                        updateCommand.Parameters.Clear();
                        updateCommand.CommandText = "Delete from PickingListItems where PickingListItemID = @PickingListItemID";
                        updateCommand.Parameters.AddWithValue("@PickingListItemID", Row.Cells["PickingListItemID"].Value);
                        subs.PerformUpdateQry(updateCommand);
                    }
                }

                LoadItems();
            }
        }
    }

    /// <summary>
    /// Adds every selected available part to the active pick list using its full Balance as the
    /// quantity, all for that list's project.
    /// </summary>
    private void btnAssign_Click(object sender, EventArgs e)
    {
        // Uses the active row, not the selection. Nothing is assigned unless a pick list is
        // active.
        if (slipGrid.ActiveRow == null)
            return;
        var assignCommand = new SqlCommand();
        foreach (UltraGridRow arw in AvailableGrid.Selected.Rows)
        {
            if (arw.IsDataRow)
            {
                assignCommand.Parameters.Clear();
                assignCommand.CommandText = "Insert PickingListItems(PickingListID, PartID, ProjectID, Qty) VALUES(@PickingListID, @PartID, @ProjectID, @Qty)";
                assignCommand.Parameters.AddWithValue("@PickingListID", slipGrid.ActiveRow.Cells["PickingListID"].Value);
                assignCommand.Parameters.AddWithValue("@PartID", arw.Cells["PartID"].Value);
                assignCommand.Parameters.AddWithValue("@ProjectID", slipGrid.ActiveRow.Cells["ProjectID"].Value);
                assignCommand.Parameters.AddWithValue("@Qty", arw.Cells["Balance"].Value);
                subs.PerformUpdateQry(assignCommand);
            }
        }

        // Reloads the available parts so the newly assigned quantities show in their balances.
        LoadAvailable();
    }

    private void AvailableGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
        // Handles only non-null AddToPickList entries, which BeforeCellUpdate has already limited
        // to the Balance.
        if (e.Cell.Column.Key == "AddToPickList" & e.Cell.Value != DBNull.Value)
        {
            var addCommand = new SqlCommand();
            addCommand.CommandText = "Insert PickingListItems(PickingListID, PartID, ProjectID, Qty) VALUES(@PickingListID, @PartID, @ProjectID, @Qty)";
            // Both the list and the project are taken from the first selected pick list.
            addCommand.Parameters.AddWithValue("@PickingListID", slipGrid.Selected.Rows[0].Cells["PickingListID"].Value);
            addCommand.Parameters.AddWithValue("@PartID", e.Cell.Row.Cells["PartID"].Value);
            addCommand.Parameters.AddWithValue("@ProjectID", slipGrid.Selected.Rows[0].Cells["ProjectID"].Value);
            addCommand.Parameters.AddWithValue("@Qty", e.Cell.Row.Cells["AddToPickList"].Value);
            subs.PerformUpdateQry(addCommand);
            // If the entered quantity equals Needed, the whole grid is reloaded. Otherwise only
            // this row is refreshed. Example: with Needed 10, entering 10 reloads the grid and
            // entering 4 refreshes the row.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["addtopicklist"].Value, e.Cell.Row.Cells["Needed"].Value, false)))
            {
                LoadAvailable();
            }
            else
            {
                ReloadAvailableRow(e.Cell.Row);
            }

            // Reloads the assigned-parts grid so the inserted item appears.
            LoadItems();
        }
    }

    private void AvailableGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
    {
        // Rejects an AddToPickList value above the row's Balance before it is stored. Example:
        // with Balance 6, entering 8 is cancelled with a message, and 6 is accepted.
        if (Conversions.ToBoolean(Operators.AndObject(e.Cell.Column.Key == "AddToPickList", Operators.ConditionalCompareObjectGreater(e.NewValue, e.Cell.Row.Cells["Balance"].Value, false))))
        {
            e.Cancel = true;
            Interaction.MsgBox("You have exceeded the number of qty needed for this item.  Please try again.", MsgBoxStyle.OkOnly);
        }
    }

    private void AxAeEntryBox8_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        // The ?? "" keeps a button with a null key from matching either case.
        switch (e.Button.Key ?? "")
        {
        case "New":
            {
                // New opens the dialog with list id 0 for the current project, and only after a
                // project is loaded.
                if (ProjID > 0)
                {
                    var p = new NewPickingSlip(ProjID, 0, this);
                    subs.AddV7ToolWindow(p, "Picking Slips", null);
                }
                else
                {
                    Interaction.MsgBox("No Project Loaded.  Please enter a project Number or Job Number to Create Pick Lists", MsgBoxStyle.OkOnly);
                }

                break;
            }

        case "Print":
            {
                // Print stops here when subs.CrystalReportRetired() returns true. No report is
                // opened and PrintedOn is not stamped.
                if (subs.CrystalReportRetired())
                    return;
                var updCommand = new SqlCommand("", new SqlConnection(Functions.ADONet));
                updCommand.Connection.Open();
                // For each selected list, opens a report window keyed by the user and the list id,
                // then stamps PrintedOn on that list.
                foreach (UltraGridRow Row in slipGrid.Selected.Rows)
                {
                    var r = new frmReport();
                    r.Initialize();
                    r.RunReport2("PickList", Functions.UserID.ToString(), null, Conversions.ToString(Row.Cells["PickingListID"].Value), default, default);
                    r.AccessibleDescription = Conversions.ToString(Operators.ConcatenateObject("Pick List for Project ", Row.Cells["ProjectID"].Value));
                    subs.AddNewMDIWindow(r);
                    updCommand.Parameters.Clear();
                    updCommand.CommandText = "Update PickingLists set PrintedOn = getdate() where PickingListID = @PickingListID";
                    updCommand.Parameters.AddWithValue("@PickingListID", Row.Cells["PickingListID"].Value);
                    updCommand.ExecuteNonQuery();
                }

                updCommand.Connection.Close();
                // Refreshes the lists to show the new PrintedOn values. This reloads by ProjID, so
                // it replaces any date-search results.
                LoadPickingLists();
                break;
            }
        }
    }

    private void AxAeEntryBox8_SelectionChanged(object sender, EventArgs e)
    {
        // Skips the event when no item is chosen. Otherwise the item value, which is the
        // ProjectID, becomes ProjID before the lists and available parts are reloaded.
        if (AxAeEntryBox8.SelectedIndex > -1)
        {
            ProjID = Conversions.ToInteger(AxAeEntryBox8.Value);
            LoadPickingLists();
            LoadAvailable();
        }
    }

    private void cboIssueFrom_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        // The combo has only the Issue button, so the button key is not checked.
        clickList();
    }
}
