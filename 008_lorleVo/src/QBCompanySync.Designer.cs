namespace lorleVo
{
    partial class QBCompanySync
    {
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _qbDepositsvb_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _qbDepositsvb_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _qbDepositsvb_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _qbDepositsvb_Toolbars_Dock_Area_Top;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid { get; set; }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    Subs.InvoiceListChanged -= LoadOrders;
                }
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance managerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar qbToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("View Companies Marked For Synch");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.Appearance refreshAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("View Companies Marked For Synch");
            Infragistics.Win.Appearance labelAppearance = new Infragistics.Win.Appearance();
            this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._qbDepositsvb_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._qbDepositsvb_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._qbDepositsvb_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraPanel1
            // 
            this.UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraPanel1.Location = new System.Drawing.Point(0, 28);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new System.Drawing.Size(713, 476);
            this.UltraPanel1.TabIndex = 10;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            managerAppearance.FontData.Name = "Tahoma";
            managerAppearance.FontData.SizeInPoints = 8.25F;
            this.UltraToolbarsManager1.Appearance = managerAppearance;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            qbToolbar.DockedColumn = 0;
            qbToolbar.DockedRow = 0;
            comboBoxTool1.InstanceProps.IsFirstInGroup = true;
            comboBoxTool1.InstanceProps.Width = 361;
            qbToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool1,
            comboBoxTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3});
            qbToolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded1;
            qbToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            qbToolbar.Settings.ToolSpacing = 8;
            qbToolbar.Text = "QBToolbar";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            qbToolbar});
            comboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool2.ValueList = valueList1;
            buttonTool4.SharedPropsInternal.Caption = "Send To QuickBooks";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            refreshAppearance.Image = lorleVo.My.Resources.Resources.Refresh_16x16;
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = refreshAppearance;
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedPropsInternal.Caption = "Mark As Sent";
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            labelAppearance.FontData.BoldAsString = "True";
            labelAppearance.TextHAlignAsString = "Left";
            labelTool2.SharedPropsInternal.AppearancesSmall.Appearance = labelAppearance;
            labelTool2.SharedPropsInternal.Caption = "View Companies Marked For QB Synch";
            labelTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool2,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            labelTool2});
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            // 
            // _qbDepositsvb_Toolbars_Dock_Area_Top
            // 
            this._qbDepositsvb_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._qbDepositsvb_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._qbDepositsvb_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._qbDepositsvb_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._qbDepositsvb_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._qbDepositsvb_Toolbars_Dock_Area_Top.Name = "_qbDepositsvb_Toolbars_Dock_Area_Top";
            this._qbDepositsvb_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(713, 28);
            this._qbDepositsvb_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _qbDepositsvb_Toolbars_Dock_Area_Bottom
            // 
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 504);
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.Name = "_qbDepositsvb_Toolbars_Dock_Area_Bottom";
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(713, 0);
            this._qbDepositsvb_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _qbDepositsvb_Toolbars_Dock_Area_Left
            // 
            this._qbDepositsvb_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._qbDepositsvb_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._qbDepositsvb_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._qbDepositsvb_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._qbDepositsvb_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._qbDepositsvb_Toolbars_Dock_Area_Left.Name = "_qbDepositsvb_Toolbars_Dock_Area_Left";
            this._qbDepositsvb_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 476);
            this._qbDepositsvb_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _qbDepositsvb_Toolbars_Dock_Area_Right
            // 
            this._qbDepositsvb_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._qbDepositsvb_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._qbDepositsvb_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._qbDepositsvb_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._qbDepositsvb_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(713, 28);
            this._qbDepositsvb_Toolbars_Dock_Area_Right.Name = "_qbDepositsvb_Toolbars_Dock_Area_Right";
            this._qbDepositsvb_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 476);
            this._qbDepositsvb_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // QBCompanySync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraPanel1);
            this.Controls.Add(this._qbDepositsvb_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._qbDepositsvb_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._qbDepositsvb_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._qbDepositsvb_Toolbars_Dock_Area_Top);
            this.Name = "QBCompanySync";
            this.Size = new System.Drawing.Size(713, 504);
            this.UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
