namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class KnollOrderInformation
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.cboSoldTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboContractType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cboEndCustNum = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkSaveAsDefault = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkGovOrder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkGovOrder.CheckedChanged += new System.EventHandler(this.chkGovOrder_CheckedChanged);
            this.cboPartDealerNum = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtGSACode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboEndCustContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cboDealerRep = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cboOrderContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCBD = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.dtRequestedDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtShipInstructions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTCNNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHeaderNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLockCoreInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.cboOrderType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDeliveryDates = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)this.cboSoldTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboContractType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboEndCustNum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkSaveAsDefault).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkGovOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPartDealerNum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtGSACode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboEndCustContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDealerRep).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboOrderContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCBD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtRequestedDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtShipInstructions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTCNNum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtHeaderNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLockCoreInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboOrderType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDeliveryDates).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel17
            // 
            this.UltraLabel17.Location = new System.Drawing.Point(14, 37);
            this.UltraLabel17.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new System.Drawing.Size(109, 14);
            this.UltraLabel17.TabIndex = 410;
            this.UltraLabel17.Text = "Sold To *";
            // 
            // cboSoldTo
            // 
            this.cboSoldTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSoldTo.AutoSize = false;
            this.cboSoldTo.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboSoldTo.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DragBothSides;
            this.cboSoldTo.Location = new System.Drawing.Point(155, 29);
            this.cboSoldTo.Margin = new System.Windows.Forms.Padding(4);
            this.cboSoldTo.Name = "cboSoldTo";
            this.cboSoldTo.Size = new System.Drawing.Size(209, 20);
            this.cboSoldTo.TabIndex = 406;
            // 
            // cboContractType
            // 
            this.cboContractType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboContractType.AutoSize = false;
            this.cboContractType.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboContractType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DragBothSides;
            this.cboContractType.Location = new System.Drawing.Point(155, 53);
            this.cboContractType.Margin = new System.Windows.Forms.Padding(4);
            this.cboContractType.Name = "cboContractType";
            this.cboContractType.Size = new System.Drawing.Size(209, 20);
            this.cboContractType.TabIndex = 407;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Location = new System.Drawing.Point(14, 60);
            this.UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(109, 14);
            this.UltraLabel8.TabIndex = 408;
            this.UltraLabel8.Text = "Contract # *";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(14, 82);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(134, 14);
            this.UltraLabel2.TabIndex = 414;
            this.UltraLabel2.Text = "End Cust #";
            // 
            // cboEndCustNum
            // 
            this.cboEndCustNum.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboEndCustNum.AutoSize = false;
            this.cboEndCustNum.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboEndCustNum.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DragBothSides;
            this.cboEndCustNum.Location = new System.Drawing.Point(155, 77);
            this.cboEndCustNum.Margin = new System.Windows.Forms.Padding(4);
            this.cboEndCustNum.Name = "cboEndCustNum";
            this.cboEndCustNum.Size = new System.Drawing.Size(208, 20);
            this.cboEndCustNum.TabIndex = 473;
            // 
            // chkSaveAsDefault
            // 
            this.chkSaveAsDefault.Checked = true;
            this.chkSaveAsDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveAsDefault.Location = new System.Drawing.Point(498, 254);
            this.chkSaveAsDefault.Margin = new System.Windows.Forms.Padding(4);
            this.chkSaveAsDefault.Name = "chkSaveAsDefault";
            this.chkSaveAsDefault.Size = new System.Drawing.Size(178, 19);
            this.chkSaveAsDefault.TabIndex = 476;
            this.chkSaveAsDefault.Text = "Save Default For Customer";
            // 
            // chkGovOrder
            // 
            this.chkGovOrder.Location = new System.Drawing.Point(498, 201);
            this.chkGovOrder.Margin = new System.Windows.Forms.Padding(4);
            this.chkGovOrder.Name = "chkGovOrder";
            this.chkGovOrder.Size = new System.Drawing.Size(178, 19);
            this.chkGovOrder.TabIndex = 477;
            this.chkGovOrder.Text = "Goverment Order?";
            // 
            // cboPartDealerNum
            // 
            this.cboPartDealerNum.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboPartDealerNum.AutoSize = false;
            this.cboPartDealerNum.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboPartDealerNum.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DragBothSides;
            this.cboPartDealerNum.Location = new System.Drawing.Point(155, 125);
            this.cboPartDealerNum.Margin = new System.Windows.Forms.Padding(4);
            this.cboPartDealerNum.Name = "cboPartDealerNum";
            this.cboPartDealerNum.Size = new System.Drawing.Size(208, 20);
            this.cboPartDealerNum.TabIndex = 479;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(14, 128);
            this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(130, 14);
            this.UltraLabel5.TabIndex = 478;
            this.UltraLabel5.Text = "Participating DLR #";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(391, 228);
            this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(98, 14);
            this.UltraLabel3.TabIndex = 483;
            this.UltraLabel3.Text = "GSA Code";
            // 
            // txtGSACode
            // 
            this.txtGSACode.AutoSize = false;
            this.txtGSACode.Enabled = false;
            this.txtGSACode.Location = new System.Drawing.Point(496, 224);
            this.txtGSACode.Margin = new System.Windows.Forms.Padding(4);
            this.txtGSACode.Name = "txtGSACode";
            this.txtGSACode.Size = new System.Drawing.Size(209, 22);
            this.txtGSACode.TabIndex = 482;
            // 
            // cboEndCustContact
            // 
            this.cboEndCustContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboEndCustContact.AutoSize = false;
            this.cboEndCustContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboEndCustContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DragBothSides;
            this.cboEndCustContact.Location = new System.Drawing.Point(155, 101);
            this.cboEndCustContact.Margin = new System.Windows.Forms.Padding(4);
            this.cboEndCustContact.Name = "cboEndCustContact";
            this.cboEndCustContact.Size = new System.Drawing.Size(208, 20);
            this.cboEndCustContact.TabIndex = 485;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(14, 104);
            this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(135, 14);
            this.UltraLabel4.TabIndex = 484;
            this.UltraLabel4.Text = "End Cust Contact";
            // 
            // cboDealerRep
            // 
            this.cboDealerRep.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboDealerRep.AutoSize = false;
            this.cboDealerRep.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboDealerRep.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DragBothSides;
            this.cboDealerRep.Location = new System.Drawing.Point(155, 149);
            this.cboDealerRep.Margin = new System.Windows.Forms.Padding(4);
            this.cboDealerRep.Name = "cboDealerRep";
            this.cboDealerRep.Size = new System.Drawing.Size(208, 20);
            this.cboDealerRep.TabIndex = 487;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Location = new System.Drawing.Point(14, 153);
            this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(130, 14);
            this.UltraLabel6.TabIndex = 486;
            this.UltraLabel6.Text = "Dealer Rep";
            // 
            // cboOrderContact
            // 
            this.cboOrderContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboOrderContact.AutoSize = false;
            this.cboOrderContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboOrderContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DragBothSides;
            this.cboOrderContact.Location = new System.Drawing.Point(155, 173);
            this.cboOrderContact.Margin = new System.Windows.Forms.Padding(4);
            this.cboOrderContact.Name = "cboOrderContact";
            this.cboOrderContact.Size = new System.Drawing.Size(209, 20);
            this.cboOrderContact.TabIndex = 489;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Location = new System.Drawing.Point(14, 177);
            this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(135, 14);
            this.UltraLabel7.TabIndex = 488;
            this.UltraLabel7.Text = "Order Contact *";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(14, 202);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(133, 14);
            this.UltraLabel1.TabIndex = 491;
            this.UltraLabel1.Text = "CBD";
            // 
            // txtCBD
            // 
            this.txtCBD.AutoSize = false;
            this.txtCBD.Location = new System.Drawing.Point(155, 197);
            this.txtCBD.Margin = new System.Windows.Forms.Padding(4);
            this.txtCBD.Name = "txtCBD";
            this.txtCBD.Size = new System.Drawing.Size(208, 22);
            this.txtCBD.TabIndex = 490;
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.Location = new System.Drawing.Point(14, 226);
            this.UltraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(135, 15);
            this.UltraLabel11.TabIndex = 493;
            this.UltraLabel11.Text = "Requested Ship *";
            // 
            // dtRequestedDate
            // 
            this.dtRequestedDate.AutoSize = false;
            this.dtRequestedDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtRequestedDate.Location = new System.Drawing.Point(155, 223);
            this.dtRequestedDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtRequestedDate.MaskInput = "{date}";
            this.dtRequestedDate.Name = "dtRequestedDate";
            this.dtRequestedDate.Size = new System.Drawing.Size(102, 20);
            this.dtRequestedDate.TabIndex = 492;
            this.dtRequestedDate.Value = null;
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.Location = new System.Drawing.Point(391, 10);
            this.UltraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(98, 14);
            this.UltraLabel9.TabIndex = 495;
            this.UltraLabel9.Text = "Ship Instructions";
            // 
            // txtShipInstructions
            // 
            this.txtShipInstructions.AutoSize = false;
            this.txtShipInstructions.Location = new System.Drawing.Point(496, 6);
            this.txtShipInstructions.Margin = new System.Windows.Forms.Padding(4);
            this.txtShipInstructions.MaxLength = 180;
            this.txtShipInstructions.Multiline = true;
            this.txtShipInstructions.Name = "txtShipInstructions";
            this.txtShipInstructions.Size = new System.Drawing.Size(244, 93);
            this.txtShipInstructions.TabIndex = 494;
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.Location = new System.Drawing.Point(15, 277);
            this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(133, 14);
            this.UltraLabel10.TabIndex = 497;
            this.UltraLabel10.Text = "TCN Number";
            // 
            // txtTCNNum
            // 
            this.txtTCNNum.AutoSize = false;
            this.txtTCNNum.Location = new System.Drawing.Point(155, 273);
            this.txtTCNNum.Margin = new System.Windows.Forms.Padding(4);
            this.txtTCNNum.Name = "txtTCNNum";
            this.txtTCNNum.Size = new System.Drawing.Size(209, 22);
            this.txtTCNNum.TabIndex = 496;
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.Location = new System.Drawing.Point(391, 108);
            this.UltraLabel12.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(98, 14);
            this.UltraLabel12.TabIndex = 499;
            this.UltraLabel12.Text = "Header Notes";
            // 
            // txtHeaderNotes
            // 
            this.txtHeaderNotes.AutoSize = false;
            this.txtHeaderNotes.Location = new System.Drawing.Point(496, 104);
            this.txtHeaderNotes.Margin = new System.Windows.Forms.Padding(4);
            this.txtHeaderNotes.MaxLength = 180;
            this.txtHeaderNotes.Multiline = true;
            this.txtHeaderNotes.Name = "txtHeaderNotes";
            this.txtHeaderNotes.Size = new System.Drawing.Size(244, 93);
            this.txtHeaderNotes.TabIndex = 498;
            // 
            // btnSave
            // 
            Appearance4.FontData.Name = "Tahoma";
            Appearance4.FontData.SizeInPoints = 8.25F;
            this.btnSave.Appearance = Appearance4;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(692, 301);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(46, 23);
            this.btnSave.TabIndex = 500;
            this.btnSave.Text = "Save";
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.Location = new System.Drawing.Point(15, 303);
            this.UltraLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(133, 14);
            this.UltraLabel13.TabIndex = 502;
            this.UltraLabel13.Text = "Lock Core Info";
            // 
            // txtLockCoreInfo
            // 
            this.txtLockCoreInfo.AutoSize = false;
            this.txtLockCoreInfo.Location = new System.Drawing.Point(155, 299);
            this.txtLockCoreInfo.Margin = new System.Windows.Forms.Padding(4);
            this.txtLockCoreInfo.Name = "txtLockCoreInfo";
            this.txtLockCoreInfo.Size = new System.Drawing.Size(209, 22);
            this.txtLockCoreInfo.TabIndex = 501;
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.Location = new System.Drawing.Point(14, 13);
            this.UltraLabel14.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(109, 14);
            this.UltraLabel14.TabIndex = 504;
            this.UltraLabel14.Text = "Order Type *";
            // 
            // cboOrderType
            // 
            this.cboOrderType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboOrderType.AutoSize = false;
            this.cboOrderType.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboOrderType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DragBothSides;
            this.cboOrderType.Location = new System.Drawing.Point(155, 5);
            this.cboOrderType.Margin = new System.Windows.Forms.Padding(4);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Size = new System.Drawing.Size(209, 20);
            this.cboOrderType.TabIndex = 503;
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.Location = new System.Drawing.Point(15, 251);
            this.UltraLabel15.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(133, 14);
            this.UltraLabel15.TabIndex = 506;
            this.UltraLabel15.Text = "Del Date Instructions";
            // 
            // txtDeliveryDates
            // 
            this.txtDeliveryDates.AutoSize = false;
            this.txtDeliveryDates.Location = new System.Drawing.Point(155, 247);
            this.txtDeliveryDates.Margin = new System.Windows.Forms.Padding(4);
            this.txtDeliveryDates.MaxLength = 60;
            this.txtDeliveryDates.Name = "txtDeliveryDates";
            this.txtDeliveryDates.Size = new System.Drawing.Size(209, 22);
            this.txtDeliveryDates.TabIndex = 505;
            // 
            // KnollOrderInformation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UltraLabel15);
            this.Controls.Add(this.txtDeliveryDates);
            this.Controls.Add(this.UltraLabel14);
            this.Controls.Add(this.cboOrderType);
            this.Controls.Add(this.UltraLabel13);
            this.Controls.Add(this.txtLockCoreInfo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.txtHeaderNotes);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.txtTCNNum);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.txtShipInstructions);
            this.Controls.Add(this.UltraLabel11);
            this.Controls.Add(this.dtRequestedDate);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.txtCBD);
            this.Controls.Add(this.cboOrderContact);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.cboDealerRep);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.cboEndCustContact);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.txtGSACode);
            this.Controls.Add(this.cboPartDealerNum);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.chkGovOrder);
            this.Controls.Add(this.chkSaveAsDefault);
            this.Controls.Add(this.cboEndCustNum);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel17);
            this.Controls.Add(this.cboSoldTo);
            this.Controls.Add(this.cboContractType);
            this.Controls.Add(this.UltraLabel8);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "KnollOrderInformation";
            this.Size = new System.Drawing.Size(744, 329);
            ((System.ComponentModel.ISupportInitialize)this.cboSoldTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboContractType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboEndCustNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkSaveAsDefault).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkGovOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPartDealerNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtGSACode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboEndCustContact).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDealerRep).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboOrderContact).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCBD).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtRequestedDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtShipInstructions).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTCNNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtHeaderNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLockCoreInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboOrderType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDeliveryDates).EndInit();
            this.ResumeLayout(false);
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSoldTo;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboContractType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboEndCustNum;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSaveAsDefault;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGovOrder;

        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartDealerNum;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtGSACode;

        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboEndCustContact;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDealerRep;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderContact;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCBD;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtRequestedDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtShipInstructions;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtTCNNum;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtHeaderNotes;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtLockCoreInfo;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDeliveryDates;
    }
}
