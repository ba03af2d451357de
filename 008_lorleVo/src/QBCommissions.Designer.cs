using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

namespace lorleVo
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class QBCommissions : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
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



        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBCommissions_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBCommissions_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBCommissions_Toolbars_Dock_Area_Top;
        private System.ComponentModel.IContainer components;
         internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBCommissions_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        private GridTemplate QBControl = null;
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var appearance8 = new Infragistics.Win.Appearance();
            var UltraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            var ComboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            var ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboWageTypes");
            var ComboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboCommType");
            var NewCorpDivision = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var valueList1 = new Infragistics.Win.ValueList(0);
            var btnQBExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var btnViewUnapproved = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            var cWageType = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboWageTypes");
            var valueList2 = new Infragistics.Win.ValueList(0);
            var cNonWageType = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboNonWageTypes");
            var valueList3 = new Infragistics.Win.ValueList(0);
            var cCommType = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboCommType");
            var valueList4 = new Infragistics.Win.ValueList(0);
            UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
                        _QBCommissions_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _QBCommissions_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBCommissions_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBCommissions_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            // 
            // UltraPanel1
            // 
            UltraPanel1.Cursor = System.Windows.Forms.Cursors.Default;
            
            UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraPanel1.Location = new System.Drawing.Point(0, 30);
            UltraPanel1.Name = "UltraPanel1";
            UltraPanel1.Size = new System.Drawing.Size(896, 532);
            UltraPanel1.TabIndex = 0;
            // 
            // _QBCommissions_Toolbars_Dock_Area_Left
            // 
            _QBCommissions_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBCommissions_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(System.Convert.ToInt32(System.Convert.ToByte(191)), System.Convert.ToInt32(System.Convert.ToByte(219)), System.Convert.ToInt32(System.Convert.ToByte(255)));
            _QBCommissions_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _QBCommissions_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBCommissions_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            _QBCommissions_Toolbars_Dock_Area_Left.Name = "_QBCommissions_Toolbars_Dock_Area_Left";
            _QBCommissions_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 532);
            _QBCommissions_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance8.FontData.Name = "Tahoma";
            appearance8.FontData.SizeInPoints = 8.25f;
            UltraToolbarsManager1.Appearance = appearance8;
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.MdiMergeable = false;
            UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.SlideAndFade;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
            UltraToolbar3.DockedColumn = 0;
            UltraToolbar3.DockedRow = 0;
            ComboBoxTool4.InstanceProps.Width = 266;
            ComboBoxTool1.InstanceProps.Width = 178;
            UltraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ComboBoxTool4,
            ButtonTool1,
            ButtonTool2,
            ButtonTool3,
            ComboBoxTool1,
            ComboBoxTool2});
            UltraToolbar3.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded4;
            UltraToolbar3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar3.Settings.ToolSpacing = 8;
            UltraToolbar3.Text = "QBToolbar";
            UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar3});
            NewCorpDivision.SharedPropsInternal.Caption = "Corporate Division";
            NewCorpDivision.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            NewCorpDivision.ValueList = valueList1;
            btnQBExport.SharedPropsInternal.Caption = "Send To QB";
            btnQBExport.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ButtonTool4.SharedPropsInternal.Caption = "Refresh";
            ButtonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            btnViewUnapproved.SharedPropsInternal.Caption = "Mark As Sent";
            btnViewUnapproved.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            cWageType.SharedPropsInternal.Caption = "Wage Type";
            cWageType.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            cWageType.ValueList = valueList2;
            cNonWageType.SharedPropsInternal.Caption = "Non-Wage Type";
            cNonWageType.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            cNonWageType.ValueList = valueList3;
            cCommType.SharedPropsInternal.Caption = "Comm Type";
            cCommType.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            cCommType.ValueList = valueList4;
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewCorpDivision,
            btnQBExport,
            ButtonTool4,
            btnViewUnapproved,
            cWageType,
            cNonWageType,
            cCommType});
            // 
            // _QBCommissions_Toolbars_Dock_Area_Right
            // 
            _QBCommissions_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBCommissions_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(System.Convert.ToInt32(System.Convert.ToByte(191)), System.Convert.ToInt32(System.Convert.ToByte(219)), System.Convert.ToInt32(System.Convert.ToByte(255)));
            _QBCommissions_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _QBCommissions_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBCommissions_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(896, 30);
            _QBCommissions_Toolbars_Dock_Area_Right.Name = "_QBCommissions_Toolbars_Dock_Area_Right";
            _QBCommissions_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 532);
            _QBCommissions_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBCommissions_Toolbars_Dock_Area_Top
            // 
            _QBCommissions_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBCommissions_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(System.Convert.ToInt32(System.Convert.ToByte(191)), System.Convert.ToInt32(System.Convert.ToByte(219)), System.Convert.ToInt32(System.Convert.ToByte(255)));
            _QBCommissions_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _QBCommissions_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBCommissions_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _QBCommissions_Toolbars_Dock_Area_Top.Name = "_QBCommissions_Toolbars_Dock_Area_Top";
            _QBCommissions_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(896, 30);
            _QBCommissions_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBCommissions_Toolbars_Dock_Area_Bottom
            // 
            _QBCommissions_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBCommissions_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(System.Convert.ToInt32(System.Convert.ToByte(191)), System.Convert.ToInt32(System.Convert.ToByte(219)), System.Convert.ToInt32(System.Convert.ToByte(255)));
            _QBCommissions_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _QBCommissions_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBCommissions_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 562);
            _QBCommissions_Toolbars_Dock_Area_Bottom.Name = "_QBCommissions_Toolbars_Dock_Area_Bottom";
            _QBCommissions_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(896, 0);
            _QBCommissions_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // QBCommissions
            // 
            AccessibleDescription = "Send Commissions To QuickBooks";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(UltraPanel1);
            Controls.Add(_QBCommissions_Toolbars_Dock_Area_Left);
            Controls.Add(_QBCommissions_Toolbars_Dock_Area_Right);
            Controls.Add(_QBCommissions_Toolbars_Dock_Area_Bottom);
            Controls.Add(_QBCommissions_Toolbars_Dock_Area_Top);
            Font = new Font("Tahoma", 8.25f);
            Name = "QBCommissions";
            Size = new System.Drawing.Size(896, 562);
            UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ResumeLayout(false);
        }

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
                _QBGrid = value;
            }
        }
        private string commType;
        Infragistics.Win.UltraWinToolbars.ComboBoxTool cWageTypes, cNonWageTypes, cCommTypes;
        public Infragistics.Win.UltraWinToolbars.ComboBoxTool cboCorp;

    }
}
