/*
 * Lists pending batch-invoice jobs in a grid and lets the user add jobs, toggle them and act on
 * them. Rows are read from tmpInvoicingView into the in-memory table Inv, which is bound to the
 * grid. Pressing Enter in the job-number box inserts that project into tmpInvoicingTable and
 * reloads the list. Editing the Active cell writes the flag straight back to the database.
 * Right-clicking a data row opens a context menu, and toolbar or menu clicks print invoices or
 * open invoice, payment or credit windows for the active row. LoadJobs also reruns on every
 * subs.PaymentListChanged event.
 */
using System;
using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik;

[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public class TempInvoiceWindow : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Grid wrapper built in the constructor. Its inner grid becomes TInvGrid, and its
    /// currentColumn decides whether a right-click shows the context menu.
    /// </summary>
    private GridTemplate TInvCTL;

    public TempInvoiceWindow()
    {
        // This call is required by the Windows Form Designer.
        InitializeComponent();
        // LoadJobs fills rows by position (row[0] to row[17]), so this column order is a contract.
        // Inserting or reordering a column here shifts every value it writes.
        Inv = new System.Data.DataTable("Invoices");
        Inv.Columns.Add("Active", typeof(short));
        Inv.Columns.Add("tmpInvoiceID", typeof(int));
        Inv.Columns.Add("ProjectID", typeof(int));
        Inv.Columns.Add("JobNumber");
        Inv.Columns.Add("OrderName");
        Inv.Columns.Add("Customer");
        Inv.Columns.Add("BillingContact");
        Inv.Columns.Add("Phone");
        Inv.Columns.Add("ProjectPaymentID", typeof(int));
        Inv.Columns.Add("InvoiceNumber");
        Inv.Columns.Add("InvoiceAmount", typeof(decimal));
        Inv.Columns.Add("PaymentType");
        Inv.Columns.Add("Tax", typeof(decimal));
        Inv.Columns.Add("Payments", typeof(decimal));
        Inv.Columns.Add("Credits", typeof(decimal));
        Inv.Columns.Add("Balance", typeof(decimal));
        Inv.Columns.Add("ProjectOrderID", typeof(int));
        Inv.Columns.Add("ContractType");
        // Created after InitializeComponent because Panel3 must already exist. Assigning its grid
        // through the TInvGrid property (below) is what hooks AfterCellUpdate and MouseUp.
        TInvCTL = new GridTemplate(null, "", DragRecordType.Project);
        TInvCTL.Dock = System.Windows.Forms.DockStyle.Fill;
        Panel3.Controls.Add(TInvCTL);
        TInvGrid = TInvCTL.grid;
        // Add any initialization after the InitializeComponent() call
        jNumber = (Infragistics.Win.UltraWinToolbars.TextBoxTool)UltraToolbarsManager1.Tools["txtJobNum"];
        // The first load runs before the PaymentListChanged subscription, so it does not depend on
        // that event firing.
        LoadJobs();
        subs.PaymentListChanged += LoadJobs;
    }

    // UserControl overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    private Infragistics.Win.UltraWinGrid.UltraGrid _TInvGrid;

    /// <summary>
    /// The setter unhooks both handlers from the old grid before hooking the new one. Swapping
    /// grids therefore moves the handlers rather than doubling them.
    /// </summary>
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid TInvGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _TInvGrid;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_TInvGrid is not null)
            {
                _TInvGrid.AfterCellUpdate -= TInvGrid_AfterCellUpdate;
                _TInvGrid.MouseUp -= TInvGrid_MouseUp;
            }

            _TInvGrid = value;
            if (_TInvGrid is not null)
            {
                _TInvGrid.AfterCellUpdate += TInvGrid_AfterCellUpdate;
                _TInvGrid.MouseUp += TInvGrid_MouseUp;
            }
        }
    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel _Panel1;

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

    private System.Windows.Forms.Panel _Panel3;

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

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraToolbarsManager1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // InitializeComponent writes the backing field directly and subscribes ToolClick
            // itself, so this setter's hooking only takes effect when the property is assigned.
            if (_UltraToolbarsManager1 is not null)
            {
                _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
            }

            _UltraToolbarsManager1 = value;
            if (_UltraToolbarsManager1 is not null)
            {
                _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            }
        }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __TempInvoiceWindow_Toolbars_Dock_Area_Left;

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TempInvoiceWindow_Toolbars_Dock_Area_Left
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return __TempInvoiceWindow_Toolbars_Dock_Area_Left;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            __TempInvoiceWindow_Toolbars_Dock_Area_Left = value;
        }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __TempInvoiceWindow_Toolbars_Dock_Area_Right;

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TempInvoiceWindow_Toolbars_Dock_Area_Right
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return __TempInvoiceWindow_Toolbars_Dock_Area_Right;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            __TempInvoiceWindow_Toolbars_Dock_Area_Right = value;
        }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __TempInvoiceWindow_Toolbars_Dock_Area_Top;

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TempInvoiceWindow_Toolbars_Dock_Area_Top
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return __TempInvoiceWindow_Toolbars_Dock_Area_Top;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            __TempInvoiceWindow_Toolbars_Dock_Area_Top = value;
        }
    }

    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __TempInvoiceWindow_Toolbars_Dock_Area_Bottom;

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TempInvoiceWindow_Toolbars_Dock_Area_Bottom
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return __TempInvoiceWindow_Toolbars_Dock_Area_Bottom;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            __TempInvoiceWindow_Toolbars_Dock_Area_Bottom = value;
        }
    }

    /// <summary>
    /// Tools that share a key share their SharedProps. Captions set on the "...1" instances
    /// therefore also show on the toolbar and popup copies with the same key.
    /// </summary>
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
            components = new System.ComponentModel.Container();
            var UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            var txtJobNum = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtJobNum");
            var btnPrintSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintSelected");
            var btnRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var txtJobNum1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtJobNum");
            var btnPrintSelected1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintSelected");
            var btnRefresh1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var InvoiceContext = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InvoiceContext");
            var MenuInvoiceProject = new Infragistics.Win.UltraWinToolbars.ButtonTool("MenuItem1");
            var MenuAddPayment = new Infragistics.Win.UltraWinToolbars.ButtonTool("MenuItem2");
            var MenuAddCredit = new Infragistics.Win.UltraWinToolbars.ButtonTool("MenuItem3");
            var MenuInvoiceProject1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MenuItem1");
            var MenuAddPayment1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MenuItem2");
            var MenuAddCredit1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MenuItem3");
        Panel1 = new System.Windows.Forms.Panel();
        Panel3 = new System.Windows.Forms.Panel();
        _UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
        __TempInvoiceWindow_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        __TempInvoiceWindow_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        __TempInvoiceWindow_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        __TempInvoiceWindow_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
        SuspendLayout();
        // 
        // Panel1
        // 
        Panel1.Controls.Add(Panel3);
        Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        Panel1.Location = new System.Drawing.Point(0, 38);
        Panel1.Name = "_Panel1";
        Panel1.Size = new System.Drawing.Size(772, 491);
        Panel1.TabIndex = 141;
        // 
        // Panel3
        // 
        Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        Panel3.Location = new System.Drawing.Point(0, 0);
        Panel3.Name = "_Panel3";
        Panel3.Size = new System.Drawing.Size(772, 491);
        Panel3.TabIndex = 1;
        // 
        // UltraToolbarsManager1
        // 
        UltraToolbarsManager1.DesignerFlags = 1;
        UltraToolbarsManager1.DockWithinContainer = this;
        UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
        UltraToolbarsManager1.SettingsKey = "";
        UltraToolbarsManager1.ShowFullMenusDelay = 500;
        UltraToolbar1.DockedColumn = 0;
        UltraToolbar1.DockedRow = 0;
        UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { txtJobNum, btnPrintSelected, btnRefresh });
        UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Raised;
        UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
        UltraToolbar1.Settings.ToolSpacing = 14;
        UltraToolbar1.Text = "UltraToolbar1";
        UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { UltraToolbar1 });
        txtJobNum1.SharedProps.Caption = "Job #";
        txtJobNum1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        btnPrintSelected1.SharedProps.Caption = "Print Selected Invoices";
        btnPrintSelected1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        btnRefresh1.SharedProps.Caption = "Refresh";
        btnRefresh1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        InvoiceContext.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
        InvoiceContext.SharedProps.Caption = "InvoiceContext";
        InvoiceContext.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { MenuInvoiceProject, MenuAddPayment, MenuAddCredit });
        MenuInvoiceProject1.SharedProps.Caption = "Invoice This Project";
        MenuAddPayment1.SharedProps.Caption = "Apply Payment To This Invoice";
        MenuAddCredit1.SharedProps.Caption = "Apply Credit To This Invoice";
        UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { txtJobNum1, btnPrintSelected1, btnRefresh1, InvoiceContext, MenuInvoiceProject1, MenuAddPayment1, MenuAddCredit1 });
        UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
        // 
        // _TempInvoiceWindow_Toolbars_Dock_Area_Left
        // 
        __TempInvoiceWindow_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        __TempInvoiceWindow_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
        __TempInvoiceWindow_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        __TempInvoiceWindow_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        __TempInvoiceWindow_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 38);
        __TempInvoiceWindow_Toolbars_Dock_Area_Left.Name = "__TempInvoiceWindow_Toolbars_Dock_Area_Left";
        __TempInvoiceWindow_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 491);
        __TempInvoiceWindow_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
        // 
        // _TempInvoiceWindow_Toolbars_Dock_Area_Right
        // 
        __TempInvoiceWindow_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        __TempInvoiceWindow_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
        __TempInvoiceWindow_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        __TempInvoiceWindow_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        __TempInvoiceWindow_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(772, 38);
        __TempInvoiceWindow_Toolbars_Dock_Area_Right.Name = "__TempInvoiceWindow_Toolbars_Dock_Area_Right";
        __TempInvoiceWindow_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 491);
        __TempInvoiceWindow_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
        // 
        // _TempInvoiceWindow_Toolbars_Dock_Area_Top
        // 
        __TempInvoiceWindow_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        __TempInvoiceWindow_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.Transparent;
        __TempInvoiceWindow_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        __TempInvoiceWindow_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        __TempInvoiceWindow_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        __TempInvoiceWindow_Toolbars_Dock_Area_Top.Name = "__TempInvoiceWindow_Toolbars_Dock_Area_Top";
        __TempInvoiceWindow_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(772, 38);
        __TempInvoiceWindow_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
        // 
        // _TempInvoiceWindow_Toolbars_Dock_Area_Bottom
        // 
        __TempInvoiceWindow_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        __TempInvoiceWindow_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
        __TempInvoiceWindow_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        __TempInvoiceWindow_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        __TempInvoiceWindow_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 529);
        __TempInvoiceWindow_Toolbars_Dock_Area_Bottom.Name = "__TempInvoiceWindow_Toolbars_Dock_Area_Bottom";
        __TempInvoiceWindow_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(772, 0);
        __TempInvoiceWindow_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
        // 
        // TempInvoiceWindow
        // 
        AccessibleDescription = "Batch Invoice Entry Window";
        BackColor = System.Drawing.Color.Transparent;
        Controls.Add(Panel1);
        Controls.Add(__TempInvoiceWindow_Toolbars_Dock_Area_Left);
        Controls.Add(__TempInvoiceWindow_Toolbars_Dock_Area_Right);
        Controls.Add(__TempInvoiceWindow_Toolbars_Dock_Area_Bottom);
        Controls.Add(__TempInvoiceWindow_Toolbars_Dock_Area_Top);
        Name = "TempInvoiceWindow";
        Size = new System.Drawing.Size(772, 529);
        Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
        ResumeLayout(false);

    }

    private Infragistics.Win.UltraWinToolbars.TextBoxTool _jNumber;

    /// <summary>
    /// Same unhook-then-hook pattern as TInvGrid, here for the job-number box's ToolKeyDown.
    /// </summary>
    internal virtual Infragistics.Win.UltraWinToolbars.TextBoxTool jNumber
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _jNumber;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_jNumber is not null)
            {
                _jNumber.ToolKeyDown -= jNumber_ToolKeyDown;
            }

            _jNumber = value;
            if (_jNumber is not null)
            {
                _jNumber.ToolKeyDown += jNumber_ToolKeyDown;
            }
        }
    }

    /// <summary>
    /// The one table the grid binds to. LoadJobs clears and refills this same instance rather than
    /// replacing it.
    /// </summary>
    private System.Data.DataTable Inv;

    /// <summary>
    /// Rebuilds Inv from every active row of tmpInvoicingView, ordered by tmpInvoiceID. It then
    /// rebinds the grid and makes the Active column editable.
    /// </summary>
    public void LoadJobs()
    {
        var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
        var cmd = new System.Data.SqlClient.SqlCommand("", conn);
        Inv.Clear();
        conn.Open();
        cmd.CommandText = "Select * from tmpInvoicingView where Active = 1 order by tmpInvoiceID";
        System.Data.SqlClient.SqlDataReader rs = cmd.ExecuteReader(System.Data.CommandBehavior.Default);

        while (rs.Read())
        {
            System.Data.DataRow row;
            row = Inv.NewRow();
            // The query only returns rows with Active = 1, so every loaded row starts checked.
            row[0] = 1;
            row[1] = rs["tmpInvoiceID"];
            row[2] = rs["ProjectID"];
            // Concatenating with "" turns DBNull into an empty string before trimming. For
            // example, "J-100   " becomes "J-100" and a null JobNumber becomes "".
            row[3] = Conversions.ToString(Operators.ConcatenateObject(rs["JobNumber"], "")).TrimEnd();
            row[4] = Conversions.ToString(Operators.ConcatenateObject(rs["OrderName"], "")).TrimEnd();
            row[5] = Conversions.ToString(Operators.ConcatenateObject(rs["Customer"], "")).TrimEnd();
            row[6] = Conversions.ToString(Operators.ConcatenateObject(rs["BillingContact"], "")).TrimEnd();
            row[7] = Conversions.ToString(Operators.ConcatenateObject(rs["Phone"], "")).TrimEnd();
            // ProjectPaymentID alone keeps DBNull instead of a default. The print button and the
            // right-click menu test for DBNull to tell rows that already have an invoice from rows
            // that do not.
            if (rs["ProjectPaymentID"] is not System.DBNull)
            {
                row[8] = rs["ProjectPaymentID"];
            }
            else
            {
                row[8] = System.DBNull.Value;
            }

            row[9] = Conversions.ToString(Operators.ConcatenateObject(rs["InvoiceNumber"], "")).TrimEnd();
            if (rs["InvoiceAmount"] is not System.DBNull)
            {
                row[10] = rs["InvoiceAmount"];
            }
            else
            {
                // Null amounts are stored as 0, so the decimal columns never hold DBNull after
                // loading.
                row[10] = 0;
            }

            if (rs["PaymentType"] is not System.DBNull)
            {
                row[11] = Conversions.ToString(rs["PaymentType"]).TrimEnd();
            }
            else
            {
                row[11] = 0;
            }

            if (rs["Tax"] is not System.DBNull)
            {
                row[12] = rs["Tax"];
            }
            else
            {
                row[12] = 0;
            }

            if (rs["Payments"] is not System.DBNull)
            {
                row[13] = rs["Payments"];
            }
            else
            {
                row[13] = 0;
            }

            if (rs["Credits"] is not System.DBNull)
            {
                row[14] = rs["Credits"];
            }
            else
            {
                row[14] = 0;
            }

            if (rs["Balance"] is not System.DBNull)
            {
                row[15] = rs["Balance"];
            }
            else
            {
                row[15] = 0;
            }

            if (rs["ProjectOrderID"] is not System.DBNull)
            {
                row[16] = rs["ProjectOrderID"];
            }
            else
            {
                row[16] = 0;
            }

            row[17] = Conversions.ToString(Operators.ConcatenateObject(rs["ContractType"], "")).TrimEnd();
            Inv.Rows.Add(row);
        }

        rs.Close();
        conn.Close();
        // Rebinding happens after the fill and after the reader is closed. Click-to-edit on Active
        // lets one click change the flag, which fires AfterCellUpdate.
        TInvGrid.DataSource = Inv;
        TInvCTL.GridName = "Batch Invoice Window V7";
        TInvGrid.DisplayLayout.Bands[0].Columns["Active"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
        TInvGrid.DisplayLayout.Bands[0].Columns["Active"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
    }

    private void jNumber_ToolKeyDown(object sender, Infragistics.Win.UltraWinToolbars.ToolKeyEventArgs e)
    {
        // Acts only on Enter with non-empty text; every other key is ignored.
        if (e.KeyCode == System.Windows.Forms.Keys.Enter && !string.IsNullOrEmpty(jNumber.Text))
        {
            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", conn);
            conn.Open();
            cmd.CommandText = "Select ProjectID from projects where jobnumber = @JobNumber";
            cmd.Parameters.AddWithValue("@JobNumber", jNumber.Text);
            // ExecuteScalar returns null when no project has that job number. In that case nothing
            // is inserted, but the box is still cleared and the list reloaded.
            if (cmd.ExecuteScalar() is not null)
            {
                // The command keeps its @JobNumber parameter, so the insert reuses it alongside
                // the looked-up ProjectID and marks the new row Active = 1.
                cmd.Parameters.AddWithValue("@ProjectID", cmd.ExecuteScalar());
                cmd.CommandText = "Insert tmpInvoicingTable(ProjectID, JobNumber, Active) VALUES(@ProjectID,@JobNumber,1)";
                cmd.ExecuteNonQuery();
            }

            conn.Close();
            jNumber.Text = "";
            LoadJobs();
        }

    }

    private int CorporateDivisionID;

    private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
        // A null tool key maps to "", which matches no case, so the click does nothing.
        switch ((e.Tool.Key ?? ""))
        {
            case "btnPrintSelected":
                {
                    // One report is opened per selected data row; rows without a ProjectPaymentID
                    // are skipped. For ProjectID 42 the title is "Cust Invoice for Project 42".
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in TInvGrid.Selected.Rows)
                    {
                        var fRow = Row;
                        if (fRow.IsDataRow && fRow.Cells["ProjectPaymentID"].Value is not System.DBNull)
                        {
                            subs.OpenReport("Invoice", Functions.UserID.ToString(), Conversions.ToString(fRow.Cells["ProjectPaymentID"].Value), Conversions.ToString(fRow.Cells["ProjectID"].Value), "", Conversions.ToString(Operators.ConcatenateObject("Cust Invoice for Project ", fRow.Cells["ProjectID"].Value)));
                        }
                    }

                    break;
                }

            case "btnRefresh":
                {
                    LoadJobs();
                    return;
                }

            case "MenuItem1":
                {
                    // Reads IDs from the active row, i.e. the row that was right-clicked before
                    // the popup opened.
                    var Win = new ctlCustomerInvoice(0, Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectID"].Value), Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectOrderID"].Value), Conversions.ToInteger(TInvGrid.ActiveRow.Cells["CorporateDivisionID"].Value), null);
                    subs.AddV7ToolWindow(Win, "Create New Invoice");
                    // Round-tripping through ToShortDateString drops the time of day, so the date
                    // editor gets today's date only.
                    Win.dtInvoiceDate.EditValue = Conversions.ToString(Conversions.ToDate(DateTime.Now.ToShortDateString()));
                    Win.cboBillingType.Focus();
                    break;
                }

            case "MenuItem3":
                {
                    // This item is only visible when the active row has a ProjectPaymentID (set in
                    // TInvGrid_MouseUp), so the ID passed here comes from an invoiced row.
                    var Win = new ProjectCredit(Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectID"].Value));
                    subs.AddV7ToolWindow(Win, "Add Credit");
                    break;
                }

            case "MenuItem2":
                {
                    // Passes the CorporateDivisionID field, not a grid cell, as the third
                    // argument.
                    var Win = new ProjectPayment(Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectID"].Value), CorporateDivisionID);
                    subs.AddV7ToolWindow(Win, "Add / Modify Received Payment");
                    Win.Button5.Text = "Save";
                    Win.AxAeEntrybox6.Text = Conversions.ToString(DateTime.Now.ToShortDateString());
                    // A binary, case-sensitive compare: only PaymentType exactly "Final" after
                    // trimming qualifies. The box is checked only if it is visible and not already
                    // checked.
                    if (Operators.CompareString(Conversions.ToString(TInvGrid.ActiveRow.Cells["PaymentType"].Value).TrimEnd(), "Final", false) == 0 && !Win.CheckBoxEx1.Checked && Win.CheckBoxEx1.Visible)
                        Win.CheckBoxEx1.Checked = true;
                    break;
                }
        }
    }

    private void TInvGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
        // Only edits to the Active column are written back. For example, unchecking the row with
        // tmpInvoiceID 17 sends "Update tmpInvoicingTable set active = 0 where tmpInvoiceID = 17".
        // The row stays on screen until the next LoadJobs, which then leaves it out because the
        // view is filtered to Active = 1.
        if (e.Cell.Column.Key == "Active")
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update tmpInvoicingTable set active = ", e.Cell.Value), " where tmpInvoiceID = "), e.Cell.Row.Cells["tmpInvoiceID"].Value));
            subs.PerformUpdateQry(cmd);
        }
    }

    private void TInvGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // The menu opens only when TInvCTL.currentColumn is null, the right button was released,
        // and the active row is a data row.
        if (TInvCTL.currentColumn is null)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (TInvGrid.ActiveRow is not null)
                {
                    if (TInvGrid.ActiveRow.IsDataRow)
                    {
                        // Payment and credit items need an existing invoice, so they are hidden
                        // for rows whose ProjectPaymentID is DBNull. Both values are set on every
                        // opening, so an earlier row's visibility never carries over.
                        if (TInvGrid.ActiveRow.Cells["ProjectPaymentID"].Value is System.DBNull)
                        {
                            UltraToolbarsManager1.Tools["MenuItem2"].SharedProps.Visible = false;
                            UltraToolbarsManager1.Tools["MenuItem3"].SharedProps.Visible = false;
                        }
                        else
                        {
                            UltraToolbarsManager1.Tools["MenuItem2"].SharedProps.Visible = true;
                            UltraToolbarsManager1.Tools["MenuItem3"].SharedProps.Visible = true;
                        }

                        UltraToolbarsManager1.ShowPopup("InvoiceContext", TInvGrid);
                    }
                }
            }
        }
    }
}
