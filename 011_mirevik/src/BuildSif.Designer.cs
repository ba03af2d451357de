namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class BuildSif
        : global::DevExpress.XtraEditors.XtraUserControl
    {
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private global::System.ComponentModel.IContainer components;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        internal global::System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new(typeof(BuildSif));
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new global::DevExpress.Utils.SerializableAppearanceObject();
            this.FolderBrowserDialog1 = new global::System.Windows.Forms.FolderBrowserDialog();
            this.layoutControlExportSIF = new global::DevExpress.XtraLayout.LayoutControl();
            this.btnPreview = new global::DevExpress.XtraEditors.SimpleButton();
            this.chkExportMargin = new global::DevExpress.XtraEditors.CheckEdit();
            this.chkExportMarkup = new global::DevExpress.XtraEditors.CheckEdit();
            this.chkExportCustDisc = new global::DevExpress.XtraEditors.CheckEdit();
            this.listVendors = new global::DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnExport = new global::DevExpress.XtraEditors.SimpleButton();
            this.chkSaveToDocs = new global::DevExpress.XtraEditors.CheckEdit();
            this.cboSaveTo = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFileName = new global::DevExpress.XtraEditors.TextEdit();
            this.cboExportType = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemExportType = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFilename = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaveTo = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaveToEM = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemExport = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVendorList = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDiscount = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMarkup = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMargin = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPreview = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupFileInfo = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupVendors = new global::DevExpress.XtraLayout.LayoutControlGroup();
            ((global::System.ComponentModel.ISupportInitialize)(layoutControlExportSIF)).BeginInit();
            this.layoutControlExportSIF.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkExportMargin.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkExportMarkup.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkExportCustDisc.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.listVendors)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkSaveToDocs.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cboSaveTo.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cboExportType.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemExportType)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemFilename)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemSaveTo)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemSaveToEM)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemExport)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemVendorList)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemDiscount)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemMarkup)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemMargin)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemPreview)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutGroupFileInfo)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutGroupVendors)).BeginInit();
            SuspendLayout();
            // 
            // layoutControlExportSIF
            // 
            this.layoutControlExportSIF.Controls.Add(this.btnPreview);
            this.layoutControlExportSIF.Controls.Add(this.chkExportMargin);
            this.layoutControlExportSIF.Controls.Add(this.chkExportMarkup);
            this.layoutControlExportSIF.Controls.Add(this.chkExportCustDisc);
            this.layoutControlExportSIF.Controls.Add(this.listVendors);
            this.layoutControlExportSIF.Controls.Add(this.btnExport);
            this.layoutControlExportSIF.Controls.Add(this.chkSaveToDocs);
            this.layoutControlExportSIF.Controls.Add(this.cboSaveTo);
            this.layoutControlExportSIF.Controls.Add(this.txtFileName);
            this.layoutControlExportSIF.Controls.Add(this.cboExportType);
            this.layoutControlExportSIF.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControlExportSIF.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlExportSIF.Name = "layoutControlExportSIF";
            this.layoutControlExportSIF.Root = this.Root;
            this.layoutControlExportSIF.Size = new global::System.Drawing.Size(591, 804);
            this.layoutControlExportSIF.TabIndex = 1222;
            this.layoutControlExportSIF.Text = "layoutControl1";
            // 
            // btnPreview
            // 
            this.btnPreview.ImageOptions.SvgImage = (global::DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPreview.ImageOptions.SvgImage"));
            this.btnPreview.ImageOptions.SvgImageSize = new global::System.Drawing.Size(20, 20);
            this.btnPreview.Location = new global::System.Drawing.Point(4, 764);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new global::System.Drawing.Size(289, 36);
            this.btnPreview.StyleController = this.layoutControlExportSIF;
            this.btnPreview.TabIndex = 13;
            this.btnPreview.Text = "Preview SIF";
            this.btnPreview.Click += new global::System.EventHandler(this.btnPreview_Click);
            // 
            // chkExportMargin
            // 
            this.chkExportMargin.Location = new global::System.Drawing.Point(12, 256);
            this.chkExportMargin.Name = "chkExportMargin";
            this.chkExportMargin.Properties.Caption = "Export Margin";
            this.chkExportMargin.Size = new global::System.Drawing.Size(567, 28);
            this.chkExportMargin.StyleController = this.layoutControlExportSIF;
            this.chkExportMargin.TabIndex = 12;
            this.chkExportMargin.CheckedChanged += new global::System.EventHandler(this.chkExportMargin_CheckedChanged);
            // 
            // chkExportMarkup
            // 
            this.chkExportMarkup.Location = new global::System.Drawing.Point(12, 224);
            this.chkExportMarkup.Name = "chkExportMarkup";
            this.chkExportMarkup.Properties.Caption = "Export Markup";
            this.chkExportMarkup.Size = new global::System.Drawing.Size(567, 28);
            this.chkExportMarkup.StyleController = this.layoutControlExportSIF;
            this.chkExportMarkup.TabIndex = 11;
            this.chkExportMarkup.CheckedChanged += new global::System.EventHandler(this.chkExportMarkup_CheckedChanged);
            // 
            // chkExportCustDisc
            // 
            this.chkExportCustDisc.Location = new global::System.Drawing.Point(12, 192);
            this.chkExportCustDisc.Name = "chkExportCustDisc";
            this.chkExportCustDisc.Properties.Caption = "Export Customer Discount";
            this.chkExportCustDisc.Size = new global::System.Drawing.Size(567, 28);
            this.chkExportCustDisc.StyleController = this.layoutControlExportSIF;
            this.chkExportCustDisc.TabIndex = 10;
            this.chkExportCustDisc.CheckedChanged += new global::System.EventHandler(this.chkExportCustDisc_CheckedChanged);
            // 
            // listVendors
            // 
            this.listVendors.Location = new global::System.Drawing.Point(12, 348);
            this.listVendors.Name = "listVendors";
            this.listVendors.SelectionMode = global::System.Windows.Forms.SelectionMode.MultiSimple;
            this.listVendors.Size = new global::System.Drawing.Size(567, 400);
            this.listVendors.StyleController = this.layoutControlExportSIF;
            this.listVendors.TabIndex = 9;
            this.listVendors.CustomItemDisplayText += new global::DevExpress.XtraEditors.CustomItemDisplayTextEventHandler(listVendors_CustomItemDisplayText);
            // 
            // btnExport
            // 
            this.btnExport.ImageOptions.SvgImage = (global::DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExport.ImageOptions.SvgImage"));
            this.btnExport.ImageOptions.SvgImageSize = new global::System.Drawing.Size(20, 20);
            this.btnExport.Location = new global::System.Drawing.Point(297, 764);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new global::System.Drawing.Size(290, 36);
            this.btnExport.StyleController = this.layoutControlExportSIF;
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "Export SIF";
            this.btnExport.Click += new global::System.EventHandler(this.btnExport_Click);
            // 
            // chkSaveToDocs
            // 
            this.chkSaveToDocs.EditValue = true;
            this.chkSaveToDocs.Location = new global::System.Drawing.Point(12, 160);
            this.chkSaveToDocs.Name = "chkSaveToDocs";
            this.chkSaveToDocs.Properties.Caption = "Save to e-manage documents";
            this.chkSaveToDocs.Size = new global::System.Drawing.Size(567, 28);
            this.chkSaveToDocs.StyleController = this.layoutControlExportSIF;
            this.chkSaveToDocs.TabIndex = 7;
            // 
            // cboSaveTo
            // 
            this.cboSaveTo.Location = new global::System.Drawing.Point(145, 88);
            this.cboSaveTo.Name = "cboSaveTo";
            this.cboSaveTo.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", -1, true, true, false, editorButtonImageOptions1, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "btnBrowse", null, global::DevExpress.Utils.ToolTipAnchor.Default) });
            this.cboSaveTo.Size = new global::System.Drawing.Size(434, 32);
            this.cboSaveTo.StyleController = this.layoutControlExportSIF;
            this.cboSaveTo.TabIndex = 6;
            this.cboSaveTo.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(cboSaveTo_ButtonClick);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new global::System.Drawing.Point(145, 124);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new global::System.Drawing.Size(434, 32);
            this.txtFileName.StyleController = this.layoutControlExportSIF;
            this.txtFileName.TabIndex = 5;
            // 
            // cboExportType
            // 
            this.cboExportType.Location = new global::System.Drawing.Point(145, 52);
            this.cboExportType.Name = "cboExportType";
            this.cboExportType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboExportType.Size = new global::System.Drawing.Size(434, 32);
            this.cboExportType.StyleController = this.layoutControlExportSIF;
            this.cboExportType.TabIndex = 4;
            this.cboExportType.SelectedIndexChanged += new global::System.EventHandler(cboExportType_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutItemExport, this.layoutItemPreview, this.layoutGroupFileInfo, this.layoutGroupVendors });
            this.Root.Name = "Root";
            this.Root.Padding = new global::DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new global::System.Drawing.Size(591, 804);
            this.Root.TextVisible = false;
            // 
            // layoutItemExportType
            // 
            this.layoutItemExportType.Control = this.cboExportType;
            this.layoutItemExportType.Location = new global::System.Drawing.Point(0, 0);
            this.layoutItemExportType.Name = "layoutItemExportType";
            this.layoutItemExportType.Size = new global::System.Drawing.Size(571, 36);
            this.layoutItemExportType.Text = "Export Type";
            this.layoutItemExportType.TextSize = new global::System.Drawing.Size(121, 19);
            // 
            // layoutItemFilename
            // 
            this.layoutItemFilename.Control = this.txtFileName;
            this.layoutItemFilename.Location = new global::System.Drawing.Point(0, 72);
            this.layoutItemFilename.Name = "layoutItemFilename";
            this.layoutItemFilename.Size = new global::System.Drawing.Size(571, 36);
            this.layoutItemFilename.Text = "File Name";
            this.layoutItemFilename.TextSize = new global::System.Drawing.Size(121, 19);
            // 
            // layoutItemSaveTo
            // 
            this.layoutItemSaveTo.Control = this.cboSaveTo;
            this.layoutItemSaveTo.Location = new global::System.Drawing.Point(0, 36);
            this.layoutItemSaveTo.Name = "layoutItemSaveTo";
            this.layoutItemSaveTo.Size = new global::System.Drawing.Size(571, 36);
            this.layoutItemSaveTo.Text = "Save To Location";
            this.layoutItemSaveTo.TextSize = new global::System.Drawing.Size(121, 19);
            // 
            // layoutItemSaveToEM
            // 
            this.layoutItemSaveToEM.Control = this.chkSaveToDocs;
            this.layoutItemSaveToEM.Location = new global::System.Drawing.Point(0, 108);
            this.layoutItemSaveToEM.Name = "layoutItemSaveToEM";
            this.layoutItemSaveToEM.Size = new global::System.Drawing.Size(571, 32);
            this.layoutItemSaveToEM.TextVisible = false;
            // 
            // layoutItemExport
            // 
            this.layoutItemExport.Control = this.btnExport;
            this.layoutItemExport.Location = new global::System.Drawing.Point(293, 760);
            this.layoutItemExport.Name = "layoutItemExport";
            this.layoutItemExport.Size = new global::System.Drawing.Size(294, 40);
            this.layoutItemExport.TextVisible = false;
            // 
            // layoutItemVendorList
            // 
            this.layoutItemVendorList.Control = this.listVendors;
            this.layoutItemVendorList.Location = new global::System.Drawing.Point(0, 0);
            this.layoutItemVendorList.Name = "layoutItemVendorList";
            this.layoutItemVendorList.Size = new global::System.Drawing.Size(571, 404);
            this.layoutItemVendorList.Text = "Vendors";
            this.layoutItemVendorList.TextVisible = false;
            // 
            // layoutItemDiscount
            // 
            this.layoutItemDiscount.Control = this.chkExportCustDisc;
            this.layoutItemDiscount.Location = new global::System.Drawing.Point(0, 140);
            this.layoutItemDiscount.Name = "layoutItemDiscount";
            this.layoutItemDiscount.Size = new global::System.Drawing.Size(571, 32);
            this.layoutItemDiscount.TextVisible = false;
            // 
            // layoutItemMarkup
            // 
            this.layoutItemMarkup.Control = this.chkExportMarkup;
            this.layoutItemMarkup.Location = new global::System.Drawing.Point(0, 172);
            this.layoutItemMarkup.Name = "layoutItemMarkup";
            this.layoutItemMarkup.Size = new global::System.Drawing.Size(571, 32);
            this.layoutItemMarkup.TextVisible = false;
            // 
            // layoutItemMargin
            // 
            this.layoutItemMargin.Control = this.chkExportMargin;
            this.layoutItemMargin.Location = new global::System.Drawing.Point(0, 204);
            this.layoutItemMargin.Name = "layoutItemMargin";
            this.layoutItemMargin.Size = new global::System.Drawing.Size(571, 32);
            this.layoutItemMargin.TextVisible = false;
            // 
            // layoutItemPreview
            // 
            this.layoutItemPreview.Control = this.btnPreview;
            this.layoutItemPreview.Location = new global::System.Drawing.Point(0, 760);
            this.layoutItemPreview.Name = "layoutItemPreview";
            this.layoutItemPreview.Size = new global::System.Drawing.Size(293, 40);
            this.layoutItemPreview.TextVisible = false;
            // 
            // layoutGroupFileInfo
            // 
            this.layoutGroupFileInfo.CaptionImageOptions.SvgImage = (global::DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupFileInfo.CaptionImageOptions.SvgImage"));
            this.layoutGroupFileInfo.CaptionImageOptions.SvgImageSize = new global::System.Drawing.Size(20, 20);
            this.layoutGroupFileInfo.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutItemExportType, this.layoutItemSaveTo, this.layoutItemFilename, this.layoutItemSaveToEM, this.layoutItemDiscount, this.layoutItemMarkup, this.layoutItemMargin });
            this.layoutGroupFileInfo.Location = new global::System.Drawing.Point(0, 0);
            this.layoutGroupFileInfo.Name = "layoutGroupFileInfo";
            this.layoutGroupFileInfo.Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 9, 9);
            this.layoutGroupFileInfo.Size = new global::System.Drawing.Size(587, 296);
            this.layoutGroupFileInfo.Text = "File Information && Settings";
            // 
            // layoutGroupVendors
            // 
            this.layoutGroupVendors.CaptionImageOptions.SvgImage = (global::DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupVendors.CaptionImageOptions.SvgImage"));
            this.layoutGroupVendors.CaptionImageOptions.SvgImageSize = new global::System.Drawing.Size(20, 20);
            this.layoutGroupVendors.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutItemVendorList });
            this.layoutGroupVendors.Location = new global::System.Drawing.Point(0, 296);
            this.layoutGroupVendors.Name = "layoutGroupVendors";
            this.layoutGroupVendors.Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 9, 9);
            this.layoutGroupVendors.Size = new global::System.Drawing.Size(587, 464);
            this.layoutGroupVendors.Text = "Vendors";
            // 
            // BuildSif
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlExportSIF);
            this.Name = "BuildSif";
            this.Size = new global::System.Drawing.Size(591, 804);
            this.Load += new global::System.EventHandler(BuildSif_Load);
            ((global::System.ComponentModel.ISupportInitialize)(layoutControlExportSIF)).EndInit();
            this.layoutControlExportSIF.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.chkExportMargin.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkExportMarkup.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkExportCustDisc.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.listVendors)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkSaveToDocs.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cboSaveTo.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cboExportType.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemExportType)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemFilename)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemSaveTo)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemSaveToEM)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemExport)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemVendorList)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemDiscount)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemMarkup)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemMargin)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemPreview)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutGroupFileInfo)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutGroupVendors)).EndInit();
            ResumeLayout(false);
        }

        private global::DevExpress.XtraLayout.LayoutControl layoutControlExportSIF;
        private global::DevExpress.XtraEditors.TextEdit txtFileName;
        private global::DevExpress.XtraEditors.ComboBoxEdit cboExportType;
        private global::DevExpress.XtraLayout.LayoutControlGroup Root;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemExportType;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemFilename;
        private global::DevExpress.XtraEditors.CheckEdit chkSaveToDocs;
        private global::DevExpress.XtraEditors.ComboBoxEdit cboSaveTo;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemSaveTo;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemSaveToEM;
        private global::DevExpress.XtraEditors.SimpleButton btnExport;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemExport;
        private global::DevExpress.XtraEditors.CheckedListBoxControl listVendors;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemVendorList;
        private global::DevExpress.XtraEditors.CheckEdit chkExportMargin;
        private global::DevExpress.XtraEditors.CheckEdit chkExportMarkup;
        private global::DevExpress.XtraEditors.CheckEdit chkExportCustDisc;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemDiscount;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemMarkup;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemMargin;
        private global::DevExpress.XtraEditors.SimpleButton btnPreview;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemPreview;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutGroupFileInfo;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutGroupVendors;
    }
}
