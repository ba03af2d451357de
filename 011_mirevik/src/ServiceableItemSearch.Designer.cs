using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ServiceableItemSearch : System.Windows.Forms.UserControl
    {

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
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ServiceableItemSearch_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ServiceableItemSearch_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ServiceableItemSearch_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ServiceableItemSearch_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optLaborEnd;
        internal Infragistics.Win.Misc.UltraButton Button5;
        internal Infragistics.Win.Misc.UltraButton Button3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboManufacturer;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel23;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optInstall;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptPurchaseDate;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
        internal Infragistics.Win.Misc.UltraLabel lblDivision;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptPartsEnd;
        internal System.Windows.Forms.Panel pnlResults;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var saveAndPrintToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
            var popSaveQueryTool = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            var popSaveQueryTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            var btnPrintItemsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            var _AppearanceMain1 = new Infragistics.Win.Appearance();
            var _ValueListItemMain1 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain2 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain3 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain4 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain5 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain6 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain7 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain8 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain9 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain10 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain11 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain12 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain13 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain14 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain15 = new Infragistics.Win.ValueListItem();
            var _AppearanceMain2 = new Infragistics.Win.Appearance();
            var _ValueListItemMain16 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain17 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain18 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain19 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain20 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain21 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain22 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain23 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain24 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain25 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain26 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain27 = new Infragistics.Win.ValueListItem();
            var _AppearanceMain3 = new Infragistics.Win.Appearance();
            var _ValueListItemMain28 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain29 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain30 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain31 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain32 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain33 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain34 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain35 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain36 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain37 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain38 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain39 = new Infragistics.Win.ValueListItem();
            var _AppearanceMain4 = new Infragistics.Win.Appearance();
            var _ValueListItemMain40 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain41 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain42 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain43 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain44 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain45 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain46 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain47 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain48 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain49 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain50 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain51 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain52 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain53 = new Infragistics.Win.ValueListItem();
            var _ValueListItemMain54 = new Infragistics.Win.ValueListItem();
            this._ServiceableItemSearch_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ServiceableItemSearch_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ServiceableItemSearch_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ServiceableItemSearch_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.optLaborEnd = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optLaborEnd.ValueChanged += new System.EventHandler(this.optLaborEnd_ValueChanged);
            this.Button5 = new Infragistics.Win.Misc.UltraButton();
            this.Button5.Click += new System.EventHandler(this.Button5_Click);
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            this.cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboManufacturer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.optInstall = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optInstall.ValueChanged += new System.EventHandler(this.optInstall_ValueChanged);
            this.TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.OptPurchaseDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.OptPurchaseDate.ValueChanged += new System.EventHandler(this.OptPurchaseDate_ValueChanged);
            this.TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCorporateDivision.SelectionChanged += new System.EventHandler(this.cboCorporateDivision_SelectionChanged);
            this.lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this.OptPartsEnd = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.OptPartsEnd.ValueChanged += new System.EventHandler(this.OptPartsEnd_ValueChanged);
            this.pnlResults = new System.Windows.Forms.Panel();
            this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optLaborEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboManufacturer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optInstall).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.OptPurchaseDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.OptPartsEnd).BeginInit();
            this.UltraPanel1.ClientArea.SuspendLayout();
            this.UltraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ServiceableItemSearch_Toolbars_Dock_Area_Left
            // 
            this._ServiceableItemSearch_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.Transparent;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._ServiceableItemSearch_Toolbars_Dock_Area_Left.Name = "_ServiceableItemSearch_Toolbars_Dock_Area_Left";
            this._ServiceableItemSearch_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 595);
            this._ServiceableItemSearch_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.Office2007UICompatibility = false;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            saveAndPrintToolbarsManager.DockedColumn = 0;
            saveAndPrintToolbarsManager.DockedRow = 0;
            saveAndPrintToolbarsManager.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popSaveQueryTool});
            saveAndPrintToolbarsManager.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Solid;
            saveAndPrintToolbarsManager.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            saveAndPrintToolbarsManager.Settings.ToolSpacing = 12;
            saveAndPrintToolbarsManager.Text = "SaveAndPrint";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            saveAndPrintToolbarsManager});
            popSaveQueryTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            popSaveQueryTool1.SharedPropsInternal.Caption = "Save / Load Query";
            popSaveQueryTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnPrintItemsTool.SharedPropsInternal.Caption = "Print Selected Items";
            btnPrintItemsTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popSaveQueryTool1,
            btnPrintItemsTool});
            // 
            // _ServiceableItemSearch_Toolbars_Dock_Area_Right
            // 
            this._ServiceableItemSearch_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.Transparent;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(814, 27);
            this._ServiceableItemSearch_Toolbars_Dock_Area_Right.Name = "_ServiceableItemSearch_Toolbars_Dock_Area_Right";
            this._ServiceableItemSearch_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 595);
            this._ServiceableItemSearch_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ServiceableItemSearch_Toolbars_Dock_Area_Top
            // 
            this._ServiceableItemSearch_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.Transparent;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ServiceableItemSearch_Toolbars_Dock_Area_Top.Name = "_ServiceableItemSearch_Toolbars_Dock_Area_Top";
            this._ServiceableItemSearch_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(814, 27);
            this._ServiceableItemSearch_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ServiceableItemSearch_Toolbars_Dock_Area_Bottom
            // 
            this._ServiceableItemSearch_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.Transparent;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ServiceableItemSearch_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 622);
            this._ServiceableItemSearch_Toolbars_Dock_Area_Bottom.Name = "_ServiceableItemSearch_Toolbars_Dock_Area_Bottom";
            this._ServiceableItemSearch_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(814, 0);
            this._ServiceableItemSearch_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // optLaborEnd
            // 
            _AppearanceMain1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.optLaborEnd.Appearance = _AppearanceMain1;
            this.optLaborEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _ValueListItemMain1.DataValue = "Yesterday";
            _ValueListItemMain1.DisplayText = "Yesterday";
            _ValueListItemMain2.DataValue = "Today";
            _ValueListItemMain2.DisplayText = "Today";
            _ValueListItemMain3.DataValue = "Tomorrow";
            _ValueListItemMain3.DisplayText = "Tomorrow";
            _ValueListItemMain4.DataValue = "LastWeek";
            _ValueListItemMain4.DisplayText = "Last Week";
            _ValueListItemMain5.DataValue = "ThisWeek";
            _ValueListItemMain5.DisplayText = "This Week";
            _ValueListItemMain6.DataValue = "NextWeek";
            _ValueListItemMain6.DisplayText = "Next Week";
            _ValueListItemMain7.DataValue = "LastMonth";
            _ValueListItemMain7.DisplayText = "Last Month";
            _ValueListItemMain8.DataValue = "ThisMonth";
            _ValueListItemMain8.DisplayText = "This Month";
            _ValueListItemMain9.DataValue = "NextMonth";
            _ValueListItemMain9.DisplayText = "Next Month";
            _ValueListItemMain10.DataValue = "ThisQuarter";
            _ValueListItemMain10.DisplayText = "This Quarter";
            _ValueListItemMain11.DataValue = "NextQuarter";
            _ValueListItemMain11.DisplayText = "Next Quarter";
            _ValueListItemMain12.DataValue = "ThisYear";
            _ValueListItemMain12.DisplayText = "This Year";
            _ValueListItemMain13.DataValue = "NextYear";
            _ValueListItemMain13.DisplayText = "Next Year";
            _ValueListItemMain14.DataValue = "LessThanToday";
            _ValueListItemMain14.DisplayText = "Today and Before";
            _ValueListItemMain15.DataValue = "GreaterThanToday";
            _ValueListItemMain15.DisplayText = "Today and After";
            this.optLaborEnd.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _ValueListItemMain1,
            _ValueListItemMain2,
            _ValueListItemMain3,
            _ValueListItemMain4,
            _ValueListItemMain5,
            _ValueListItemMain6,
            _ValueListItemMain7,
            _ValueListItemMain8,
            _ValueListItemMain9,
            _ValueListItemMain10,
            _ValueListItemMain11,
            _ValueListItemMain12,
            _ValueListItemMain13,
            _ValueListItemMain14,
            _ValueListItemMain15});
            this.optLaborEnd.ItemSpacingHorizontal = 14;
            this.optLaborEnd.ItemSpacingVertical = 6;
            this.optLaborEnd.Location = new System.Drawing.Point(113, 201);
            this.optLaborEnd.Name = "optLaborEnd";
            this.optLaborEnd.Size = new System.Drawing.Size(698, 68);
            this.optLaborEnd.TabIndex = 607;
            this.optLaborEnd.TextIndentation = 4;
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(583, 363);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(49, 23);
            this.Button5.TabIndex = 606;
            this.Button5.Text = "Clear";
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(638, 363);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(55, 23);
            this.Button3.TabIndex = 605;
            this.Button3.Text = "Search";
            // 
            // cboVendor
            // 
            this.cboVendor.AutoSize = false;
            this.cboVendor.Location = new System.Drawing.Point(482, 56);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new System.Drawing.Size(211, 20);
            this.cboVendor.TabIndex = 603;
            // 
            // AxAeEntryBox4
            // 
            this.AxAeEntryBox4.AutoSize = false;
            this.AxAeEntryBox4.Location = new System.Drawing.Point(113, 10);
            this.AxAeEntryBox4.Name = "AxAeEntryBox4";
            this.AxAeEntryBox4.Size = new System.Drawing.Size(211, 20);
            this.AxAeEntryBox4.TabIndex = 586;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(369, 61);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(41, 17);
            this.UltraLabel8.TabIndex = 604;
            this.UltraLabel8.Text = "Vendor";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(15, 15);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(41, 17);
            this.UltraLabel1.TabIndex = 587;
            this.UltraLabel1.Text = "Serial #";
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.AutoSize = false;
            this.cboManufacturer.Location = new System.Drawing.Point(113, 56);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Size = new System.Drawing.Size(211, 20);
            this.cboManufacturer.TabIndex = 601;
            // 
            // UltraLabel23
            // 
            this.UltraLabel23.AutoSize = true;
            this.UltraLabel23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.UltraLabel23.Location = new System.Drawing.Point(12, 92);
            this.UltraLabel23.Name = "UltraLabel23";
            this.UltraLabel23.Size = new System.Drawing.Size(65, 17);
            this.UltraLabel23.TabIndex = 589;
            this.UltraLabel23.Text = "Install Date";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(12, 62);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(72, 17);
            this.UltraLabel6.TabIndex = 602;
            this.UltraLabel6.Text = "Manufacturer";
            // 
            // optInstall
            // 
            _AppearanceMain2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.optInstall.Appearance = _AppearanceMain2;
            this.optInstall.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _ValueListItemMain16.DataValue = "Yesterday";
            _ValueListItemMain16.DisplayText = "Yesterday";
            _ValueListItemMain17.DataValue = "Today";
            _ValueListItemMain17.DisplayText = "Today";
            _ValueListItemMain18.DataValue = "LastWeek";
            _ValueListItemMain18.DisplayText = "Last Week";
            _ValueListItemMain19.DataValue = "ThisWeek";
            _ValueListItemMain19.DisplayText = "This Week";
            _ValueListItemMain20.DataValue = "LastMonth";
            _ValueListItemMain20.DisplayText = "Last Month";
            _ValueListItemMain21.DataValue = "ThisMonth";
            _ValueListItemMain21.DisplayText = "This Month";
            _ValueListItemMain22.DataValue = "ThisYear";
            _ValueListItemMain22.DisplayText = "This Year";
            _ValueListItemMain23.DataValue = "LastYear";
            _ValueListItemMain23.DisplayText = "Last Year";
            _ValueListItemMain24.DataValue = "Last2Years";
            _ValueListItemMain24.DisplayText = "Last 2 Years";
            _ValueListItemMain25.DataValue = "Last3Years";
            _ValueListItemMain25.DisplayText = "Last 3 Years";
            _ValueListItemMain26.DataValue = "Last4Years";
            _ValueListItemMain26.DisplayText = "Last 4 Years";
            _ValueListItemMain27.DataValue = "LessThanToday";
            _ValueListItemMain27.DisplayText = "Today and Before";
            this.optInstall.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _ValueListItemMain16,
            _ValueListItemMain17,
            _ValueListItemMain18,
            _ValueListItemMain19,
            _ValueListItemMain20,
            _ValueListItemMain21,
            _ValueListItemMain22,
            _ValueListItemMain23,
            _ValueListItemMain24,
            _ValueListItemMain25,
            _ValueListItemMain26,
            _ValueListItemMain27});
            this.optInstall.ItemSpacingHorizontal = 14;
            this.optInstall.ItemSpacingVertical = 6;
            this.optInstall.Location = new System.Drawing.Point(113, 87);
            this.optInstall.Name = "optInstall";
            this.optInstall.Size = new System.Drawing.Size(698, 52);
            this.optInstall.TabIndex = 588;
            this.optInstall.TextIndentation = 4;
            // 
            // TextComboBox1
            // 
            this.TextComboBox1.AutoSize = false;
            this.TextComboBox1.Location = new System.Drawing.Point(113, 33);
            this.TextComboBox1.Name = "TextComboBox1";
            this.TextComboBox1.Size = new System.Drawing.Size(211, 20);
            this.TextComboBox1.TabIndex = 599;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.UltraLabel2.Location = new System.Drawing.Point(12, 149);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(80, 17);
            this.UltraLabel2.TabIndex = 591;
            this.UltraLabel2.Text = "Purchase Date";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(12, 38);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(70, 17);
            this.UltraLabel7.TabIndex = 600;
            this.UltraLabel7.Text = "Product Type";
            // 
            // OptPurchaseDate
            // 
            _AppearanceMain3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.OptPurchaseDate.Appearance = _AppearanceMain3;
            this.OptPurchaseDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _ValueListItemMain28.DataValue = "Yesterday";
            _ValueListItemMain28.DisplayText = "Yesterday";
            _ValueListItemMain29.DataValue = "Today";
            _ValueListItemMain29.DisplayText = "Today";
            _ValueListItemMain30.DataValue = "LastWeek";
            _ValueListItemMain30.DisplayText = "Last Week";
            _ValueListItemMain31.DataValue = "ThisWeek";
            _ValueListItemMain31.DisplayText = "This Week";
            _ValueListItemMain32.DataValue = "LastMonth";
            _ValueListItemMain32.DisplayText = "Last Month";
            _ValueListItemMain33.DataValue = "ThisMonth";
            _ValueListItemMain33.DisplayText = "This Month";
            _ValueListItemMain34.DataValue = "ThisYear";
            _ValueListItemMain34.DisplayText = "This Year";
            _ValueListItemMain35.DataValue = "LastYear";
            _ValueListItemMain35.DisplayText = "Last Year";
            _ValueListItemMain36.DataValue = "Last2Years";
            _ValueListItemMain36.DisplayText = "Last 2 Years";
            _ValueListItemMain37.DataValue = "Last3Years";
            _ValueListItemMain37.DisplayText = "Last 3 Years";
            _ValueListItemMain38.DataValue = "Last4Years";
            _ValueListItemMain38.DisplayText = "Last 4 Years";
            _ValueListItemMain39.DataValue = "LessThanToday";
            _ValueListItemMain39.DisplayText = "Today and Before";
            this.OptPurchaseDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _ValueListItemMain28,
            _ValueListItemMain29,
            _ValueListItemMain30,
            _ValueListItemMain31,
            _ValueListItemMain32,
            _ValueListItemMain33,
            _ValueListItemMain34,
            _ValueListItemMain35,
            _ValueListItemMain36,
            _ValueListItemMain37,
            _ValueListItemMain38,
            _ValueListItemMain39});
            this.OptPurchaseDate.ItemSpacingHorizontal = 14;
            this.OptPurchaseDate.ItemSpacingVertical = 6;
            this.OptPurchaseDate.Location = new System.Drawing.Point(113, 144);
            this.OptPurchaseDate.Name = "OptPurchaseDate";
            this.OptPurchaseDate.Size = new System.Drawing.Size(698, 51);
            this.OptPurchaseDate.TabIndex = 590;
            this.OptPurchaseDate.TextIndentation = 4;
            // 
            // TextComboBox2
            // 
            this.TextComboBox2.AutoSize = false;
            this.TextComboBox2.Location = new System.Drawing.Point(482, 33);
            this.TextComboBox2.Name = "TextComboBox2";
            this.TextComboBox2.Size = new System.Drawing.Size(211, 20);
            this.TextComboBox2.TabIndex = 597;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.UltraLabel4.Location = new System.Drawing.Point(12, 206);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(94, 17);
            this.UltraLabel4.TabIndex = 592;
            this.UltraLabel4.Text = "Labor Wrnty End";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(369, 38);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(54, 17);
            this.UltraLabel5.TabIndex = 598;
            this.UltraLabel5.Text = "Item Type";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.UltraLabel3.Location = new System.Drawing.Point(12, 293);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(91, 17);
            this.UltraLabel3.TabIndex = 593;
            this.UltraLabel3.Text = "Parts Wrnty End";
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.AutoSize = false;
            this.cboCorporateDivision.Location = new System.Drawing.Point(482, 10);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Size = new System.Drawing.Size(211, 20);
            this.cboCorporateDivision.TabIndex = 595;
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(369, 14);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(105, 17);
            this.lblDivision.TabIndex = 596;
            this.lblDivision.Text = "Corporate Division *";
            // 
            // OptPartsEnd
            // 
            _AppearanceMain4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.OptPartsEnd.Appearance = _AppearanceMain4;
            this.OptPartsEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _ValueListItemMain40.DataValue = "Yesterday";
            _ValueListItemMain40.DisplayText = "Yesterday";
            _ValueListItemMain41.DataValue = "Today";
            _ValueListItemMain41.DisplayText = "Today";
            _ValueListItemMain42.DataValue = "Tomorrow";
            _ValueListItemMain42.DisplayText = "Tomorrow";
            _ValueListItemMain43.DataValue = "LastWeek";
            _ValueListItemMain43.DisplayText = "Last Week";
            _ValueListItemMain44.DataValue = "ThisWeek";
            _ValueListItemMain44.DisplayText = "This Week";
            _ValueListItemMain45.DataValue = "NextWeek";
            _ValueListItemMain45.DisplayText = "Next Week";
            _ValueListItemMain46.DataValue = "LastMonth";
            _ValueListItemMain46.DisplayText = "Last Month";
            _ValueListItemMain47.DataValue = "ThisMonth";
            _ValueListItemMain47.DisplayText = "This Month";
            _ValueListItemMain48.DataValue = "NextMonth";
            _ValueListItemMain48.DisplayText = "Next Month";
            _ValueListItemMain49.DataValue = "ThisQuarter";
            _ValueListItemMain49.DisplayText = "This Quarter";
            _ValueListItemMain50.DataValue = "NextQuarter";
            _ValueListItemMain50.DisplayText = "Next Quarter";
            _ValueListItemMain51.DataValue = "ThisYear";
            _ValueListItemMain51.DisplayText = "This Year";
            _ValueListItemMain52.DataValue = "NextYear";
            _ValueListItemMain52.DisplayText = "Next Year";
            _ValueListItemMain53.DataValue = "LessThanToday";
            _ValueListItemMain53.DisplayText = "Today and Before";
            _ValueListItemMain54.DataValue = "GreaterThanToday";
            _ValueListItemMain54.DisplayText = "Today and After";
            this.OptPartsEnd.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _ValueListItemMain40,
            _ValueListItemMain41,
            _ValueListItemMain42,
            _ValueListItemMain43,
            _ValueListItemMain44,
            _ValueListItemMain45,
            _ValueListItemMain46,
            _ValueListItemMain47,
            _ValueListItemMain48,
            _ValueListItemMain49,
            _ValueListItemMain50,
            _ValueListItemMain51,
            _ValueListItemMain52,
            _ValueListItemMain53,
            _ValueListItemMain54});
            this.OptPartsEnd.ItemSpacingHorizontal = 14;
            this.OptPartsEnd.ItemSpacingVertical = 6;
            this.OptPartsEnd.Location = new System.Drawing.Point(113, 288);
            this.OptPartsEnd.Name = "OptPartsEnd";
            this.OptPartsEnd.Size = new System.Drawing.Size(698, 61);
            this.OptPartsEnd.TabIndex = 594;
            this.OptPartsEnd.TextIndentation = 4;
            // 
            // pnlResults
            // 
            this.pnlResults.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 431);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(814, 191);
            this.pnlResults.TabIndex = 5;
            // 
            // UltraPanel1
            // 
            this.UltraPanel1.AutoScroll = true;
            this.UltraPanel1.ClientArea.Controls.Add(this.optLaborEnd);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel1);
            this.UltraPanel1.ClientArea.Controls.Add(this.TextComboBox1);
            this.UltraPanel1.ClientArea.Controls.Add(this.Button5);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel2);
            this.UltraPanel1.ClientArea.Controls.Add(this.OptPartsEnd);
            this.UltraPanel1.ClientArea.Controls.Add(this.optInstall);
            this.UltraPanel1.ClientArea.Controls.Add(this.Button3);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel7);
            this.UltraPanel1.ClientArea.Controls.Add(this.lblDivision);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel6);
            this.UltraPanel1.ClientArea.Controls.Add(this.cboVendor);
            this.UltraPanel1.ClientArea.Controls.Add(this.OptPurchaseDate);
            this.UltraPanel1.ClientArea.Controls.Add(this.cboCorporateDivision);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel23);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntryBox4);
            this.UltraPanel1.ClientArea.Controls.Add(this.TextComboBox2);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel3);
            this.UltraPanel1.ClientArea.Controls.Add(this.cboManufacturer);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel8);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel4);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel5);
            this.UltraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraPanel1.Location = new System.Drawing.Point(0, 27);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new System.Drawing.Size(814, 398);
            this.UltraPanel1.TabIndex = 11;
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.Color.Transparent;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 425);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 294;
            this.UltraSplitter1.Size = new System.Drawing.Size(814, 6);
            this.UltraSplitter1.TabIndex = 12;
            // 
            // ServiceableItemSearch
            // 
            this.AccessibleDescription = "Serviceable Item Search";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlResults);
            this.Controls.Add(this.UltraSplitter1);
            this.Controls.Add(this.UltraPanel1);
            this.Controls.Add(this._ServiceableItemSearch_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ServiceableItemSearch_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ServiceableItemSearch_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ServiceableItemSearch_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "ServiceableItemSearch";
            this.Size = new System.Drawing.Size(814, 622);
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optLaborEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboManufacturer).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optInstall).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.OptPurchaseDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.OptPartsEnd).EndInit();
            this.UltraPanel1.ClientArea.ResumeLayout(false);
            this.UltraPanel1.ClientArea.PerformLayout();
            this.UltraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Button5_Click(object sender, System.EventArgs e)
        {
            AxAeEntryBox4.Text = "";
            optInstall.Value = null;
            optLaborEnd.Value = null;
            OptPartsEnd.Value = null;
            OptPurchaseDate.Value = null;
            cboManufacturer.SelectedIndex = -1;
            cboVendor.SelectedIndex = -1;
            InstCriteria = "";
            PurchCriteria = "";
            LaborCriteria = "";
            PartsCriteria = "";
        }

        private void Button3_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            var query = new System.Text.StringBuilder();
            var parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

            if (Convert.ToString(AxAeEntryBox4.Text) != "")
            {
                query.Append("Serialnumber LIKE '%' + @SerialNumber + '%' AND ");
                parameters.Add(new System.Data.SqlClient.SqlParameter("@SerialNumber", AxAeEntryBox4.Text));
            }

            query.Append(InstCriteria);
            query.Append(PurchCriteria);
            query.Append(LaborCriteria);
            query.Append(PartsCriteria);

            if (Convert.ToString(TextComboBox2.Text) != "")
            {
                query.Append("EquipmentType LIKE '%' + @EquipmentType + '%' AND ");
                parameters.Add(new System.Data.SqlClient.SqlParameter("@EquipmentType", TextComboBox2.Text));
            }

            if (cboVendor.SelectedIndex > -1)
            {
                query.Append("VendorID = @VendorID AND ");
                parameters.Add(new System.Data.SqlClient.SqlParameter("@VendorID", cboVendor.Value ?? DBNull.Value));
            }

            if (Convert.ToString(TextComboBox1.Text) != "")
            {
                query.Append("ProductType = @ProductType AND ");
                parameters.Add(new System.Data.SqlClient.SqlParameter("@ProductType", TextComboBox1.Text));
            }

            if (cboManufacturer.SelectedIndex > -1)
            {
                query.Append("Manufacturer = @Manufacturer AND ");
                parameters.Add(new System.Data.SqlClient.SqlParameter("@Manufacturer", Convert.ToString(cboManufacturer.Value)));
            }

            string subquery = query.ToString();

            if (Convert.ToString(subquery) != "")
                subquery = Strings.Mid(subquery, 1, Strings.Len(subquery) - 5);

            string cmdtext = Convert.ToString("Select * from EquipmentView " + Interaction.IIf((Convert.ToString(subquery) != ""), "WHERE " + subquery, "").ToString());

            ProcessQuery(cmdtext, parameters);
            Cursor = Cursors.Default;
            UltraSplitter1.Collapsed = true;
        }

        private void ProcessQuery(string sql, System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters)
        {
            var cMdb = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand(sql, cMdb);
            cmd.Parameters.AddRange(parameters.ToArray());
            var dt = new System.Data.DataTable("Results");
            var da = new System.Data.SqlClient.SqlDataAdapter(cmd);
            da.Fill(dt);
            SIGrid.DataSource = dt;
            SICTL.GridName = "Service Item Search V7";
        }

        private ctlSaveQueries x;

        private void cboCorporateDivision_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboCorporateDivision.SelectedIndex > -1)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboCorporateDivision.Value, 0, false))){
                    var itemTypesCombo = this.TextComboBox2;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref itemTypesCombo, "Serviceable Item Types");
                    this.TextComboBox2 = itemTypesCombo;
                    ddlists.LoadVendorDropDown(cboVendor);
                    var productTypesCombo = this.TextComboBox1;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref productTypesCombo, "Serviceable Item Product Types");
                    this.TextComboBox1 = productTypesCombo;
                }
                else {
                    var itemTypesCombo = this.TextComboBox2;
                    subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref itemTypesCombo, "Serviceable Item Types");
                    this.TextComboBox2 = itemTypesCombo;
                    ddlists.LoadVendorDropDown(cboVendor);
                    var productTypesCombo = this.TextComboBox1;
                    subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref productTypesCombo, "Serviceable Item Product Types");
                    this.TextComboBox1 = productTypesCombo;
                }
            }
        }

        private string InstCriteria;
        private string PurchCriteria;
        private string LaborCriteria;
        private string PartsCriteria;

        private void optInstall_ValueChanged(object sender, System.EventArgs e)
        {
            if (optInstall.Value != null)
            {
                switch (optInstall.Value as string ?? "")
                {
                    case "Today":
                        {
                            InstCriteria = "InstallationDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }

                    case "Yesterday":
                        {
                            InstCriteria = "InstallationDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                            break;
                        }

                    case "ThisWeek":
                        {
                            InstCriteria = "datepart(week, InstallationDate) = datepart(week, getdate()) and Year(InstallationDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastWeek":
                        {
                            InstCriteria = "datepart(week, InstallationDate) = datepart(week, dateadd(week, -1, getdate())) and Year(InstallationDate) = year(dateadd(week, -1, getdate())) AND ";
                            break;
                        }

                    case "ThisMonth":
                        {
                            InstCriteria = "month(InstallationDate) = month(getdate()) and Year(InstallationDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastMonth":
                        {
                            InstCriteria = "month(InstallationDate) = month(dateadd(m, -1,getdate())) and year(InstallationDate) = year(dateadd(m, -1, getdate())) AND ";
                            break;
                        }

                    case "ThisYear":
                        {
                            InstCriteria = "Year(InstallationDate) = Year(getdate()) AND ";
                            break;
                        }

                    case "LastYear":
                        {
                            InstCriteria = "Year(InstallationDate) = Year(getdate()) -1 AND ";
                            break;
                        }

                    case "Last2Years":
                        {
                            InstCriteria = "InstallationDate >= dateadd(year, -2, getdate()) AND ";
                            break;
                        }

                    case "Last3Years":
                        {
                            InstCriteria = "InstallationDate >= dateadd(year, -3, getdate()) AND ";
                            break;
                        }

                    case "Last4Years":
                        {
                            InstCriteria = "InstallationDate >= dateadd(year, -4, getdate()) AND ";
                            break;
                        }

                    case "LessThanToday":
                        {
                            InstCriteria = "InstallationDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }
                }
            }
            else
            {
                InstCriteria = "";
            }
        }

        private void OptPurchaseDate_ValueChanged(object sender, System.EventArgs e)
        {
            if (OptPurchaseDate.Value != null)
            {
                switch (OptPurchaseDate.Value as string ?? "")
                {
                    case "Today":
                        {
                            PurchCriteria = "PurchaseDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }

                    case "Yesterday":
                        {
                            PurchCriteria = "PurchaseDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                            break;
                        }

                    case "ThisWeek":
                        {
                            PurchCriteria = "datepart(week, PurchaseDate) = datepart(week, getdate()) and Year(PurchaseDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastWeek":
                        {
                            PurchCriteria = "datepart(week, PurchaseDate) = datepart(week, dateadd(week, -1, getdate())) and Year(PurchaseDate) = year(dateadd(week, -1, getdate())) AND ";
                            break;
                        }

                    case "ThisMonth":
                        {
                            PurchCriteria = "month(PurchaseDate) = month(getdate()) and Year(PurchaseDate) = year(getdate()) AND ";
                            break;
                        }

                    case "LastMonth":
                        {
                            PurchCriteria = "month(PurchaseDate) = month(dateadd(m, -1,getdate())) and year(PurchaseDate) = year(dateadd(m, -1, getdate())) AND ";
                            break;
                        }

                    case "ThisYear":
                        {
                            PurchCriteria = "Year(PurchaseDate) = Year(getdate()) AND ";
                            break;
                        }

                    case "LastYear":
                        {
                            PurchCriteria = "Year(PurchaseDate) = Year(getdate()) -1 AND ";
                            break;
                        }

                    case "Last2Years":
                        {
                            PurchCriteria = "PurchaseDate >= dateadd(year, -2, getdate()) AND ";
                            break;
                        }

                    case "Last3Years":
                        {
                            PurchCriteria = "PurchaseDate >= dateadd(year, -3, getdate()) AND ";
                            break;
                        }

                    case "Last4Years":
                        {
                            PurchCriteria = "PurchaseDate >= dateadd(year, -4, getdate()) AND ";
                            break;
                        }

                    case "LessThanToday":
                        {
                            PurchCriteria = "PurchaseDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }
                }
            }
            else
            {
                PurchCriteria = "";
            }
        }

        private void OptPartsEnd_ValueChanged(object sender, System.EventArgs e)
        {
            if (OptPartsEnd.Value != null)
            {
                switch (OptPartsEnd.Value as string ?? "")
                {
                    case "Yesterday":
                        {
                            PartsCriteria = "MoveablePartsWarrantyEnd = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                            break;
                        }

                    case "LastWeek":
                        {
                            PartsCriteria = "datepart(week, MoveablePartsWarrantyEnd) = datepart(week, dateadd(week, -1, getdate())) and Year(MoveablePartsWarrantyEnd) = year(dateadd(week, -1, getdate())) AND ";
                            break;
                        }

                    case "ThisQuarter":
                        {
                            PartsCriteria = "datepart(quarter, MoveablePartsWarrantyEnd) = datepart(quarter, getdate()) and Year(MoveablePartsWarrantyEnd) = year(getdate()) AND ";
                            break;
                        }

                    case "NextQuarter":
                        {
                            PartsCriteria = "datepart(quarter, MoveablePartsWarrantyEnd) = datepart(quarter, dateadd(quarter, 1, getdate())) and Year(MoveablePartsWarrantyEnd) = year(dateadd(quarter, 1, getdate())) AND ";
                            break;
                        }

                    case "Today":
                        {
                            PartsCriteria = "MoveablePartsWarrantyEnd = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }

                    case "Tomorrow":
                        {
                            PartsCriteria = "MoveablePartsWarrantyEnd = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))) AND ";
                            break;
                        }

                    case "ThisWeek":
                        {
                            PartsCriteria = "datepart(week, MoveablePartsWarrantyEnd) = datepart(week, getdate()) and Year(MoveablePartsWarrantyEnd) = year(getdate()) AND ";
                            break;
                        }

                    case "NextWeek":
                        {
                            PartsCriteria = "datepart(week, MoveablePartsWarrantyEnd) = datepart(week, dateadd(week, 1, getdate())) and Year(MoveablePartsWarrantyEnd) = year(dateadd(week, 1, getdate())) AND ";
                            break;
                        }

                    case "ThisMonth":
                        {
                            PartsCriteria = "month(MoveablePartsWarrantyEnd) = month(getdate()) and Year(MoveablePartsWarrantyEnd) = year(getdate()) AND ";
                            break;
                        }

                    case "LastMonth":
                        {
                            PartsCriteria = "month(MoveablePartsWarrantyEnd) = month(dateadd(m, -1,getdate())) and year(MoveablePartsWarrantyEnd) = year(dateadd(m, -1, getdate())) AND ";
                            break;
                        }

                    case "NextMonth":
                        {
                            PartsCriteria = "month(MoveablePartsWarrantyEnd) = Month(dateadd(month, 1, getdate())) and year(MoveablePartsWarrantyEnd)= year(dateadd(month, 1, getdate())) AND ";
                            break;
                        }

                    case "LastYear":
                        {
                            PartsCriteria = "Year(MoveablePartsWarrantyEnd) = Year(getdate()) -1 AND ";
                            break;
                        }

                    case "ThisYear":
                        {
                            PartsCriteria = "Year(MoveablePartsWarrantyEnd) = Year(getdate()) AND ";
                            break;
                        }

                    case "NextYear":
                        {
                            PartsCriteria = "Year(MoveablePartsWarrantyEnd) = Year(getdate()) + 1 AND ";
                            break;
                        }

                    case "GreaterThanToday":
                        {
                            PartsCriteria = "MoveablePartsWarrantyEnd >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }

                    case "LessThanToday":
                        {
                            PartsCriteria = "MoveablePartsWarrantyEnd <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }
                }
            }
            else
            {
                PartsCriteria = "";
            }
        }

        private void optLaborEnd_ValueChanged(object sender, System.EventArgs e)
        {
            if (optLaborEnd.Value != null)
            {
                switch (optLaborEnd.Value as string ?? "")
                {
                    case "Yesterday":
                        {
                            LaborCriteria = "LaborWarrantyEnd = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                            break;
                        }

                    case "LastWeek":
                        {
                            LaborCriteria = "datepart(week, LaborWarrantyEnd) = datepart(week, dateadd(week, -1, getdate())) and Year(LaborWarrantyEnd) = year(dateadd(week, -1, getdate())) AND ";
                            break;
                        }

                    case "ThisQuarter":
                        {
                            LaborCriteria = "datepart(quarter, LaborWarrantyEnd) = datepart(quarter, getdate()) and Year(LaborWarrantyEnd) = year(getdate()) AND ";
                            break;
                        }

                    case "NextQuarter":
                        {
                            LaborCriteria = "datepart(quarter, LaborWarrantyEnd) = datepart(quarter, dateadd(quarter, 1, getdate())) and Year(LaborWarrantyEnd) = year(dateadd(quarter, 1, getdate())) AND ";
                            break;
                        }

                    case "Today":
                        {
                            LaborCriteria = "LaborWarrantyEnd = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }

                    case "Tomorrow":
                        {
                            LaborCriteria = "LaborWarrantyEnd = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))) AND ";
                            break;
                        }

                    case "ThisWeek":
                        {
                            LaborCriteria = "datepart(week, LaborWarrantyEnd) = datepart(week, getdate()) and Year(LaborWarrantyEnd) = year(getdate()) AND ";
                            break;
                        }

                    case "NextWeek":
                        {
                            LaborCriteria = "datepart(week, LaborWarrantyEnd) = datepart(week, dateadd(week, 1, getdate())) and Year(LaborWarrantyEnd) = year(dateadd(week, 1, getdate())) AND ";
                            break;
                        }

                    case "ThisMonth":
                        {
                            LaborCriteria = "month(LaborWarrantyEnd) = month(getdate()) and Year(LaborWarrantyEnd) = year(getdate()) AND ";
                            break;
                        }

                    case "LastMonth":
                        {
                            LaborCriteria = "month(LaborWarrantyEnd) = month(dateadd(m, -1,getdate())) and year(LaborWarrantyEnd) = year(dateadd(m, -1, getdate())) AND ";
                            break;
                        }

                    case "NextMonth":
                        {
                            LaborCriteria = "month(LaborWarrantyEnd) = Month(dateadd(month, 1, getdate())) and year(LaborWarrantyEnd)= year(dateadd(month, 1, getdate())) AND ";
                            break;
                        }

                    case "LastYear":
                        {
                            LaborCriteria = "Year(LaborWarrantyEnd) = Year(getdate()) -1 AND ";
                            break;
                        }

                    case "ThisYear":
                        {
                            LaborCriteria = "Year(LaborWarrantyEnd) = Year(getdate()) AND ";
                            break;
                        }

                    case "NextYear":
                        {
                            LaborCriteria = "Year(LaborWarrantyEnd) = Year(getdate()) + 1 AND ";
                            break;
                        }

                    case "GreaterThanToday":
                        {
                            LaborCriteria = "LaborWarrantyEnd >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }

                    case "LessThanToday":
                        {
                            LaborCriteria = "LaborWarrantyEnd <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                        }
                }
            }
            else
            {
                LaborCriteria = "";
            }
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid SIGrid;
        private GridTemplate SICTL;

        public ServiceableItemSearch()
        {
            InitializeComponent();
            SICTL = new GridTemplate(null, "", DragRecordType.ServiceableItem);
            SICTL.Dock = DockStyle.Fill;
            pnlResults.Controls.Add(SICTL);
            SIGrid = SICTL.grid;
            x = new ctlSaveQueries((GridTemplate)pnlResults.Controls[0], "Saved Serviceable Items V7");
            (((Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"])).Control = x;
            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            if (cboCorporateDivision.Items.Count == 1)
            {
                cboCorporateDivision.SelectedIndex = 0;
            }
            else {
                cboCorporateDivision.Items.Add(0, "All Divisions");
            }

            subs.ListManufacturers(cboManufacturer);
        }
    }
}
