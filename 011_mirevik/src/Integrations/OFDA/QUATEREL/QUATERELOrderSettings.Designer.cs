namespace mirevik.Integrations.OFDA.QUATEREL
{
    partial class QUATERELOrderSettings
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QUATERELOrderSettings));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.MarkForTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProcessDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.RequestedShipDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ShipDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ReceivedDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.CompanyIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AttentionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SpecialInstructionsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CreateDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.LastDatePrintedDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.TotalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TaxTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMarkFor = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProcessDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRequestedShipDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShipDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForReceivedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCompanyId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAttention = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSpecialInstructions = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCreateDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLastDatePrinted = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.SaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MarkForTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RequestedShipDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RequestedShipDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceivedDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceivedDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttentionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecialInstructionsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastDatePrintedDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastDatePrintedDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMarkFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProcessDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRequestedShipDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShipDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReceivedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSpecialInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLastDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.MarkForTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProcessDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.RequestedShipDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.ShipDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.ReceivedDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.CompanyIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AttentionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SpecialInstructionsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CreateDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.LastDatePrintedDateEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TaxTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SaveButton);
            this.dataLayoutControl1.DataSource = typeof(jalvoTec.ProjectPurchaseOrders);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(612, 596);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // MarkForTextEdit
            // 
            this.MarkForTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "MarkFor", true));
            this.MarkForTextEdit.Location = new System.Drawing.Point(176, 13);
            this.MarkForTextEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MarkForTextEdit.Name = "MarkForTextEdit";
            this.MarkForTextEdit.Size = new System.Drawing.Size(421, 32);
            this.MarkForTextEdit.StyleController = this.dataLayoutControl1;
            this.MarkForTextEdit.TabIndex = 4;
            // 
            // ProcessDateDateEdit
            // 
            this.ProcessDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "ProcessDate", true));
            this.ProcessDateDateEdit.EditValue = null;
            this.ProcessDateDateEdit.Location = new System.Drawing.Point(176, 49);
            this.ProcessDateDateEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ProcessDateDateEdit.Name = "ProcessDateDateEdit";
            this.ProcessDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ProcessDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProcessDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProcessDateDateEdit.Size = new System.Drawing.Size(421, 32);
            this.ProcessDateDateEdit.StyleController = this.dataLayoutControl1;
            this.ProcessDateDateEdit.TabIndex = 5;
            // 
            // RequestedShipDateDateEdit
            // 
            this.RequestedShipDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "RequestedShipDate", true));
            this.RequestedShipDateDateEdit.EditValue = null;
            this.RequestedShipDateDateEdit.Location = new System.Drawing.Point(176, 85);
            this.RequestedShipDateDateEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.RequestedShipDateDateEdit.Name = "RequestedShipDateDateEdit";
            this.RequestedShipDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.RequestedShipDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RequestedShipDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RequestedShipDateDateEdit.Size = new System.Drawing.Size(421, 32);
            this.RequestedShipDateDateEdit.StyleController = this.dataLayoutControl1;
            this.RequestedShipDateDateEdit.TabIndex = 6;
            // 
            // ShipDateDateEdit
            // 
            this.ShipDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "ShipDate", true));
            this.ShipDateDateEdit.EditValue = null;
            this.ShipDateDateEdit.Location = new System.Drawing.Point(176, 121);
            this.ShipDateDateEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ShipDateDateEdit.Name = "ShipDateDateEdit";
            this.ShipDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ShipDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ShipDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ShipDateDateEdit.Size = new System.Drawing.Size(421, 32);
            this.ShipDateDateEdit.StyleController = this.dataLayoutControl1;
            this.ShipDateDateEdit.TabIndex = 7;
            // 
            // ReceivedDateDateEdit
            // 
            this.ReceivedDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "ReceivedDate", true));
            this.ReceivedDateDateEdit.EditValue = null;
            this.ReceivedDateDateEdit.Location = new System.Drawing.Point(176, 157);
            this.ReceivedDateDateEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ReceivedDateDateEdit.Name = "ReceivedDateDateEdit";
            this.ReceivedDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ReceivedDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReceivedDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReceivedDateDateEdit.Size = new System.Drawing.Size(421, 32);
            this.ReceivedDateDateEdit.StyleController = this.dataLayoutControl1;
            this.ReceivedDateDateEdit.TabIndex = 8;
            // 
            // CompanyIdTextEdit
            // 
            this.CompanyIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "CompanyId", true));
            this.CompanyIdTextEdit.Location = new System.Drawing.Point(176, 193);
            this.CompanyIdTextEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CompanyIdTextEdit.Name = "CompanyIdTextEdit";
            this.CompanyIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CompanyIdTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CompanyIdTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CompanyIdTextEdit.Properties.Mask.EditMask = "N0";
            this.CompanyIdTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CompanyIdTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CompanyIdTextEdit.Size = new System.Drawing.Size(421, 32);
            this.CompanyIdTextEdit.StyleController = this.dataLayoutControl1;
            this.CompanyIdTextEdit.TabIndex = 9;
            // 
            // AttentionTextEdit
            // 
            this.AttentionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "Attention", true));
            this.AttentionTextEdit.Location = new System.Drawing.Point(176, 229);
            this.AttentionTextEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AttentionTextEdit.Name = "AttentionTextEdit";
            this.AttentionTextEdit.Size = new System.Drawing.Size(421, 32);
            this.AttentionTextEdit.StyleController = this.dataLayoutControl1;
            this.AttentionTextEdit.TabIndex = 10;
            // 
            // SpecialInstructionsTextEdit
            // 
            this.SpecialInstructionsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "SpecialInstructions", true));
            this.SpecialInstructionsTextEdit.Location = new System.Drawing.Point(176, 265);
            this.SpecialInstructionsTextEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SpecialInstructionsTextEdit.Name = "SpecialInstructionsTextEdit";
            this.SpecialInstructionsTextEdit.Size = new System.Drawing.Size(421, 32);
            this.SpecialInstructionsTextEdit.StyleController = this.dataLayoutControl1;
            this.SpecialInstructionsTextEdit.TabIndex = 11;
            // 
            // UserIdTextEdit
            // 
            this.UserIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "UserId", true));
            this.UserIdTextEdit.Location = new System.Drawing.Point(176, 301);
            this.UserIdTextEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UserIdTextEdit.Name = "UserIdTextEdit";
            this.UserIdTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.UserIdTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.UserIdTextEdit.Properties.Mask.EditMask = "N0";
            this.UserIdTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.UserIdTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.UserIdTextEdit.Size = new System.Drawing.Size(421, 32);
            this.UserIdTextEdit.StyleController = this.dataLayoutControl1;
            this.UserIdTextEdit.TabIndex = 12;
            // 
            // CreateDateDateEdit
            // 
            this.CreateDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "CreateDate", true));
            this.CreateDateDateEdit.EditValue = null;
            this.CreateDateDateEdit.Location = new System.Drawing.Point(176, 337);
            this.CreateDateDateEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CreateDateDateEdit.Name = "CreateDateDateEdit";
            this.CreateDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CreateDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CreateDateDateEdit.Size = new System.Drawing.Size(421, 32);
            this.CreateDateDateEdit.StyleController = this.dataLayoutControl1;
            this.CreateDateDateEdit.TabIndex = 13;
            // 
            // LastDatePrintedDateEdit
            // 
            this.LastDatePrintedDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "LastDatePrinted", true));
            this.LastDatePrintedDateEdit.EditValue = null;
            this.LastDatePrintedDateEdit.Location = new System.Drawing.Point(176, 373);
            this.LastDatePrintedDateEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LastDatePrintedDateEdit.Name = "LastDatePrintedDateEdit";
            this.LastDatePrintedDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.LastDatePrintedDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LastDatePrintedDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LastDatePrintedDateEdit.Size = new System.Drawing.Size(421, 32);
            this.LastDatePrintedDateEdit.StyleController = this.dataLayoutControl1;
            this.LastDatePrintedDateEdit.TabIndex = 14;
            // 
            // TotalTextEdit
            // 
            this.TotalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "Total", true));
            this.TotalTextEdit.Location = new System.Drawing.Point(176, 409);
            this.TotalTextEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TotalTextEdit.Name = "TotalTextEdit";
            this.TotalTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalTextEdit.Properties.Mask.EditMask = "G";
            this.TotalTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalTextEdit.Size = new System.Drawing.Size(421, 32);
            this.TotalTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalTextEdit.TabIndex = 15;
            // 
            // TaxTextEdit
            // 
            this.TaxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), "Tax", true));
            this.TaxTextEdit.Location = new System.Drawing.Point(176, 445);
            this.TaxTextEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TaxTextEdit.Name = "TaxTextEdit";
            this.TaxTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TaxTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TaxTextEdit.Properties.Mask.EditMask = "G";
            this.TaxTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TaxTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TaxTextEdit.Size = new System.Drawing.Size(421, 32);
            this.TaxTextEdit.StyleController = this.dataLayoutControl1;
            this.TaxTextEdit.TabIndex = 16;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(612, 596);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMarkFor,
            this.ItemForProcessDate,
            this.ItemForRequestedShipDate,
            this.ItemForShipDate,
            this.ItemForReceivedDate,
            this.ItemForCompanyId,
            this.ItemForAttention,
            this.ItemForSpecialInstructions,
            this.ItemForUserId,
            this.ItemForCreateDate,
            this.ItemForLastDatePrinted,
            this.ItemForTotal,
            this.ItemForTax,
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(588, 574);
            // 
            // ItemForMarkFor
            // 
            this.ItemForMarkFor.Control = this.MarkForTextEdit;
            this.ItemForMarkFor.Location = new System.Drawing.Point(0, 0);
            this.ItemForMarkFor.Name = "ItemForMarkFor";
            this.ItemForMarkFor.Size = new System.Drawing.Size(588, 36);
            this.ItemForMarkFor.Text = "Mark For";
            this.ItemForMarkFor.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForProcessDate
            // 
            this.ItemForProcessDate.Control = this.ProcessDateDateEdit;
            this.ItemForProcessDate.Location = new System.Drawing.Point(0, 36);
            this.ItemForProcessDate.Name = "ItemForProcessDate";
            this.ItemForProcessDate.Size = new System.Drawing.Size(588, 36);
            this.ItemForProcessDate.Text = "Process Date";
            this.ItemForProcessDate.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForRequestedShipDate
            // 
            this.ItemForRequestedShipDate.Control = this.RequestedShipDateDateEdit;
            this.ItemForRequestedShipDate.Location = new System.Drawing.Point(0, 72);
            this.ItemForRequestedShipDate.Name = "ItemForRequestedShipDate";
            this.ItemForRequestedShipDate.Size = new System.Drawing.Size(588, 36);
            this.ItemForRequestedShipDate.Text = "Requested Ship Date";
            this.ItemForRequestedShipDate.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForShipDate
            // 
            this.ItemForShipDate.Control = this.ShipDateDateEdit;
            this.ItemForShipDate.Location = new System.Drawing.Point(0, 108);
            this.ItemForShipDate.Name = "ItemForShipDate";
            this.ItemForShipDate.Size = new System.Drawing.Size(588, 36);
            this.ItemForShipDate.Text = "Ship Date";
            this.ItemForShipDate.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForReceivedDate
            // 
            this.ItemForReceivedDate.Control = this.ReceivedDateDateEdit;
            this.ItemForReceivedDate.Location = new System.Drawing.Point(0, 144);
            this.ItemForReceivedDate.Name = "ItemForReceivedDate";
            this.ItemForReceivedDate.Size = new System.Drawing.Size(588, 36);
            this.ItemForReceivedDate.Text = "Received Date";
            this.ItemForReceivedDate.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForCompanyId
            // 
            this.ItemForCompanyId.Control = this.CompanyIdTextEdit;
            this.ItemForCompanyId.Location = new System.Drawing.Point(0, 180);
            this.ItemForCompanyId.Name = "ItemForCompanyId";
            this.ItemForCompanyId.Size = new System.Drawing.Size(588, 36);
            this.ItemForCompanyId.Text = "Company Id";
            this.ItemForCompanyId.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForAttention
            // 
            this.ItemForAttention.Control = this.AttentionTextEdit;
            this.ItemForAttention.Location = new System.Drawing.Point(0, 216);
            this.ItemForAttention.Name = "ItemForAttention";
            this.ItemForAttention.Size = new System.Drawing.Size(588, 36);
            this.ItemForAttention.Text = "Attention";
            this.ItemForAttention.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForSpecialInstructions
            // 
            this.ItemForSpecialInstructions.Control = this.SpecialInstructionsTextEdit;
            this.ItemForSpecialInstructions.Location = new System.Drawing.Point(0, 252);
            this.ItemForSpecialInstructions.Name = "ItemForSpecialInstructions";
            this.ItemForSpecialInstructions.Size = new System.Drawing.Size(588, 36);
            this.ItemForSpecialInstructions.Text = "Special Instructions";
            this.ItemForSpecialInstructions.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForUserId
            // 
            this.ItemForUserId.Control = this.UserIdTextEdit;
            this.ItemForUserId.Location = new System.Drawing.Point(0, 288);
            this.ItemForUserId.Name = "ItemForUserId";
            this.ItemForUserId.Size = new System.Drawing.Size(588, 36);
            this.ItemForUserId.Text = "User Id";
            this.ItemForUserId.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForCreateDate
            // 
            this.ItemForCreateDate.Control = this.CreateDateDateEdit;
            this.ItemForCreateDate.Location = new System.Drawing.Point(0, 324);
            this.ItemForCreateDate.Name = "ItemForCreateDate";
            this.ItemForCreateDate.Size = new System.Drawing.Size(588, 36);
            this.ItemForCreateDate.Text = "Create Date";
            this.ItemForCreateDate.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForLastDatePrinted
            // 
            this.ItemForLastDatePrinted.Control = this.LastDatePrintedDateEdit;
            this.ItemForLastDatePrinted.Location = new System.Drawing.Point(0, 360);
            this.ItemForLastDatePrinted.Name = "ItemForLastDatePrinted";
            this.ItemForLastDatePrinted.Size = new System.Drawing.Size(588, 36);
            this.ItemForLastDatePrinted.Text = "Last Date Printed";
            this.ItemForLastDatePrinted.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForTotal
            // 
            this.ItemForTotal.Control = this.TotalTextEdit;
            this.ItemForTotal.Location = new System.Drawing.Point(0, 396);
            this.ItemForTotal.Name = "ItemForTotal";
            this.ItemForTotal.Size = new System.Drawing.Size(588, 36);
            this.ItemForTotal.Text = "Total";
            this.ItemForTotal.TextSize = new System.Drawing.Size(146, 19);
            // 
            // ItemForTax
            // 
            this.ItemForTax.Control = this.TaxTextEdit;
            this.ItemForTax.Location = new System.Drawing.Point(0, 432);
            this.ItemForTax.Name = "ItemForTax";
            this.ItemForTax.Size = new System.Drawing.Size(588, 36);
            this.ItemForTax.Text = "Tax";
            this.ItemForTax.TextSize = new System.Drawing.Size(146, 19);
            // 
            // SaveButton
            // 
            this.SaveButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.SaveButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SaveButton.ImageOptions.SvgImage")));
            this.SaveButton.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.SaveButton.Location = new System.Drawing.Point(15, 509);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(582, 74);
            this.SaveButton.StyleController = this.dataLayoutControl1;
            this.SaveButton.TabIndex = 17;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.SaveButton;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 496);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(588, 78);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.BestFitWeight = 101;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 468);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(588, 28);
            // 
            // QUATERELOrderSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "QUATERELOrderSettings";
            this.Size = new System.Drawing.Size(612, 596);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MarkForTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RequestedShipDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RequestedShipDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceivedDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceivedDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttentionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecialInstructionsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastDatePrintedDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastDatePrintedDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMarkFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProcessDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRequestedShipDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShipDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReceivedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttention)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSpecialInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreateDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLastDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit MarkForTextEdit;
        private DevExpress.XtraEditors.DateEdit ProcessDateDateEdit;
        private DevExpress.XtraEditors.DateEdit RequestedShipDateDateEdit;
        private DevExpress.XtraEditors.DateEdit ShipDateDateEdit;
        private DevExpress.XtraEditors.DateEdit ReceivedDateDateEdit;
        private DevExpress.XtraEditors.TextEdit CompanyIdTextEdit;
        private DevExpress.XtraEditors.TextEdit AttentionTextEdit;
        private DevExpress.XtraEditors.TextEdit SpecialInstructionsTextEdit;
        private DevExpress.XtraEditors.TextEdit UserIdTextEdit;
        private DevExpress.XtraEditors.DateEdit CreateDateDateEdit;
        private DevExpress.XtraEditors.DateEdit LastDatePrintedDateEdit;
        private DevExpress.XtraEditors.TextEdit TotalTextEdit;
        private DevExpress.XtraEditors.TextEdit TaxTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMarkFor;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProcessDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRequestedShipDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShipDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReceivedDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompanyId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAttention;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSpecialInstructions;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUserId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreateDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLastDatePrinted;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTax;
        private DevExpress.XtraEditors.SimpleButton SaveButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
