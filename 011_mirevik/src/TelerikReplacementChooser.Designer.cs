using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

[DesignerGenerated]
public partial class TelerikReplacementChooser : DevExpress.XtraEditors.XtraUserControl
{
    [System.Diagnostics.DebuggerNonUserCode()]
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

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(TelerikReplacementChooser));
        layoutControlReportChooser = new DevExpress.XtraLayout.LayoutControl();
        btnPrint = new DevExpress.XtraEditors.SimpleButton();
        tglRemember = new DevExpress.XtraEditors.ToggleSwitch();
        tglUseOriginal = new DevExpress.XtraEditors.ToggleSwitch();
        cboReport = new DevExpress.XtraEditors.LookUpEdit();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutGroupSelectAlternative = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutItemRemember = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemUseOriginal = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemReport = new DevExpress.XtraLayout.LayoutControlItem();
        layoutItemPrint = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        ((System.ComponentModel.ISupportInitialize)layoutControlReportChooser).BeginInit();
        layoutControlReportChooser.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)tglRemember.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tglUseOriginal.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboReport.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupSelectAlternative).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemRemember).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemUseOriginal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemReport).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemPrint).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
        SuspendLayout();
        // 
        // layoutControlReportChooser
        // 
        layoutControlReportChooser.Controls.Add(btnPrint);
        layoutControlReportChooser.Controls.Add(tglRemember);
        layoutControlReportChooser.Controls.Add(tglUseOriginal);
        layoutControlReportChooser.Controls.Add(cboReport);
        layoutControlReportChooser.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControlReportChooser.Location = new System.Drawing.Point(0, 0);
        layoutControlReportChooser.Name = "layoutControlReportChooser";
        layoutControlReportChooser.Root = Root;
        layoutControlReportChooser.Size = new System.Drawing.Size(512, 199);
        layoutControlReportChooser.TabIndex = 10;
        layoutControlReportChooser.Text = "layoutControl1";
        // 
        // btnPrint
        // 
        btnPrint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPrint.ImageOptions.SvgImage");
        btnPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        btnPrint.Location = new System.Drawing.Point(357, 158);
        btnPrint.Name = "btnPrint";
        btnPrint.Size = new System.Drawing.Size(146, 32);
        btnPrint.StyleController = layoutControlReportChooser;
        btnPrint.TabIndex = 8;
        btnPrint.Text = "Print";
        btnPrint.Click += btnPrint_Click;
        // 
        // tglRemember
        // 
        tglRemember.Location = new System.Drawing.Point(175, 113);
        tglRemember.Name = "tglRemember";
        tglRemember.Properties.OffText = "Off";
        tglRemember.Properties.OnText = "On";
        tglRemember.Size = new System.Drawing.Size(328, 34);
        tglRemember.StyleController = layoutControlReportChooser;
        tglRemember.TabIndex = 7;
        // 
        // tglUseOriginal
        // 
        tglUseOriginal.Location = new System.Drawing.Point(175, 75);
        tglUseOriginal.Name = "tglUseOriginal";
        tglUseOriginal.Properties.OffText = "Off";
        tglUseOriginal.Properties.OnText = "On";
        tglUseOriginal.Size = new System.Drawing.Size(328, 34);
        tglUseOriginal.StyleController = layoutControlReportChooser;
        tglUseOriginal.TabIndex = 6;
        tglUseOriginal.Toggled += tglUseOriginal_Toggled;
        // 
        // cboReport
        // 
        cboReport.Location = new System.Drawing.Point(9, 39);
        cboReport.Name = "cboReport";
        cboReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cboReport.Properties.NullText = "Select A Report";
        cboReport.Size = new System.Drawing.Size(494, 32);
        cboReport.StyleController = layoutControlReportChooser;
        cboReport.TabIndex = 4;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupSelectAlternative });
        Root.Name = "Root";
        Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        Root.Size = new System.Drawing.Size(512, 199);
        Root.TextVisible = false;
        // 
        // layoutGroupSelectAlternative
        // 
        layoutGroupSelectAlternative.CustomizationFormText = "Select an Alternative Report or Check Use Original";
        layoutGroupSelectAlternative.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemRemember, layoutItemUseOriginal, layoutItemReport, layoutItemPrint, emptySpaceItem1 });
        layoutGroupSelectAlternative.Location = new System.Drawing.Point(0, 0);
        layoutGroupSelectAlternative.Name = "layoutGroupSelectAlternative";
        layoutGroupSelectAlternative.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        layoutGroupSelectAlternative.Size = new System.Drawing.Size(508, 195);
        layoutGroupSelectAlternative.Text = "Select an Alternative Report or Check Use Original";
        // 
        // layoutItemRemember
        // 
        layoutItemRemember.Control = tglRemember;
        layoutItemRemember.Location = new System.Drawing.Point(0, 74);
        layoutItemRemember.Name = "layoutItemRemember";
        layoutItemRemember.Size = new System.Drawing.Size(498, 38);
        layoutItemRemember.Text = "Remember My Choice";
        layoutItemRemember.TextSize = new System.Drawing.Size(154, 19);
        // 
        // layoutItemUseOriginal
        // 
        layoutItemUseOriginal.Control = tglUseOriginal;
        layoutItemUseOriginal.Location = new System.Drawing.Point(0, 36);
        layoutItemUseOriginal.Name = "layoutItemUseOriginal";
        layoutItemUseOriginal.Size = new System.Drawing.Size(498, 38);
        layoutItemUseOriginal.Text = "Use Original Report";
        layoutItemUseOriginal.TextSize = new System.Drawing.Size(154, 19);
        // 
        // layoutItemReport
        // 
        layoutItemReport.Control = cboReport;
        layoutItemReport.Location = new System.Drawing.Point(0, 0);
        layoutItemReport.Name = "layoutItemReport";
        layoutItemReport.Size = new System.Drawing.Size(479, 30);
        layoutItemReport.TextSize = new System.Drawing.Size(0, 0);
        layoutItemReport.TextVisible = false;
        // 
        // layoutItemPrint
        // 
        layoutItemPrint.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
        layoutItemPrint.Control = btnPrint;
        layoutItemPrint.Location = new System.Drawing.Point(395, 92);
        layoutItemPrint.Name = "layoutItemPrint";
        layoutItemPrint.Size = new System.Drawing.Size(84, 37);
        layoutItemPrint.TextSize = new System.Drawing.Size(0, 0);
        layoutItemPrint.TextVisible = false;
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.AllowHotTrack = false;
        emptySpaceItem1.Location = new System.Drawing.Point(0, 112);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(348, 43);
        emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // TelerikReplacementChooser
        // 
        Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        Appearance.Options.UseFont = true;
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        Controls.Add(layoutControlReportChooser);
        MinimumSize = new System.Drawing.Size(408, 175);
        Name = "TelerikReplacementChooser";
        Size = new System.Drawing.Size(512, 199);
        ((System.ComponentModel.ISupportInitialize)layoutControlReportChooser).EndInit();
        layoutControlReportChooser.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)tglRemember.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tglUseOriginal.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboReport.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutGroupSelectAlternative).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemRemember).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemUseOriginal).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemReport).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutItemPrint).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
        ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControlReportChooser;
    private DevExpress.XtraEditors.ToggleSwitch tglRemember;
    private DevExpress.XtraEditors.ToggleSwitch tglUseOriginal;
    private DevExpress.XtraEditors.LookUpEdit cboReport;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemReport;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemUseOriginal;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemRemember;
    private DevExpress.XtraEditors.SimpleButton btnPrint;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemPrint;
    private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSelectAlternative;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
}
