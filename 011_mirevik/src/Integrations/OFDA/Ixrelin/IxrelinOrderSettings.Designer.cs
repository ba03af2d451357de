namespace mirevik.Integrations.OFDA.Ixrelin {
    partial class IxrelinOrderSettings {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.groupBillShip = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cboBillAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemBillAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboShipAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemShipAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkDropShip = new DevExpress.XtraEditors.CheckEdit();
            this.layoutItemDropShip = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboDeliveryContact = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemDeliveryContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDeliveryContactName = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemDeliveryContactName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDeliveryContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemDeliveryContactPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDelivery = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cboDeliveryRequestType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutItemDeliveryRequestType = new DevExpress.XtraLayout.LayoutControlItem();
            this.dtRequestedDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutItemRequestedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboCallBefore = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutItemCallBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkShipComplete = new DevExpress.XtraEditors.CheckEdit();
            this.layoutItemShipComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboShipServices = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutItemShipServices = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboPackServices = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutItemPackServices = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupOrder = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cboContract = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemContract = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboTransactionType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemTransactionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboBillType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemBillType = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboOrderType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtQN = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemQN = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOriginalSalesOrder = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemOriginalSalesOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupServicingDealer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cboServicingDealer = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemServicingDealer = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboDealerContact = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemDealerContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDealerContactName = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemDealerContactName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDealerContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemDealerContactPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDealerContactEmail = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemDealerContactEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEndUser = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cboEndUserAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemEndUserAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkSendEndUserWithoutAccount = new DevExpress.XtraEditors.CheckEdit();
            this.layoutItemSendEndUserWithoutAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboEndUserContact = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemEndUserContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEndUserContactName = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemEndUserContactName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEndUserContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemEndUserContactPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupOther = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cboParticipatingDealer = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemParticipatingDealer = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboReferenceDealer = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemReferenceDealer = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtPortOfExit = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemPortOfExit = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtHeaderTagText = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemHeaderTagText = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoLoadPlanning = new DevExpress.XtraEditors.MemoEdit();
            this.layoutItemLoadPlanning = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupSalesCredits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridIxrelinSalesCredits = new DevExpress.XtraGrid.GridControl();
            this.viewIxrelinSalesCredits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinPIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridSalesCredit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutItemSalesCredits = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkSaveAsDefault = new DevExpress.XtraEditors.CheckEdit();
            this.layoutItemSaveAsDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblSaved = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaved = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBillShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDropShip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeliveryContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeliveryRequestType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryRequestType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCallBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCallBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShipComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipServices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackServices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPackServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransactionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransactionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginalSalesOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOriginalSalesOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupServicingDealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServicingDealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServicingDealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDealerContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDealerContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDealerContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDealerContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerContactEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDealerContactEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEndUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUserAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendEndUserWithoutAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendEndUserWithoutAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUserContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUserContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUserContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParticipatingDealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParticipatingDealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferenceDealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReferenceDealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortOfExit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPortOfExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderTagText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHeaderTagText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLoadPlanning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadPlanning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSalesCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIxrelinSalesCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveAsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIxrelinSalesCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridSalesCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.cboBillAccount);
            this.layoutControl.Controls.Add(this.cboShipAccount);
            this.layoutControl.Controls.Add(this.chkDropShip);
            this.layoutControl.Controls.Add(this.cboDeliveryContact);
            this.layoutControl.Controls.Add(this.txtDeliveryContactName);
            this.layoutControl.Controls.Add(this.txtDeliveryContactPhone);
            this.layoutControl.Controls.Add(this.cboDeliveryRequestType);
            this.layoutControl.Controls.Add(this.dtRequestedDate);
            this.layoutControl.Controls.Add(this.cboCallBefore);
            this.layoutControl.Controls.Add(this.chkShipComplete);
            this.layoutControl.Controls.Add(this.cboShipServices);
            this.layoutControl.Controls.Add(this.cboPackServices);
            this.layoutControl.Controls.Add(this.cboContract);
            this.layoutControl.Controls.Add(this.cboTransactionType);
            this.layoutControl.Controls.Add(this.cboBillType);
            this.layoutControl.Controls.Add(this.cboOrderType);
            this.layoutControl.Controls.Add(this.txtQN);
            this.layoutControl.Controls.Add(this.txtOriginalSalesOrder);
            this.layoutControl.Controls.Add(this.cboServicingDealer);
            this.layoutControl.Controls.Add(this.cboDealerContact);
            this.layoutControl.Controls.Add(this.txtDealerContactName);
            this.layoutControl.Controls.Add(this.txtDealerContactPhone);
            this.layoutControl.Controls.Add(this.txtDealerContactEmail);
            this.layoutControl.Controls.Add(this.cboEndUserAccount);
            this.layoutControl.Controls.Add(this.chkSendEndUserWithoutAccount);
            this.layoutControl.Controls.Add(this.cboEndUserContact);
            this.layoutControl.Controls.Add(this.txtEndUserContactName);
            this.layoutControl.Controls.Add(this.txtEndUserContactPhone);
            this.layoutControl.Controls.Add(this.cboParticipatingDealer);
            this.layoutControl.Controls.Add(this.cboReferenceDealer);
            this.layoutControl.Controls.Add(this.txtPortOfExit);
            this.layoutControl.Controls.Add(this.txtHeaderTagText);
            this.layoutControl.Controls.Add(this.memoLoadPlanning);
            this.layoutControl.Controls.Add(this.gridIxrelinSalesCredits);
            this.layoutControl.Controls.Add(this.chkSaveAsDefault);
            this.layoutControl.Controls.Add(this.btnSave);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(400, 600);
            this.layoutControl.TabIndex = 0;
            // 
            // groupBillShip
            // 
            this.groupBillShip.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemBillAccount,
            this.layoutItemShipAccount,
            this.layoutItemDropShip,
            this.layoutItemDeliveryContact,
            this.layoutItemDeliveryContactName,
            this.layoutItemDeliveryContactPhone});
            this.groupBillShip.Location = new System.Drawing.Point(0, 0);
            this.groupBillShip.Name = "groupBillShip";
            this.groupBillShip.Size = new System.Drawing.Size(380, 188);
            this.groupBillShip.Text = "Bill / Ship To";
            // 
            // cboBillAccount
            // 
            this.cboBillAccount.Location = new System.Drawing.Point(179, 45);
            this.cboBillAccount.Name = "cboBillAccount";
            this.cboBillAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Name")});
            this.cboBillAccount.Properties.DisplayMember = "DisplayText";
            this.cboBillAccount.Properties.NullText = "";
            this.cboBillAccount.Properties.ShowHeader = false;
            this.cboBillAccount.Properties.ValueMember = "Code";
            this.cboBillAccount.Properties.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.CodeLookUp_ProcessNewValue);
            this.cboBillAccount.Size = new System.Drawing.Size(197, 20);
            this.cboBillAccount.StyleController = this.layoutControl;
            this.cboBillAccount.TabIndex = 1;
            // 
            // layoutItemBillAccount
            // 
            this.layoutItemBillAccount.Control = this.cboBillAccount;
            this.layoutItemBillAccount.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBillAccount.Name = "layoutItemBillAccount";
            this.layoutItemBillAccount.Size = new System.Drawing.Size(356, 24);
            this.layoutItemBillAccount.Text = "Bill Account *";
            this.layoutItemBillAccount.TextSize = new System.Drawing.Size(150, 13);
            // 
            // cboShipAccount
            // 
            this.cboShipAccount.Location = new System.Drawing.Point(179, 69);
            this.cboShipAccount.Name = "cboShipAccount";
            this.cboShipAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Name")});
            this.cboShipAccount.Properties.DisplayMember = "DisplayText";
            this.cboShipAccount.Properties.NullText = "";
            this.cboShipAccount.Properties.ShowHeader = false;
            this.cboShipAccount.Properties.ValueMember = "Code";
            this.cboShipAccount.Properties.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.CodeLookUp_ProcessNewValue);
            this.cboShipAccount.Size = new System.Drawing.Size(197, 20);
            this.cboShipAccount.StyleController = this.layoutControl;
            this.cboShipAccount.TabIndex = 2;
            // 
            // layoutItemShipAccount
            // 
            this.layoutItemShipAccount.Control = this.cboShipAccount;
            this.layoutItemShipAccount.Location = new System.Drawing.Point(0, 24);
            this.layoutItemShipAccount.Name = "layoutItemShipAccount";
            this.layoutItemShipAccount.Size = new System.Drawing.Size(356, 24);
            this.layoutItemShipAccount.Text = "Ship Account *";
            this.layoutItemShipAccount.TextSize = new System.Drawing.Size(150, 13);
            // 
            // chkDropShip
            // 
            this.chkDropShip.Location = new System.Drawing.Point(24, 93);
            this.chkDropShip.Name = "chkDropShip";
            this.chkDropShip.Properties.Caption = "Use PO Ship To";
            this.chkDropShip.Size = new System.Drawing.Size(352, 19);
            this.chkDropShip.StyleController = this.layoutControl;
            this.chkDropShip.TabIndex = 3;
            this.chkDropShip.CheckedChanged += new System.EventHandler(this.chkDropShip_CheckedChanged);
            // 
            // layoutItemDropShip
            // 
            this.layoutItemDropShip.Control = this.chkDropShip;
            this.layoutItemDropShip.Location = new System.Drawing.Point(0, 48);
            this.layoutItemDropShip.Name = "layoutItemDropShip";
            this.layoutItemDropShip.Size = new System.Drawing.Size(356, 23);
            this.layoutItemDropShip.TextVisible = false;
            // 
            // cboDeliveryContact
            // 
            this.cboDeliveryContact.Location = new System.Drawing.Point(179, 116);
            this.cboDeliveryContact.Name = "cboDeliveryContact";
            this.cboDeliveryContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDeliveryContact.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyName", "Company")});
            this.cboDeliveryContact.Properties.DisplayMember = "Name";
            this.cboDeliveryContact.Properties.NullText = "";
            this.cboDeliveryContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDeliveryContact.Size = new System.Drawing.Size(197, 20);
            this.cboDeliveryContact.StyleController = this.layoutControl;
            this.cboDeliveryContact.TabIndex = 4;
            this.cboDeliveryContact.EditValueChanged += new System.EventHandler(this.cboDeliveryContact_EditValueChanged);
            // 
            // layoutItemDeliveryContact
            // 
            this.layoutItemDeliveryContact.Control = this.cboDeliveryContact;
            this.layoutItemDeliveryContact.Location = new System.Drawing.Point(0, 71);
            this.layoutItemDeliveryContact.Name = "layoutItemDeliveryContact";
            this.layoutItemDeliveryContact.Size = new System.Drawing.Size(356, 24);
            this.layoutItemDeliveryContact.Text = "Delivery Contact *";
            this.layoutItemDeliveryContact.TextSize = new System.Drawing.Size(150, 13);
            // 
            // txtDeliveryContactName
            // 
            this.txtDeliveryContactName.Location = new System.Drawing.Point(179, 140);
            this.txtDeliveryContactName.Name = "txtDeliveryContactName";
            this.txtDeliveryContactName.Size = new System.Drawing.Size(197, 20);
            this.txtDeliveryContactName.StyleController = this.layoutControl;
            this.txtDeliveryContactName.TabIndex = 5;
            // 
            // layoutItemDeliveryContactName
            // 
            this.layoutItemDeliveryContactName.Control = this.txtDeliveryContactName;
            this.layoutItemDeliveryContactName.Location = new System.Drawing.Point(0, 95);
            this.layoutItemDeliveryContactName.Name = "layoutItemDeliveryContactName";
            this.layoutItemDeliveryContactName.Size = new System.Drawing.Size(356, 24);
            this.layoutItemDeliveryContactName.Text = "Delivery Contact Name *";
            this.layoutItemDeliveryContactName.TextSize = new System.Drawing.Size(150, 13);
            // 
            // txtDeliveryContactPhone
            // 
            this.txtDeliveryContactPhone.Location = new System.Drawing.Point(179, 164);
            this.txtDeliveryContactPhone.Name = "txtDeliveryContactPhone";
            this.txtDeliveryContactPhone.Size = new System.Drawing.Size(197, 20);
            this.txtDeliveryContactPhone.StyleController = this.layoutControl;
            this.txtDeliveryContactPhone.TabIndex = 6;
            // 
            // layoutItemDeliveryContactPhone
            // 
            this.layoutItemDeliveryContactPhone.Control = this.txtDeliveryContactPhone;
            this.layoutItemDeliveryContactPhone.Location = new System.Drawing.Point(0, 119);
            this.layoutItemDeliveryContactPhone.Name = "layoutItemDeliveryContactPhone";
            this.layoutItemDeliveryContactPhone.Size = new System.Drawing.Size(356, 24);
            this.layoutItemDeliveryContactPhone.Text = "Delivery Contact Phone *";
            this.layoutItemDeliveryContactPhone.TextSize = new System.Drawing.Size(150, 13);
            // 
            // groupDelivery
            // 
            this.groupDelivery.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDeliveryRequestType,
            this.layoutItemRequestedDate,
            this.layoutItemCallBefore,
            this.layoutItemShipComplete,
            this.layoutItemShipServices,
            this.layoutItemPackServices});
            this.groupDelivery.Location = new System.Drawing.Point(0, 188);
            this.groupDelivery.Name = "groupDelivery";
            this.groupDelivery.Size = new System.Drawing.Size(380, 188);
            this.groupDelivery.Text = "Delivery";
            // 
            // cboDeliveryRequestType
            // 
            this.cboDeliveryRequestType.Location = new System.Drawing.Point(179, 233);
            this.cboDeliveryRequestType.Name = "cboDeliveryRequestType";
            this.cboDeliveryRequestType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDeliveryRequestType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Standard Delivery", "StandardDelivery", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Deliver On", "DeliverOn", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Deliver By", "DeliverBy", -1)});
            this.cboDeliveryRequestType.Size = new System.Drawing.Size(197, 20);
            this.cboDeliveryRequestType.StyleController = this.layoutControl;
            this.cboDeliveryRequestType.TabIndex = 7;
            this.cboDeliveryRequestType.EditValueChanged += new System.EventHandler(this.cboDeliveryRequestType_EditValueChanged);
            // 
            // layoutItemDeliveryRequestType
            // 
            this.layoutItemDeliveryRequestType.Control = this.cboDeliveryRequestType;
            this.layoutItemDeliveryRequestType.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDeliveryRequestType.Name = "layoutItemDeliveryRequestType";
            this.layoutItemDeliveryRequestType.Size = new System.Drawing.Size(356, 24);
            this.layoutItemDeliveryRequestType.Text = "Delivery Req Type *";
            this.layoutItemDeliveryRequestType.TextSize = new System.Drawing.Size(150, 13);
            // 
            // dtRequestedDate
            // 
            this.dtRequestedDate.EditValue = null;
            this.dtRequestedDate.Location = new System.Drawing.Point(179, 257);
            this.dtRequestedDate.Name = "dtRequestedDate";
            this.dtRequestedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dtRequestedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedDate.Properties.MaskSettings.Set("mask", "g");
            this.dtRequestedDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtRequestedDate.Size = new System.Drawing.Size(197, 20);
            this.dtRequestedDate.StyleController = this.layoutControl;
            this.dtRequestedDate.TabIndex = 8;
            // 
            // layoutItemRequestedDate
            // 
            this.layoutItemRequestedDate.Control = this.dtRequestedDate;
            this.layoutItemRequestedDate.Location = new System.Drawing.Point(0, 24);
            this.layoutItemRequestedDate.Name = "layoutItemRequestedDate";
            this.layoutItemRequestedDate.Size = new System.Drawing.Size(356, 24);
            this.layoutItemRequestedDate.Text = "Requested Date *";
            this.layoutItemRequestedDate.TextSize = new System.Drawing.Size(150, 13);
            // 
            // cboCallBefore
            // 
            this.cboCallBefore.Location = new System.Drawing.Point(179, 281);
            this.cboCallBefore.Name = "cboCallBefore";
            this.cboCallBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCallBefore.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("24 Hours", "0024H", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("36 Hours", "0036H", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("48 Hours", "0048H", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("72 Hours", "0072H", -1)});
            this.cboCallBefore.Size = new System.Drawing.Size(197, 20);
            this.cboCallBefore.StyleController = this.layoutControl;
            this.cboCallBefore.TabIndex = 9;
            // 
            // layoutItemCallBefore
            // 
            this.layoutItemCallBefore.Control = this.cboCallBefore;
            this.layoutItemCallBefore.Location = new System.Drawing.Point(0, 48);
            this.layoutItemCallBefore.Name = "layoutItemCallBefore";
            this.layoutItemCallBefore.Size = new System.Drawing.Size(356, 24);
            this.layoutItemCallBefore.Text = "Call Before Delivery *";
            this.layoutItemCallBefore.TextSize = new System.Drawing.Size(150, 13);
            // 
            // chkShipComplete
            // 
            this.chkShipComplete.Location = new System.Drawing.Point(24, 305);
            this.chkShipComplete.Name = "chkShipComplete";
            this.chkShipComplete.Properties.Caption = "Ship Complete";
            this.chkShipComplete.Size = new System.Drawing.Size(352, 19);
            this.chkShipComplete.StyleController = this.layoutControl;
            this.chkShipComplete.TabIndex = 10;
            // 
            // layoutItemShipComplete
            // 
            this.layoutItemShipComplete.Control = this.chkShipComplete;
            this.layoutItemShipComplete.Location = new System.Drawing.Point(0, 72);
            this.layoutItemShipComplete.Name = "layoutItemShipComplete";
            this.layoutItemShipComplete.Size = new System.Drawing.Size(356, 23);
            this.layoutItemShipComplete.TextVisible = false;
            // 
            // cboShipServices
            // 
            this.cboShipServices.Location = new System.Drawing.Point(179, 328);
            this.cboShipServices.Name = "cboShipServices";
            this.cboShipServices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipServices.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Inside Delivery", "Inside Delivery"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Weekend Delivery", "Weekend Delivery"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Residential Delivery", "Residential Delivery"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Carton Removal", "Carton Removal")});
            this.cboShipServices.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboShipServices.Size = new System.Drawing.Size(197, 20);
            this.cboShipServices.StyleController = this.layoutControl;
            this.cboShipServices.TabIndex = 11;
            // 
            // layoutItemShipServices
            // 
            this.layoutItemShipServices.Control = this.cboShipServices;
            this.layoutItemShipServices.Location = new System.Drawing.Point(0, 95);
            this.layoutItemShipServices.Name = "layoutItemShipServices";
            this.layoutItemShipServices.Size = new System.Drawing.Size(356, 24);
            this.layoutItemShipServices.Text = "Ship Services";
            this.layoutItemShipServices.TextSize = new System.Drawing.Size(150, 13);
            // 
            // cboPackServices
            // 
            this.cboPackServices.Location = new System.Drawing.Point(179, 352);
            this.cboPackServices.Name = "cboPackServices";
            this.cboPackServices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPackServices.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Crate", "Crate"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Double Pack", "Double Pack"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Blanket Wrap", "Blanket Wrap"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Reduce Carton", "Reduce Carton")});
            this.cboPackServices.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboPackServices.Size = new System.Drawing.Size(197, 20);
            this.cboPackServices.StyleController = this.layoutControl;
            this.cboPackServices.TabIndex = 12;
            // 
            // layoutItemPackServices
            // 
            this.layoutItemPackServices.Control = this.cboPackServices;
            this.layoutItemPackServices.Location = new System.Drawing.Point(0, 119);
            this.layoutItemPackServices.Name = "layoutItemPackServices";
            this.layoutItemPackServices.Size = new System.Drawing.Size(356, 24);
            this.layoutItemPackServices.Text = "Pack Services";
            this.layoutItemPackServices.TextSize = new System.Drawing.Size(150, 13);
            // 
            // groupOrder
            // 
            this.groupOrder.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemContract,
            this.layoutItemTransactionType,
            this.layoutItemBillType,
            this.layoutItemOrderType,
            this.layoutItemQN,
            this.layoutItemOriginalSalesOrder});
            this.groupOrder.Location = new System.Drawing.Point(0, 376);
            this.groupOrder.Name = "groupOrder";
            this.groupOrder.Size = new System.Drawing.Size(380, 189);
            this.groupOrder.Text = "Order";
            // 
            // cboContract
            // 
            this.cboContract.Location = new System.Drawing.Point(179, 421);
            this.cboContract.Name = "cboContract";
            this.cboContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContract.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Name")});
            this.cboContract.Properties.DisplayMember = "DisplayText";
            this.cboContract.Properties.NullText = "";
            this.cboContract.Properties.ShowHeader = false;
            this.cboContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboContract.Properties.ValueMember = "Code";
            this.cboContract.Properties.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.CodeLookUp_ProcessNewValue);
            this.cboContract.Size = new System.Drawing.Size(197, 20);
            this.cboContract.StyleController = this.layoutControl;
            this.cboContract.TabIndex = 13;
            // 
            // layoutItemContract
            // 
            this.layoutItemContract.Control = this.cboContract;
            this.layoutItemContract.Location = new System.Drawing.Point(0, 0);
            this.layoutItemContract.Name = "layoutItemContract";
            this.layoutItemContract.Size = new System.Drawing.Size(356, 24);
            this.layoutItemContract.Text = "CDA # / Opportunity #";
            this.layoutItemContract.TextSize = new System.Drawing.Size(150, 13);
            // 
            // cboTransactionType
            // 
            this.cboTransactionType.Location = new System.Drawing.Point(179, 445);
            this.cboTransactionType.Name = "cboTransactionType";
            this.cboTransactionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTransactionType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Name")});
            this.cboTransactionType.Properties.DisplayMember = "DisplayText";
            this.cboTransactionType.Properties.NullText = "";
            this.cboTransactionType.Properties.ShowHeader = false;
            this.cboTransactionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboTransactionType.Properties.ValueMember = "Code";
            this.cboTransactionType.Size = new System.Drawing.Size(197, 20);
            this.cboTransactionType.StyleController = this.layoutControl;
            this.cboTransactionType.TabIndex = 14;
            // 
            // layoutItemTransactionType
            // 
            this.layoutItemTransactionType.Control = this.cboTransactionType;
            this.layoutItemTransactionType.Location = new System.Drawing.Point(0, 24);
            this.layoutItemTransactionType.Name = "layoutItemTransactionType";
            this.layoutItemTransactionType.Size = new System.Drawing.Size(356, 24);
            this.layoutItemTransactionType.Text = "Transaction Type *";
            this.layoutItemTransactionType.TextSize = new System.Drawing.Size(150, 13);
            // 
            // cboBillType
            // 
            this.cboBillType.Location = new System.Drawing.Point(179, 469);
            this.cboBillType.Name = "cboBillType";
            this.cboBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Name")});
            this.cboBillType.Properties.DisplayMember = "DisplayText";
            this.cboBillType.Properties.NullText = "";
            this.cboBillType.Properties.ShowHeader = false;
            this.cboBillType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboBillType.Properties.ValueMember = "Code";
            this.cboBillType.Size = new System.Drawing.Size(197, 20);
            this.cboBillType.StyleController = this.layoutControl;
            this.cboBillType.TabIndex = 15;
            // 
            // layoutItemBillType
            // 
            this.layoutItemBillType.Control = this.cboBillType;
            this.layoutItemBillType.Location = new System.Drawing.Point(0, 48);
            this.layoutItemBillType.Name = "layoutItemBillType";
            this.layoutItemBillType.Size = new System.Drawing.Size(356, 24);
            this.layoutItemBillType.Text = "Bill Type *";
            this.layoutItemBillType.TextSize = new System.Drawing.Size(150, 13);
            // 
            // cboOrderType
            // 
            this.cboOrderType.Location = new System.Drawing.Point(179, 493);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrderType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Name")});
            this.cboOrderType.Properties.DisplayMember = "DisplayText";
            this.cboOrderType.Properties.NullText = "";
            this.cboOrderType.Properties.ShowHeader = false;
            this.cboOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboOrderType.Properties.ValueMember = "Code";
            this.cboOrderType.Size = new System.Drawing.Size(197, 20);
            this.cboOrderType.StyleController = this.layoutControl;
            this.cboOrderType.TabIndex = 16;
            this.cboOrderType.EditValueChanged += new System.EventHandler(this.cboOrderType_EditValueChanged);
            // 
            // layoutItemOrderType
            // 
            this.layoutItemOrderType.Control = this.cboOrderType;
            this.layoutItemOrderType.Location = new System.Drawing.Point(0, 72);
            this.layoutItemOrderType.Name = "layoutItemOrderType";
            this.layoutItemOrderType.Size = new System.Drawing.Size(356, 24);
            this.layoutItemOrderType.Text = "Order Type *";
            this.layoutItemOrderType.TextSize = new System.Drawing.Size(150, 13);
            // 
            // txtQN
            // 
            this.txtQN.Enabled = false;
            this.txtQN.Location = new System.Drawing.Point(179, 517);
            this.txtQN.Name = "txtQN";
            this.txtQN.Size = new System.Drawing.Size(197, 20);
            this.txtQN.StyleController = this.layoutControl;
            this.txtQN.TabIndex = 17;
            // 
            // layoutItemQN
            // 
            this.layoutItemQN.Control = this.txtQN;
            this.layoutItemQN.Location = new System.Drawing.Point(0, 96);
            this.layoutItemQN.Name = "layoutItemQN";
            this.layoutItemQN.Size = new System.Drawing.Size(356, 24);
            this.layoutItemQN.Text = "QN #";
            this.layoutItemQN.TextSize = new System.Drawing.Size(150, 13);
            // 
            // txtOriginalSalesOrder
            // 
            this.txtOriginalSalesOrder.Enabled = false;
            this.txtOriginalSalesOrder.Location = new System.Drawing.Point(179, 541);
            this.txtOriginalSalesOrder.Name = "txtOriginalSalesOrder";
            this.txtOriginalSalesOrder.Size = new System.Drawing.Size(197, 20);
            this.txtOriginalSalesOrder.StyleController = this.layoutControl;
            this.txtOriginalSalesOrder.TabIndex = 18;
            // 
            // layoutItemOriginalSalesOrder
            // 
            this.layoutItemOriginalSalesOrder.Control = this.txtOriginalSalesOrder;
            this.layoutItemOriginalSalesOrder.Location = new System.Drawing.Point(0, 120);
            this.layoutItemOriginalSalesOrder.Name = "layoutItemOriginalSalesOrder";
            this.layoutItemOriginalSalesOrder.Size = new System.Drawing.Size(356, 24);
            this.layoutItemOriginalSalesOrder.Text = "Original Sales Order #";
            this.layoutItemOriginalSalesOrder.TextSize = new System.Drawing.Size(150, 13);
            // 
            // groupServicingDealer
            // 
            this.groupServicingDealer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemServicingDealer,
            this.layoutItemDealerContact,
            this.layoutItemDealerContactName,
            this.layoutItemDealerContactPhone,
            this.layoutItemDealerContactEmail});
            this.groupServicingDealer.Location = new System.Drawing.Point(0, 565);
            this.groupServicingDealer.Name = "groupServicingDealer";
            this.groupServicingDealer.Size = new System.Drawing.Size(380, 165);
            this.groupServicingDealer.Text = "Servicing Dealer";
            // 
            // cboServicingDealer
            // 
            this.cboServicingDealer.Location = new System.Drawing.Point(179, 610);
            this.cboServicingDealer.Name = "cboServicingDealer";
            this.cboServicingDealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServicingDealer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Name")});
            this.cboServicingDealer.Properties.DisplayMember = "DisplayText";
            this.cboServicingDealer.Properties.NullText = "";
            this.cboServicingDealer.Properties.ShowHeader = false;
            this.cboServicingDealer.Properties.ValueMember = "Code";
            this.cboServicingDealer.Properties.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.CodeLookUp_ProcessNewValue);
            this.cboServicingDealer.Size = new System.Drawing.Size(197, 20);
            this.cboServicingDealer.StyleController = this.layoutControl;
            this.cboServicingDealer.TabIndex = 19;
            // 
            // layoutItemServicingDealer
            // 
            this.layoutItemServicingDealer.Control = this.cboServicingDealer;
            this.layoutItemServicingDealer.Location = new System.Drawing.Point(0, 0);
            this.layoutItemServicingDealer.Name = "layoutItemServicingDealer";
            this.layoutItemServicingDealer.Size = new System.Drawing.Size(356, 24);
            this.layoutItemServicingDealer.Text = "Servicing Dealer *";
            this.layoutItemServicingDealer.TextSize = new System.Drawing.Size(150, 13);
            // 
            // cboDealerContact
            // 
            this.cboDealerContact.Location = new System.Drawing.Point(179, 634);
            this.cboDealerContact.Name = "cboDealerContact";
            this.cboDealerContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDealerContact.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyName", "Company")});
            this.cboDealerContact.Properties.DisplayMember = "Name";
            this.cboDealerContact.Properties.NullText = "";
            this.cboDealerContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDealerContact.Size = new System.Drawing.Size(197, 20);
            this.cboDealerContact.StyleController = this.layoutControl;
            this.cboDealerContact.TabIndex = 20;
            this.cboDealerContact.EditValueChanged += new System.EventHandler(this.cboDealerContact_EditValueChanged);
            // 
            // layoutItemDealerContact
            // 
            this.layoutItemDealerContact.Control = this.cboDealerContact;
            this.layoutItemDealerContact.Location = new System.Drawing.Point(0, 24);
            this.layoutItemDealerContact.Name = "layoutItemDealerContact";
            this.layoutItemDealerContact.Size = new System.Drawing.Size(356, 24);
            this.layoutItemDealerContact.Text = "Dealer Contact *";
            this.layoutItemDealerContact.TextSize = new System.Drawing.Size(150, 13);
            // 
            // txtDealerContactName
            // 
            this.txtDealerContactName.Location = new System.Drawing.Point(179, 658);
            this.txtDealerContactName.Name = "txtDealerContactName";
            this.txtDealerContactName.Size = new System.Drawing.Size(197, 20);
            this.txtDealerContactName.StyleController = this.layoutControl;
            this.txtDealerContactName.TabIndex = 21;
            // 
            // layoutItemDealerContactName
            // 
            this.layoutItemDealerContactName.Control = this.txtDealerContactName;
            this.layoutItemDealerContactName.Location = new System.Drawing.Point(0, 48);
            this.layoutItemDealerContactName.Name = "layoutItemDealerContactName";
            this.layoutItemDealerContactName.Size = new System.Drawing.Size(356, 24);
            this.layoutItemDealerContactName.Text = "Dealer Contact Name *";
            this.layoutItemDealerContactName.TextSize = new System.Drawing.Size(150, 13);
            // 
            // txtDealerContactPhone
            // 
            this.txtDealerContactPhone.Location = new System.Drawing.Point(179, 682);
            this.txtDealerContactPhone.Name = "txtDealerContactPhone";
            this.txtDealerContactPhone.Size = new System.Drawing.Size(197, 20);
            this.txtDealerContactPhone.StyleController = this.layoutControl;
            this.txtDealerContactPhone.TabIndex = 22;
            // 
            // layoutItemDealerContactPhone
            // 
            this.layoutItemDealerContactPhone.Control = this.txtDealerContactPhone;
            this.layoutItemDealerContactPhone.Location = new System.Drawing.Point(0, 72);
            this.layoutItemDealerContactPhone.Name = "layoutItemDealerContactPhone";
            this.layoutItemDealerContactPhone.Size = new System.Drawing.Size(356, 24);
            this.layoutItemDealerContactPhone.Text = "Dealer Contact Phone *";
            this.layoutItemDealerContactPhone.TextSize = new System.Drawing.Size(150, 13);
            // 
            // txtDealerContactEmail
            // 
            this.txtDealerContactEmail.Location = new System.Drawing.Point(179, 706);
            this.txtDealerContactEmail.Name = "txtDealerContactEmail";
            this.txtDealerContactEmail.Size = new System.Drawing.Size(197, 20);
            this.txtDealerContactEmail.StyleController = this.layoutControl;
            this.txtDealerContactEmail.TabIndex = 23;
            // 
            // layoutItemDealerContactEmail
            // 
            this.layoutItemDealerContactEmail.Control = this.txtDealerContactEmail;
            this.layoutItemDealerContactEmail.Location = new System.Drawing.Point(0, 96);
            this.layoutItemDealerContactEmail.Name = "layoutItemDealerContactEmail";
            this.layoutItemDealerContactEmail.Size = new System.Drawing.Size(356, 24);
            this.layoutItemDealerContactEmail.Text = "Dealer Contact Email *";
            this.layoutItemDealerContactEmail.TextSize = new System.Drawing.Size(150, 13);
            // 
            // groupEndUser
            // 
            this.groupEndUser.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEndUserAccount,
            this.layoutItemSendEndUserWithoutAccount,
            this.layoutItemEndUserContact,
            this.layoutItemEndUserContactName,
            this.layoutItemEndUserContactPhone});
            this.groupEndUser.Location = new System.Drawing.Point(0, 730);
            this.groupEndUser.Name = "groupEndUser";
            this.groupEndUser.Size = new System.Drawing.Size(380, 164);
            this.groupEndUser.Text = "End User";
            // 
            // cboEndUserAccount
            // 
            this.cboEndUserAccount.Location = new System.Drawing.Point(179, 775);
            this.cboEndUserAccount.Name = "cboEndUserAccount";
            this.cboEndUserAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEndUserAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Name")});
            this.cboEndUserAccount.Properties.DisplayMember = "DisplayText";
            this.cboEndUserAccount.Properties.NullText = "";
            this.cboEndUserAccount.Properties.ShowHeader = false;
            this.cboEndUserAccount.Properties.ValueMember = "Code";
            this.cboEndUserAccount.Properties.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.CodeLookUp_ProcessNewValue);
            this.cboEndUserAccount.Size = new System.Drawing.Size(197, 20);
            this.cboEndUserAccount.StyleController = this.layoutControl;
            this.cboEndUserAccount.TabIndex = 24;
            // 
            // layoutItemEndUserAccount
            // 
            this.layoutItemEndUserAccount.Control = this.cboEndUserAccount;
            this.layoutItemEndUserAccount.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEndUserAccount.Name = "layoutItemEndUserAccount";
            this.layoutItemEndUserAccount.Size = new System.Drawing.Size(356, 24);
            this.layoutItemEndUserAccount.Text = "End User Acct #";
            this.layoutItemEndUserAccount.TextSize = new System.Drawing.Size(150, 13);
            // 
            // chkSendEndUserWithoutAccount
            // 
            this.chkSendEndUserWithoutAccount.Location = new System.Drawing.Point(24, 799);
            this.chkSendEndUserWithoutAccount.Name = "chkSendEndUserWithoutAccount";
            this.chkSendEndUserWithoutAccount.Properties.Caption = "Send End User (Without Account)";
            this.chkSendEndUserWithoutAccount.Size = new System.Drawing.Size(352, 19);
            this.chkSendEndUserWithoutAccount.StyleController = this.layoutControl;
            this.chkSendEndUserWithoutAccount.TabIndex = 25;
            // 
            // layoutItemSendEndUserWithoutAccount
            // 
            this.layoutItemSendEndUserWithoutAccount.Control = this.chkSendEndUserWithoutAccount;
            this.layoutItemSendEndUserWithoutAccount.Location = new System.Drawing.Point(0, 24);
            this.layoutItemSendEndUserWithoutAccount.Name = "layoutItemSendEndUserWithoutAccount";
            this.layoutItemSendEndUserWithoutAccount.Size = new System.Drawing.Size(356, 23);
            this.layoutItemSendEndUserWithoutAccount.TextVisible = false;
            // 
            // cboEndUserContact
            // 
            this.cboEndUserContact.Location = new System.Drawing.Point(179, 822);
            this.cboEndUserContact.Name = "cboEndUserContact";
            this.cboEndUserContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEndUserContact.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyName", "Company")});
            this.cboEndUserContact.Properties.DisplayMember = "Name";
            this.cboEndUserContact.Properties.NullText = "";
            this.cboEndUserContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboEndUserContact.Size = new System.Drawing.Size(197, 20);
            this.cboEndUserContact.StyleController = this.layoutControl;
            this.cboEndUserContact.TabIndex = 26;
            this.cboEndUserContact.EditValueChanged += new System.EventHandler(this.cboEndUserContact_EditValueChanged);
            // 
            // layoutItemEndUserContact
            // 
            this.layoutItemEndUserContact.Control = this.cboEndUserContact;
            this.layoutItemEndUserContact.Location = new System.Drawing.Point(0, 47);
            this.layoutItemEndUserContact.Name = "layoutItemEndUserContact";
            this.layoutItemEndUserContact.Size = new System.Drawing.Size(356, 24);
            this.layoutItemEndUserContact.Text = "End User Contact";
            this.layoutItemEndUserContact.TextSize = new System.Drawing.Size(150, 13);
            // 
            // txtEndUserContactName
            // 
            this.txtEndUserContactName.Location = new System.Drawing.Point(179, 846);
            this.txtEndUserContactName.Name = "txtEndUserContactName";
            this.txtEndUserContactName.Size = new System.Drawing.Size(197, 20);
            this.txtEndUserContactName.StyleController = this.layoutControl;
            this.txtEndUserContactName.TabIndex = 27;
            // 
            // layoutItemEndUserContactName
            // 
            this.layoutItemEndUserContactName.Control = this.txtEndUserContactName;
            this.layoutItemEndUserContactName.Location = new System.Drawing.Point(0, 71);
            this.layoutItemEndUserContactName.Name = "layoutItemEndUserContactName";
            this.layoutItemEndUserContactName.Size = new System.Drawing.Size(356, 24);
            this.layoutItemEndUserContactName.Text = "End User Contact Name";
            this.layoutItemEndUserContactName.TextSize = new System.Drawing.Size(150, 13);
            // 
            // txtEndUserContactPhone
            // 
            this.txtEndUserContactPhone.Location = new System.Drawing.Point(179, 870);
            this.txtEndUserContactPhone.Name = "txtEndUserContactPhone";
            this.txtEndUserContactPhone.Size = new System.Drawing.Size(197, 20);
            this.txtEndUserContactPhone.StyleController = this.layoutControl;
            this.txtEndUserContactPhone.TabIndex = 28;
            // 
            // layoutItemEndUserContactPhone
            // 
            this.layoutItemEndUserContactPhone.Control = this.txtEndUserContactPhone;
            this.layoutItemEndUserContactPhone.Location = new System.Drawing.Point(0, 95);
            this.layoutItemEndUserContactPhone.Name = "layoutItemEndUserContactPhone";
            this.layoutItemEndUserContactPhone.Size = new System.Drawing.Size(356, 24);
            this.layoutItemEndUserContactPhone.Text = "End User Contact Phone";
            this.layoutItemEndUserContactPhone.TextSize = new System.Drawing.Size(150, 13);
            // 
            // groupOther
            // 
            this.groupOther.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemParticipatingDealer,
            this.layoutItemReferenceDealer,
            this.layoutItemPortOfExit,
            this.layoutItemHeaderTagText,
            this.layoutItemLoadPlanning});
            this.groupOther.Location = new System.Drawing.Point(0, 894);
            this.groupOther.Name = "groupOther";
            this.groupOther.Size = new System.Drawing.Size(380, 201);
            this.groupOther.Text = "Other";
            // 
            // cboParticipatingDealer
            // 
            this.cboParticipatingDealer.Location = new System.Drawing.Point(179, 939);
            this.cboParticipatingDealer.Name = "cboParticipatingDealer";
            this.cboParticipatingDealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboParticipatingDealer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Name")});
            this.cboParticipatingDealer.Properties.DisplayMember = "DisplayText";
            this.cboParticipatingDealer.Properties.NullText = "";
            this.cboParticipatingDealer.Properties.ShowHeader = false;
            this.cboParticipatingDealer.Properties.ValueMember = "Code";
            this.cboParticipatingDealer.Properties.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.CodeLookUp_ProcessNewValue);
            this.cboParticipatingDealer.Size = new System.Drawing.Size(197, 20);
            this.cboParticipatingDealer.StyleController = this.layoutControl;
            this.cboParticipatingDealer.TabIndex = 29;
            // 
            // layoutItemParticipatingDealer
            // 
            this.layoutItemParticipatingDealer.Control = this.cboParticipatingDealer;
            this.layoutItemParticipatingDealer.Location = new System.Drawing.Point(0, 0);
            this.layoutItemParticipatingDealer.Name = "layoutItemParticipatingDealer";
            this.layoutItemParticipatingDealer.Size = new System.Drawing.Size(356, 24);
            this.layoutItemParticipatingDealer.Text = "Participating Dealer Acct #";
            this.layoutItemParticipatingDealer.TextSize = new System.Drawing.Size(150, 13);
            // 
            // cboReferenceDealer
            // 
            this.cboReferenceDealer.Location = new System.Drawing.Point(179, 963);
            this.cboReferenceDealer.Name = "cboReferenceDealer";
            this.cboReferenceDealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReferenceDealer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Name")});
            this.cboReferenceDealer.Properties.DisplayMember = "DisplayText";
            this.cboReferenceDealer.Properties.NullText = "";
            this.cboReferenceDealer.Properties.ShowHeader = false;
            this.cboReferenceDealer.Properties.ValueMember = "Code";
            this.cboReferenceDealer.Properties.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.CodeLookUp_ProcessNewValue);
            this.cboReferenceDealer.Size = new System.Drawing.Size(197, 20);
            this.cboReferenceDealer.StyleController = this.layoutControl;
            this.cboReferenceDealer.TabIndex = 30;
            // 
            // layoutItemReferenceDealer
            // 
            this.layoutItemReferenceDealer.Control = this.cboReferenceDealer;
            this.layoutItemReferenceDealer.Location = new System.Drawing.Point(0, 24);
            this.layoutItemReferenceDealer.Name = "layoutItemReferenceDealer";
            this.layoutItemReferenceDealer.Size = new System.Drawing.Size(356, 24);
            this.layoutItemReferenceDealer.Text = "Reference Dealer Acct #";
            this.layoutItemReferenceDealer.TextSize = new System.Drawing.Size(150, 13);
            // 
            // txtPortOfExit
            // 
            this.txtPortOfExit.Location = new System.Drawing.Point(179, 987);
            this.txtPortOfExit.Name = "txtPortOfExit";
            this.txtPortOfExit.Size = new System.Drawing.Size(197, 20);
            this.txtPortOfExit.StyleController = this.layoutControl;
            this.txtPortOfExit.TabIndex = 31;
            // 
            // layoutItemPortOfExit
            // 
            this.layoutItemPortOfExit.Control = this.txtPortOfExit;
            this.layoutItemPortOfExit.Location = new System.Drawing.Point(0, 48);
            this.layoutItemPortOfExit.Name = "layoutItemPortOfExit";
            this.layoutItemPortOfExit.Size = new System.Drawing.Size(356, 24);
            this.layoutItemPortOfExit.Text = "Port of Exit Acct #";
            this.layoutItemPortOfExit.TextSize = new System.Drawing.Size(150, 13);
            // 
            // txtHeaderTagText
            // 
            this.txtHeaderTagText.Location = new System.Drawing.Point(179, 1011);
            this.txtHeaderTagText.Name = "txtHeaderTagText";
            this.txtHeaderTagText.Size = new System.Drawing.Size(197, 20);
            this.txtHeaderTagText.StyleController = this.layoutControl;
            this.txtHeaderTagText.TabIndex = 32;
            // 
            // layoutItemHeaderTagText
            // 
            this.layoutItemHeaderTagText.Control = this.txtHeaderTagText;
            this.layoutItemHeaderTagText.Location = new System.Drawing.Point(0, 72);
            this.layoutItemHeaderTagText.Name = "layoutItemHeaderTagText";
            this.layoutItemHeaderTagText.Size = new System.Drawing.Size(356, 24);
            this.layoutItemHeaderTagText.Text = "Header Tag Text";
            this.layoutItemHeaderTagText.TextSize = new System.Drawing.Size(150, 13);
            // 
            // memoLoadPlanning
            // 
            this.memoLoadPlanning.Location = new System.Drawing.Point(179, 1035);
            this.memoLoadPlanning.Name = "memoLoadPlanning";
            this.memoLoadPlanning.Size = new System.Drawing.Size(197, 56);
            this.memoLoadPlanning.StyleController = this.layoutControl;
            this.memoLoadPlanning.TabIndex = 33;
            // 
            // layoutItemLoadPlanning
            // 
            this.layoutItemLoadPlanning.Control = this.memoLoadPlanning;
            this.layoutItemLoadPlanning.Location = new System.Drawing.Point(0, 96);
            this.layoutItemLoadPlanning.Name = "layoutItemLoadPlanning";
            this.layoutItemLoadPlanning.Size = new System.Drawing.Size(356, 60);
            this.layoutItemLoadPlanning.Text = "Load Planning Text";
            this.layoutItemLoadPlanning.TextSize = new System.Drawing.Size(150, 13);
            // 
            // groupSalesCredits
            // 
            this.groupSalesCredits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSalesCredits});
            this.groupSalesCredits.Location = new System.Drawing.Point(0, 1095);
            this.groupSalesCredits.Name = "groupSalesCredits";
            this.groupSalesCredits.Size = new System.Drawing.Size(380, 225);
            this.groupSalesCredits.Text = "PIN #\'s";
            // 
            // gridIxrelinSalesCredits
            // 
            this.gridIxrelinSalesCredits.Location = new System.Drawing.Point(24, 1140);
            this.gridIxrelinSalesCredits.MainView = this.viewIxrelinSalesCredits;
            this.gridIxrelinSalesCredits.Name = "gridIxrelinSalesCredits";
            this.gridIxrelinSalesCredits.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridSalesCredit});
            this.gridIxrelinSalesCredits.Size = new System.Drawing.Size(352, 176);
            this.gridIxrelinSalesCredits.TabIndex = 34;
            this.gridIxrelinSalesCredits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIxrelinSalesCredits});
            // 
            // viewIxrelinSalesCredits
            // 
            this.viewIxrelinSalesCredits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSalesperson,
            this.colIxrelinPIN,
            this.colSalesCredit});
            this.viewIxrelinSalesCredits.GridControl = this.gridIxrelinSalesCredits;
            this.viewIxrelinSalesCredits.Name = "viewIxrelinSalesCredits";
            this.viewIxrelinSalesCredits.OptionsDetail.EnableMasterViewMode = false;
            this.viewIxrelinSalesCredits.OptionsFind.AlwaysVisible = true;
            this.viewIxrelinSalesCredits.OptionsView.ShowGroupPanel = false;
            this.viewIxrelinSalesCredits.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewIxrelinSalesCredits_CellValueChanged);
            // 
            // colSalesperson
            // 
            this.colSalesperson.Caption = "Salesperson";
            this.colSalesperson.FieldName = "Salesperson";
            this.colSalesperson.Name = "colSalesperson";
            this.colSalesperson.OptionsColumn.AllowEdit = false;
            this.colSalesperson.Visible = true;
            this.colSalesperson.VisibleIndex = 0;
            // 
            // colIxrelinPIN
            // 
            this.colIxrelinPIN.Caption = "Ixrelin PIN";
            this.colIxrelinPIN.FieldName = "IxrelinPIN";
            this.colIxrelinPIN.Name = "colIxrelinPIN";
            this.colIxrelinPIN.Visible = true;
            this.colIxrelinPIN.VisibleIndex = 1;
            // 
            // colSalesCredit
            // 
            this.colSalesCredit.Caption = "Sales Credit";
            this.colSalesCredit.ColumnEdit = this.txtGridSalesCredit;
            this.colSalesCredit.FieldName = "SalesCredit";
            this.colSalesCredit.Name = "colSalesCredit";
            this.colSalesCredit.Visible = true;
            this.colSalesCredit.VisibleIndex = 2;
            // 
            // txtGridSalesCredit
            // 
            this.txtGridSalesCredit.AutoHeight = false;
            this.txtGridSalesCredit.Name = "txtGridSalesCredit";
            this.txtGridSalesCredit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.txtGridSalesCredit_CustomDisplayText);
            this.txtGridSalesCredit.FormatEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtGridSalesCredit_FormatEditValue);
            this.txtGridSalesCredit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtGridSalesCredit_ParseEditValue);
            // 
            // layoutItemSalesCredits
            // 
            this.layoutItemSalesCredits.Control = this.gridIxrelinSalesCredits;
            this.layoutItemSalesCredits.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSalesCredits.MaxSize = new System.Drawing.Size(0, 0);
            this.layoutItemSalesCredits.MinSize = new System.Drawing.Size(104, 180);
            this.layoutItemSalesCredits.Name = "layoutItemSalesCredits";
            this.layoutItemSalesCredits.Size = new System.Drawing.Size(356, 180);
            this.layoutItemSalesCredits.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemSalesCredits.TextVisible = false;
            // 
            // chkSaveAsDefault
            // 
            this.chkSaveAsDefault.EditValue = true;
            this.chkSaveAsDefault.Location = new System.Drawing.Point(12, 1302);
            this.chkSaveAsDefault.Name = "chkSaveAsDefault";
            this.chkSaveAsDefault.Properties.Caption = "Save Default For Customer";
            this.chkSaveAsDefault.Size = new System.Drawing.Size(266, 22);
            this.chkSaveAsDefault.StyleController = this.layoutControl;
            this.chkSaveAsDefault.TabIndex = 35;
            // 
            // layoutItemSaveAsDefault
            // 
            this.layoutItemSaveAsDefault.Control = this.chkSaveAsDefault;
            this.layoutItemSaveAsDefault.Location = new System.Drawing.Point(0, 1290);
            this.layoutItemSaveAsDefault.Name = "layoutItemSaveAsDefault";
            this.layoutItemSaveAsDefault.Size = new System.Drawing.Size(270, 26);
            this.layoutItemSaveAsDefault.TextVisible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(282, 1302);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 22);
            this.btnSave.StyleController = this.layoutControl;
            this.btnSave.TabIndex = 36;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(270, 1290);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(110, 26);
            this.layoutItemSave.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupBillShip,
            this.groupDelivery,
            this.groupOrder,
            this.groupServicingDealer,
            this.groupEndUser,
            this.groupOther,
            this.groupSalesCredits,
            this.layoutItemSaveAsDefault,
            this.layoutItemSave});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(400, 1336);
            this.Root.TextVisible = false;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(520, 62);
            this.saveFlyoutPanel.TabIndex = 1;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControlSave);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(520, 62);
            this.saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.lblSaved);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(516, 58);
            this.layoutControlSave.TabIndex = 0;
            this.layoutControlSave.Text = "layoutControlSave";
            // 
            // lblSaved
            // 
            this.lblSaved.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblSaved.Appearance.Options.UseFont = true;
            this.lblSaved.Location = new System.Drawing.Point(240, 22);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.Size = new System.Drawing.Size(34, 13);
            this.lblSaved.StyleController = this.layoutControlSave;
            this.lblSaved.TabIndex = 0;
            this.lblSaved.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            this.layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupSave.GroupBordersVisible = false;
            this.layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSaved});
            this.layoutGroupSave.Name = "layoutGroupSave";
            this.layoutGroupSave.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSave.Size = new System.Drawing.Size(516, 58);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaved
            // 
            this.layoutItemSaved.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaved.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaved.Control = this.lblSaved;
            this.layoutItemSaved.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaved.Name = "layoutItemSaved";
            this.layoutItemSaved.Size = new System.Drawing.Size(516, 58);
            this.layoutItemSaved.TextVisible = false;
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2500;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // IxrelinOrderSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.saveFlyoutPanel);
            this.Controls.Add(this.layoutControl);
            this.Name = "IxrelinOrderSettings";
            this.Size = new System.Drawing.Size(400, 600);
            this.Load += new System.EventHandler(this.IxrelinOrderSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBillShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDropShip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeliveryContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeliveryRequestType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryRequestType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCallBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCallBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShipComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipServices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackServices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPackServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransactionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransactionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginalSalesOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOriginalSalesOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupServicingDealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServicingDealer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServicingDealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDealerContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDealerContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDealerContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDealerContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerContactEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDealerContactEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEndUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUserAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendEndUserWithoutAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendEndUserWithoutAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUserContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUserContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUserContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParticipatingDealer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParticipatingDealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferenceDealer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReferenceDealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortOfExit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPortOfExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderTagText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHeaderTagText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLoadPlanning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadPlanning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSalesCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIxrelinSalesCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAsDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveAsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIxrelinSalesCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridSalesCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup groupBillShip;
        private DevExpress.XtraEditors.LookUpEdit cboBillAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBillAccount;
        private DevExpress.XtraEditors.LookUpEdit cboShipAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipAccount;
        private DevExpress.XtraEditors.CheckEdit chkDropShip;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDropShip;
        private DevExpress.XtraEditors.LookUpEdit cboDeliveryContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeliveryContact;
        private DevExpress.XtraEditors.TextEdit txtDeliveryContactName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeliveryContactName;
        private DevExpress.XtraEditors.TextEdit txtDeliveryContactPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeliveryContactPhone;
        private DevExpress.XtraLayout.LayoutControlGroup groupDelivery;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboDeliveryRequestType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeliveryRequestType;
        private DevExpress.XtraEditors.DateEdit dtRequestedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequestedDate;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboCallBefore;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCallBefore;
        private DevExpress.XtraEditors.CheckEdit chkShipComplete;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipComplete;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboShipServices;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipServices;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboPackServices;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPackServices;
        private DevExpress.XtraLayout.LayoutControlGroup groupOrder;
        private DevExpress.XtraEditors.LookUpEdit cboContract;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContract;
        private DevExpress.XtraEditors.LookUpEdit cboTransactionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTransactionType;
        private DevExpress.XtraEditors.LookUpEdit cboBillType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBillType;
        private DevExpress.XtraEditors.LookUpEdit cboOrderType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderType;
        private DevExpress.XtraEditors.TextEdit txtQN;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQN;
        private DevExpress.XtraEditors.TextEdit txtOriginalSalesOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOriginalSalesOrder;
        private DevExpress.XtraLayout.LayoutControlGroup groupServicingDealer;
        private DevExpress.XtraEditors.LookUpEdit cboServicingDealer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServicingDealer;
        private DevExpress.XtraEditors.LookUpEdit cboDealerContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDealerContact;
        private DevExpress.XtraEditors.TextEdit txtDealerContactName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDealerContactName;
        private DevExpress.XtraEditors.TextEdit txtDealerContactPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDealerContactPhone;
        private DevExpress.XtraEditors.TextEdit txtDealerContactEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDealerContactEmail;
        private DevExpress.XtraLayout.LayoutControlGroup groupEndUser;
        private DevExpress.XtraEditors.LookUpEdit cboEndUserAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndUserAccount;
        private DevExpress.XtraEditors.CheckEdit chkSendEndUserWithoutAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSendEndUserWithoutAccount;
        private DevExpress.XtraEditors.LookUpEdit cboEndUserContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndUserContact;
        private DevExpress.XtraEditors.TextEdit txtEndUserContactName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndUserContactName;
        private DevExpress.XtraEditors.TextEdit txtEndUserContactPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndUserContactPhone;
        private DevExpress.XtraLayout.LayoutControlGroup groupOther;
        private DevExpress.XtraEditors.LookUpEdit cboParticipatingDealer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemParticipatingDealer;
        private DevExpress.XtraEditors.LookUpEdit cboReferenceDealer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReferenceDealer;
        private DevExpress.XtraEditors.TextEdit txtPortOfExit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPortOfExit;
        private DevExpress.XtraEditors.TextEdit txtHeaderTagText;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHeaderTagText;
        private DevExpress.XtraEditors.MemoEdit memoLoadPlanning;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoadPlanning;
        private DevExpress.XtraLayout.LayoutControlGroup groupSalesCredits;
        private DevExpress.XtraGrid.GridControl gridIxrelinSalesCredits;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIxrelinSalesCredits;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinPIN;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesCredit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridSalesCredit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalesCredits;
        private DevExpress.XtraEditors.CheckEdit chkSaveAsDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveAsDefault;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl lblSaved;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaved;
        private System.Windows.Forms.Timer saveTimer;
    }
}
