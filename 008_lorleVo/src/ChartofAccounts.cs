/*
 * Shows and maintains one corporate division's chart of accounts in a user control that holds a
 * grid (from a GridTemplate) and a toolbar. The toolbar's division combo drives everything.
 * Choosing a division rebuilds the cost-account combo and calls LoadAccounts, which reads up to
 * four levels of the Accounts table into related DataTables and binds them as nested grid bands.
 * The Import and Update Accounts buttons fetch an account listing through QBPIntegration, write it
 * into Accounts in two passes (rows first, then ParentID links), and reload the grid. Cell edits,
 * the right-click toggle commands and the Delete key write back to Accounts by AccountID.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using lorleVo;
using System.Threading.Tasks;

namespace lorleVo
{
	public class ChartOfAccounts : UserControl
	{
		/// <summary>
		/// Grid wrapper built in the constructor and docked into Panel1. Its inner grid is exposed
		/// through QBGrid, and LoadAccounts sets its GridName after each binding.
		/// </summary>
		public GridTemplate QBControl;
		private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

		/// <summary>
		/// Assigning this property moves the five grid event handlers. The old grid is unhooked
		/// before the new one is hooked, so a replaced grid stops raising events into this control.
		/// The constructor assigns through the property, and that is what wires the handlers;
		/// writing _QBGrid directly would leave them unwired.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _QBGrid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The null check lets the first assignment, when no grid was set yet, skip the
				// unhooking step.
				if (_QBGrid != null)
				{
					_QBGrid.AfterEnterEditMode -= QBGrid_AfterEnterEditMode;
					_QBGrid.AfterExitEditMode -= QBGrid_AfterExitEditMode;
					_QBGrid.AfterCellUpdate -= QBGrid_AfterCellUpdate;
					_QBGrid.MouseUp -= QBGrid_MouseUp;
					_QBGrid.KeyDown -= QBGrid_KeyDown;
				}
				_QBGrid = value;
				if (_QBGrid != null)
				{
					_QBGrid.AfterEnterEditMode += QBGrid_AfterEnterEditMode;
					_QBGrid.AfterExitEditMode += QBGrid_AfterExitEditMode;
					_QBGrid.AfterCellUpdate += QBGrid_AfterCellUpdate;
					_QBGrid.MouseUp += QBGrid_MouseUp;
					_QBGrid.KeyDown += QBGrid_KeyDown;
				}
			}
		}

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

		/// <summary>
		/// Editor for the COGSAccount and InventoryCOGSAccount cells in every band. Its items are
		/// rebuilt whenever a division is selected, so cost cells choose among that division's
		/// accounts.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCogs;

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCogs
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboCogs;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cboCogs = value;
			}
		}

        /// <summary>
        /// Root toolbar tool with the key "Corporate Division". Its Value is the
        /// CorporateDivisionID passed to every division-scoped query in this control. A
        /// SelectedIndex of -1 means no division is chosen.
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.ComboBoxTool cboCorp;
        public ChartOfAccounts()
			: base()
		{

			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call
			QBControl = new GridTemplate(null, "", DragRecordType.None);
			// Filling the panel makes the grid take the space the panel gets between the toolbar
			// dock areas.
			QBControl.Dock = DockStyle.Fill;
			Panel1.Controls.Add(QBControl);
			// Assigned through the property, not the field, so the setter hooks the edit-mode,
			// cell-update, mouse-up and key-down handlers.
			QBGrid = QBControl.grid;
			// Must run after InitializeComponent, which registers the tool under this exact key.
			// The cast relies on that tool being a ComboBoxTool.
			cboCorp = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
			// Fills the combo's value list. The count check below reads that same list.
			Subs.FillQBDivisionDropDown(cboCorp);
			// With exactly one division, it is selected automatically.
			if (cboCorp.ValueList.ValueListItems.Count == 1)
			{
				// Selecting index 0 gives cboCorp.Value the only division's id, so the toolbar
				// buttons can run without a manual choice.
				cboCorp.SelectedIndex = 0;
			}
		}

		//ChartOfAccounts overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on an explicit Dispose, not during
			// finalization, and then lets the base class release the control.
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;

		/// <summary>
		/// Uses the same unhook/hook pattern as QBGrid for ToolClick and ToolValueChanged.
		/// InitializeComponent writes the backing field directly and adds both handlers itself, so
		/// the setter is not what wires them at startup.
		/// </summary>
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
				// On reassignment, unhooking the old manager first keeps its clicks from still
				// reaching these handlers.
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
			}
		}

		/// <summary>
		/// One of four toolbar dock areas (top, bottom, left, right) that host the manager's
		/// toolbars. In the designer layout only the top area has size in both directions (825 by
		/// 34); the other three are zero in one dimension.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Left;

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __QBInvoiceView_Toolbars_Dock_Area_Left;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__QBInvoiceView_Toolbars_Dock_Area_Left = value;
			}
		}

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Right;

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __QBInvoiceView_Toolbars_Dock_Area_Right;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__QBInvoiceView_Toolbars_Dock_Area_Right = value;
			}
		}

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Top;

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __QBInvoiceView_Toolbars_Dock_Area_Top;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__QBInvoiceView_Toolbars_Dock_Area_Top = value;
			}
		}

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Bottom;

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __QBInvoiceView_Toolbars_Dock_Area_Bottom;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__QBInvoiceView_Toolbars_Dock_Area_Bottom = value;
			}
		}

		/// <summary>
		/// Designer layout. Each toolbar tool is created twice: once as an instance placed on
		/// QBToolbar, and once in the manager's Tools with its caption and appearance, the two
		/// linked by key. The handlers compare against these keys: the division combo, btnRefresh,
		/// the Import button, UpdateAccounts, the popup "mnuAccountContext" and its btnUseIn,
		/// btnRec and btnPay. Renaming a key means changing the matching handler too. cboCogs is
		/// placed at (800, -800), above the visible area, and this code uses it as a grid cell
		/// editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar QBToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
			Infragistics.Win.UltraWinToolbars.LabelTool lblImportEditChartOfAccounts = new Infragistics.Win.UltraWinToolbars.LabelTool("lblImportEditChartOfAccounts");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool Corporate_Division = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnSend = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnUpdateAccounts = new Infragistics.Win.UltraWinToolbars.ButtonTool("UpdateAccounts");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool Corporate_Division1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
			Infragistics.Win.ValueList ValueList3 = new Infragistics.Win.ValueList(0);
			Infragistics.Win.UltraWinToolbars.ButtonTool btnSend1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnRefresh1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ctxAccount = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuAccountContext");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnUseIn = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUseIn");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnRec = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRec");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPay = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPay");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnUseIn1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUseIn");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnRec1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRec");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPay1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPay");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnUpdateAccounts1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UpdateAccounts");
			Infragistics.Win.UltraWinToolbars.LabelTool lblImportEditChartOfAccounts1 = new Infragistics.Win.UltraWinToolbars.LabelTool("lblImportEditChartOfAccounts");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.__QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.__QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Panel1 = new System.Windows.Forms.Panel();
			this._cboCogs = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cboCogs)).BeginInit();
			this.SuspendLayout();
			//
			//__QBInvoiceView_Toolbars_Dock_Area_Top
			//
			this.__QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)));
			this.__QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.__QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this.__QBInvoiceView_Toolbars_Dock_Area_Top.Name = "__QBInvoiceView_Toolbars_Dock_Area_Top";
			this.__QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(825, 34);
			this.__QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//_UltraToolbarsManager1
			//
			appearance1.FontData.Name = "Tahoma";
			appearance1.FontData.SizeInPoints = 8.25f;
			this._UltraToolbarsManager1.Appearance = appearance1;
			this._UltraToolbarsManager1.DesignerFlags = 1;
			this._UltraToolbarsManager1.DockWithinContainer = this;
			this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this._UltraToolbarsManager1.MdiMergeable = false;
			this._UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
			this._UltraToolbarsManager1.Office2007UICompatibility = false;
			this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
			this._UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
			this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.WindowsXP;
			this._UltraToolbarsManager1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			QBToolbar.DockedColumn = 0;
			QBToolbar.DockedRow = 0;
			lblImportEditChartOfAccounts.InstanceProps.IsFirstInGroup = true;
			Corporate_Division.InstanceProps.IsFirstInGroup = true;
			Corporate_Division.InstanceProps.Width = 311;
			QBToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { lblImportEditChartOfAccounts, Corporate_Division, btnRefresh, btnSend, btnUpdateAccounts });
			QBToolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
			QBToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			QBToolbar.Settings.ToolSpacing = 6;
			QBToolbar.Text = "QBToolbar";
			this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { QBToolbar });
			Corporate_Division1.SharedPropsInternal.Caption = "Corporate Division";
			Corporate_Division1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			Corporate_Division1.ValueList = ValueList3;
			btnSend1.SharedPropsInternal.Caption = "Import";
			btnSend1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance2.Image = My.Resources.Resources.Refresh_16x16;
			btnRefresh1.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			btnRefresh1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			ctxAccount.SharedPropsInternal.Caption = "AccountContext";
			btnRec.InstanceProps.IsFirstInGroup = true;
			ctxAccount.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btnUseIn, btnRec, btnPay });
			btnUseIn1.SharedPropsInternal.Caption = "Toggle Use In e-manage State";
			btnRec1.SharedPropsInternal.Caption = "Toggle Receivable Account State";
			btnPay1.SharedPropsInternal.Caption = "Toggle Payable Account State";
			btnUpdateAccounts1.SharedPropsInternal.Caption = "Update Accounts";
			btnUpdateAccounts1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance4.FontData.BoldAsString = "True";
			appearance4.TextHAlignAsString = "Left";
            lblImportEditChartOfAccounts1.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			lblImportEditChartOfAccounts1.SharedPropsInternal.Caption = "Import / View Chart of Accounts";
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { Corporate_Division1, btnSend1, btnRefresh1, ctxAccount, btnUseIn1, btnRec1, btnPay1, btnUpdateAccounts1, lblImportEditChartOfAccounts1 });
			this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			this._UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
			//
			//__QBInvoiceView_Toolbars_Dock_Area_Bottom
			//
			this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)));
			this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 320);
			this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "__QBInvoiceView_Toolbars_Dock_Area_Bottom";
			this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(825, 0);
			this.__QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//__QBInvoiceView_Toolbars_Dock_Area_Left
			//
			this.__QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)));
			this.__QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.__QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 34);
			this.__QBInvoiceView_Toolbars_Dock_Area_Left.Name = "__QBInvoiceView_Toolbars_Dock_Area_Left";
			this.__QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 286);
			this.__QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//__QBInvoiceView_Toolbars_Dock_Area_Right
			//
			this.__QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)));
			this.__QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.__QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(825, 34);
			this.__QBInvoiceView_Toolbars_Dock_Area_Right.Name = "__QBInvoiceView_Toolbars_Dock_Area_Right";
			this.__QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 286);
			this.__QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//Panel1
			//
			this._Panel1.AccessibleDescription = "View / Import Chart of Accounts";
			this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel1.Location = new System.Drawing.Point(0, 34);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new System.Drawing.Size(825, 286);
			this._Panel1.TabIndex = 199;
			//
			//cboCogs
			//
			this._cboCogs.AutoCompleteIgnoreDiacritics = true;
			this._cboCogs.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this._cboCogs.AutoSize = false;
			this._cboCogs.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this._cboCogs.Location = new System.Drawing.Point(800, -800);
			this._cboCogs.Name = "_cboCogs";
			this._cboCogs.Size = new System.Drawing.Size(205, 22);
			this._cboCogs.TabIndex = 204;
			//
			//ChartOfAccounts
			//
			this.AccessibleDescription = "QB Chart of Accounts Maintenance";
			this.Controls.Add(this._cboCogs);
			this.Controls.Add(this._Panel1);
			this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Left);
			this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Right);
			this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.__QBInvoiceView_Toolbars_Dock_Area_Top);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ChartOfAccounts";
			this.Size = new System.Drawing.Size(825, 320);
			((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cboCogs)).EndInit();
			this.ResumeLayout(false);
		}

        /// <summary>
        /// Rebuilds the grid data for the division in cboCorp. Level 1 holds accounts with parentid
        /// 0. Each deeper level holds the accounts whose ParentID is among the previous level's
        /// AccountIDs, up to four levels. Each level that returns rows is added as a table with a
        /// relation to the level above, so the grid shows it as a child band. Example: parent rows
        /// 3 and 7 give the list "3,7", and the next query, parentid in (3,7), fills SubAccount,
        /// related by AccountID to ParentID.
        /// </summary>
        public void LoadAccounts()
        {
            this.Cursor = Cursors.WaitCursor;
            // Unbinding first makes the grid drop the previous DataSet and its bands before a new
            // one is bound below, which may have a different number of levels.
            QBGrid.DataSource = null;
            System.Data.DataRow Row;
            DataSet DS = new DataSet();
            DataTable dtParent = new DataTable("Parent");
            DataTable dtSubAccount = new DataTable("SubAccount");

            // Four connection, command and adapter sets, one per level. None is opened here,
            // because a DataAdapter opens a closed connection for Fill and closes it afterwards.
            var con = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlDataAdapter adpt = new System.Data.SqlClient.SqlDataAdapter(com);


            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand com0 = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlDataAdapter adpt0 = new System.Data.SqlClient.SqlDataAdapter(com0);
            com0.Connection = conn;

            var connn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand com1 = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlDataAdapter adpt1 = new System.Data.SqlClient.SqlDataAdapter(com1);
            com1.Connection = connn;

            var connnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand com2 = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlDataAdapter adpt2 = new System.Data.SqlClient.SqlDataAdapter(com2);
            com2.Connection = connnn;
            com.Connection = con;

            // Comma-separated AccountID list passed from one level to the next. It starts null and
            // is rebuilt for each level.
            string parentIds = null;
            // Only the top level is filtered by division. Deeper levels are reached through their
            // parents' ids.
            com.CommandText = "SELECT * FROM Accounts Where CorporateDivisionID = @CorporateDivisionID and parentid = 0";
            com.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
            adpt.Fill(dtParent);
            foreach (DataRow DataRow1 in dtParent.Rows)
            {
                Row = DataRow1;
                // Builds a list such as "3,7,"; the trailing comma is trimmed below.
                parentIds = parentIds + Row["AccountID"] + ",";
            }

            // CompareString treats null as an empty string. With no parent rows the list stays
            // null, this test is false, and no child query runs.
            if (Operators.CompareString(parentIds, "", false) > 0)
            {
                parentIds = parentIds.TrimEnd(new char[] { ',' });
            }

            // Parent is added even when empty, because the grid binds to DataMember "Parent".
            DS.Tables.Add(dtParent);
            if (Operators.CompareString(parentIds, "", false) > 0)
            {
                // The id list goes into the SQL text as a literal IN list, so it must never end
                // with a comma. The TrimEnd above guarantees this.
                com0.CommandText = "SELECT * FROM Accounts Where parentid in (" + parentIds + ")";
                adpt0.Fill(dtSubAccount);

                // With no sub-accounts nothing more is added, and the DataSet holds only Parent.
                if (dtSubAccount.Rows.Count > 0)
                {
                    // Reset so that the list now holds level-2 ids for the level-3 query.
                    parentIds = "";
                    System.Data.DataRow Row1;
                    foreach (DataRow DataRow2 in dtSubAccount.Rows)
                    {
                        Row1 = DataRow2;
                        parentIds = parentIds + Row1["AccountID"] + ",";
                    }

                    if (Operators.CompareString(parentIds, "", false) > 0)
                    {
                        parentIds = parentIds.TrimEnd(new char[] { ',' });
                    }

                    DS.Tables.Add(dtSubAccount);

                    // Passing true for createConstraints also adds a foreign-key constraint. Every
                    // child row meets it, because the children were selected by exactly these
                    // parent ids.
                    DS.Relations.Add("2ndLevel", dtParent.Columns["AccountID"], dtSubAccount.Columns["ParentID"], true);

                    // The level-3 query runs whenever level 2 has rows, even before it is known
                    // whether level 3 will have any.
                    DataTable dt3rdLevelAccounts = new DataTable("3rdLevelAccounts");
                    com1.CommandText = "Select * from accounts where ParentID in (" + parentIds + ")";
                    adpt1.Fill(dt3rdLevelAccounts);

                    // Cleared before the row check, so the level-4 query uses level-3 ids only.
                    parentIds = "";
                    if (dt3rdLevelAccounts.Rows.Count > 0)
                    {
                        foreach (DataRow DataRow3 in dt3rdLevelAccounts.Rows)
                        {
                            Row = DataRow3;
                            parentIds = parentIds + Row["AccountID"] + ",";
                        }

                        if (Operators.CompareString(parentIds, "", false) > 0)
                        {
                            parentIds = parentIds.TrimEnd(new char[] { ',' });
                        }

                        DS.Tables.Add(dt3rdLevelAccounts);

                        // Relates level 2 to level 3 the same way, which adds a third grid band.
                        DS.Relations.Add("3rdLevel", dtSubAccount.Columns["AccountID"], dt3rdLevelAccounts.Columns["ParentID"], true);


                        // This is the deepest level read. Accounts nested below level 4 are not
                        // loaded.
                        DataTable dt4thLevelAccounts = new DataTable("4thLevelAccounts");
                        com2.CommandText = "Select * from accounts where ParentID in (" + parentIds + ")";
                        adpt2.Fill(dt4thLevelAccounts);

                        // An empty level-4 result is not added, so the number of bands always
                        // matches the number of levels that returned rows.
                        if (dt4thLevelAccounts.Rows.Count > 0)
                        {
                            DS.Tables.Add(dt4thLevelAccounts);

                            DS.Relations.Add("4thLevel", dt3rdLevelAccounts.Columns["AccountID"], dt4thLevelAccounts.Columns["ParentID"], true);
                        }


                    }
                }
            }
            // Binding with DataMember "Parent" makes band 0 the parent table and each chained
            // relation a nested band. That is why the Bands.Count checks below follow the number
            // of levels added.
            QBGrid.DataSource = DS;
            QBGrid.DataMember = "Parent";
            QBControl.GridName = "Chart of Accounts V7";
            // These column keys come from the Accounts table through SELECT *, so the settings
            // depend on those columns existing in every level's table.
            QBGrid.DisplayLayout.Bands[0].Columns["UseInEmanage"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            QBGrid.DisplayLayout.Bands[0].Columns["UseInEmanage"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;

            QBGrid.DisplayLayout.Bands[0].Columns["ReceivableAccount"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            QBGrid.DisplayLayout.Bands[0].Columns["ReceivableAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;

            QBGrid.DisplayLayout.Bands[0].Columns["PayableAccount"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            QBGrid.DisplayLayout.Bands[0].Columns["PayableAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;

            QBGrid.DisplayLayout.Bands[0].Columns["InventoryAccount"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            QBGrid.DisplayLayout.Bands[0].Columns["InventoryAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;

            // Band 0's COGSAccount selects the cell text on click (EditAndSelectText), while
            // deeper bands use plain Edit.
            QBGrid.DisplayLayout.Bands[0].Columns["COGSAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            QBGrid.DisplayLayout.Bands[0].Columns["COGSAccount"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            // With cboCogs as the editor, the cell is edited through its items, which pair each
            // AccountID with an account name.
            QBGrid.DisplayLayout.Bands[0].Columns["COGSAccount"].EditorComponent = this.cboCogs;


            QBGrid.DisplayLayout.Bands[0].Columns["InventoryCOGSAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            QBGrid.DisplayLayout.Bands[0].Columns["InventoryCOGSAccount"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            QBGrid.DisplayLayout.Bands[0].Columns["InventoryCOGSAccount"].EditorComponent = this.cboCogs;


            // Each deeper band repeats band 0's settings. The nested Count checks skip bands that
            // do not exist when fewer levels were loaded.
            if (QBGrid.DisplayLayout.Bands.Count > 1)
            {
                QBGrid.DisplayLayout.Bands[1].Columns["UseInEmanage"].CellClickAction = CellClickAction.Edit;
                QBGrid.DisplayLayout.Bands[1].Columns["UseInEmanage"].CellActivation = Activation.AllowEdit;

                QBGrid.DisplayLayout.Bands[1].Columns["ReceivableAccount"].CellClickAction = CellClickAction.Edit;
                QBGrid.DisplayLayout.Bands[1].Columns["ReceivableAccount"].CellActivation = Activation.AllowEdit;

                QBGrid.DisplayLayout.Bands[1].Columns["PayableAccount"].CellClickAction = CellClickAction.Edit;
                QBGrid.DisplayLayout.Bands[1].Columns["PayableAccount"].CellActivation = Activation.AllowEdit;

                QBGrid.DisplayLayout.Bands[1].Columns["InventoryAccount"].CellClickAction = CellClickAction.Edit;
                QBGrid.DisplayLayout.Bands[1].Columns["InventoryAccount"].CellActivation = Activation.AllowEdit;

                QBGrid.DisplayLayout.Bands[1].Columns["COGSAccount"].CellActivation = Activation.AllowEdit;
                QBGrid.DisplayLayout.Bands[1].Columns["COGSAccount"].CellClickAction = CellClickAction.Edit;
                QBGrid.DisplayLayout.Bands[1].Columns["COGSAccount"].EditorComponent = this.cboCogs;

                QBGrid.DisplayLayout.Bands[1].Columns["InventoryCOGSAccount"].CellActivation = Activation.AllowEdit;
                QBGrid.DisplayLayout.Bands[1].Columns["InventoryCOGSAccount"].CellClickAction = CellClickAction.Edit;
                QBGrid.DisplayLayout.Bands[1].Columns["InventoryCOGSAccount"].EditorComponent = this.cboCogs;

                // Band 2 exists only when level-3 accounts were found.
                if (QBGrid.DisplayLayout.Bands.Count > 2)
                {
                    QBGrid.DisplayLayout.Bands[2].Columns["UseInEmanage"].CellClickAction = CellClickAction.Edit;
                    QBGrid.DisplayLayout.Bands[2].Columns["UseInEmanage"].CellActivation = Activation.AllowEdit;

                    QBGrid.DisplayLayout.Bands[2].Columns["ReceivableAccount"].CellClickAction = CellClickAction.Edit;
                    QBGrid.DisplayLayout.Bands[2].Columns["ReceivableAccount"].CellActivation = Activation.AllowEdit;

                    QBGrid.DisplayLayout.Bands[2].Columns["PayableAccount"].CellClickAction = CellClickAction.Edit;
                    QBGrid.DisplayLayout.Bands[2].Columns["PayableAccount"].CellActivation = Activation.AllowEdit;

                    QBGrid.DisplayLayout.Bands[2].Columns["InventoryAccount"].CellClickAction = CellClickAction.Edit;
                    QBGrid.DisplayLayout.Bands[2].Columns["InventoryAccount"].CellActivation = Activation.AllowEdit;

                    QBGrid.DisplayLayout.Bands[2].Columns["COGSAccount"].CellActivation = Activation.AllowEdit;
                    QBGrid.DisplayLayout.Bands[2].Columns["COGSAccount"].CellClickAction = CellClickAction.Edit;
                    QBGrid.DisplayLayout.Bands[2].Columns["COGSAccount"].EditorComponent = this.cboCogs;

                    QBGrid.DisplayLayout.Bands[2].Columns["InventoryCOGSAccount"].CellActivation = Activation.AllowEdit;
                    QBGrid.DisplayLayout.Bands[2].Columns["InventoryCOGSAccount"].CellClickAction = CellClickAction.Edit;
                    QBGrid.DisplayLayout.Bands[2].Columns["InventoryCOGSAccount"].EditorComponent = this.cboCogs;


                    // Band 3 exists only when level-4 accounts were found.
                    if (QBGrid.DisplayLayout.Bands.Count > 3)
                    {
                        QBGrid.DisplayLayout.Bands[3].Columns["UseInEmanage"].CellClickAction = CellClickAction.Edit;
                        QBGrid.DisplayLayout.Bands[3].Columns["UseInEmanage"].CellActivation = Activation.AllowEdit;

                        QBGrid.DisplayLayout.Bands[3].Columns["ReceivableAccount"].CellClickAction = CellClickAction.Edit;
                        QBGrid.DisplayLayout.Bands[3].Columns["ReceivableAccount"].CellActivation = Activation.AllowEdit;

                        QBGrid.DisplayLayout.Bands[3].Columns["PayableAccount"].CellClickAction = CellClickAction.Edit;
                        QBGrid.DisplayLayout.Bands[3].Columns["PayableAccount"].CellActivation = Activation.AllowEdit;

                        QBGrid.DisplayLayout.Bands[3].Columns["InventoryAccount"].CellClickAction = CellClickAction.Edit;
                        QBGrid.DisplayLayout.Bands[3].Columns["InventoryAccount"].CellActivation = Activation.AllowEdit;

                        QBGrid.DisplayLayout.Bands[3].Columns["COGSAccount"].CellActivation = Activation.AllowEdit;
                        QBGrid.DisplayLayout.Bands[3].Columns["COGSAccount"].CellClickAction = CellClickAction.Edit;
                        QBGrid.DisplayLayout.Bands[3].Columns["COGSAccount"].EditorComponent = this.cboCogs;

                        QBGrid.DisplayLayout.Bands[3].Columns["InventoryCOGSAccount"].CellActivation = Activation.AllowEdit;
                        QBGrid.DisplayLayout.Bands[3].Columns["InventoryCOGSAccount"].CellClickAction = CellClickAction.Edit;
                        QBGrid.DisplayLayout.Bands[3].Columns["InventoryCOGSAccount"].EditorComponent = this.cboCogs;


                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Chooses the import path from QBOProxy.qboActive. The Online variant writes the
        /// ExternalAccountNumberQBO and ItemListIDQBO columns; the Desktop variant writes
        /// ExternalAccountNumber and itemlistid. Otherwise both follow the same steps.
        /// </summary>
        private async Task ImportChartofAccountsAsync()
        {
            if (global::QBPIntegration.QBOProxy.qboActive)
            {
                await ImportChartOfAccounts_Online();
            }
            else
            {
                await ImportChartOfAccounts_Desktop();
            }
        }

        /// <summary>
        /// Writes the fetched account list into Accounts for the selected division in two passes.
        /// Pass one matches each account by ExternalAccountNumber, then by Name plus AccountType,
        /// and inserts it if neither matches. Pass two sets ParentID. Linking runs only after every
        /// account has a row, so a child listed before its parent still finds it.
        /// </summary>
        private async Task ImportChartOfAccounts_Desktop()
        {
            // Called with the division id from the same toolbar tool as cboCorp, and awaited
            // before the listing is fetched.
            await Subs.GetQBPath(Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

            var dCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand dCom = new System.Data.SqlClient.SqlCommand();
            dCom.Connection = dCon;

            System.Collections.ArrayList ar = await QBPIntegration.AccountTypeRef.GetFullAccountListingAsync();

            // A null listing ends the import with a message before any connection is opened, so no
            // rows change.
            if (ar == null)
            {
                Interaction.MsgBox("Could not load Chart of Accounts");
                return;
            }

            // One connection stays open for both passes, and dCom is reused for every statement.
            dCon.Open();

            object accountID;
            global::QBPIntegration.Account account;
			// Each element of the ArrayList is cast to QBPIntegration.Account as the loop reads
			// it.
			foreach (QBPIntegration.Account currentAccount in ar)
			{
				account = currentAccount;
				// Parameters are cleared for each account, so values added in a branch
				// (@AccountID, @UserID, @CreateDate) never carry over to the next one.
				dCom.Parameters.Clear();
				// Null strings become "" because SqlClient treats a parameter whose Value is null
				// as not supplied. Writing NULL would need DBNull.
				dCom.Parameters.AddWithValue("@Name", account.Name ?? "");
				dCom.Parameters.AddWithValue("@AccountNumber", account.AccountNumber ?? "");
				dCom.Parameters.AddWithValue("@AccountType", account.AccountType ?? "");
				// IIf turns the Boolean into 1 or 0 for the Active column.
				dCom.Parameters.AddWithValue("@Active", Interaction.IIf(account.Active, 1, 0));
				dCom.Parameters.AddWithValue("@BankAccount", account.BankNumber ?? "");
				dCom.Parameters.AddWithValue("@Description", account.Description ?? "");
				dCom.Parameters.AddWithValue("@ExternalAccountNumber", account.ExternalAccountNumber ?? "");
				dCom.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
				dCom.CommandText = "SELECT AccountID FROM Accounts WHERE ExternalAccountNumber = @ExternalAccountNumber and CorporateDivisionID = @CorporateDivisionID";
				// ExecuteScalar returns null when no row matches, and that null selects the
				// fallback lookups below.
				accountID = dCom.ExecuteScalar();
				if (accountID != null)
				{
					// Added after the other parameters, so the same command now carries @AccountID
					// for the UPDATE, which rewrites every imported field including the division.
					dCom.Parameters.AddWithValue("@AccountID", accountID);
					dCom.CommandText = "UPDATE Accounts SET Name = @Name,AccountNumber = @AccountNumber,AccountType = @AccountType,Active = @Active," + "BankAccount = @BankAccount," + "Description = @Description," + "ExternalAccountNumber = @ExternalAccountNumber, CorporateDivisionID = @CorporateDivisionID WHERE AccountID = @AccountID";
					dCom.ExecuteNonQuery();
				}
				else
				{
					// Second lookup: an existing row with the same name and type in the division
					// gets this external number linked to it.
					dCom.CommandText = "SELECT AccountID FROM Accounts WHERE Name = @Name and AccountType = @AccountType and CorporateDivisionID = @CorporateDivisionID";
					accountID = dCom.ExecuteScalar();

					if (accountID != null)
					{
						dCom.Parameters.AddWithValue("@AccountID", accountID);
						// Only the external number changes and itemlistid is cleared. Name, type
						// and the other fields on that row stay as they were.
						dCom.CommandText = "Update Accounts set ExternalAccountNumber = @ExternalAccountNumber, itemlistid = Null where AccountID = @AccountID";
						dCom.ExecuteNonQuery();
					}
					else
					{
						// New rows start with UseInEmanage, ReceivableAccount and PayableAccount
						// at 0. CreateDate is sent as the current local time formatted as text.
						dCom.Parameters.AddWithValue("@UserID", Functions.UserID);
						dCom.Parameters.AddWithValue("@CreateDate", DateTime.Now.ToString());
						// The trailing select @@Identity makes ExecuteScalar return the id
						// generated by the INSERT.
						dCom.CommandText = "INSERT INTO Accounts (AccountNumber, AccountType, ExternalAccountNumber, Active, BankAccount, Description, Name, UserID, CreateDate, UseInEmanage, ReceivableAccount, PayableAccount,CorporateDivisionID)" + " VALUES (@AccountNumber,@AccountType,@ExternalAccountNumber,@Active," + "@BankAccount," + "@Description," + "@Name,@UserID,@CreateDate,0, 0, 0,@CorporateDivisionID); select @@Identity";
						int newID = Conversions.ToInteger(dCom.ExecuteScalar());
					}
				}
			}

			// Second pass: links each account to its parent by finding the parent's row through
			// ParentExternalAccountNumber within the division.
			foreach (QBPIntegration.Account currentAccount1 in ar)
			{
				account = currentAccount1;
				dCom.Parameters.Clear();
				// CompareString counts null as "", so an account with no parent number sets
				// CommandText to "". That empty CommandText is the flag the next test uses to skip
				// the lookup.
				if (Operators.CompareString(account.ParentExternalAccountNumber, "", false) > 0)
				{
					dCom.Parameters.AddWithValue("@ParentExternalAccountNumber", account.ParentExternalAccountNumber);
					dCom.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
					// The lookup is scoped to the division, so a parent with the same external
					// number in another division is never picked.
					dCom.CommandText = "SELECT AccountID FROM Accounts WHERE ExternalAccountNumber = @ParentExternalAccountNumber and CorporateDivisionID = @CorporateDivisionID";
				}
				else
				{
					dCom.CommandText = "";
				}

				if (Operators.CompareString(dCom.CommandText, "", false) > 0)
				{
					// A parent number with no matching row leaves ParentID unchanged.
					accountID = dCom.ExecuteScalar();
					if (accountID != null)
					{
						dCom.Parameters.AddWithValue("@AccountID", accountID);
						dCom.Parameters.AddWithValue("@ExternalAccountNumber", account.ExternalAccountNumber ?? "");
						// Reuses @CorporateDivisionID from the lookup. Every row in the division
						// carrying this external number gets the parent id.
						dCom.CommandText = "UPDATE Accounts SET ParentID = @AccountID WHERE ExternalAccountNumber = @ExternalAccountNumber and CorporateDivisionID = @CorporateDivisionID";
						dCom.ExecuteNonQuery();
					}
				}
			}

            dCon.Close();
        }

        /// <summary>
        /// Same two-pass write as the Desktop variant, but keyed on ExternalAccountNumberQBO.
        /// Unlike the Desktop full update, this full update also sets ItemListIDQBO to Null.
        /// </summary>
        private async Task ImportChartOfAccounts_Online()
        {
            await Subs.GetQBPath(Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

            var dCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand dCom = new System.Data.SqlClient.SqlCommand();
            dCom.Connection = dCon;

            System.Collections.ArrayList ar = await QBPIntegration.AccountTypeRef.GetFullAccountListingAsync();

            if (ar == null)
            {
                Interaction.MsgBox("Could not load Chart of Accounts");
                return;
            }

            dCon.Open();

            object accountID;
            global::QBPIntegration.Account account;
            foreach (QBPIntegration.Account currentAccount in ar)
            {
                account = currentAccount;
                dCom.Parameters.Clear();
                dCom.Parameters.AddWithValue("@Name", account.Name ?? "");
                dCom.Parameters.AddWithValue("@AccountNumber", account.AccountNumber ?? "");
                dCom.Parameters.AddWithValue("@AccountType", account.AccountType ?? "");
                dCom.Parameters.AddWithValue("@Active", Interaction.IIf(account.Active, 1, 0));
                dCom.Parameters.AddWithValue("@BankAccount", account.BankNumber ?? "");
                dCom.Parameters.AddWithValue("@Description", account.Description ?? "");
                dCom.Parameters.AddWithValue("@ExternalAccountNumber", account.ExternalAccountNumber ?? "");
                dCom.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
                // The parameter is still named @ExternalAccountNumber, but here it is compared
                // with and stored in ExternalAccountNumberQBO.
                dCom.CommandText = "SELECT AccountID FROM Accounts WHERE ExternalAccountNumberQBO = @ExternalAccountNumber and CorporateDivisionID = @CorporateDivisionID";
                accountID = dCom.ExecuteScalar();
                if (accountID != null)
                {
                    dCom.Parameters.AddWithValue("@AccountID", accountID);
                    dCom.CommandText = "UPDATE Accounts SET Name = @Name,AccountNumber = @AccountNumber,AccountType = @AccountType,Active = @Active, " + "BankAccount = @BankAccount, " + "Description = @Description, " + "ExternalAccountNumberQBO = @ExternalAccountNumber, CorporateDivisionID = @CorporateDivisionID, " + "ItemListIDQBO = Null WHERE AccountID = @AccountID";
                    dCom.ExecuteNonQuery();
                }
                else
                {
                    dCom.CommandText = "SELECT AccountID FROM Accounts WHERE Name = @Name and AccountType = @AccountType and CorporateDivisionID = @CorporateDivisionID";
                    accountID = dCom.ExecuteScalar();

                    if (accountID != null)
                    {
                        dCom.Parameters.AddWithValue("@AccountID", accountID);
                        // A name-and-type match gets the QBO external number, and its
                        // ItemListIDQBO is cleared.
                        dCom.CommandText = "Update Accounts set ExternalAccountNumberQBO = @ExternalAccountNumber, ItemListIDQBO = Null where AccountID = @AccountID";
                        dCom.ExecuteNonQuery();
                    }
                    else
                    {
                        dCom.Parameters.AddWithValue("@UserID", Functions.UserID);
                        dCom.Parameters.AddWithValue("@CreateDate", DateTime.Now.ToString());
                        // The insert fills ExternalAccountNumberQBO and leaves the
                        // ExternalAccountNumber column out of the column list.
                        dCom.CommandText = "INSERT INTO Accounts (AccountNumber, AccountType, ExternalAccountNumberQBO, Active, BankAccount, Description, Name, UserID, CreateDate, UseInEmanage, ReceivableAccount, PayableAccount,CorporateDivisionID)" + " VALUES (@AccountNumber,@AccountType,@ExternalAccountNumber,@Active," + "@BankAccount," + "@Description," + "@Name,@UserID,@CreateDate,0, 0, 0,@CorporateDivisionID); select @@Identity";
                        int newID = Conversions.ToInteger(dCom.ExecuteScalar());
                    }
                }
            }

            foreach (QBPIntegration.Account currentAccount1 in ar)
            {
                account = currentAccount1;
                dCom.Parameters.Clear();
                if (Operators.CompareString(account.ParentExternalAccountNumber, "", false) > 0)
                {
                    dCom.Parameters.AddWithValue("@ParentExternalAccountNumber", account.ParentExternalAccountNumber);
                    dCom.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
                    // Parent lookup on the QBO column, matching how pass one stored the numbers.
                    dCom.CommandText = "SELECT AccountID FROM Accounts WHERE ExternalAccountNumberQBO = @ParentExternalAccountNumber and CorporateDivisionID = @CorporateDivisionID";
                }
                else
                {
                    dCom.CommandText = "";
                }

                if (Operators.CompareString(dCom.CommandText, "", false) > 0)
                {
                    accountID = dCom.ExecuteScalar();
                    if (accountID != null)
                    {
                        dCom.Parameters.AddWithValue("@AccountID", accountID);
                        dCom.Parameters.AddWithValue("@ExternalAccountNumber", account.ExternalAccountNumber ?? "");
                        dCom.CommandText = "UPDATE Accounts SET ParentID = @AccountID WHERE ExternalAccountNumberQBO = @ExternalAccountNumber and CorporateDivisionID = @CorporateDivisionID";
                        dCom.ExecuteNonQuery();
                    }
                }
            }

            dCon.Close();
        }

        /// <summary>
        /// Dispatches on the same qboActive flag as ImportChartofAccountsAsync.
        /// </summary>
        private async Task updateChartofAccountsAsync()
        {
            if (global::QBPIntegration.QBOProxy.qboActive)
            {
                await updateChartOfAccounts_Online();
            }
            else
            {
                await updateChartOfAccounts_Desktop();
            }
        }

        /// <summary>
        /// Relinks existing rows without creating any. Each fetched account is matched by Name
        /// within the division only, not by AccountType, and gets its ExternalAccountNumber set.
        /// Accounts with no name match are passed over. The second pass then sets ParentID exactly
        /// as the import does.
        /// </summary>
        private async Task updateChartOfAccounts_Desktop()
        {
            await Subs.GetQBPath(Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

            var dCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand dCom = new System.Data.SqlClient.SqlCommand();
            dCom.Connection = dCon;

            System.Collections.ArrayList ar = await QBPIntegration.AccountTypeRef.GetFullAccountListingAsync();

            if (ar == null)
            {
                Interaction.MsgBox("Could not load Chart of Accounts");
                return;
            }

            dCon.Open();

            object accountID;
            global::QBPIntegration.Account account;
            foreach (QBPIntegration.Account currentAccount in ar)
            {
                account = currentAccount;
                dCom.Parameters.Clear();
                dCom.Parameters.AddWithValue("@Name", account.Name ?? "");
                dCom.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
                // If several rows share a name, ExecuteScalar returns the first column of the
                // first row returned, so only that one row gets the number.
                dCom.CommandText = "SELECT AccountID FROM Accounts WHERE name = @Name and CorporateDivisionID = @CorporateDivisionID";
                accountID = dCom.ExecuteScalar();
                if (accountID != null)
                {
                    dCom.Parameters.AddWithValue("@ExternalAccountNumber", account.ExternalAccountNumber ?? "");
                    dCom.Parameters.AddWithValue("@AccountID", accountID);
                    // Only the external number is written; name, type, flags and the item list id
                    // keep their stored values.
                    dCom.CommandText = "UPDATE Accounts SET ExternalAccountNumber = @ExternalAccountNumber WHERE AccountID = @AccountID";
                    dCom.ExecuteNonQuery();
                }
            }

            // Runs after pass one, so parents relinked in pass one can be found by their new
            // external numbers.
            foreach (QBPIntegration.Account currentAccount1 in ar)
            {
                account = currentAccount1;
                dCom.Parameters.Clear();
                if (Operators.CompareString(account.ParentExternalAccountNumber, "", false) > 0)
                {
                    dCom.Parameters.AddWithValue("@ParentExternalAccountNumber", account.ParentExternalAccountNumber);
                    dCom.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
                    dCom.CommandText = "SELECT AccountID FROM Accounts WHERE ExternalAccountNumber = @ParentExternalAccountNumber and CorporateDivisionID = @CorporateDivisionID";
                }
                else
                {
                    dCom.CommandText = "";
                }

                if (Operators.CompareString(dCom.CommandText, "", false) > 0)
                {
                    accountID = dCom.ExecuteScalar();
                    if (accountID != null)
                    {
                        dCom.Parameters.AddWithValue("@AccountID", accountID);
                        dCom.Parameters.AddWithValue("@ExternalAccountNumber", account.ExternalAccountNumber ?? "");
                        dCom.CommandText = "UPDATE Accounts SET ParentID = @AccountID WHERE ExternalAccountNumber = @ExternalAccountNumber and CorporateDivisionID = @CorporateDivisionID";
                        dCom.ExecuteNonQuery();
                    }
                }
            }

            dCon.Close();
        }

        /// <summary>
        /// Online counterpart of updateChartOfAccounts_Desktop. It writes and matches
        /// ExternalAccountNumberQBO instead.
        /// </summary>
        private async Task updateChartOfAccounts_Online()
        {
            await Subs.GetQBPath(Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

            var dCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand dCom = new System.Data.SqlClient.SqlCommand();
            dCom.Connection = dCon;

            System.Collections.ArrayList ar = await QBPIntegration.AccountTypeRef.GetFullAccountListingAsync();

            if (ar == null)
            {
                Interaction.MsgBox("Could not load Chart of Accounts");
                return;
            }

            dCon.Open();

            object accountID;
            global::QBPIntegration.Account account;
            foreach (QBPIntegration.Account currentAccount in ar)
            {
                account = currentAccount;
                dCom.Parameters.Clear();
                dCom.Parameters.AddWithValue("@Name", account.Name ?? "");
                dCom.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
                dCom.CommandText = "SELECT AccountID FROM Accounts WHERE name = @Name and CorporateDivisionID = @CorporateDivisionID";
                accountID = dCom.ExecuteScalar();
                if (accountID != null)
                {
                    dCom.Parameters.AddWithValue("@ExternalAccountNumber", account.ExternalAccountNumber ?? "");
                    dCom.Parameters.AddWithValue("@AccountID", accountID);
                    dCom.CommandText = "UPDATE Accounts SET ExternalAccountNumberQBO = @ExternalAccountNumber WHERE AccountID = @AccountID";
                    dCom.ExecuteNonQuery();
                }
            }

            foreach (QBPIntegration.Account currentAccount1 in ar)
            {
                account = currentAccount1;
                dCom.Parameters.Clear();
                if (Operators.CompareString(account.ParentExternalAccountNumber, "", false) > 0)
                {
                    dCom.Parameters.AddWithValue("@ParentExternalAccountNumber", account.ParentExternalAccountNumber);
                    dCom.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
                    dCom.CommandText = "SELECT AccountID FROM Accounts WHERE ExternalAccountNumberQBO = @ParentExternalAccountNumber and CorporateDivisionID = @CorporateDivisionID";
                }
                else
                {
                    dCom.CommandText = "";
                }

                if (Operators.CompareString(dCom.CommandText, "", false) > 0)
                {
                    accountID = dCom.ExecuteScalar();
                    if (accountID != null)
                    {
                        dCom.Parameters.AddWithValue("@AccountID", accountID);
                        dCom.Parameters.AddWithValue("@ExternalAccountNumber", account.ExternalAccountNumber ?? "");
                        dCom.CommandText = "UPDATE Accounts SET ParentID = @AccountID WHERE ExternalAccountNumberQBO = @ExternalAccountNumber and CorporateDivisionID = @CorporateDivisionID";
                        dCom.ExecuteNonQuery();
                    }
                }
            }

            dCon.Close();
        }

        /// <summary>
        /// Each entry into edit mode adds one more AfterCellUpdate subscription, and each exit
        /// removes one. Delegate += and -= add and remove a single invocation at a time, so the
        /// count returns to its earlier value once the matching exit follows.
        /// </summary>
        public void QBGrid_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            QBGrid.AfterCellUpdate += QBGrid_AfterCellUpdate;
        }

        public async void QBGrid_AfterExitEditMode(object sender, System.EventArgs e)
        {
            QBGrid.AfterCellUpdate -= QBGrid_AfterCellUpdate; //remove the event
        }

        /// <summary>
        /// Routes toolbar and context-menu clicks by tool key. Import and Update Accounts pass
        /// their work, with the "Processing..." caption, to AsyncButtonHelper.RunAsync. The three
        /// toggle commands detach the edit-mode handlers while they write and reattach them
        /// afterwards.
        /// </summary>
        private async void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (e.Tool.Key == "btnRefresh")
            {
                // Refresh does nothing until a division is chosen.
                if (cboCorp.SelectedIndex > -1)
                {
                    LoadAccounts();
                }
            }
            else if (e.Tool.Key == "Send To QuickBooks")
            {
                // Import stops with a message before the cursor changes when no division is
                // selected.
                if (cboCorp.SelectedIndex == -1)
                {
                    Interaction.MsgBox("You must supply a corporate division to import from quick books");
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                    // The finally block reloads the grid and restores the cursor whether or not
                    // the import throws, so rows written before a failure are still shown.
                    AsyncButtonHelper.RunAsync(e.Tool.SharedProps, async () =>
                    {
                        try
                        {
                            await ImportChartofAccountsAsync();
                        }
                        finally
                        {
                            LoadAccounts();
                            this.Cursor = Cursors.Default;
                        }
                    }, "Processing...");
            }
            else if (e.Tool.Key == "UpdateAccounts")
            {
                // Same pattern as Import: the grid reloads and the cursor resets in finally, even
                // if the update throws.
                this.Cursor = Cursors.WaitCursor;

                    AsyncButtonHelper.RunAsync(e.Tool.SharedProps, async () =>
                    {
                        try
                        {
                            await updateChartofAccountsAsync();
                        }
                        finally
                        {
                            LoadAccounts();
                            this.Cursor = Cursors.Default;
                        }
                    }, "Processing...");
            }
            else if (e.Tool.Key == "btnRec")
            {
                // The edit-mode handlers are unhooked for the loop, so changing cell values here
                // does not add or remove AfterCellUpdate subscriptions. They are rehooked after
                // the loop.
                QBGrid.AfterEnterEditMode -= QBGrid_AfterEnterEditMode;
                QBGrid.AfterExitEditMode -= QBGrid_AfterExitEditMode;
                var dcom = new System.Data.SqlClient.SqlCommand();

                // Only data rows in the selection are toggled; group-by and other non-data rows
                // are skipped.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gRow in QBGrid.Selected.Rows)
                {
                    if (gRow.IsDataRow)
                    {
                        // The new value comes from the cell: 1 becomes 0 and 0 becomes 1. Example:
                        // ReceivableAccount 1 on AccountID 42 gives "Update Accounts set
                        // ReceivableAccount = 0 where AccountID = 42". Only the command text is
                        // handed to Subs.PerformUpdateQry.
                        dcom.CommandText = Conversions.ToString("Update Accounts set ReceivableAccount = " + Conversions.ToString(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gRow.Cells["ReceivableAccount"].Value, 1, false)), 0, 1)) + " where AccountID = " + Conversions.ToString(gRow.Cells["AccountID"].Value));
                        Subs.PerformUpdateQry(dcom);
                        // The cell still holds its old value here, so the same test gives the same
                        // flipped value. gRow.Update then commits it to the bound DataRow.
                        gRow.Cells["ReceivableAccount"].Value = Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gRow.Cells["ReceivableAccount"].Value, 1, false)), 0, 1);
                        gRow.Update();
                    }
                }

                // Reattached in the same order they were removed, which restores the one
                // subscription each had before the click.
                QBGrid.AfterEnterEditMode += QBGrid_AfterEnterEditMode;
                QBGrid.AfterExitEditMode += QBGrid_AfterExitEditMode;
            }
            else if (e.Tool.Key == "btnPay")
            {
                // Same toggle as btnRec, applied to PayableAccount.
                QBGrid.AfterEnterEditMode -= QBGrid_AfterEnterEditMode;
                QBGrid.AfterExitEditMode -= QBGrid_AfterExitEditMode;
                var dcom = new System.Data.SqlClient.SqlCommand();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gRow in QBGrid.Selected.Rows)
                {
                    if (gRow.IsDataRow)
                    {
                        dcom.CommandText = Conversions.ToString("Update Accounts set PayableAccount = " + Conversions.ToString(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gRow.Cells["PayableAccount"].Value, 1, false)), 0, 1)) + " where AccountID = " + Conversions.ToString(gRow.Cells["AccountID"].Value));
                        Subs.PerformUpdateQry(dcom);
                        gRow.Cells["PayableAccount"].Value = Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gRow.Cells["PayableAccount"].Value, 1, false)), 0, 1);
                        gRow.Update();
                    }
                }

                QBGrid.AfterEnterEditMode += QBGrid_AfterEnterEditMode;
                QBGrid.AfterExitEditMode += QBGrid_AfterExitEditMode;
            }
            else if (e.Tool.Key == "btnUseIn")
            {
                // Same toggle as btnRec, applied to UseInEmanage.
                QBGrid.AfterEnterEditMode -= QBGrid_AfterEnterEditMode;
                QBGrid.AfterExitEditMode -= QBGrid_AfterExitEditMode;
                var dcom = new System.Data.SqlClient.SqlCommand();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gRow in QBGrid.Selected.Rows)
                {
                    if (gRow.IsDataRow)
                    {
                        dcom.CommandText = Conversions.ToString("Update Accounts set UseInEmanage = " + Conversions.ToString(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gRow.Cells["UseInEmanage"].Value, 1, false)), 0, 1)) + " where AccountID = " + Conversions.ToString(gRow.Cells["AccountID"].Value));
                        Subs.PerformUpdateQry(dcom);
                        gRow.Cells["UseInEmanage"].Value = Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gRow.Cells["UseInEmanage"].Value, 1, false)), 0, 1);
                        gRow.Update();
                    }
                }

                QBGrid.AfterEnterEditMode += QBGrid_AfterEnterEditMode;
                QBGrid.AfterExitEditMode += QBGrid_AfterExitEditMode;
            }
        }

        /// <summary>
        /// Reacts only to the division combo. A selection rebuilds cboCogs from the division's
        /// accounts of type 'CostOfGoodsSold', then reloads the grid so the cost columns edit
        /// against the new list.
        /// </summary>
        private void UltraToolbarsManager1_ToolValueChanged(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            string toolKey = e.Tool.Key ?? "";
            if (!(toolKey == "Corporate Division"))       return ;
                if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
                {
                    // Cleared first so that a previous division's accounts do not remain.
                    cboCogs.Items.Clear();
                    cboCogs.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
                    cboCogs.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;

                    var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand("", conn);
                    conn.Open();
                    // Column 0 is AccountID and column 1 the trimmed name. Ordering by name sorts
                    // the dropdown.
                    com.CommandText = "Select AccountID, rtrim(Name) from Accounts where accounttype = 'CostOfGoodsSold' and CorporateDivisionID = @CorporateDivisionID order by name";
                    com.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
                    // Each item stores AccountID as its data value and the name as its display
                    // text, so a cost cell keeps the id while the user picks by name.
                    System.Data.SqlClient.SqlDataReader dr = com.ExecuteReader();
                    while (dr.Read())
                        cboCogs.Items.Add(dr[0], Conversions.ToString(dr[1]));
                    dr.Close();
                    conn.Close(); //end connection

                    // Runs after cboCogs is filled, so the bands bound by LoadAccounts get the
                    // current editor items.
                    LoadAccounts();
                }
            

        }

        /// <summary>
        /// Writes one edited cell back to Accounts, keyed by the row's AccountID. Only the six
        /// columns below are saved; any other column key returns without opening a connection.
        /// </summary>
        private void QBGrid_AfterCellUpdate(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand("", conn);
            // @AccountID is added before the switch, so every case shares it.
            com.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value);

            string columnKey = e.Cell.Column.Key ?? "";
            switch (columnKey)
            {
                case "UseInEmanage":
                    // The flag value is written exactly as the cell holds it.
                    com.CommandText = "Update Accounts set UseInEmanage = @Value where accountid = @AccountID";
                    com.Parameters.AddWithValue("@Value", e.Cell.Value);
                    conn.Open();
                    com.ExecuteNonQuery();
                    conn.Close();
                    break;

                case "ReceivableAccount":
                    com.CommandText = "Update Accounts set ReceivableAccount = @Value where accountid = @AccountID";
                    com.Parameters.AddWithValue("@Value", e.Cell.Value);
                    conn.Open();
                    com.ExecuteNonQuery();
                    conn.Close();
                    break;

                case "PayableAccount":
                    com.CommandText = "Update Accounts set PayableAccount = @Value where accountid = @AccountID";
                    com.Parameters.AddWithValue("@Value", e.Cell.Value);
                    conn.Open();
                    com.ExecuteNonQuery();
                    conn.Close();
                    break;

                case "InventoryAccount":
                    com.CommandText = "Update Accounts set InventoryAccount = @Value where accountid = @AccountID";
                    com.Parameters.AddWithValue("@Value", e.Cell.Value);
                    conn.Open();
                    com.ExecuteNonQuery();
                    conn.Close();
                    break;

                case "COGSAccount":

                    // A cleared cost cell (DBNull) writes a literal NULL and adds no @Value
                    // parameter. Otherwise the chosen value, an AccountID from cboCogs's items, is
                    // stored.
                    if (e.Cell.Value == System.DBNull.Value)
                        com.CommandText = "Update Accounts set COGSAccount = NULL where accountid = @AccountID";
                    else
                    {
                        com.CommandText = "Update Accounts set COGSAccount = @Value where accountid = @AccountID";
                        com.Parameters.AddWithValue("@Value", e.Cell.Value);
                    }
                    conn.Open();
                    com.ExecuteNonQuery();
                    conn.Close();
                    break;

                // Same NULL-or-value handling as COGSAccount, for InventoryCOGSAccount.
                case "InventoryCOGSAccount":
                    if (e.Cell.Value == System.DBNull.Value)
                        com.CommandText = "Update Accounts set InventoryCOGSAccount = NULL where accountid = @AccountID";
                    else
                    {
                        com.CommandText = "Update Accounts set InventoryCOGSAccount = @Value where accountid = @AccountID";
                        com.Parameters.AddWithValue("@Value", e.Cell.Value);
                    }
                    conn.Open();
                    com.ExecuteNonQuery();
                    conn.Close();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// A right-click with at least one selected row opens the "mnuAccountContext" popup. Its
        /// three buttons reach ToolClick as btnUseIn, btnRec and btnPay.
        /// </summary>
        private void QBGrid_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (QBGrid.Selected.Rows.Count > 0)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    UltraToolbarsManager1.ShowPopup("mnuAccountContext", QBGrid);
            }
        }

        /// <summary>
        /// The Delete key removes every selected row from Accounts after a Yes in the confirmation
        /// box. It uses one open connection and one command whose parameters are reset for each
        /// row.
        /// </summary>
        private void QBGrid_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (QBGrid.Selected.Rows.Count > 0)
                {
                    // Any answer other than Yes leaves both the database and the grid unchanged.
                    if (Interaction.MsgBox("Deleting accounts from this window that still exist in QuickBooks will cause all historical jobs to lose their mapping. You should only do this at the direction of an e-manage | ONE support agent.", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Delete Selected Account(a)?") == Microsoft.VisualBasic.MsgBoxResult.Yes)
                    {
                        var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand("", conn);
                        conn.Open();
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gr in QBGrid.Selected.Rows)
                        {
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@AccountID", gr.Cells["AccountID"].Value);
                            com.CommandText = "Delete from accounts where AccountID = @AccountID";
                            com.ExecuteNonQuery();
                        }
                        conn.Close();
                        // Passing false removes the rows from the grid without the grid's own
                        // delete prompt, since the user already confirmed above.
                        QBGrid.DeleteSelectedRows(false);
                    }
                }
            }
        }
    }
}
