using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class ctlSaveTelerikReport : DevExpress.XtraEditors.XtraUserControl
    {

        // UserControl overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chPublic;
        private DevExpress.XtraLayout.LayoutControl layoutControlSaveTelerikReport;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.MemoEdit txtRecordInfo;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;

        private DevExpress.XtraEditors.CheckEdit chkCustomerViewable;

        private DevExpress.XtraEditors.MemoEdit txtKeywords;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDocType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFileType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemKeyWords;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerView;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cboFileType;
        private DevExpress.XtraEditors.LookUpEdit cboDocType;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSaveTelerikReport));
            var editorButtonImageOptions1 = new EditorButtonImageOptions();
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            var serializableAppearanceObject2 = new SerializableAppearanceObject();
            var serializableAppearanceObject3 = new SerializableAppearanceObject();
            var serializableAppearanceObject4 = new SerializableAppearanceObject();
            this.chPublic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.layoutControlSaveTelerikReport = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkCustomerViewable = new DevExpress.XtraEditors.CheckEdit();
            this.txtKeywords = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtRecordInfo = new DevExpress.XtraEditors.MemoEdit();
            this.cboFileType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDocType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFileType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemKeyWords = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCustomerView = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboDocType = new DevExpress.XtraEditors.LookUpEdit();
            ((ISupportInitialize)this.chPublic).BeginInit();
            ((ISupportInitialize)this.layoutControlSaveTelerikReport).BeginInit();
            this.layoutControlSaveTelerikReport.SuspendLayout();
            ((ISupportInitialize)this.chkCustomerViewable.Properties).BeginInit();
            ((ISupportInitialize)this.txtKeywords.Properties).BeginInit();
            ((ISupportInitialize)this.txtName.Properties).BeginInit();
            ((ISupportInitialize)this.txtRecordInfo.Properties).BeginInit();
            ((ISupportInitialize)this.cboFileType.Properties).BeginInit();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.layoutItemLabel).BeginInit();
            ((ISupportInitialize)this.layoutItemName).BeginInit();
            ((ISupportInitialize)this.layoutItemDocType).BeginInit();
            ((ISupportInitialize)this.layoutItemFileType).BeginInit();
            ((ISupportInitialize)this.layoutItemKeyWords).BeginInit();
            ((ISupportInitialize)this.layoutItemCustomerView).BeginInit();
            ((ISupportInitialize)this.layoutItemSave).BeginInit();
            ((ISupportInitialize)this.layoutItemCancel).BeginInit();
            ((ISupportInitialize)this.cboDocType.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // chPublic
            // 
            this.chPublic.Checked = true;
            this.chPublic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPublic.Location = new System.Drawing.Point(-3000, 232);
            this.chPublic.Name = "chPublic";
            this.chPublic.Size = new System.Drawing.Size(120, 20);
            this.chPublic.TabIndex = 181;
            this.chPublic.Text = "Public Document";
            this.chPublic.Visible = false;
            // 
            // layoutControlSaveTelerikReport
            // 
            this.layoutControlSaveTelerikReport.Controls.Add(this.btnCancel);
            this.layoutControlSaveTelerikReport.Controls.Add(this.btnSave);
            this.layoutControlSaveTelerikReport.Controls.Add(this.chkCustomerViewable);
            this.layoutControlSaveTelerikReport.Controls.Add(this.txtKeywords);
            this.layoutControlSaveTelerikReport.Controls.Add(this.txtName);
            this.layoutControlSaveTelerikReport.Controls.Add(this.txtRecordInfo);
            this.layoutControlSaveTelerikReport.Controls.Add(this.cboFileType);
            this.layoutControlSaveTelerikReport.Controls.Add(this.cboDocType);
            this.layoutControlSaveTelerikReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSaveTelerikReport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSaveTelerikReport.Name = "layoutControlSaveTelerikReport";
            this.layoutControlSaveTelerikReport.Root = this.Root;
            this.layoutControlSaveTelerikReport.Size = new System.Drawing.Size(390, 348);
            this.layoutControlSaveTelerikReport.TabIndex = 185;
            this.layoutControlSaveTelerikReport.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnCancel.ImageOptions.SvgImage");
            this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCancel.Location = new System.Drawing.Point(4, 315);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(189, 29);
            this.btnCancel.StyleController = this.layoutControlSaveTelerikReport;
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSave.Location = new System.Drawing.Point(197, 315);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(189, 29);
            this.btnSave.StyleController = this.layoutControlSaveTelerikReport;
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkCustomerViewable
            // 
            this.chkCustomerViewable.Location = new System.Drawing.Point(4, 287);
            this.chkCustomerViewable.Name = "chkCustomerViewable";
            this.chkCustomerViewable.Properties.Caption = "Customer Viewable";
            this.chkCustomerViewable.Size = new System.Drawing.Size(382, 24);
            this.chkCustomerViewable.StyleController = this.layoutControlSaveTelerikReport;
            this.chkCustomerViewable.TabIndex = 9;
            // 
            // txtKeywords
            // 
            this.txtKeywords.Location = new System.Drawing.Point(77, 193);
            this.txtKeywords.Name = "txtKeywords";
            this.txtKeywords.Size = new System.Drawing.Size(309, 90);
            this.txtKeywords.StyleController = this.layoutControlSaveTelerikReport;
            this.txtKeywords.TabIndex = 8;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(77, 103);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(309, 26);
            this.txtName.StyleController = this.layoutControlSaveTelerikReport;
            this.txtName.TabIndex = 5;
            // 
            // txtRecordInfo
            // 
            this.txtRecordInfo.Location = new System.Drawing.Point(4, 4);
            this.txtRecordInfo.Name = "txtRecordInfo";
            this.txtRecordInfo.Properties.ReadOnly = true;
            this.txtRecordInfo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRecordInfo.Size = new System.Drawing.Size(382, 95);
            this.txtRecordInfo.StyleController = this.layoutControlSaveTelerikReport;
            this.txtRecordInfo.TabIndex = 4;
            this.txtRecordInfo.TabStop = false;
            // 
            // cboFileType
            // 
            this.cboFileType.EditValue = "PDF";
            this.cboFileType.Location = new System.Drawing.Point(77, 163);
            this.cboFileType.Name = "cboFileType";
            this.cboFileType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboFileType.Properties.Items.AddRange(new object[] { "PDF", "DOCX", "XLSX", "XPS", "PPTX", "CSV", "IMAGE" });
            this.cboFileType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFileType.Size = new System.Drawing.Size(309, 26);
            this.cboFileType.StyleController = this.layoutControlSaveTelerikReport;
            this.cboFileType.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutItemLabel, this.layoutItemName, this.layoutItemDocType, this.layoutItemFileType, this.layoutItemKeyWords, this.layoutItemCustomerView, this.layoutItemSave, this.layoutItemCancel });
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2);
            this.Root.Size = new System.Drawing.Size(390, 348);
            this.Root.TextVisible = false;
            // 
            // layoutItemLabel
            // 
            this.layoutItemLabel.Control = this.txtRecordInfo;
            this.layoutItemLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLabel.Name = "layoutItemLabel";
            this.layoutItemLabel.Size = new System.Drawing.Size(386, 99);
            this.layoutItemLabel.TextVisible = false;
            // 
            // layoutItemName
            // 
            this.layoutItemName.Control = this.txtName;
            this.layoutItemName.Location = new System.Drawing.Point(0, 99);
            this.layoutItemName.Name = "layoutItemName";
            this.layoutItemName.Size = new System.Drawing.Size(386, 30);
            this.layoutItemName.Text = "Name";
            this.layoutItemName.TextSize = new System.Drawing.Size(61, 16);
            // 
            // layoutItemDocType
            // 
            this.layoutItemDocType.Control = this.cboDocType;
            this.layoutItemDocType.Location = new System.Drawing.Point(0, 129);
            this.layoutItemDocType.Name = "layoutItemDocType";
            this.layoutItemDocType.Size = new System.Drawing.Size(386, 30);
            this.layoutItemDocType.Text = "Doc Type";
            this.layoutItemDocType.TextSize = new System.Drawing.Size(61, 16);
            // 
            // layoutItemFileType
            // 
            this.layoutItemFileType.Control = this.cboFileType;
            this.layoutItemFileType.Location = new System.Drawing.Point(0, 159);
            this.layoutItemFileType.Name = "layoutItemFileType";
            this.layoutItemFileType.Size = new System.Drawing.Size(386, 30);
            this.layoutItemFileType.Text = "File Type";
            this.layoutItemFileType.TextSize = new System.Drawing.Size(61, 16);
            // 
            // layoutItemKeyWords
            // 
            this.layoutItemKeyWords.Control = this.txtKeywords;
            this.layoutItemKeyWords.Location = new System.Drawing.Point(0, 189);
            this.layoutItemKeyWords.Name = "layoutItemKeyWords";
            this.layoutItemKeyWords.Size = new System.Drawing.Size(386, 94);
            this.layoutItemKeyWords.Text = "Key Words";
            this.layoutItemKeyWords.TextSize = new System.Drawing.Size(61, 16);
            // 
            // layoutItemCustomerView
            // 
            this.layoutItemCustomerView.Control = this.chkCustomerViewable;
            this.layoutItemCustomerView.Location = new System.Drawing.Point(0, 283);
            this.layoutItemCustomerView.Name = "layoutItemCustomerView";
            this.layoutItemCustomerView.Size = new System.Drawing.Size(386, 28);
            this.layoutItemCustomerView.TextVisible = false;
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(193, 311);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(193, 33);
            this.layoutItemSave.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(0, 311);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(193, 33);
            this.layoutItemCancel.TextVisible = false;
            // 
            // cboDocType
            // 
            this.cboDocType.Location = new System.Drawing.Point(77, 133);
            this.cboDocType.Name = "cboDocType";
            this.cboDocType.Properties.AllowNullInput = DefaultBoolean.True;
            editorButtonImageOptions1.SvgImage = (SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(12, 12);
            this.cboDocType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Refresh", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "btnRefreshDocTypes", null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.cboDocType.Properties.NullText = "";
            this.cboDocType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboDocType.Size = new System.Drawing.Size(309, 26);
            this.cboDocType.StyleController = this.layoutControlSaveTelerikReport;
            this.cboDocType.TabIndex = 6;
            this.cboDocType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboDocType_ButtonClick);
            // 
            // ctlSaveTelerikReport
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControlSaveTelerikReport);
            this.Controls.Add(this.chPublic);
            this.Name = "ctlSaveTelerikReport";
            this.Size = new System.Drawing.Size(390, 348);
            ((ISupportInitialize)this.chPublic).EndInit();
            ((ISupportInitialize)this.layoutControlSaveTelerikReport).EndInit();
            this.layoutControlSaveTelerikReport.ResumeLayout(false);
            ((ISupportInitialize)this.chkCustomerViewable.Properties).EndInit();
            ((ISupportInitialize)this.txtKeywords.Properties).EndInit();
            ((ISupportInitialize)this.txtName.Properties).EndInit();
            ((ISupportInitialize)this.txtRecordInfo.Properties).EndInit();
            ((ISupportInitialize)this.cboFileType.Properties).EndInit();
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.layoutItemLabel).EndInit();
            ((ISupportInitialize)this.layoutItemName).EndInit();
            ((ISupportInitialize)this.layoutItemDocType).EndInit();
            ((ISupportInitialize)this.layoutItemFileType).EndInit();
            ((ISupportInitialize)this.layoutItemKeyWords).EndInit();
            ((ISupportInitialize)this.layoutItemCustomerView).EndInit();
            ((ISupportInitialize)this.layoutItemSave).EndInit();
            ((ISupportInitialize)this.layoutItemCancel).EndInit();
            ((ISupportInitialize)this.cboDocType.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
