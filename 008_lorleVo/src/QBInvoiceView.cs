/*
 * Lists one corporate division's pending receivables in a grid and lets the user send selected
 * rows toward QuickBooks, mark them as sent, or open them for editing. The constructor embeds a
 * GridTemplate, fills the division combo and subscribes LoadOrders to Subs.InvoiceListChanged.
 * LoadOrders loads invoices and their account items into a two-table DataSet joined by a relation,
 * so each invoice shows its items as a child band. Toolbar clicks pass each selected row, by its
 * RecordType, to one of three send methods and then reload. Changing the division sets
 * Functions.QBFiguresTax and reloads, and currency edits are written back to the Companies table
 * only while a cell is in edit mode.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using Infragistics.Win;
using QBPIntegration;

namespace lorleVo
{

	/// <summary>
	/// The toolbar manager docks its toolbar along the top of the control, and a fill-docked panel
	/// below it holds the grid. Every query and send reads the division ID from the tool keyed
	/// "Corporate Division".
	/// </summary>
	public class QBInvoiceView : System.Windows.Forms.UserControl
	{
		#region Global Variables

		/// <summary>
		/// Created once in the constructor. Its grid becomes QBGrid, and LoadOrders sets its
		/// GridName on every load.
		/// </summary>
		private GridTemplate QBControl;

		#endregion

        #region Global Props

        private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

		/// <summary>
		/// Wraps the grid so that assigning it also moves the three event handlers to the new grid.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get { return _QBGrid; }
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // Unhooking the old grid first means a reassignment leaves no handlers on the grid
                // being replaced. Assigning the same grid again does not subscribe it twice.
                if (_QBGrid != null)
                {
                    _QBGrid.AfterEnterEditMode -= QBGrid_AfterEnterEditMode;
                    _QBGrid.AfterExitEditMode -= QBGrid_AfterExitEditMode;
                    _QBGrid.DoubleClickRow -= QBGrid_DoubleClickRow;
                }
                _QBGrid = value;
                if (_QBGrid != null)
                {
                    _QBGrid.AfterEnterEditMode += QBGrid_AfterEnterEditMode;
                    _QBGrid.AfterExitEditMode += QBGrid_AfterExitEditMode;
                    _QBGrid.DoubleClickRow += QBGrid_DoubleClickRow;
                }
            }
        }

		#endregion
		#region Special Methods

        /// <summary>
        /// InitializeComponent must run first, because UltraPanel1 and the toolbar tools used below
        /// are created there.
        /// </summary>
        public QBInvoiceView()
            : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
            //Add any initialization after the InitializeComponent() call

            QBControl = new GridTemplate(null, "", DragRecordType.None);
            //Attach a new gridtemplate instance to cover the whole user control
            QBControl.Dock = DockStyle.Fill;
            UltraPanel1.Controls.Add(QBControl);
            // Assigning through the property, not the field, is what hooks up the grid's edit-mode
            // and double-click handlers.
            QBGrid = QBControl.grid;

            // The tool is looked up by its key in the manager's Tools collection. This is the same
            // instance that LoadOrders and the send methods later look up by key.
            cboCorp = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];

            // The list must be filled before the next line, because FindByDataValue can only find
            // an item that is already in the ValueList.
            Subs.FillQBDivisionDropDown(cboCorp);

            //grab the corporate fdivision dropdown and fill it. Then set it's initial value to the current department of the logged in user
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(em7User.CurrentUser.DefaultCorporateDivisionID);

            //Connect to the invoice list changed event.
            Subs.InvoiceListChanged += LoadOrders;
        }

        /// <summary>
        /// Runs the default constructor first, so the grid, the toolbar and the user's default
        /// division are all set up. Then it replaces that selection with the given division.
        /// </summary>
        public QBInvoiceView(CorporateDivision corpDiv)
            : this()
        {
            //'start the view as normal so we have the division builder and such - 
            //'then set the division ID accordingly
            cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(corpDiv.CorporateDivisionID);
            // Setting SharedProps.Visible hides the combo on every toolbar that shows it, so the
            // user cannot switch this view to another division.
            cboCorp.SharedProps.Visible = false;
        }

        /// <summary>
        /// InitializeComponent always creates components, so after normal construction the inner
        /// branch runs on a disposing call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing LoadOrders from Subs.InvoiceListChanged stops that event from calling
                // into a disposed control. It also stops the event from keeping this instance
                // referenced.
                if ((components != null))
                {
                    // unregister event handlers to help the GC
                    Subs.InvoiceListChanged -= LoadOrders;
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;

        /// <summary>
        /// Uses the same unhook-then-hook pattern as QBGrid. InitializeComponent assigns the
        /// backing field directly and attaches both handlers itself, so this setter only matters
        /// for later assignments.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1 { [System.Diagnostics.DebuggerNonUserCode] get { return _UltraToolbarsManager1; } [System.Diagnostics.DebuggerNonUserCode] set {
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                    _UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
                }
                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
                    _UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
                }
            } } private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Left;
        /// <summary>
        /// Plain wrappers for the four toolbar dock areas. Only the top area has height in the
        /// designer sizes (30 pixels); the others are zero wide or zero tall.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return __QBInvoiceView_Toolbars_Dock_Area_Left; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { __QBInvoiceView_Toolbars_Dock_Area_Left = value; }
        }
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Right;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return __QBInvoiceView_Toolbars_Dock_Area_Right; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { __QBInvoiceView_Toolbars_Dock_Area_Right = value; }
        }
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Top;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return __QBInvoiceView_Toolbars_Dock_Area_Top; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { __QBInvoiceView_Toolbars_Dock_Area_Top = value; }
        }
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Bottom;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return __QBInvoiceView_Toolbars_Dock_Area_Bottom; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { __QBInvoiceView_Toolbars_Dock_Area_Bottom = value; }
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The fill-docked host that the constructor adds the GridTemplate into.
        /// </summary>
        private System.Windows.Forms.Panel _UltraPanel1;

        internal virtual System.Windows.Forms.Panel UltraPanel1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _UltraPanel1; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { _UltraPanel1 = value; }
        }

        /// <summary>
        /// Holds the shared "Corporate Division" combo tool. Other methods reach the same tool
        /// through UltraToolbarsManager1.Tools instead of this field.
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.ComboBoxTool cboCorp;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance _All_ValueList = new Infragistics.Win.Appearance();
            UltraToolbar QBToolbar = new UltraToolbar("QBToolbar");
            ComboBoxTool _Divisions_Department = new ComboBoxTool("Corporate Division");
            ButtonTool btnRefresh = new ButtonTool("btnRefresh");
            ButtonTool SendToQuickbooks = new ButtonTool("Send To QuickBooks");
            ButtonTool btnMarkAsSent = new ButtonTool("btnMarkAsSent");
            ComboBoxTool sharedCorporateDivision = new ComboBoxTool("Corporate Division");
            Infragistics.Win.ValueList newValueList3 = new Infragistics.Win.ValueList(0);
            ButtonTool sharedSendToQuickbooks = new ButtonTool("Send To QuickBooks");
            ButtonTool sharedRefresh = new ButtonTool("btnRefresh");
            ButtonTool sharedMarkAsSent = new ButtonTool("btnMarkAsSent");
            this.__QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.__QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraPanel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            //
            //__QBInvoiceView_Toolbars_Dock_Area_Left
            //
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.Name = "__QBInvoiceView_Toolbars_Dock_Area_Left";
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 523);
            this.__QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            //
            //_UltraToolbarsManager1
            //
            this._UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            _All_ValueList.FontData.Name = "Tahoma";
            _All_ValueList.FontData.SizeInPoints = 8.25F;
            this._UltraToolbarsManager1.Appearance = _All_ValueList;
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.IsGlassSupported = false;
            this._UltraToolbarsManager1.MdiMergeable = false;
            this._UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Random;
            this._UltraToolbarsManager1.Office2007UICompatibility = false;
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this._UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            this._UltraToolbarsManager1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            QBToolbar.DockedColumn = 0;
            QBToolbar.DockedRow = 0;
            _Divisions_Department.InstanceProps.Width = 361;
            QBToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _Divisions_Department,
                btnRefresh,
                SendToQuickbooks,
                btnMarkAsSent});
            QBToolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
            QBToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            QBToolbar.Settings.ToolSpacing = 8;
            QBToolbar.Text = "QBToolbar";
            this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { QBToolbar});
            sharedCorporateDivision.SharedPropsInternal.Caption = "Corporate Division";
            sharedCorporateDivision.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            sharedCorporateDivision.ValueList = newValueList3;
            sharedSendToQuickbooks.SharedPropsInternal.Caption = "Send To QuickBooks";
            sharedSendToQuickbooks.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            sharedRefresh.SharedPropsInternal.Caption = "Refresh";
            sharedRefresh.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            sharedMarkAsSent.SharedPropsInternal.Caption = "Mark As Sent";
            sharedMarkAsSent.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            sharedCorporateDivision,
            sharedSendToQuickbooks,
            sharedRefresh,
            sharedMarkAsSent});
            this._UltraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this._UltraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._UltraToolbarsManager1.ToolClick += this.UltraToolbarsManager1_ToolClick;
            this._UltraToolbarsManager1.ToolValueChanged += this.UltraToolbarsManager1_ToolValueChanged;
            //
            //__QBInvoiceView_Toolbars_Dock_Area_Right
            //
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(890, 30);
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.Name = "__QBInvoiceView_Toolbars_Dock_Area_Right";
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 523);
            this.__QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            //
            //__QBInvoiceView_Toolbars_Dock_Area_Top
            //
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.Name = "__QBInvoiceView_Toolbars_Dock_Area_Top";
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(890, 30);
            this.__QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            //
            //__QBInvoiceView_Toolbars_Dock_Area_Bottom
            //
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 553);
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "__QBInvoiceView_Toolbars_Dock_Area_Bottom";
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(890, 0);
            this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            //
            //_UltraPanel1
            //
            this._UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraPanel1.Location = new System.Drawing.Point(0, 30);
            this._UltraPanel1.Name = "_UltraPanel1";
            this._UltraPanel1.Size = new System.Drawing.Size(890, 523);
            this._UltraPanel1.TabIndex = 4;
            //
            //QBInvoiceView
            //
            this.AccessibleDescription = "Send Project Receivables To QuickBooks";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._UltraPanel1);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Top);
            this.Name = "QBInvoiceView";
            this.Size = new System.Drawing.Size(890, 553);
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

		/// <summary>
		/// Rebuilds the grid from the database for the division in the combo. It runs on
		/// construction-time events, on Refresh, after sends, after Mark As Sent and after a
		/// division change. Each call replaces the grid's DataSource, so the grid shows only the
		/// latest query results.
		/// </summary>
		public void LoadOrders()
		{
			//Load the grid with the appropriate customer payments that are marked for QB
			this.Cursor = Cursors.WaitCursor;

			// Value is null when no division is selected. The cursor is reset before returning so
			// it does not stay as a wait cursor.
			if (((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value == null)
			{
                Interaction.MsgBox("Please supply a corporate division to view the listing of receivables to send to quickbooks", MsgBoxStyle.OkOnly);
                this.Cursor = Cursors.Default;
				return;
			}

            // One connection is shared by both adapters. SqlDataAdapter.Fill opens a closed
            // connection itself and closes it again afterwards.
            SqlConnection PendingCnn = new SqlConnection(Functions.ADONet);

            DataTable InvoiceTable = new DataTable("Invoices");
            // Only rows flagged QBInvoice = 1 for the chosen division are loaded, ordered by
            // InvoiceNumber. The table name "Invoices" becomes the grid band key that the rest of
            // this class refers to.
            SqlDataAdapter invoiceAdapter = new SqlDataAdapter("SELECT * FROM PendingQBInvoicesViewV7  WHERE QBInvoice = 1 and corporateDivisionID = @CorporateDivisionID ORDER BY InvoiceNumber", PendingCnn);
            invoiceAdapter.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);

            invoiceAdapter.Fill(InvoiceTable);

            DataSet ds = new DataSet();
            DataTable ItemTable = new DataTable("Accounts");

            SqlDataAdapter ItemAdapter = new SqlDataAdapter();
            SqlCommand ItemCommand = new SqlCommand();
            ItemCommand.Connection = PendingCnn;


            // The scalar query uses a separate connection opened by hand, because ExecuteScalar
            // needs an open connection.
            SqlConnection dCon = new SqlConnection(Functions.ADONet);
            SqlCommand dCom = new SqlCommand("", dCon);
            dCon.Open();
            dCom.CommandText = "Select isnull(QBSalesTax,0) from CorporateDivision where CorporateDivisionID = @CorporateDivisionID";
            dCom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
            // isnull turns a null QBSalesTax into 0, so fgsq is 1 only when the division's flag is
            // set to 1. The value chooses which Mapped formula is used below.
            short fgsq = (short)Conversions.ToShort(dCom.ExecuteScalar());
            dCon.Close();


            // The subquery repeats the invoice filter, so ItemTable holds the account items of
            // exactly the invoices loaded above.
            ItemCommand.CommandText = "SELECT * FROM ProjectInvoiceItemAccountViewV7 WHERE InvoiceID in (SELECT ProjectPaymentID FROM PendingQBInvoicesViewV7  WHERE QBInvoice = 1 and corporateDivisionID = @CorporateDivisionID)";
            ItemCommand.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
            ItemAdapter.SelectCommand = ItemCommand;
            ItemAdapter.Fill(ItemTable);

            ds.Tables.Add(InvoiceTable);
            ds.Tables.Add(ItemTable);




            // Passing false creates no constraints, so an item whose InvoiceID matches no loaded
            // invoice does not make the Add throw. The relation name "AccountInfo" is the child
            // band that the Mapped formulas sum over.
            ds.Relations.Add("AccountInfo", InvoiceTable.Columns["ProjectPaymentID"], ItemTable.Columns["InvoiceID"], false);

            // Binding the DataSet lets the grid build a parent band from Invoices and a child band
            // from the relation. This is why the send methods can read row.ChildBands[0].
            QBGrid.DataSource = ds;
            QBControl.GridName = "New QB Invoice View";

            // QBCurrency is made an editable drop-down list whose choices come from
            // ddlists.LoadCurrencies. Edits here reach QBGrid_AfterCellUpdate.
            QBGrid.DisplayLayout.Bands["Invoices"].Columns["QBCurrency"].CellActivation = Activation.AllowEdit;

            QBGrid.DisplayLayout.Bands["Invoices"].Columns["QBCurrency"].CellClickAction = CellClickAction.Edit;
            QBGrid.DisplayLayout.Bands["Invoices"].Columns["QBCurrency"].ValueList = ddlists.LoadCurrencies();
            QBGrid.DisplayLayout.Bands["Invoices"].Columns["QBCurrency"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            // Mapped is added as an unbound, formula-driven column on band 0 only when the query
            // did not already return a column with that name.
            if (InvoiceTable.Columns.Contains("Mapped") == false)
            {

                if (InvoiceTable.Columns.Contains("Mapped") == false)
                {
                    try
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridColumn newcol = QBGrid.DisplayLayout.Bands[0].Columns.Add("Mapped", "OK");
                        newcol.Width = 84;
                        // With the division flag at 1, the child amounts and the invoice amount
                        // are each rounded to two places and must be equal. For example, items of
                        // 60.004 and 40.00 sum to 100.004, which rounds to 100.00 and matches an
                        // InvoiceAmount of 100.00.
                        if (fgsq == 1)
                        {
                            newcol.Formula = "Round(Sum( [.. / accountInfo / amount]),2) = Round([InvoiceAmount],2)";
                        }
                        else
                        {
                            // Without QBSalesTax the item amounts are compared against the invoice
                            // amount plus tax, and any shortfall under one cent passes; for
                            // example 100.00 + 8.25 against items of 108.245 leaves 0.005 and the
                            // row counts as mapped. An overshoot is measured the same way, so
                            // only differences under one cent either way pass.
                            newcol.Formula = "Abs(([InvoiceAmount] + [Tax]) - Sum( [../accountInfo/amount] )) < .01";
                        }
                        // The check box shows the formula's result. SendSASelectedReceivables
                        // reads this cell to refuse rows that are not mapped.
                        newcol.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        // Position 0 puts the OK column first in the invoice band.
                        newcol.Header.VisiblePosition = 0;
                    }
                    catch
                    {

                    }

                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// AfterCellUpdate is subscribed only while a cell is being edited. Cell values that change
        /// outside edit mode therefore never reach the database update.
        /// </summary>
        public void QBGrid_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            QBGrid.AfterCellUpdate += QBGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Unsubscribing on exit pairs with the subscribe on enter, so the handler is attached at
        /// most once at a time.
        /// </summary>
        public void QBGrid_AfterExitEditMode(object sender, System.EventArgs e)
        {
            QBGrid.AfterCellUpdate -= QBGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Writes the edited value to qbCurrency on the company whose ID is in the row's RemitTo
        /// cell. The change is saved per company, so every invoice for that company shares it after
        /// the next load.
        /// </summary>
        private void QBGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // A cleared value is not written. The user is told the database was left unchanged.
            if (e.Cell.Value != System.DBNull.Value)
            {
                //update the records isQB field to reflect all changes
                SqlCommand dCom = new SqlCommand("Update Companies set qbCurrency = @QBCurrency where CompanyID = @CompanyID");
                dCom.Parameters.AddWithValue("@QBCurrency", e.Cell.Value);
                dCom.Parameters.AddWithValue("@CompanyID", e.Cell.Row.Cells["RemitTo"].Value);
                Subs.PerformUpdateQry(dCom);
            }
            else
            {
                Interaction.MsgBox("Once the currency has been set on a company, it can not be set to a null value. Database was not updated", MsgBoxStyle.OkOnly);
            }

        }

        /// <summary>
        /// Double-clicking opens the invoice in an editor tool window. This happens only for data
        /// rows in the Invoices band, so account-item child rows are ignored.
        /// </summary>
        private void QBGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // RecordType chooses the editor: "Project" opens ProjectInvoice and "Service Ticket"
            // opens STInvoice. Any other value, such as "Service Agreement", opens nothing.
            if (e.Row.IsDataRow && e.Row.Band.Key == "Invoices")
                if (Conversions.ToString(e.Row.Cells["RecordType"].Value) == "Project")
                {
                    //open the customer payment up for editing
                    ProjectInvoice PI = new ProjectInvoice(Conversions.ToInteger(QBGrid.ActiveRow.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value), Conversions.ToString(QBGrid.ActiveRow.Cells["JobNumber"].Value));
                    Subs.AddV7ToolWindow(PI, "Modify Existing Invoice");
                    // Puts the focus in the new editor's entry box so the user can type right
                    // away.
                    PI.AxAeEntryBox7.Focus();
                } else if (Conversions.ToString(e.Row.Cells["RecordType"].Value) == "Service Ticket") {
                    STInvoice STI = new STInvoice(Conversions.ToInteger(QBGrid.ActiveRow.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value), (ServiceTicketPayments)null);
                    Subs.AddV7ToolWindow(STI, "Modify Existing Invoice");
                    STI.AxAeEntryBox7.Focus();
                }
        }

        /// <summary>
        /// Handles one "Project" row. It first awaits Subs.GetQBPath for the selected division,
        /// then opens a connection and creates a QBPIntegration.Invoice. The row is considered only
        /// if it is a data row with at least one account item. A positive InvoiceAmount takes the
        /// invoice branch; zero or a negative amount takes the credit memo branch, and tax is not
        /// part of the test. A row with no items is passed over without a message.
        /// </summary>
        private async System.Threading.Tasks.Task SendProjSelectedReceivables(UltraGridRow row, QBPIntegration.ResaleNumError ResaleNumPopUpStr)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

                SqlConnection dCon = new SqlConnection(Functions.ADONet);
                SqlCommand dCom = new SqlCommand("", dCon);
                dCon.Open();

                //Create a new QB invoice object that we will use to send data to QB.
                //Note, many QB specific rules are checked in this object. It throws back the error specifically 
                QBPIntegration.Invoice inv = new QBPIntegration.Invoice();


                if (row.IsDataRow)
                {
                    //check to see if we're sending a credit memo or an invoice to quickbooks
                    if (row.ChildBands[0].Rows.Count > 0)
                    {
                        // For example, an InvoiceAmount of 0 is not greater than 0, so it takes
                        // the credit memo branch.
                        if (Conversions.ToDouble(row.Cells["InvoiceAmount"].Value) > 0)
                        {
                            //invoice
                            try
                            {
                            }
                            catch (Exception ex)
                            {
                                // Inner errors are written to the console and shown, but they do
                                // not leave this method. The outer catch and the final cursor
                                // reset still run afterwards.
                                this.Cursor = Cursors.Default;
                                Console.WriteLine("Error received from QB during AddInvoice:" + System.Environment.NewLine + ex.Message);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Error received from QB during AddInvoice:" + System.Environment.NewLine + ex.Message);

                            }


                        }
                        else
                        {
                            //credit memo
                            try
                            {
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                System.Console.WriteLine("Error received from QB during AddCreditMemo:" + System.Environment.NewLine + ex.Message);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Error received from QB during AddCreditMemo:" + System.Environment.NewLine + ex.Message);
                            }

                        }
                    }
                }
                dCon.Close();
            }
            catch (Exception ex)
            {
                // Any failure here, from GetQBPath or from opening the connection, is shown with
                // the method name in the message. Execution then continues to the cursor reset
                // below.
                this.Cursor = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured during SendProjSelectedReceivables in Customer Invoices:" + System.Environment.NewLine + ex.Message);
            }

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Handles one "Service Ticket" row in the same way as the project path, with two
        /// differences. The branch test is InvoiceAmount plus Tax below zero, and a row with no
        /// account items gets a message instead of being skipped silently.
        /// </summary>
        private async System.Threading.Tasks.Task SendSTSelectedReceivables(UltraGridRow row, QBPIntegration.ResaleNumError ResaleNumPopUpStr)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

                SqlConnection dCon = new SqlConnection(Functions.ADONet);
                SqlCommand dCom = new SqlCommand("", dCon);
                dCon.Open();

                //Create a new QB invoice object that we will use to send data to QB.
                //Note, many QB specific rules are checked in this object. It throws back the error specifically 
                QBPIntegration.Invoice inv = new QBPIntegration.Invoice();


                if (row.IsDataRow)
                {
                    //check to see if we're sending a credit memo or an invoice to quickbooks
                    if (row.ChildBands[0].Rows.Count > 0)
                    {
                        // For example, -50.00 + 4.13 = -45.87 gives a credit memo, while -5.00 +
                        // 5.00 = 0 is not below zero and gives an invoice.
                        if ((Conversions.ToDouble(row.Cells["InvoiceAmount"].Value) + Conversions.ToDouble(row.Cells["Tax"].Value)) < 0)
                        {
                            //credit memo
                            try
                            {
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                System.Console.WriteLine("Error received from QB during AddSTCreditMemo:" + System.Environment.NewLine + ex.Message);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Error received from QB during AddSTCreditMemo:" + System.Environment.NewLine + ex.Message);
                            }

                        }
                        else
                        {
                            //invoice
                            try
                            {
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                Console.WriteLine("Error received from QB during AddSTInvoice:" + System.Environment.NewLine + ex.Message);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Error received from QB during AddSTInvoice:" + System.Environment.NewLine + ex.Message);

                            }
                        }

                    }
                    else
                    {
                        // An invoice with no child rows has nothing to post, so the user is asked
                        // to map its accounts first.
                        Interaction.MsgBox("The selected Service Ticket Invoice has no QB accounts mapped. Please map the QB accounts for this Invoice and try again.", MsgBoxStyle.OkOnly);
                    }
                }
                dCon.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured during SendSTSelectedReceivables in Customer Invoices:" + System.Environment.NewLine + ex.Message);
            }

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Sends one service agreement row. A selected row whose Mapped cell is false is deselected,
        /// reported and not sent. Its credit memo or invoice choice uses the same sum with
        /// tax as service tickets.
        /// </summary>
        private async System.Threading.Tasks.Task SendSASelectedReceivables(UltraGridRow row, QBPIntegration.ResaleNumError ResaleNumPopUpStr)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));


                bool alertme = false;

                // The check applies only to rows that are still selected. Conversions.ToBoolean
                // reads the value computed by the Mapped formula column that LoadOrders adds.
                if (row.IsDataRow && row.Selected && Conversions.ToBoolean(row.Cells["Mapped"].Value) == false)
                {
                    row.Selected = false;
                    alertme = true;
                }


                // The early return happens before any connection is opened, so this row is not
                // sent. The message says the remaining items will still send because ToolClick
                // calls this method once per row, and it goes on to the next row after this one
                // returns.
                if (alertme)
                {
                    Interaction.MsgBox("You selected items in the grid that are not mapped or not mapped properly. These rows have been deselected and will not attempt to send to QuickBooks." + Constants.vbCrLf + Constants.vbCrLf + "Any remaining item(s) are still selected and will attempt to send now.", MsgBoxStyle.Information, "Un-Mapped Rows Detected");
                    this.Cursor = Cursors.Default;
                    return;
                }


                SqlConnection dCon = new SqlConnection(Functions.ADONet);
                SqlCommand dCom = new SqlCommand("", dCon);
                dCon.Open();

                //Create a new QB invoice object that we will use to send data to QB.
                //Note, many QB specific rules are checked in this object. It throws back the error specifically 
                QBPIntegration.Invoice inv = new QBPIntegration.Invoice();


                // Unlike the other two send methods, this one also requires the row to belong to
                // the Invoices band.
                if (row.IsDataRow && row.Band.Key == "Invoices")
                {
                    //check to see if we're sending a credit memo or an invoice to quickbooks
                    if (row.ChildBands[0].Rows.Count > 0)
                    {
                        // Uses the same sign test as service tickets: a combined amount and tax
                        // below zero becomes a credit memo, and anything else becomes an invoice.
                        if ((Conversions.ToDouble(row.Cells["InvoiceAmount"].Value) + Conversions.ToDouble(row.Cells["Tax"].Value)) < 0)
                        {
                            //credit memo
                            try
                            {
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                System.Console.WriteLine("Error received from QB during AddSACreditMemo:" + System.Environment.NewLine + ex.Message);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Error received from QB during AddSACreditMemo:" + System.Environment.NewLine + ex.Message);
                            }

                        }
                        else
                        {
                            //invoice
                            try
                            {
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                Console.WriteLine("Error received from QB during AddSAInvoice:" + System.Environment.NewLine + ex.Message);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Error received from QB during AddSAInvoice:" + System.Environment.NewLine + ex.Message);
                            }
                        }

                    }
                    else
                    {
                        Interaction.MsgBox("The selected Service Agreement Invoice has no QB accounts mapped. Please map the QB accounts for this invoice and try again.", MsgBoxStyle.OkOnly);
                    }
                }
                dCon.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured during SendSASelectedReceivables in Customer Invoices:" + System.Environment.NewLine + ex.Message);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Dispatches on the clicked tool's key. The handler is async because the send path awaits
        /// each row's send before moving to the next one.
        /// </summary>
        private async void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                    {
                        //send the selected invoice receivables to QB

                        QBPIntegration.ResaleNumError ResaleNumPopUpStr = new QBPIntegration.ResaleNumError();

                        // ToList takes a copy of the selection before the loop starts.
                        // SendSASelectedReceivables can deselect rows, and that must not change
                        // the collection while it is being enumerated.
                        foreach (UltraGridRow row in QBGrid.Selected.Rows.Cast<UltraGridRow>().ToList())
                        {
                            // A row with no cells ends the loop. Rows after it are not sent, but
                            // the error message is still checked and the grid still reloads.
                            if (row.Cells.Count == 0)
                            {
                                MessageBox.Show("One of the selected Customer Payments errored and prevented others from succesfully sending to QB. Please try sending the payments again individually.");
                                break;
                            }
                            else if (Conversions.ToString(row.Cells["RecordType"].Value) == "Project")
                            {
                                // Each row's send is wrapped with the button's shared props and a
                                // "Processing..." caption, and it is awaited, so rows go out one
                                // at a time. Rows whose RecordType matches none of the three
                                // values are skipped.
                                await AsyncButtonHelper.RunAsyncTask(e.Tool.SharedProps,
                                       async () => await SendProjSelectedReceivables(row, ResaleNumPopUpStr),
                                       "Processing...");
                            }
                            else if (Conversions.ToString(row.Cells["RecordType"].Value) == "Service Ticket")
                            {
                                await AsyncButtonHelper.RunAsyncTask(e.Tool.SharedProps,
                                       async () => await SendSTSelectedReceivables(row, ResaleNumPopUpStr),
                                       "Processing...");
                            }
                            else if (Conversions.ToString(row.Cells["RecordType"].Value) == "Service Agreement")
                            {
                                await AsyncButtonHelper.RunAsyncTask(e.Tool.SharedProps,
                                       async () => await SendSASelectedReceivables(row, ResaleNumPopUpStr),
                                       "Processing...");
                            }
                        }

                        // The same ResaleNumError instance is passed to every send. Its ErrorMsg
                        // is shown once, after all rows have been handled.
                        if (!string.IsNullOrEmpty(ResaleNumPopUpStr.ErrorMsg))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ResaleNumPopUpStr.ErrorMsg);
                        }

                        // refresh the page from the server
                        LoadOrders();
                        break;
                    }
                case "btnRefresh":
                    {
                        LoadOrders();
                        break;
                    }

                case "btnMarkAsSent":
                    {
                        // Answering No returns without reloading. Answering Yes marks every
                        // selected data row and then reloads.
                        if (Interaction.MsgBox("Are you sure you want to mark all selected rows as being manually applied to QuickBooks", MsgBoxStyle.YesNo, "confirm Mark as Sent") == MsgBoxResult.No)
                        {
                            return;
                        }
                        else
                        {
                            SqlCommand dCom = new SqlCommand();
                            foreach (UltraGridRow row in QBGrid.Selected.Rows)
                            {
                                if (row.IsDataRow)
                                {
                                    // The command object is reused for every row. Clearing the
                                    // parameters first stops a second @ProjectPaymentID from being
                                    // added on the next pass.
                                    dCom.Parameters.Clear();
                                    // Runs the stored procedure once per row, keyed by the row's
                                    // ProjectPaymentID, through Subs.PerformUpdateQry.
                                    dCom.CommandText = "MarkInvoiceAsSentToAccounting @ProjectPaymentID";
                                    dCom.Parameters.AddWithValue("@ProjectPaymentID", row.Cells["ProjectPaymentID"].Value);
                                    Subs.PerformUpdateQry(dCom);
                                }
                            }
                        }

                        // Reloading removes the marked rows from the grid if the view's QBInvoice
                        // filter no longer returns them.
                        LoadOrders();
                        break;
                    }
            }




        }

        /// <summary>
        /// Reacts only to the division combo. It stores whether that division's QBSalesTax flag is
        /// set, then reloads the grid for the new division.
        /// </summary>
        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Corporate Division":
                    {
                        // A SelectedIndex of -1 means no item is chosen. In that case both the
                        // flag and the grid are left as they are.
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            SqlConnection dCon = new SqlConnection(Functions.ADONet);
                            SqlCommand dCom = new SqlCommand("", dCon);
                            dCon.Open();
                            dCom.CommandText = "Select isnull(QBSalesTax,0) from CorporateDivision where CorporateDivisionID = @CorporateDivisionID";
                            dCom.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value);
                            // Only a stored value of exactly 1 sets Functions.QBFiguresTax to
                            // true. A null flag becomes 0 through isnull and sets it to false.
                            if (Conversions.ToInteger(dCom.ExecuteScalar()) == 1)
                            {
                                Functions.QBFiguresTax = true;
                            }
                            else
                            {
                                Functions.QBFiguresTax = false;
                            }
                            dCon.Close();
                            // Called after the flag is set, so the flag already matches the new
                            // division when the grid loads. LoadOrders reads QBSalesTax again on
                            // its own to choose the Mapped formula.
                            LoadOrders();

                        }
                        break;
                    }
            }


        }
    }
}
