namespace mirevik.Project.Modules.Purchase_Orders
{
    partial class ctlExportProductXML
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlExportProductXML));
            this.layoutControlExportProductXML = new DevExpress.XtraLayout.LayoutControl();
            this.chkIncludeOFDAHeaderInfo = new DevExpress.XtraEditors.CheckEdit();
            this.listVendors = new DevExpress.XtraTreeList.TreeList();
            this.colBOMVendorsName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cboPath = new DevExpress.XtraEditors.ComboBoxEdit();
            this.listPOs = new DevExpress.XtraTreeList.TreeList();
            this.colPOTreeNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnExportXML = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPOs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPOList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupFileInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaveTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIncludeOFDAHeaderInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupBOMVendors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemVendorsList = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboShipTo = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemShipTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboSoldTo = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemSoldTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboSoldToContact = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboDeliverySiteContact = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemDeliveryContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAckEmail = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemAckEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOFDAInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dtReqShip = new DevExpress.XtraEditors.DateEdit();
            this.layoutItemRequestedShipDate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlExportProductXML)).BeginInit();
            this.layoutControlExportProductXML.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOFDAHeaderInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPOs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPOs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPOList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFileInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeOFDAHeaderInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBOMVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendorsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSoldTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSoldTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSoldToContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeliverySiteContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAckEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAckEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOFDAInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShip.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedShipDate)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlExportProductXML
            // 
            this.layoutControlExportProductXML.Controls.Add(this.dtReqShip);
            this.layoutControlExportProductXML.Controls.Add(this.txtAckEmail);
            this.layoutControlExportProductXML.Controls.Add(this.cboDeliverySiteContact);
            this.layoutControlExportProductXML.Controls.Add(this.cboSoldToContact);
            this.layoutControlExportProductXML.Controls.Add(this.cboSoldTo);
            this.layoutControlExportProductXML.Controls.Add(this.cboShipTo);
            this.layoutControlExportProductXML.Controls.Add(this.chkIncludeOFDAHeaderInfo);
            this.layoutControlExportProductXML.Controls.Add(this.listVendors);
            this.layoutControlExportProductXML.Controls.Add(this.cboPath);
            this.layoutControlExportProductXML.Controls.Add(this.listPOs);
            this.layoutControlExportProductXML.Controls.Add(this.txtName);
            this.layoutControlExportProductXML.Controls.Add(this.btnExportXML);
            this.layoutControlExportProductXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlExportProductXML.Location = new System.Drawing.Point(0, 0);
            this.layoutControlExportProductXML.Name = "layoutControlExportProductXML";
            this.layoutControlExportProductXML.Root = this.Root;
            this.layoutControlExportProductXML.Size = new System.Drawing.Size(694, 836);
            this.layoutControlExportProductXML.TabIndex = 0;
            this.layoutControlExportProductXML.Text = "layoutControl1";
            // 
            // chkIncludeOFDAHeaderInfo
            // 
            this.chkIncludeOFDAHeaderInfo.Location = new System.Drawing.Point(18, 126);
            this.chkIncludeOFDAHeaderInfo.Name = "chkIncludeOFDAHeaderInfo";
            this.chkIncludeOFDAHeaderInfo.Properties.Caption = "Include OFDA Header Information";
            this.chkIncludeOFDAHeaderInfo.Size = new System.Drawing.Size(658, 28);
            this.chkIncludeOFDAHeaderInfo.StyleController = this.layoutControlExportProductXML;
            this.chkIncludeOFDAHeaderInfo.TabIndex = 10;
            this.chkIncludeOFDAHeaderInfo.CheckedChanged += new System.EventHandler(this.chkIncludeOFDAHeaderInfo_CheckedChanged);
            // 
            // listVendors
            // 
            this.listVendors.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colBOMVendorsName});
            this.listVendors.Location = new System.Drawing.Point(365, 502);
            this.listVendors.Name = "listVendors";
            this.listVendors.Size = new System.Drawing.Size(311, 258);
            this.listVendors.TabIndex = 9;
            // 
            // colBOMVendorsName
            // 
            this.colBOMVendorsName.Caption = "Vendor";
            this.colBOMVendorsName.FieldName = "Name";
            this.colBOMVendorsName.Name = "colBOMVendorsName";
            this.colBOMVendorsName.Visible = true;
            this.colBOMVendorsName.VisibleIndex = 0;
            // 
            // cboPath
            // 
            this.cboPath.Location = new System.Drawing.Point(145, 90);
            this.cboPath.Name = "cboPath";
            this.cboPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "btnBrowse", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboPath.Size = new System.Drawing.Size(531, 32);
            this.cboPath.StyleController = this.layoutControlExportProductXML;
            this.cboPath.TabIndex = 8;
            this.cboPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboPath_Properties_ButtonClick);
            // 
            // listPOs
            // 
            this.listPOs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colPOTreeNumber});
            this.listPOs.Location = new System.Drawing.Point(18, 502);
            this.listPOs.Name = "listPOs";
            this.listPOs.Size = new System.Drawing.Size(329, 258);
            this.listPOs.TabIndex = 7;
            // 
            // colPOTreeNumber
            // 
            this.colPOTreeNumber.Caption = "PO Number";
            this.colPOTreeNumber.FieldName = "Number";
            this.colPOTreeNumber.Name = "colPOTreeNumber";
            this.colPOTreeNumber.OptionsColumn.AllowEdit = false;
            this.colPOTreeNumber.OptionsColumn.ReadOnly = true;
            this.colPOTreeNumber.Visible = true;
            this.colPOTreeNumber.VisibleIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(145, 54);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(531, 32);
            this.txtName.StyleController = this.layoutControlExportProductXML;
            this.txtName.TabIndex = 6;
            // 
            // btnExportXML
            // 
            this.btnExportXML.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportXML.ImageOptions.SvgImage")));
            this.btnExportXML.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnExportXML.Location = new System.Drawing.Point(11, 789);
            this.btnExportXML.Name = "btnExportXML";
            this.btnExportXML.Size = new System.Drawing.Size(672, 36);
            this.btnExportXML.StyleController = this.layoutControlExportProductXML;
            this.btnExportXML.TabIndex = 4;
            this.btnExportXML.Text = "Export XML";
            this.btnExportXML.Click += new System.EventHandler(this.btnExportXML_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemExport,
            this.layoutGroupPOs,
            this.layoutGroupFileInfo,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.layoutGroupBOMVendors,
            this.layoutGroupOFDAInfo});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(694, 836);
            this.Root.TextVisible = false;
            // 
            // layoutItemExport
            // 
            this.layoutItemExport.Control = this.btnExportXML;
            this.layoutItemExport.Location = new System.Drawing.Point(0, 778);
            this.layoutItemExport.Name = "layoutItemExport";
            this.layoutItemExport.Size = new System.Drawing.Size(676, 40);
            this.layoutItemExport.TextVisible = false;
            // 
            // layoutGroupPOs
            // 
            this.layoutGroupPOs.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPOs.CaptionImageOptions.SvgImage")));
            this.layoutGroupPOs.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPOs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPOList});
            this.layoutGroupPOs.Location = new System.Drawing.Point(0, 448);
            this.layoutGroupPOs.Name = "layoutGroupPOs";
            this.layoutGroupPOs.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupPOs.Size = new System.Drawing.Size(347, 312);
            this.layoutGroupPOs.Text = "Selected Purchase Orders";
            // 
            // layoutItemPOList
            // 
            this.layoutItemPOList.Control = this.listPOs;
            this.layoutItemPOList.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPOList.Name = "layoutItemPOList";
            this.layoutItemPOList.Size = new System.Drawing.Size(333, 262);
            this.layoutItemPOList.TextVisible = false;
            // 
            // layoutGroupFileInfo
            // 
            this.layoutGroupFileInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupFileInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupFileInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupFileInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemName,
            this.layoutItemSaveTo,
            this.layoutItemIncludeOFDAHeaderInfo});
            this.layoutGroupFileInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupFileInfo.Name = "layoutGroupFileInfo";
            this.layoutGroupFileInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupFileInfo.Size = new System.Drawing.Size(676, 154);
            this.layoutGroupFileInfo.Text = "File Information";
            // 
            // layoutItemName
            // 
            this.layoutItemName.Control = this.txtName;
            this.layoutItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemName.Name = "layoutItemName";
            this.layoutItemName.Size = new System.Drawing.Size(662, 36);
            this.layoutItemName.Text = "Name";
            this.layoutItemName.TextSize = new System.Drawing.Size(115, 19);
            // 
            // layoutItemSaveTo
            // 
            this.layoutItemSaveTo.Control = this.cboPath;
            this.layoutItemSaveTo.Location = new System.Drawing.Point(0, 36);
            this.layoutItemSaveTo.Name = "layoutItemSaveTo";
            this.layoutItemSaveTo.Size = new System.Drawing.Size(662, 36);
            this.layoutItemSaveTo.Text = "Save To";
            this.layoutItemSaveTo.TextSize = new System.Drawing.Size(115, 19);
            // 
            // layoutItemIncludeOFDAHeaderInfo
            // 
            this.layoutItemIncludeOFDAHeaderInfo.Control = this.chkIncludeOFDAHeaderInfo;
            this.layoutItemIncludeOFDAHeaderInfo.Location = new System.Drawing.Point(0, 72);
            this.layoutItemIncludeOFDAHeaderInfo.Name = "layoutItemIncludeOFDAHeaderInfo";
            this.layoutItemIncludeOFDAHeaderInfo.Size = new System.Drawing.Size(662, 32);
            this.layoutItemIncludeOFDAHeaderInfo.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 430);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 18);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 18);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(676, 18);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 760);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 18);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 18);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(676, 18);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutGroupBOMVendors
            // 
            this.layoutGroupBOMVendors.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupBOMVendors.CaptionImageOptions.SvgImage")));
            this.layoutGroupBOMVendors.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupBOMVendors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemVendorsList});
            this.layoutGroupBOMVendors.Location = new System.Drawing.Point(347, 448);
            this.layoutGroupBOMVendors.Name = "layoutGroupBOMVendors";
            this.layoutGroupBOMVendors.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupBOMVendors.Size = new System.Drawing.Size(329, 312);
            this.layoutGroupBOMVendors.Text = "Selected Vendors";
            // 
            // layoutItemVendorsList
            // 
            this.layoutItemVendorsList.Control = this.listVendors;
            this.layoutItemVendorsList.Location = new System.Drawing.Point(0, 0);
            this.layoutItemVendorsList.Name = "layoutItemVendorsList";
            this.layoutItemVendorsList.Size = new System.Drawing.Size(315, 262);
            this.layoutItemVendorsList.TextVisible = false;
            // 
            // cboShipTo
            // 
            this.cboShipTo.Location = new System.Drawing.Point(150, 249);
            this.cboShipTo.Name = "cboShipTo";
            this.cboShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipTo.Properties.NullText = "";
            this.cboShipTo.Size = new System.Drawing.Size(521, 32);
            this.cboShipTo.StyleController = this.layoutControlExportProductXML;
            this.cboShipTo.TabIndex = 11;
            // 
            // layoutItemShipTo
            // 
            this.layoutItemShipTo.Control = this.cboShipTo;
            this.layoutItemShipTo.CustomizationFormText = "Ship To";
            this.layoutItemShipTo.Location = new System.Drawing.Point(0, 36);
            this.layoutItemShipTo.Name = "layoutItemShipTo";
            this.layoutItemShipTo.Size = new System.Drawing.Size(652, 36);
            this.layoutItemShipTo.Text = "Ship To";
            this.layoutItemShipTo.TextSize = new System.Drawing.Size(115, 19);
            // 
            // cboSoldTo
            // 
            this.cboSoldTo.Location = new System.Drawing.Point(150, 285);
            this.cboSoldTo.Name = "cboSoldTo";
            this.cboSoldTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSoldTo.Properties.NullText = "";
            this.cboSoldTo.Size = new System.Drawing.Size(521, 32);
            this.cboSoldTo.StyleController = this.layoutControlExportProductXML;
            this.cboSoldTo.TabIndex = 12;
            // 
            // layoutItemSoldTo
            // 
            this.layoutItemSoldTo.Control = this.cboSoldTo;
            this.layoutItemSoldTo.Location = new System.Drawing.Point(0, 72);
            this.layoutItemSoldTo.Name = "layoutItemSoldTo";
            this.layoutItemSoldTo.Size = new System.Drawing.Size(652, 36);
            this.layoutItemSoldTo.Text = "Sold To";
            this.layoutItemSoldTo.TextSize = new System.Drawing.Size(115, 19);
            // 
            // cboSoldToContact
            // 
            this.cboSoldToContact.Location = new System.Drawing.Point(150, 321);
            this.cboSoldToContact.Name = "cboSoldToContact";
            this.cboSoldToContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSoldToContact.Properties.NullText = "";
            this.cboSoldToContact.Size = new System.Drawing.Size(521, 32);
            this.cboSoldToContact.StyleController = this.layoutControlExportProductXML;
            this.cboSoldToContact.TabIndex = 13;
            // 
            // layoutItemSalesperson
            // 
            this.layoutItemSalesperson.Control = this.cboSoldToContact;
            this.layoutItemSalesperson.Location = new System.Drawing.Point(0, 108);
            this.layoutItemSalesperson.Name = "layoutItemSalesperson";
            this.layoutItemSalesperson.Size = new System.Drawing.Size(652, 36);
            this.layoutItemSalesperson.Text = "Salesperson";
            this.layoutItemSalesperson.TextSize = new System.Drawing.Size(115, 19);
            // 
            // cboDeliverySiteContact
            // 
            this.cboDeliverySiteContact.Location = new System.Drawing.Point(150, 357);
            this.cboDeliverySiteContact.Name = "cboDeliverySiteContact";
            this.cboDeliverySiteContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDeliverySiteContact.Properties.NullText = "";
            this.cboDeliverySiteContact.Size = new System.Drawing.Size(521, 32);
            this.cboDeliverySiteContact.StyleController = this.layoutControlExportProductXML;
            this.cboDeliverySiteContact.TabIndex = 14;
            // 
            // layoutItemDeliveryContact
            // 
            this.layoutItemDeliveryContact.Control = this.cboDeliverySiteContact;
            this.layoutItemDeliveryContact.Location = new System.Drawing.Point(0, 144);
            this.layoutItemDeliveryContact.Name = "layoutItemDeliveryContact";
            this.layoutItemDeliveryContact.Size = new System.Drawing.Size(652, 36);
            this.layoutItemDeliveryContact.Text = "Delivery Contact";
            this.layoutItemDeliveryContact.TextSize = new System.Drawing.Size(115, 19);
            // 
            // txtAckEmail
            // 
            this.txtAckEmail.Location = new System.Drawing.Point(150, 393);
            this.txtAckEmail.Name = "txtAckEmail";
            this.txtAckEmail.Size = new System.Drawing.Size(521, 32);
            this.txtAckEmail.StyleController = this.layoutControlExportProductXML;
            this.txtAckEmail.TabIndex = 15;
            // 
            // layoutItemAckEmail
            // 
            this.layoutItemAckEmail.Control = this.txtAckEmail;
            this.layoutItemAckEmail.Location = new System.Drawing.Point(0, 180);
            this.layoutItemAckEmail.Name = "layoutItemAckEmail";
            this.layoutItemAckEmail.Size = new System.Drawing.Size(652, 36);
            this.layoutItemAckEmail.Text = "Ack Email";
            this.layoutItemAckEmail.TextSize = new System.Drawing.Size(115, 19);
            // 
            // layoutGroupOFDAInfo
            // 
            this.layoutGroupOFDAInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOFDAInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupOFDAInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOFDAInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemShipTo,
            this.layoutItemSoldTo,
            this.layoutItemSalesperson,
            this.layoutItemDeliveryContact,
            this.layoutItemAckEmail,
            this.layoutItemRequestedShipDate});
            this.layoutGroupOFDAInfo.Location = new System.Drawing.Point(0, 154);
            this.layoutGroupOFDAInfo.Name = "layoutGroupOFDAInfo";
            this.layoutGroupOFDAInfo.Size = new System.Drawing.Size(676, 276);
            this.layoutGroupOFDAInfo.Text = "OFDA Information";
            this.layoutGroupOFDAInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // dtReqShip
            // 
            this.dtReqShip.EditValue = null;
            this.dtReqShip.Location = new System.Drawing.Point(150, 213);
            this.dtReqShip.Name = "dtReqShip";
            this.dtReqShip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqShip.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqShip.Size = new System.Drawing.Size(521, 32);
            this.dtReqShip.StyleController = this.layoutControlExportProductXML;
            this.dtReqShip.TabIndex = 16;
            // 
            // layoutItemRequestedShipDate
            // 
            this.layoutItemRequestedShipDate.Control = this.dtReqShip;
            this.layoutItemRequestedShipDate.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRequestedShipDate.Name = "layoutItemRequestedShipDate";
            this.layoutItemRequestedShipDate.Size = new System.Drawing.Size(652, 36);
            this.layoutItemRequestedShipDate.Text = "Req Ship Date";
            this.layoutItemRequestedShipDate.TextSize = new System.Drawing.Size(115, 19);
            // 
            // ctlExportProductXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlExportProductXML);
            this.Name = "ctlExportProductXML";
            this.Size = new System.Drawing.Size(694, 836);
            this.Load += new System.EventHandler(this.ctlExportProductXML_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlExportProductXML)).EndInit();
            this.layoutControlExportProductXML.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOFDAHeaderInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPOs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPOs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPOList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFileInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeOFDAHeaderInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBOMVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendorsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSoldTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSoldTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSoldToContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeliverySiteContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAckEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAckEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOFDAInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShip.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedShipDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlExportProductXML;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnExportXML;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
        private DevExpress.XtraTreeList.TreeList listPOs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPOs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPOList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPOTreeNumber;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupFileInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cboPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveTo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTreeList.TreeList listVendors;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBOMVendorsName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBOMVendors;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVendorsList;
        private DevExpress.XtraEditors.CheckEdit chkIncludeOFDAHeaderInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIncludeOFDAHeaderInfo;
        private DevExpress.XtraEditors.LookUpEdit cboSoldToContact;
        private DevExpress.XtraEditors.LookUpEdit cboSoldTo;
        private DevExpress.XtraEditors.LookUpEdit cboShipTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSoldTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalesperson;
        private DevExpress.XtraEditors.TextEdit txtAckEmail;
        private DevExpress.XtraEditors.LookUpEdit cboDeliverySiteContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeliveryContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAckEmail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOFDAInfo;
        private DevExpress.XtraEditors.DateEdit dtReqShip;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequestedShipDate;
    }
}
