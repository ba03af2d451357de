using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System.ComponentModel;
using lorleVo.My;

namespace lorleVo
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class SendVendorsToQB
    {
        private global::System.ComponentModel.IContainer components;

        //UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::Infragistics.Win.Appearance appearance1 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new global::Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            global::Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new global::Infragistics.Win.UltraWinToolbars.LabelTool("lblSendCustomerOrders");
            global::Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new global::Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            global::Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            global::Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            global::Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new global::Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            global::Infragistics.Win.ValueList valueList1 = new global::Infragistics.Win.ValueList(0);
            global::Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            global::Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            global::Infragistics.Win.Appearance appearance2 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            global::Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new global::Infragistics.Win.UltraWinToolbars.LabelTool("lblSendCustomerOrders");
            global::Infragistics.Win.Appearance appearance3 = new global::Infragistics.Win.Appearance();
            this.UltraToolbarsManager1 = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._QBInvoiceView_Toolbars_Dock_Area_Top = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBInvoiceView_Toolbars_Dock_Area_Left = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBInvoiceView_Toolbars_Dock_Area_Right = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraPanel1 = new global::Infragistics.Win.Misc.UltraPanel();
            ((ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.UltraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.AlwaysShowMenusExpanded = global::Infragistics.Win.DefaultableBoolean.True;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8.25f;
            this.UltraToolbarsManager1.Appearance = appearance1;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = global::Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.UltraToolbarsManager1.Office2007UICompatibility = false;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = global::Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = global::Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            this.UltraToolbarsManager1.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            comboBoxTool1.InstanceProps.IsFirstInGroup = true;
            comboBoxTool1.InstanceProps.Width = 361;
            ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[] { labelTool1, comboBoxTool1, buttonTool1, buttonTool2 });
            ultraToolbar1.Settings.BorderStyleDocked = global::Infragistics.Win.UIElementBorderStyle.Rounded1;
            ultraToolbar1.Settings.FillEntireRow = global::Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolSpacing = 8;
            ultraToolbar1.Text = "QBToolbar";
            this.UltraToolbarsManager1.Toolbars.AddRange(new global::Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar1 });
            comboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = global::Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool2.ValueList = valueList1;
            buttonTool3.SharedPropsInternal.Caption = "Send To QuickBooks";
            buttonTool3.SharedPropsInternal.DisplayStyle = global::Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance2.Image = global::lorleVo.My.Resources.Resources.Refresh_16x16;
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool4.SharedPropsInternal.DisplayStyle = global::Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedPropsInternal.Caption = "Mark As Sent";
            buttonTool5.SharedPropsInternal.DisplayStyle = global::Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance3.FontData.BoldAsString = "True";
            appearance3.TextHAlignAsString = "Left";
            labelTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            labelTool2.SharedPropsInternal.Caption = "Send Vendors To QuickBooks";
            labelTool2.SharedPropsInternal.DisplayStyle = global::Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { comboBoxTool2, buttonTool3, buttonTool4, buttonTool5, labelTool2 });
            this.UltraToolbarsManager1.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.UseOsThemes = global::Infragistics.Win.DefaultableBoolean.False;
            this.UltraToolbarsManager1.ToolClick += new global::Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new global::Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Location = new global::System.Drawing.Point(0, 0);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Name = "_QBInvoiceView_Toolbars_Dock_Area_Top";
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Size = new global::System.Drawing.Size(823, 28);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new global::System.Drawing.Point(0, 586);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "_QBInvoiceView_Toolbars_Dock_Area_Bottom";
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new global::System.Drawing.Size(823, 0);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Location = new global::System.Drawing.Point(0, 28);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Name = "_QBInvoiceView_Toolbars_Dock_Area_Left";
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Size = new global::System.Drawing.Size(0, 558);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            this._QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Location = new global::System.Drawing.Point(823, 28);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Name = "_QBInvoiceView_Toolbars_Dock_Area_Right";
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Size = new global::System.Drawing.Size(0, 558);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraPanel1
            // 
            this.UltraPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.UltraPanel1.Location = new global::System.Drawing.Point(0, 28);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new global::System.Drawing.Size(823, 558);
            this.UltraPanel1.TabIndex = 14;
            // 
            // SendVendorsToQB
            // 
            this.AccessibleDescription = "Send Vendors To QuickBooks";
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraPanel1);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Top);
            this.Name = "SendVendorsToQB";
            this.Size = new global::System.Drawing.Size(823, 586);
            ((ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.UltraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal global::Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left;
        internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right;
        internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom;
        internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top;
        private global::Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

        internal virtual global::Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _QBGrid;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _QBGrid = value;
            }
        }
    }
}
