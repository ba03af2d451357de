/*
 * Lets a user record receipt of acknowledged purchase-order items for one project, in two stacked
 * grids. The upper grid (POGrid) lists acknowledgements from the repository's receiving view.
 * Selecting rows there loads their items, plus each item's earlier receipt records as child rows,
 * into the lower grid (POItemsGrid). Quantities are received in two ways: by typing into
 * ReceivedToday, which POItemsGrid_AfterCellUpdate handles only while a cell is in edit mode, or
 * in bulk through Button2_Click. Both paths write through ppoRepo and, once no balance remains,
 * stamp the received date and flag the order in ProjectOrderEntry. CurrentOrderID, OldPoNums and
 * alreadyasked carry state between these handlers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.Repositories;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class Receiving : UserControl
{
    /// <summary>
    /// Repository over an EMDataContext built from Functions.ADONet and the current user's ID.
    /// Every grid load, receipt, bin-location write and delete in this control goes through it;
    /// only the ProjectOrderEntry flag updates use raw SqlCommands.
    /// </summary>
    private EMProjectPurchaseOrderRepository ppoRepo;

    /// <summary>
    /// Order matters here: InitializeComponent must create Panel3 and Panel4 before the grids are
    /// placed in them. POGrid and POItemsGrid must be assigned, which runs their setters and hooks
    /// the grid events, before ListReceiving binds data. PrjID becomes _ProjectID, which scopes
    /// every query and report below.
    /// </summary>
    public Receiving(int PrjID)
    {
        Load += Receiving_Load;
        InitializeComponent();
        _ProjectID = PrjID;
        // Both GridTemplates start with no DataSet. Data arrives later through the DataSource of
        // the grids they expose.
        POControl = new GridTemplate((DataSet)null, "", DragRecordType.PurchaseOrder);
        POControl.Dock = DockStyle.Fill;
        Panel4.Controls.Add(POControl);
        // Assigning through the POGrid property, not the backing field, is what attaches
        // AfterCellUpdate, AfterSelectChange and MouseDoubleClick to the template's grid.
        POGrid = POControl.grid;
        POItemsControl = new GridTemplate((DataSet)null, "", DragRecordType.None);
        POItemsControl.Dock = DockStyle.Fill;
        Panel3.Controls.Add(POItemsControl);
        // The POItemsGrid setter attaches the edit-mode, MouseDown and BeforeEnterEditMode
        // handlers. AfterCellUpdate is deliberately left out; it is attached only for the span of
        // an edit.
        POItemsGrid = POItemsControl.grid;
        ppoRepo = new EMProjectPurchaseOrderRepository(new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID));

        // List receiving on opening
        ListReceiving();
    }

    #region " Event Defs "

    /// <summary>
    /// The two arguments are taken from the ProjectPOAcknowledgementID and POID cells of the first
    /// selected POGrid row.
    /// </summary>
    public delegate void AcknowledgementUpdatedHandler(int ackID, int poid);

    /// <summary>
    /// Static, so subscribers hear from every Receiving instance without holding a reference to
    /// one. It is raised only near the end of Button2_Click.
    /// </summary>
    public static event AcknowledgementUpdatedHandler AcknowledgementUpdated;

    #endregion

    #region " Windows Form Designer generated code "

    /// <summary>
    /// The toolbars manager is created with the components container, so disposing the container
    /// here also disposes it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    private Infragistics.Win.Misc.UltraPanel _UltraPanel1;
    /// <summary>
    /// Wrapper pattern used by every control property below: a private backing field with
    /// Synchronized accessors. Setters of controls that have handlers first detach the handler from
    /// the old control and then attach it to the new one.
    /// </summary>
    private Infragistics.Win.Misc.UltraPanel UltraPanel1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _UltraPanel1;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraPanel1 = value;
        }
    }

    private System.Windows.Forms.Panel _Panel1;
    internal virtual System.Windows.Forms.Panel Panel1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _Panel1;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Panel1 = value;
        }
    }

    private System.Windows.Forms.Panel _Panel3;
    internal virtual System.Windows.Forms.Panel Panel3
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _Panel3;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Panel3 = value;
        }
    }

    private System.Windows.Forms.Panel _Panel2;
    internal virtual System.Windows.Forms.Panel Panel2
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _Panel2;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Panel2 = value;
        }
    }

    private System.Windows.Forms.Panel _Panel4;
    internal virtual System.Windows.Forms.Panel Panel4
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _Panel4;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Panel4 = value;
        }
    }

    private Infragistics.Win.Misc.UltraButton _Button1;
    /// <summary>
    /// "Print Receiver(s)" button. InitializeComponent writes _Button1 directly and subscribes
    /// Click itself, so this setter only matters if the button is replaced later.
    /// </summary>
    private Infragistics.Win.Misc.UltraButton Button1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _Button1;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_Button1 != null)
            {
                // Detaching first keeps a replaced button from still calling Button1_Click, and it
                // stops the handler from being attached twice.
                _Button1.Click -= Button1_Click;
            }

            _Button1 = value;
            if (_Button1 != null)
            {
                _Button1.Click += Button1_Click;
            }
        }
    }

    private Infragistics.Win.Misc.UltraButton _Button3;
    /// <summary>
    /// "Print Pallet Label(s)" button, wired to Button3_Click.
    /// </summary>
    private Infragistics.Win.Misc.UltraButton Button3
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _Button3;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_Button3 != null)
            {
                _Button3.Click -= Button3_Click;
            }

            _Button3 = value;
            if (_Button3 != null)
            {
                _Button3.Click += Button3_Click;
            }
        }
    }

    private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _UltraLabel1;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel1 = value;
        }
    }

    private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtBinLoc;
    /// <summary>
    /// Bin-location text box. Its "Update Selected" editor button runs txtBinLoc_EditorButtonClick,
    /// and its text is also the preferred location when receiving.
    /// </summary>
    internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtBinLoc
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _txtBinLoc;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_txtBinLoc != null)
            {
                _txtBinLoc.EditorButtonClick -= txtBinLoc_EditorButtonClick;
            }

            _txtBinLoc = value;
            if (_txtBinLoc != null)
            {
                _txtBinLoc.EditorButtonClick += txtBinLoc_EditorButtonClick;
            }
        }
    }

    private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
    /// <summary>
    /// Splitter between the acknowledgement panel and the items panel. Finishing a drag saves the
    /// top panel's height.
    /// </summary>
    internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _UltraSplitter1;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_UltraSplitter1 != null)
            {
                _UltraSplitter1.SplitterDragCompleted -= UltraSplitter1_SplitterDragCompleted;
            }

            _UltraSplitter1 = value;
            if (_UltraSplitter1 != null)
            {
                _UltraSplitter1.SplitterDragCompleted += UltraSplitter1_SplitterDragCompleted;
            }
        }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
    /// <summary>
    /// Supplies the "ReceivingDeleteMenu" popup whose "Delete" tool removes receipt-history rows.
    /// POItemsGrid_MouseDown decides when that popup is the grid's context menu.
    /// </summary>
    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _UltraToolbarsManager1;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_UltraToolbarsManager1 != null)
            {
                _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
            }

            _UltraToolbarsManager1 = value;
            if (_UltraToolbarsManager1 != null)
            {
                _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            }
        }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __Receiving_Toolbars_Dock_Area_Left;
    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Receiving_Toolbars_Dock_Area_Left
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return __Receiving_Toolbars_Dock_Area_Left;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            __Receiving_Toolbars_Dock_Area_Left = value;
        }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __Receiving_Toolbars_Dock_Area_Right;
    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Receiving_Toolbars_Dock_Area_Right
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return __Receiving_Toolbars_Dock_Area_Right;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            __Receiving_Toolbars_Dock_Area_Right = value;
        }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __Receiving_Toolbars_Dock_Area_Bottom;
    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Receiving_Toolbars_Dock_Area_Bottom
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return __Receiving_Toolbars_Dock_Area_Bottom;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            __Receiving_Toolbars_Dock_Area_Bottom = value;
        }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __Receiving_Toolbars_Dock_Area_Top;
    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Receiving_Toolbars_Dock_Area_Top
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return __Receiving_Toolbars_Dock_Area_Top;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            __Receiving_Toolbars_Dock_Area_Top = value;
        }
    }

    private Infragistics.Win.Misc.UltraButton _btnDeleteReceiving;
    /// <summary>
    /// "Clear Receiving Data for Selected" button, wired to btnDeleteReceiving_Click.
    /// </summary>
    private Infragistics.Win.Misc.UltraButton btnDeleteReceiving
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _btnDeleteReceiving;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_btnDeleteReceiving != null)
            {
                _btnDeleteReceiving.Click -= btnDeleteReceiving_Click;
            }

            _btnDeleteReceiving = value;
            if (_btnDeleteReceiving != null)
            {
                _btnDeleteReceiving.Click += btnDeleteReceiving_Click;
            }
        }
    }

    private Infragistics.Win.Misc.UltraButton _Button2;
    /// <summary>
    /// "Receive Selected Item(s)" button, wired to Button2_Click.
    /// </summary>
    private Infragistics.Win.Misc.UltraButton Button2
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _Button2;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_Button2 != null)
            {
                _Button2.Click -= Button2_Click;
            }

            _Button2 = value;
            if (_Button2 != null)
            {
                _Button2.Click += Button2_Click;
            }
        }
    }

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        Infragistics.Win.Appearance _btnDeleteReceiving_Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinEditors.EditorButton _txtBinLoc_ButtonsRight_0 = new Infragistics.Win.UltraWinEditors.EditorButton();
        Infragistics.Win.Appearance _Button3_Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance _Button1_Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance _Button2_Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.PopupMenuTool __delete = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ReceivingDeleteMenu");
        Infragistics.Win.UltraWinToolbars.ButtonTool _delete = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
        Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
        Infragistics.Win.Appearance ButtonTool_Appearance = new Infragistics.Win.Appearance();
        _UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
        _Panel1 = new System.Windows.Forms.Panel();
        _Panel3 = new System.Windows.Forms.Panel();
        _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
        _UltraSplitter1.SplitterDragCompleted += new Infragistics.Win.Misc.SplitterDragCompletedEventHandler(UltraSplitter1_SplitterDragCompleted);
        _Panel2 = new System.Windows.Forms.Panel();
        _btnDeleteReceiving = new Infragistics.Win.Misc.UltraButton();
        _btnDeleteReceiving.Click += new EventHandler(btnDeleteReceiving_Click);
        _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        _txtBinLoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        _txtBinLoc.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtBinLoc_EditorButtonClick);
        _Button3 = new Infragistics.Win.Misc.UltraButton();
        _Button3.Click += new EventHandler(Button3_Click);
        _Button1 = new Infragistics.Win.Misc.UltraButton();
        _Button1.Click += new EventHandler(Button1_Click);
        _Button2 = new Infragistics.Win.Misc.UltraButton();
        _Button2.Click += new EventHandler(Button2_Click);
        _Panel4 = new System.Windows.Forms.Panel();
        _UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
        _UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
        __Receiving_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        __Receiving_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        __Receiving_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        __Receiving_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        _UltraPanel1.ClientArea.SuspendLayout();
        _UltraPanel1.SuspendLayout();
        _Panel1.SuspendLayout();
        _Panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)_txtBinLoc).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
        SuspendLayout();
        // 
        // _UltraPanel1
        // 
        _UltraPanel1.AutoScroll = true;
        // 
        // _UltraPanel1.ClientArea
        // 
        _UltraPanel1.ClientArea.Controls.Add(_Panel1);
        _UltraPanel1.Dock = DockStyle.Fill;
        _UltraPanel1.Location = new System.Drawing.Point(0, 0);
        _UltraPanel1.Name = "_UltraPanel1";
        _UltraPanel1.Size = new System.Drawing.Size(900, 510);
        _UltraPanel1.TabIndex = 7;
        // 
        // _Panel1
        // 
        _Panel1.AutoScroll = true;
        _Panel1.AutoScrollMinSize = new System.Drawing.Size(712, 500);
        _Panel1.Controls.Add(_Panel3);
        _Panel1.Controls.Add(_UltraSplitter1);
        _Panel1.Controls.Add(_Panel2);
        _Panel1.Dock = DockStyle.Fill;
        _Panel1.Location = new System.Drawing.Point(0, 0);
        _Panel1.Name = "_Panel1";
        _Panel1.Size = new System.Drawing.Size(900, 510);
        _Panel1.TabIndex = 0;
        // 
        // _Panel3
        // 
        _Panel3.Dock = DockStyle.Fill;
        _Panel3.Location = new System.Drawing.Point(0, 230);
        _Panel3.Name = "_Panel3";
        _Panel3.Size = new System.Drawing.Size(900, 280);
        _Panel3.TabIndex = 2;
        // 
        // _UltraSplitter1
        // 
        _UltraSplitter1.BackColor = System.Drawing.Color.Transparent;
        _UltraSplitter1.Dock = DockStyle.Top;
        _UltraSplitter1.Location = new System.Drawing.Point(0, 224);
        _UltraSplitter1.Name = "_UltraSplitter1";
        _UltraSplitter1.RestoreExtent = 228;
        _UltraSplitter1.Size = new System.Drawing.Size(900, 6);
        _UltraSplitter1.TabIndex = 3;
        // 
        // _Panel2
        // 
        _Panel2.Controls.Add(_btnDeleteReceiving);
        _Panel2.Controls.Add(_UltraLabel1);
        _Panel2.Controls.Add(_txtBinLoc);
        _Panel2.Controls.Add(_Button3);
        _Panel2.Controls.Add(_Button1);
        _Panel2.Controls.Add(_Button2);
        _Panel2.Controls.Add(_Panel4);
        _Panel2.Dock = DockStyle.Top;
        _Panel2.Location = new System.Drawing.Point(0, 0);
        _Panel2.Name = "_Panel2";
        _Panel2.Size = new System.Drawing.Size(900, 224);
        _Panel2.TabIndex = 0;
        // 
        // _btnDeleteReceiving
        // 
        _btnDeleteReceiving.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _btnDeleteReceiving_Appearance.FontData.Name = "Tahoma";
        _btnDeleteReceiving_Appearance.FontData.SizeInPoints = 8.25f;
        _btnDeleteReceiving.Appearance = _btnDeleteReceiving_Appearance;
        _btnDeleteReceiving.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        _btnDeleteReceiving.Location = new System.Drawing.Point(340, 199);
        _btnDeleteReceiving.Name = "_btnDeleteReceiving";
        _btnDeleteReceiving.Size = new System.Drawing.Size(189, 22);
        _btnDeleteReceiving.TabIndex = 363;
        _btnDeleteReceiving.Text = "Clear Receiving Data for Selected";
        // 
        // _UltraLabel1
        // 
        _UltraLabel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        _UltraLabel1.Location = new System.Drawing.Point(5, 203);
        _UltraLabel1.Name = "_UltraLabel1";
        _UltraLabel1.Size = new System.Drawing.Size(81, 14);
        _UltraLabel1.TabIndex = 362;
        _UltraLabel1.Text = "Location";
        // 
        // _txtBinLoc
        // 
        _txtBinLoc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        _txtBinLoc.AutoSize = false;
        _txtBinLoc_ButtonsRight_0.Text = "Update Selected";
        _txtBinLoc.ButtonsRight.Add(_txtBinLoc_ButtonsRight_0);
        _txtBinLoc.Location = new System.Drawing.Point(90, 199);
        _txtBinLoc.Name = "_txtBinLoc";
        _txtBinLoc.Size = new System.Drawing.Size(200, 21);
        _txtBinLoc.TabIndex = 361;
        // 
        // _Button3
        // 
        _Button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _Button3_Appearance.FontData.Name = "Tahoma";
        _Button3_Appearance.FontData.SizeInPoints = 8.25f;
        _Button3.Appearance = _Button3_Appearance;
        _Button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        _Button3.Location = new System.Drawing.Point(531, 199);
        _Button3.Name = "_Button3";
        _Button3.Size = new System.Drawing.Size(120, 22);
        _Button3.TabIndex = 360;
        _Button3.Text = "Print Pallet Label(s)";
        // 
        // _Button1
        // 
        _Button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _Button1_Appearance.FontData.Name = "Tahoma";
        _Button1_Appearance.FontData.SizeInPoints = 8.25f;
        _Button1.Appearance = _Button1_Appearance;
        _Button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        _Button1.Location = new System.Drawing.Point(653, 199);
        _Button1.Name = "_Button1";
        _Button1.Size = new System.Drawing.Size(98, 22);
        _Button1.TabIndex = 359;
        _Button1.Text = "Print Receiver(s)";
        // 
        // _Button2
        // 
        _Button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _Button2_Appearance.FontData.Name = "Tahoma";
        _Button2_Appearance.FontData.SizeInPoints = 8.25f;
        _Button2.Appearance = _Button2_Appearance;
        _Button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        _Button2.Location = new System.Drawing.Point(753, 199);
        _Button2.Name = "_Button2";
        _Button2.Size = new System.Drawing.Size(144, 22);
        _Button2.TabIndex = 358;
        _Button2.Text = "Receive Selected Item(s)";
        // 
        // _Panel4
        // 
        _Panel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        _Panel4.Location = new System.Drawing.Point(2, 2);
        _Panel4.Name = "_Panel4";
        _Panel4.Size = new System.Drawing.Size(896, 194);
        _Panel4.TabIndex = 0;
        // 
        // _UltraToolbarsManager1
        // 
        _UltraToolbarsManager1.DesignerFlags = 1;
        _UltraToolbarsManager1.DockWithinContainer = this;
        _UltraToolbarsManager1.IsGlassSupported = false;
        _UltraToolbarsManager1.MdiMergeable = false;
        _UltraToolbarsManager1.ShowFullMenusDelay = 500;
        __delete.SharedPropsInternal.Caption = "ReceivingDeleteMenu";
        __delete.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _delete });
        ButtonTool_Appearance.Image = My.Resources.Resources.Trash;
        ButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = ButtonTool_Appearance;
        ButtonTool1.SharedPropsInternal.Caption = "Delete Selected Historical Items";
        _UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { __delete, ButtonTool1 });
        // 
        // __Receiving_Toolbars_Dock_Area_Left
        // 
        __Receiving_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        __Receiving_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
        __Receiving_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        __Receiving_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        __Receiving_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
        __Receiving_Toolbars_Dock_Area_Left.Name = "__Receiving_Toolbars_Dock_Area_Left";
        __Receiving_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 510);
        __Receiving_Toolbars_Dock_Area_Left.ToolbarsManager = _UltraToolbarsManager1;
        // 
        // __Receiving_Toolbars_Dock_Area_Right
        // 
        __Receiving_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        __Receiving_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
        __Receiving_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        __Receiving_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        __Receiving_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(900, 0);
        __Receiving_Toolbars_Dock_Area_Right.Name = "__Receiving_Toolbars_Dock_Area_Right";
        __Receiving_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 510);
        __Receiving_Toolbars_Dock_Area_Right.ToolbarsManager = _UltraToolbarsManager1;
        // 
        // __Receiving_Toolbars_Dock_Area_Top
        // 
        __Receiving_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        __Receiving_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
        __Receiving_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        __Receiving_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        __Receiving_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        __Receiving_Toolbars_Dock_Area_Top.Name = "__Receiving_Toolbars_Dock_Area_Top";
        __Receiving_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(900, 0);
        __Receiving_Toolbars_Dock_Area_Top.ToolbarsManager = _UltraToolbarsManager1;
        // 
        // __Receiving_Toolbars_Dock_Area_Bottom
        // 
        __Receiving_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        __Receiving_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
        __Receiving_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        __Receiving_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        __Receiving_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 510);
        __Receiving_Toolbars_Dock_Area_Bottom.Name = "__Receiving_Toolbars_Dock_Area_Bottom";
        __Receiving_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(900, 0);
        __Receiving_Toolbars_Dock_Area_Bottom.ToolbarsManager = _UltraToolbarsManager1;
        // 
        // Receiving
        // 
        Controls.Add(_UltraPanel1);
        Controls.Add(__Receiving_Toolbars_Dock_Area_Left);
        Controls.Add(__Receiving_Toolbars_Dock_Area_Right);
        Controls.Add(__Receiving_Toolbars_Dock_Area_Bottom);
        Controls.Add(__Receiving_Toolbars_Dock_Area_Top);
        Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
        Name = "Receiving";
        Size = new System.Drawing.Size(900, 510);
        _UltraPanel1.ClientArea.ResumeLayout(false);
        _UltraPanel1.ResumeLayout(false);
        _Panel1.ResumeLayout(false);
        _Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)_txtBinLoc).EndInit();
        ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).EndInit();
        ResumeLayout(false);
    }

    private Infragistics.Win.UltraWinGrid.UltraGrid _POGrid;
    /// <summary>
    /// The grid is owned by POControl; this property only holds a reference so that event wiring
    /// follows the grid.
    /// </summary>
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid POGrid
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _POGrid;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_POGrid != null)
            {
                _POGrid.AfterCellUpdate -= POGrid_AfterCellUpdate;
                _POGrid.AfterSelectChange -= POGrid_AfterSelectChange;
                _POGrid.MouseDoubleClick -= POGrid_MouseDoubleClick;
            }

            _POGrid = value;
            if (_POGrid != null)
            {
                _POGrid.AfterCellUpdate += POGrid_AfterCellUpdate;
                _POGrid.AfterSelectChange += POGrid_AfterSelectChange;
                _POGrid.MouseDoubleClick += POGrid_MouseDoubleClick;
            }
        }
    }

    /// <summary>
    /// Host for the upper grid. ListReceiving sets its GridName once data is bound.
    /// </summary>
    private GridTemplate POControl;
    private Infragistics.Win.UltraWinGrid.UltraGrid _POItemsGrid;
    /// <summary>
    /// Keeping AfterCellUpdate off this grid except during edits means values written by code while
    /// no cell is being edited do not trigger a receipt. Examples are the ReceivedToday fill in
    /// Button2_Click and the bin-location copy.
    /// </summary>
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid POItemsGrid
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            {
                return _POItemsGrid;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_POItemsGrid != null)
            {
                _POItemsGrid.AfterEnterEditMode -= POItemsGrid_AfterEnterEditMode;
                _POItemsGrid.AfterExitEditMode -= POItemsGrid_AfterExitEditMode;
                _POItemsGrid.MouseDown -= POItemsGrid_MouseDown;
                _POItemsGrid.BeforeEnterEditMode -= POItemsGrid_BeforeEnterEditMode;
            }

            _POItemsGrid = value;
            if (_POItemsGrid != null)
            {
                _POItemsGrid.AfterEnterEditMode += POItemsGrid_AfterEnterEditMode;
                _POItemsGrid.AfterExitEditMode += POItemsGrid_AfterExitEditMode;
                _POItemsGrid.MouseDown += POItemsGrid_MouseDown;
                _POItemsGrid.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(POItemsGrid_BeforeEnterEditMode);
            }
        }
    }

    /// <summary>
    /// Host for the lower grid. ListPOItems sets its GridName after binding.
    /// </summary>
    private GridTemplate POItemsControl;
    #endregion

    /// <summary>
    /// Project whose acknowledgements are listed; also passed to every report window.
    /// </summary>
    private int _ProjectID;
    /// <summary>
    /// ProjectOrderID of the first selected acknowledgement data row, set on selection change and
    /// double-click. While it is 0, both receive paths skip the completion step.
    /// </summary>
    private int CurrentOrderID;
    /// <summary>
    /// Comma list of acknowledgement IDs last loaded into the items grid. ListPOItems returns early
    /// when the list is unchanged, so any code that changed data clears this field to force a
    /// reload.
    /// </summary>
    private string OldPoNums;
    /// <summary>
    /// Once true, POItemsGrid_AfterCellUpdate stops asking about a missing bin location. Both
    /// assignments in this class set it to true, so it stays true for the life of the control.
    /// </summary>
    private bool alreadyasked;

    #region " List - Events Grid "

    /// <summary>
    /// Rebinds the acknowledgement grid to the repository's receiving view for the project. It then
    /// opens BinLocation and ReceivedDate in the "POListing" band for editing;
    /// POGrid_AfterCellUpdate persists edits to those columns.
    /// </summary>
    public void ListReceiving()
    {
        // These refreshes only repaint; the new data comes from the DataSource assignment that
        // follows.
        POGrid.Refresh();
        POItemsGrid.Refresh();

        POGrid.DataSource = ppoRepo.GetReceivingView(_ProjectID);

        // Activate Our Cells
        POControl.GridName = "Receving PO Grid V7";
        // The test is on the band's column count, not its row count. Indexing the columns by key
        // needs the bound data to produce a band keyed "POListing".
        if (POGrid.DisplayLayout.Bands["POListing"].Columns.Count > 0)
        {
            POGrid.DisplayLayout.Bands["POListing"].Columns["BinLocation"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            POGrid.DisplayLayout.Bands["POListing"].Columns["BinLocation"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            POGrid.DisplayLayout.Bands["POListing"].Columns["ReceivedDate"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            POGrid.DisplayLayout.Bands["POListing"].Columns["ReceivedDate"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        }
        else
        {
            MessageBox.Show("The Receiving Grids will not load as there is no acknowledgments to receive.");
        }
    }

    #endregion

    #region " List - Events Grid Items "

    /// <summary>
    /// Builds the ID list from the selected acknowledgement rows, for example rows 12 and 15 give
    /// "12,15,". It then loads those acknowledgements' items and their receipt records into the
    /// lower grid as a parent band with a child band related on POAckItemID.
    /// </summary>
    public void ListPOItems()
    {
        string PONums = null;
        if (POGrid.Selected.Rows.Count > 0)
        {
            foreach (UltraGridRow CurrentRow in POGrid.Selected.Rows)
            {
                // Non-data rows such as group-by rows have no ID cell, so only data rows
                // contribute.
                if (CurrentRow.IsDataRow)
                    PONums = Conversions.ToString(PONums + CurrentRow.Cells["ProjectPOAcknowledgementID"].Value.ToString() + ",");

            }
            // PONums is null if none of the selected rows is a data row. In that case there is
            // nothing to load.
            if (PONums == null) return;
            // The trailing comma is removed before comparing and splitting, for example "12,15,"
            // becomes "12,15". Otherwise Split would yield an empty string that int.Parse rejects.
            PONums = PONums.TrimEnd(',');

            // An identical selection keeps the current grid and skips both messages below. Because
            // the list is cached before any data is fetched, a selection that found no items stays
            // quiet on repeat clicks until OldPoNums is cleared.
            if ((PONums ?? "") == (OldPoNums ?? "")) return;
            OldPoNums = PONums;

            POItemsGrid.SuspendLayout();
            DataSet CurrentDataSet = new DataSet("Rec Views");
            // Select is deferred, so the strings are parsed whenever the repository enumerates
            // ackIds.
            var ackIds = PONums.Split(',').Select(s => int.Parse(s));

            // First table: one row per acknowledged item, carrying Balance, ReceivedToday and
            // BinLocation. Second table: the receipt records keyed by POAckItemID.
            DataTable poItems = ppoRepo.GetReceivingView2(_ProjectID, ackIds);
            DataTable poItemsQty = ppoRepo.GetReceivingViewQty(_ProjectID, ackIds);

            if (poItems.Rows.Count > 0)
            {
                // Both tables must belong to the same DataSet before a DataRelation can join them.
                // The parent is the item table and the child is the receipt table, which become
                // band 0 and its child band.
                CurrentDataSet.Tables.Add(poItems); CurrentDataSet.Tables.Add(poItemsQty);
                CurrentDataSet.Relations.Add("Receiving Relationship", poItems.Columns["POAckItemID"], poItemsQty.Columns["POAckItemID"]);
                // Binding the DataSet makes the grid build one band per table level from the
                // relation.
                POItemsGrid.DataSource = CurrentDataSet;

                //Activate Our Cells
                POItemsControl.GridName = "Receiving PO Items V7";
                // The "Receiving Qty" band must carry the ReceivedToday and BinLocation columns;
                // those two are the only columns made editable here.
                POItemsGrid.DisplayLayout.Bands["Receiving Qty"].Columns["ReceivedToday"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POItemsGrid.DisplayLayout.Bands["Receiving Qty"].Columns["ReceivedToday"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                POItemsGrid.DisplayLayout.Bands["Receiving Qty"].Columns["BinLocation"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POItemsGrid.DisplayLayout.Bands["Receiving Qty"].Columns["BinLocation"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

                POItemsGrid.ResumeLayout();

                // Writes the total Balance of all loaded items into the first selected
                // acknowledgement row; item balances of 5, 0 and 3 give 8. With several
                // acknowledgements selected, the total covers all of them but lands in the first
                // row only.
                POGrid.Selected.Rows[0].Cells["Balance"].Value = poItems.Compute("Sum(Balance)", "");
                // Commits the cell to the bound row. POGrid_AfterCellUpdate has no case for
                // Balance, so the change is not saved to the repository.
                POGrid.Selected.Rows[0].Update();
            }
            else
            {
                Interaction.MsgBox(
@"There are no acknowledged items on this PO. Please confirm there is an acknowledgment, and it has line items acknowledged.",
MsgBoxStyle.OkOnly);
            }
        }

        // Also reached when nothing is selected in POGrid. It checks top-level item rows only.
        if (POItemsGrid.Rows.Count == 0)
        {
            Interaction.MsgBox("In order to receive items, they must be acknowledged from the vendor. If you have acknowledged the items, please have your administrator check the PARTS CATEGORIES in the Corporate Division Configuration and make sure the Parts Category on the parts is set to 'I receive items with this parts category'"
            , MsgBoxStyle.OkOnly);
        }
    }

    #endregion

    #region " Reception / Saving"

    /// <summary>
    /// Bulk receive. It fills ReceivedToday with the remaining Balance for eligible rows, records
    /// one receipt per row with a positive quantity, and flags completion when every balance is
    /// gone. It then raises AcknowledgementUpdated and reloads both grids, keeping the
    /// acknowledgement selection.
    /// </summary>
    private void Button2_Click(object sender, EventArgs e)
    {
        var selectedLocation = "";
        string rowBinLoc = "";
        // The text box, when it has any text, is the first choice for the location.
        if (string.IsNullOrEmpty(selectedLocation))
        {
            if (Operators.CompareString(txtBinLoc.Text, "", false) > 0)
                selectedLocation = txtBinLoc.Text;
        }

        if (POGrid.Selected.Rows.Count > 0)
        {
            // CompareString greater than 0 against "" means the trimmed bin location of the first
            // selected acknowledgement is not empty.
            if (Operators.CompareString(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(POGrid.Selected.Rows[0].Cells["BinLocation"].Value, ""))), "", false) > 0)
                rowBinLoc = Strings.RTrim(Conversions.ToString(POGrid.Selected.Rows[0].Cells["BinLocation"].Value));
            // With the text box empty, the acknowledgement's own bin location becomes the default.
            if (string.IsNullOrEmpty(selectedLocation))
                selectedLocation = rowBinLoc;
        }


        // From here on, POItemsGrid_AfterCellUpdate will not ask about a missing bin location for
        // this control.
        alreadyasked = true;

        //If no items are selected - run the gamut of row computations on all values in the POItems Grid
        if (POItemsGrid.Selected.Rows.Count == 0)
        {
            // Answering No ends the click with nothing written to the repository.
            if (Interaction.MsgBox("No items were selected for receiving. Would you like to receive all items?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                // Rows.All returns the top-level rows as an object array, so every item row
                // becomes selected and goes through the fill rule and the receipt loop below.
                POItemsGrid.Selected.Rows.AddRange((UltraGridRow[])POItemsGrid.Rows.All);
                foreach (UltraGridRow Row in POItemsGrid.Selected.Rows)
                {
                    // Fill rule: a row with Balance above 0 and ReceivedToday exactly 0 takes the
                    // whole balance. Balance 4 and ReceivedToday 0 become ReceivedToday 4 and
                    // Balance 0, while a row already showing ReceivedToday 2 keeps 2. In this
                    // branch a DBNull ReceivedToday is left alone.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Row.Cells["Balance"].Value, 0, false))
                         && Row.Cells["ReceivedToday"].Value != DBNull.Value
                             && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row.Cells["ReceivedToday"].Value, 0, false)))
                    {
                        Row.Cells["ReceivedToday"].Value = Row.Cells["Balance"].Value;
                        Row.Cells["Balance"].Value = 0;
                    }
                }
            }
            else
                return;
        }
        else
        {
            //Item(s) Were Selected - just look at those items for value
            foreach (UltraGridRow Row in POItemsGrid.Selected.Rows)
            {
                // Same fill rule, applied only to the rows the user selected.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Row.Cells["Balance"].Value, 0, false)) &&
                    Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row.Cells["ReceivedToday"].Value, 0, false)))
                {
                    Row.Cells["ReceivedToday"].Value = Row.Cells["Balance"].Value;
                    Row.Cells["Balance"].Value = 0;
                }
            }
        }

        // This connection is needed only for the ProjectOrderEntry update further down; the
        // receipts themselves go through ppoRepo.
        var SQL = new SqlConnection(Functions.ADONet);
        SqlCommand cmd = new SqlCommand("", SQL);
        SQL.Open();

        // Run the main acknowledging routines for each selected item
        if (POItemsGrid.Selected.Rows.Count > 0)
        {
            foreach (UltraGridRow Row in POItemsGrid.Selected.Rows)
            {
                // Skips group-by and other non-data rows, which carry none of the cells read
                // below.
                if (Row.IsDataRow)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Row.Cells["ReceivedToday"].Value, 0, false)))
                    {
                        // An object comparison greater than "" means the item has its own
                        // non-empty bin location, which then overrides every default.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Row.Cells["BinLocation"].Value, "", false)))
                            selectedLocation = Conversions.ToString(Row.Cells["BinLocation"].Value);
                        else
                        {
                            if (string.IsNullOrEmpty(selectedLocation))
                                selectedLocation = rowBinLoc;
                        }

                        if (string.IsNullOrEmpty(selectedLocation))
                        {
                            if (Operators.CompareString(txtBinLoc.Text, "", false) > 0)
                                selectedLocation = txtBinLoc.Text;
                        }

                        // Records one receipt for the item: the quantity, the current user, the
                        // acknowledgement, project and PO IDs, the location with each single quote
                        // doubled (A'1 becomes A''1), and the project PO item ID.
                        ppoRepo.AddAckQtyReceived((int)Row.Cells["POAckItemID"].Value,
                                                  (int)Row.Cells["ReceivedToday"].Value,
                                                  em7User.CurrentUser.UserID,
                                                  (int?)Row.Cells["ProjectPOAcknowledgementID"].Value,
                                                  (int?)Row.Cells["ProjectID"].Value,
                                                  (int?)Row.Cells["POID"].Value,
                                                  selectedLocation.Replace("'", "''"),
                                                  (int?)Row.Cells["ProjectPOItemID"].Value);

                        // Cleared after each item, so later items without their own bin fall back
                        // to the acknowledgement's bin before the text box. For example, with text
                        // box "T" and acknowledgement bin "B", the first item gets "T" and the
                        // next gets "B".
                        selectedLocation = "";

                    }
                }
            }
        }

        // Assume we're complete until proven wrong
        bool stillHasBalance = false;
        // Balances zeroed by the fill rule count as received, so receiving every remaining item
        // leaves nothing above 0 here.
        foreach (UltraGridRow Row in POItemsGrid.Rows)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Row.Cells["balance"].Value, 0, false)))
            {
                stillHasBalance = true;
                break;
            }
        }

        // Completion needs an order ID from the selection handlers; with CurrentOrderID 0 nothing
        // is flagged.
        if (!stillHasBalance && CurrentOrderID > 0)
        {
            // Detached so that writing ReceivedDate into the grid does not run the ReceivedDate
            // case of POGrid_AfterCellUpdate. The database date is written on the next statement
            // instead.
            POGrid.AfterCellUpdate -= POGrid_AfterCellUpdate;
            POGrid.Selected.Rows[0].Cells["ReceivedDate"].Value = DateTime.Now;                                     //Grid changes mark acknowledgment to completed
            POGrid.Selected.Rows[0].Cells["ReceivedBy"].Value = em7User.CurrentUser.FullName;                       //Grid changes mark acknowledgment to completed - by whom
            POGrid.Selected.Rows[0].Update();
            POGrid.AfterCellUpdate += POGrid_AfterCellUpdate;
            // Stores today's date as the acknowledgement's received date, matched by the first
            // selected row's ID.
            int rows = ppoRepo.UpdateReceivedDate(ppoAck => ppoAck.ProjectPoacknowledgementId ==
                                                            (int)POGrid.Selected.Rows[0].Cells[
                                                                "ProjectPOAcknowledgementID"].Value, DateTime.Today);

            // The subquery yields CurrentOrderID only when POItemsNotYetReceived shows this order
            // with balance 0; otherwise isnull turns it into 0. With order 42 at balance 0 and the
            // flag unset, one row is updated; otherwise the comparison is against ProjectOrderID
            // 0.
            cmd.CommandText =
                "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = GetDate() where ProjectOrderID = isnull(((Select ProjectOrderID from POItemsNotYetReceived where ProjectOrderID = "
                + CurrentOrderID.ToString() + " and balance = 0)),0) and isnull(allproductreceived,0) = 0";
            rows = cmd.ExecuteNonQuery();
            // Exactly one updated row means the order has just become complete, so its calendar
            // item is updated.
            if (rows == 1)
                subs.AllProductReceivedUpdateCalendarItem(CurrentOrderID);
        }

        //Close our Open Items
        SQL.Close();

        // The IDs come from the first selected acknowledgement row; with no subscribers, nothing
        // is called.
        AcknowledgementUpdated?.Invoke(Conversions.ToInteger(POGrid.Selected.Rows[0].Cells["ProjectPOAcknowledgementID"].Value), Conversions.ToInteger(POGrid.Selected.Rows[0].Cells["POID"].Value));

        //Relist Items
        object RowIDs = null;
        // Remembers the ID of the last selected row in grid order, because ListReceiving rebinds
        // the grid and drops the selection.
        foreach (UltraGridRow Row in POGrid.Rows)
        {
            if (Row.Selected)
                RowIDs = Row.Cells["ProjectPOAcknowledgementID"].Value;
        }
        ListReceiving();
        foreach (UltraGridRow Row in POGrid.Rows)
        {
            // Object equality against the remembered ID reselects the same acknowledgement in the
            // fresh data.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row.Cells["ProjectPOAcknowledgementID"].Value, RowIDs, false)))
                Row.Selected = true;
        }
        // Clearing the cache forces ListPOItems to reload even though the ID list is unchanged, so
        // new balances and receipt rows appear.
        OldPoNums = "";
        ListPOItems();
    }

    #endregion

    #region " Reception / Printing "

    /// <summary>
    /// With exactly one acknowledgement selected, opens a "Receiver" report whose key joins
    /// acknowledgement ID, AssignedPO and POID with "@"; 12, A-100 and 7 give "12@A-100@7". With
    /// several, opens one "ReceiverMulti" report over a comma list such as "12,15". With none,
    /// nothing happens.
    /// </summary>
    private void Button1_Click(object sender, EventArgs e)
    {
        int Selections = POGrid.Selected.Rows.Count;
        string Ids = "";

        if (Selections > 0)
        {
            foreach (UltraGridRow Row in POGrid.Selected.Rows)
            {
                // Selections is the count taken before the loop, so a single selection returns on
                // the first pass and never reaches the multi-report code.
                if (Selections == 1)
                {
                    var NewWindow = new NewReport("Receiver", em7User.CurrentUser.UserID.ToString(), Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Row.Cells["ProjectPOAcknowledgementID"].Value, "@"), Row.Cells["AssignedPO"].Value), "@"), Row.Cells["POID"].Value).ToString(), _ProjectID.ToString(), null, null, $"Receiver for PO {Row.Cells["AssignedPO"].Value}")
                    {
                        AccessibleDescription = Conversions.ToString(Operators.ConcatenateObject("Receiver for PO ", Row.Cells["AssignedPO"].Value))
                    };
                    subs.AddNewMDIWindow(NewWindow);
                    return;
                }

                // Each ID is followed by a comma; the last one is trimmed after the loop.
                Ids += $"{Row.Cells["ProjectPOAcknowledgementID"].Value},";
            }

            Ids = Ids.TrimEnd(',');
            var NewWindow1 = new NewReport("ReceiverMulti", em7User.CurrentUser.UserID.ToString(), Ids, _ProjectID.ToString(), null, null, "")
            {
                AccessibleDescription = $"Receivers For Project {_ProjectID}"
            };

            subs.AddNewMDIWindow(NewWindow1);
        }
    }

    #endregion

    #region " Reception / Pallet Print"

    /// <summary>
    /// Opens one "Pallet" report window per selected acknowledgement, titled with its
    /// AcknowledgementNumber. Unlike the receiver reports, it passes Functions.UserID.
    /// </summary>
    private void Button3_Click(object sender, EventArgs e)
    {
        if (POGrid.Selected.Rows.Count > 0)
            foreach (UltraGridRow Row in POGrid.Selected.Rows)
            {
                var NewWindow = new NewReport("Pallet", Functions.UserID.ToString(), Conversions.ToString(Row.Cells["ProjectPOAcknowledgementID"].Value), _ProjectID.ToString(), null, null, "")
                {
                    AccessibleDescription = Conversions.ToString(Operators.ConcatenateObject("Pallet Label for Ack # ", Row.Cells["AcknowledgementNumber"].Value))
                };
                subs.AddNewMDIWindow(NewWindow);
            }
    }
    #endregion

    #region " Save Acknowledged Dates/Bin Locations "

    /// <summary>
    /// Persists edits made in the acknowledgement grid. BinLocation and ReceivedDate are the only
    /// columns handled; Balance and every other key fall through the switch unsaved.
    /// </summary>
    private void POGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
        var SQL = new SqlConnection(Functions.ADONet);
        SqlCommand cmd = new SqlCommand("", SQL);
        SQL.Open();
        switch (e.Cell.Column.Key ?? "")
        {
            case "BinLocation":
                // An emptied cell clears the stored location. The break leaves the switch, so the
                // item prompts are skipped.
                if (e.Cell.Value == DBNull.Value)
                {
                    ppoRepo.UpdateBinLocation((int)e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value, null);
                    break;
                }

                // Strings.Replace with start 1 and count -1 doubles every single quote in the new
                // location before storing it.
                ppoRepo.UpdateBinLocation((int)e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value,
                                          Strings.Replace((string)e.Cell.Value, "'", "''", 1, -1, CompareMethod.Binary));
                // Which items can take the new bin depends on the lower grid: with item rows
                // selected, only those items, matched by POAckItemID; with none selected, every
                // item of the acknowledgement.
                if (POItemsGrid.Selected.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Would you like to update all selected items for this acknowledgment to this bin location?", MsgBoxStyle.YesNo, "Update Items?") == MsgBoxResult.Yes)
                    {
                        // The foreach variable is fresh on each pass, so each predicate targets
                        // its own row's POAckItemID.
                        foreach (UltraGridRow row in POItemsGrid.Selected.Rows)
                            ppoRepo.UpdateBinLocQtyRecv(iaq => iaq.PoackItemId == (int)row.Cells["POAckItemID"].Value,
                                                        Strings.Replace((string)e.Cell.Value, "'", "''", 1, -1, CompareMethod.Binary));
                    }
                }
                else if (Interaction.MsgBox("Would you like to update all items for this acknowledgment to this bin location?", MsgBoxStyle.YesNo, "Update Items?") == MsgBoxResult.Yes)
                    ppoRepo.UpdateBinLocQtyRecv(iaq => iaq.ProjectPoacknowledgementId ==
                                                       (int)e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value,
                                                Strings.Replace((string)e.Cell.Value, "'", "''", 1, -1, CompareMethod.Binary));


                break;

            case "ReceivedDate":
                // Clearing the date asks for confirmation first. Answering No leaves the stored
                // date as it is while the grid cell stays empty.
                if (e.Cell.Value == DBNull.Value)
                {
                    if (Interaction.MsgBox("Are you sure you want to remove the received date from this aknowledgment?", MsgBoxStyle.YesNo, "Confirm Receieved Date Removal") == MsgBoxResult.Yes)
                    {
                        ppoRepo.UpdateReceivedDate(ppoAck => ppoAck.ProjectPoacknowledgementId == (int)e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value, null);
                    }
                }
                else
                {
                    // Any other value is unboxed as a DateTime and stored as the received date.
                    ppoRepo.UpdateReceivedDate(ppoAck => ppoAck.ProjectPoacknowledgementId == (int)e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value, (DateTime)e.Cell.Value);
                }

                break;
        }
        SQL.Close();
    }

    #endregion

    /// <summary>
    /// Tracks the order of the first selected acknowledgement data row in CurrentOrderID, then
    /// loads its items. ListPOItems itself skips reloading when the ID list has not changed.
    /// </summary>
    private void POGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
        if (POGrid.Selected.Rows.Count > 0)
        {
            if (POGrid.Rows.Count > 0 && POGrid.Selected.Rows.Count > 0)
            {
                if (POGrid.Selected.Rows[0].IsDataRow == true)
                {
                    CurrentOrderID = Conversions.ToInteger(POGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
                }
            }
            ListPOItems();
        }
    }

    /// <summary>
    /// Copies the text box value into BinLocation of every selected item row and commits each row.
    /// No repository call follows here, because POItemsGrid_AfterCellUpdate reacts only to
    /// ReceivedToday.
    /// </summary>
    private void txtBinLoc_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
    {
        foreach (UltraGridRow row in POItemsGrid.Selected.Rows)
        {
            row.Cells["BinLocation"].Value = txtBinLoc.Text;
            row.Update();
        }
    }

    /// <summary>
    /// Interaction.SaveSetting stores the value under the current user's Visual Basic program
    /// settings in the registry, keyed by application, section and key name. Receiving_Load reads
    /// the same key back.
    /// </summary>
    private void UltraSplitter1_SplitterDragCompleted(object sender, Infragistics.Win.Misc.SplitterDragCompletedEventArgs e)
    {
        Interaction.SaveSetting("mirevik", "Window Options", "ReceivingPOPanelTopHeight",
                                Panel2.Height.ToString());
    }

    /// <summary>
    /// An empty setting means the height was never saved, so the designer height stays.
    /// </summary>
    private void Receiving_Load(object sender, EventArgs e)
    {
        if (Operators.CompareString(Interaction.GetSetting("mirevik", "Window Options", "ReceivingPOPanelTopHeight", ""), "", false) > 0)
        {
            try
            {
                // A stored value that is not an integer throws, and the catch below discards it.
                Panel2.Height = Conversions.ToInteger(Interaction.GetSetting("mirevik", "Window Options", "ReceivingPOPanelTopHeight", ""));
            }
            catch
            {
                //Just means it's bad - forget it.
            }
        }
    }


    /// <summary>
    /// Only the "Delete" tool key is handled. It removes each selected receipt record by its
    /// POAckItemRecID and then drops the rows from the grid without the grid's own confirmation
    /// prompt.
    /// </summary>
    private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
        string s = e.Tool.Key ?? "";
        switch (s)
        {
            case "Delete":
                if (Interaction.MsgBox("Are you sure you want to delete the selected historical items from receiving?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    var SQL = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand("", SQL);
                    SQL.Open();

                    // POAckItemRecID exists on child-band receipt rows. POItemsGrid_MouseDown
                    // offers this menu only when the first selected row is outside band 0.
                    foreach (UltraGridRow grdRow in POItemsGrid.Selected.Rows)
                    {
                        ppoRepo.DeleteAckQtyReceived(
                            aqr => aqr.PoackItemRecId == (int)grdRow.Cells["POAckItemRecID"].Value);
                    }
                    SQL.Close();
                    POItemsGrid.DeleteSelectedRows(false);
                }
                break;
        }
    }


    /// <summary>
    /// Receives immediately when a user types a positive ReceivedToday on an item that still has a
    /// balance. It picks a bin location, guards against overage, records the receipt, updates the
    /// row's totals, and flags completion once all balances are zero.
    /// </summary>
    private void POItemsGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
        if (e.Cell.Column.Key == "ReceivedToday" && e.Cell.Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 0, false)) &&
        Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["Balance"].Value, 0, false)))

        {
            // Location priority: the text box, else the bin of the first selected acknowledgement
            // row.
            string CellBinLoc = "";
            string CellTypedBinLoc = "";
            // Does the binlocation box have a value in it? Use that.
            if (Operators.CompareString(txtBinLoc.Text, "", false) > 0)
                CellTypedBinLoc = txtBinLoc.Text;
            // Else Does the selected data row have a bin location? Use that.
            if (POGrid.Selected.Rows[0].Cells["BinLocation"].Value != DBNull.Value)
                CellBinLoc = POGrid.Selected.Rows[0].Cells["BinLocation"].Value?.ToString() ?? "";

            var SQL = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", SQL);
            SQL.Open();
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 0, false)))
            {
                if (string.IsNullOrEmpty(CellTypedBinLoc)) CellTypedBinLoc = CellBinLoc;
                if (string.IsNullOrEmpty(CellTypedBinLoc) && !alreadyasked)
                {
                    if (Interaction.MsgBox("You have not set a Bin Location for the product you are receiving. Would you like to cancel this operation and enter the Bin Location before proceeding?", MsgBoxStyle.YesNo, "No Bin Location Set") == MsgBoxResult.Yes)
                    {
                        SQL.Close();
                        // Writing 0 re-raises this handler while it is still attached, but 0 fails
                        // the greater-than-0 test, so no second receipt is written.
                        e.Cell.Value = 0;
                        e.Cell.Row.Update();
                        SQL.Close();
                        return;
                    }
                }
                // The bin prompt is shown at most once per control; every later entry proceeds
                // without asking.
                alreadyasked = true;
                // Decimal, so fractional quantities pass through to the repository unchanged.
                decimal ReceivedToday = 0;

                // Make sure they're not overdoing
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(e.Cell.Row.Cells["Balance"].Value, e.Cell.Value, false)))
                {
                    // Typed quantity above Balance: Yes clamps to the balance, so Balance 10 and
                    // typed 12 receive 10. No clears the cell to DBNull, which also fails the
                    // guard on re-entry.
                    if (Interaction.MsgBox("You are trying to receive more than you ordered.\r\n\r\nPress the 'Yes' button to have e-manage change your value to the balance value and continue on.\r\n\r\n Press the 'No' button to cancel this operation and enter a different value", MsgBoxStyle.YesNo, "Overage Detected") == MsgBoxResult.No)
                    {
                        SQL.Close();
                        e.Cell.Value = DBNull.Value;
                        e.Cell.Row.Update();
                        return;
                    }

                    ReceivedToday = Conversions.ToDecimal(e.Cell.Row.Cells["Balance"].Value);
                }
                else
                    ReceivedToday = Conversions.ToDecimal(e.Cell.Value);

                ppoRepo.AddAckQtyReceived((int)e.Cell.Row.Cells["POAckItemID"].Value,
                                          ReceivedToday,
                                          em7User.CurrentUser.UserID,
                                          (int?)e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value,
                                          (int?)e.Cell.Row.Cells["ProjectID"].Value,
                                          (int?)e.Cell.Row.Cells["POID"].Value,
                                          CellTypedBinLoc.Replace("'", "''"),
                                          (int?)e.Cell.Row.Cells["ProjectPOItemID"].Value);

                CellTypedBinLoc = "";

                // Keeps the visible row in step with the stored receipt. Balance 10 with
                // ReceivedToDate 5 and a receipt of 4 become 6 and 9.
                e.Cell.Row.Cells["Balance"].Value = Operators.SubtractObject(e.Cell.Row.Cells["Balance"].Value, ReceivedToday);
                e.Cell.Row.Cells["ReceivedToDate"].Value = Operators.AddObject(e.Cell.Row.Cells["ReceivedToDate"].Value, ReceivedToday);

                bool stillHasBalance = false;
                foreach (UltraGridRow Row in POItemsGrid.Rows)
                {
                    // Here any balance not equal to 0, negative included, counts as remaining,
                    // whereas Button2_Click tests for greater than 0.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(Row.Cells["balance"].Value, 0, false)))
                    {
                        stillHasBalance = true;
                        break;
                    }
                }
                if (!stillHasBalance && CurrentOrderID > 0)
                {
                    // The order flag step below runs only if this call reports at least one
                    // updated acknowledgement.
                    int rows = ppoRepo.UpdateReceivedDate(ppoAck => ppoAck.ProjectPoacknowledgementId == (int)e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value, DateTime.Today);
                    // Detached so that stamping ReceivedDate and ReceivedBy in the grid does not
                    // run POGrid_AfterCellUpdate's save of the date.
                    POGrid.AfterCellUpdate -= POGrid_AfterCellUpdate;
                    POGrid.Selected.Rows[0].Cells["ReceivedDate"].Value = DateTime.Now;                                     //Grid changes marks acknowledgment to completed
                    POGrid.Selected.Rows[0].Cells["ReceivedBy"].Value = em7User.CurrentUser.FullName;                       //Grid changes marks acknowledgment to completed - by whom
                    POGrid.Selected.Rows[0].Update();
                    POGrid.AfterCellUpdate += POGrid_AfterCellUpdate;

                    if (rows > 0)
                    {
                        // Same conditional order flag as in Button2_Click. Only a pending order
                        // whose receiving view shows balance 0 gets AllProductReceived set.
                        cmd.CommandText =
                            "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = GetDate() where ProjectOrderID = isnull(((Select ProjectOrderID from POItemsNotYetReceived where ProjectOrderID = "
                            + CurrentOrderID.ToString() + " and balance = 0)),0) and isnull(allproductreceived,0) = 0";
                        rows = cmd.ExecuteNonQuery();
                        SQL.Close();
                        if (rows == 1)
                            subs.AllProductReceivedUpdateCalendarItem(CurrentOrderID);                                      //All items are Received, the order is complete
                    }
                }//No balance on any item
                SQL.Close();
                // Resets the entry field to 0 after a receipt, so the same quantity cannot be
                // booked twice by a later commit; 0 fails the guard when this re-enters.
                e.Cell.Value = 0;
                e.Cell.Row.Update();
            }//Greater then 0 Entered as ReceviedToday
        }
    }

    /// <summary>
    /// Attaching on entering edit mode and detaching on exit confines immediate receiving to values
    /// the user edits.
    /// </summary>
    private void POItemsGrid_AfterEnterEditMode(object sender, EventArgs e)
    {
        POItemsGrid.AfterCellUpdate += POItemsGrid_AfterCellUpdate;
    }

    private void POItemsGrid_AfterExitEditMode(object sender, EventArgs e)
    {
        POItemsGrid.AfterCellUpdate -= POItemsGrid_AfterCellUpdate;
    }

    /// <summary>
    /// Chooses the context menu from the band of the first selected row: item rows in band 0 get
    /// none, and receipt rows in the child band get "ReceivingDeleteMenu".
    /// </summary>
    private void POItemsGrid_MouseDown(object sender, MouseEventArgs e)
    {
        if (POItemsGrid.DataSource != null)
        {
            if (POItemsGrid.Rows.Count > 0 && POItemsGrid.Selected.Rows.Count > 0)
            {
                if (POItemsGrid.Selected.Rows[0].Band.Index == 0)
                {
                    UltraToolbarsManager1.SetContextMenuUltra(POItemsGrid, "");
                }
                else
                {
                    UltraToolbarsManager1.SetContextMenuUltra(POItemsGrid, "ReceivingDeleteMenu");
                }
            }
        }
    }

    /// <summary>
    /// An item whose Balance equals 0 cannot have its ReceivedToday edited. Every other column and
    /// every other row may enter edit mode.
    /// </summary>
    private void POItemsGrid_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Block editing the received quantity of items that have no balance left
        if (POItemsGrid.ActiveCell != null && POItemsGrid.ActiveCell.Column.Key == "ReceivedToday" &&
            Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(POItemsGrid.ActiveRow.Cells["Balance"].Value, 0, false)))
            e.Cancel = true;
        else
            e.Cancel = false;
    }

    /// <summary>
    /// Deletes every receipt record of the selected items by POAckItemID, clears the received date
    /// of POGrid's active acknowledgement, and unflags the order. It then reloads both grids,
    /// keeping the acknowledgement selection.
    /// </summary>
    private void btnDeleteReceiving_Click(object sender, EventArgs e)
    {
        if (POItemsGrid.Selected.Rows.Count > 0)
        {
            if (Interaction.MsgBox("Are you sure you want to delete ALL previously received items for the selected rows?\r\n\r\nThere is no undo for this operation once completed.",
               MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                var SQL = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", SQL);
                SQL.Open();

                // Remove All Historical Item Data
                foreach (UltraGridRow Row in POItemsGrid.Selected.Rows)
                    ppoRepo.DeleteAckQtyReceived(aqr => aqr.PoackItemId == (int)Row.Cells["POAckItemID"].Value);

                // Clear acknowledgment marked received
                ppoRepo.UpdateReceivedDate(ppoAck => ppoAck.ProjectPoacknowledgementId == (int)POGrid.ActiveRow.Cells["ProjectPOAcknowledgementID"].Value, null);

                // Remove Calendar Flag if possible
                cmd.CommandText = "Update ProjectOrderEntry set AllProductReceived = 0, AllProductReceivedDate = Null where ProjectOrderID = "
                                  + CurrentOrderID.ToString();
                // The update is keyed directly on CurrentOrderID, so with 0 it targets
                // ProjectOrderID 0. Exactly one updated row triggers the calendar reversal.
                int rows = cmd.ExecuteNonQuery();
                if (rows == 1)
                    subs.NotAllProductReceivedUpdateCalendarItem(CurrentOrderID);
                SQL.Close();

                // Recalculate all received and balances and reset the qty received to zero.
                object RowIDs = null;
                // Remembers the last selected acknowledgement ID before ListReceiving rebinds,
                // then reselects it.
                foreach (UltraGridRow Row in POGrid.Rows)
                {
                    if (Row.Selected)
                        RowIDs = Row.Cells["ProjectPOAcknowledgementID"].Value;
                }
                ListReceiving();
                foreach (UltraGridRow Row in POGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row.Cells["ProjectPOAcknowledgementID"].Value, RowIDs, false)))
                        Row.Selected = true;
                }

                // Clearing the cache forces ListPOItems to reload the now-emptied receipt data for
                // the same selection.
                OldPoNums = "";
                ListPOItems();
            }
        }
        else
            Interaction.MsgBox(@"You do not have any rows selected in the receive items grid. Please highlight the rows you want to delete previously received entries from and try again.", MsgBoxStyle.OkOnly);
    }

    /// <summary>
    /// A double-click reloads the items even when the selection has not changed, because OldPoNums
    /// is cleared before ListPOItems runs.
    /// </summary>
    private void POGrid_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        if (POGrid.Selected.Rows.Count > 0)
        {
            // CurrentOrderID follows the first selected row, as in POGrid_AfterSelectChange.
            if (POGrid.Rows.Count > 0 && POGrid.Selected.Rows.Count > 0)
                if (POGrid.Selected.Rows[0].IsDataRow == true)
                    CurrentOrderID = Conversions.ToInteger(POGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
            OldPoNums = "";
            ListPOItems();
        }
    }
} // End Receiving Class
