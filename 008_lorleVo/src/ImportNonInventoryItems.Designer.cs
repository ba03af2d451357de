using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace lorleVo
{
    /// <summary>
    /// UserControl class used to import non-inventory items from QB.
    /// </summary>
    [DesignerGenerated()]
    public class ImportNonInventoryItems : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PartsContextMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PartsContextMenu");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool CTL1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboVendor");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool CTL2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboUOM");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool CTL3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ctlMFG");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool CTL4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboProductType");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool CTL5 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboPartsCategory");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool CTL6 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ctlMFG");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool CTL7 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboVendor");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool CTL8 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboUOM");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool CTL9 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboProductType");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool CTL10 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboPartsCategory");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool MFGCodeMenu2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MFGCodeMenu");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSetMFGCode1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSetMFGCode");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool CTL11 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSetMFGCode");
            this.Button1 = new System.Windows.Forms.Button();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnLoadItemGroups = new System.Windows.Forms.Button();
            this.btnLoadItemGroups.Click += new System.EventHandler(btnLoadItemGroups_Click);
            this.Panel1 = new System.Windows.Forms.Panel();
            this.cboPartVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboUOM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboContextMFGCode = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cboProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboPartPartsCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.MFGDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ImportNonInventoryItems_Fill_Panel = new System.Windows.Forms.Panel();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._QQImport_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QQImport_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QQImport_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QQImport_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.cboDivision)).BeginInit();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContextMFGCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartPartsCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MFGDisc)).BeginInit();
            this.ImportNonInventoryItems_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.Enabled = false;
            this.Button1.Location = new System.Drawing.Point(404, 477);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(274, 23);
            this.Button1.TabIndex = 24;
            this.Button1.Text = "Import Selected Non-Inventory Item(s) from Grid";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(10, 14);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(103, 15);
            this.UltraLabel3.TabIndex = 23;
            this.UltraLabel3.Text = "Corporate Division";
            // 
            // cboDivision
            // 
            this.cboDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDivision.Location = new System.Drawing.Point(126, 10);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(258, 21);
            this.cboDivision.TabIndex = 22;
            // 
            // btnLoadItemGroups
            // 
            this.btnLoadItemGroups.Enabled = false;
            this.btnLoadItemGroups.Location = new System.Drawing.Point(485, 9);
            this.btnLoadItemGroups.Name = "btnLoadItemGroups";
            this.btnLoadItemGroups.Size = new System.Drawing.Size(193, 23);
            this.btnLoadItemGroups.TabIndex = 21;
            this.btnLoadItemGroups.Text = "Load Non-Inventory Items from QB";
            this.btnLoadItemGroups.UseVisualStyleBackColor = true;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.cboPartVendor);
            this.Panel1.Controls.Add(this.cboUOM);
            this.Panel1.Controls.Add(this.cboContextMFGCode);
            this.Panel1.Controls.Add(this.cboProductType);
            this.Panel1.Controls.Add(this.cboPartPartsCategory);
            this.Panel1.Controls.Add(this.MFGDisc);
            this.Panel1.Location = new System.Drawing.Point(4, 40);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(674, 429);
            this.Panel1.TabIndex = 20;
            // 
            // cboPartVendor
            // 
            this.cboPartVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboPartVendor.AutoSize = false;
            this.cboPartVendor.Location = new System.Drawing.Point(-298, 254);
            this.cboPartVendor.Name = "cboPartVendor";
            this.cboPartVendor.Size = new System.Drawing.Size(236, 20);
            this.cboPartVendor.TabIndex = 1206;
            // 
            // cboUOM
            // 
            this.cboUOM.AutoSize = false;
            this.cboUOM.Location = new System.Drawing.Point(-294, 267);
            this.cboUOM.Name = "cboUOM";
            this.cboUOM.Size = new System.Drawing.Size(236, 20);
            this.cboUOM.TabIndex = 1209;
            // 
            // cboContextMFGCode
            // 
            this.cboContextMFGCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboContextMFGCode.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.ResizeBottomRight;
            this.cboContextMFGCode.Location = new System.Drawing.Point(-294, 240);
            this.cboContextMFGCode.Name = "cboContextMFGCode";
            this.cboContextMFGCode.Size = new System.Drawing.Size(236, 22);
            this.cboContextMFGCode.TabIndex = 1208;
            // 
            // cboProductType
            // 
            this.cboProductType.AutoSize = false;
            this.cboProductType.Location = new System.Drawing.Point(-298, 177);
            this.cboProductType.Name = "cboProductType";
            this.cboProductType.Size = new System.Drawing.Size(236, 20);
            this.cboProductType.TabIndex = 1205;
            // 
            // cboPartPartsCategory
            // 
            this.cboPartPartsCategory.AutoSize = false;
            this.cboPartPartsCategory.Location = new System.Drawing.Point(-294, 200);
            this.cboPartPartsCategory.Name = "cboPartPartsCategory";
            this.cboPartPartsCategory.Size = new System.Drawing.Size(236, 20);
            this.cboPartPartsCategory.TabIndex = 1207;
            // 
            // MFGDisc
            // 
            this.MFGDisc.Location = new System.Drawing.Point(-208, 165);
            this.MFGDisc.MaskInput = "##.00%";
            this.MFGDisc.Name = "MFGDisc";
            this.MFGDisc.Size = new System.Drawing.Size(64, 21);
            this.MFGDisc.TabIndex = 1204;
            // 
            // ImportNonInventoryItems_Fill_Panel
            // 
            this.ImportNonInventoryItems_Fill_Panel.AccessibleDescription = "Import Non-Inventory Items from QuickBooks";
            this.ImportNonInventoryItems_Fill_Panel.Controls.Add(this.Button1);
            this.ImportNonInventoryItems_Fill_Panel.Controls.Add(this.UltraLabel3);
            this.ImportNonInventoryItems_Fill_Panel.Controls.Add(this.cboDivision);
            this.ImportNonInventoryItems_Fill_Panel.Controls.Add(this.btnLoadItemGroups);
            this.ImportNonInventoryItems_Fill_Panel.Controls.Add(this.Panel1);
            this.ImportNonInventoryItems_Fill_Panel.Cursor = Cursors.Default;
            this.ImportNonInventoryItems_Fill_Panel.Dock = DockStyle.Fill;
            this.ImportNonInventoryItems_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ImportNonInventoryItems_Fill_Panel.Name = "ImportNonInventoryItems_Fill_Panel";
            this.ImportNonInventoryItems_Fill_Panel.Size = new System.Drawing.Size(683, 508);
            this.ImportNonInventoryItems_Fill_Panel.TabIndex = 33;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.StandardSkinned;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.SlideOnHide;
            this.UltraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            PartsContextMenu1.SharedPropsInternal.Caption = "PartsContextMenu";
            PartsContextMenu1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CTL1,
            CTL2,
            CTL3,
            CTL4,
            CTL5});
            CTL6.ControlName = "MFGDisc";
            CTL6.SharedPropsInternal.Caption = "MFG Discount %";
            CTL7.ControlName = "cboPartVendor";
            CTL7.SharedPropsInternal.Caption = "Vendor";
            CTL8.ControlName = "cboUOM";
            CTL8.SharedPropsInternal.Caption = "Unit of Measure";
            CTL9.ControlName = "cboProductType";
            CTL9.SharedPropsInternal.Caption = "Product Type";
            CTL10.ControlName = "cboPartPartsCategory";
            CTL10.SharedPropsInternal.Caption = "Parts Category";
            MFGCodeMenu2.SharedPropsInternal.Caption = "MFGCodeMenu";
            MFGCodeMenu2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popSetMFGCode1});
            CTL11.ControlName = "cboContextMFGCode";
            CTL11.SharedPropsInternal.Caption = "Set CAT Code";
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PartsContextMenu1,
            CTL6,
            CTL7,
            CTL8,
            CTL9,
            CTL10,
            MFGCodeMenu2,
            CTL11});
            // 
            // _QQImport_Toolbars_Dock_Area_Top
            // 
            this._QQImport_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QQImport_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._QQImport_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._QQImport_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QQImport_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._QQImport_Toolbars_Dock_Area_Top.Name = "_QQImport_Toolbars_Dock_Area_Top";
            this._QQImport_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(683, 0);
            this._QQImport_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QQImport_Toolbars_Dock_Area_Bottom
            // 
            this._QQImport_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QQImport_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._QQImport_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._QQImport_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QQImport_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 508);
            this._QQImport_Toolbars_Dock_Area_Bottom.Name = "_QQImport_Toolbars_Dock_Area_Bottom";
            this._QQImport_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(683, 0);
            this._QQImport_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QQImport_Toolbars_Dock_Area_Left
            // 
            this._QQImport_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QQImport_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._QQImport_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._QQImport_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QQImport_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._QQImport_Toolbars_Dock_Area_Left.Name = "_QQImport_Toolbars_Dock_Area_Left";
            this._QQImport_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 508);
            this._QQImport_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QQImport_Toolbars_Dock_Area_Right
            // 
            this._QQImport_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QQImport_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._QQImport_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._QQImport_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QQImport_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(683, 0);
            this._QQImport_Toolbars_Dock_Area_Right.Name = "_QQImport_Toolbars_Dock_Area_Right";
            this._QQImport_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 508);
            this._QQImport_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // ImportNonInventoryItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ImportNonInventoryItems_Fill_Panel);
            this.Controls.Add(this._QQImport_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._QQImport_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._QQImport_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._QQImport_Toolbars_Dock_Area_Top);
            this.Name = "ImportNonInventoryItems";
            this.Size = new System.Drawing.Size(683, 508);
            ((System.ComponentModel.ISupportInitialize)(this.cboDivision)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContextMFGCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartPartsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MFGDisc)).EndInit();
            this.ImportNonInventoryItems_Fill_Panel.ResumeLayout(false);
            this.ImportNonInventoryItems_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private void btnLoadItemGroups_Click(object sender, EventArgs e)
        {
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid qbGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _qbGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _qbGrid = value;
            }
        }
        
        public ImportNonInventoryItems()
        {
            InitializeComponent();
            qbCTL = new GridTemplate(null, "", DragRecordType.None);
            qbCTL.Dock = DockStyle.Fill;
            Panel1.Controls.Add(qbCTL);
            qbGrid = qbCTL.grid;
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
        internal System.Windows.Forms.Button btnLoadItemGroups;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel ImportNonInventoryItems_Fill_Panel;
        internal System.Windows.Forms.Button Button1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartVendor;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboUOM;
        internal Infragistics.Win.UltraWinGrid.UltraCombo cboContextMFGCode;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductType;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartPartsCategory;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor MFGDisc;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Top;

        GridTemplate qbCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _qbGrid;
    }
}
