namespace lorleVo
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlSendInventoryPayables : System.Windows.Forms.UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                    Subs.POInvoiceListChanged -= LoadOrders;
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;

        internal System.Windows.Forms.Panel ctlSendInventoryPayables_Fill_Panel;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top;

        private GridTemplate QBControl;

        private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var _Appearance1 = new Infragistics.Win.Appearance();
            var _QBToolbar0 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            var _New_QBPO_Invoices_Tool0 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var _checkForPaidinvoices0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var _btnShowDocImages = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var _btnMarkAsSent = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            var _StateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkDoNotUpdate", "");
            var _CorporateDivisions1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var _CorporateDivisions_ValueList1 = new Infragistics.Win.ValueList(0);
            var _Send_To_QuickBooks1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var _btnRefresh1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var _btnMarkAsSent1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            var _StateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkDoNotUpdate", "");
            var _checkForPaidinvoices1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("checkForPaidinvoices");
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            _QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ctlSendInventoryPayables_Fill_Panel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            _Appearance1.FontData.Name = "Tahoma";
            _Appearance1.FontData.SizeInPoints = 8.25f;
            UltraToolbarsManager1.Appearance = _Appearance1;
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.MdiMergeable = false;
            UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.SlideAndFade;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            _QBToolbar0.DockedColumn = 0;
            _QBToolbar0.DockedRow = 0;
            _New_QBPO_Invoices_Tool0.InstanceProps.Width = 310;
            _QBToolbar0.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _New_QBPO_Invoices_Tool0, _checkForPaidinvoices0, _btnShowDocImages, _btnMarkAsSent, _StateButtonTool3 });
            _QBToolbar0.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            _QBToolbar0.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            _QBToolbar0.Settings.ToolSpacing = 8;
            _QBToolbar0.Text = "QBToolbar";
            UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { _QBToolbar0 });
            _CorporateDivisions1.SharedPropsInternal.Caption = "Corporate Division";
            _CorporateDivisions1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            _CorporateDivisions1.ValueList = _CorporateDivisions_ValueList1;
            _Send_To_QuickBooks1.SharedPropsInternal.Caption = "Send To QB";
            _Send_To_QuickBooks1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyAlways;
            _btnRefresh1.SharedPropsInternal.Caption = "Refresh";
            _btnRefresh1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyAlways;
            _btnMarkAsSent1.SharedPropsInternal.Caption = "Mark As Sent";
            _btnMarkAsSent1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyAlways;
            _StateButtonTool4.SharedPropsInternal.Caption = "Do Not Update Vendor Info";
            _StateButtonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyAlways;
            _checkForPaidinvoices1.SharedPropsInternal.Caption = "Check For Paid invoices";
            _checkForPaidinvoices1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyAlways;
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _CorporateDivisions1, _Send_To_QuickBooks1, _btnRefresh1, _btnMarkAsSent1, _StateButtonTool4, _checkForPaidinvoices1 });
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)191))), ((int)(((byte)219))), ((int)(((byte)255))));
            _QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _QBInvoiceView_Toolbars_Dock_Area_Top.Name = "_QBInvoiceView_Toolbars_Dock_Area_Top";
            _QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(704, 30);
            _QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)191))), ((int)(((byte)219))), ((int)(((byte)255))));
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 449);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "_QBInvoiceView_Toolbars_Dock_Area_Bottom";
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(704, 0);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)191))), ((int)(((byte)219))), ((int)(((byte)255))));
            _QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            _QBInvoiceView_Toolbars_Dock_Area_Left.Name = "_QBInvoiceView_Toolbars_Dock_Area_Left";
            _QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 419);
            _QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)191))), ((int)(((byte)219))), ((int)(((byte)255))));
            _QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(704, 30);
            _QBInvoiceView_Toolbars_Dock_Area_Right.Name = "_QBInvoiceView_Toolbars_Dock_Area_Right";
            _QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 419);
            _QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // ctlSendInventoryPayables_Fill_Panel
            // 
            ctlSendInventoryPayables_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            ctlSendInventoryPayables_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            ctlSendInventoryPayables_Fill_Panel.Location = new System.Drawing.Point(0, 30);
            ctlSendInventoryPayables_Fill_Panel.Name = "ctlSendInventoryPayables_Fill_Panel";
            ctlSendInventoryPayables_Fill_Panel.Size = new System.Drawing.Size(704, 419);
            ctlSendInventoryPayables_Fill_Panel.TabIndex = 8;
            // 
            // ctlSendInventoryPayables
            // 
            AccessibleDescription = "Send Inventory Payables";
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ctlSendInventoryPayables_Fill_Panel);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Left);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Right);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Bottom);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Top);
            Name = "ctlSendInventoryPayables";
            Size = new System.Drawing.Size(704, 449);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ResumeLayout(false);
        }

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
    }
}
