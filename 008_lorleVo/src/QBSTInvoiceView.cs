/*
 * Lists pending service-ticket invoices for one corporate division and lets the user mark them as
 * sent or run the "Send To QuickBooks" action on the selected rows. The constructor hosts a
 * GridTemplate inside the panel, takes its grid, and fills the "Corporate Division" combo.
 * LoadOrders rebuilds the grid from the database. Several things call it: choosing a division, the
 * Subs.InvoiceListChanged event, and each toolbar action once it has finished. All of these read
 * the division from the same combo tool. The grid shows two levels: invoices as parent rows, with
 * their account lines as child rows joined through the "AccountInfo" relation.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using GridTemplate = lorleVo.GridTemplate;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Intuit.Ipp.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
    /// <summary>
    /// A user control made of one top toolbar and a panel that holds the grid. The grid is not
    /// created by the designer code; it is taken from a GridTemplate at run time.
    /// </summary>
    public class QBSTInvoiceView : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Holds the grid shown in the panel. It is created with no data, and LoadOrders gives the
        /// grid its DataSource later.
        /// </summary>
        private GridTemplate QBControl;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraPanel _UltraPanel1;
        /// <summary>
        /// Stays null until the constructor assigns QBGrid. Only then is the DoubleClickRow handler
        /// attached.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;
        private System.ComponentModel.IContainer components;

        public QBSTInvoiceView()
        {
            InitializeComponent();
            // A null DataSet and an empty name give an empty grid. Rows only appear once
            // LoadOrders binds data.
            QBControl = new GridTemplate((DataSet)null, "", DragRecordType.None);
            QBControl.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraPanel1.ClientArea.Controls.Add(QBControl);
            // The grid is set through the QBGrid property, not the field, so that its setter
            // attaches DoubleClickRow.
            QBGrid = QBControl.grid;

            // This looks the combo up in the manager's shared Tools collection by key. Every other
            // place that reads the selected division uses the same lookup.
            ComboBoxTool CB = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(CB);
            // With exactly one division it is selected automatically. With none or several,
            // nothing is selected and the user must pick one.
            if (CB.ValueList.ValueListItems.Count == 1)
                CB.SelectedIndex = 0;

            // Subs is accessed through its type, so this subscription holds a reference to the
            // control until Dispose removes it. Each time the event fires, LoadOrders runs again.
            Subs.InvoiceListChanged += LoadOrders;

        }

        private void QBGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow && e.Row.Band.Key == "Invoices")
            {


            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // This undoes the constructor's subscription, so a disposed control no longer
                    // reloads when the invoice list changes.
                    Subs.InvoiceListChanged -= LoadOrders;
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region from InfragisticsDesigner
        /// <summary>
        /// The setter removes both handlers from the old manager before it attaches them to the new
        /// one. Swapping managers therefore never leaves duplicate or stale subscriptions.
        /// Synchronized makes each accessor lock on this instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraToolbarsManager1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if ((this._UltraToolbarsManager1 != null))
                {
                    this._UltraToolbarsManager1.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
                    this._UltraToolbarsManager1.ToolValueChanged -= new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
                }
                this._UltraToolbarsManager1 = value;
                if ((this._UltraToolbarsManager1 != null))
                {
                    this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
                    this._UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
                }
            }
        }

        /// <summary>
        /// The four dock-area properties are plain wrappers with no event wiring. They only give
        /// access to the designer-created dock areas.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this.__QBInvoiceView_Toolbars_Dock_Area_Left;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this.__QBInvoiceView_Toolbars_Dock_Area_Left = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this.__QBInvoiceView_Toolbars_Dock_Area_Right;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this.__QBInvoiceView_Toolbars_Dock_Area_Right = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this.__QBInvoiceView_Toolbars_Dock_Area_Top;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this.__QBInvoiceView_Toolbars_Dock_Area_Top = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this.__QBInvoiceView_Toolbars_Dock_Area_Bottom;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this.__QBInvoiceView_Toolbars_Dock_Area_Bottom = value;
            }
        }



        internal virtual Infragistics.Win.Misc.UltraPanel UltraPanel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraPanel1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraPanel1 = value;
            }
        }

        /// <summary>
        /// This works like UltraToolbarsManager1: the old grid loses its DoubleClickRow handler
        /// before the new grid gets it. Without that, replacing the grid would leave the old one
        /// still calling into this control.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._QBGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if ((this._QBGrid != null))
                {
                    this._QBGrid.DoubleClickRow -= new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.QBGrid_DoubleClickRow);
                }
                this._QBGrid = value;
                if ((this._QBGrid != null))
                {
                    this._QBGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.QBGrid_DoubleClickRow);
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds the toolbar. Each tool key is created twice: once as the instance placed on
        /// QBToolbar and once as the shared definition in the manager's Tools, where captions and
        /// the value list live. The manager's handlers are attached here directly, because the code
        /// assigns the backing field and so skips the property setter.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar QBToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this._UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            this.__QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
            this._UltraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _UltraToolbarsManager1
            // 
            this._UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8.25F;
            this._UltraToolbarsManager1.Appearance = appearance1;
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.IsGlassSupported = false;
            this._UltraToolbarsManager1.MdiMergeable = false;
            this._UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this._UltraToolbarsManager1.Office2007UICompatibility = false;
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this._UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            this._UltraToolbarsManager1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            QBToolbar.DockedColumn = 0;
            QBToolbar.DockedRow = 0;
            comboBoxTool1.InstanceProps.Width = 361;
            QBToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3});
            QBToolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Solid;
            QBToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            QBToolbar.Settings.ToolSpacing = 8;
            QBToolbar.Text = "QBToolbar";
            this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            QBToolbar});
            comboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool2.ValueList = valueList1;
            buttonTool4.SharedPropsInternal.Caption = "Send To QuickBooks";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool5.SharedPropsInternal.Caption = "Refresh";
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool6.SharedPropsInternal.Caption = "Mark As Sent";
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool2,
            buttonTool4,
            buttonTool5,
            buttonTool6});
            // 
            // __QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.Name = "__QBInvoiceView_Toolbars_Dock_Area_Top";
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(668, 30);
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 419);
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "__QBInvoiceView_Toolbars_Dock_Area_Bottom";
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(668, 0);
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.Name = "__QBInvoiceView_Toolbars_Dock_Area_Left";
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 389);
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(668, 30);
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.Name = "__QBInvoiceView_Toolbars_Dock_Area_Right";
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 389);
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _UltraPanel1
            // 
            this._UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraPanel1.Location = new System.Drawing.Point(0, 30);
            this._UltraPanel1.Name = "_UltraPanel1";
            this._UltraPanel1.Size = new System.Drawing.Size(668, 389);
            this._UltraPanel1.TabIndex = 13;
            // 
            // QBSTInvoiceView
            // 
            this.AccessibleDescription = "Send Service Ticket Receivables To QuickBooks";
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._UltraPanel1);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "QBSTInvoiceView";
            this.Size = new System.Drawing.Size(668, 419);
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
            this._UltraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Loads the invoices and their account lines for the selected division into two tables,
        /// links them, and binds the result to the grid. If no division is selected the parameter
        /// becomes DBNull. Under default ANSI_NULLS the comparison "= NULL" then matches nothing,
        /// so the grid is bound to empty tables.
        /// </summary>
        public void LoadOrders()
        {
            this.Cursor = Cursors.WaitCursor;
            //Variables
            var ADOcon = new SqlConnection(Functions.ADONet);
            // The name "Invoices" becomes the root band key. The toolbar handler checks for this
            // key, and DataMember selects it.
            var invoices = new System.Data.DataTable("Invoices");
            var adapter = new SqlDataAdapter("SELECT * FROM PendingQBSTInvoicesViewV7 WHERE QBInvoice = 1 and CorporateDivisionID = @CorporateDivisionID ORDER BY InvoiceNumber", ADOcon);
            adapter.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value ?? DBNull.Value);

            // Fill opens the closed ADOcon itself and closes it again afterwards.
            adapter.Fill(invoices);
            // The Status column exists only in memory and starts empty for every row, since the
            // view does not supply it.
            invoices.Columns.Add("Status", typeof(string));

            DataSet bindDataSet = new DataSet();
            var childDT = new System.Data.DataTable();
            var adapter1 = new SqlDataAdapter();
            var command1 = new SqlCommand();
            command1.Connection = ADOcon;
            SqlConnection _conn;
            _conn = new SqlConnection(Functions.ADONet);
            var command3 = new SqlCommand("", _conn);
            // ExecuteScalar needs an open connection, unlike an adapter's Fill, so this separate
            // connection is opened explicitly.
            _conn.Open();

            //get Venue tax rate from db
            command3.CommandText = "Select isnull(QBSalesTax,0) from CorporateDivision where CorporateDivisionID = @CorporateDivisionID";
            command3.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value ?? DBNull.Value);
            var dblVenueTaxRate = Conversions.ToInteger(command3.ExecuteScalar());
            _conn.Close();
            // The subquery uses the same filter as the invoice query. The child rows therefore
            // cover the same invoice set as the parent table.
            command1.CommandText = "SELECT * FROM ServiceTicketInvoiceItemAccountViewV7 WHERE InvoiceID in (SELECT ProjectPaymentID FROM PendingQBSTInvoicesViewV7  WHERE QBInvoice = 1 and corporateDivisionID = @CorporateDivisionID)";
            // Each SqlCommand has its own parameter collection, so the division value must be
            // added again here.
            command1.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value ?? DBNull.Value);
            adapter1.SelectCommand = command1;
            adapter1.Fill(childDT);
            ADOcon.Close();
            bindDataSet.Tables.Add(invoices);
            bindDataSet.Tables.Add(childDT);
            // Each invoice's ProjectPaymentID is linked to the child rows whose InvoiceID matches;
            // for example, invoice 42 gets every line with InvoiceID 42. Passing false creates no
            // constraints, so child rows with no matching parent do not throw. This relation
            // supplies row.ChildBands[0] in the toolbar handler.
            bindDataSet.Relations.Add("AccountInfo", invoices.Columns["ProjectPaymentID"], childDT.Columns["InvoiceID"], false);
            // DataSource is set first and DataMember second, so that the grid's root band is the
            // Invoices table.
            QBGrid.DataSource = bindDataSet;
            QBGrid.DataMember = "Invoices";
            QBControl.GridName = "New QBST Invoice View";

            this.Cursor = Cursors.Default;
        }

        #region create Invoice
        /// <summary>
        /// An async void handler for every toolbar click, which switches on the tool key. An
        /// exception from the awaited call inside the try is caught there and not lost.
        /// </summary>
        private async void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // A null key becomes "", which matches no case, so the click is ignored.
            switch ((e.Tool.Key ?? ""))
            {
                case "Send To QuickBooks":
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            
                            // If no division is selected, Conversions.ToInteger turns the null
                            // value into 0. That 0 is what GetQBPath then receives.
                            await Subs.GetQBPath((int)Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

                            var dCon = new SqlConnection(Functions.ADONet);
                            var dCom = new SqlCommand("", dCon);
                            dCon.Open();

                            QBPIntegration.ResaleNumError ResaleNumPopUpStr = new QBPIntegration.ResaleNumError();

                            // Only selected rows are processed. Child account rows are skipped by
                            // the band check, and invoices without any child rows are skipped too.
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in QBGrid.Selected.Rows)
                            {
                                if (row.IsDataRow && row.Band.Key == "Invoices")
                                {
                                    if (row.ChildBands[0].Rows.Count > 0)
                                    {
                                        // The branch depends on amount plus tax. For example, -50
                                        // + 5 = -45 takes the first branch, while 100 + 8 = 108
                                        // takes the else branch.
                                        if(Conversions.ToDouble(row.Cells["InvoiceAmount"].Value) + Conversions.ToDouble(row.Cells["Tax"].Value) < 0)
                                        {
                                            QBPIntegration.Invoice cm = new QBPIntegration.Invoice();
                                        } else
                                        {
                                            QBPIntegration.Invoice inv = new QBPIntegration.Invoice();
                                        }
                                    }
                                }
                                
                            }

                            // Any message is shown once, after all rows have been processed, and
                            // only when it is non-empty.
                            if (!String.IsNullOrEmpty(ResaleNumPopUpStr.ErrorMsg))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ResaleNumPopUpStr.ErrorMsg);
                            }



                            dCon.Close();
                            LoadOrders();
                            this.Cursor = Cursors.Default;
                        }
                        catch (System.Exception ex)
                        {
                            // The cursor is reset before the modal message box, so the user does
                            // not face a wait cursor while reading the error.
                            this.Cursor = Cursors.Default;
                            Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                            Trace.TraceError(ex.ToString());
                        }
                        finally
                        {
                            // Runs whether the try completed or threw, so the grid is reloaded
                            // from the database even after a failure.
                            LoadOrders();
                        }
                        break;
                    }
                case "btnMarkAsSent":
                    {
                        // Only an explicit No cancels. Yes goes on to update every selected
                        // invoice row.
                        if (Interaction.MsgBox("Are you sure you want To mark all selected rows As being manually applied To QuickBooks", MsgBoxStyle.YesNo, "confirm Mark As Sent") == MsgBoxResult.No)
                            return;
                        var dCom = new SqlCommand();
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in QBGrid.Selected.Rows)
                        {
                            // The update runs for every selected invoice data row and reads its
                            // ProjectPaymentID cell. No QuickBooks call is made; the rows are only
                            // flagged as sent.
                            if (row.IsDataRow && row.Band.Key == "Invoices")
                            {
                                dCom.CommandText =
                                    "UPDATE ProjectPayments Set SentToAccounting = 1 WHERE ProjectPaymentID = @ProjectPaymentID";
                                // One command object is reused for every row. Without Clear, the
                                // second row would add a second @ProjectPaymentID and the query
                                // would fail.
                                dCom.Parameters.Clear();
                                dCom.Parameters.AddWithValue("@ProjectPaymentID", row.Cells["ProjectPaymentID"].Value ?? DBNull.Value);
                                Subs.PerformUpdateQry(dCom);
                            }

                        }

                        // Reloading afterwards makes the grid show the database state after the
                        // updates.
                        LoadOrders();
                        break;
                    }
            }
        }
        #endregion

        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {

            switch ((e.Tool.Key ?? ""))
            {
                case "Corporate Division":
                    // SelectedIndex is -1 when no item is chosen. In that case the load is skipped
                    // and the grid keeps its previous data.
                    if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
                    {
                        LoadOrders();
                    }
                    break;
            }
        }

    }
}
