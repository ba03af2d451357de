using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
namespace mirevik
{
	public class InventorySelectionOld : System.Windows.Forms.UserControl
	{
		public InventorySelectionOld(int ProjID)
			: base()
		{
		
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		
			ProjectID = ProjID;
			InvCTL = new GridTemplate(null, "", DragRecordType.None);
			InvCTL.Dock = DockStyle.Fill;
			Panel1.Controls.Add(InvCTL);
			InvGrid = InvCTL.UltraGrid1;
			subs.LoadOrdersForPOs(ProjectID, cboCustOrder);
			if (cboCustOrder.Items.Count == 1)
			{
				cboCustOrder.SelectedIndex = 0;
			}
			cboVendor.ValueList = ddlists.LoadVendorValueList();
			LoadGrid();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private int ProjectID;
		private GridTemplate InvCTL;
		#region " Windows Form Designer generated code "
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		internal UltraToolbarsDockArea __InventorySelection_Toolbars_Dock_Area_Left;
		internal virtual UltraToolbarsDockArea _InventorySelection_Toolbars_Dock_Area_Left
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __InventorySelection_Toolbars_Dock_Area_Left;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__InventorySelection_Toolbars_Dock_Area_Left = value;
			}
		}
		private UltraToolbarsManager _UltraToolbarsManager1;
		
		internal virtual UltraToolbarsManager UltraToolbarsManager1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraToolbarsManager1;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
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
		internal UltraToolbarsDockArea __InventorySelection_Toolbars_Dock_Area_Right;
		internal virtual UltraToolbarsDockArea _InventorySelection_Toolbars_Dock_Area_Right
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __InventorySelection_Toolbars_Dock_Area_Right;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__InventorySelection_Toolbars_Dock_Area_Right = value;
			}
		}
		internal UltraToolbarsDockArea __InventorySelection_Toolbars_Dock_Area_Top;
		internal virtual UltraToolbarsDockArea _InventorySelection_Toolbars_Dock_Area_Top
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __InventorySelection_Toolbars_Dock_Area_Top;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__InventorySelection_Toolbars_Dock_Area_Top = value;
			}
		}
		internal UltraToolbarsDockArea __InventorySelection_Toolbars_Dock_Area_Bottom;
		internal virtual UltraToolbarsDockArea _InventorySelection_Toolbars_Dock_Area_Bottom
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __InventorySelection_Toolbars_Dock_Area_Bottom;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__InventorySelection_Toolbars_Dock_Area_Bottom = value;
			}
		}
		private UltraComboEditor _cboCustOrder;
		
		internal virtual UltraComboEditor cboCustOrder
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboCustOrder;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboCustOrder != null)
				{
					_cboCustOrder.EditorButtonClick -= cboCustOrder_EditorButtonClick;
					_cboCustOrder.SelectionChanged -= cboCustOrder_SelectionChanged;
				}
				_cboCustOrder = value;
				if (_cboCustOrder != null)
				{
					_cboCustOrder.EditorButtonClick += cboCustOrder_EditorButtonClick;
					_cboCustOrder.SelectionChanged += cboCustOrder_SelectionChanged;
				}
			}
		}
		private UltraComboEditor _cboWarehouse;
		
		internal virtual UltraComboEditor cboWarehouse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboWarehouse;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboWarehouse != null)
				{
					_cboWarehouse.SelectionChanged -= cboWarehouse_SelectionChanged;
				}
				_cboWarehouse = value;
				if (_cboWarehouse != null)
				{
					_cboWarehouse.SelectionChanged += cboWarehouse_SelectionChanged;
				}
			}
		}
		private Panel _Panel1;
		
		internal virtual Panel Panel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel1;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}
		private UltraComboEditor _cboVendor;
		
		internal virtual UltraComboEditor cboVendor
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboVendor;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboVendor != null)
				{
					_cboVendor.SelectionChanged -= cboVendor_SelectionChanged;
				}
				_cboVendor = value;
				if (_cboVendor != null)
				{
					_cboVendor.SelectionChanged += cboVendor_SelectionChanged;
				}
			}
		}
		//Required by the Windows Form Designer
		//Do not modify it using the code editor.
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("InvMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool BtnAllocateSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllocateSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnViewAllocations = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnViewAllocations");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool cWarehouse = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ccWarehouse");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool cCustOrder = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CustOrder");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAllocate = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAllocate");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnViewAllocations1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnViewAllocations");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popVendor = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popVendor");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popmenuInventoryContext = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InventoryContext");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popVendor1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popVendor");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool cCustOrder1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CustOrder");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool cWarehouse1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ccWarehouse");
            Infragistics.Win.UltraWinToolbars.ButtonTool cmdViewAvailableInventory = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewAvailableInventory");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popmenuView = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.ButtonTool ViewAvailableInventory = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewAvailableInventory");
            Infragistics.Win.UltraWinToolbars.ButtonTool BtnAllocateSelected1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllocateSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popmenuAllocation = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Allocation");
            Infragistics.Win.UltraWinToolbars.ButtonTool AllocateInventoried = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllocateInventoried");
            Infragistics.Win.UltraWinToolbars.ButtonTool stealfromanotherProject = new Infragistics.Win.UltraWinToolbars.ButtonTool("Steal");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Process");
            this.__InventorySelection_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.__InventorySelection_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__InventorySelection_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__InventorySelection_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._cboWarehouse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboCustOrder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCustOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboVendor)).BeginInit();
            this.SuspendLayout();
            // 
            // __InventorySelection_Toolbars_Dock_Area_Left
            // 
            this.__InventorySelection_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__InventorySelection_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__InventorySelection_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__InventorySelection_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__InventorySelection_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this.__InventorySelection_Toolbars_Dock_Area_Left.Name = "__InventorySelection_Toolbars_Dock_Area_Left";
            this.__InventorySelection_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 455);
            this.__InventorySelection_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _UltraToolbarsManager1
            // 
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8.25F;
            this._UltraToolbarsManager1.Appearance = appearance1;
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this._UltraToolbarsManager1.IsGlassSupported = false;
            this._UltraToolbarsManager1.MdiMergeable = false;
            this._UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this._UltraToolbarsManager1.Office2007UICompatibility = false;
            this._UltraToolbarsManager1.SettingsKey = "InventorySelection.UltraToolbarsManager1";
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            cWarehouse.CanSetWidth = true;
            cWarehouse.ControlName = "_cboWarehouse";
            ((Infragistics.Win.UltraWinToolbars.ControlContainerTool)(cWarehouse)).InstanceProps.Width = 220;
            cCustOrder.CanSetWidth = true;
            cCustOrder.ControlName = "_cboCustOrder";
            ((Infragistics.Win.UltraWinToolbars.ControlContainerTool)(cCustOrder)).InstanceProps.Width = 220;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            BtnAllocateSelected,
            btnViewAllocations,
            cWarehouse,
            cCustOrder});
            ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Etched;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolSpacing = 4;
            ultraToolbar1.Text = "InvMain";
            this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            btnViewAllocations1.SharedPropsInternal.Caption = "View Allocations";
            btnViewAllocations1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popVendor.ControlName = "cboVendor";
            popVendor.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popVendor.SharedPropsInternal.Caption = "Set Vendor";
            popVendor.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popmenuInventoryContext.SharedPropsInternal.Caption = "InventoryContext";
            popVendor1.InstanceProps.IsFirstInGroup = true;
            popmenuInventoryContext.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popVendor1});
            cCustOrder1.CanSetWidth = true;
            cCustOrder1.ControlName = "_cboCustOrder";
            cCustOrder1.SharedPropsInternal.Caption = "CustOrder";
            cCustOrder1.SharedPropsInternal.Width = 220;
            cWarehouse1.CanSetWidth = true;
            cWarehouse1.ControlName = "_cboWarehouse";
            cWarehouse1.SharedPropsInternal.Visible = false;
            cWarehouse1.SharedPropsInternal.Width = 220;
            cmdViewAvailableInventory.SharedPropsInternal.Caption = "View Available Inventory";
            cmdViewAvailableInventory.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popmenuView.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            popmenuView.SharedPropsInternal.Caption = "View";
            popmenuView.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ViewAvailableInventory});
            BtnAllocateSelected1.SharedPropsInternal.Caption = "Allocate Selected";
            BtnAllocateSelected1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            AllocateInventoried.SharedPropsInternal.Caption = "Allocate Only Inventoried Items";
            stealfromanotherProject.SharedPropsInternal.Caption = "Steal From Another Project";
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnAllocate,
            btnViewAllocations1,
            popVendor,
            popmenuInventoryContext,
            cCustOrder1,
            cWarehouse1,
            cmdViewAvailableInventory,
            popmenuView,
            BtnAllocateSelected1,
            popmenuAllocation,
            AllocateInventoried,
            stealfromanotherProject});
            this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            // 
            // __InventorySelection_Toolbars_Dock_Area_Right
            // 
            this.__InventorySelection_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__InventorySelection_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__InventorySelection_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__InventorySelection_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__InventorySelection_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(982, 32);
            this.__InventorySelection_Toolbars_Dock_Area_Right.Name = "__InventorySelection_Toolbars_Dock_Area_Right";
            this.__InventorySelection_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 455);
            this.__InventorySelection_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __InventorySelection_Toolbars_Dock_Area_Top
            // 
            this.__InventorySelection_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__InventorySelection_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__InventorySelection_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__InventorySelection_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__InventorySelection_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__InventorySelection_Toolbars_Dock_Area_Top.Name = "__InventorySelection_Toolbars_Dock_Area_Top";
            this.__InventorySelection_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(982, 32);
            this.__InventorySelection_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __InventorySelection_Toolbars_Dock_Area_Bottom
            // 
            this.__InventorySelection_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__InventorySelection_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__InventorySelection_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__InventorySelection_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__InventorySelection_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 487);
            this.__InventorySelection_Toolbars_Dock_Area_Bottom.Name = "__InventorySelection_Toolbars_Dock_Area_Bottom";
            this.__InventorySelection_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(982, 0);
            this.__InventorySelection_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _cboWarehouse
            // 
            this._cboWarehouse.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboWarehouse.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboWarehouse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboWarehouse.Location = new System.Drawing.Point(176, 153);
            this._cboWarehouse.Name = "_cboWarehouse";
            this._cboWarehouse.NullText = "Use This Warehouse";
            this._cboWarehouse.Size = new System.Drawing.Size(220, 24);
            this._cboWarehouse.TabIndex = 2;
            this._cboWarehouse.Visible = false;
            this._cboWarehouse.SelectionChanged += new System.EventHandler(this.cboWarehouse_SelectionChanged);
            // 
            // _cboCustOrder
            // 
            editorButton1.Key = "Process";
            editorButton1.Text = "Load";
            this._cboCustOrder.ButtonsRight.Add(editorButton1);
            this._cboCustOrder.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboCustOrder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboCustOrder.Location = new System.Drawing.Point(76, 53);
            this._cboCustOrder.Name = "_cboCustOrder";
            this._cboCustOrder.NullText = "Choose Cust Order";
            this._cboCustOrder.Size = new System.Drawing.Size(220, 24);
            this._cboCustOrder.TabIndex = 1;
            this._cboCustOrder.SelectionChanged += new System.EventHandler(this.cboCustOrder_SelectionChanged);
            this._cboCustOrder.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboCustOrder_EditorButtonClick);
            // 
            // _cboVendor
            // 
            this._cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboVendor.Location = new System.Drawing.Point(276, 253);
            this._cboVendor.Name = "_cboVendor";
            this._cboVendor.Size = new System.Drawing.Size(245, 24);
            this._cboVendor.TabIndex = 0;
            this._cboVendor.SelectionChanged += new System.EventHandler(this.cboVendor_SelectionChanged);
            // 
            // _Panel1
            // 
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(0, 32);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(982, 455);
            this._Panel1.TabIndex = 153;
            // 
            // InventorySelectionOld
            // 
            this.Controls.Add(this._Panel1);
            this.Controls.Add(this._cboWarehouse);
            this.Controls.Add(this._cboCustOrder);
            this.Controls.Add(this._cboVendor);
            this.Controls.Add(this.__InventorySelection_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__InventorySelection_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__InventorySelection_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__InventorySelection_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InventorySelectionOld";
            this.Size = new System.Drawing.Size(982, 487);
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCustOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboVendor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		private UltraGrid _InvGrid;
		
		internal virtual UltraGrid InvGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _InvGrid;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_InvGrid != null)
				{
					_InvGrid.MouseUp -= InvGrid_MouseUp;
				}
				_InvGrid = value;
				if (_InvGrid != null)
				{
					_InvGrid.MouseUp += InvGrid_MouseUp;
				}
			}
		}
		#endregion
		public void LoadGrid()
		{
			if (cboCustOrder.SelectedIndex > -1 & (object)cboCustOrder.Value != DBNull.Value)
			{
                InvGrid.DataSource = subs.CreateDataTable(string.Format("Select Sum(Qty2) as Qty, Available, Allocated, Sum(AllocatedToThisOrder) as AllocatedToThisOrder, Sum(OrderedJIT) as OrderedJIT, Sum(Balance) as Balance, Sum(Reserved) AS Reserved, SUM(Issued) AS Issued, PartNumber, Description, UOM, CostEach, Sum(SubTotal) as SubTotal, Vendor, ReplacesThisPart, PartID, InvWarehouseID, BOMItemID, IsInventoryItem, ProcessPOID, ProjectPhaseID, PhaseName, CompanyID, PartNumber, FullPartNumber, Description, MFGCode, VendorRef, ListEach, OptionNumbers from InventoryAllocationSelection where ProjectOrderID = {0} Group By Available, Allocated, PartNumber, Description, UOM, CostEach, Vendor, InvWarehouseID, ReplacesThisPart, PartID, BOMItemID, IsInventoryItem, ProcessPOID, ProjectPhaseID, PhaseName, CompanyID, PartNumber, FullPartNumber, Description, MFGCode, VendorRef, ListEach, OptionNumbers", cboCustOrder.Value));

				InvCTL.GridName = "Inventory Allocation V7";
				
			}
			
		}
        
        public void ReloadRow(UltraGridRow rw)
		{
            string Proj = Convert.ToString(cboCustOrder.Value);

            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            cn.Open();

            cmd.CommandText = "Select Sum(Qty2) as Qty, Available, Allocated, Sum(AllocatedToThisOrder) as AllocatedToThisOrder, Sum(OrderedJIT) as OrderedJIT, Sum(Balance) as Balance, PartNumber, Description, UOM, CostEach, Sum(SubTotal) as SubTotal, Vendor, ReplacesThisPart, PartID, InvWarehouseID, BOMItemID, IsInventoryItem, ProcessPOID, ProjectPhaseID, PhaseName, CompanyID, PartNumber, FullPartNumber, Description, MFGCode, VendorRef, ListEach, OptionNumbers from InventoryAllocationSelection where ProjectOrderID = @ProjectOrderID and PartID = @PartID Group By Available, Allocated, PartNumber, Description, UOM, CostEach, Vendor, InvWarehouseID, ReplacesThisPart, PartID, BOMItemID, IsInventoryItem, ProcessPOID, ProjectPhaseID, PhaseName, CompanyID, PartNumber, FullPartNumber, Description, MFGCode, VendorRef, ListEach, OptionNumbers";
            cmd.Parameters.AddWithValue("@ProjectOrderID", Proj);
            cmd.Parameters.AddWithValue("@PartID", rw.Cells["PartID"].Value ?? DBNull.Value);
            SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn COL in rw.Band.Columns)
                {
                    if (COL.Key != "Column1")
                    {
                        rw.Cells[COL.Key].Value = dr[COL.Key];
                    }
                }
                rw.Update();
            }
            dr.Close();
            cn.Close();
        }
        
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch ((e.Tool.Key ?? ""))
			{
				case "AllocateInventoried":

                    if (InvGrid.Rows.Count == 0)
                    {
                        Microsoft.VisualBasic.Interaction.MsgBox("No items to allocate", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                        return;
                    }                                       
                    if (cboCustOrder.SelectedIndex == -1)
                    {
                        Microsoft.VisualBasic.Interaction.MsgBox("Please Select an Order from the Toolbar Drop Down Box", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                        return;
                    }
					   
                    foreach (UltraGridRow rwgrid in InvGrid.Rows)
                    {
                        if (!rwgrid.IsDataRow) continue;
                        if (((rwgrid.Cells["ReplacesThisPart"].Value == DBNull.Value)))
                        {
                            int intSrv = Convert.ToInt32(rwgrid.Cells["Balance"].Value);
                            int type = Convert.ToInt32(rwgrid.Cells["IsInventoryItem"].Value);

                            if (intSrv > 0)
                            {
                                if (type == 1)
                                {
                                    IssueInventory(rwgrid.Cells["InvWarehouseID"].Value, rwgrid.Cells["PartID"].Value);
                                    AllocateItem(rwgrid);
                                }
                            }
                        }
                    }
                    LoadGrid();
					break;
				case "AllocateSelected":
                    if (InvGrid.Selected.Rows.Count == 0)
                    {
                        Microsoft.VisualBasic.Interaction.MsgBox("No Items Selected", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                        return;
                    }

                    if (cboCustOrder.SelectedIndex == -1)
                    {
                        Microsoft.VisualBasic.Interaction.MsgBox("Please Select an Order from the Toolbar Drop Down Boxes", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                        return;
                    }

                    SqlConnection cn = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand("", cn);
                    cn.Open();

                    foreach (UltraGridRow rw in InvGrid.Selected.Rows)
                    {
                        if (!rw.IsDataRow) continue;
                        if (((rw.Cells["ReplacesThisPart"].Value == DBNull.Value)))
                        {

                            int intSrv = Convert.ToInt32(rw.Cells["Balance"].Value);
                            int type = Convert.ToInt32(rw.Cells["IsInventoryItem"].Value);

                            if (intSrv > 0)
                            {
                                if (type == 0)
                                {
                                    cmd.CommandText = "Update parts set IsInventoryItem = 1 where partid = @PartID";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@PartID", rw.Cells["PartID"].Value ?? DBNull.Value);
                                    cmd.ExecuteNonQuery();
                                    IssueInventory(rw.Cells["InvWarehouseID"].Value, rw.Cells["PartID"].Value);
                                }
                                AllocateItem(rw);
                            }
                        }
                    }
                    cn.Close();
                    LoadGrid();
					break;

			case "ViewAvailableInventory":
                    OpenAllocationForm(InvGrid.Selected.Rows, AllocationType.AvailableInventory, "View Available Inventory");      
                    break;
                case "btnAllocate":
                    OpenAllocationForm(InvGrid.Selected.Rows, AllocationType.Allocation, "Allocate Inventory");
                    break;
                case "Steal":
                    OpenAllocationForm(InvGrid.Selected.Rows, AllocationType.Steal, "Steal from Other Projects");      
                    break;
                case "btnReplace":
                    OpenAllocationForm(InvGrid.Selected.Rows, AllocationType.Replace, "Replace with like parts");    
                    break;
                case "btnViewAllocations":
                    OpenAllocationForm(InvGrid.Selected.Rows, AllocationType.ViewAllocations, "View Allocations");      
                    break;
		}
        }

        private void IssueInventory(Object itemWarehouseID, object itemPartID)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            cmd.Parameters.AddWithValue("@PartID", itemPartID ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@InvWarehouseID", itemWarehouseID ?? DBNull.Value);
            cn.Open();

            cmd.CommandText = "Select Count(InventoryWarehouseJoinID) from InventoryPartsWarehouseJoin where PartID = @PartID and InvWarehouseID = @InvWarehouseID";
            if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
            {
                cmd.CommandText = "Insert InventoryPartsWarehouseJoin(InvWarehouseID, PartID) VALUES(@InvWarehouseID, @PartID)";
                cmd.ExecuteNonQuery();
            }
            cmd.CommandText = "Select Count(InventoryMinMaxID) from InventoryWarehouseMinMax where PartID = @PartID and InvWarehouseID = @InvWarehouseID";
            if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
            {
                cmd.CommandText = "Insert InventoryWarehouseMinMax(InvWarehouseID, PartID) VALUES(@InvWarehouseID, @PartID)";
                cmd.ExecuteNonQuery();
            }
            cn.Close();
        }

        private void UpdateInventoryStockItems(UltraGridRow row)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);

            int srvQ = Convert.ToInt32(row.Cells["Reserved"].Value);
            string projectPhaseID = row.Cells["ProjectPhaseID"].Value.ToString();
            string phaseName = row.Cells["PhaseName"].Value.ToString();
            string partId = row.Cells["PartID"].Value.ToString();
            string warehouseID = row.Cells["InvWarehouseID"].Value.ToString();

            cn.Open();
            System.Text.StringBuilder sql_allocationString = new System.Text.StringBuilder("Update InventoryStockItems set allocatedDate = @AllocatedDate, ProjectID = @ProjectID, ProjectOrderID = @ProjectOrderID, AllocatedToProject = @ProjectID, AllocatedToOrder = @ProjectOrderID, ProjectPhaseID = @ProjectPhaseID, PhaseName = @PhaseName, Tag = @PhaseName, Type = 'Pending Issuance' where InventoryStockID in (Select Top (@Top) InventoryStockID from InventoryStockItems where PartID = @PartID and InvWarehouseID = @InvWarehouseID and AllocatedDate is null and RMAID is Null and ProjectiD is Null and ServiceTicketID is null and ReceivedDate is not null and OnHoldForCompanyID is null and ProjectOrderID is null and ReservedForProject = @ProjectID and Type = 'Promised To Project' ");
            cmd.Parameters.AddWithValue("@AllocatedDate", DateTime.Now);
            cmd.Parameters.AddWithValue("@ProjectID", ProjectID);
            cmd.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@ProjectPhaseID", projectPhaseID);
            cmd.Parameters.AddWithValue("@PhaseName", phaseName);
            cmd.Parameters.AddWithValue("@Top", srvQ);
            cmd.Parameters.AddWithValue("@PartID", partId);
            cmd.Parameters.AddWithValue("@InvWarehouseID", warehouseID);
            if (em7User.CurrentUser.InventoryMethod == "FIFO")
            {
                sql_allocationString.Append("order by ReceivedDate)");
            }
            else if (em7User.CurrentUser.InventoryMethod == "LIFO")
            {
                sql_allocationString.Append("order by ReceivedDate DESC)");
            }
            else
            {
                sql_allocationString.Append("order by InventoryStockID)");
            }
            cmd.CommandText = sql_allocationString.ToString();
            cmd.ExecuteNonQuery();
            cn.Close();
        }

        private void InsertAllocations(int leftOver, UltraGridRow row)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            string warehouseId = row.Cells["InvWarehouseID"].Value.ToString();
            string processPOID = row.Cells["ProcessPOID"].Value.ToString();
            string bomItemID = row.Cells["BOMItemID"].Value.ToString();

            cn.Open();
            int newAllocationID;

            for (int ii = 1; ii <= leftOver; ii++)
            {
                cmd.CommandText = "InsertAllocation @ProjectID, @InvWarehouseID, @ProjectOrderID, @ProcessPOID";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ProjectID", ProjectID);
                cmd.Parameters.AddWithValue("@InvWarehouseID", warehouseId);
                cmd.Parameters.AddWithValue("@ProjectOrderID", cboCustOrder.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ProcessPOID", processPOID);
                newAllocationID = Convert.ToInt32(cmd.ExecuteScalar());
                cmd.CommandText = "InsertAllocationSifOpts @AllocationID, @BOMItemID";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AllocationID", newAllocationID);
                cmd.Parameters.AddWithValue("@BOMItemID", bomItemID);
                cmd.ExecuteNonQuery();
            }
            cn.Close();
        }

        private void UpdateProcessPOInterimAllocation(int balanceQty, Object ProcessPOID)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            cn.Open();

            cmd.CommandText = "Update ProcessPOInterimTable set AllocatedToInventory = @AllocatedToInventory where ProcessPOID = @ProcessPOID";
            cmd.Parameters.AddWithValue("@AllocatedToInventory", balanceQty);
            cmd.Parameters.AddWithValue("@ProcessPOID", ProcessPOID ?? DBNull.Value);
            cmd.ExecuteNonQuery();

            cn.Close();
        }

        private void AllocateItem(UltraGridRow row)
        { 
            int intSrv = Convert.ToInt32(row.Cells["Balance"].Value);
            int srvQ = Convert.ToInt32(row.Cells["Reserved"].Value);
            Object ProcessPOID = (row.Cells["ProcessPOID"].Value);

            if (srvQ > 0 && srvQ < intSrv)
            {
                int allocated = srvQ;
                if (Microsoft.VisualBasic.Interaction.MsgBox("The amount of items available is less than the amount needed.\r\n\r\n" + "Would you like to allocate the balance not in stock to this warehouse? This will place the item into the Inventory Order queue.\r\n\r\n" + "Answer 'NO' if you would like to try to find this item from another warehouse, replace with a similar item, or would like to create JIT Purchase Orders for the balance.", Microsoft.VisualBasic.MsgBoxStyle.YesNo) == Microsoft.VisualBasic.MsgBoxResult.Yes)
                {
                    int leftOver = intSrv - srvQ;
                    InsertAllocations(leftOver, row);
                    allocated = intSrv;
                }
                UpdateInventoryStockItems(row);
                UpdateProcessPOInterimAllocation(allocated, ProcessPOID);
            }
            else if (srvQ == 0)
            {
                int leftOver = intSrv - srvQ;
                InsertAllocations(leftOver, row);
                UpdateProcessPOInterimAllocation(intSrv, ProcessPOID);
            }
            else
            {
                UpdateInventoryStockItems(row);
                UpdateProcessPOInterimAllocation(intSrv, ProcessPOID);
            }
        }

        private void OpenAllocationForm(SelectedRowsCollection rows, AllocationType allocationType, string formTitle) 
        { 
            Allocation childForm;

            foreach (UltraGridRow row in rows)
            {
                if (!row.IsDataRow) continue;

                childForm = new Allocation(Convert.ToInt32(row.Cells["PartID"].Value), allocationType, ProjectID, row, this);
                subs.AddV7ToolWindow(childForm, formTitle, null);
            }              
        }
        

		private void cboVendor_SelectionChanged(object sender, System.EventArgs e)
		{
			if (cboVendor.Value == null)
				return;

			SqlCommand cmd = new SqlCommand();

			foreach (UltraGridRow rw in InvGrid.Selected.Rows) {
				if (rw.IsDataRow) {
					cmd.CommandText = "Update ProcessPOInterimTable set CompanyID = @CompanyID where ProcessPOID = @ProcessPOID";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@CompanyID", cboVendor.Value);
					cmd.Parameters.AddWithValue("@ProcessPOID", rw.Cells["ProcessPOID"].Value ?? DBNull.Value);
					subs.PerformUpdateQry(cmd);
					rw.Cells["CompanyID"].Value = cboVendor.Value;
					rw.Cells["Vendor"].Value = cboVendor.Text;
					rw.Update();
				}
			}
			cboVendor.SelectionChanged -= new System.EventHandler(cboVendor_SelectionChanged);
			cboVendor.SelectedIndex = -1;
			cboVendor.SelectionChanged += new System.EventHandler(cboVendor_SelectionChanged);
		}

        
        private void InvGrid_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (InvCTL.currentColumn == null & e.Button == MouseButtons.Right) {
				UltraToolbarsManager1.ShowPopup("InventoryContext", InvGrid);
			}
		}

		private void cboCustOrder_EditorButtonClick(System.Object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (cboCustOrder.SelectedIndex > -1) {
				subs.InsertInventory(Convert.ToInt32(cboCustOrder.Value));
				LoadGrid();
			}
			else {
				Microsoft.VisualBasic.Interaction.MsgBox("Please choose a customer order and warehouse to continue", MsgBoxStyle.OkOnly);
			}
		}

		private void cboCustOrder_SelectionChanged(object sender, System.EventArgs e)
		{
			LoadGrid();
		}

		private void cboWarehouse_SelectionChanged(object sender, System.EventArgs e)
		{
			LoadGrid();
		}
	}
}
