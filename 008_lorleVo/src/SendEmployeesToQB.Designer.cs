namespace lorleVo
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class SendEmployeesToQB : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var appearance1 = new Infragistics.Win.Appearance();
            var QBToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            var Send_Employees_To_QuickBooks = new Infragistics.Win.UltraWinToolbars.LabelTool("Send Employees To QuickBooks");
            var Corporate_Division = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var btnRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var Send_To_QuickBooks = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var Corporate_Division1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var ValueList1 = new Infragistics.Win.ValueList(0);
            var Send_To_QuickBooks1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var btnRefresh1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var appearance4 = new Infragistics.Win.Appearance();
            var Mark_As_Sent1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            var Send_Employees_To_QuickBooks1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Send Employees To QuickBooks");
            var appearance7 = new Infragistics.Win.Appearance();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            (UltraPanel1).SuspendLayout();
            SuspendLayout();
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
            UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.FadeBoth;
            UltraToolbarsManager1.Office2007UICompatibility = false;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            UltraToolbarsManager1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            QBToolbar.DockedColumn = 0;
            QBToolbar.DockedRow = 0;
            Corporate_Division.InstanceProps.IsFirstInGroup = true;
            Corporate_Division.InstanceProps.Width = 361;
            QBToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { Send_Employees_To_QuickBooks, Corporate_Division, btnRefresh, Send_To_QuickBooks });
            QBToolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            QBToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            QBToolbar.Settings.ToolSpacing = 8;
            QBToolbar.Text = "QBToolbar";
            UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { QBToolbar });
            // 
            // Corporate_Division1
            // 
            Corporate_Division1.SharedProps.Caption = "Corporate Division";
            Corporate_Division1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Corporate_Division1.ValueList = ValueList1;
            // 
            // Send_To_QuickBooks1
            // 
            Send_To_QuickBooks1.SharedProps.Caption = "Send To QuickBooks";
            Send_To_QuickBooks1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            // 
            // btnRefresh1
            // 
            appearance4.Image = global::lorleVo.My.Resources.Resources.Refresh_16x16;
            btnRefresh1.SharedProps.AppearancesSmall.Appearance = appearance4;
            btnRefresh1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // Mark_As_Sent1
            // 
            Mark_As_Sent1.SharedProps.Caption = "Mark As Sent";
            Mark_As_Sent1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            // 
            // Send_Employees_To_QuickBooks1
            // 
            appearance7.FontData.BoldAsString = "True";
            appearance7.TextHAlignAsString = "Left";
            Send_Employees_To_QuickBooks1.SharedProps.AppearancesSmall.Appearance = appearance7;
            Send_Employees_To_QuickBooks1.SharedProps.Caption = "Send Employees To QuickBooks";
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { Corporate_Division1, Send_To_QuickBooks1, btnRefresh1, Mark_As_Sent1, Send_Employees_To_QuickBooks1 });
            UltraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Top
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _QBInvoiceView_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _QBInvoiceView_Toolbars_Dock_Area_Top.Name = "_QBInvoiceView_Toolbars_Dock_Area_Top";
            _QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1047, 34);
            _QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Bottom
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 715);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "_QBInvoiceView_Toolbars_Dock_Area_Bottom";
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1047, 0);
            _QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Left
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 34);
            _QBInvoiceView_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _QBInvoiceView_Toolbars_Dock_Area_Left.Name = "_QBInvoiceView_Toolbars_Dock_Area_Left";
            _QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 681);
            _QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _QBInvoiceView_Toolbars_Dock_Area_Right
            // 
            _QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1047, 34);
            _QBInvoiceView_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _QBInvoiceView_Toolbars_Dock_Area_Right.Name = "_QBInvoiceView_Toolbars_Dock_Area_Right";
            _QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 681);
            _QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // UltraPanel1
            // 
            UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraPanel1.Location = new System.Drawing.Point(0, 34);
            UltraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            UltraPanel1.Name = "UltraPanel1";
            UltraPanel1.Size = new System.Drawing.Size(1047, 681);
            UltraPanel1.TabIndex = 9;
            // 
            // SendEmployeesToQB
            // 
            AccessibleDescription = "Send Employees To QuickBooks";
            AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(UltraPanel1);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Left);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Right);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Bottom);
            Controls.Add(_QBInvoiceView_Toolbars_Dock_Area_Top);
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "SendEmployeesToQB";
            Size = new System.Drawing.Size(1047, 715);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            (UltraPanel1).ResumeLayout(false);
            ResumeLayout(false);
        }

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top;

        private GridTemplate QBControl;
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
