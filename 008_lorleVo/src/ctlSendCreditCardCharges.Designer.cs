using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo;

[DesignerGenerated()]
public partial class ctlSendCreditCardCharges : UserControl
{
    // UserControl overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is not null)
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
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        var appearance1 = new Infragistics.Win.Appearance();
        var ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
        var comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
        var buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
        var buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
        var buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
        var comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
        var valueList1 = new Infragistics.Win.ValueList(0);
        var buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
        var buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
        var buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
        this.UltraPanel1 = new UltraPanel();
        this.UltraToolbarsManager1 = new UltraToolbarsManager(this.components);
        this._QBInvoiceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._QBInvoiceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._QBInvoiceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._QBInvoiceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        ((System.Windows.Forms.Control)this.UltraPanel1).SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
        this.SuspendLayout();
        // 
        // UltraPanel1
        // 
        ((System.Windows.Forms.Control)this.UltraPanel1).Dock = System.Windows.Forms.DockStyle.Fill;
        ((System.Windows.Forms.Control)this.UltraPanel1).Location = new System.Drawing.Point(0, 36);
        ((System.Windows.Forms.Control)this.UltraPanel1).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        ((System.Windows.Forms.Control)this.UltraPanel1).Name = "UltraPanel1";
        ((System.Windows.Forms.Control)this.UltraPanel1).Size = new System.Drawing.Size(946, 550);
        ((System.Windows.Forms.Control)this.UltraPanel1).TabIndex = 19;
        // 
        // UltraToolbarsManager1
        // 
        this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
        appearance1.FontData.Name = "Tahoma";
        appearance1.FontData.SizeInPoints = 8.25F;
        this.UltraToolbarsManager1.Appearance = appearance1;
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
        ultraToolbar1.DockedColumn = 0;
        ultraToolbar1.DockedRow = 0;
        comboBoxTool1.InstanceProps.Width = 361;
        ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3});
        ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Solid;
        ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
        ultraToolbar1.Settings.ToolSpacing = 8;
        ultraToolbar1.Text = "QBToolbar";
        this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
        comboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
        comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
        comboBoxTool2.ValueList = valueList1;
        buttonTool4.SharedPropsInternal.Caption = "Send To QuickBooks";
        buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        buttonTool5.SharedPropsInternal.Caption = "Refresh";
        buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        buttonTool6.SharedPropsInternal.Caption = "Mark As Sent";
        buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool2,
            buttonTool4,
            buttonTool5,
            buttonTool6});
        this.UltraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
        this.UltraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
        this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
        this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
        // 
        // _QBInvoiceView_Toolbars_Dock_Area_Top
        // 
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Top).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Top).BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        this._QBInvoiceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Top).ForeColor = System.Drawing.SystemColors.ControlText;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Top).Location = new System.Drawing.Point(0, 0);
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Top).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Top).Name = "_QBInvoiceView_Toolbars_Dock_Area_Top";
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Top).Size = new System.Drawing.Size(946, 36);
        this._QBInvoiceView_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
        // 
        // _QBInvoiceView_Toolbars_Dock_Area_Bottom
        // 
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Bottom).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Bottom).BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        this._QBInvoiceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Bottom).ForeColor = System.Drawing.SystemColors.ControlText;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Bottom).Location = new System.Drawing.Point(0, 586);
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Bottom).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Bottom).Name = "_QBInvoiceView_Toolbars_Dock_Area_Bottom";
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Bottom).Size = new System.Drawing.Size(946, 0);
        this._QBInvoiceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
        // 
        // _QBInvoiceView_Toolbars_Dock_Area_Left
        // 
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Left).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Left).BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        this._QBInvoiceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Left).ForeColor = System.Drawing.SystemColors.ControlText;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Left).Location = new System.Drawing.Point(0, 36);
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Left).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Left).Name = "_QBInvoiceView_Toolbars_Dock_Area_Left";
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Left).Size = new System.Drawing.Size(0, 550);
        this._QBInvoiceView_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
        // 
        // _QBInvoiceView_Toolbars_Dock_Area_Right
        // 
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Right).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Right).BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        this._QBInvoiceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Right).ForeColor = System.Drawing.SystemColors.ControlText;
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Right).Location = new System.Drawing.Point(946, 36);
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Right).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Right).Name = "_QBInvoiceView_Toolbars_Dock_Area_Right";
        ((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Right).Size = new System.Drawing.Size(0, 550);
        this._QBInvoiceView_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
        // 
        // ctlSendCreditCardCharges
        // 
        this.AccessibleDescription = "Send Credit Card Charges";
        this.AutoScaleDimensions = new System.Drawing.SizeF(9.0F, 20.0F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add((System.Windows.Forms.Control)this.UltraPanel1);
        this.Controls.Add((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Left);
        this.Controls.Add((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Right);
        this.Controls.Add((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Bottom);
        this.Controls.Add((System.Windows.Forms.Control)this._QBInvoiceView_Toolbars_Dock_Area_Top);
        this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.Name = "ctlSendCreditCardCharges";
        this.Size = new System.Drawing.Size(946, 586);
        ((System.Windows.Forms.Control)this.UltraPanel1).ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
        this.ResumeLayout(false);

    }

    internal UltraPanel UltraPanel1;
    internal UltraToolbarsManager UltraToolbarsManager1;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Left;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Right;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Bottom;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QBInvoiceView_Toolbars_Dock_Area_Top;
    public Infragistics.Win.UltraWinToolbars.ComboBoxTool cboCorp;
    private GridTemplate QBControl;

    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _QBGrid;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _QBGrid = value;
    }
    private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;
}
