using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class InventoryIssuanceST : UserControl
    {
        public InventoryIssuanceST()
        {
            InitializeComponent();
            InvCTL = new GridTemplate(null, "", mirevik.DragRecordType.None);
            InvCTL.Dock = DockStyle.Fill;
            Panel1.Controls.Add(InvCTL);
            InvGrid = InvCTL.UltraGrid1;
            cboVendor.ValueList = ddlists.LoadVendorValueList();
            subs.LoadWarehouseDropDown2(cboWarehouse);
        }

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboWarehouse;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InventorySelection_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InventorySelection_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InventorySelection_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InventorySelection_Toolbars_Dock_Area_Top;
        private GridTemplate InvCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _InvGrid;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var _Appearance1 = new Infragistics.Win.Appearance();
            var _InvMain_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("InvMain");
            var _Allocation_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Allocation");
            var _View_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            var _btnCr8PO_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCr8PO");
            var _ccWarehouse_ControlContainerTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ccWarehouse");
            var _btnAllocate_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAllocate");
            var _btnViewAllocations_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnViewAllocations");
            var _btnReplace_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnReplace");
            var _btnAddItems_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAddItems");
            var _btnRemove_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemove");
            var _btnCr8PO_ButtonTool_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCr8PO");
            var _popVendor_PopupControlContainerTool = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popVendor");
            var _InventoryContext_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InventoryContext");
            var _btnAllocate_ButtonTool_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAllocate");
            var _btnViewAllocations_ButtonTool_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnViewAllocations");
            var _popVendor_PopupControlContainerTool_1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popVendor");
            var _btnReplace_ButtonTool_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnReplace");
            var _btnAddItems_ButtonTool_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAddItems");
            var _btnRemove_ButtonTool_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemove");
            var _CustOrder_ControlContainerTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("CustOrder");
            var _ccWarehouse_ControlContainerTool_1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ccWarehouse");
            var _ViewAvailableInventory_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewAvailableInventory");
            var _View_PopupMenuTool_1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            var _btnViewAllocations_ButtonTool_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnViewAllocations");
            var _ViewAvailableInventory_ButtonTool_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewAvailableInventory");
            var _AllocateSelected_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllocateSelected");
            var _Allocation_PopupMenuTool_1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Allocation");
            var _btnAllocate_ButtonTool_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAllocate");
            var _AllocateSelected_ButtonTool_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllocateSelected");
            var _AllocateInventoried_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllocateInventoried");
            var _Steal_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Steal");
            var _AllocateInventoried_ButtonTool_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllocateInventoried");
            var _Steal_ButtonTool_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Steal");
            Panel1 = new System.Windows.Forms.Panel();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _InventorySelection_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _InventorySelection_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _InventorySelection_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _InventorySelection_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            cboWarehouse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboWarehouse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboVendor).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(0, 30);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(982, 457);
            Panel1.TabIndex = 161;
            // 
            // UltraToolbarsManager1
            // 
            _Appearance1.FontData.Name = "Tahoma";
            _Appearance1.FontData.SizeInPoints = 8.25f;
            UltraToolbarsManager1.Appearance = _Appearance1;
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.IsGlassSupported = false;
            UltraToolbarsManager1.MdiMergeable = false;
            UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            UltraToolbarsManager1.Office2007UICompatibility = false;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            UltraToolbarsManager1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            _InvMain_Toolbar.DockedColumn = 0;
            _InvMain_Toolbar.DockedRow = 0;
            _ccWarehouse_ControlContainerTool.ControlName = "cboWarehouse";
            _ccWarehouse_ControlContainerTool.InstanceProps.Width = 221;
            _InvMain_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _Allocation_PopupMenuTool, _View_PopupMenuTool, _btnCr8PO_ButtonTool, _ccWarehouse_ControlContainerTool });
            _InvMain_Toolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Solid;
            _InvMain_Toolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            _InvMain_Toolbar.Settings.ToolSpacing = 4;
            _InvMain_Toolbar.Text = "InvMain";
            UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { _InvMain_Toolbar });
            _btnAllocate_ButtonTool.SharedPropsInternal.Caption = "Allocate Inventory Individually";
            _btnAllocate_ButtonTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _btnViewAllocations_ButtonTool.SharedPropsInternal.Caption = "View Allocations";
            _btnViewAllocations_ButtonTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _btnReplace_ButtonTool.SharedPropsInternal.Caption = "Replace with Similar Item";
            _btnReplace_ButtonTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _btnAddItems_ButtonTool.SharedPropsInternal.Caption = "Add Item(s)";
            _btnAddItems_ButtonTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _btnRemove_ButtonTool.SharedPropsInternal.Caption = "Remove Item(s)";
            _btnRemove_ButtonTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _btnCr8PO_ButtonTool_1.SharedPropsInternal.Caption = "Create PO's";
            _btnCr8PO_ButtonTool_1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _popVendor_PopupControlContainerTool.ControlName = "cboVendor";
            _popVendor_PopupControlContainerTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitDropDown;
            _popVendor_PopupControlContainerTool.SharedPropsInternal.Caption = "Set Vendor";
            _popVendor_PopupControlContainerTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _InventoryContext_PopupMenuTool.SharedPropsInternal.Caption = "InventoryContext";
            _popVendor_PopupControlContainerTool_1.InstanceProps.IsFirstInGroup = true;
            _btnReplace_ButtonTool_1.InstanceProps.IsFirstInGroup = true;
            _btnRemove_ButtonTool_1.InstanceProps.IsFirstInGroup = true;
            _InventoryContext_PopupMenuTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _btnAllocate_ButtonTool_1, _btnViewAllocations_ButtonTool_1, _popVendor_PopupControlContainerTool_1, _btnReplace_ButtonTool_1, _btnAddItems_ButtonTool_1, _btnRemove_ButtonTool_1 });
            _CustOrder_ControlContainerTool.ControlName = "cboCustOrder";
            _CustOrder_ControlContainerTool.SharedPropsInternal.Caption = "CustOrder";
            _CustOrder_ControlContainerTool.SharedPropsInternal.Width = 173;
            _ccWarehouse_ControlContainerTool_1.ControlName = "cboWarehouse";
            _ccWarehouse_ControlContainerTool_1.SharedPropsInternal.Width = 221;
            _ViewAvailableInventory_ButtonTool.SharedPropsInternal.Caption = "View Available Inventory";
            _ViewAvailableInventory_ButtonTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _View_PopupMenuTool_1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDown;
            _View_PopupMenuTool_1.SharedPropsInternal.Caption = "View";
            _View_PopupMenuTool_1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _btnViewAllocations_ButtonTool_2, _ViewAvailableInventory_ButtonTool_1 });
            _AllocateSelected_ButtonTool.SharedPropsInternal.Caption = "Allocate Selected";
            _AllocateSelected_ButtonTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _Allocation_PopupMenuTool_1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDown;
            _Allocation_PopupMenuTool_1.SharedPropsInternal.Caption = "Allocation";
            _Allocation_PopupMenuTool_1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _btnAllocate_ButtonTool_2, _AllocateSelected_ButtonTool_1, _AllocateInventoried_ButtonTool, _Steal_ButtonTool });
            _AllocateInventoried_ButtonTool_1.SharedPropsInternal.Caption = "Allocate Only Inventoried Items";
            _Steal_ButtonTool_1.SharedPropsInternal.Caption = "Steal From Another Project";
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _btnAllocate_ButtonTool, _btnViewAllocations_ButtonTool, _btnReplace_ButtonTool, _btnAddItems_ButtonTool, _btnRemove_ButtonTool, _btnCr8PO_ButtonTool_1, _popVendor_PopupControlContainerTool, _InventoryContext_PopupMenuTool, _CustOrder_ControlContainerTool, _ccWarehouse_ControlContainerTool_1, _ViewAvailableInventory_ButtonTool, _View_PopupMenuTool_1, _AllocateSelected_ButtonTool, _Allocation_PopupMenuTool_1, _AllocateInventoried_ButtonTool_1, _Steal_ButtonTool_1 });
            // 
            // _InventorySelection_Toolbars_Dock_Area_Top
            // 
            _InventorySelection_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _InventorySelection_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            _InventorySelection_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _InventorySelection_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _InventorySelection_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            _InventorySelection_Toolbars_Dock_Area_Top.Name = "_InventorySelection_Toolbars_Dock_Area_Top";
            _InventorySelection_Toolbars_Dock_Area_Top.Size = new Size(982, 30);
            _InventorySelection_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _InventorySelection_Toolbars_Dock_Area_Bottom
            // 
            _InventorySelection_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _InventorySelection_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            _InventorySelection_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _InventorySelection_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _InventorySelection_Toolbars_Dock_Area_Bottom.Location = new Point(0, 487);
            _InventorySelection_Toolbars_Dock_Area_Bottom.Name = "_InventorySelection_Toolbars_Dock_Area_Bottom";
            _InventorySelection_Toolbars_Dock_Area_Bottom.Size = new Size(982, 0);
            _InventorySelection_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _InventorySelection_Toolbars_Dock_Area_Left
            // 
            _InventorySelection_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _InventorySelection_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            _InventorySelection_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _InventorySelection_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _InventorySelection_Toolbars_Dock_Area_Left.Location = new Point(0, 30);
            _InventorySelection_Toolbars_Dock_Area_Left.Name = "_InventorySelection_Toolbars_Dock_Area_Left";
            _InventorySelection_Toolbars_Dock_Area_Left.Size = new Size(0, 457);
            _InventorySelection_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _InventorySelection_Toolbars_Dock_Area_Right
            // 
            _InventorySelection_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _InventorySelection_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            _InventorySelection_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _InventorySelection_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _InventorySelection_Toolbars_Dock_Area_Right.Location = new Point(982, 30);
            _InventorySelection_Toolbars_Dock_Area_Right.Name = "_InventorySelection_Toolbars_Dock_Area_Right";
            _InventorySelection_Toolbars_Dock_Area_Right.Size = new Size(0, 457);
            _InventorySelection_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // cboWarehouse
            // 
            cboWarehouse.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboWarehouse.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
            cboWarehouse.Location = new Point(176, 153);
            cboWarehouse.Name = "cboWarehouse";
            cboWarehouse.NullText = "Use This Warehouse";
            cboWarehouse.Size = new Size(221, 21);
            cboWarehouse.TabIndex = 160;
            cboWarehouse.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // cboVendor
            // 
            cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
            cboVendor.Location = new Point(276, 253);
            cboVendor.Name = "cboVendor";
            cboVendor.Size = new Size(245, 21);
            cboVendor.TabIndex = 158;
            cboVendor.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // InventoryIssuanceST
            // 
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(Panel1);
            Controls.Add(cboWarehouse);
            Controls.Add(cboVendor);
            Controls.Add(_InventorySelection_Toolbars_Dock_Area_Left);
            Controls.Add(_InventorySelection_Toolbars_Dock_Area_Right);
            Controls.Add(_InventorySelection_Toolbars_Dock_Area_Bottom);
            Controls.Add(_InventorySelection_Toolbars_Dock_Area_Top);
            Name = "InventoryIssuanceST";
            Size = new Size(982, 487);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboWarehouse).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboVendor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid InvGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _InvGrid; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _InvGrid = value; }
        }
    }
}
