namespace mirevik;

using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using Infragistics.Shared;

using Microsoft.VisualBasic;


[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class IxrelinOFDAOrderSettings : UserControl
{
    [DebuggerNonUserCode]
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

    //Required by the Windows Form Designer
    private IContainer components;

    internal UltraCheckEditor chkSendEndUserWithoutAccount;
    internal UltraLabel UltraLabel17;
    internal UltraComboEditor cboEndUser;
    internal UltraLabel UltraLabel15;
    internal UltraComboEditor cboServicingDealer;
    internal UltraLabel UltraLabel16;
    internal UltraComboEditor cboShipAccount;
    internal UltraLabel UltraLabel12;
    internal UltraLabel UltraLabel11;
    internal UltraDateTimeEditor dtRequestedDate;
    internal UltraComboEditor cboDeliveryRequestType;
    internal UltraLabel UltraLabel10;
    internal UltraCheckEditor chkDropShip;
    internal UltraButton btnSave;
    internal UltraComboEditor cboOrderType;
    internal UltraLabel UltraLabel6;
    internal UltraComboEditor cboContractType;
    internal UltraComboEditor cboBillType;
    internal UltraComboEditor cboTransactionType;
    internal UltraComboEditor cboAccount;
    internal UltraLabel UltraLabel7;
    internal UltraLabel UltraLabel8;
    internal UltraLabel UltraLabel9;
    internal UltraLabel lblDivision;
    internal UltraCheckEditor chkSaveAsDefault;
    internal UltraLabel UltraLabel4;
    internal UltraTextEditor txtDeliveryContact;
    internal UltraLabel UltraLabel5;
    internal UltraTextEditor txtDeliveryContactPhone;
    internal UltraLabel UltraLabel18;
    internal UltraTextEditor txtEndUserContactPhone;
    internal UltraLabel UltraLabel19;
    internal UltraTextEditor txtEndUserContact;
    internal UltraLabel lblem;
    internal UltraTextEditor txtServicingDealerContactEmail;
    internal UltraLabel UltraLabel13;
    internal UltraTextEditor txtServicingDealerContactPhone;
    internal UltraLabel UltraLabel20;
    internal UltraTextEditor txtServicingDealerContact;
    internal UltraComboEditor cboDealerContact;
    internal UltraLabel UltraLabel2;
    internal UltraComboEditor cboEndUserContact;
    internal UltraLabel UltraLabel21;
    internal UltraComboEditor cboShipContact;
    internal UltraLabel UltraLabel22;
    internal UltraTextEditor txtHeaderTagText;
    internal UltraLabel UltraLabel23;
    internal UltraLabel UltraLabel1;
    internal UltraTextEditor txtPortOfExit;
    internal UltraLabel UltraLabel24;
    internal UltraComboEditor cboShipServices;
    internal UltraComboEditor cboSpecialPackServices;
    internal UltraComboEditor cboParticipatingDealer;
    internal UltraLabel UltraLabel28;
    internal UltraTextEditor txtQN;
    internal UltraLabel UltraLabel30;
    internal UltraTextEditor txtOriginalSalesOrder;
    internal UltraLabel UltraLabel31;
    internal UltraComboEditor cboReferenceDealer;
    internal UltraLabel UltraLabel32;
    internal UltraTextEditor txtLoadPlanning;
    internal UltraLabel UltraLabel3;
    internal UltraCheckEditor chkShipComplete;
    internal UltraLabel UltraLabel14;
    internal UltraComboEditor cboCallBefore;
    internal Panel pnlPIN;

    internal UltraLabel UltraLabel25;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.chkSendEndUserWithoutAccount = new UltraCheckEditor();
        this.UltraLabel17 = new UltraLabel();
        this.cboEndUser = new UltraComboEditor();
        this.UltraLabel15 = new UltraLabel();
        this.cboServicingDealer = new UltraComboEditor();
        this.UltraLabel16 = new UltraLabel();
        this.cboShipAccount = new UltraComboEditor();
        this.UltraLabel12 = new UltraLabel();
        this.UltraLabel11 = new UltraLabel();
        this.dtRequestedDate = new UltraDateTimeEditor();
        this.cboDeliveryRequestType = new UltraComboEditor();
        this.UltraLabel10 = new UltraLabel();
        this.chkDropShip = new UltraCheckEditor();
        this.btnSave = new UltraButton();
        this.cboOrderType = new UltraComboEditor();
        this.UltraLabel6 = new UltraLabel();
        this.cboContractType = new UltraComboEditor();
        this.cboBillType = new UltraComboEditor();
        this.cboTransactionType = new UltraComboEditor();
        this.cboAccount = new UltraComboEditor();
        this.UltraLabel7 = new UltraLabel();
        this.UltraLabel8 = new UltraLabel();
        this.UltraLabel9 = new UltraLabel();
        this.lblDivision = new UltraLabel();
        this.chkSaveAsDefault = new UltraCheckEditor();
        this.UltraLabel4 = new UltraLabel();
        this.txtDeliveryContact = new UltraTextEditor();
        this.UltraLabel5 = new UltraLabel();
        this.txtDeliveryContactPhone = new UltraTextEditor();
        this.UltraLabel18 = new UltraLabel();
        this.txtEndUserContactPhone = new UltraTextEditor();
        this.UltraLabel19 = new UltraLabel();
        this.txtEndUserContact = new UltraTextEditor();
        this.lblem = new UltraLabel();
        this.txtServicingDealerContactEmail = new UltraTextEditor();
        this.UltraLabel13 = new UltraLabel();
        this.txtServicingDealerContactPhone = new UltraTextEditor();
        this.UltraLabel20 = new UltraLabel();
        this.txtServicingDealerContact = new UltraTextEditor();
        this.cboDealerContact = new UltraComboEditor();
        this.UltraLabel2 = new UltraLabel();
        this.cboEndUserContact = new UltraComboEditor();
        this.UltraLabel21 = new UltraLabel();
        this.cboShipContact = new UltraComboEditor();
        this.UltraLabel22 = new UltraLabel();
        this.txtHeaderTagText = new UltraTextEditor();
        this.UltraLabel23 = new UltraLabel();
        this.UltraLabel1 = new UltraLabel();
        this.txtPortOfExit = new UltraTextEditor();
        this.UltraLabel24 = new UltraLabel();
        this.cboShipServices = new UltraComboEditor();
        this.cboSpecialPackServices = new UltraComboEditor();
        this.cboParticipatingDealer = new UltraComboEditor();
        this.UltraLabel28 = new UltraLabel();
        this.txtQN = new UltraTextEditor();
        this.UltraLabel30 = new UltraLabel();
        this.txtOriginalSalesOrder = new UltraTextEditor();
        this.UltraLabel31 = new UltraLabel();
        this.cboReferenceDealer = new UltraComboEditor();
        this.UltraLabel32 = new UltraLabel();
        this.txtLoadPlanning = new UltraTextEditor();
        this.UltraLabel3 = new UltraLabel();
        this.chkShipComplete = new UltraCheckEditor();
        this.UltraLabel14 = new UltraLabel();
        this.cboCallBefore = new UltraComboEditor();
        this.pnlPIN = new System.Windows.Forms.Panel();
        this.UltraLabel25 = new UltraLabel();
        ((System.ComponentModel.ISupportInitialize)this.chkSendEndUserWithoutAccount).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboEndUser).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboServicingDealer).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboShipAccount).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dtRequestedDate).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboDeliveryRequestType).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.chkDropShip).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboOrderType).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboContractType).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboBillType).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboTransactionType).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboAccount).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.chkSaveAsDefault).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDeliveryContact).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDeliveryContactPhone).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtEndUserContactPhone).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtEndUserContact).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtServicingDealerContactEmail).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtServicingDealerContactPhone).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtServicingDealerContact).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboDealerContact).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboEndUserContact).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboShipContact).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtHeaderTagText).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtPortOfExit).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboShipServices).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboSpecialPackServices).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboParticipatingDealer).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtQN).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtOriginalSalesOrder).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboReferenceDealer).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtLoadPlanning).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.chkShipComplete).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboCallBefore).BeginInit();
        this.SuspendLayout();
        // 
        // chkSendEndUserWithoutAccount
        // 
        this.chkSendEndUserWithoutAccount.Location = new System.Drawing.Point(531, 248);
        this.chkSendEndUserWithoutAccount.Margin = new System.Windows.Forms.Padding(4);
        this.chkSendEndUserWithoutAccount.Name = "chkSendEndUserWithoutAccount";
        this.chkSendEndUserWithoutAccount.Size = new System.Drawing.Size(200, 19);
        this.chkSendEndUserWithoutAccount.TabIndex = 27;
        this.chkSendEndUserWithoutAccount.Text = "Send End User (Without Account)";
        // 
        // UltraLabel17
        // 
        this.UltraLabel17.Location = new System.Drawing.Point(6, 284);
        this.UltraLabel17.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel17.Name = "UltraLabel17";
        this.UltraLabel17.Size = new System.Drawing.Size(144, 18);
        this.UltraLabel17.TabIndex = 434;
        this.UltraLabel17.Text = "Ship Services";
        // 
        // cboEndUser
        // 
        this.cboEndUser.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboEndUser.AutoSize = false;
        this.cboEndUser.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        this.cboEndUser.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboEndUser.Location = new System.Drawing.Point(527, 146);
        this.cboEndUser.Margin = new System.Windows.Forms.Padding(4);
        this.cboEndUser.Name = "cboEndUser";
        this.cboEndUser.Size = new System.Drawing.Size(203, 21);
        this.cboEndUser.TabIndex = 23;
        // 
        // UltraLabel15
        // 
        this.UltraLabel15.AutoSize = true;
        this.UltraLabel15.Location = new System.Drawing.Point(380, 151);
        this.UltraLabel15.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel15.Name = "UltraLabel15";
        this.UltraLabel15.Size = new System.Drawing.Size(83, 17);
        this.UltraLabel15.TabIndex = 433;
        this.UltraLabel15.Text = "End User Acct #";
        // 
        // cboServicingDealer
        // 
        this.cboServicingDealer.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboServicingDealer.AutoSize = false;
        this.cboServicingDealer.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        this.cboServicingDealer.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboServicingDealer.Location = new System.Drawing.Point(527, 8);
        this.cboServicingDealer.Margin = new System.Windows.Forms.Padding(4);
        this.cboServicingDealer.Name = "cboServicingDealer";
        this.cboServicingDealer.Size = new System.Drawing.Size(203, 21);
        this.cboServicingDealer.TabIndex = 18;
        // 
        // UltraLabel16
        // 
        this.UltraLabel16.AutoSize = true;
        this.UltraLabel16.Location = new System.Drawing.Point(380, 13);
        this.UltraLabel16.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel16.Name = "UltraLabel16";
        this.UltraLabel16.Size = new System.Drawing.Size(92, 17);
        this.UltraLabel16.TabIndex = 429;
        this.UltraLabel16.Text = "Servicing Dealer *";
        // 
        // cboShipAccount
        // 
        this.cboShipAccount.AutoSize = false;
        this.cboShipAccount.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboShipAccount.Location = new System.Drawing.Point(154, 33);
        this.cboShipAccount.Margin = new System.Windows.Forms.Padding(4);
        this.cboShipAccount.Name = "cboShipAccount";
        this.cboShipAccount.Size = new System.Drawing.Size(214, 21);
        this.cboShipAccount.TabIndex = 1;
        // 
        // UltraLabel12
        // 
        this.UltraLabel12.Location = new System.Drawing.Point(6, 38);
        this.UltraLabel12.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel12.Name = "UltraLabel12";
        this.UltraLabel12.Size = new System.Drawing.Size(140, 14);
        this.UltraLabel12.TabIndex = 427;
        this.UltraLabel12.Text = "Ship Account *";
        // 
        // UltraLabel11
        // 
        this.UltraLabel11.Location = new System.Drawing.Point(6, 202);
        this.UltraLabel11.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel11.Name = "UltraLabel11";
        this.UltraLabel11.Size = new System.Drawing.Size(142, 14);
        this.UltraLabel11.TabIndex = 426;
        this.UltraLabel11.Text = "Requested Date *";
        // 
        // dtRequestedDate
        // 
        this.dtRequestedDate.AutoSize = false;
        this.dtRequestedDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
        this.dtRequestedDate.Location = new System.Drawing.Point(154, 198);
        this.dtRequestedDate.Margin = new System.Windows.Forms.Padding(4);
        this.dtRequestedDate.MaskInput = "{date} {time}";
        this.dtRequestedDate.Name = "dtRequestedDate";
        this.dtRequestedDate.Size = new System.Drawing.Size(135, 21);
        this.dtRequestedDate.TabIndex = 7;
        this.dtRequestedDate.Value = null;
        // 
        // cboDeliveryRequestType
        // 
        this.cboDeliveryRequestType.AutoSize = false;
        this.cboDeliveryRequestType.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboDeliveryRequestType.DropDownStyle = DropDownStyle.DropDownList;
        {
            ValueListItem standardDeliveryItem = new ValueListItem();
            standardDeliveryItem.DataValue = "StandardDelivery";
            standardDeliveryItem.DisplayText = "Standard Delivery";
            ValueListItem deliverOnItem = new ValueListItem();
            deliverOnItem.DataValue = "DeliverOn";
            deliverOnItem.DisplayText = "Deliver On";
            ValueListItem deliverByItem = new ValueListItem();
            deliverByItem.DataValue = "DeliverBy";
            deliverByItem.DisplayText = "Deliver By";
            this.cboDeliveryRequestType.Items.AddRange(new Infragistics.Win.ValueListItem[] { standardDeliveryItem, deliverOnItem, deliverByItem });
        }
        this.cboDeliveryRequestType.Location = new System.Drawing.Point(154, 173);
        this.cboDeliveryRequestType.Margin = new System.Windows.Forms.Padding(4);
        this.cboDeliveryRequestType.Name = "cboDeliveryRequestType";
        this.cboDeliveryRequestType.Size = new System.Drawing.Size(214, 21);
        this.cboDeliveryRequestType.TabIndex = 6;
        this.cboDeliveryRequestType.SelectionChanged += new EventHandler(this.cboDeliveryRequestType_SelectionChanged);
        // 
        // UltraLabel10
        // 
        this.UltraLabel10.Location = new System.Drawing.Point(6, 177);
        this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel10.Name = "UltraLabel10";
        this.UltraLabel10.Size = new System.Drawing.Size(141, 14);
        this.UltraLabel10.TabIndex = 425;
        this.UltraLabel10.Text = "Delivery Req Type *";
        // 
        // chkDropShip
        // 
        this.chkDropShip.Location = new System.Drawing.Point(157, 58);
        this.chkDropShip.Margin = new System.Windows.Forms.Padding(4);
        this.chkDropShip.Name = "chkDropShip";
        this.chkDropShip.Size = new System.Drawing.Size(211, 25);
        this.chkDropShip.TabIndex = 2;
        this.chkDropShip.Text = "Use PO Ship To";
        this.chkDropShip.CheckedChanged += new EventHandler(this.chkDropShip_CheckedChanged);
        // 
        // btnSave
        // 
        this.btnSave.ImeMode = ImeMode.NoControl;
        this.btnSave.Location = new System.Drawing.Point(674, 469);
        this.btnSave.Margin = new System.Windows.Forms.Padding(4);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(55, 24);
        this.btnSave.TabIndex = 34;
        this.btnSave.Text = "Save";
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        // 
        // cboOrderType
        // 
        this.cboOrderType.AutoSize = false;
        this.cboOrderType.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboOrderType.DropDownStyle = DropDownStyle.DropDownList;
        this.cboOrderType.Location = new System.Drawing.Point(154, 405);
        this.cboOrderType.Margin = new System.Windows.Forms.Padding(4);
        this.cboOrderType.Name = "cboOrderType";
        this.cboOrderType.Size = new System.Drawing.Size(214, 21);
        this.cboOrderType.TabIndex = 15;
        this.cboOrderType.SelectionChanged += new EventHandler(this.cboOrderType_SelectionChanged);
        // 
        // UltraLabel6
        // 
        this.UltraLabel6.Location = new System.Drawing.Point(6, 409);
        this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel6.Name = "UltraLabel6";
        this.UltraLabel6.Size = new System.Drawing.Size(142, 14);
        this.UltraLabel6.TabIndex = 424;
        this.UltraLabel6.Text = "Order Type *";
        // 
        // cboContractType
        // 
        this.cboContractType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboContractType.AutoSize = false;
        this.cboContractType.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        this.cboContractType.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboContractType.Location = new System.Drawing.Point(154, 330);
        this.cboContractType.Margin = new System.Windows.Forms.Padding(4);
        this.cboContractType.Name = "cboContractType";
        this.cboContractType.Size = new System.Drawing.Size(214, 21);
        this.cboContractType.TabIndex = 12;
        // 
        // cboBillType
        // 
        this.cboBillType.AutoSize = false;
        this.cboBillType.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboBillType.DropDownStyle = DropDownStyle.DropDownList;
        this.cboBillType.Location = new System.Drawing.Point(154, 380);
        this.cboBillType.Margin = new System.Windows.Forms.Padding(4);
        this.cboBillType.Name = "cboBillType";
        this.cboBillType.Size = new System.Drawing.Size(214, 21);
        this.cboBillType.TabIndex = 14;
        // 
        // cboTransactionType
        // 
        this.cboTransactionType.AutoSize = false;
        this.cboTransactionType.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboTransactionType.DropDownStyle = DropDownStyle.DropDownList;
        this.cboTransactionType.Location = new System.Drawing.Point(154, 355);
        this.cboTransactionType.Margin = new System.Windows.Forms.Padding(4);
        this.cboTransactionType.Name = "cboTransactionType";
        this.cboTransactionType.Size = new System.Drawing.Size(214, 21);
        this.cboTransactionType.TabIndex = 13;
        // 
        // cboAccount
        // 
        this.cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboAccount.AutoSize = false;
        this.cboAccount.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        this.cboAccount.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboAccount.Location = new System.Drawing.Point(154, 8);
        this.cboAccount.Margin = new System.Windows.Forms.Padding(4);
        this.cboAccount.Name = "cboAccount";
        this.cboAccount.Size = new System.Drawing.Size(214, 21);
        this.cboAccount.TabIndex = 0;
        // 
        // UltraLabel7
        // 
        this.UltraLabel7.Location = new System.Drawing.Point(6, 383);
        this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel7.Name = "UltraLabel7";
        this.UltraLabel7.Size = new System.Drawing.Size(128, 14);
        this.UltraLabel7.TabIndex = 423;
        this.UltraLabel7.Text = "Bill Type *";
        // 
        // UltraLabel8
        // 
        this.UltraLabel8.Location = new System.Drawing.Point(6, 334);
        this.UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel8.Name = "UltraLabel8";
        this.UltraLabel8.Size = new System.Drawing.Size(141, 14);
        this.UltraLabel8.TabIndex = 421;
        this.UltraLabel8.Text = "CDA # / Opportunity #*";
        // 
        // UltraLabel9
        // 
        this.UltraLabel9.Location = new System.Drawing.Point(6, 357);
        this.UltraLabel9.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel9.Name = "UltraLabel9";
        this.UltraLabel9.Size = new System.Drawing.Size(138, 14);
        this.UltraLabel9.TabIndex = 422;
        this.UltraLabel9.Text = "Transaction Type *";
        // 
        // lblDivision
        // 
        this.lblDivision.Location = new System.Drawing.Point(6, 14);
        this.lblDivision.Margin = new System.Windows.Forms.Padding(4);
        this.lblDivision.Name = "lblDivision";
        this.lblDivision.Size = new System.Drawing.Size(133, 14);
        this.lblDivision.TabIndex = 420;
        this.lblDivision.Text = "Bill Account *";
        // 
        // chkSaveAsDefault
        // 
        this.chkSaveAsDefault.Checked = true;
        this.chkSaveAsDefault.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkSaveAsDefault.Location = new System.Drawing.Point(531, 442);
        this.chkSaveAsDefault.Margin = new System.Windows.Forms.Padding(4);
        this.chkSaveAsDefault.Name = "chkSaveAsDefault";
        this.chkSaveAsDefault.Size = new System.Drawing.Size(178, 19);
        this.chkSaveAsDefault.TabIndex = 33;
        this.chkSaveAsDefault.Text = "Save Default For Customer";
        // 
        // UltraLabel4
        // 
        this.UltraLabel4.Location = new System.Drawing.Point(6, 117);
        this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel4.Name = "UltraLabel4";
        this.UltraLabel4.Size = new System.Drawing.Size(142, 14);
        this.UltraLabel4.TabIndex = 444;
        this.UltraLabel4.Text = "Delivery Contact Name *";
        // 
        // txtDeliveryContact
        // 
        this.txtDeliveryContact.AutoSize = false;
        this.txtDeliveryContact.Location = new System.Drawing.Point(154, 113);
        this.txtDeliveryContact.Margin = new System.Windows.Forms.Padding(4);
        this.txtDeliveryContact.Name = "txtDeliveryContact";
        this.txtDeliveryContact.Size = new System.Drawing.Size(214, 21);
        this.txtDeliveryContact.TabIndex = 4;
        // 
        // UltraLabel5
        // 
        this.UltraLabel5.Location = new System.Drawing.Point(6, 142);
        this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel5.Name = "UltraLabel5";
        this.UltraLabel5.Size = new System.Drawing.Size(144, 14);
        this.UltraLabel5.TabIndex = 446;
        this.UltraLabel5.Text = "Delivery Contact Phone *";
        // 
        // txtDeliveryContactPhone
        // 
        this.txtDeliveryContactPhone.AutoSize = false;
        this.txtDeliveryContactPhone.Location = new System.Drawing.Point(154, 138);
        this.txtDeliveryContactPhone.Margin = new System.Windows.Forms.Padding(4);
        this.txtDeliveryContactPhone.Name = "txtDeliveryContactPhone";
        this.txtDeliveryContactPhone.Size = new System.Drawing.Size(214, 21);
        this.txtDeliveryContactPhone.TabIndex = 5;
        // 
        // UltraLabel18
        // 
        this.UltraLabel18.AutoSize = true;
        this.UltraLabel18.Location = new System.Drawing.Point(380, 225);
        this.UltraLabel18.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel18.Name = "UltraLabel18";
        this.UltraLabel18.Size = new System.Drawing.Size(125, 17);
        this.UltraLabel18.TabIndex = 452;
        this.UltraLabel18.Text = "End User Contact Phone";
        // 
        // txtEndUserContactPhone
        // 
        this.txtEndUserContactPhone.AutoSize = false;
        this.txtEndUserContactPhone.Location = new System.Drawing.Point(527, 221);
        this.txtEndUserContactPhone.Margin = new System.Windows.Forms.Padding(4);
        this.txtEndUserContactPhone.Name = "txtEndUserContactPhone";
        this.txtEndUserContactPhone.Size = new System.Drawing.Size(203, 21);
        this.txtEndUserContactPhone.TabIndex = 26;
        // 
        // UltraLabel19
        // 
        this.UltraLabel19.AutoSize = true;
        this.UltraLabel19.Location = new System.Drawing.Point(380, 200);
        this.UltraLabel19.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel19.Name = "UltraLabel19";
        this.UltraLabel19.Size = new System.Drawing.Size(123, 17);
        this.UltraLabel19.TabIndex = 450;
        this.UltraLabel19.Text = "End User Contact Name";
        // 
        // txtEndUserContact
        // 
        this.txtEndUserContact.AutoSize = false;
        this.txtEndUserContact.Location = new System.Drawing.Point(527, 196);
        this.txtEndUserContact.Margin = new System.Windows.Forms.Padding(4);
        this.txtEndUserContact.Name = "txtEndUserContact";
        this.txtEndUserContact.Size = new System.Drawing.Size(203, 21);
        this.txtEndUserContact.TabIndex = 25;
        // 
        // lblem
        // 
        this.lblem.AutoSize = true;
        this.lblem.Location = new System.Drawing.Point(380, 112);
        this.lblem.Margin = new System.Windows.Forms.Padding(4);
        this.lblem.Name = "lblem";
        this.lblem.Size = new System.Drawing.Size(116, 17);
        this.lblem.TabIndex = 460;
        this.lblem.Text = "Dealer Contact Email *";
        // 
        // txtServicingDealerContactEmail
        // 
        this.txtServicingDealerContactEmail.AutoSize = false;
        this.txtServicingDealerContactEmail.Location = new System.Drawing.Point(527, 108);
        this.txtServicingDealerContactEmail.Margin = new System.Windows.Forms.Padding(4);
        this.txtServicingDealerContactEmail.Name = "txtServicingDealerContactEmail";
        this.txtServicingDealerContactEmail.Size = new System.Drawing.Size(203, 21);
        this.txtServicingDealerContactEmail.TabIndex = 22;
        // 
        // UltraLabel13
        // 
        this.UltraLabel13.AutoSize = true;
        this.UltraLabel13.Location = new System.Drawing.Point(380, 87);
        this.UltraLabel13.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel13.Name = "UltraLabel13";
        this.UltraLabel13.Size = new System.Drawing.Size(121, 17);
        this.UltraLabel13.TabIndex = 458;
        this.UltraLabel13.Text = "Dealer Contact Phone *";
        // 
        // txtServicingDealerContactPhone
        // 
        this.txtServicingDealerContactPhone.AutoSize = false;
        this.txtServicingDealerContactPhone.Location = new System.Drawing.Point(527, 83);
        this.txtServicingDealerContactPhone.Margin = new System.Windows.Forms.Padding(4);
        this.txtServicingDealerContactPhone.Name = "txtServicingDealerContactPhone";
        this.txtServicingDealerContactPhone.Size = new System.Drawing.Size(203, 21);
        this.txtServicingDealerContactPhone.TabIndex = 21;
        // 
        // UltraLabel20
        // 
        this.UltraLabel20.AutoSize = true;
        this.UltraLabel20.Location = new System.Drawing.Point(380, 62);
        this.UltraLabel20.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel20.Name = "UltraLabel20";
        this.UltraLabel20.Size = new System.Drawing.Size(119, 17);
        this.UltraLabel20.TabIndex = 456;
        this.UltraLabel20.Text = "Dealer Contact Name *";
        // 
        // txtServicingDealerContact
        // 
        this.txtServicingDealerContact.AutoSize = false;
        this.txtServicingDealerContact.Location = new System.Drawing.Point(527, 58);
        this.txtServicingDealerContact.Margin = new System.Windows.Forms.Padding(4);
        this.txtServicingDealerContact.Name = "txtServicingDealerContact";
        this.txtServicingDealerContact.Size = new System.Drawing.Size(203, 21);
        this.txtServicingDealerContact.TabIndex = 20;
        // 
        // cboDealerContact
        // 
        this.cboDealerContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboDealerContact.AutoSize = false;
        this.cboDealerContact.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        this.cboDealerContact.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboDealerContact.DropDownStyle = DropDownStyle.DropDownList;
        this.cboDealerContact.Location = new System.Drawing.Point(527, 33);
        this.cboDealerContact.Margin = new System.Windows.Forms.Padding(4);
        this.cboDealerContact.Name = "cboDealerContact";
        this.cboDealerContact.Size = new System.Drawing.Size(203, 21);
        this.cboDealerContact.TabIndex = 19;
        this.cboDealerContact.SelectionChanged += new EventHandler(this.cboDealerContact_SelectionChanged);
        // 
        // UltraLabel2
        // 
        this.UltraLabel2.AutoSize = true;
        this.UltraLabel2.Location = new System.Drawing.Point(380, 38);
        this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel2.Name = "UltraLabel2";
        this.UltraLabel2.Size = new System.Drawing.Size(86, 17);
        this.UltraLabel2.TabIndex = 462;
        this.UltraLabel2.Text = "Dealer Contact *";
        // 
        // cboEndUserContact
        // 
        this.cboEndUserContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboEndUserContact.AutoSize = false;
        this.cboEndUserContact.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        this.cboEndUserContact.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboEndUserContact.DropDownStyle = DropDownStyle.DropDownList;
        this.cboEndUserContact.Location = new System.Drawing.Point(527, 171);
        this.cboEndUserContact.Margin = new System.Windows.Forms.Padding(4);
        this.cboEndUserContact.Name = "cboEndUserContact";
        this.cboEndUserContact.Size = new System.Drawing.Size(203, 21);
        this.cboEndUserContact.TabIndex = 24;
        this.cboEndUserContact.SelectionChanged += new EventHandler(this.cboEndUserContact_SelectionChanged);
        // 
        // UltraLabel21
        // 
        this.UltraLabel21.AutoSize = true;
        this.UltraLabel21.Location = new System.Drawing.Point(380, 176);
        this.UltraLabel21.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel21.Name = "UltraLabel21";
        this.UltraLabel21.Size = new System.Drawing.Size(90, 17);
        this.UltraLabel21.TabIndex = 464;
        this.UltraLabel21.Text = "End User Contact";
        // 
        // cboShipContact
        // 
        this.cboShipContact.AutoSize = false;
        this.cboShipContact.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboShipContact.DropDownStyle = DropDownStyle.DropDownList;
        this.cboShipContact.Location = new System.Drawing.Point(154, 88);
        this.cboShipContact.Margin = new System.Windows.Forms.Padding(4);
        this.cboShipContact.Name = "cboShipContact";
        this.cboShipContact.Size = new System.Drawing.Size(214, 21);
        this.cboShipContact.TabIndex = 3;
        this.cboShipContact.SelectionChanged += new EventHandler(this.cboShipContact_SelectionChanged);
        // 
        // UltraLabel22
        // 
        this.UltraLabel22.Location = new System.Drawing.Point(6, 93);
        this.UltraLabel22.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel22.Name = "UltraLabel22";
        this.UltraLabel22.Size = new System.Drawing.Size(142, 14);
        this.UltraLabel22.TabIndex = 466;
        this.UltraLabel22.Text = "Delivery Contact *";
        // 
        // txtHeaderTagText
        // 
        this.txtHeaderTagText.AutoSize = false;
        this.txtHeaderTagText.Location = new System.Drawing.Point(527, 348);
        this.txtHeaderTagText.Margin = new System.Windows.Forms.Padding(4);
        this.txtHeaderTagText.Name = "txtHeaderTagText";
        this.txtHeaderTagText.Size = new System.Drawing.Size(203, 21);
        this.txtHeaderTagText.TabIndex = 31;
        // 
        // UltraLabel23
        // 
        this.UltraLabel23.Location = new System.Drawing.Point(379, 352);
        this.UltraLabel23.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel23.Name = "UltraLabel23";
        this.UltraLabel23.Size = new System.Drawing.Size(144, 18);
        this.UltraLabel23.TabIndex = 468;
        this.UltraLabel23.Text = "Header Tag Text";
        // 
        // UltraLabel1
        // 
        this.UltraLabel1.Location = new System.Drawing.Point(6, 310);
        this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel1.Name = "UltraLabel1";
        this.UltraLabel1.Size = new System.Drawing.Size(144, 18);
        this.UltraLabel1.TabIndex = 470;
        this.UltraLabel1.Text = "Pack Services";
        // 
        // txtPortOfExit
        // 
        this.txtPortOfExit.AutoSize = false;
        this.txtPortOfExit.Location = new System.Drawing.Point(527, 323);
        this.txtPortOfExit.Margin = new System.Windows.Forms.Padding(4);
        this.txtPortOfExit.Name = "txtPortOfExit";
        this.txtPortOfExit.Size = new System.Drawing.Size(203, 21);
        this.txtPortOfExit.TabIndex = 30;
        // 
        // UltraLabel24
        // 
        this.UltraLabel24.Location = new System.Drawing.Point(379, 328);
        this.UltraLabel24.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel24.Name = "UltraLabel24";
        this.UltraLabel24.Size = new System.Drawing.Size(144, 16);
        this.UltraLabel24.TabIndex = 472;
        this.UltraLabel24.Text = "Port of Exit Acct #";
        // 
        // cboShipServices
        // 
        this.cboShipServices.AutoSize = false;
        this.cboShipServices.CheckedListSettings.CheckBoxStyle = CheckStyle.CheckBox;
        ((Infragistics.Win.EditorCheckedListSettings)this.cboShipServices.CheckedListSettings).EditorValueSource = EditorWithComboValueSource.CheckedItems;
        this.cboShipServices.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboShipServices.DropDownStyle = DropDownStyle.DropDownList;
        {
            ValueListItem insideDeliveryItem = new ValueListItem();
            insideDeliveryItem.DataValue = "ID";
            insideDeliveryItem.DisplayText = "Inside Delivery";
            ValueListItem weekendDeliveryItem = new ValueListItem();
            weekendDeliveryItem.DataValue = "WD";
            weekendDeliveryItem.DisplayText = "Weekend Delivery";
            ValueListItem residentialDeliveryItem = new ValueListItem();
            residentialDeliveryItem.DataValue = "RD";
            residentialDeliveryItem.DisplayText = "Residential Delivery";
            ValueListItem cartonRemovalItem = new ValueListItem();
            cartonRemovalItem.DataValue = "CR";
            cartonRemovalItem.DisplayText = "Carton Removal";
            this.cboShipServices.Items.AddRange(new Infragistics.Win.ValueListItem[] { insideDeliveryItem, weekendDeliveryItem, residentialDeliveryItem, cartonRemovalItem });
        }
        this.cboShipServices.Location = new System.Drawing.Point(154, 280);
        this.cboShipServices.Margin = new System.Windows.Forms.Padding(4);
        this.cboShipServices.Name = "cboShipServices";
        this.cboShipServices.Size = new System.Drawing.Size(214, 21);
        this.cboShipServices.TabIndex = 10;
        // 
        // cboSpecialPackServices
        // 
        this.cboSpecialPackServices.AutoSize = false;
        this.cboSpecialPackServices.CheckedListSettings.CheckBoxStyle = CheckStyle.CheckBox;
        ((Infragistics.Win.EditorCheckedListSettings)this.cboSpecialPackServices.CheckedListSettings).EditorValueSource = EditorWithComboValueSource.CheckedItems;
        this.cboSpecialPackServices.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboSpecialPackServices.DropDownStyle = DropDownStyle.DropDownList;
        {
            ValueListItem crateItem = new ValueListItem();
            crateItem.DataValue = "CT";
            crateItem.DisplayText = "Crate";
            ValueListItem doublePackItem = new ValueListItem();
            doublePackItem.DataValue = "DP";
            doublePackItem.DisplayText = "Double Pack";
            ValueListItem blanketWrapItem = new ValueListItem();
            blanketWrapItem.DataValue = "BW";
            blanketWrapItem.DisplayText = "Blanket Wrap";
            ValueListItem reduceCartonItem = new ValueListItem();
            reduceCartonItem.DataValue = "RC";
            reduceCartonItem.DisplayText = "Reduce Carton";
            this.cboSpecialPackServices.Items.AddRange(new Infragistics.Win.ValueListItem[] { crateItem, doublePackItem, blanketWrapItem, reduceCartonItem });
        }
        this.cboSpecialPackServices.Location = new System.Drawing.Point(154, 305);
        this.cboSpecialPackServices.Margin = new System.Windows.Forms.Padding(4);
        this.cboSpecialPackServices.Name = "cboSpecialPackServices";
        this.cboSpecialPackServices.Size = new System.Drawing.Size(214, 21);
        this.cboSpecialPackServices.TabIndex = 11;
        // 
        // cboParticipatingDealer
        // 
        this.cboParticipatingDealer.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboParticipatingDealer.AutoSize = false;
        this.cboParticipatingDealer.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        this.cboParticipatingDealer.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboParticipatingDealer.Location = new System.Drawing.Point(527, 273);
        this.cboParticipatingDealer.Margin = new System.Windows.Forms.Padding(4);
        this.cboParticipatingDealer.Name = "cboParticipatingDealer";
        this.cboParticipatingDealer.Size = new System.Drawing.Size(203, 21);
        this.cboParticipatingDealer.TabIndex = 28;
        // 
        // UltraLabel28
        // 
        this.UltraLabel28.AutoSize = true;
        this.UltraLabel28.Location = new System.Drawing.Point(380, 278);
        this.UltraLabel28.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel28.Name = "UltraLabel28";
        this.UltraLabel28.Size = new System.Drawing.Size(140, 17);
        this.UltraLabel28.TabIndex = 477;
        this.UltraLabel28.Text = "Participating Dealer  Acct #";
        // 
        // txtQN
        // 
        this.txtQN.AutoSize = false;
        this.txtQN.Enabled = false;
        this.txtQN.Location = new System.Drawing.Point(154, 438);
        this.txtQN.Margin = new System.Windows.Forms.Padding(4);
        this.txtQN.Name = "txtQN";
        this.txtQN.Size = new System.Drawing.Size(214, 21);
        this.txtQN.TabIndex = 16;
        // 
        // UltraLabel30
        // 
        this.UltraLabel30.Location = new System.Drawing.Point(6, 439);
        this.UltraLabel30.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel30.Name = "UltraLabel30";
        this.UltraLabel30.Size = new System.Drawing.Size(131, 16);
        this.UltraLabel30.TabIndex = 486;
        this.UltraLabel30.Text = "QN #";
        // 
        // txtOriginalSalesOrder
        // 
        this.txtOriginalSalesOrder.AutoSize = false;
        this.txtOriginalSalesOrder.Enabled = false;
        this.txtOriginalSalesOrder.Location = new System.Drawing.Point(154, 463);
        this.txtOriginalSalesOrder.Margin = new System.Windows.Forms.Padding(4);
        this.txtOriginalSalesOrder.Name = "txtOriginalSalesOrder";
        this.txtOriginalSalesOrder.Size = new System.Drawing.Size(214, 21);
        this.txtOriginalSalesOrder.TabIndex = 17;
        // 
        // UltraLabel31
        // 
        this.UltraLabel31.Location = new System.Drawing.Point(6, 464);
        this.UltraLabel31.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel31.Name = "UltraLabel31";
        this.UltraLabel31.Size = new System.Drawing.Size(131, 16);
        this.UltraLabel31.TabIndex = 488;
        this.UltraLabel31.Text = "Original Sales Order #";
        // 
        // cboReferenceDealer
        // 
        this.cboReferenceDealer.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboReferenceDealer.AutoSize = false;
        this.cboReferenceDealer.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        this.cboReferenceDealer.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboReferenceDealer.Location = new System.Drawing.Point(527, 298);
        this.cboReferenceDealer.Margin = new System.Windows.Forms.Padding(4);
        this.cboReferenceDealer.Name = "cboReferenceDealer";
        this.cboReferenceDealer.Size = new System.Drawing.Size(203, 21);
        this.cboReferenceDealer.TabIndex = 29;
        // 
        // UltraLabel32
        // 
        this.UltraLabel32.AutoSize = true;
        this.UltraLabel32.Location = new System.Drawing.Point(380, 303);
        this.UltraLabel32.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel32.Name = "UltraLabel32";
        this.UltraLabel32.Size = new System.Drawing.Size(127, 17);
        this.UltraLabel32.TabIndex = 487;
        this.UltraLabel32.Text = "Reference Dealer  Acct #";
        // 
        // txtLoadPlanning
        // 
        this.txtLoadPlanning.AutoSize = false;
        this.txtLoadPlanning.Location = new System.Drawing.Point(527, 373);
        this.txtLoadPlanning.Margin = new System.Windows.Forms.Padding(4);
        this.txtLoadPlanning.Multiline = true;
        this.txtLoadPlanning.Name = "txtLoadPlanning";
        this.txtLoadPlanning.Size = new System.Drawing.Size(203, 61);
        this.txtLoadPlanning.TabIndex = 32;
        // 
        // UltraLabel3
        // 
        this.UltraLabel3.Location = new System.Drawing.Point(379, 377);
        this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel3.Name = "UltraLabel3";
        this.UltraLabel3.Size = new System.Drawing.Size(144, 18);
        this.UltraLabel3.TabIndex = 491;
        this.UltraLabel3.Text = "Load Planning Text";
        // 
        // chkShipComplete
        // 
        this.chkShipComplete.Checked = true;
        this.chkShipComplete.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkShipComplete.Location = new System.Drawing.Point(157, 248);
        this.chkShipComplete.Margin = new System.Windows.Forms.Padding(4);
        this.chkShipComplete.Name = "chkShipComplete";
        this.chkShipComplete.Size = new System.Drawing.Size(178, 19);
        this.chkShipComplete.TabIndex = 9;
        this.chkShipComplete.Text = "Ship Complete";
        // 
        // UltraLabel14
        // 
        this.UltraLabel14.Location = new System.Drawing.Point(6, 227);
        this.UltraLabel14.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel14.Name = "UltraLabel14";
        this.UltraLabel14.Size = new System.Drawing.Size(141, 14);
        this.UltraLabel14.TabIndex = 494;
        this.UltraLabel14.Text = "Call Before Delivery *";
        // 
        // cboCallBefore
        // 
        this.cboCallBefore.AutoSize = false;
        this.cboCallBefore.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
        this.cboCallBefore.DropDownStyle = DropDownStyle.DropDownList;
        {
            ValueListItem call24HoursItem = new ValueListItem();
            call24HoursItem.DataValue = "0024H";
            call24HoursItem.DisplayText = "24 Hours";
            ValueListItem call36HoursItem = new ValueListItem();
            call36HoursItem.DataValue = "0036H";
            call36HoursItem.DisplayText = "36 Hours";
            ValueListItem call48HoursItem = new ValueListItem();
            call48HoursItem.DataValue = "0048H";
            call48HoursItem.DisplayText = "48 Hours";
            ValueListItem call72HoursItem = new ValueListItem();
            call72HoursItem.DataValue = "0072H";
            call72HoursItem.DisplayText = "72 Hours";
            this.cboCallBefore.Items.AddRange(new Infragistics.Win.ValueListItem[] { call24HoursItem, call36HoursItem, call48HoursItem, call72HoursItem });
        }
        this.cboCallBefore.Location = new System.Drawing.Point(154, 223);
        this.cboCallBefore.Margin = new System.Windows.Forms.Padding(4);
        this.cboCallBefore.Name = "cboCallBefore";
        this.cboCallBefore.Size = new System.Drawing.Size(135, 21);
        this.cboCallBefore.TabIndex = 8;
        // 
        // pnlPIN
        // 
        this.pnlPIN.Location = new System.Drawing.Point(154, 491);
        this.pnlPIN.Name = "pnlPIN";
        this.pnlPIN.Size = new System.Drawing.Size(345, 115);
        this.pnlPIN.TabIndex = 495;
        // 
        // UltraLabel25
        // 
        this.UltraLabel25.Location = new System.Drawing.Point(6, 492);
        this.UltraLabel25.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel25.Name = "UltraLabel25";
        this.UltraLabel25.Size = new System.Drawing.Size(131, 16);
        this.UltraLabel25.TabIndex = 496;
        this.UltraLabel25.Text = "PIN #'s";
        // 
        // IxrelinOFDAOrderSettings
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.UltraLabel25);
        this.Controls.Add(this.pnlPIN);
        this.Controls.Add(this.UltraLabel14);
        this.Controls.Add(this.cboCallBefore);
        this.Controls.Add(this.chkShipComplete);
        this.Controls.Add(this.txtLoadPlanning);
        this.Controls.Add(this.UltraLabel3);
        this.Controls.Add(this.txtHeaderTagText);
        this.Controls.Add(this.UltraLabel23);
        this.Controls.Add(this.txtPortOfExit);
        this.Controls.Add(this.UltraLabel24);
        this.Controls.Add(this.cboReferenceDealer);
        this.Controls.Add(this.lblDivision);
        this.Controls.Add(this.UltraLabel32);
        this.Controls.Add(this.cboSpecialPackServices);
        this.Controls.Add(this.cboAccount);
        this.Controls.Add(this.txtOriginalSalesOrder);
        this.Controls.Add(this.cboParticipatingDealer);
        this.Controls.Add(this.UltraLabel28);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.cboOrderType);
        this.Controls.Add(this.chkSaveAsDefault);
        this.Controls.Add(this.UltraLabel10);
        this.Controls.Add(this.cboServicingDealer);
        this.Controls.Add(this.cboBillType);
        this.Controls.Add(this.cboShipAccount);
        this.Controls.Add(this.UltraLabel6);
        this.Controls.Add(this.cboEndUser);
        this.Controls.Add(this.UltraLabel11);
        this.Controls.Add(this.dtRequestedDate);
        this.Controls.Add(this.UltraLabel7);
        this.Controls.Add(this.chkSendEndUserWithoutAccount);
        this.Controls.Add(this.UltraLabel12);
        this.Controls.Add(this.cboDeliveryRequestType);
        this.Controls.Add(this.cboContractType);
        this.Controls.Add(this.chkDropShip);
        this.Controls.Add(this.UltraLabel17);
        this.Controls.Add(this.txtDeliveryContact);
        this.Controls.Add(this.UltraLabel1);
        this.Controls.Add(this.txtDeliveryContactPhone);
        this.Controls.Add(this.cboTransactionType);
        this.Controls.Add(this.UltraLabel21);
        this.Controls.Add(this.UltraLabel31);
        this.Controls.Add(this.UltraLabel2);
        this.Controls.Add(this.UltraLabel4);
        this.Controls.Add(this.txtEndUserContact);
        this.Controls.Add(this.cboShipServices);
        this.Controls.Add(this.lblem);
        this.Controls.Add(this.UltraLabel5);
        this.Controls.Add(this.txtEndUserContactPhone);
        this.Controls.Add(this.UltraLabel8);
        this.Controls.Add(this.UltraLabel13);
        this.Controls.Add(this.txtQN);
        this.Controls.Add(this.UltraLabel20);
        this.Controls.Add(this.UltraLabel9);
        this.Controls.Add(this.txtServicingDealerContact);
        this.Controls.Add(this.UltraLabel30);
        this.Controls.Add(this.txtServicingDealerContactPhone);
        this.Controls.Add(this.UltraLabel22);
        this.Controls.Add(this.UltraLabel18);
        this.Controls.Add(this.cboShipContact);
        this.Controls.Add(this.txtServicingDealerContactEmail);
        this.Controls.Add(this.UltraLabel16);
        this.Controls.Add(this.UltraLabel19);
        this.Controls.Add(this.cboEndUserContact);
        this.Controls.Add(this.cboDealerContact);
        this.Controls.Add(this.UltraLabel15);
        this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.Margin = new System.Windows.Forms.Padding(4);
        this.Name = "IxrelinOFDAOrderSettings";
        this.Size = new System.Drawing.Size(738, 614);
        ((System.ComponentModel.ISupportInitialize)this.chkSendEndUserWithoutAccount).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboEndUser).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboServicingDealer).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboShipAccount).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.dtRequestedDate).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboDeliveryRequestType).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.chkDropShip).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboOrderType).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboContractType).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboBillType).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboTransactionType).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboAccount).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.chkSaveAsDefault).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDeliveryContact).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDeliveryContactPhone).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtEndUserContactPhone).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtEndUserContact).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtServicingDealerContactEmail).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtServicingDealerContactPhone).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtServicingDealerContact).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboDealerContact).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboEndUserContact).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboShipContact).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtHeaderTagText).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtPortOfExit).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboShipServices).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboSpecialPackServices).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboParticipatingDealer).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtQN).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtOriginalSalesOrder).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboReferenceDealer).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtLoadPlanning).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.chkShipComplete).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboCallBefore).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private UltraGrid _PINGrid;

    internal virtual UltraGrid PINGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return this._PINGrid;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            this._PINGrid = value;
        }
    }

    private GridTemplate PINCTL;
    private UltraGridRow RefRow;
    private int OFDACompanySettingsID;
}
