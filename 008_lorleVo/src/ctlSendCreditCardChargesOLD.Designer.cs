namespace lorleVo
{
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;

    [DesignerGenerated()]
    public partial class ctlSendCreditCardChargesOLD : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing && (components != null)))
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
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top;
        public Infragistics.Win.UltraWinToolbars.ComboBoxTool cboCorp;
        private GridTemplate QBControl;
        private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._QBGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._QBGrid = value;
            }
        }
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar QBToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool UltraToolbarsManager1_Toolbars_Dock_Area_Top_QBToolbar_Tools_ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.UltraWinToolbars.ButtonTool UltraToolbarsManager1_Toolbars_Dock_Area_Top_QBToolbar_Tools_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool UltraToolbarsManager1_Toolbars_Dock_Area_Top_QBToolbar_Tools_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnMarkAsSent = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");            
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            Infragistics.Win.ValueList ValueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnMarkAsSent1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
            this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();

            this.UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraPanel1.Location = new System.Drawing.Point(0, 36);
            this.UltraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new System.Drawing.Size(946, 550);
            this.UltraPanel1.TabIndex = 19;
            //UltraToolbarsManager1
            this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            Appearance1.FontData.Name = "Tahoma";
            Appearance1.FontData.SizeInPoints = 8.25F;
            this.UltraToolbarsManager1.Appearance = Appearance1;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.SlideAndFade;
            this.UltraToolbarsManager1.Office2007UICompatibility = false;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            this.UltraToolbarsManager1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            QBToolbar.DockedColumn = 0;
            QBToolbar.DockedRow = 0;
            UltraToolbarsManager1_Toolbars_Dock_Area_Top_QBToolbar_Tools_ComboBoxTool1.InstanceProps.Width = 361;
            QBToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            UltraToolbarsManager1_Toolbars_Dock_Area_Top_QBToolbar_Tools_ComboBoxTool1,
            UltraToolbarsManager1_Toolbars_Dock_Area_Top_QBToolbar_Tools_ButtonTool2,
            UltraToolbarsManager1_Toolbars_Dock_Area_Top_QBToolbar_Tools_ButtonTool1,
            btnMarkAsSent});
            QBToolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
            QBToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            QBToolbar.Settings.ToolSpacing = 8;
            QBToolbar.Text = "QBToolbar";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            QBToolbar});

            ComboBoxTool1.SharedPropsInternal.Caption = "Corporate Division";
            ComboBoxTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ComboBoxTool1.ValueList = ValueList1;
            ButtonTool1.SharedPropsInternal.Caption = "Send To QuickBooks";
            ButtonTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ButtonTool2.SharedPropsInternal.Caption = "Refresh";
            ButtonTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnMarkAsSent1.SharedPropsInternal.Caption = "Mark As Sent";
            btnMarkAsSent1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ComboBoxTool1,
            ButtonTool1,
            ButtonTool2,
            btnMarkAsSent1});
            this.UltraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            //_QBInvoiceView_Toolbars_Dock_Area_Top
            this._QBInvoiceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Name = "_QBInvoiceView_Toolbars_Dock_Area_Top";
            this._QBInvoiceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(946, 36);
            this._QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            //_QBInvoiceView_Toolbars_Dock_Area_Bottom
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 586);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Name = "_QBInvoiceView_Toolbars_Dock_Area_Bottom";
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(946, 0);
            this._QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            //_QBInvoiceView_Toolbars_Dock_Area_Left
            this._QBInvoiceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 36);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Name = "_QBInvoiceView_Toolbars_Dock_Area_Left";
            this._QBInvoiceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 550);
            this._QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            //_QBInvoiceView_Toolbars_Dock_Area_Right
            this._QBInvoiceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(946, 36);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Name = "_QBInvoiceView_Toolbars_Dock_Area_Right";
            this._QBInvoiceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 550);
            this._QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            //ctlSendCreditCardCharges
            this.AccessibleDescription = "Send Credit Card Charges";
            this.AutoScaleDimensions = new System.Drawing.SizeF(9.0F, 20.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraPanel1);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._QBInvoiceView_Toolbars_Dock_Area_Top);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ctlSendCreditCardCharges";
            this.Size = new System.Drawing.Size(946, 586);
            this.UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
