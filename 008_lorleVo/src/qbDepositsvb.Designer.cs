namespace lorleVo
{
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using QBPIntegration;
    using Infragistics.Win.UltraWinToolbars;
    using Microsoft.VisualBasic.CompilerServices;
    using Infragistics.Win.UltraWinGrid;

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class qbDepositsvb : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    Subs.InvoiceListChanged -= LoadOrders;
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
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var Appearance1 = new Infragistics.Win.Appearance();
            var UltraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            var CorporateDivision1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var btnRefresh1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var SendToQuickBooks1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var btnMarkAsSent1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            var CorporateDivision3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var ValueList1 = new Infragistics.Win.ValueList(0);
            var SendToQuickBooks3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var btnRefresh3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var btnMarkAsSent3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            _qbDepositsvb_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _qbDepositsvb_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _qbDepositsvb_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _qbDepositsvb_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();
            // 
            // UltraPanel1
            // 
            UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraPanel1.Location = new System.Drawing.Point(0, 36);
            UltraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
            UltraPanel1.Name = "UltraPanel1";
            UltraPanel1.Size = new System.Drawing.Size(1000, 641);
            UltraPanel1.TabIndex = 5;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            Appearance1.FontData.Name = "Tahoma";
            Appearance1.FontData.SizeInPoints = 8.25F;
            this.UltraToolbarsManager1.Appearance = Appearance1;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.System;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            UltraToolbar3.DockedColumn = 0;
            UltraToolbar3.DockedRow = 0;
            CorporateDivision1.InstanceProps.Width = 361;
            UltraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CorporateDivision1,
            btnRefresh1,
            SendToQuickBooks1,
            btnMarkAsSent1});
            UltraToolbar3.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded1;
            UltraToolbar3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar3.Settings.ToolSpacing = 8;
            UltraToolbar3.Text = "QBToolbar";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar3});
            CorporateDivision3.SharedPropsInternal.Caption = "Corporate Division";
            CorporateDivision3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            CorporateDivision3.ValueList = ValueList1;
            SendToQuickBooks3.SharedPropsInternal.Caption = "Send To QuickBooks";
            SendToQuickBooks3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            btnRefresh3.SharedPropsInternal.Caption = "Refresh";
            btnRefresh3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            btnMarkAsSent3.SharedPropsInternal.Caption = "Mark As Sent";
            btnMarkAsSent3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CorporateDivision3,
            SendToQuickBooks3,
            btnRefresh3,
            btnMarkAsSent3});
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            // 
            // _qbDepositsvb_Toolbars_Dock_Area_Left
            // 
            this._qbDepositsvb_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._qbDepositsvb_Toolbars_Dock_Area_Left.BackColor =  Color.FromArgb(191, 219, 255);
            this._qbDepositsvb_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._qbDepositsvb_Toolbars_Dock_Area_Left.ForeColor =  SystemColors.ControlText;
            this._qbDepositsvb_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 36);
            this._qbDepositsvb_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
            this._qbDepositsvb_Toolbars_Dock_Area_Left.Name = "_qbDepositsvb_Toolbars_Dock_Area_Left";
            this._qbDepositsvb_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 641);
            this._qbDepositsvb_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _qbDepositsvb_Toolbars_Dock_Area_Right
            // 
            this._qbDepositsvb_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._qbDepositsvb_Toolbars_Dock_Area_Right.BackColor =  Color.FromArgb(191, 219, 255);
            this._qbDepositsvb_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._qbDepositsvb_Toolbars_Dock_Area_Right.ForeColor =  SystemColors.ControlText;
            this._qbDepositsvb_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1000, 36);
            this._qbDepositsvb_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
            this._qbDepositsvb_Toolbars_Dock_Area_Right.Name = "_qbDepositsvb_Toolbars_Dock_Area_Right";
            this._qbDepositsvb_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 641);
            this._qbDepositsvb_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _qbDepositsvb_Toolbars_Dock_Area_Top
            // 
            this._qbDepositsvb_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._qbDepositsvb_Toolbars_Dock_Area_Top.BackColor =  Color.FromArgb(191, 219, 255);
            this._qbDepositsvb_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._qbDepositsvb_Toolbars_Dock_Area_Top.ForeColor =  SystemColors.ControlText;
            this._qbDepositsvb_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._qbDepositsvb_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
            this._qbDepositsvb_Toolbars_Dock_Area_Top.Name = "_qbDepositsvb_Toolbars_Dock_Area_Top";
            this._qbDepositsvb_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1000, 36);
            this._qbDepositsvb_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _qbDepositsvb_Toolbars_Dock_Area_Bottom
            // 
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.BackColor =  Color.FromArgb(191, 219, 255);
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.ForeColor =  SystemColors.ControlText;
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 677);
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.Name = "_qbDepositsvb_Toolbars_Dock_Area_Bottom";
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1000, 0);
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // qbDepositsvb
            // 
            this.AccessibleDescription = "Send Project Deposits To QuickBooks";
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(UltraPanel1);
            this.Controls.Add(this._qbDepositsvb_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._qbDepositsvb_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._qbDepositsvb_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._qbDepositsvb_Toolbars_Dock_Area_Top);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
            this.Name = "qbDepositsvb";
            this.Size = new System.Drawing.Size(1000, 677);
            UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            this.ResumeLayout(false);

        }

        internal virtual Infragistics.Win.Misc.UltraPanel UltraPanel1{ get; set; }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1{ get; set; }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _qbDepositsvb_Toolbars_Dock_Area_Left{ get; set; }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _qbDepositsvb_Toolbars_Dock_Area_Right{ get; set; }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _qbDepositsvb_Toolbars_Dock_Area_Top{ get; set; }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _qbDepositsvb_Toolbars_Dock_Area_Bottom { get; set; }

        private GridTemplate QBControl;
        private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _QBGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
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

        public ComboBoxTool cboCorp;
    }

}
