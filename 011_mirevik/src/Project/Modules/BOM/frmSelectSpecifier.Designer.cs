using System.ComponentModel;

namespace mirevik.Project.Modules.BOM;

partial class frmSelectSpecifier
{
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        global::System.ComponentModel.ComponentResourceManager resources =
            new global::System.ComponentModel.ComponentResourceManager(typeof(frmSelectSpecifier));
        layoutControlSelectSpecifier = new global::DevExpress.XtraLayout.LayoutControl();
        txtLabel = new global::DevExpress.XtraEditors.MemoEdit();
        chkRemember = new global::DevExpress.XtraEditors.CheckEdit();
        btnSpec = new global::DevExpress.XtraEditors.SimpleButton();
        btnCyncly = new global::DevExpress.XtraEditors.SimpleButton();
        Root = new global::DevExpress.XtraLayout.LayoutControlGroup();
        layoutItemCyncly = new global::DevExpress.XtraLayout.LayoutControlItem();
        layoutItemSpec = new global::DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem2 = new global::DevExpress.XtraLayout.EmptySpaceItem();
        layoutItemRemember = new global::DevExpress.XtraLayout.LayoutControlItem();
        layoutItemLabel = new global::DevExpress.XtraLayout.LayoutControlItem();
        ((global::System.ComponentModel.ISupportInitialize)layoutControlSelectSpecifier).BeginInit();
        layoutControlSelectSpecifier.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)txtLabel.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)chkRemember.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)layoutItemCyncly).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)layoutItemSpec).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)layoutItemRemember).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)layoutItemLabel).BeginInit();
        SuspendLayout();
        // 
        // layoutControlSelectSpecifier
        // 
        layoutControlSelectSpecifier.Controls.Add(txtLabel);
        layoutControlSelectSpecifier.Controls.Add(chkRemember);
        layoutControlSelectSpecifier.Controls.Add(btnSpec);
        layoutControlSelectSpecifier.Controls.Add(btnCyncly);
        layoutControlSelectSpecifier.Dock = global::System.Windows.Forms.DockStyle.Fill;
        layoutControlSelectSpecifier.Location = new global::System.Drawing.Point(0, 0);
        layoutControlSelectSpecifier.Name = "layoutControlSelectSpecifier";
        layoutControlSelectSpecifier.Root = Root;
        layoutControlSelectSpecifier.Size = new global::System.Drawing.Size(486, 174);
        layoutControlSelectSpecifier.TabIndex = 0;
        layoutControlSelectSpecifier.Text = "layoutControl1";
        // 
        // txtLabel
        // 
        txtLabel.EditValue = "Please select which Specifier Tool you would like to use when double clicking an item to edit.";
        txtLabel.Location = new global::System.Drawing.Point(11, 11);
        txtLabel.Name = "txtLabel";
        txtLabel.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10F);
        txtLabel.Properties.Appearance.Options.UseFont = true;
        txtLabel.Properties.AppearanceDisabled.Font = new global::System.Drawing.Font("Tahoma", 10F);
        txtLabel.Properties.AppearanceDisabled.Options.UseFont = true;
        txtLabel.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        txtLabel.Properties.ReadOnly = true;
        txtLabel.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
        txtLabel.Properties.UseReadOnlyAppearance = false;
        txtLabel.Size = new System.Drawing.Size(464, 80);
        txtLabel.StyleController = layoutControlSelectSpecifier;
        txtLabel.TabIndex = 8;
        txtLabel.TabStop = false;
        // 
        // chkRemember
        // 
        chkRemember.Location = new System.Drawing.Point(11, 135);
        chkRemember.Name = "chkRemember";
        chkRemember.Properties.Caption = "Remember My Choice";
        chkRemember.Size = new System.Drawing.Size(464, 28);
        chkRemember.StyleController = layoutControlSelectSpecifier;
        chkRemember.TabIndex = 7;
        // 
        // btnSpec
        // 
        btnSpec.DialogResult = System.Windows.Forms.DialogResult.Yes;
        btnSpec.ImageOptions.SvgImage = global::mirevik.My.Resources.Resources.SpecIcon;
        btnSpec.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
        btnSpec.Location = new global::System.Drawing.Point(288, 95);
        btnSpec.Name = "btnSpec";
        btnSpec.Size = new global::System.Drawing.Size(187, 36);
        btnSpec.StyleController = layoutControlSelectSpecifier;
        btnSpec.TabIndex = 6;
        btnSpec.Text = "Spec";
        // 
        // btnCyncly
        // 
        btnCyncly.DialogResult = System.Windows.Forms.DialogResult.No;
        btnCyncly.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCyncly.ImageOptions.SvgImage");
        btnCyncly.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
        btnCyncly.Location = new global::System.Drawing.Point(11, 95);
        btnCyncly.Name = "btnCyncly";
        btnCyncly.Size = new global::System.Drawing.Size(190, 36);
        btnCyncly.StyleController = layoutControlSelectSpecifier;
        btnCyncly.TabIndex = 5;
        btnCyncly.Text = "Cyncly";
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.False;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
        {
            layoutItemCyncly, layoutItemSpec, emptySpaceItem2, layoutItemRemember, layoutItemLabel
        });
        Root.Name = "Root";
        Root.Size = new global::System.Drawing.Size(486, 174);
        Root.TextVisible = false;
        // 
        // layoutItemCyncly
        // 
        layoutItemCyncly.Control = btnCyncly;
        layoutItemCyncly.Location = new global::System.Drawing.Point(0, 84);
        layoutItemCyncly.Name = "layoutItemCyncly";
        layoutItemCyncly.Size = new global::System.Drawing.Size(194, 40);
        layoutItemCyncly.TextVisible = false;
        // 
        // layoutItemSpec
        // 
        layoutItemSpec.Control = btnSpec;
        layoutItemSpec.Location = new global::System.Drawing.Point(277, 84);
        layoutItemSpec.Name = "layoutItemSpec";
        layoutItemSpec.Size = new global::System.Drawing.Size(191, 40);
        layoutItemSpec.TextVisible = false;
        // 
        // emptySpaceItem2
        // 
        emptySpaceItem2.Location = new global::System.Drawing.Point(194, 84);
        emptySpaceItem2.Name = "emptySpaceItem2";
        emptySpaceItem2.Size = new global::System.Drawing.Size(83, 40);
        // 
        // layoutItemRemember
        // 
        layoutItemRemember.Control = chkRemember;
        layoutItemRemember.Location = new global::System.Drawing.Point(0, 124);
        layoutItemRemember.Name = "layoutItemRemember";
        layoutItemRemember.Size = new global::System.Drawing.Size(468, 32);
        layoutItemRemember.TextVisible = false;
        // 
        // layoutItemLabel
        // 
        layoutItemLabel.Control = txtLabel;
        layoutItemLabel.Location = new global::System.Drawing.Point(0, 0);
        layoutItemLabel.Name = "layoutItemLabel";
        layoutItemLabel.Size = new global::System.Drawing.Size(468, 84);
        layoutItemLabel.TextVisible = false;
        // 
        // frmSelectSpecifier
        // 
        AutoScaleDimensions = new global::System.Drawing.SizeF(9F, 19F);
        AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new global::System.Drawing.Size(486, 174);
        Controls.Add(layoutControlSelectSpecifier);
        IconOptions.Image = global::mirevik.My.Resources.Resources._32x32;
        Name = "frmSelectSpecifier";
        StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Select Specifier";
        ((global::System.ComponentModel.ISupportInitialize)layoutControlSelectSpecifier).EndInit();
        layoutControlSelectSpecifier.ResumeLayout(false);
        ((global::System.ComponentModel.ISupportInitialize)txtLabel.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)chkRemember.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)layoutItemCyncly).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)layoutItemSpec).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)layoutItemRemember).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)layoutItemLabel).EndInit();
        ResumeLayout(false);
    }

    private DevExpress.XtraLayout.LayoutControl layoutControlSelectSpecifier;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.CheckEdit chkRemember;
    private DevExpress.XtraEditors.SimpleButton btnSpec;
    private DevExpress.XtraEditors.SimpleButton btnCyncly;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemCyncly;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemSpec;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemRemember;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraEditors.MemoEdit txtLabel;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemLabel;

    #endregion
}
