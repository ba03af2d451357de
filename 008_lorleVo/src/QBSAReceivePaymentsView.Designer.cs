using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
    [DesignerGenerated()]
    public partial class QBSAReceivePaymentsView : UserControl
    {
        #region " Windows Form Designer generated code "

        GridTemplate QBControl;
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

        private UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Left;

        internal virtual UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __QBInvoiceView_Toolbars_Dock_Area_Left;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __QBInvoiceView_Toolbars_Dock_Area_Left = value;
            }
        }

        private UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Right;

        internal virtual UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __QBInvoiceView_Toolbars_Dock_Area_Right;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __QBInvoiceView_Toolbars_Dock_Area_Right = value;
            }
        }

        private UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Top;

        internal virtual UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __QBInvoiceView_Toolbars_Dock_Area_Top;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __QBInvoiceView_Toolbars_Dock_Area_Top = value;
            }
        }

        private UltraToolbarsDockArea __QBInvoiceView_Toolbars_Dock_Area_Bottom;

        internal virtual UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __QBInvoiceView_Toolbars_Dock_Area_Bottom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __QBInvoiceView_Toolbars_Dock_Area_Bottom = value;
            }
        }

        private UltraPanel _UltraPanel1;

        internal virtual UltraPanel UltraPanel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraPanel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraPanel1 = value;
            }
        }

        private UltraGrid _QBGrid;

        internal virtual UltraGrid QBGrid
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

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    Subs.InvoiceListChanged -= LoadOrders;
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var appearance1 = new Infragistics.Win.Appearance();
            var tab3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            var comboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            var comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var valueList1 = new Infragistics.Win.ValueList(0);
            var buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            _UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            _UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
            __QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
            _UltraPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // _UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8.25f;
            _UltraToolbarsManager1.Appearance = appearance1;
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.MdiMergeable = false;
            _UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Unfold;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            _UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            _UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            tab3.DockedColumn = 0;
            tab3.DockedRow = 0;
            comboBoxTool3.InstanceProps.Width = 361;
            tab3.NonInheritedTools.AddRange(new ToolBase[] { comboBoxTool3, buttonTool7, buttonTool8, buttonTool3 });
            tab3.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            tab3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            tab3.Settings.ToolSpacing = 8;
            tab3.Text = "QBToolbar";
            _UltraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { tab3 });
            // 
            // ComboBoxTool1
            // 
            comboBoxTool1.SharedPropsInternal.Caption = "Corporate Division";
            comboBoxTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            valueList1.PreferredDropDownSize = new Size(0, 0);
            comboBoxTool1.ValueList = valueList1;
            // 
            // ButtonTool1
            // 
            buttonTool1.SharedPropsInternal.Caption = "Send To QuickBooks";
            buttonTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            // 
            // ButtonTool31
            // 
            buttonTool31.SharedPropsInternal.Caption = "Refresh";
            buttonTool31.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            // 
            // ButtonTool32
            // 
            buttonTool32.SharedPropsInternal.Caption = "Mark As Sent";
            buttonTool32.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            _UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { comboBoxTool1, buttonTool1, buttonTool31, buttonTool32 });
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            __QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            __QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            __QBInvoiceView_Toolbars_Dock_Area_Top.Name = "__QBInvoiceView_Toolbars_Dock_Area_Top";
            __QBInvoiceView_Toolbars_Dock_Area_Top.Size = new Size(765, 30);
            __QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new Point(0, 434);
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "__QBInvoiceView_Toolbars_Dock_Area_Bottom";
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new Size(765, 0);
            __QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            __QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            __QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Left.Location = new Point(0, 30);
            __QBInvoiceView_Toolbars_Dock_Area_Left.Name = "__QBInvoiceView_Toolbars_Dock_Area_Left";
            __QBInvoiceView_Toolbars_Dock_Area_Left.Size = new Size(0, 404);
            __QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            __QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            __QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            __QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            __QBInvoiceView_Toolbars_Dock_Area_Right.Location = new Point(765, 30);
            __QBInvoiceView_Toolbars_Dock_Area_Right.Name = "__QBInvoiceView_Toolbars_Dock_Area_Right";
            __QBInvoiceView_Toolbars_Dock_Area_Right.Size = new Size(0, 404);
            __QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // UltraPanel1
            // 
            _UltraPanel1.Dock = DockStyle.Fill;
            _UltraPanel1.Location = new Point(0, 30);
            _UltraPanel1.Name = "_UltraPanel1";
            _UltraPanel1.Size = new Size(765, 404);
            _UltraPanel1.TabIndex = 12;
            // 
            // QBSAReceivePaymentsView
            // 
            AccessibleDescription = "Send Service Agreement Received Payments To QB";
            this.BackColor = Color.Transparent;
            Controls.Add(_UltraPanel1);
            Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Left);
            Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Right);
            Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Top);
            Controls.Add(__QBInvoiceView_Toolbars_Dock_Area_Bottom);
            Font = new Font("Tahoma", 8.25f);
            Name = "QBSAReceivePaymentsView";
            Size = new Size(765, 434);
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).EndInit();
            _UltraPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

    }
}
