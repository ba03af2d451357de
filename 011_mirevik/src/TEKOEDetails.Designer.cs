namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class TEKOEDetails
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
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
        internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1;
        internal DevExpress.XtraEditors.ComboBoxEdit cboOrderType;
        internal DevExpress.XtraEditors.TextEdit txtPONum;
        internal DevExpress.XtraEditors.TextEdit txtPOList;
        internal DevExpress.XtraEditors.TextEdit txtPONet;
        internal DevExpress.XtraEditors.LookUpEdit cboDealerContact;
        internal DevExpress.XtraEditors.TextEdit txtDealerContactPhone;
        internal DevExpress.XtraEditors.TextEdit txtDealerContactEmail;
        internal DevExpress.XtraEditors.LookUpEdit cbxSpecialQuote;
        internal DevExpress.XtraEditors.ComboBoxEdit cbxShipVia;
        internal DevExpress.XtraEditors.ComboBoxEdit cbxShipTerms;
        internal DevExpress.XtraEditors.ComboBoxEdit cbxShipType;
        internal DevExpress.XtraEditors.DateEdit dateReqDate;
        internal DevExpress.XtraEditors.TextEdit txtBillTypeValue;
        internal DevExpress.XtraEditors.LookUpEdit cboDealer;
        internal DevExpress.XtraEditors.TextEdit txtCBDContact;
        internal DevExpress.XtraEditors.TextEdit txtAfterHrsContact;
        internal DevExpress.XtraEditors.TextEdit txtCBDHoursBefore;
        internal DevExpress.XtraEditors.TextEdit txtCBDPhone;
        internal DevExpress.XtraEditors.TextEdit txtAfterHrsPhone;
        internal DevExpress.XtraEditors.MemoEdit txtTekComments;
        internal DevExpress.XtraEditors.CheckEdit chkSaveDefaults;
        internal DevExpress.XtraEditors.SimpleButton btnSaveClose;
        internal DevExpress.XtraEditors.SimpleButton btnCancel;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup2;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem5;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup3;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem7;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem16;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem15;
        internal DevExpress.Utils.Behaviors.BehaviorManager BehaviorManager1;
        internal DevExpress.XtraEditors.LookUpEdit cboShipTo;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem19;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem20;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem21;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup7;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem22;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem23;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup8;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem24;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem25;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem26;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem27;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem29;
        internal DevExpress.XtraEditors.LookUpEdit cboAltContact;
        internal DevExpress.XtraEditors.TextEdit txtAltContactPhone;
        internal DevExpress.XtraEditors.TextEdit txtAltContactEmail;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem31;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem32;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem33;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem8;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem10;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem12;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem11;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem13;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup10;
        internal DevExpress.XtraEditors.LookUpEdit LookUpEdit1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem9;
        internal DevExpress.XtraEditors.TextEdit txtPIN;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem17;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem14;
        internal DevExpress.XtraEditors.LookUpEdit cboBillType;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            cboOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            txtPONum = new DevExpress.XtraEditors.TextEdit();
            txtPOList = new DevExpress.XtraEditors.TextEdit();
            txtPONet = new DevExpress.XtraEditors.TextEdit();
            cboDealerContact = new DevExpress.XtraEditors.LookUpEdit();
            cboDealerContact.EditValueChanged += new System.EventHandler(cboDealerContact_EditValueChanged);
            txtDealerContactPhone = new DevExpress.XtraEditors.TextEdit();
            txtDealerContactEmail = new DevExpress.XtraEditors.TextEdit();
            cbxSpecialQuote = new DevExpress.XtraEditors.LookUpEdit();
            cbxShipVia = new DevExpress.XtraEditors.ComboBoxEdit();
            cbxShipTerms = new DevExpress.XtraEditors.ComboBoxEdit();
            cbxShipType = new DevExpress.XtraEditors.ComboBoxEdit();
            dateReqDate = new DevExpress.XtraEditors.DateEdit();
            txtBillTypeValue = new DevExpress.XtraEditors.TextEdit();
            cboDealer = new DevExpress.XtraEditors.LookUpEdit();
            txtCBDContact = new DevExpress.XtraEditors.TextEdit();
            txtAfterHrsContact = new DevExpress.XtraEditors.TextEdit();
            txtCBDHoursBefore = new DevExpress.XtraEditors.TextEdit();
            txtCBDPhone = new DevExpress.XtraEditors.TextEdit();
            txtAfterHrsPhone = new DevExpress.XtraEditors.TextEdit();
            txtTekComments = new DevExpress.XtraEditors.MemoEdit();
            chkSaveDefaults = new DevExpress.XtraEditors.CheckEdit();
            btnSaveClose = new DevExpress.XtraEditors.SimpleButton();
            btnSaveClose.Click += new System.EventHandler(btnSaveClose_Click);
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            cboShipTo = new DevExpress.XtraEditors.LookUpEdit();
            cboShipTo.EditValueChanged += new System.EventHandler(cboShipTo_EditValueChanged);
            cboAltContact = new DevExpress.XtraEditors.LookUpEdit();
            cboAltContact.EditValueChanged += new System.EventHandler(cboAltContact_EditValueChanged);
            txtAltContactPhone = new DevExpress.XtraEditors.TextEdit();
            txtAltContactEmail = new DevExpress.XtraEditors.TextEdit();
            txtPIN = new DevExpress.XtraEditors.TextEdit();
            cboBillType = new DevExpress.XtraEditors.LookUpEdit();
            cboBillType.EditValueChanged += new System.EventHandler(cboBillType_EditValueChanged);
            LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            BehaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            LookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            LayoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).BeginInit();
            LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboOrderType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPONum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPOList.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPONet.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDealerContact.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDealerContactPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDealerContactEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxSpecialQuote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxShipVia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxShipTerms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxShipType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateReqDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateReqDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBillTypeValue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDealer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCBDContact.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAfterHrsContact.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCBDHoursBefore.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCBDPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAfterHrsPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTekComments.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSaveDefaults.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboShipTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboAltContact.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAltContactPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAltContactEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPIN.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBillType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BehaviorManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LookUpEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem9).BeginInit();
            SuspendLayout();
            LayoutControl1.Controls.Add(cboOrderType);
            LayoutControl1.Controls.Add(txtPONum);
            LayoutControl1.Controls.Add(txtPOList);
            LayoutControl1.Controls.Add(txtPONet);
            LayoutControl1.Controls.Add(cboDealerContact);
            LayoutControl1.Controls.Add(txtDealerContactPhone);
            LayoutControl1.Controls.Add(txtDealerContactEmail);
            LayoutControl1.Controls.Add(cbxSpecialQuote);
            LayoutControl1.Controls.Add(cbxShipVia);
            LayoutControl1.Controls.Add(cbxShipTerms);
            LayoutControl1.Controls.Add(cbxShipType);
            LayoutControl1.Controls.Add(dateReqDate);
            LayoutControl1.Controls.Add(txtBillTypeValue);
            LayoutControl1.Controls.Add(cboDealer);
            LayoutControl1.Controls.Add(txtCBDContact);
            LayoutControl1.Controls.Add(txtAfterHrsContact);
            LayoutControl1.Controls.Add(txtCBDHoursBefore);
            LayoutControl1.Controls.Add(txtCBDPhone);
            LayoutControl1.Controls.Add(txtAfterHrsPhone);
            LayoutControl1.Controls.Add(txtTekComments);
            LayoutControl1.Controls.Add(chkSaveDefaults);
            LayoutControl1.Controls.Add(btnSaveClose);
            LayoutControl1.Controls.Add(btnCancel);
            LayoutControl1.Controls.Add(cboShipTo);
            LayoutControl1.Controls.Add(cboAltContact);
            LayoutControl1.Controls.Add(txtAltContactPhone);
            LayoutControl1.Controls.Add(txtAltContactEmail);
            LayoutControl1.Controls.Add(txtPIN);
            LayoutControl1.Controls.Add(cboBillType);
            LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            LayoutControl1.Location = new System.Drawing.Point(0, 0);
            LayoutControl1.Name = "LayoutControl1";
            LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(259, 191, 857, 500);
            LayoutControl1.Root = LayoutControlGroup1;
            LayoutControl1.Size = new System.Drawing.Size(752, 410);
            LayoutControl1.TabIndex = 0;
            LayoutControl1.Text = "LayoutControl1";
            // 
            // cboOrderType
            // 
            cboOrderType.Location = new System.Drawing.Point(119, 56);
            cboOrderType.Name = "cboOrderType";
            cboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboOrderType.Properties.Items.AddRange(new object[] { "Regular", "Run Through", "Mock Up", "Quick Ship", "Internal R/T" });
            cboOrderType.Size = new System.Drawing.Size(59, 20);
            cboOrderType.StyleController = LayoutControl1;
            cboOrderType.TabIndex = 1;
            // 
            // txtPONum
            // 
            txtPONum.Location = new System.Drawing.Point(119, 32);
            txtPONum.Name = "txtPONum";
            txtPONum.Properties.ReadOnly = true;
            txtPONum.Size = new System.Drawing.Size(59, 20);
            txtPONum.StyleController = LayoutControl1;
            txtPONum.TabIndex = 30;
            // 
            // txtPOList
            // 
            txtPOList.EditValue = "";
            txtPOList.Location = new System.Drawing.Point(248, 32);
            txtPOList.Name = "txtPOList";
            txtPOList.Properties.DisplayFormat.FormatString = "#,###,###,###.00$;";
            txtPOList.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtPOList.Properties.EditFormat.FormatString = "#,###,###,###.00$;";
            txtPOList.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtPOList.Properties.Mask.EditMask = "c";
            txtPOList.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtPOList.Properties.ReadOnly = true;
            txtPOList.Size = new System.Drawing.Size(91, 20);
            txtPOList.StyleController = LayoutControl1;
            txtPOList.TabIndex = 31;
            // 
            // txtPONet
            // 
            txtPONet.Location = new System.Drawing.Point(248, 56);
            txtPONet.Name = "txtPONet";
            txtPONet.Properties.Mask.EditMask = "c";
            txtPONet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtPONet.Properties.ReadOnly = true;
            txtPONet.Size = new System.Drawing.Size(91, 20);
            txtPONet.StyleController = LayoutControl1;
            txtPONet.TabIndex = 32;
            // 
            // cboDealerContact
            // 
            cboDealerContact.Location = new System.Drawing.Point(478, 32);
            cboDealerContact.Name = "cboDealerContact";
            cboDealerContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboDealerContact.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ContactName", "") });
            cboDealerContact.Properties.DisplayMember = "ContactName";
            cboDealerContact.Properties.NullText = "";
            cboDealerContact.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            cboDealerContact.Properties.ValueMember = "ContactId";
            cboDealerContact.Size = new System.Drawing.Size(239, 20);
            cboDealerContact.StyleController = LayoutControl1;
            cboDealerContact.TabIndex = 10;
            // 
            // txtDealerContactPhone
            // 
            txtDealerContactPhone.Location = new System.Drawing.Point(478, 56);
            txtDealerContactPhone.Name = "txtDealerContactPhone";
            txtDealerContactPhone.Properties.Mask.EditMask = @"(\d?\d?\d?) \d\d\d-\d\d\d\d";
            txtDealerContactPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            txtDealerContactPhone.Size = new System.Drawing.Size(239, 20);
            txtDealerContactPhone.StyleController = LayoutControl1;
            txtDealerContactPhone.TabIndex = 11;
            // 
            // txtDealerContactEmail
            // 
            txtDealerContactEmail.Location = new System.Drawing.Point(478, 80);
            txtDealerContactEmail.Name = "txtDealerContactEmail";
            txtDealerContactEmail.Size = new System.Drawing.Size(239, 20);
            txtDealerContactEmail.StyleController = LayoutControl1;
            txtDealerContactEmail.TabIndex = 12;
            // 
            // cbxSpecialQuote
            // 
            cbxSpecialQuote.Location = new System.Drawing.Point(119, 104);
            cbxSpecialQuote.Name = "cbxSpecialQuote";
            cbxSpecialQuote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cbxSpecialQuote.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SpecialQuote", "") });
            cbxSpecialQuote.Properties.DisplayMember = "SpecialQuote";
            cbxSpecialQuote.Properties.NullText = "";
            cbxSpecialQuote.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            cbxSpecialQuote.Properties.PopupSizeable = false;
            cbxSpecialQuote.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cbxSpecialQuote.Properties.ValueMember = "SpecialQuote";
            cbxSpecialQuote.Size = new System.Drawing.Size(220, 20);
            cbxSpecialQuote.StyleController = LayoutControl1;
            cbxSpecialQuote.TabIndex = 3;
            // 
            // cbxShipVia
            // 
            cbxShipVia.Location = new System.Drawing.Point(119, 358);
            cbxShipVia.Name = "cbxShipVia";
            cbxShipVia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cbxShipVia.Properties.Items.AddRange(new object[] { "Bestway", "FedEx", "UPS", "2nd Day", "Air", "Sea" });
            cbxShipVia.Size = new System.Drawing.Size(447, 20);
            cbxShipVia.StyleController = LayoutControl1;
            cbxShipVia.TabIndex = 13;
            // 
            // cbxShipTerms
            // 
            cbxShipTerms.Location = new System.Drawing.Point(119, 415);
            cbxShipTerms.Name = "cbxShipTerms";
            cbxShipTerms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cbxShipTerms.Properties.Items.AddRange(new object[] { "Charge", "Collect", "Free Freight", "5% of List" });
            cbxShipTerms.Size = new System.Drawing.Size(447, 20);
            cbxShipTerms.StyleController = LayoutControl1;
            cbxShipTerms.TabIndex = 14;
            // 
            // cbxShipType
            // 
            cbxShipType.Location = new System.Drawing.Point(289, 128);
            cbxShipType.Name = "cbxShipType";
            cbxShipType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cbxShipType.Properties.Items.AddRange(new object[] { "Ship", "Arrival", "Standard Lead Time" });
            cbxShipType.Size = new System.Drawing.Size(50, 20);
            cbxShipType.StyleController = LayoutControl1;
            cbxShipType.TabIndex = 5;
            // 
            // dateReqDate
            // 
            dateReqDate.EditValue = null;
            dateReqDate.Location = new System.Drawing.Point(119, 128);
            dateReqDate.Name = "dateReqDate";
            dateReqDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            dateReqDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            dateReqDate.Size = new System.Drawing.Size(100, 20);
            dateReqDate.StyleController = LayoutControl1;
            dateReqDate.TabIndex = 4;
            // 
            // txtBillTypeValue
            // 
            txtBillTypeValue.Location = new System.Drawing.Point(289, 152);
            txtBillTypeValue.Name = "txtBillTypeValue";
            txtBillTypeValue.Size = new System.Drawing.Size(50, 20);
            txtBillTypeValue.StyleController = LayoutControl1;
            txtBillTypeValue.TabIndex = 18;
            // 
            // cboDealer
            // 
            cboDealer.Location = new System.Drawing.Point(119, 80);
            cboDealer.Name = "cboDealer";
            cboDealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboDealer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "") });
            cboDealer.Properties.DisplayMember = "Name";
            cboDealer.Properties.NullText = "";
            cboDealer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            cboDealer.Properties.PopupSizeable = false;
            cboDealer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cboDealer.Properties.ValueMember = "CorporateDivisionId";
            cboDealer.Size = new System.Drawing.Size(220, 20);
            cboDealer.StyleController = LayoutControl1;
            cboDealer.TabIndex = 2;
            // 
            // txtCBDContact
            // 
            txtCBDContact.Location = new System.Drawing.Point(478, 176);
            txtCBDContact.Name = "txtCBDContact";
            txtCBDContact.Size = new System.Drawing.Size(239, 20);
            txtCBDContact.StyleController = LayoutControl1;
            txtCBDContact.TabIndex = 16;
            // 
            // txtAfterHrsContact
            // 
            txtAfterHrsContact.Location = new System.Drawing.Point(478, 224);
            txtAfterHrsContact.Name = "txtAfterHrsContact";
            txtAfterHrsContact.Size = new System.Drawing.Size(239, 20);
            txtAfterHrsContact.StyleController = LayoutControl1;
            txtAfterHrsContact.TabIndex = 19;
            // 
            // txtCBDHoursBefore
            // 
            txtCBDHoursBefore.Location = new System.Drawing.Point(478, 200);
            txtCBDHoursBefore.Name = "txtCBDHoursBefore";
            txtCBDHoursBefore.Properties.Mask.EditMask = "n0";
            txtCBDHoursBefore.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtCBDHoursBefore.Size = new System.Drawing.Size(62, 20);
            txtCBDHoursBefore.StyleController = LayoutControl1;
            txtCBDHoursBefore.TabIndex = 17;
            // 
            // txtCBDPhone
            // 
            txtCBDPhone.Location = new System.Drawing.Point(595, 200);
            txtCBDPhone.Name = "txtCBDPhone";
            txtCBDPhone.Properties.Mask.EditMask = @"(\d?\d?\d?) \d\d\d-\d\d\d\d";
            txtCBDPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            txtCBDPhone.Size = new System.Drawing.Size(122, 20);
            txtCBDPhone.StyleController = LayoutControl1;
            txtCBDPhone.TabIndex = 18;
            // 
            // txtAfterHrsPhone
            // 
            txtAfterHrsPhone.Location = new System.Drawing.Point(478, 248);
            txtAfterHrsPhone.Name = "txtAfterHrsPhone";
            txtAfterHrsPhone.Properties.Mask.EditMask = @"(\d?\d?\d?) \d\d\d-\d\d\d\d";
            txtAfterHrsPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            txtAfterHrsPhone.Size = new System.Drawing.Size(239, 20);
            txtAfterHrsPhone.StyleController = LayoutControl1;
            txtAfterHrsPhone.TabIndex = 20;
            // 
            // txtTekComments
            // 
            txtTekComments.EditValue = "";
            txtTekComments.Location = new System.Drawing.Point(18, 305);
            txtTekComments.Name = "txtTekComments";
            txtTekComments.Size = new System.Drawing.Size(704, 16);
            txtTekComments.StyleController = LayoutControl1;
            txtTekComments.TabIndex = 21;
            // 
            // chkSaveDefaults
            // 
            chkSaveDefaults.EditValue = true;
            chkSaveDefaults.Location = new System.Drawing.Point(374, 446);
            chkSaveDefaults.Name = "chkSaveDefaults";
            chkSaveDefaults.Properties.Caption = "Save As Default Values for Customer";
            chkSaveDefaults.Size = new System.Drawing.Size(199, 19);
            chkSaveDefaults.StyleController = LayoutControl1;
            chkSaveDefaults.TabIndex = 31;
            // 
            // btnSaveClose
            // 
            btnSaveClose.Location = new System.Drawing.Point(626, 332);
            btnSaveClose.Name = "btnSaveClose";
            btnSaveClose.Size = new System.Drawing.Size(99, 22);
            btnSaveClose.StyleController = LayoutControl1;
            btnSaveClose.TabIndex = 32;
            btnSaveClose.Text = "Save and Close";
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(577, 332);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(41, 22);
            btnCancel.StyleController = LayoutControl1;
            btnCancel.TabIndex = 33;
            btnCancel.Text = "Cancel";
            // 
            // cboShipTo
            // 
            cboShipTo.Location = new System.Drawing.Point(119, 176);
            cboShipTo.Name = "cboShipTo";
            cboShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboShipTo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyName", "") });
            cboShipTo.Properties.DisplayMember = "CompanyName";
            cboShipTo.Properties.NullText = "";
            cboShipTo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            cboShipTo.Properties.PopupSizeable = false;
            cboShipTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cboShipTo.Properties.ValueMember = "CompanyId";
            cboShipTo.Size = new System.Drawing.Size(220, 20);
            cboShipTo.StyleController = LayoutControl1;
            cboShipTo.TabIndex = 9;
            // 
            // cboAltContact
            // 
            cboAltContact.Location = new System.Drawing.Point(478, 104);
            cboAltContact.Name = "cboAltContact";
            cboAltContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboAltContact.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ContactName", "") });
            cboAltContact.Properties.DisplayMember = "ContactName";
            cboAltContact.Properties.NullText = "";
            cboAltContact.Properties.PopupSizeable = false;
            cboAltContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cboAltContact.Properties.ValueMember = "ContactId";
            cboAltContact.Size = new System.Drawing.Size(239, 20);
            cboAltContact.StyleController = LayoutControl1;
            cboAltContact.TabIndex = 13;
            // 
            // txtAltContactPhone
            // 
            txtAltContactPhone.Location = new System.Drawing.Point(478, 128);
            txtAltContactPhone.Name = "txtAltContactPhone";
            txtAltContactPhone.Size = new System.Drawing.Size(239, 20);
            txtAltContactPhone.StyleController = LayoutControl1;
            txtAltContactPhone.TabIndex = 14;
            // 
            // txtAltContactEmail
            // 
            txtAltContactEmail.Location = new System.Drawing.Point(478, 152);
            txtAltContactEmail.Name = "txtAltContactEmail";
            txtAltContactEmail.Size = new System.Drawing.Size(239, 20);
            txtAltContactEmail.StyleController = LayoutControl1;
            txtAltContactEmail.TabIndex = 15;
            // 
            // txtPIN
            // 
            txtPIN.Location = new System.Drawing.Point(119, 200);
            txtPIN.Name = "txtPIN";
            txtPIN.Size = new System.Drawing.Size(220, 20);
            txtPIN.StyleController = LayoutControl1;
            txtPIN.TabIndex = 18;
            // 
            // cboBillType
            // 
            cboBillType.Location = new System.Drawing.Point(119, 152);
            cboBillType.Name = "cboBillType";
            cboBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboBillType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OFDABillTypeName", "") });
            cboBillType.Properties.DisplayMember = "OFDABillTypeName";
            cboBillType.Properties.NullText = "";
            cboBillType.Properties.PopupSizeable = false;
            cboBillType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cboBillType.Properties.ValueMember = "OFDABillTypeID";
            cboBillType.Size = new System.Drawing.Size(100, 20);
            cboBillType.StyleController = LayoutControl1;
            cboBillType.TabIndex = 6;
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup1.GroupBordersVisible = false;
            LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlGroup2, LayoutControlItem25, LayoutControlItem26, LayoutControlItem27, LayoutControlGroup3, LayoutControlGroup10, LayoutControlGroup7, LayoutControlGroup8 });
            LayoutControlGroup1.Name = "Root";
            LayoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlGroup1.Size = new System.Drawing.Size(735, 471);
            LayoutControlGroup1.TextVisible = false;
            // 
            // LayoutControlGroup2
            // 
            LayoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem8, LayoutControlItem13, LayoutControlItem4, LayoutControlItem5, LayoutControlItem14, LayoutControlItem15, LayoutControlItem2, LayoutControlItem3, LayoutControlItem12, LayoutControlItem16, LayoutControlItem29, LayoutControlItem17 });
            LayoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup2.Name = "LayoutControlGroup2";
            LayoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 4, 4);
            LayoutControlGroup2.Size = new System.Drawing.Size(349, 273);
            LayoutControlGroup2.Text = "Purchase Order Information";
            // 
            // LayoutControlItem8
            // 
            LayoutControlItem8.Control = cbxSpecialQuote;
            LayoutControlItem8.Location = new System.Drawing.Point(0, 72);
            LayoutControlItem8.Name = "LayoutControlItem8";
            LayoutControlItem8.Size = new System.Drawing.Size(325, 24);
            LayoutControlItem8.Text = "SQ Number *";
            LayoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem8.TextSize = new System.Drawing.Size(96, 20);
            LayoutControlItem8.TextToControlDistance = 5;
            // 
            // LayoutControlItem13
            // 
            LayoutControlItem13.Control = dateReqDate;
            LayoutControlItem13.Location = new System.Drawing.Point(0, 96);
            LayoutControlItem13.Name = "LayoutControlItem13";
            LayoutControlItem13.Size = new System.Drawing.Size(205, 24);
            LayoutControlItem13.Text = "Requested Date *";
            LayoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem13.TextSize = new System.Drawing.Size(96, 20);
            LayoutControlItem13.TextToControlDistance = 5;
            // 
            // LayoutControlItem4
            // 
            LayoutControlItem4.Control = txtPOList;
            LayoutControlItem4.Location = new System.Drawing.Point(164, 0);
            LayoutControlItem4.MinSize = new System.Drawing.Size(153, 24);
            LayoutControlItem4.Name = "LayoutControlItem4";
            LayoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
            LayoutControlItem4.Size = new System.Drawing.Size(161, 24);
            LayoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            LayoutControlItem4.Text = "PO List";
            LayoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem4.TextSize = new System.Drawing.Size(55, 20);
            LayoutControlItem4.TextToControlDistance = 5;
            // 
            // LayoutControlItem5
            // 
            LayoutControlItem5.Control = txtPONet;
            LayoutControlItem5.Location = new System.Drawing.Point(164, 24);
            LayoutControlItem5.Name = "LayoutControlItem5";
            LayoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
            LayoutControlItem5.Size = new System.Drawing.Size(161, 24);
            LayoutControlItem5.Text = "PO Net";
            LayoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem5.TextSize = new System.Drawing.Size(55, 20);
            LayoutControlItem5.TextToControlDistance = 5;
            // 
            // LayoutControlItem14
            // 
            LayoutControlItem14.Control = cboBillType;
            LayoutControlItem14.Location = new System.Drawing.Point(0, 120);
            LayoutControlItem14.Name = "LayoutControlItem14";
            LayoutControlItem14.Size = new System.Drawing.Size(205, 24);
            LayoutControlItem14.Text = "Bill Type *";
            LayoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem14.TextSize = new System.Drawing.Size(96, 20);
            LayoutControlItem14.TextToControlDistance = 5;
            // 
            // LayoutControlItem15
            // 
            LayoutControlItem15.Control = txtBillTypeValue;
            LayoutControlItem15.Location = new System.Drawing.Point(205, 120);
            LayoutControlItem15.Name = "LayoutControlItem15";
            LayoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
            LayoutControlItem15.Size = new System.Drawing.Size(120, 24);
            LayoutControlItem15.Text = "Bill #";
            LayoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem15.TextSize = new System.Drawing.Size(55, 20);
            LayoutControlItem15.TextToControlDistance = 5;
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = cboOrderType;
            LayoutControlItem2.Location = new System.Drawing.Point(0, 24);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(164, 24);
            LayoutControlItem2.Text = "Order Type *";
            LayoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem2.TextSize = new System.Drawing.Size(96, 20);
            LayoutControlItem2.TextToControlDistance = 5;
            // 
            // LayoutControlItem3
            // 
            LayoutControlItem3.Control = txtPONum;
            LayoutControlItem3.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem3.Name = "LayoutControlItem3";
            LayoutControlItem3.Size = new System.Drawing.Size(164, 24);
            LayoutControlItem3.Text = "PO Number";
            LayoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem3.TextSize = new System.Drawing.Size(96, 20);
            LayoutControlItem3.TextToControlDistance = 5;
            // 
            // LayoutControlItem12
            // 
            LayoutControlItem12.Control = cbxShipType;
            LayoutControlItem12.Location = new System.Drawing.Point(205, 96);
            LayoutControlItem12.Name = "LayoutControlItem12";
            LayoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
            LayoutControlItem12.Size = new System.Drawing.Size(120, 24);
            LayoutControlItem12.Text = "Date Type*";
            LayoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem12.TextSize = new System.Drawing.Size(55, 20);
            LayoutControlItem12.TextToControlDistance = 5;
            // 
            // LayoutControlItem16
            // 
            LayoutControlItem16.Control = cboDealer;
            LayoutControlItem16.Location = new System.Drawing.Point(0, 48);
            LayoutControlItem16.Name = "LayoutControlItem16";
            LayoutControlItem16.Size = new System.Drawing.Size(325, 24);
            LayoutControlItem16.Text = "Dealer *";
            LayoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem16.TextSize = new System.Drawing.Size(96, 20);
            LayoutControlItem16.TextToControlDistance = 5;
            // 
            // LayoutControlItem29
            // 
            LayoutControlItem29.Control = cboShipTo;
            LayoutControlItem29.Location = new System.Drawing.Point(0, 144);
            LayoutControlItem29.Name = "LayoutControlItem29";
            LayoutControlItem29.Size = new System.Drawing.Size(325, 24);
            LayoutControlItem29.Text = "Ship To *";
            LayoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem29.TextSize = new System.Drawing.Size(96, 20);
            LayoutControlItem29.TextToControlDistance = 5;
            // 
            // LayoutControlItem17
            // 
            LayoutControlItem17.Control = txtPIN;
            LayoutControlItem17.CustomizationFormText = "Bill #";
            LayoutControlItem17.Location = new System.Drawing.Point(0, 168);
            LayoutControlItem17.Name = "LayoutControlItem17";
            LayoutControlItem17.Size = new System.Drawing.Size(325, 72);
            LayoutControlItem17.Text = "PIN";
            LayoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem17.TextSize = new System.Drawing.Size(55, 20);
            LayoutControlItem17.TextToControlDistance = 46;
            // 
            // LayoutControlItem25
            // 
            LayoutControlItem25.Control = chkSaveDefaults;
            LayoutControlItem25.Location = new System.Drawing.Point(0, 440);
            LayoutControlItem25.Name = "LayoutControlItem25";
            LayoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(370, 2, 2, 2);
            LayoutControlItem25.Size = new System.Drawing.Size(571, 23);
            LayoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem25.TextVisible = false;
            // 
            // LayoutControlItem26
            // 
            LayoutControlItem26.Control = btnSaveClose;
            LayoutControlItem26.Location = new System.Drawing.Point(620, 326);
            LayoutControlItem26.Name = "LayoutControlItem26";
            LayoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 6, 2, 2);
            LayoutControlItem26.Size = new System.Drawing.Size(107, 137);
            LayoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem26.TextVisible = false;
            // 
            // LayoutControlItem27
            // 
            LayoutControlItem27.Control = btnCancel;
            LayoutControlItem27.Location = new System.Drawing.Point(571, 326);
            LayoutControlItem27.Name = "LayoutControlItem27";
            LayoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 6, 2, 2);
            LayoutControlItem27.Size = new System.Drawing.Size(49, 137);
            LayoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem27.TextVisible = false;
            // 
            // LayoutControlGroup3
            // 
            LayoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem32, LayoutControlItem33, LayoutControlItem31, LayoutControlItem7, LayoutControlItem6, LayoutControlItem1, LayoutControlItem19, LayoutControlItem20, LayoutControlItem21, LayoutControlItem22, LayoutControlItem23 });
            LayoutControlGroup3.Location = new System.Drawing.Point(349, 0);
            LayoutControlGroup3.Name = "LayoutControlGroup3";
            LayoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 4, 4);
            LayoutControlGroup3.Size = new System.Drawing.Size(378, 273);
            LayoutControlGroup3.Text = "Contact Information";
            // 
            // LayoutControlItem32
            // 
            LayoutControlItem32.Control = txtAltContactPhone;
            LayoutControlItem32.Location = new System.Drawing.Point(0, 96);
            LayoutControlItem32.Name = "LayoutControlItem32";
            LayoutControlItem32.Size = new System.Drawing.Size(354, 24);
            LayoutControlItem32.Text = "Dealer Alt Phone";
            LayoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem32.TextSize = new System.Drawing.Size(106, 20);
            LayoutControlItem32.TextToControlDistance = 5;
            // 
            // LayoutControlItem33
            // 
            LayoutControlItem33.Control = txtAltContactEmail;
            LayoutControlItem33.Location = new System.Drawing.Point(0, 120);
            LayoutControlItem33.Name = "LayoutControlItem33";
            LayoutControlItem33.Size = new System.Drawing.Size(354, 24);
            LayoutControlItem33.Text = "Dealer Alt Email";
            LayoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem33.TextSize = new System.Drawing.Size(106, 20);
            LayoutControlItem33.TextToControlDistance = 5;
            // 
            // LayoutControlItem31
            // 
            LayoutControlItem31.Control = cboAltContact;
            LayoutControlItem31.Location = new System.Drawing.Point(0, 72);
            LayoutControlItem31.Name = "LayoutControlItem31";
            LayoutControlItem31.Size = new System.Drawing.Size(354, 24);
            LayoutControlItem31.Text = "Dealer Alt Contact";
            LayoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem31.TextSize = new System.Drawing.Size(106, 20);
            LayoutControlItem31.TextToControlDistance = 5;
            // 
            // LayoutControlItem7
            // 
            LayoutControlItem7.Control = txtDealerContactEmail;
            LayoutControlItem7.Location = new System.Drawing.Point(0, 48);
            LayoutControlItem7.Name = "LayoutControlItem7";
            LayoutControlItem7.Size = new System.Drawing.Size(354, 24);
            LayoutControlItem7.Text = "Dealer e-mail *";
            LayoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem7.TextSize = new System.Drawing.Size(106, 20);
            LayoutControlItem7.TextToControlDistance = 5;
            // 
            // LayoutControlItem6
            // 
            LayoutControlItem6.Control = txtDealerContactPhone;
            LayoutControlItem6.Location = new System.Drawing.Point(0, 24);
            LayoutControlItem6.Name = "LayoutControlItem6";
            LayoutControlItem6.Size = new System.Drawing.Size(354, 24);
            LayoutControlItem6.Text = "Dealer Phone *";
            LayoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem6.TextSize = new System.Drawing.Size(106, 20);
            LayoutControlItem6.TextToControlDistance = 5;
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = cboDealerContact;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(354, 24);
            LayoutControlItem1.Text = "Dealer Contact *";
            LayoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem1.TextSize = new System.Drawing.Size(106, 20);
            LayoutControlItem1.TextToControlDistance = 5;
            // 
            // LayoutControlItem19
            // 
            LayoutControlItem19.Control = txtCBDContact;
            LayoutControlItem19.Location = new System.Drawing.Point(0, 144);
            LayoutControlItem19.Name = "LayoutControlItem19";
            LayoutControlItem19.Size = new System.Drawing.Size(354, 24);
            LayoutControlItem19.Text = "Call Before Delivery *";
            LayoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem19.TextSize = new System.Drawing.Size(106, 20);
            LayoutControlItem19.TextToControlDistance = 5;
            // 
            // LayoutControlItem20
            // 
            LayoutControlItem20.Control = txtCBDHoursBefore;
            LayoutControlItem20.Location = new System.Drawing.Point(0, 168);
            LayoutControlItem20.Name = "LayoutControlItem20";
            LayoutControlItem20.Size = new System.Drawing.Size(177, 24);
            LayoutControlItem20.Text = "Hrs Before *";
            LayoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem20.TextSize = new System.Drawing.Size(106, 20);
            LayoutControlItem20.TextToControlDistance = 5;
            // 
            // LayoutControlItem21
            // 
            LayoutControlItem21.Control = txtCBDPhone;
            LayoutControlItem21.Location = new System.Drawing.Point(177, 168);
            LayoutControlItem21.Name = "LayoutControlItem21";
            LayoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
            LayoutControlItem21.Size = new System.Drawing.Size(177, 24);
            LayoutControlItem21.Text = "Phone *";
            LayoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem21.TextSize = new System.Drawing.Size(40, 20);
            LayoutControlItem21.TextToControlDistance = 5;
            // 
            // LayoutControlItem22
            // 
            LayoutControlItem22.Control = txtAfterHrsContact;
            LayoutControlItem22.Location = new System.Drawing.Point(0, 192);
            LayoutControlItem22.Name = "LayoutControlItem22";
            LayoutControlItem22.Size = new System.Drawing.Size(354, 24);
            LayoutControlItem22.Text = "After Hours Contact *";
            LayoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem22.TextSize = new System.Drawing.Size(106, 20);
            LayoutControlItem22.TextToControlDistance = 5;
            // 
            // LayoutControlItem23
            // 
            LayoutControlItem23.Control = txtAfterHrsPhone;
            LayoutControlItem23.Location = new System.Drawing.Point(0, 216);
            LayoutControlItem23.Name = "LayoutControlItem23";
            LayoutControlItem23.Size = new System.Drawing.Size(354, 24);
            LayoutControlItem23.Text = "Phone *";
            LayoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem23.TextSize = new System.Drawing.Size(106, 20);
            LayoutControlItem23.TextToControlDistance = 5;
            // 
            // LayoutControlGroup10
            // 
            LayoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem10 });
            LayoutControlGroup10.Location = new System.Drawing.Point(0, 326);
            LayoutControlGroup10.Name = "LayoutControlGroup10";
            LayoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 4, 4, 4);
            LayoutControlGroup10.Size = new System.Drawing.Size(571, 57);
            LayoutControlGroup10.Text = "Ship To / Bill To";
            LayoutControlGroup10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem10
            // 
            LayoutControlItem10.Control = cbxShipVia;
            LayoutControlItem10.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem10.Name = "LayoutControlItem10";
            LayoutControlItem10.Size = new System.Drawing.Size(552, 24);
            LayoutControlItem10.Text = "Ship Via";
            LayoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem10.TextSize = new System.Drawing.Size(96, 20);
            LayoutControlItem10.TextToControlDistance = 5;
            // 
            // LayoutControlGroup7
            // 
            LayoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem11 });
            LayoutControlGroup7.Location = new System.Drawing.Point(0, 383);
            LayoutControlGroup7.Name = "LayoutControlGroup7";
            LayoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 4, 4, 4);
            LayoutControlGroup7.Size = new System.Drawing.Size(571, 57);
            LayoutControlGroup7.Text = "After Hours Contact";
            LayoutControlGroup7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem11
            // 
            LayoutControlItem11.Control = cbxShipTerms;
            LayoutControlItem11.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem11.Name = "LayoutControlItem11";
            LayoutControlItem11.Size = new System.Drawing.Size(552, 24);
            LayoutControlItem11.Text = "Ship Terms";
            LayoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem11.TextSize = new System.Drawing.Size(96, 20);
            LayoutControlItem11.TextToControlDistance = 5;
            // 
            // LayoutControlGroup8
            // 
            LayoutControlGroup8.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            LayoutControlGroup8.AppearanceGroup.Options.UseBackColor = true;
            LayoutControlGroup8.CaptionImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            LayoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem24 });
            LayoutControlGroup8.Location = new System.Drawing.Point(0, 273);
            LayoutControlGroup8.Name = "LayoutControlGroup8";
            LayoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 4, 4, 4);
            LayoutControlGroup8.Size = new System.Drawing.Size(727, 53);
            LayoutControlGroup8.Text = "Comments";
            // 
            // LayoutControlItem24
            // 
            LayoutControlItem24.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItem24.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            LayoutControlItem24.Control = txtTekComments;
            LayoutControlItem24.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem24.MaxSize = new System.Drawing.Size(0, 100);
            LayoutControlItem24.MinSize = new System.Drawing.Size(14, 20);
            LayoutControlItem24.Name = "LayoutControlItem24";
            LayoutControlItem24.Size = new System.Drawing.Size(708, 20);
            LayoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            LayoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem24.TextToControlDistance = 0;
            LayoutControlItem24.TextVisible = false;
            // 
            // LookUpEdit1
            // 
            LookUpEdit1.Location = new System.Drawing.Point(107, 412);
            LookUpEdit1.Name = "LookUpEdit1";
            LookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            LookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyName", "") });
            LookUpEdit1.Properties.DisplayMember = "CompanyName";
            LookUpEdit1.Properties.NullText = "";
            LookUpEdit1.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            LookUpEdit1.Properties.PopupSizeable = false;
            LookUpEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            LookUpEdit1.Properties.ValueMember = "CompanyId";
            LookUpEdit1.Size = new System.Drawing.Size(622, 20);
            LookUpEdit1.TabIndex = 7;
            // 
            // LayoutControlItem9
            // 
            LayoutControlItem9.Control = LookUpEdit1;
            LayoutControlItem9.CustomizationFormText = "Bill To *";
            LayoutControlItem9.Location = new System.Drawing.Point(0, 406);
            LayoutControlItem9.Name = "LayoutControlItem9";
            LayoutControlItem9.Size = new System.Drawing.Size(727, 24);
            LayoutControlItem9.Text = "Bill To *";
            LayoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutControlItem9.TextSize = new System.Drawing.Size(96, 20);
            LayoutControlItem9.TextToControlDistance = 5;
            LayoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TEKOEDetails
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(LayoutControl1);
            Name = "TEKOEDetails";
            Size = new System.Drawing.Size(752, 410);
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).EndInit();
            LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboOrderType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPONum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPOList.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPONet.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDealerContact.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDealerContactPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDealerContactEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxSpecialQuote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxShipVia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxShipTerms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxShipType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateReqDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateReqDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBillTypeValue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDealer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCBDContact.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAfterHrsContact.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCBDHoursBefore.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCBDPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAfterHrsPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTekComments.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSaveDefaults.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboShipTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboAltContact.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAltContactPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAltContactEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPIN.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBillType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem32).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem33).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem31).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup10).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup7).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup8).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)BehaviorManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LookUpEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem9).EndInit();
            ResumeLayout(false);
        }
    }
}
