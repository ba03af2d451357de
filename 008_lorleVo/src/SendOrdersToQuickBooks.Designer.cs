using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class SendOrdersToQuickBooks : UserControl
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

        // Required by designer
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top;
        public Infragistics.Win.UltraWinToolbars.ComboBoxTool cboCorp;
        private GridTemplate QBControl;
        private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

        // Required by the Component Designer
        // NOTE: The following procedure is required by the Component Designer
        // It can be modified using the Component Designer.
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.ValueList valueList4 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            // 
            // UltraPanel1
            // 
            UltraPanel1.Dock = DockStyle.Fill;
            UltraPanel1.Location = new System.Drawing.Point(0, 30);
            UltraPanel1.Name = "UltraPanel1";
            UltraPanel1.Size = new System.Drawing.Size(859, 648);
            UltraPanel1.TabIndex = 9;
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8.25f;
            UltraToolbarsManager1.Appearance = appearance1;
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.IsGlassSupported = false;
            UltraToolbarsManager1.MdiMergeable = false;
            UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            UltraToolbarsManager1.Office2007UICompatibility = false;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            UltraToolbarsManager1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar1 });
            comboBoxTool1.InstanceProps.Width = 361;
            comboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool2.ValueList = valueList4;
            buttonTool4.SharedPropsInternal.Caption = "Send To QuickBooks";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedPropsInternal.Caption = "Refresh";
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedPropsInternal.Caption = "Mark As Sent";
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { comboBoxTool2, buttonTool4, buttonTool5, buttonTool6 });
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { comboBoxTool1, buttonTool1, buttonTool2, buttonTool3 });
            ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded1;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolSpacing = 8;
            ultraToolbar1.Text = "QBToolbar";
            UltraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _QBInvoiceView_Toolbars_Dock_Area_Top.Name = "_QBInvoiceView_Toolbars_Dock_Area_Top";
            _QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(859, 30);
            _QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 678);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "_QBInvoiceView_Toolbars_Dock_Area_Bottom";
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(859, 0);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            _QBInvoiceView_Toolbars_Dock_Area_Left.Name = "_QBInvoiceView_Toolbars_Dock_Area_Left";
            _QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 648);
            _QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(859, 30);
            _QBInvoiceView_Toolbars_Dock_Area_Right.Name = "_QBInvoiceView_Toolbars_Dock_Area_Right";
            _QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 648);
            _QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // SendOrdersToQuickBooks
            // 
            AccessibleDescription = "Send Orders to QuickBooks";
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(UltraPanel1);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Left);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Right);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Bottom);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Top);
            Name = "SendOrdersToQuickBooks";
            Size = new System.Drawing.Size(859, 678);
            UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ResumeLayout(false);
        }
    }
}
