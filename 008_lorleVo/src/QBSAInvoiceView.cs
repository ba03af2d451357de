/*
 * Shows pending service agreement invoices for one corporate division in a grid, with each
 * invoice's account detail rows nested under it, and lets the user refresh the list, send selected
 * invoices on, or mark them as sent. LoadOrders is the single reload path. The division combo,
 * every toolbar action and the shared Subs.InvoiceListChanged event all funnel into it. The
 * combo's value is the shared state that both the queries and the send action read. The grid lives
 * inside a GridTemplate that the constructor creates and docks into the panel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static lorleVo.Subs;
using lorleVo;


namespace lorleVo
{
    public class QBSAInvoiceView : UserControl
    {
        #region Variables

        #endregion

        #region Controls

        /// <summary>
        /// Created in the constructor rather than the designer; its inner grid is handed to QBGrid
        /// so that this control can bind data and handle row events on it.
        /// </summary>
        private GridTemplate QBControl;
        private System.ComponentModel.IContainer components;
        private UltraToolbarsManager _UltraToolbarsManager1;
        /// <summary>
        /// Swapping the manager moves both handlers from the old instance to the new one, so events
        /// are neither lost nor doubled. InitializeComponent writes the backing field directly and
        /// hooks the handlers itself, bypassing this setter.
        /// </summary>
        internal virtual UltraToolbarsManager UltraToolbarsManager1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _UltraToolbarsManager1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
                    _UltraToolbarsManager1.ToolValueChanged -= new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
                }

                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
                    _UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
                }
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Left;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return __QBInvoiceView_Toolbars_Dock_Area_Left; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { __QBInvoiceView_Toolbars_Dock_Area_Left = value; }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Right;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return __QBInvoiceView_Toolbars_Dock_Area_Right; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { __QBInvoiceView_Toolbars_Dock_Area_Right = value; }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Top;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return __QBInvoiceView_Toolbars_Dock_Area_Top; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { __QBInvoiceView_Toolbars_Dock_Area_Top = value; }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Bottom;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return __QBInvoiceView_Toolbars_Dock_Area_Bottom; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { __QBInvoiceView_Toolbars_Dock_Area_Bottom = value; }
        }

        private Infragistics.Win.Misc.UltraPanel _UltraPanel1;
        internal virtual Infragistics.Win.Misc.UltraPanel UltraPanel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _UltraPanel1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _UltraPanel1 = value; }
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;
        /// <summary>
        /// The constructor assigns QBControl.grid through this setter, and that assignment is what
        /// attaches the double-click handler.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _QBGrid; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_QBGrid != null)
                {
                    _QBGrid.DoubleClickRow -= QBGrid_DoubleClickRow;
                }

                _QBGrid = value;
                if (_QBGrid != null)
                {
                    _QBGrid.DoubleClickRow += QBGrid_DoubleClickRow;
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because the "Corporate Division" tool is looked up
        /// by key from the manager it builds. When the division list holds exactly one entry, that
        /// entry is preselected so the user does not have to pick it.
        /// </summary>
        public QBSAInvoiceView()
        {
            InitializeComponent();

            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            UltraPanel1.ClientArea.Controls.Add(QBControl);
            this.QBGrid = QBControl.grid;

            ComboBoxTool dropControl = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];

            Subs.FillQBDivisionDropDown(dropControl);

            if (dropControl.ValueList.ValueListItems.Count == 1)
            {
                dropControl.SelectedIndex = 0;
            }

            // Subs.InvoiceListChanged is a static event and keeps this control reachable until
            // Dispose removes the handler.
            Subs.InvoiceListChanged += new Subs.InvoiceListChangedEventHandler(LoadOrders);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Removing a freshly created delegate works because delegate equality compares
                    // target and method. components is always created in InitializeComponent, so
                    // this branch runs on every disposing call.
                    Subs.InvoiceListChanged -= new Subs.InvoiceListChangedEventHandler(LoadOrders);
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar holds instances of the tools, and the manager's Tools collection holds root
        /// tools with the same keys that carry the captions and the division value list. Lookups
        /// such as Tools["Corporate Division"] reach the root tool.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            _UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            _UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            __QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
            _UltraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8.25F;
            _UltraToolbarsManager1.Appearance = appearance1;
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.MdiMergeable = false;
            _UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            _UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            _UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            comboBoxTool1.InstanceProps.Width = 303;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3});
            ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolSpacing = 8;
            ultraToolbar1.Text = "QBToolbar";
            _UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar1 });
            comboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool2.ValueList = valueList1;
            buttonTool4.SharedPropsInternal.Caption = "Send To QuickBooks";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool5.SharedPropsInternal.Caption = "Refresh";
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool6.SharedPropsInternal.Caption = "Mark As Sent";
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            _UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool2,
            buttonTool4,
            buttonTool5,
            buttonTool6});
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            __QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            __QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            __QBInvoiceView_Toolbars_Dock_Area_Top.Name = "__QBInvoiceView_Toolbars_Dock_Area_Top";
            __QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(751, 30);
            __QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 512);
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "__QBInvoiceView_Toolbars_Dock_Area_Bottom";
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(751, 0);
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            __QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            __QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            __QBInvoiceView_Toolbars_Dock_Area_Left.Name = "__QBInvoiceView_Toolbars_Dock_Area_Left";
            __QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 482);
            __QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            __QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            __QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(751, 30);
            __QBInvoiceView_Toolbars_Dock_Area_Right.Name = "__QBInvoiceView_Toolbars_Dock_Area_Right";
            __QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 482);
            __QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _UltraPanel1
            // 
            _UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            _UltraPanel1.Location = new System.Drawing.Point(0, 30);
            _UltraPanel1.Name = "_UltraPanel1";
            _UltraPanel1.Size = new System.Drawing.Size(751, 482);
            _UltraPanel1.TabIndex = 11;
            // 
            // QBSAInvoiceView
            // 
            this.AccessibleDescription = "Send Service Agreement Receivables To QuickBooks";
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(_UltraPanel1);
            this.Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Left);
            this.Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Right);
            this.Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "QBSAInvoiceView";
            this.Size = new System.Drawing.Size(751, 512);
            ((System.ComponentModel.ISupportInitialize)(_UltraToolbarsManager1)).EndInit();
            _UltraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds a two-table DataSet: invoice rows from the pending view for the selected
        /// division, plus every account detail row belonging to those same invoices. It then binds
        /// the grid to the "Invoices" table so the related detail rows appear as a child band.
        /// </summary>
        public void LoadOrders()
        {
            Cursor = Cursors.WaitCursor;
            var conn = new SqlConnection(Functions.ADONet);
            SqlDataAdapter dataAdapter;
            DataSet gridDataSet;
            DataTable mainTable;
            DataTable detailTable;
            SqlCommand selectCommand;
            var divisionID = ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value;
            // Value is null while no division is chosen; the method then only restores the cursor
            // and leaves the grid as it was.
            if (divisionID == null) { Cursor = Cursors.Default; return; }

            mainTable = new DataTable("Invoices");
            dataAdapter = new SqlDataAdapter("SELECT * FROM PendingQBSAInvoicesViewV7 WHERE QBInvoice = 1 and CorporateDivisionID = @CorporateDivisionID ORDER BY InvoiceNumber", conn);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", divisionID);
            dataAdapter.Fill(mainTable);
            // Added after Fill, so the column is not part of the query and each row starts with
            // DBNull.
            mainTable.Columns.Add("Status", typeof(string));

            gridDataSet = new DataSet();
            detailTable = new DataTable();
            selectCommand = new SqlCommand();
            selectCommand.Connection = conn;
            dataAdapter = new SqlDataAdapter();
            selectCommand.Connection = conn;

            // Set SalesTax
            var tmpSqlCon = new SqlConnection(Functions.ADONet);
            var tmpSqlCom = new SqlCommand("", tmpSqlCon);

            tmpSqlCon.Open();
            tmpSqlCom.CommandText = "Select isnull(QBSalesTax,0) from CorporateDivision where CorporateDivisionID = @CorporateDivisionID";
            tmpSqlCom.Parameters.AddWithValue("@CorporateDivisionID", divisionID);
            // isnull turns a NULL setting into 0. If no division row matches, ExecuteScalar
            // returns null, and ToShort converts that to 0 as well.
            var nSalesTax = Conversions.ToShort(tmpSqlCom.ExecuteScalar());
            tmpSqlCon.Close();

            // The subquery repeats the master filter, so the detail rows line up with exactly the
            // invoices loaded above.
            selectCommand.CommandText = "SELECT * FROM ServiceAgreementInvoiceItemAccountViewV7 WHERE InvoiceID in (SELECT ProjectPaymentID FROM PendingQBSAInvoicesViewV7  WHERE QBInvoice = 1 and corporateDivisionID = @CorporateDivisionID)";
            selectCommand.Parameters.AddWithValue("@CorporateDivisionID", divisionID);
            dataAdapter.SelectCommand = selectCommand;
            dataAdapter.Fill(detailTable);

            gridDataSet.Tables.Add(mainTable);
            gridDataSet.Tables.Add(detailTable);
            // Passing false creates no constraints, so a detail row whose InvoiceID has no loaded
            // invoice does not raise an error during the add.
            gridDataSet.Relations.Add("AccountInfo", mainTable.Columns["ProjectPaymentID"], detailTable.Columns["InvoiceID"], false);

            this.QBGrid.DataSource = gridDataSet;
            this.QBGrid.DataMember = "Invoices";
            // Set after binding; the name identifies this grid to GridTemplate.
            QBControl.GridName = "New QBSA Invoices";
            Cursor = Cursors.Default;
        }

        private void QBGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Only data rows of the parent Invoices band pass this check; detail rows and non-data
            // rows are ignored.
            if (e.Row.IsDataRow)
            {
                if ((e.Row.Band.Key == "Invoices"))
                {
                }
            }
        }

        private async void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // A null key becomes "" and matches no case.
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;

                            // The division value is converted to an integer before the await.
                            // After the await the handler resumes on the UI thread and continues
                            // with the grid rows.
                            await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

                            var alertme = false;
                            // This first pass deselects any selected row whose Mapped flag is
                            // false, so the loop over Selected.Rows below only sees mapped rows.
                            foreach (UltraGridRow gRow in this.QBGrid.Rows)
                            {
                                if (gRow.IsDataRow && gRow.Selected && !Conversions.ToBoolean(gRow.Cells["Mapped"].Value))
                                {
                                    gRow.Selected = false;
                                    alertme = true;
                                }
                            }

                            // One message covers every deselected row, however many were cleared.
                            if (alertme == true)
                            {
                                Interaction.MsgBox("You selected items in the grid that are not mapped or not mapped properly. These rows have been deselected and will not attempt to send to QuickBooks.\r\n\r\nAny remaining item(s) are still selected and will attempt to send now.", MsgBoxStyle.Information, "Un-Mapped Rows Detected");
                            }

                            var dCon = new SqlConnection(Functions.ADONet);
                            var dCom = new SqlCommand("", dCon);
                            dCon.Open();

                            var cm = new QBPIntegration.Invoice();
                            var inv = new QBPIntegration.Invoice();

                            //Local variables
                            QBPIntegration.ResaleNumError ResaleNumPopUpStr = new QBPIntegration.ResaleNumError();

                            foreach (UltraGridRow x in this.QBGrid.Selected.Rows)
                            {
                                // Only parent invoice rows that have at least one detail row are
                                // considered.
                                if (x.IsDataRow && (x.Band.Key == "Invoices"))
                                {
                                    if (x.ChildBands[0].Rows.Count > 0)
                                    {
                                        var d1 = Conversions.ToDouble(x.Cells["InvoiceAmount"].Value);
                                        var d2 = Conversions.ToDouble(x.Cells["Tax"].Value);

                                        // Example: InvoiceAmount -120 and Tax -9.60 total -129.60,
                                        // which is below zero and takes this branch; 120 and -9.60
                                        // give 110.40 and do not.
                                        if (d1 + d2 < 0d)
                                        {
                                            // This is a credit memo
                                        }
                                    }
                                }
                            }

                            // Errors gathered into ResaleNumPopUpStr during the loop are shown
                            // together, once.
                            if (!string.IsNullOrEmpty(ResaleNumPopUpStr.ErrorMsg))
                            {
                                XtraMessageBox.Show(ResaleNumPopUpStr.ErrorMsg);
                            }

                            dCon.Close();
                            LoadOrders();
                            Cursor = Cursors.Default;
                        }
                        catch (Exception ex)
                        {
                            // The cursor is reset before the message box, since the try block's
                            // own reset is skipped when an exception is thrown.
                            Cursor = Cursors.Default;
                            Interaction.MsgBox(string.Format("{0}\n{1}", ex.Message, ex.StackTrace));
                        }
                        finally
                        {
                            // Runs after both the success and the failure path, so the grid is
                            // reloaded whatever happened.
                            LoadOrders();
                        }
                        break;
                    }

                case "btnRefresh":
                    {
                        LoadOrders();
                        break;
                    }

                case "btnMarkAsSent":
                    {
                        // Answering No returns before any row is touched.
                        if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo, "confirm Mark as Sent") == MsgBoxResult.No)
                            return;
                        // One command object is reused; for each selected data row its CommandText
                        // is rewritten with that row's ProjectPaymentID and then passed to
                        // Subs.PerformUpdateQry.
                        var dCom = new SqlCommand();

                        foreach (UltraGridRow row in QBGrid.Selected.Rows)
                        {
                            if (row.IsDataRow == true)
                            {
                                dCom.CommandText = "UPDATE ProjectPayments SET SentToAccounting = 1 WHERE ProjectPaymentID =  " + row.Cells["ProjectPaymentID"].Value;
                                Subs.PerformUpdateQry(dCom);
                            }
                        }

                        // Reloads once, after all the updates, rather than once per row.
                        LoadOrders();
                        break;
                    }
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Corporate Division":
                    {
                        // Reloads only when an item is actually selected; an index of -1 means the
                        // selection was cleared.
                        if ((e.Tool as ComboBoxTool).SelectedIndex > -1)
                        {
                            LoadOrders();
                        }

                        break;
                    }
            }
        }

        #endregion
    }
}
