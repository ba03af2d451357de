#pragma warning disable CS8618
namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class ctlZalvovexQuoteTool : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlZalvovexQuoteTool));
            this.layoutControlZalvovexQuote = new DevExpress.XtraLayout.LayoutControl();
            this.btnSubmitNewPartner = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.chkUseExistingLynxID = new DevExpress.XtraEditors.CheckEdit();
            this.cboPartnerType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboPartnerCompany = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOpenMockUp = new DevExpress.XtraEditors.SimpleButton();
            this.chkNewPartner = new DevExpress.XtraEditors.CheckEdit();
            this.chkDoNotPrice = new DevExpress.XtraEditors.CheckEdit();
            this.chkMockUp = new DevExpress.XtraEditors.CheckEdit();
            this.dtPriceDate = new DevExpress.XtraEditors.DateEdit();
            this.cboSubmissionType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboBillType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboTransactionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboContractType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboShipTo = new DevExpress.XtraEditors.LookUpEdit();
            this.cboInstallAt = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSoldTo = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSoldto = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInstallAt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPriceAgreement = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTransactionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSubmissionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPriceDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMockUp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDoNotPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRequestPartner = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOpenMockUp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPartnerCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPartnerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUseExistingLynxID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLocationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSubmit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemNewPartnerURL = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cboLocationType = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlZalvovexQuote)).BeginInit();
            this.layoutControlZalvovexQuote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseExistingLynxID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartnerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartnerCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMockUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPriceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPriceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSubmissionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransactionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallAt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSoldTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSoldto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPriceAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransactionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmissionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPriceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMockUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDoNotPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenMockUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartnerCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartnerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseExistingLynxID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNewPartnerURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocationType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlZalvovexQuote
            // 
            this.layoutControlZalvovexQuote.Controls.Add(this.btnSubmitNewPartner);
            this.layoutControlZalvovexQuote.Controls.Add(this.btnSubmit);
            this.layoutControlZalvovexQuote.Controls.Add(this.chkUseExistingLynxID);
            this.layoutControlZalvovexQuote.Controls.Add(this.cboPartnerType);
            this.layoutControlZalvovexQuote.Controls.Add(this.cboPartnerCompany);
            this.layoutControlZalvovexQuote.Controls.Add(this.btnOpenMockUp);
            this.layoutControlZalvovexQuote.Controls.Add(this.chkNewPartner);
            this.layoutControlZalvovexQuote.Controls.Add(this.chkDoNotPrice);
            this.layoutControlZalvovexQuote.Controls.Add(this.chkMockUp);
            this.layoutControlZalvovexQuote.Controls.Add(this.dtPriceDate);
            this.layoutControlZalvovexQuote.Controls.Add(this.cboSubmissionType);
            this.layoutControlZalvovexQuote.Controls.Add(this.cboOrderType);
            this.layoutControlZalvovexQuote.Controls.Add(this.cboBillType);
            this.layoutControlZalvovexQuote.Controls.Add(this.cboTransactionType);
            this.layoutControlZalvovexQuote.Controls.Add(this.cboContractType);
            this.layoutControlZalvovexQuote.Controls.Add(this.cboShipTo);
            this.layoutControlZalvovexQuote.Controls.Add(this.cboInstallAt);
            this.layoutControlZalvovexQuote.Controls.Add(this.cboSoldTo);
            this.layoutControlZalvovexQuote.Controls.Add(this.cboLocationType);
            this.layoutControlZalvovexQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlZalvovexQuote.Location = new System.Drawing.Point(0, 0);
            this.layoutControlZalvovexQuote.Name = "layoutControlZalvovexQuote";
            this.layoutControlZalvovexQuote.Root = this.Root;
            this.layoutControlZalvovexQuote.Size = new System.Drawing.Size(625, 688);
            this.layoutControlZalvovexQuote.TabIndex = 1268;
            this.layoutControlZalvovexQuote.Text = "layoutControl1";
            // 
            // btnSubmitNewPartner
            // 
            this.btnSubmitNewPartner.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSubmitNewPartner.ImageOptions.SvgImage")));
            this.btnSubmitNewPartner.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSubmitNewPartner.Location = new System.Drawing.Point(9, 647);
            this.btnSubmitNewPartner.Name = "btnSubmitNewPartner";
            this.btnSubmitNewPartner.Size = new System.Drawing.Size(266, 32);
            this.btnSubmitNewPartner.StyleController = this.layoutControlZalvovexQuote;
            this.btnSubmitNewPartner.TabIndex = 23;
            this.btnSubmitNewPartner.Text = "Submit New Partner Request";
            this.btnSubmitNewPartner.Click += new System.EventHandler(this.btnSubmitNewPartner_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSubmit.ImageOptions.SvgImage")));
            this.btnSubmit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSubmit.Location = new System.Drawing.Point(360, 647);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(256, 32);
            this.btnSubmit.StyleController = this.layoutControlZalvovexQuote;
            this.btnSubmit.TabIndex = 22;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // chkUseExistingLynxID
            // 
            this.chkUseExistingLynxID.Location = new System.Drawing.Point(9, 556);
            this.chkUseExistingLynxID.Name = "chkUseExistingLynxID";
            this.chkUseExistingLynxID.Properties.Caption = "Use Existing Lynx ID";
            this.chkUseExistingLynxID.Size = new System.Drawing.Size(607, 28);
            this.chkUseExistingLynxID.StyleController = this.layoutControlZalvovexQuote;
            this.chkUseExistingLynxID.TabIndex = 20;
            // 
            // cboPartnerType
            // 
            this.cboPartnerType.Location = new System.Drawing.Point(158, 484);
            this.cboPartnerType.Name = "cboPartnerType";
            this.cboPartnerType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboPartnerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPartnerType.Properties.NullText = "";
            this.cboPartnerType.Size = new System.Drawing.Size(458, 32);
            this.cboPartnerType.StyleController = this.layoutControlZalvovexQuote;
            this.cboPartnerType.TabIndex = 19;
            this.cboPartnerType.EditValueChanged += new System.EventHandler(this.cboPartnerType_EditValueChanged);
            // 
            // cboPartnerCompany
            // 
            this.cboPartnerCompany.Location = new System.Drawing.Point(158, 448);
            this.cboPartnerCompany.Name = "cboPartnerCompany";
            this.cboPartnerCompany.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboPartnerCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPartnerCompany.Properties.NullText = "";
            this.cboPartnerCompany.Size = new System.Drawing.Size(458, 32);
            this.cboPartnerCompany.StyleController = this.layoutControlZalvovexQuote;
            this.cboPartnerCompany.TabIndex = 18;
            // 
            // btnOpenMockUp
            // 
            this.btnOpenMockUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenMockUp.ImageOptions.SvgImage")));
            this.btnOpenMockUp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnOpenMockUp.Location = new System.Drawing.Point(497, 348);
            this.btnOpenMockUp.Name = "btnOpenMockUp";
            this.btnOpenMockUp.Size = new System.Drawing.Size(119, 32);
            this.btnOpenMockUp.StyleController = this.layoutControlZalvovexQuote;
            this.btnOpenMockUp.TabIndex = 17;
            this.btnOpenMockUp.Text = "View";
            this.btnOpenMockUp.Click += new System.EventHandler(this.btnOpenMockUp_Click);
            //
            // chkNewPartner
            //
            this.chkNewPartner.Location = new System.Drawing.Point(9, 416);
            this.chkNewPartner.Name = "chkNewPartner";
            this.chkNewPartner.Properties.Caption = "Request New Partner";
            this.chkNewPartner.Size = new System.Drawing.Size(607, 28);
            this.chkNewPartner.StyleController = this.layoutControlZalvovexQuote;
            this.chkNewPartner.TabIndex = 16;
            this.chkNewPartner.CheckedChanged += new System.EventHandler(this.chkNewPartner_CheckedChanged);
            // 
            // chkDoNotPrice
            // 
            this.chkDoNotPrice.Location = new System.Drawing.Point(9, 384);
            this.chkDoNotPrice.Name = "chkDoNotPrice";
            this.chkDoNotPrice.Properties.Caption = "Do Not Apply End Cust Disc";
            this.chkDoNotPrice.Size = new System.Drawing.Size(607, 28);
            this.chkDoNotPrice.StyleController = this.layoutControlZalvovexQuote;
            this.chkDoNotPrice.TabIndex = 15;
            // 
            // chkMockUp
            // 
            this.chkMockUp.Location = new System.Drawing.Point(9, 348);
            this.chkMockUp.Name = "chkMockUp";
            this.chkMockUp.Properties.Caption = "Mock-Up Quote";
            this.chkMockUp.Size = new System.Drawing.Size(484, 28);
            this.chkMockUp.StyleController = this.layoutControlZalvovexQuote;
            this.chkMockUp.TabIndex = 14;
            this.chkMockUp.CheckedChanged += new System.EventHandler(this.chkMockUp_CheckedChanged);
            // 
            // dtPriceDate
            // 
            this.dtPriceDate.EditValue = null;
            this.dtPriceDate.Location = new System.Drawing.Point(158, 297);
            this.dtPriceDate.Name = "dtPriceDate";
            this.dtPriceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtPriceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPriceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPriceDate.Size = new System.Drawing.Size(458, 32);
            this.dtPriceDate.StyleController = this.layoutControlZalvovexQuote;
            this.dtPriceDate.TabIndex = 13;
            // 
            // cboSubmissionType
            // 
            this.cboSubmissionType.Location = new System.Drawing.Point(158, 261);
            this.cboSubmissionType.Name = "cboSubmissionType";
            this.cboSubmissionType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboSubmissionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSubmissionType.Properties.NullText = "";
            this.cboSubmissionType.Size = new System.Drawing.Size(458, 32);
            this.cboSubmissionType.StyleController = this.layoutControlZalvovexQuote;
            this.cboSubmissionType.TabIndex = 12;
            // 
            // cboOrderType
            // 
            this.cboOrderType.Location = new System.Drawing.Point(158, 225);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrderType.Size = new System.Drawing.Size(458, 32);
            this.cboOrderType.StyleController = this.layoutControlZalvovexQuote;
            this.cboOrderType.TabIndex = 11;
            // 
            // cboBillType
            // 
            this.cboBillType.Location = new System.Drawing.Point(158, 189);
            this.cboBillType.Name = "cboBillType";
            this.cboBillType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillType.Size = new System.Drawing.Size(458, 32);
            this.cboBillType.StyleController = this.layoutControlZalvovexQuote;
            this.cboBillType.TabIndex = 10;
            // 
            // cboTransactionType
            // 
            this.cboTransactionType.Location = new System.Drawing.Point(158, 153);
            this.cboTransactionType.Name = "cboTransactionType";
            this.cboTransactionType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboTransactionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTransactionType.Size = new System.Drawing.Size(458, 32);
            this.cboTransactionType.StyleController = this.layoutControlZalvovexQuote;
            this.cboTransactionType.TabIndex = 9;
            // 
            // cboContractType
            // 
            this.cboContractType.Location = new System.Drawing.Point(158, 117);
            this.cboContractType.Name = "cboContractType";
            this.cboContractType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContractType.Properties.NullText = "";
            this.cboContractType.Size = new System.Drawing.Size(458, 32);
            this.cboContractType.StyleController = this.layoutControlZalvovexQuote;
            this.cboContractType.TabIndex = 8;
            // 
            // cboShipTo
            // 
            this.cboShipTo.Location = new System.Drawing.Point(158, 81);
            this.cboShipTo.Name = "cboShipTo";
            this.cboShipTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipTo.Properties.NullText = "";
            this.cboShipTo.Size = new System.Drawing.Size(458, 32);
            this.cboShipTo.StyleController = this.layoutControlZalvovexQuote;
            this.cboShipTo.TabIndex = 7;
            // 
            // cboInstallAt
            // 
            this.cboInstallAt.Location = new System.Drawing.Point(158, 45);
            this.cboInstallAt.Name = "cboInstallAt";
            this.cboInstallAt.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboInstallAt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstallAt.Properties.NullText = "";
            this.cboInstallAt.Size = new System.Drawing.Size(458, 32);
            this.cboInstallAt.StyleController = this.layoutControlZalvovexQuote;
            this.cboInstallAt.TabIndex = 6;
            // 
            // cboSoldTo
            // 
            this.cboSoldTo.Location = new System.Drawing.Point(158, 9);
            this.cboSoldTo.Name = "cboSoldTo";
            this.cboSoldTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboSoldTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSoldTo.Properties.NullText = "";
            this.cboSoldTo.Size = new System.Drawing.Size(458, 32);
            this.cboSoldTo.StyleController = this.layoutControlZalvovexQuote;
            this.cboSoldTo.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutItemSoldto,
            this.layoutItemInstallAt,
            this.layoutItemShipTo,
            this.layoutItemPriceAgreement,
            this.layoutItemTransactionType,
            this.layoutItemBillType,
            this.layoutItemOrderType,
            this.layoutItemSubmissionType,
            this.layoutItemPriceDate,
            this.layoutItemMockUp,
            this.layoutItemDoNotPrice,
            this.layoutItemRequestPartner,
            this.layoutItemOpenMockUp,
            this.layoutItemPartnerCompany,
            this.layoutItemPartnerType,
            this.layoutItemUseExistingLynxID,
            this.layoutItemLocationType,
            this.layoutItemSubmit,
            this.emptySpaceItem2,
            this.layoutItemNewPartnerURL,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(625, 688);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 579);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(611, 59);
            // 
            // layoutItemSoldto
            // 
            this.layoutItemSoldto.Control = this.cboSoldTo;
            this.layoutItemSoldto.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSoldto.Name = "layoutItemSoldto";
            this.layoutItemSoldto.Size = new System.Drawing.Size(611, 36);
            this.layoutItemSoldto.Text = "Sold To";
            this.layoutItemSoldto.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemInstallAt
            // 
            this.layoutItemInstallAt.Control = this.cboInstallAt;
            this.layoutItemInstallAt.Location = new System.Drawing.Point(0, 36);
            this.layoutItemInstallAt.Name = "layoutItemInstallAt";
            this.layoutItemInstallAt.Size = new System.Drawing.Size(611, 36);
            this.layoutItemInstallAt.Text = "Install At";
            this.layoutItemInstallAt.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemShipTo
            // 
            this.layoutItemShipTo.Control = this.cboShipTo;
            this.layoutItemShipTo.Location = new System.Drawing.Point(0, 72);
            this.layoutItemShipTo.Name = "layoutItemShipTo";
            this.layoutItemShipTo.Size = new System.Drawing.Size(611, 36);
            this.layoutItemShipTo.Text = "Ship To";
            this.layoutItemShipTo.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemPriceAgreement
            // 
            this.layoutItemPriceAgreement.Control = this.cboContractType;
            this.layoutItemPriceAgreement.Location = new System.Drawing.Point(0, 108);
            this.layoutItemPriceAgreement.Name = "layoutItemPriceAgreement";
            this.layoutItemPriceAgreement.Size = new System.Drawing.Size(611, 36);
            this.layoutItemPriceAgreement.Text = "Price Agreement *";
            this.layoutItemPriceAgreement.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemTransactionType
            // 
            this.layoutItemTransactionType.Control = this.cboTransactionType;
            this.layoutItemTransactionType.Location = new System.Drawing.Point(0, 144);
            this.layoutItemTransactionType.Name = "layoutItemTransactionType";
            this.layoutItemTransactionType.Size = new System.Drawing.Size(611, 36);
            this.layoutItemTransactionType.Text = "Transaction Type *";
            this.layoutItemTransactionType.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemBillType
            // 
            this.layoutItemBillType.Control = this.cboBillType;
            this.layoutItemBillType.Location = new System.Drawing.Point(0, 180);
            this.layoutItemBillType.Name = "layoutItemBillType";
            this.layoutItemBillType.Size = new System.Drawing.Size(611, 36);
            this.layoutItemBillType.Text = "Bill Type *";
            this.layoutItemBillType.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemOrderType
            // 
            this.layoutItemOrderType.Control = this.cboOrderType;
            this.layoutItemOrderType.Location = new System.Drawing.Point(0, 216);
            this.layoutItemOrderType.Name = "layoutItemOrderType";
            this.layoutItemOrderType.Size = new System.Drawing.Size(611, 36);
            this.layoutItemOrderType.Text = "Order Type *";
            this.layoutItemOrderType.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemSubmissionType
            // 
            this.layoutItemSubmissionType.Control = this.cboSubmissionType;
            this.layoutItemSubmissionType.Location = new System.Drawing.Point(0, 252);
            this.layoutItemSubmissionType.Name = "layoutItemSubmissionType";
            this.layoutItemSubmissionType.Size = new System.Drawing.Size(611, 36);
            this.layoutItemSubmissionType.Text = "Submission Type *";
            this.layoutItemSubmissionType.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemPriceDate
            // 
            this.layoutItemPriceDate.Control = this.dtPriceDate;
            this.layoutItemPriceDate.Location = new System.Drawing.Point(0, 288);
            this.layoutItemPriceDate.Name = "layoutItemPriceDate";
            this.layoutItemPriceDate.Size = new System.Drawing.Size(611, 36);
            this.layoutItemPriceDate.Text = "Price Date*";
            this.layoutItemPriceDate.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemMockUp
            // 
            this.layoutItemMockUp.Control = this.chkMockUp;
            this.layoutItemMockUp.Location = new System.Drawing.Point(0, 339);
            this.layoutItemMockUp.Name = "layoutItemMockUp";
            this.layoutItemMockUp.Size = new System.Drawing.Size(488, 36);
            this.layoutItemMockUp.TextVisible = false;
            // 
            // layoutItemDoNotPrice
            // 
            this.layoutItemDoNotPrice.Control = this.chkDoNotPrice;
            this.layoutItemDoNotPrice.Location = new System.Drawing.Point(0, 375);
            this.layoutItemDoNotPrice.Name = "layoutItemDoNotPrice";
            this.layoutItemDoNotPrice.Size = new System.Drawing.Size(611, 32);
            this.layoutItemDoNotPrice.TextVisible = false;
            // 
            // layoutItemRequestPartner
            // 
            this.layoutItemRequestPartner.Control = this.chkNewPartner;
            this.layoutItemRequestPartner.Location = new System.Drawing.Point(0, 407);
            this.layoutItemRequestPartner.Name = "layoutItemRequestPartner";
            this.layoutItemRequestPartner.Size = new System.Drawing.Size(611, 32);
            this.layoutItemRequestPartner.TextVisible = false;
            // 
            // layoutItemOpenMockUp
            // 
            this.layoutItemOpenMockUp.Control = this.btnOpenMockUp;
            this.layoutItemOpenMockUp.Location = new System.Drawing.Point(488, 339);
            this.layoutItemOpenMockUp.Name = "layoutItemOpenMockUp";
            this.layoutItemOpenMockUp.Size = new System.Drawing.Size(123, 36);
            this.layoutItemOpenMockUp.TextVisible = false;
            // 
            // layoutItemPartnerCompany
            // 
            this.layoutItemPartnerCompany.Control = this.cboPartnerCompany;
            this.layoutItemPartnerCompany.Location = new System.Drawing.Point(0, 439);
            this.layoutItemPartnerCompany.Name = "layoutItemPartnerCompany";
            this.layoutItemPartnerCompany.Size = new System.Drawing.Size(611, 36);
            this.layoutItemPartnerCompany.Text = "Partner Company *";
            this.layoutItemPartnerCompany.TextSize = new System.Drawing.Size(137, 19);
            this.layoutItemPartnerCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemPartnerType
            // 
            this.layoutItemPartnerType.Control = this.cboPartnerType;
            this.layoutItemPartnerType.Location = new System.Drawing.Point(0, 475);
            this.layoutItemPartnerType.Name = "layoutItemPartnerType";
            this.layoutItemPartnerType.Size = new System.Drawing.Size(611, 36);
            this.layoutItemPartnerType.Text = "Partner Type *";
            this.layoutItemPartnerType.TextSize = new System.Drawing.Size(137, 19);
            this.layoutItemPartnerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemUseExistingLynxID
            // 
            this.layoutItemUseExistingLynxID.Control = this.chkUseExistingLynxID;
            this.layoutItemUseExistingLynxID.Location = new System.Drawing.Point(0, 547);
            this.layoutItemUseExistingLynxID.Name = "layoutItemUseExistingLynxID";
            this.layoutItemUseExistingLynxID.Size = new System.Drawing.Size(611, 32);
            this.layoutItemUseExistingLynxID.TextVisible = false;
            this.layoutItemUseExistingLynxID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemLocationType
            // 
            this.layoutItemLocationType.Control = this.cboLocationType;
            this.layoutItemLocationType.Location = new System.Drawing.Point(0, 511);
            this.layoutItemLocationType.Name = "layoutItemLocationType";
            this.layoutItemLocationType.Size = new System.Drawing.Size(611, 36);
            this.layoutItemLocationType.Text = "Location Type";
            this.layoutItemLocationType.TextSize = new System.Drawing.Size(137, 19);
            this.layoutItemLocationType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemSubmit
            // 
            this.layoutItemSubmit.Control = this.btnSubmit;
            this.layoutItemSubmit.Location = new System.Drawing.Point(351, 638);
            this.layoutItemSubmit.Name = "layoutItemSubmit";
            this.layoutItemSubmit.Size = new System.Drawing.Size(260, 36);
            this.layoutItemSubmit.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(270, 638);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(81, 36);
            // 
            // layoutItemNewPartnerURL
            // 
            this.layoutItemNewPartnerURL.Control = this.btnSubmitNewPartner;
            this.layoutItemNewPartnerURL.Location = new System.Drawing.Point(0, 638);
            this.layoutItemNewPartnerURL.Name = "layoutItemNewPartnerURL";
            this.layoutItemNewPartnerURL.Size = new System.Drawing.Size(270, 36);
            this.layoutItemNewPartnerURL.TextVisible = false;
            this.layoutItemNewPartnerURL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 324);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(611, 15);
            // 
            // cboLocationType
            // 
            this.cboLocationType.Location = new System.Drawing.Point(158, 520);
            this.cboLocationType.Name = "cboLocationType";
            this.cboLocationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboLocationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLocationType.Properties.NullText = "";
            this.cboLocationType.Properties.PopupSizeable = false;
            this.cboLocationType.Size = new System.Drawing.Size(458, 32);
            this.cboLocationType.StyleController = this.layoutControlZalvovexQuote;
            this.cboLocationType.TabIndex = 21;
            // 
            // ctlZalvovexQuoteTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlZalvovexQuote);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctlZalvovexQuoteTool";
            this.Size = new System.Drawing.Size(625, 688);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlZalvovexQuote)).EndInit();
            this.layoutControlZalvovexQuote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseExistingLynxID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartnerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartnerCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMockUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPriceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPriceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSubmissionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransactionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallAt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSoldTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSoldto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPriceAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransactionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmissionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPriceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMockUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDoNotPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenMockUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartnerCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartnerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseExistingLynxID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNewPartnerURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocationType.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlZalvovexQuote;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LookUpEdit cboSoldTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSoldto;
        private DevExpress.XtraEditors.LookUpEdit cboShipTo;
        private DevExpress.XtraEditors.LookUpEdit cboInstallAt;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallAt;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipTo;
        private DevExpress.XtraEditors.ComboBoxEdit cboOrderType;
        private DevExpress.XtraEditors.ComboBoxEdit cboBillType;
        private DevExpress.XtraEditors.ComboBoxEdit cboTransactionType;
        private DevExpress.XtraEditors.LookUpEdit cboContractType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPriceAgreement;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTransactionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBillType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderType;
        private DevExpress.XtraEditors.DateEdit dtPriceDate;
        private DevExpress.XtraEditors.LookUpEdit cboSubmissionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSubmissionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPriceDate;
        private DevExpress.XtraEditors.CheckEdit chkMockUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMockUp;
        private DevExpress.XtraEditors.CheckEdit chkNewPartner;
        private DevExpress.XtraEditors.CheckEdit chkDoNotPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDoNotPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequestPartner;
        private DevExpress.XtraEditors.SimpleButton btnOpenMockUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOpenMockUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPartnerCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPartnerType;
        private DevExpress.XtraEditors.CheckEdit chkUseExistingLynxID;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUseExistingLynxID;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLocationType;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSubmit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnSubmitNewPartner;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNewPartnerURL;
        internal DevExpress.XtraEditors.LookUpEdit cboPartnerCompany;
        internal DevExpress.XtraEditors.LookUpEdit cboPartnerType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LookUpEdit cboLocationType;
    }
}
#pragma warning restore CS8618
