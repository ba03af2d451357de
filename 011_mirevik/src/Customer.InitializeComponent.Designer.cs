using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using mirevik;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSpellChecker;

namespace mirevik
{
    public partial class Customer : UserControl
    {
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.StateEditorButton TaxRateExempt = new Infragistics.Win.UltraWinEditors.StateEditorButton("Exempt");
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            _chkLeadApproval = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _txtInterest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(components);
            _UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            _UltraButton1.Click += new System.EventHandler(Button2_Click);
            _UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            _cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboCorporateDivision.SelectionChanged += new System.EventHandler(cboCorporateDivision_SelectionChanged);
            _btnSave = new Infragistics.Win.Misc.UltraButton();
            _btnSave.Click += new System.EventHandler(btnSave_Click);
            _txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _cboLeadType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboContactStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            _lblSalesperson = new Infragistics.Win.Misc.UltraLabel();
            _cboCampaign = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            _txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtAddress.Leave += new System.EventHandler(txtAddress_Leave);
            _txtAddress.Enter += new System.EventHandler(txtAddress_Enter);
            _cboMarketType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _lblSalesTerritory = new Infragistics.Win.Misc.UltraLabel();
            _cboSalutation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _txtLocationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _cboDefTerms = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            _lblMarket = new Infragistics.Win.Misc.UltraLabel();
            _txtCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _lblDivision = new Infragistics.Win.Misc.UltraLabel();
            _txtUser2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _lblWorkEmail = new Infragistics.Win.Misc.UltraLabel();
            _lblDefaultTerms = new Infragistics.Win.Misc.UltraLabel();
            _lblUser2 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _cboCompanyType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboCompanyType.SelectionChanged += new System.EventHandler(cboCompanyType_SelectedIndexChanged);
            _UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            _txtUser1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtExt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _lblCompanyType = new Infragistics.Win.Misc.UltraLabel();
            _txtWorkEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtWorkEmail.Leave += new System.EventHandler(txtWorkEmail_Leave);
            _lblUser3 = new Infragistics.Win.Misc.UltraLabel();
            _cboContactType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboContactType.SelectionChanged += new System.EventHandler(cboContactType_SelectedIndexChanged);
            _cboQBAP = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _txtFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _lblStatus = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            _txtUser3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            _lblUser4 = new Infragistics.Win.Misc.UltraLabel();
            _txtPin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtUser4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtHome = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtHome.Enter += new System.EventHandler(txtHome_Enter);
            _txtHome.Leave += new System.EventHandler(txtHome_Leave);
            _cboSalesTerritory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            _lblUser1 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            _cboProvider = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboProvider.SelectionChanged += new System.EventHandler(TextComboBox1_SelectedIndexChanged);
            _UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            _txtPager = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtPager.Enter += new System.EventHandler(txtPager_Enter);
            _txtPager.Leave += new System.EventHandler(txtPager_Leave);
            _txtDirectPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtDirectPhone.Enter += new System.EventHandler(txtDirectPhone_Enter);
            _txtDirectPhone.Leave += new System.EventHandler(txtDirectPhone_Leave);
            _txtLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _cboDepartment = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            _txtTaxRate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtTaxRate.KeyDown += new System.Windows.Forms.KeyEventHandler(txtTaxRate_KeyDown);
            _UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            _cboTitle = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _txtMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtMobile.TextChanged += new System.EventHandler(txtMobilePhone_TextChanged);
            _txtMobile.Enter += new System.EventHandler(txtMobile_Enter);
            _txtMobile.Leave += new System.EventHandler(txtMobile_Leave);
            _txtCounty = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            _txtPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtPhone.Enter += new System.EventHandler(txtPhone_Enter);
            _txtPhone.Leave += new System.EventHandler(AxAeEntryBox8_Leave);
            _UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            _txtTollFree = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtTollFree.Enter += new System.EventHandler(TollFree_Enter);
            _txtTollFree.Leave += new System.EventHandler(txtTollFree_Leave);
            _txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtCity.Leave += new System.EventHandler(txtAddress_Leave);
            _txtCity.Enter += new System.EventHandler(txtAddress_Enter);
            _txtCity.Enter += new System.EventHandler(txtCity_Enter);
            _txtCity.Leave += new System.EventHandler(txtCity_Leave);
            _txtURL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtURL.Leave += new System.EventHandler(txtURL_Leave);
            _txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtFax.Enter += new System.EventHandler(txtFax_Enter);
            _txtFax.Leave += new System.EventHandler(txtFax_Leave);
            _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            _txtState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtState.Leave += new System.EventHandler(txtAddress_Leave);
            _txtState.Enter += new System.EventHandler(txtAddress_Enter);
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _txtExtZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _lblLocation = new Infragistics.Win.Misc.UltraLabel();
            _lblLocation.Click += new System.EventHandler(lblLocation_Click);
            _txtZipCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtZipCode.Leave += new System.EventHandler(txtZip_Leave);
            _chkSalesLead = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkSalesLead.CheckedChanged += new System.EventHandler(chkSalesLead_CheckedChanged);
            _UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            _txtOtherEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtOtherEmail.Leave += new System.EventHandler(txtOtherEmail_Leave);
            _chkMailingList = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkWarehouse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkSMS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkArch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkSynchronize = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkFurn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkSub = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkReg = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkAllDivisions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _cboStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _lblReferredBy = new Infragistics.Win.Misc.UltraLabel();
            _cboReferred = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboCarrier = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _txtCrossStreets = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            _lblNumberofEmployees = new Infragistics.Win.Misc.UltraLabel();
            _cboNumEmployees = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _btnSaveAndStartProject = new Infragistics.Win.Misc.UltraButton();
            _btnSaveAndStartProject.Click += new System.EventHandler(btnSaveAndStartProject_Click);
            _cboGSTPST = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _lblGST = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)_chkLeadApproval).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtInterest).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_UltraSpellChecker1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtAddress2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboLeadType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboContactStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboCampaign).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboMarketType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboSalutation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboSalesperson).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtLocationName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboDefTerms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtCompanyName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboCompanyType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtExt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtWorkEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboContactType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboQBAP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtFirstName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtPin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtHome).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboSalesTerritory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtPager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtDirectPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtLastName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboDepartment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtTaxRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtMobile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtCounty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtTollFree).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtCity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtURL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtFax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtExtZip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtZipCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkSalesLead).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtOtherEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkMailingList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkWarehouse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkSMS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkArch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkSynchronize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkFurn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkSub).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkReg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkAllDivisions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboReferred).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboCarrier).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtCrossStreets).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboNumEmployees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboGSTPST).BeginInit();
            this.SuspendLayout();
            // 
            // chkLeadApproval
            // 
            _chkLeadApproval.BackColor = System.Drawing.Color.Transparent;
            _chkLeadApproval.BackColorInternal = System.Drawing.Color.Transparent;
            _chkLeadApproval.Enabled = false;
            _chkLeadApproval.Location = new System.Drawing.Point(724, 362);
            _chkLeadApproval.Name = "_chkLeadApproval";
            _chkLeadApproval.Size = new System.Drawing.Size(131, 20);
            _chkLeadApproval.TabIndex = 4;
            _chkLeadApproval.TabStop = false;
            _chkLeadApproval.Text = "Requires Approval";
            // 
            // txtInterest
            // 
            _txtInterest.AutoSize = false;
            _txtInterest.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtInterest.Enabled = false;
            _txtInterest.Location = new System.Drawing.Point(558, 429);
            _txtInterest.Multiline = true;
            _txtInterest.Name = "_txtInterest";
            _txtInterest.Size = new System.Drawing.Size(298, 86);
            _txtInterest.SpellChecker = _UltraSpellChecker1;
            _txtInterest.TabIndex = 49;
            _txtInterest.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraSpellChecker1
            // 
            _UltraSpellChecker1.ContainingControl = this;
            _UltraSpellChecker1.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.AsYouType;
            _UltraSpellChecker1.ShowDialogsModal = false;
            _UltraSpellChecker1.SpellOptions.SplitWordThreshold = 4;
            // 
            // UltraButton1
            // 
            _UltraButton1.AcceptsFocus = false;
            _UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraButton1.Location = new System.Drawing.Point(608, 540);
            _UltraButton1.Name = "_UltraButton1";
            _UltraButton1.Size = new System.Drawing.Size(202, 22);
            _UltraButton1.TabIndex = 51;
            _UltraButton1.Text = "Save and Schedule Appointment";
            // 
            // UltraLabel29
            // 
            _UltraLabel29.AutoSize = true;
            _UltraLabel29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel29.Location = new System.Drawing.Point(460, 433);
            _UltraLabel29.Name = "_UltraLabel29";
            _UltraLabel29.Size = new System.Drawing.Size(74, 14);
            _UltraLabel29.TabIndex = 358;
            _UltraLabel29.Text = "Interested In *";
            // 
            // cboCorporateDivision
            // 
            _cboCorporateDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboCorporateDivision.AutoSize = false;
            _cboCorporateDivision.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboCorporateDivision.ButtonAppearance = Appearance1;
            _cboCorporateDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboCorporateDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboCorporateDivision.Location = new System.Drawing.Point(126, 240);
            _cboCorporateDivision.Name = "_cboCorporateDivision";
            _cboCorporateDivision.Size = new System.Drawing.Size(298, 20);
            _cboCorporateDivision.TabIndex = 9;
            // 
            // btnSave
            // 
            _btnSave.AcceptsFocus = false;
            _btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _btnSave.Location = new System.Drawing.Point(812, 540);
            _btnSave.Name = "_btnSave";
            _btnSave.Size = new System.Drawing.Size(45, 22);
            _btnSave.TabIndex = 50;
            _btnSave.Text = "Save";
            // 
            // txtAddress2
            // 
            _txtAddress2.AutoSize = false;
            _txtAddress2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtAddress2.Location = new System.Drawing.Point(126, 73);
            _txtAddress2.Name = "_txtAddress2";
            _txtAddress2.Size = new System.Drawing.Size(298, 20);
            _txtAddress2.TabIndex = 3;
            _txtAddress2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboLeadType
            // 
            _cboLeadType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboLeadType.AutoSize = false;
            _cboLeadType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboLeadType.ButtonAppearance = Appearance2;
            _cboLeadType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboLeadType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboLeadType.Enabled = false;
            _cboLeadType.Location = new System.Drawing.Point(558, 407);
            _cboLeadType.Name = "_cboLeadType";
            _cboLeadType.Size = new System.Drawing.Size(298, 20);
            _cboLeadType.TabIndex = 48;
            _cboLeadType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboContactStatus
            // 
            _cboContactStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboContactStatus.AutoSize = false;
            _cboContactStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance3.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboContactStatus.ButtonAppearance = Appearance3;
            _cboContactStatus.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboContactStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboContactStatus.Location = new System.Drawing.Point(559, 206);
            _cboContactStatus.Name = "_cboContactStatus";
            _cboContactStatus.Size = new System.Drawing.Size(298, 20);
            _cboContactStatus.TabIndex = 34;
            // 
            // UltraLabel27
            // 
            _UltraLabel27.AutoSize = true;
            _UltraLabel27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel27.Location = new System.Drawing.Point(460, 410);
            _UltraLabel27.Name = "_UltraLabel27";
            _UltraLabel27.Size = new System.Drawing.Size(65, 14);
            _UltraLabel27.TabIndex = 354;
            _UltraLabel27.Text = "Lead Type *";
            // 
            // lblSalesperson
            // 
            _lblSalesperson.AutoSize = true;
            _lblSalesperson.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblSalesperson.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblSalesperson.Location = new System.Drawing.Point(8, 285);
            _lblSalesperson.Name = "_lblSalesperson";
            _lblSalesperson.Size = new System.Drawing.Size(71, 15);
            _lblSalesperson.TabIndex = 329;
            _lblSalesperson.Text = "Salesperson *";
            // 
            // cboCampaign
            // 
            _cboCampaign.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboCampaign.AutoSize = false;
            _cboCampaign.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance4.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboCampaign.ButtonAppearance = Appearance4;
            _cboCampaign.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboCampaign.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboCampaign.Enabled = false;
            _cboCampaign.Location = new System.Drawing.Point(558, 385);
            _cboCampaign.Name = "_cboCampaign";
            _cboCampaign.Size = new System.Drawing.Size(298, 20);
            _cboCampaign.TabIndex = 47;
            _cboCampaign.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel12
            // 
            _UltraLabel12.AutoSize = true;
            _UltraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel12.Location = new System.Drawing.Point(460, 389);
            _UltraLabel12.Name = "_UltraLabel12";
            _UltraLabel12.Size = new System.Drawing.Size(56, 14);
            _UltraLabel12.TabIndex = 352;
            _UltraLabel12.Text = "Campaign";
            // 
            // txtAddress
            // 
            _txtAddress.AutoSize = false;
            _txtAddress.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtAddress.Location = new System.Drawing.Point(126, 51);
            _txtAddress.Name = "_txtAddress";
            _txtAddress.Size = new System.Drawing.Size(298, 20);
            _txtAddress.TabIndex = 2;
            _txtAddress.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboMarketType
            // 
            _cboMarketType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboMarketType.AutoSize = false;
            _cboMarketType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboMarketType.ButtonAppearance = Appearance5;
            _cboMarketType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboMarketType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboMarketType.Location = new System.Drawing.Point(126, 328);
            _cboMarketType.Name = "_cboMarketType";
            _cboMarketType.Size = new System.Drawing.Size(298, 20);
            _cboMarketType.TabIndex = 13;
            // 
            // lblSalesTerritory
            // 
            _lblSalesTerritory.AutoSize = true;
            _lblSalesTerritory.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblSalesTerritory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblSalesTerritory.Location = new System.Drawing.Point(8, 307);
            _lblSalesTerritory.Name = "_lblSalesTerritory";
            _lblSalesTerritory.Size = new System.Drawing.Size(74, 15);
            _lblSalesTerritory.TabIndex = 322;
            _lblSalesTerritory.Text = "Sales Territory";
            // 
            // cboSalutation
            // 
            _cboSalutation.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboSalutation.AutoSize = false;
            _cboSalutation.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance6.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboSalutation.ButtonAppearance = Appearance6;
            _cboSalutation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboSalutation.Location = new System.Drawing.Point(559, 7);
            _cboSalutation.Name = "_cboSalutation";
            _cboSalutation.Size = new System.Drawing.Size(60, 20);
            _cboSalutation.TabIndex = 20;
            // 
            // cboSalesperson
            // 
            _cboSalesperson.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboSalesperson.AutoSize = false;
            _cboSalesperson.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance7.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboSalesperson.ButtonAppearance = Appearance7;
            _cboSalesperson.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboSalesperson.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboSalesperson.Location = new System.Drawing.Point(126, 284);
            _cboSalesperson.Name = "_cboSalesperson";
            _cboSalesperson.Size = new System.Drawing.Size(298, 20);
            _cboSalesperson.SyncWithCurrencyManager = true;
            _cboSalesperson.TabIndex = 11;
            // 
            // txtLocationName
            // 
            _txtLocationName.AutoSize = false;
            _txtLocationName.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtLocationName.Location = new System.Drawing.Point(126, 29);
            _txtLocationName.Name = "_txtLocationName";
            _txtLocationName.Size = new System.Drawing.Size(298, 20);
            _txtLocationName.TabIndex = 1;
            _txtLocationName.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboDefTerms
            // 
            _cboDefTerms.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboDefTerms.AutoSize = false;
            _cboDefTerms.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance8.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboDefTerms.ButtonAppearance = Appearance8;
            _cboDefTerms.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboDefTerms.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboDefTerms.Location = new System.Drawing.Point(559, 240);
            _cboDefTerms.Name = "_cboDefTerms";
            _cboDefTerms.Size = new System.Drawing.Size(298, 20);
            _cboDefTerms.TabIndex = 35;
            // 
            // UltraLabel21
            // 
            _UltraLabel21.AutoSize = true;
            _UltraLabel21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel21.Location = new System.Drawing.Point(460, 210);
            _UltraLabel21.Name = "_UltraLabel21";
            _UltraLabel21.Size = new System.Drawing.Size(86, 14);
            _UltraLabel21.TabIndex = 382;
            _UltraLabel21.Text = "Contact Status *";
            // 
            // lblMarket
            // 
            _lblMarket.AutoSize = true;
            _lblMarket.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblMarket.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblMarket.Location = new System.Drawing.Point(8, 328);
            _lblMarket.Name = "_lblMarket";
            _lblMarket.Size = new System.Drawing.Size(64, 15);
            _lblMarket.TabIndex = 323;
            _lblMarket.Text = "Market Type";
            // 
            // txtCompanyName
            // 
            _txtCompanyName.AutoSize = false;
            _txtCompanyName.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtCompanyName.Location = new System.Drawing.Point(126, 7);
            _txtCompanyName.Name = "_txtCompanyName";
            _txtCompanyName.Size = new System.Drawing.Size(298, 20);
            _txtCompanyName.TabIndex = 0;
            _txtCompanyName.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblDivision
            // 
            _lblDivision.AutoSize = true;
            _lblDivision.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblDivision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblDivision.Location = new System.Drawing.Point(8, 245);
            _lblDivision.Name = "_lblDivision";
            _lblDivision.Size = new System.Drawing.Size(77, 15);
            _lblDivision.TabIndex = 264;
            _lblDivision.Text = "Corp Division *";
            // 
            // txtUser2
            // 
            _txtUser2.AutoSize = false;
            _txtUser2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtUser2.Location = new System.Drawing.Point(126, 451);
            _txtUser2.Name = "_txtUser2";
            _txtUser2.Size = new System.Drawing.Size(298, 20);
            _txtUser2.SpellChecker = _UltraSpellChecker1;
            _txtUser2.TabIndex = 17;
            // 
            // lblWorkEmail
            // 
            _lblWorkEmail.AutoSize = true;
            _lblWorkEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblWorkEmail.Location = new System.Drawing.Point(460, 121);
            _lblWorkEmail.Name = "_lblWorkEmail";
            _lblWorkEmail.Size = new System.Drawing.Size(65, 14);
            _lblWorkEmail.TabIndex = 348;
            _lblWorkEmail.Text = "Work e-mail";
            // 
            // lblDefaultTerms
            // 
            _lblDefaultTerms.AutoSize = true;
            _lblDefaultTerms.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblDefaultTerms.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblDefaultTerms.Location = new System.Drawing.Point(460, 245);
            _lblDefaultTerms.Name = "_lblDefaultTerms";
            _lblDefaultTerms.Size = new System.Drawing.Size(73, 15);
            _lblDefaultTerms.TabIndex = 380;
            _lblDefaultTerms.Text = "Default Terms";
            // 
            // lblUser2
            // 
            _lblUser2.AutoSize = true;
            _lblUser2.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblUser2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblUser2.Location = new System.Drawing.Point(8, 454);
            _lblUser2.Name = "_lblUser2";
            _lblUser2.Size = new System.Drawing.Size(61, 15);
            _lblUser2.TabIndex = 344;
            _lblUser2.Text = "User Field 2";
            // 
            // UltraLabel2
            // 
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel2.Location = new System.Drawing.Point(681, 98);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new System.Drawing.Size(21, 14);
            _UltraLabel2.TabIndex = 380;
            _UltraLabel2.Text = "Ext";
            // 
            // cboCompanyType
            // 
            _cboCompanyType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboCompanyType.AutoSize = false;
            _cboCompanyType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance9.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboCompanyType.ButtonAppearance = Appearance9;
            _cboCompanyType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboCompanyType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboCompanyType.Location = new System.Drawing.Point(126, 262);
            _cboCompanyType.Name = "_cboCompanyType";
            _cboCompanyType.Size = new System.Drawing.Size(298, 20);
            _cboCompanyType.TabIndex = 10;
            // 
            // UltraLabel15
            // 
            _UltraLabel15.AutoSize = true;
            _UltraLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel15.Location = new System.Drawing.Point(681, 35);
            _UltraLabel15.Name = "_UltraLabel15";
            _UltraLabel15.Size = new System.Drawing.Size(34, 14);
            _UltraLabel15.TabIndex = 352;
            _UltraLabel15.Text = "Home";
            // 
            // txtUser1
            // 
            _txtUser1.AutoSize = false;
            _txtUser1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtUser1.Location = new System.Drawing.Point(126, 429);
            _txtUser1.Name = "_txtUser1";
            _txtUser1.Size = new System.Drawing.Size(298, 20);
            _txtUser1.SpellChecker = _UltraSpellChecker1;
            _txtUser1.TabIndex = 16;
            // 
            // txtExt
            // 
            _txtExt.AutoSize = false;
            _txtExt.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtExt.Location = new System.Drawing.Point(731, 95);
            _txtExt.Name = "_txtExt";
            _txtExt.Size = new System.Drawing.Size(126, 20);
            _txtExt.TabIndex = 29;
            // 
            // lblCompanyType
            // 
            _lblCompanyType.AutoSize = true;
            _lblCompanyType.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblCompanyType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblCompanyType.Location = new System.Drawing.Point(8, 264);
            _lblCompanyType.Name = "_lblCompanyType";
            _lblCompanyType.Size = new System.Drawing.Size(86, 15);
            _lblCompanyType.TabIndex = 265;
            _lblCompanyType.Text = "Company Type *";
            // 
            // txtWorkEmail
            // 
            _txtWorkEmail.AutoSize = false;
            _txtWorkEmail.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtWorkEmail.Location = new System.Drawing.Point(559, 118);
            _txtWorkEmail.Name = "_txtWorkEmail";
            _txtWorkEmail.Size = new System.Drawing.Size(298, 20);
            _txtWorkEmail.TabIndex = 30;
            // 
            // lblUser3
            // 
            _lblUser3.AutoSize = true;
            _lblUser3.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblUser3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblUser3.Location = new System.Drawing.Point(8, 476);
            _lblUser3.Name = "_lblUser3";
            _lblUser3.Size = new System.Drawing.Size(61, 15);
            _lblUser3.TabIndex = 346;
            _lblUser3.Text = "User Field 3";
            // 
            // cboContactType
            // 
            _cboContactType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboContactType.AutoSize = false;
            _cboContactType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance10.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboContactType.ButtonAppearance = Appearance10;
            _cboContactType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboContactType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboContactType.Location = new System.Drawing.Point(559, 140);
            _cboContactType.Name = "_cboContactType";
            _cboContactType.Size = new System.Drawing.Size(298, 20);
            _cboContactType.TabIndex = 31;
            // 
            // cboQBAP
            // 
            _cboQBAP.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboQBAP.AutoSize = false;
            _cboQBAP.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance15.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboQBAP.ButtonAppearance = Appearance15;
            _cboQBAP.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboQBAP.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboQBAP.Enabled = false;
            _cboQBAP.Location = new System.Drawing.Point(559, 262);
            _cboQBAP.Name = "_cboQBAP";
            _cboQBAP.Size = new System.Drawing.Size(298, 20);
            _cboQBAP.TabIndex = 36;
            // 
            // txtFirstName
            // 
            _txtFirstName.AutoSize = false;
            _txtFirstName.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtFirstName.Location = new System.Drawing.Point(621, 7);
            _txtFirstName.Name = "_txtFirstName";
            _txtFirstName.Size = new System.Drawing.Size(108, 20);
            _txtFirstName.SpellChecker = _UltraSpellChecker1;
            _txtFirstName.TabIndex = 21;
            // 
            // lblStatus
            // 
            _lblStatus.AutoSize = true;
            _lblStatus.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblStatus.Location = new System.Drawing.Point(8, 349);
            _lblStatus.Name = "_lblStatus";
            _lblStatus.Size = new System.Drawing.Size(34, 15);
            _lblStatus.TabIndex = 326;
            _lblStatus.Text = "Status";
            // 
            // UltraLabel26
            // 
            _UltraLabel26.AutoSize = true;
            _UltraLabel26.Font = new System.Drawing.Font("Tahoma", 8F);
            _UltraLabel26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel26.Location = new System.Drawing.Point(460, 264);
            _UltraLabel26.Name = "_UltraLabel26";
            _UltraLabel26.Size = new System.Drawing.Size(79, 15);
            _UltraLabel26.TabIndex = 382;
            _UltraLabel26.Text = "Default AP Acct";
            // 
            // UltraLabel24
            // 
            _UltraLabel24.AutoSize = true;
            _UltraLabel24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel24.Location = new System.Drawing.Point(460, 144);
            _UltraLabel24.Name = "_UltraLabel24";
            _UltraLabel24.Size = new System.Drawing.Size(79, 14);
            _UltraLabel24.TabIndex = 379;
            _UltraLabel24.Text = "Contact Type *";
            // 
            // txtUser3
            // 
            _txtUser3.AutoSize = false;
            _txtUser3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtUser3.Location = new System.Drawing.Point(126, 473);
            _txtUser3.Name = "_txtUser3";
            _txtUser3.Size = new System.Drawing.Size(298, 20);
            _txtUser3.SpellChecker = _UltraSpellChecker1;
            _txtUser3.TabIndex = 18;
            // 
            // UltraLabel18
            // 
            _UltraLabel18.AutoSize = true;
            _UltraLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel18.Location = new System.Drawing.Point(460, 76);
            _UltraLabel18.Name = "_UltraLabel18";
            _UltraLabel18.Size = new System.Drawing.Size(68, 14);
            _UltraLabel18.TabIndex = 369;
            _UltraLabel18.Text = "Other Phone";
            // 
            // lblUser4
            // 
            _lblUser4.AutoSize = true;
            _lblUser4.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblUser4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblUser4.Location = new System.Drawing.Point(8, 498);
            _lblUser4.Name = "_lblUser4";
            _lblUser4.Size = new System.Drawing.Size(61, 15);
            _lblUser4.TabIndex = 348;
            _lblUser4.Text = "User Field 4";
            // 
            // txtPin
            // 
            _txtPin.AutoSize = false;
            _txtPin.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtPin.Location = new System.Drawing.Point(731, 73);
            _txtPin.Name = "_txtPin";
            _txtPin.Size = new System.Drawing.Size(126, 20);
            _txtPin.TabIndex = 28;
            // 
            // txtUser4
            // 
            _txtUser4.AutoSize = false;
            _txtUser4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtUser4.Location = new System.Drawing.Point(126, 495);
            _txtUser4.Name = "_txtUser4";
            _txtUser4.Size = new System.Drawing.Size(298, 20);
            _txtUser4.SpellChecker = _UltraSpellChecker1;
            _txtUser4.TabIndex = 19;
            // 
            // txtHome
            // 
            _txtHome.AutoSize = false;
            _txtHome.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtHome.Location = new System.Drawing.Point(731, 29);
            _txtHome.Name = "_txtHome";
            _txtHome.Size = new System.Drawing.Size(126, 20);
            _txtHome.TabIndex = 24;
            // 
            // cboSalesTerritory
            // 
            _cboSalesTerritory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboSalesTerritory.AutoSize = false;
            _cboSalesTerritory.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance11.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboSalesTerritory.ButtonAppearance = Appearance11;
            _cboSalesTerritory.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboSalesTerritory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboSalesTerritory.Location = new System.Drawing.Point(126, 306);
            _cboSalesTerritory.Name = "_cboSalesTerritory";
            _cboSalesTerritory.Size = new System.Drawing.Size(298, 20);
            _cboSalesTerritory.TabIndex = 12;
            // 
            // UltraLabel23
            // 
            _UltraLabel23.AutoSize = true;
            _UltraLabel23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel23.Location = new System.Drawing.Point(681, 57);
            _UltraLabel23.Name = "_UltraLabel23";
            _UltraLabel23.Size = new System.Drawing.Size(46, 14);
            _UltraLabel23.TabIndex = 374;
            _UltraLabel23.Text = "Provider";
            // 
            // lblUser1
            // 
            _lblUser1.AutoSize = true;
            _lblUser1.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblUser1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblUser1.Location = new System.Drawing.Point(8, 432);
            _lblUser1.Name = "_lblUser1";
            _lblUser1.Size = new System.Drawing.Size(61, 15);
            _lblUser1.TabIndex = 342;
            _lblUser1.Text = "User Field 1";
            // 
            // UltraLabel3
            // 
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel3.Location = new System.Drawing.Point(460, 13);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new System.Drawing.Size(90, 14);
            _UltraLabel3.TabIndex = 344;
            _UltraLabel3.Text = "Sal / First / Last *";
            // 
            // cboProvider
            // 
            _cboProvider.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboProvider.AutoSize = false;
            _cboProvider.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _cboProvider.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance16.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboProvider.ButtonAppearance = Appearance16;
            _cboProvider.DropDownListWidth = 180;
            _cboProvider.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboProvider.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboProvider.Location = new System.Drawing.Point(731, 51);
            _cboProvider.Name = "_cboProvider";
            _cboProvider.Size = new System.Drawing.Size(126, 20);
            _cboProvider.TabIndex = 26;
            // 
            // UltraLabel17
            // 
            _UltraLabel17.AutoSize = true;
            _UltraLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel17.Location = new System.Drawing.Point(460, 35);
            _UltraLabel17.Name = "_UltraLabel17";
            _UltraLabel17.Size = new System.Drawing.Size(70, 14);
            _UltraLabel17.TabIndex = 354;
            _UltraLabel17.Text = "Direct Phone";
            // 
            // txtPager
            // 
            _txtPager.AutoSize = false;
            _txtPager.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtPager.Location = new System.Drawing.Point(559, 73);
            _txtPager.Name = "_txtPager";
            _txtPager.Size = new System.Drawing.Size(116, 20);
            _txtPager.TabIndex = 27;
            // 
            // txtDirectPhone
            // 
            _txtDirectPhone.AutoSize = false;
            _txtDirectPhone.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtDirectPhone.Location = new System.Drawing.Point(559, 29);
            _txtDirectPhone.Name = "_txtDirectPhone";
            _txtDirectPhone.Size = new System.Drawing.Size(116, 20);
            _txtDirectPhone.TabIndex = 23;
            // 
            // txtLastName
            // 
            _txtLastName.AutoSize = false;
            _txtLastName.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtLastName.Location = new System.Drawing.Point(731, 7);
            _txtLastName.Name = "_txtLastName";
            _txtLastName.Size = new System.Drawing.Size(126, 20);
            _txtLastName.SpellChecker = _UltraSpellChecker1;
            _txtLastName.TabIndex = 22;
            // 
            // cboDepartment
            // 
            _cboDepartment.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboDepartment.AutoSize = false;
            _cboDepartment.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance12.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboDepartment.ButtonAppearance = Appearance12;
            _cboDepartment.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboDepartment.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboDepartment.Location = new System.Drawing.Point(559, 184);
            _cboDepartment.Name = "_cboDepartment";
            _cboDepartment.Size = new System.Drawing.Size(298, 20);
            _cboDepartment.TabIndex = 33;
            // 
            // UltraLabel13
            // 
            _UltraLabel13.AutoSize = true;
            _UltraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel13.Location = new System.Drawing.Point(460, 166);
            _UltraLabel13.Name = "_UltraLabel13";
            _UltraLabel13.Size = new System.Drawing.Size(68, 14);
            _UltraLabel13.TabIndex = 350;
            _UltraLabel13.Text = "Contact Title";
            // 
            // txtTaxRate
            // 
            _txtTaxRate.AutoSize = false;
            _txtTaxRate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            TaxRateExempt.Key = "Exempt";
            TaxRateExempt.Text = "Exempt";
            _txtTaxRate.ButtonsRight.Add(TaxRateExempt);
            _txtTaxRate.Location = new System.Drawing.Point(276, 140);
            _txtTaxRate.Name = "_txtTaxRate";
            _txtTaxRate.Size = new System.Drawing.Size(148, 20);
            _txtTaxRate.TabIndex = 5;
            _txtTaxRate.TabStop = false;
            // 
            // UltraLabel14
            // 
            _UltraLabel14.AutoSize = true;
            _UltraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel14.Location = new System.Drawing.Point(460, 188);
            _UltraLabel14.Name = "_UltraLabel14";
            _UltraLabel14.Size = new System.Drawing.Size(73, 14);
            _UltraLabel14.TabIndex = 352;
            _UltraLabel14.Text = "Contact Dept.";
            // 
            // cboTitle
            // 
            _cboTitle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboTitle.AutoSize = false;
            _cboTitle.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance13.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboTitle.ButtonAppearance = Appearance13;
            _cboTitle.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboTitle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboTitle.Location = new System.Drawing.Point(559, 162);
            _cboTitle.Name = "_cboTitle";
            _cboTitle.Size = new System.Drawing.Size(298, 20);
            _cboTitle.TabIndex = 32;
            // 
            // txtMobile
            // 
            _txtMobile.AutoSize = false;
            _txtMobile.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtMobile.Location = new System.Drawing.Point(559, 51);
            _txtMobile.Name = "_txtMobile";
            _txtMobile.Size = new System.Drawing.Size(116, 20);
            _txtMobile.TabIndex = 25;
            // 
            // txtCounty
            // 
            _txtCounty.AutoSize = false;
            _txtCounty.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtCounty.Enabled = false;
            _txtCounty.Location = new System.Drawing.Point(126, 140);
            _txtCounty.Name = "_txtCounty";
            _txtCounty.ReadOnly = true;
            _txtCounty.Size = new System.Drawing.Size(148, 20);
            _txtCounty.TabIndex = 21;
            // 
            // UltraLabel16
            // 
            _UltraLabel16.AutoSize = true;
            _UltraLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel16.Location = new System.Drawing.Point(460, 57);
            _UltraLabel16.Name = "_UltraLabel16";
            _UltraLabel16.Size = new System.Drawing.Size(73, 14);
            _UltraLabel16.TabIndex = 350;
            _UltraLabel16.Text = "Mobile Phone";
            // 
            // UltraLabel20
            // 
            _UltraLabel20.AutoSize = true;
            _UltraLabel20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel20.Location = new System.Drawing.Point(681, 76);
            _UltraLabel20.Name = "_UltraLabel20";
            _UltraLabel20.Size = new System.Drawing.Size(23, 14);
            _UltraLabel20.TabIndex = 377;
            _UltraLabel20.Text = "PIN";
            // 
            // UltraLabel8
            // 
            _UltraLabel8.AutoSize = true;
            _UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel8.Location = new System.Drawing.Point(8, 165);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new System.Drawing.Size(93, 14);
            _UltraLabel8.TabIndex = 307;
            _UltraLabel8.Text = "Main Phone / Fax";
            // 
            // UltraLabel22
            // 
            _UltraLabel22.AutoSize = true;
            _UltraLabel22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel22.Location = new System.Drawing.Point(8, 143);
            _UltraLabel22.Name = "_UltraLabel22";
            _UltraLabel22.Size = new System.Drawing.Size(102, 14);
            _UltraLabel22.TabIndex = 373;
            _UltraLabel22.Text = "County / Tax Rate *";
            // 
            // txtPhone
            // 
            _txtPhone.AutoSize = false;
            _txtPhone.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtPhone.Location = new System.Drawing.Point(126, 162);
            _txtPhone.Name = "_txtPhone";
            _txtPhone.Size = new System.Drawing.Size(148, 20);
            _txtPhone.TabIndex = 5;
            // 
            // UltraLabel9
            // 
            _UltraLabel9.AutoSize = true;
            _UltraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel9.Location = new System.Drawing.Point(8, 187);
            _UltraLabel9.Name = "_UltraLabel9";
            _UltraLabel9.Size = new System.Drawing.Size(49, 14);
            _UltraLabel9.TabIndex = 310;
            _UltraLabel9.Text = "Toll Free";
            // 
            // UltraLabel4
            // 
            _UltraLabel4.AutoSize = true;
            _UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel4.Location = new System.Drawing.Point(8, 57);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new System.Drawing.Size(62, 14);
            _UltraLabel4.TabIndex = 295;
            _UltraLabel4.Text = "Address 1 *";
            // 
            // UltraLabel10
            // 
            _UltraLabel10.AutoSize = true;
            _UltraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel10.Location = new System.Drawing.Point(8, 208);
            _UltraLabel10.Name = "_UltraLabel10";
            _UltraLabel10.Size = new System.Drawing.Size(51, 14);
            _UltraLabel10.TabIndex = 312;
            _UltraLabel10.Text = "Web-Site";
            // 
            // txtTollFree
            // 
            _txtTollFree.AutoSize = false;
            _txtTollFree.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtTollFree.Location = new System.Drawing.Point(126, 184);
            _txtTollFree.Name = "_txtTollFree";
            _txtTollFree.Size = new System.Drawing.Size(148, 20);
            _txtTollFree.TabIndex = 7;
            // 
            // txtCity
            // 
            _txtCity.AutoSize = false;
            _txtCity.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtCity.Location = new System.Drawing.Point(276, 118);
            _txtCity.Name = "_txtCity";
            _txtCity.Size = new System.Drawing.Size(116, 20);
            _txtCity.TabIndex = 4;
            _txtCity.TabStop = false;
            _txtCity.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtURL
            // 
            _txtURL.AutoSize = false;
            _txtURL.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            EditorButton1.Text = "Open";
            _txtURL.ButtonsRight.Add(EditorButton1);
            _txtURL.Location = new System.Drawing.Point(126, 206);
            _txtURL.Name = "_txtURL";
            _txtURL.Size = new System.Drawing.Size(298, 20);
            _txtURL.TabIndex = 8;
            // 
            // txtFax
            // 
            _txtFax.AutoSize = false;
            _txtFax.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtFax.Location = new System.Drawing.Point(276, 162);
            _txtFax.Name = "_txtFax";
            _txtFax.Size = new System.Drawing.Size(148, 20);
            _txtFax.TabIndex = 6;
            // 
            // UltraLabel6
            // 
            _UltraLabel6.AutoSize = true;
            _UltraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel6.Location = new System.Drawing.Point(8, 121);
            _UltraLabel6.Name = "_UltraLabel6";
            _UltraLabel6.Size = new System.Drawing.Size(92, 14);
            _UltraLabel6.TabIndex = 299;
            _UltraLabel6.Text = "Zip / City / State *";
            // 
            // UltraLabel5
            // 
            _UltraLabel5.AutoSize = true;
            _UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel5.Location = new System.Drawing.Point(8, 76);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new System.Drawing.Size(55, 14);
            _UltraLabel5.TabIndex = 297;
            _UltraLabel5.Text = "Address 2";
            // 
            // txtState
            // 
            _txtState.AutoSize = false;
            _txtState.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtState.Enabled = false;
            _txtState.Location = new System.Drawing.Point(394, 118);
            _txtState.Name = "_txtState";
            _txtState.ReadOnly = true;
            _txtState.Size = new System.Drawing.Size(30, 20);
            _txtState.TabIndex = 300;
            _txtState.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel1.Location = new System.Drawing.Point(8, 13);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(93, 14);
            _UltraLabel1.TabIndex = 291;
            _UltraLabel1.Text = "Company Name *";
            // 
            // txtExtZip
            // 
            _txtExtZip.AutoSize = false;
            _txtExtZip.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtExtZip.Location = new System.Drawing.Point(226, 118);
            _txtExtZip.Name = "_txtExtZip";
            _txtExtZip.NullText = "+4";
            Appearance14.ForeColor = System.Drawing.Color.DarkGray;
            Appearance14.TextHAlignAsString = "Center";
            _txtExtZip.NullTextAppearance = Appearance14;
            _txtExtZip.Size = new System.Drawing.Size(48, 20);
            _txtExtZip.TabIndex = 20;
            _txtExtZip.TabStop = false;
            _txtExtZip.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblLocation
            // 
            _lblLocation.AutoSize = true;
            _lblLocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblLocation.Location = new System.Drawing.Point(8, 35);
            _lblLocation.Name = "_lblLocation";
            _lblLocation.Size = new System.Drawing.Size(80, 14);
            _lblLocation.TabIndex = 293;
            _lblLocation.Text = "Location Name";
            // 
            // txtZipCode
            // 
            _txtZipCode.AutoSize = false;
            _txtZipCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtZipCode.Location = new System.Drawing.Point(126, 118);
            _txtZipCode.Name = "_txtZipCode";
            _txtZipCode.NullText = "Zip";
            Appearance16 = new Infragistics.Win.Appearance();
            Appearance16.ForeColor = System.Drawing.Color.DarkGray;
            Appearance16.TextHAlignAsString = "Center";
            _txtZipCode.NullTextAppearance = Appearance16;
            _txtZipCode.Size = new System.Drawing.Size(98, 20);
            _txtZipCode.TabIndex = 4;
            _txtZipCode.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkSalesLead
            // 
            _chkSalesLead.Location = new System.Drawing.Point(561, 364);
            _chkSalesLead.Name = "_chkSalesLead";
            _chkSalesLead.Size = new System.Drawing.Size(151, 14);
            _chkSalesLead.TabIndex = 46;
            _chkSalesLead.TabStop = false;
            _chkSalesLead.Text = "Create a Lead Record";
            // 
            // UltraLabel19
            // 
            _UltraLabel19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel19.Location = new System.Drawing.Point(8, 593);
            _UltraLabel19.Name = "_UltraLabel19";
            _UltraLabel19.Size = new System.Drawing.Size(65, 15);
            _UltraLabel19.TabIndex = 371;
            _UltraLabel19.Text = "Other e-mail";
            _UltraLabel19.Visible = false;
            // 
            // txtOtherEmail
            // 
            _txtOtherEmail.AutoSize = false;
            _txtOtherEmail.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _txtOtherEmail.Location = new System.Drawing.Point(118, 592);
            _txtOtherEmail.Name = "_txtOtherEmail";
            _txtOtherEmail.Size = new System.Drawing.Size(255, 20);
            _txtOtherEmail.TabIndex = 19;
            _txtOtherEmail.TabStop = false;
            _txtOtherEmail.Visible = false;
            // 
            // chkMailingList
            // 
            _chkMailingList.Location = new System.Drawing.Point(465, 335);
            _chkMailingList.Name = "_chkMailingList";
            _chkMailingList.Size = new System.Drawing.Size(107, 20);
            _chkMailingList.TabIndex = 43;
            _chkMailingList.TabStop = false;
            _chkMailingList.Text = "Mailing List";
            _chkMailingList.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkWarehouse
            // 
            _chkWarehouse.Location = new System.Drawing.Point(465, 312);
            _chkWarehouse.Name = "_chkWarehouse";
            _chkWarehouse.Size = new System.Drawing.Size(107, 20);
            _chkWarehouse.TabIndex = 40;
            _chkWarehouse.TabStop = false;
            _chkWarehouse.Text = "Is Warehouse";
            _chkWarehouse.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkSMS
            // 
            _chkSMS.Location = new System.Drawing.Point(589, 335);
            _chkSMS.Name = "_chkSMS";
            _chkSMS.Size = new System.Drawing.Size(117, 20);
            _chkSMS.TabIndex = 44;
            _chkSMS.TabStop = false;
            _chkSMS.Text = "Accpt SMS";
            _chkSMS.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkArch
            // 
            _chkArch.Location = new System.Drawing.Point(589, 312);
            _chkArch.Name = "_chkArch";
            _chkArch.Size = new System.Drawing.Size(117, 20);
            _chkArch.TabIndex = 41;
            _chkArch.TabStop = false;
            _chkArch.Text = "Architect";
            _chkArch.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkSynchronize
            // 
            _chkSynchronize.Location = new System.Drawing.Point(734, 335);
            _chkSynchronize.Name = "_chkSynchronize";
            _chkSynchronize.Size = new System.Drawing.Size(105, 18);
            _chkSynchronize.TabIndex = 45;
            _chkSynchronize.TabStop = false;
            _chkSynchronize.Text = "Outlook";
            _chkSynchronize.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkFurn
            // 
            _chkFurn.Location = new System.Drawing.Point(734, 312);
            _chkFurn.Name = "_chkFurn";
            _chkFurn.Size = new System.Drawing.Size(118, 20);
            _chkFurn.TabIndex = 42;
            _chkFurn.TabStop = false;
            _chkFurn.Text = "Furniture Dealer";
            _chkFurn.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkSub
            // 
            _chkSub.Location = new System.Drawing.Point(589, 290);
            _chkSub.Name = "_chkSub";
            _chkSub.Size = new System.Drawing.Size(117, 20);
            _chkSub.TabIndex = 38;
            _chkSub.TabStop = false;
            _chkSub.Text = "Subcontractor";
            _chkSub.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkReg
            // 
            _chkReg.Location = new System.Drawing.Point(734, 290);
            _chkReg.Name = "_chkReg";
            _chkReg.Size = new System.Drawing.Size(105, 20);
            _chkReg.TabIndex = 39;
            _chkReg.TabStop = false;
            _chkReg.Text = "Registered";
            _chkReg.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkAllDivisions
            // 
            _chkAllDivisions.Location = new System.Drawing.Point(465, 290);
            _chkAllDivisions.Name = "_chkAllDivisions";
            _chkAllDivisions.Size = new System.Drawing.Size(107, 20);
            _chkAllDivisions.TabIndex = 37;
            _chkAllDivisions.TabStop = false;
            _chkAllDivisions.Text = "All Divisions";
            _chkAllDivisions.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboStatus
            // 
            _cboStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboStatus.AutoSize = false;
            _cboStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance16 = new Infragistics.Win.Appearance();
            Appearance16.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboStatus.ButtonAppearance = Appearance16;
            _cboStatus.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboStatus.Location = new System.Drawing.Point(126, 350);
            _cboStatus.Name = "_cboStatus";
            _cboStatus.Size = new System.Drawing.Size(298, 20);
            _cboStatus.TabIndex = 14;
            // 
            // lblReferredBy
            // 
            _lblReferredBy.AutoSize = true;
            _lblReferredBy.Font = new System.Drawing.Font("Tahoma", 8F);
            _lblReferredBy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblReferredBy.Location = new System.Drawing.Point(8, 388);
            _lblReferredBy.Name = "_lblReferredBy";
            _lblReferredBy.Size = new System.Drawing.Size(61, 15);
            _lblReferredBy.TabIndex = 327;
            _lblReferredBy.Text = "Referred By";
            // 
            // cboReferred
            // 
            _cboReferred.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboReferred.AutoSize = false;
            _cboReferred.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance16 = new Infragistics.Win.Appearance();
            Appearance16.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboReferred.ButtonAppearance = Appearance16;
            _cboReferred.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboReferred.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboReferred.Location = new System.Drawing.Point(126, 385);
            _cboReferred.Name = "_cboReferred";
            _cboReferred.Size = new System.Drawing.Size(298, 20);
            _cboReferred.TabIndex = 15;
            // 
            // cboCarrier
            // 
            _cboCarrier.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboCarrier.AutoSize = false;
            _cboCarrier.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance16 = new Infragistics.Win.Appearance();
            Appearance16.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboCarrier.ButtonAppearance = Appearance16;
            _cboCarrier.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboCarrier.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboCarrier.Enabled = false;
            _cboCarrier.Location = new System.Drawing.Point(558, 517);
            _cboCarrier.Name = "_cboCarrier";
            _cboCarrier.Size = new System.Drawing.Size(298, 20);
            _cboCarrier.TabIndex = 383;
            _cboCarrier.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _cboCarrier.Visible = false;
            // 
            // UltraLabel7
            // 
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.Enabled = false;
            _UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel7.Location = new System.Drawing.Point(460, 521);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new System.Drawing.Size(39, 14);
            _UltraLabel7.TabIndex = 384;
            _UltraLabel7.Text = "Carrier";
            _UltraLabel7.Visible = false;
            // 
            // txtCrossStreets
            // 
            _txtCrossStreets.AutoSize = false;
            _txtCrossStreets.Location = new System.Drawing.Point(126, 95);
            _txtCrossStreets.Name = "_txtCrossStreets";
            _txtCrossStreets.Size = new System.Drawing.Size(298, 20);
            _txtCrossStreets.TabIndex = 390;
            // 
            // UltraLabel28
            // 
            _UltraLabel28.AutoSize = true;
            _UltraLabel28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel28.Location = new System.Drawing.Point(8, 98);
            _UltraLabel28.Name = "_UltraLabel28";
            _UltraLabel28.Size = new System.Drawing.Size(73, 14);
            _UltraLabel28.TabIndex = 391;
            _UltraLabel28.Text = "Cross Streets";
            // 
            // lblNumberofEmployees
            // 
            Appearance16 = new Infragistics.Win.Appearance();
            Appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _lblNumberofEmployees.Appearance = Appearance16;
            _lblNumberofEmployees.AutoSize = true;
            _lblNumberofEmployees.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblNumberofEmployees.Location = new System.Drawing.Point(8, 410);
            _lblNumberofEmployees.Name = "_lblNumberofEmployees";
            _lblNumberofEmployees.Size = new System.Drawing.Size(82, 14);
            _lblNumberofEmployees.TabIndex = 393;
            _lblNumberofEmployees.Text = "# of Employees";
            // 
            // cboNumEmployees
            // 
            _cboNumEmployees.AutoSize = false;
            Appearance16 = new Infragistics.Win.Appearance();
            Appearance16.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboNumEmployees.ButtonAppearance = Appearance16;
            _cboNumEmployees.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboNumEmployees.Location = new System.Drawing.Point(126, 407);
            _cboNumEmployees.Name = "_cboNumEmployees";
            _cboNumEmployees.Size = new System.Drawing.Size(298, 20);
            _cboNumEmployees.TabIndex = 392;
            _cboNumEmployees.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnSaveAndStartProject
            // 
            _btnSaveAndStartProject.AcceptsFocus = false;
            _btnSaveAndStartProject.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _btnSaveAndStartProject.Location = new System.Drawing.Point(460, 540);
            _btnSaveAndStartProject.Name = "_btnSaveAndStartProject";
            _btnSaveAndStartProject.Size = new System.Drawing.Size(146, 22);
            _btnSaveAndStartProject.TabIndex = 394;
            _btnSaveAndStartProject.Text = "Save and Start a Project";
            // 
            // cboGSTPST
            // 
            _cboGSTPST.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboGSTPST.AutoSize = false;
            _cboGSTPST.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _cboGSTPST.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance16 = new Infragistics.Win.Appearance();
            Appearance16.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _cboGSTPST.ButtonAppearance = Appearance16;
            _cboGSTPST.DropDownListWidth = 180;
            _cboGSTPST.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            _cboGSTPST.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboGSTPST.Location = new System.Drawing.Point(559, 95);
            _cboGSTPST.Name = "_cboGSTPST";
            _cboGSTPST.Size = new System.Drawing.Size(116, 20);
            _cboGSTPST.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            _cboGSTPST.TabIndex = 395;
            // 
            // lblGST
            // 
            _lblGST.AutoSize = true;
            _lblGST.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _lblGST.Location = new System.Drawing.Point(460, 98);
            _lblGST.Name = "_lblGST";
            _lblGST.Size = new System.Drawing.Size(66, 14);
            _lblGST.TabIndex = 396;
            _lblGST.Text = "GST / PST *";
            // 
            // Customer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(_cboGSTPST);
            this.Controls.Add(_lblGST);
            this.Controls.Add(_btnSaveAndStartProject);
            this.Controls.Add(_cboNumEmployees);
            this.Controls.Add(_txtCrossStreets);
            this.Controls.Add(_cboCarrier);
            this.Controls.Add(_UltraLabel7);
            this.Controls.Add(_chkLeadApproval);
            this.Controls.Add(_txtInterest);
            this.Controls.Add(_txtCompanyName);
            this.Controls.Add(_UltraButton1);
            this.Controls.Add(_cboReferred);
            this.Controls.Add(_UltraLabel29);
            this.Controls.Add(_cboCorporateDivision);
            this.Controls.Add(_cboStatus);
            this.Controls.Add(_chkAllDivisions);
            this.Controls.Add(_btnSave);
            this.Controls.Add(_chkReg);
            this.Controls.Add(_chkSub);
            this.Controls.Add(_txtAddress2);
            this.Controls.Add(_chkFurn);
            this.Controls.Add(_cboLeadType);
            this.Controls.Add(_chkSynchronize);
            this.Controls.Add(_cboContactStatus);
            this.Controls.Add(_chkArch);
            this.Controls.Add(_UltraLabel27);
            this.Controls.Add(_chkSMS);
            this.Controls.Add(_chkWarehouse);
            this.Controls.Add(_cboCampaign);
            this.Controls.Add(_chkMailingList);
            this.Controls.Add(_UltraLabel12);
            this.Controls.Add(_txtOtherEmail);
            this.Controls.Add(_txtAddress);
            this.Controls.Add(_UltraLabel19);
            this.Controls.Add(_cboMarketType);
            this.Controls.Add(_chkSalesLead);
            this.Controls.Add(_txtZipCode);
            this.Controls.Add(_cboSalutation);
            this.Controls.Add(_cboSalesperson);
            this.Controls.Add(_txtExtZip);
            this.Controls.Add(_txtLocationName);
            this.Controls.Add(_cboDefTerms);
            this.Controls.Add(_txtState);
            this.Controls.Add(_UltraLabel21);
            this.Controls.Add(_txtFax);
            this.Controls.Add(_txtURL);
            this.Controls.Add(_txtUser2);
            this.Controls.Add(_txtCity);
            this.Controls.Add(_lblWorkEmail);
            this.Controls.Add(_txtTollFree);
            this.Controls.Add(_lblDefaultTerms);
            this.Controls.Add(_UltraLabel2);
            this.Controls.Add(_cboCompanyType);
            this.Controls.Add(_txtPhone);
            this.Controls.Add(_UltraLabel15);
            this.Controls.Add(_txtUser1);
            this.Controls.Add(_txtExt);
            this.Controls.Add(_UltraLabel20);
            this.Controls.Add(_UltraLabel16);
            this.Controls.Add(_txtWorkEmail);
            this.Controls.Add(_txtCounty);
            this.Controls.Add(_txtMobile);
            this.Controls.Add(_cboContactType);
            this.Controls.Add(_cboTitle);
            this.Controls.Add(_cboQBAP);
            this.Controls.Add(_UltraLabel14);
            this.Controls.Add(_txtFirstName);
            this.Controls.Add(_txtTaxRate);
            this.Controls.Add(_UltraLabel13);
            this.Controls.Add(_UltraLabel26);
            this.Controls.Add(_cboDepartment);
            this.Controls.Add(_UltraLabel24);
            this.Controls.Add(_txtLastName);
            this.Controls.Add(_txtUser3);
            this.Controls.Add(_txtDirectPhone);
            this.Controls.Add(_UltraLabel18);
            this.Controls.Add(_txtPager);
            this.Controls.Add(_UltraLabel17);
            this.Controls.Add(_txtPin);
            this.Controls.Add(_cboProvider);
            this.Controls.Add(_txtUser4);
            this.Controls.Add(_UltraLabel3);
            this.Controls.Add(_txtHome);
            this.Controls.Add(_cboSalesTerritory);
            this.Controls.Add(_UltraLabel23);
            this.Controls.Add(_lblNumberofEmployees);
            this.Controls.Add(_UltraLabel28);
            this.Controls.Add(_lblReferredBy);
            this.Controls.Add(_lblSalesperson);
            this.Controls.Add(_lblSalesTerritory);
            this.Controls.Add(_lblLocation);
            this.Controls.Add(_UltraLabel1);
            this.Controls.Add(_UltraLabel5);
            this.Controls.Add(_lblMarket);
            this.Controls.Add(_UltraLabel6);
            this.Controls.Add(_lblDivision);
            this.Controls.Add(_UltraLabel10);
            this.Controls.Add(_lblUser2);
            this.Controls.Add(_UltraLabel4);
            this.Controls.Add(_UltraLabel9);
            this.Controls.Add(_UltraLabel22);
            this.Controls.Add(_UltraLabel8);
            this.Controls.Add(_lblCompanyType);
            this.Controls.Add(_lblUser3);
            this.Controls.Add(_lblStatus);
            this.Controls.Add(_lblUser4);
            this.Controls.Add(_lblUser1);
            this.Name = "Customer";
            this.Size = new System.Drawing.Size(866, 571);
            ((System.ComponentModel.ISupportInitialize)_chkLeadApproval).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtInterest).EndInit();
            ((System.ComponentModel.ISupportInitialize)_UltraSpellChecker1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtAddress2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboLeadType).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboContactStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboCampaign).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboMarketType).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboSalutation).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboSalesperson).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtLocationName).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboDefTerms).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtCompanyName).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboCompanyType).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtExt).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtWorkEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboContactType).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboQBAP).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtFirstName).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtPin).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtUser4).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtHome).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboSalesTerritory).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtPager).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtDirectPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtLastName).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboDepartment).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtTaxRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtMobile).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtCounty).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtTollFree).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtCity).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtURL).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtFax).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtState).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtExtZip).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtZipCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkSalesLead).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtOtherEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkMailingList).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkWarehouse).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkSMS).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkArch).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkSynchronize).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkFurn).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkSub).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkReg).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkAllDivisions).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboReferred).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboCarrier).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtCrossStreets).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboNumEmployees).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboGSTPST).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
