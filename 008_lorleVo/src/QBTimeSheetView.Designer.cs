using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using lorleVo;

namespace lorleVo
{
    partial class QBTimeSheetView
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode()]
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBTimeSheetView_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBTimeSheetView_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBTimeSheetView_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBTimeSheetView_Toolbars_Dock_Area_Bottom;
        private GridTemplate QBControl;
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar Toolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.ValueList ValueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this._QBTimeSheetView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBTimeSheetView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBTimeSheetView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBTimeSheetView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.UltraPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            //UltraToolbarsManager1
            //
            this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            Appearance1.FontData.Name = "Tahoma";
            Appearance1.FontData.SizeInPoints = 8.25f;
            this.UltraToolbarsManager1.Appearance = Appearance1;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Unfold;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            Toolbar1.DockedColumn = 0;
            Toolbar1.DockedRow = 0;
            comboBoxTool1.InstanceProps.Width = 361;
            Toolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { comboBoxTool1, buttonTool3, buttonTool1, buttonTool2 });
            Toolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded1;
            Toolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            Toolbar1.Settings.ToolSpacing = 8;
            Toolbar1.Text = "QBToolbar";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { Toolbar1 });
            comboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool2.ValueList = ValueList1;
            buttonTool4.SharedPropsInternal.Caption = "Send To QuickBooks";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedPropsInternal.Caption = "Refresh";
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedPropsInternal.Caption = "Mark As Sent";
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { comboBoxTool2, buttonTool4, buttonTool5, buttonTool6 });
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            //
            //UltraPanel1
            //
            this.UltraPanel1.Cursor = Cursors.Default;
            this.UltraPanel1.Dock = DockStyle.Fill;
            this.UltraPanel1.Location = new Point(0, 36);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new Size(788, 526);
            this.UltraPanel1.TabIndex = 0;
            //
            //_QBTimeSheetView_Toolbars_Dock_Area_Left
            //
            this._QBTimeSheetView_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._QBTimeSheetView_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            this._QBTimeSheetView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._QBTimeSheetView_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._QBTimeSheetView_Toolbars_Dock_Area_Left.Location = new Point(0, 36);
            this._QBTimeSheetView_Toolbars_Dock_Area_Left.Name = "_QBTimeSheetView_Toolbars_Dock_Area_Left";
            this._QBTimeSheetView_Toolbars_Dock_Area_Left.Size = new Size(0, 526);
            this._QBTimeSheetView_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            //
            //_QBTimeSheetView_Toolbars_Dock_Area_Right
            //
            this._QBTimeSheetView_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._QBTimeSheetView_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            this._QBTimeSheetView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._QBTimeSheetView_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._QBTimeSheetView_Toolbars_Dock_Area_Right.Location = new Point(788, 36);
            this._QBTimeSheetView_Toolbars_Dock_Area_Right.Name = "_QBTimeSheetView_Toolbars_Dock_Area_Right";
            this._QBTimeSheetView_Toolbars_Dock_Area_Right.Size = new Size(0, 526);
            this._QBTimeSheetView_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            //
            //_QBTimeSheetView_Toolbars_Dock_Area_Top
            //
            this._QBTimeSheetView_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._QBTimeSheetView_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            this._QBTimeSheetView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._QBTimeSheetView_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._QBTimeSheetView_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._QBTimeSheetView_Toolbars_Dock_Area_Top.Name = "_QBTimeSheetView_Toolbars_Dock_Area_Top";
            this._QBTimeSheetView_Toolbars_Dock_Area_Top.Size = new Size(788, 36);
            this._QBTimeSheetView_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            //
            //_QBTimeSheetView_Toolbars_Dock_Area_Bottom
            //
            this._QBTimeSheetView_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._QBTimeSheetView_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            this._QBTimeSheetView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._QBTimeSheetView_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._QBTimeSheetView_Toolbars_Dock_Area_Bottom.Location = new Point(0, 562);
            this._QBTimeSheetView_Toolbars_Dock_Area_Bottom.Name = "_QBTimeSheetView_Toolbars_Dock_Area_Bottom";
            this._QBTimeSheetView_Toolbars_Dock_Area_Bottom.Size = new Size(788, 0);
            this._QBTimeSheetView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            //
            //QBTimeSheetView
            //
            this.AccessibleDescription = "Send Time Sheets To QuickBooks";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UltraPanel1);
            this.Controls.Add(this._QBTimeSheetView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._QBTimeSheetView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._QBTimeSheetView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._QBTimeSheetView_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Name = "QBTimeSheetView";
            this.Size = new Size(788, 562);
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.UltraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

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
                _QBGrid = value;
            }
        }
    }
}
