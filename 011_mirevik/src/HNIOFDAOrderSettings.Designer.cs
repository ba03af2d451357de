namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class HNIOFDAOrderSettings : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HNIOFDAOrderSettings));
            this.layoutControlCALBENEXOrderSettings = new DevExpress.XtraLayout.LayoutControl();
            this.cboDeliveryContact = new DevExpress.XtraEditors.LookUpEdit();
            this.cboOrderContact = new DevExpress.XtraEditors.LookUpEdit();
            this.dtRequestedDate = new DevExpress.XtraEditors.DateEdit();
            this.cboDeliveryRequestType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboOrderType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboBillType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTransactionType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboContractType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboShipAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkDropShip = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaveAsDefault = new DevExpress.XtraEditors.CheckEdit();
            this.txtBid = new DevExpress.XtraEditors.TextEdit();
            this.layoutGroupCALBENEXOrderSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemBid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContractNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTransactionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeliveryType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRequestedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeliveryContact = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCALBENEXOrderSettings)).BeginInit();
            this.layoutControlCALBENEXOrderSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeliveryContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeliveryRequestType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransactionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDropShip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCALBENEXOrderSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransactionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryContact)).BeginInit();
            this.SuspendLayout();
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.cboDeliveryContact);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.cboOrderContact);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.dtRequestedDate);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.cboDeliveryRequestType);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.cboOrderType);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.cboBillType);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.cboTransactionType);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.cboContractType);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.cboShipAccount);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.cboAccount);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.btnSave);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.chkDropShip);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.chkSaveAsDefault);
            this.layoutControlCALBENEXOrderSettings.Controls.Add(this.txtBid);
            this.layoutControlCALBENEXOrderSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCALBENEXOrderSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCALBENEXOrderSettings.Name = "layoutControlCALBENEXOrderSettings";
            this.layoutControlCALBENEXOrderSettings.Root = this.layoutGroupCALBENEXOrderSettings;
            this.layoutControlCALBENEXOrderSettings.Size = new System.Drawing.Size(409, 428);
            this.layoutControlCALBENEXOrderSettings.TabIndex = 384;
            this.layoutControlCALBENEXOrderSettings.Text = "layoutControl1";
            this.cboDeliveryContact.Location = new System.Drawing.Point(113, 210);
            this.cboDeliveryContact.Name = "cboDeliveryContact";
            this.cboDeliveryContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDeliveryContact.Properties.NullText = "";
            this.cboDeliveryContact.Size = new System.Drawing.Size(292, 22);
            this.cboDeliveryContact.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.cboDeliveryContact.TabIndex = 386;
            this.cboOrderContact.Location = new System.Drawing.Point(113, 184);
            this.cboOrderContact.Name = "cboOrderContact";
            this.cboOrderContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrderContact.Properties.NullText = "";
            this.cboOrderContact.Size = new System.Drawing.Size(292, 22);
            this.cboOrderContact.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.cboOrderContact.TabIndex = 385;
            this.cboOrderContact.EditValueChanged += new System.EventHandler(this.cboOrderContact_EditValueChanged);
            this.dtRequestedDate.EditValue = null;
            this.dtRequestedDate.Location = new System.Drawing.Point(113, 262);
            this.dtRequestedDate.Name = "dtRequestedDate";
            this.dtRequestedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedDate.Size = new System.Drawing.Size(292, 22);
            this.dtRequestedDate.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.dtRequestedDate.TabIndex = 384;
            this.cboDeliveryRequestType.Location = new System.Drawing.Point(113, 236);
            this.cboDeliveryRequestType.Name = "cboDeliveryRequestType";
            this.cboDeliveryRequestType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDeliveryRequestType.Properties.NullText = "";
            this.cboDeliveryRequestType.Size = new System.Drawing.Size(292, 22);
            this.cboDeliveryRequestType.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.cboDeliveryRequestType.TabIndex = 383;
            this.cboDeliveryRequestType.SelectionChanged += new System.EventHandler<DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs>(this.cboDeliveryRequestType_SelectionChanged);
            this.cboOrderType.Location = new System.Drawing.Point(113, 158);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrderType.Properties.NullText = "";
            this.cboOrderType.Size = new System.Drawing.Size(292, 22);
            this.cboOrderType.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.cboOrderType.TabIndex = 382;
            this.cboBillType.Location = new System.Drawing.Point(113, 132);
            this.cboBillType.Name = "cboBillType";
            this.cboBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillType.Properties.NullText = "";
            this.cboBillType.Size = new System.Drawing.Size(292, 22);
            this.cboBillType.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.cboBillType.TabIndex = 381;
            this.cboTransactionType.Location = new System.Drawing.Point(113, 106);
            this.cboTransactionType.Name = "cboTransactionType";
            this.cboTransactionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTransactionType.Properties.NullText = "";
            this.cboTransactionType.Size = new System.Drawing.Size(292, 22);
            this.cboTransactionType.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.cboTransactionType.TabIndex = 380;
            this.cboContractType.Location = new System.Drawing.Point(113, 80);
            this.cboContractType.Name = "cboContractType";
            this.cboContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContractType.Properties.NullText = "";
            this.cboContractType.Size = new System.Drawing.Size(292, 22);
            this.cboContractType.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.cboContractType.TabIndex = 379;
            this.cboShipAccount.Location = new System.Drawing.Point(113, 30);
            this.cboShipAccount.Name = "cboShipAccount";
            this.cboShipAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipAccount.Properties.NullText = "";
            this.cboShipAccount.Size = new System.Drawing.Size(292, 22);
            this.cboShipAccount.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.cboShipAccount.TabIndex = 378;
            this.cboAccount.Location = new System.Drawing.Point(113, 4);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccount.Properties.NullText = "";
            this.cboAccount.Size = new System.Drawing.Size(292, 22);
            this.cboAccount.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.cboAccount.TabIndex = 377;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(272, 338);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(133, 22);
            this.btnSave.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.btnSave.TabIndex = 376;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.chkDropShip.EditValue = true;
            this.chkDropShip.Location = new System.Drawing.Point(4, 56);
            this.chkDropShip.Name = "chkDropShip";
            this.chkDropShip.Properties.Caption = "Use PO Ship To Address";
            this.chkDropShip.Size = new System.Drawing.Size(401, 20);
            this.chkDropShip.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.chkDropShip.TabIndex = 375;
            this.chkDropShip.CheckedChanged += new System.EventHandler(this.chkDropShip_CheckedChanged);
            this.chkSaveAsDefault.EditValue = true;
            this.chkSaveAsDefault.Location = new System.Drawing.Point(4, 314);
            this.chkSaveAsDefault.Name = "chkSaveAsDefault";
            this.chkSaveAsDefault.Properties.Caption = "Save Default for Customer";
            this.chkSaveAsDefault.Size = new System.Drawing.Size(401, 20);
            this.chkSaveAsDefault.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.chkSaveAsDefault.TabIndex = 374;
            this.txtBid.Location = new System.Drawing.Point(113, 288);
            this.txtBid.Name = "txtBid";
            this.txtBid.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtBid.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtBid.Properties.MaskSettings.Set("mask", "d");
            this.txtBid.Properties.MaxLength = 6;
            this.txtBid.Properties.UseMaskAsDisplayFormat = true;
            this.txtBid.Size = new System.Drawing.Size(292, 22);
            this.txtBid.StyleController = this.layoutControlCALBENEXOrderSettings;
            this.txtBid.TabIndex = 373;
            this.txtBid.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtBid_EditValueChanging);
            this.layoutGroupCALBENEXOrderSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupCALBENEXOrderSettings.GroupBordersVisible = false;
            this.layoutGroupCALBENEXOrderSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemBid,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutItemAccount,
            this.layoutItemShipAccount,
            this.layoutItemContractNumber,
            this.layoutItemTransactionType,
            this.layoutItemBillType,
            this.layoutItemOrderType,
            this.layoutItemDeliveryType,
            this.layoutItemRequestedDate,
            this.layoutItemOrderContact,
            this.layoutControlItem2,
            this.layoutItemDeliveryContact});
            this.layoutGroupCALBENEXOrderSettings.Name = "layoutGroupCALBENEXOrderSettings";
            this.layoutGroupCALBENEXOrderSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupCALBENEXOrderSettings.Size = new System.Drawing.Size(409, 428);
            this.layoutGroupCALBENEXOrderSettings.TextVisible = false;
            this.layoutItemBid.Control = this.txtBid;
            this.layoutItemBid.Location = new System.Drawing.Point(0, 284);
            this.layoutItemBid.Name = "layoutItemBid";
            this.layoutItemBid.Size = new System.Drawing.Size(405, 26);
            this.layoutItemBid.Text = "Bid";
            this.layoutItemBid.TextSize = new System.Drawing.Size(97, 13);
            this.layoutControlItem1.Control = this.chkSaveAsDefault;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItem1.TextVisible = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 334);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(268, 90);
            this.layoutControlItem3.Control = this.btnSave;
            this.layoutControlItem3.Location = new System.Drawing.Point(268, 334);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(137, 90);
            this.layoutControlItem3.TextVisible = false;
            this.layoutItemAccount.Control = this.cboAccount;
            this.layoutItemAccount.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAccount.Name = "layoutItemAccount";
            this.layoutItemAccount.Size = new System.Drawing.Size(405, 26);
            this.layoutItemAccount.Text = "Account *";
            this.layoutItemAccount.TextSize = new System.Drawing.Size(97, 13);
            this.layoutItemShipAccount.Control = this.cboShipAccount;
            this.layoutItemShipAccount.Location = new System.Drawing.Point(0, 26);
            this.layoutItemShipAccount.Name = "layoutItemShipAccount";
            this.layoutItemShipAccount.Size = new System.Drawing.Size(405, 26);
            this.layoutItemShipAccount.Text = "Ship Account *";
            this.layoutItemShipAccount.TextSize = new System.Drawing.Size(97, 13);
            this.layoutItemContractNumber.Control = this.cboContractType;
            this.layoutItemContractNumber.Location = new System.Drawing.Point(0, 76);
            this.layoutItemContractNumber.Name = "layoutItemContractNumber";
            this.layoutItemContractNumber.Size = new System.Drawing.Size(405, 26);
            this.layoutItemContractNumber.Text = "Contract Number *";
            this.layoutItemContractNumber.TextSize = new System.Drawing.Size(97, 13);
            this.layoutItemTransactionType.Control = this.cboTransactionType;
            this.layoutItemTransactionType.Location = new System.Drawing.Point(0, 102);
            this.layoutItemTransactionType.Name = "layoutItemTransactionType";
            this.layoutItemTransactionType.Size = new System.Drawing.Size(405, 26);
            this.layoutItemTransactionType.Text = "Transaction Type *";
            this.layoutItemTransactionType.TextSize = new System.Drawing.Size(97, 13);
            this.layoutItemBillType.Control = this.cboBillType;
            this.layoutItemBillType.Location = new System.Drawing.Point(0, 128);
            this.layoutItemBillType.Name = "layoutItemBillType";
            this.layoutItemBillType.Size = new System.Drawing.Size(405, 26);
            this.layoutItemBillType.Text = "Bill Type *";
            this.layoutItemBillType.TextSize = new System.Drawing.Size(97, 13);
            this.layoutItemOrderType.Control = this.cboOrderType;
            this.layoutItemOrderType.Location = new System.Drawing.Point(0, 154);
            this.layoutItemOrderType.Name = "layoutItemOrderType";
            this.layoutItemOrderType.Size = new System.Drawing.Size(405, 26);
            this.layoutItemOrderType.Text = "Order Type *";
            this.layoutItemOrderType.TextSize = new System.Drawing.Size(97, 13);
            this.layoutItemDeliveryType.Control = this.cboDeliveryRequestType;
            this.layoutItemDeliveryType.Location = new System.Drawing.Point(0, 232);
            this.layoutItemDeliveryType.Name = "layoutItemDeliveryType";
            this.layoutItemDeliveryType.Size = new System.Drawing.Size(405, 26);
            this.layoutItemDeliveryType.Text = "Delivery Req Type *";
            this.layoutItemDeliveryType.TextSize = new System.Drawing.Size(97, 13);
            this.layoutItemRequestedDate.Control = this.dtRequestedDate;
            this.layoutItemRequestedDate.Location = new System.Drawing.Point(0, 258);
            this.layoutItemRequestedDate.Name = "layoutItemRequestedDate";
            this.layoutItemRequestedDate.Size = new System.Drawing.Size(405, 26);
            this.layoutItemRequestedDate.Text = "Requested Date *";
            this.layoutItemRequestedDate.TextSize = new System.Drawing.Size(97, 13);
            this.layoutItemOrderContact.Control = this.cboOrderContact;
            this.layoutItemOrderContact.Location = new System.Drawing.Point(0, 180);
            this.layoutItemOrderContact.Name = "layoutItemOrderContact";
            this.layoutItemOrderContact.Size = new System.Drawing.Size(405, 26);
            this.layoutItemOrderContact.Text = "Order Contact *";
            this.layoutItemOrderContact.TextSize = new System.Drawing.Size(97, 13);
            this.layoutControlItem2.Control = this.chkDropShip;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItem2.TextVisible = false;
            this.layoutItemDeliveryContact.Control = this.cboDeliveryContact;
            this.layoutItemDeliveryContact.Location = new System.Drawing.Point(0, 206);
            this.layoutItemDeliveryContact.Name = "layoutItemDeliveryContact";
            this.layoutItemDeliveryContact.Size = new System.Drawing.Size(405, 26);
            this.layoutItemDeliveryContact.Text = "Delivery Contact *";
            this.layoutItemDeliveryContact.TextSize = new System.Drawing.Size(97, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControlCALBENEXOrderSettings);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HNIOFDAOrderSettings";
            this.Size = new System.Drawing.Size(409, 428);
            this.Load += new System.EventHandler(this.HNIOFDAOrderSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCALBENEXOrderSettings)).EndInit();
            this.layoutControlCALBENEXOrderSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDeliveryContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeliveryRequestType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransactionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDropShip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAsDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCALBENEXOrderSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransactionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryContact)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlCALBENEXOrderSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCALBENEXOrderSettings;
        private DevExpress.XtraEditors.TextEdit txtBid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBid;
        private DevExpress.XtraEditors.CheckEdit chkDropShip;
        private DevExpress.XtraEditors.CheckEdit chkSaveAsDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit cboAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAccount;
        private DevExpress.XtraEditors.LookUpEdit cboTransactionType;
        private DevExpress.XtraEditors.LookUpEdit cboContractType;
        private DevExpress.XtraEditors.LookUpEdit cboShipAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContractNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTransactionType;
        private DevExpress.XtraEditors.LookUpEdit cboOrderType;
        private DevExpress.XtraEditors.LookUpEdit cboBillType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBillType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderType;
        private DevExpress.XtraEditors.LookUpEdit cboDeliveryRequestType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeliveryType;
        private DevExpress.XtraEditors.DateEdit dtRequestedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequestedDate;
        private DevExpress.XtraEditors.LookUpEdit cboOrderContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderContact;
        private DevExpress.XtraEditors.LookUpEdit cboDeliveryContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeliveryContact;
    }

}
