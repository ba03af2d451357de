namespace mirevik {
    public partial class ctlQuoteSettings : System.Windows.Forms.UserControl {
    
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Print");
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem15 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlQuoteSettings));
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo DictionaryFileInfo2 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo DictionaryFileInfo3 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo DictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            Infragistics.Win.Appearance Appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.StateEditorButton DefaultStateEditorButton = new Infragistics.Win.UltraWinEditors.StateEditorButton("Def");
            Infragistics.Win.Appearance DefaultStateButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance PublicStateButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.StateEditorButton PublicStateEditorButton = new Infragistics.Win.UltraWinEditors.StateEditorButton("Pub");
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
            Infragistics.Win.Appearance Appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("DefaultAll");
            Infragistics.Win.Appearance Appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
            Infragistics.Win.Appearance Appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton("Load");
            Infragistics.Win.Appearance Appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlBillTo = new System.Windows.Forms.Panel();
            this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlShipTo = new System.Windows.Forms.Panel();
            this.UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlDeliverTo = new System.Windows.Forms.Panel();
            this.UltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlEndUser = new System.Windows.Forms.Panel();
            this.UltraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkShowManufacturer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.txtCustSignOffText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkAddInitials = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseFooterAddress = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboTandC = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowSummary = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lvwQuoteOptions = new Infragistics.Win.UltraWinListView.UltraListView();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPreparedFor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtExpiresOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlPaymentSchedule = new System.Windows.Forms.Panel();
            this.numDepPerc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboDepositSummaryType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.axAeentrybox27 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDepositInvoiceType = new Infragistics.Win.Misc.UltraLabel();
            this.lblSalesTerritory = new Infragistics.Win.Misc.UltraLabel();
            this.lblPropTitle = new Infragistics.Win.Misc.UltraLabel();
            this.cboTermsOfSale = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtPropTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblMarket = new Infragistics.Win.Misc.UltraLabel();
            this.cboDirectBillCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDirectBillCompany = new Infragistics.Win.Misc.UltraLabel();
            this.cboSummarizeBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.optQuoteType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.chkShowCoverPages = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowPhaseTotals = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowOptionNames = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowPhaseNames = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkHideBOMPics = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkFooterSeparate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowOptionItemTotal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowPartNum = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkTaxOnEachLine = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowBaseTotal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowDiscount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtQSummary = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this.btnSummBldr = new Infragistics.Win.Misc.UltraButton();
            this.ToolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.UltraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.HTMLEditor1 = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this.btnHeaderBuilder = new Infragistics.Win.Misc.UltraButton();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.UltraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ScopeBuilder_Fill_Panel = new System.Windows.Forms.Panel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.pnlRTB = new System.Windows.Forms.Panel();
            this.QuoteFooter = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.pnlSavedItemsGrid = new System.Windows.Forms.Panel();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button7 = new Infragistics.Win.Misc.UltraButton();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.Button5 = new Infragistics.Win.Misc.UltraButton();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlReq = new System.Windows.Forms.Panel();
            this.pnlPriceReqHistory = new System.Windows.Forms.Panel();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.btnOpenPage = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenResponseXML = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenSubmittedXML = new Infragistics.Win.Misc.UltraButton();
            this.cboQuoteTemplates = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnSaveClose = new Infragistics.Win.Misc.UltraButton();
            this.UlbtnSavePrint = new Infragistics.Win.Misc.UltraButton();
            this.UltraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UltraTabPageControl1.SuspendLayout();
            this.UltraTabPageControl2.SuspendLayout();
            this.UltraTabPageControl3.SuspendLayout();
            this.UltraTabPageControl4.SuspendLayout();
            this.UltraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustSignOffText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddInitials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFooterAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTandC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwQuoteOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreparedFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpiresOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl1)).BeginInit();
            this.UltraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDepPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepositSummaryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAeentrybox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTermsOfSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDirectBillCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSummarizeBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optQuoteType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCoverPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPhaseTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOptionNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPhaseNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideBOMPics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFooterSeparate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOptionItemTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxOnEachLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowBaseTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDiscount)).BeginInit();
            this.UltraTabPageControl8.SuspendLayout();
            this.txtQSummary.Toolbar1.SuspendLayout();
            this.txtQSummary.Toolbar2.SuspendLayout();
            this.txtQSummary.SuspendLayout();
            this.UltraTabPageControl7.SuspendLayout();
            this.HTMLEditor1.Toolbar1.SuspendLayout();
            this.HTMLEditor1.Toolbar2.SuspendLayout();
            this.HTMLEditor1.SuspendLayout();
            this.UltraTabPageControl6.SuspendLayout();
            this.ScopeBuilder_Fill_Panel.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.pnlRTB.SuspendLayout();
            this.QuoteFooter.Toolbar1.SuspendLayout();
            this.QuoteFooter.Toolbar2.SuspendLayout();
            this.QuoteFooter.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.UltraTabPageControl9.SuspendLayout();
            this.pnlReq.SuspendLayout();
            this.Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboQuoteTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl2)).BeginInit();
            this.UltraTabControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.pnlBillTo);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(312, 133);
            // 
            // pnlBillTo
            // 
            this.pnlBillTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBillTo.Location = new System.Drawing.Point(0, 0);
            this.pnlBillTo.Name = "pnlBillTo";
            this.pnlBillTo.Size = new System.Drawing.Size(312, 133);
            this.pnlBillTo.TabIndex = 208;
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(this.pnlShipTo);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(312, 133);
            // 
            // pnlShipTo
            // 
            this.pnlShipTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShipTo.Location = new System.Drawing.Point(0, 0);
            this.pnlShipTo.Name = "pnlShipTo";
            this.pnlShipTo.Size = new System.Drawing.Size(312, 133);
            this.pnlShipTo.TabIndex = 211;
            // 
            // UltraTabPageControl3
            // 
            this.UltraTabPageControl3.Controls.Add(this.pnlDeliverTo);
            this.UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl3.Name = "UltraTabPageControl3";
            this.UltraTabPageControl3.Size = new System.Drawing.Size(312, 133);
            // 
            // pnlDeliverTo
            // 
            this.pnlDeliverTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDeliverTo.Location = new System.Drawing.Point(0, 0);
            this.pnlDeliverTo.Name = "pnlDeliverTo";
            this.pnlDeliverTo.Size = new System.Drawing.Size(312, 133);
            this.pnlDeliverTo.TabIndex = 211;
            // 
            // UltraTabPageControl4
            // 
            this.UltraTabPageControl4.Controls.Add(this.pnlEndUser);
            this.UltraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl4.Name = "UltraTabPageControl4";
            this.UltraTabPageControl4.Size = new System.Drawing.Size(312, 133);
            // 
            // pnlEndUser
            // 
            this.pnlEndUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEndUser.Location = new System.Drawing.Point(0, 0);
            this.pnlEndUser.Name = "pnlEndUser";
            this.pnlEndUser.Size = new System.Drawing.Size(312, 133);
            this.pnlEndUser.TabIndex = 210;
            // 
            // UltraTabPageControl5
            // 
            this.UltraTabPageControl5.Controls.Add(this.chkShowManufacturer);
            this.UltraTabPageControl5.Controls.Add(this.UltraLabel8);
            this.UltraTabPageControl5.Controls.Add(this.UltraButton1);
            this.UltraTabPageControl5.Controls.Add(this.txtCustSignOffText);
            this.UltraTabPageControl5.Controls.Add(this.chkAddInitials);
            this.UltraTabPageControl5.Controls.Add(this.chkUseFooterAddress);
            this.UltraTabPageControl5.Controls.Add(this.cboTandC);
            this.UltraTabPageControl5.Controls.Add(this.UltraLabel7);
            this.UltraTabPageControl5.Controls.Add(this.chkShowSummary);
            this.UltraTabPageControl5.Controls.Add(this.lvwQuoteOptions);
            this.UltraTabPageControl5.Controls.Add(this.UltraLabel2);
            this.UltraTabPageControl5.Controls.Add(this.UltraLabel5);
            this.UltraTabPageControl5.Controls.Add(this.txtPreparedFor);
            this.UltraTabPageControl5.Controls.Add(this.UltraButton3);
            this.UltraTabPageControl5.Controls.Add(this.UltraLabel6);
            this.UltraTabPageControl5.Controls.Add(this.TextBoxEx2);
            this.UltraTabPageControl5.Controls.Add(this.dtExpiresOn);
            this.UltraTabPageControl5.Controls.Add(this.UltraLabel4);
            this.UltraTabPageControl5.Controls.Add(this.UltraLabel3);
            this.UltraTabPageControl5.Controls.Add(this.UltraTabControl1);
            this.UltraTabPageControl5.Controls.Add(this.pnlPaymentSchedule);
            this.UltraTabPageControl5.Controls.Add(this.numDepPerc);
            this.UltraTabPageControl5.Controls.Add(this.UltraLabel1);
            this.UltraTabPageControl5.Controls.Add(this.UltraLabel11);
            this.UltraTabPageControl5.Controls.Add(this.AxAeEntryBox1);
            this.UltraTabPageControl5.Controls.Add(this.cboDepositSummaryType);
            this.UltraTabPageControl5.Controls.Add(this.axAeentrybox27);
            this.UltraTabPageControl5.Controls.Add(this.lblDepositInvoiceType);
            this.UltraTabPageControl5.Controls.Add(this.lblSalesTerritory);
            this.UltraTabPageControl5.Controls.Add(this.lblPropTitle);
            this.UltraTabPageControl5.Controls.Add(this.cboTermsOfSale);
            this.UltraTabPageControl5.Controls.Add(this.txtPropTitle);
            this.UltraTabPageControl5.Controls.Add(this.lblMarket);
            this.UltraTabPageControl5.Controls.Add(this.cboDirectBillCompany);
            this.UltraTabPageControl5.Controls.Add(this.lblDirectBillCompany);
            this.UltraTabPageControl5.Controls.Add(this.cboSummarizeBy);
            this.UltraTabPageControl5.Controls.Add(this.optQuoteType);
            this.UltraTabPageControl5.Controls.Add(this.chkShowCoverPages);
            this.UltraTabPageControl5.Controls.Add(this.chkShowPhaseTotals);
            this.UltraTabPageControl5.Controls.Add(this.chkShowOptionNames);
            this.UltraTabPageControl5.Controls.Add(this.chkShowPhaseNames);
            this.UltraTabPageControl5.Controls.Add(this.chkHideBOMPics);
            this.UltraTabPageControl5.Controls.Add(this.chkFooterSeparate);
            this.UltraTabPageControl5.Controls.Add(this.chkShowOptionItemTotal);
            this.UltraTabPageControl5.Controls.Add(this.chkShowPartNum);
            this.UltraTabPageControl5.Controls.Add(this.chkTaxOnEachLine);
            this.UltraTabPageControl5.Controls.Add(this.chkShowBaseTotal);
            this.UltraTabPageControl5.Controls.Add(this.chkShowDiscount);
            this.UltraTabPageControl5.Location = new System.Drawing.Point(1, 24);
            this.UltraTabPageControl5.Name = "UltraTabPageControl5";
            this.UltraTabPageControl5.Size = new System.Drawing.Size(839, 539);
            // 
            // chkShowManufacturer
            // 
            this.chkShowManufacturer.Location = new System.Drawing.Point(167, 343);
            this.chkShowManufacturer.Name = "chkShowManufacturer";
            this.chkShowManufacturer.Size = new System.Drawing.Size(154, 16);
            this.chkShowManufacturer.TabIndex = 1153;
            this.chkShowManufacturer.Text = "Show MFG On Line Items";
            // 
            // UltraLabel8
            // 
            Appearance2.TextHAlignAsString = "Left";
            this.UltraLabel8.Appearance = Appearance2;
            this.UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel8.Location = new System.Drawing.Point(350, 301);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(111, 14);
            this.UltraLabel8.TabIndex = 1152;
            this.UltraLabel8.Text = "Sign-Off Note";
            // 
            // UltraButton1
            // 
            this.UltraButton1.Location = new System.Drawing.Point(775, 347);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.Size = new System.Drawing.Size(55, 19);
            this.UltraButton1.TabIndex = 1151;
            this.UltraButton1.TabStop = false;
            this.UltraButton1.Text = "Builder";
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // txtCustSignOffText
            // 
            this.txtCustSignOffText.AcceptsReturn = true;
            this.txtCustSignOffText.AutoSize = false;
            this.txtCustSignOffText.Location = new System.Drawing.Point(466, 300);
            this.txtCustSignOffText.Multiline = true;
            this.txtCustSignOffText.Name = "txtCustSignOffText";
            this.txtCustSignOffText.Size = new System.Drawing.Size(369, 70);
            this.txtCustSignOffText.TabIndex = 14;
            // 
            // chkAddInitials
            // 
            this.chkAddInitials.Location = new System.Drawing.Point(167, 320);
            this.chkAddInitials.Name = "chkAddInitials";
            this.chkAddInitials.Size = new System.Drawing.Size(154, 16);
            this.chkAddInitials.TabIndex = 1149;
            this.chkAddInitials.Text = "Add cust initials to footer";
            // 
            // chkUseFooterAddress
            // 
            this.chkUseFooterAddress.Location = new System.Drawing.Point(7, 320);
            this.chkUseFooterAddress.Name = "chkUseFooterAddress";
            this.chkUseFooterAddress.Size = new System.Drawing.Size(143, 16);
            this.chkUseFooterAddress.TabIndex = 1148;
            this.chkUseFooterAddress.Text = "Prefer Footer Address";
            // 
            // cboTandC
            // 
            this.cboTandC.AutoSize = false;
            Appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboTandC.ButtonAppearance = Appearance1;
            EditorButton2.Text = "New / View";
            this.cboTandC.ButtonsRight.Add(EditorButton2);
            this.cboTandC.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem1.DataValue = "N / A";
            this.cboTandC.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem1});
            this.cboTandC.Location = new System.Drawing.Point(466, 148);
            this.cboTandC.Name = "cboTandC";
            this.cboTandC.Size = new System.Drawing.Size(195, 21);
            this.cboTandC.TabIndex = 8;
            this.cboTandC.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboTandC_EditorButtonClick);
            // 
            // UltraLabel7
            // 
            Appearance16.TextHAlignAsString = "Left";
            this.UltraLabel7.Appearance = Appearance16;
            this.UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel7.Location = new System.Drawing.Point(350, 151);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(111, 14);
            this.UltraLabel7.TabIndex = 1147;
            this.UltraLabel7.Text = "Terms / Conditions";
            // 
            // chkShowSummary
            // 
            this.chkShowSummary.Location = new System.Drawing.Point(668, 103);
            this.chkShowSummary.Name = "chkShowSummary";
            this.chkShowSummary.Size = new System.Drawing.Size(111, 15);
            this.chkShowSummary.TabIndex = 6;
            this.chkShowSummary.Text = "Show Summ Page";
            this.chkShowSummary.CheckedChanged += new System.EventHandler(this.chkShowSummary_CheckedChanged);
            // 
            // lvwQuoteOptions
            // 
            this.lvwQuoteOptions.AllowDrop = true;
            this.lvwQuoteOptions.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted4;
            this.lvwQuoteOptions.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            this.lvwQuoteOptions.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.lvwQuoteOptions.ItemSettings.HideSelection = false;
            this.lvwQuoteOptions.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            this.lvwQuoteOptions.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.ShowCustomTip;
            this.lvwQuoteOptions.Location = new System.Drawing.Point(352, 398);
            this.lvwQuoteOptions.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            this.lvwQuoteOptions.MainColumn.AllowSizing = Infragistics.Win.DefaultableBoolean.True;
            this.lvwQuoteOptions.MainColumn.AutoSizeMode = Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.HeaderAndItems;
            this.lvwQuoteOptions.MainColumn.DataType = typeof(string);
            this.lvwQuoteOptions.MainColumn.Key = "Options";
            this.lvwQuoteOptions.MainColumn.Text = "Available Options (Check To Include In Quote)";
            this.lvwQuoteOptions.MainColumn.VisiblePositionInDetailsView = 0;
            this.lvwQuoteOptions.MainColumn.Width = 294;
            this.lvwQuoteOptions.Name = "lvwQuoteOptions";
            this.lvwQuoteOptions.ShowGroups = false;
            this.lvwQuoteOptions.Size = new System.Drawing.Size(483, 137);
            this.lvwQuoteOptions.TabIndex = 3;
            this.lvwQuoteOptions.TabStop = false;
            this.lvwQuoteOptions.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lvwQuoteOptions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvwQuoteOptions.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.lvwQuoteOptions.ViewSettingsDetails.FullRowSelect = true;
            Appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            Appearance3.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.lvwQuoteOptions.ViewSettingsDetails.SubItemAppearance = Appearance3;
            this.lvwQuoteOptions.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.ShowCustomTip;
            this.lvwQuoteOptions.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.lvwQuoteOptions_ItemCheckStateChanged);
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel2.Location = new System.Drawing.Point(350, 55);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(111, 14);
            this.UltraLabel2.TabIndex = 1131;
            this.UltraLabel2.Text = "Prepared For *";
            // 
            // UltraLabel5
            // 
            Appearance5.TextHAlignAsString = "Left";
            this.UltraLabel5.Appearance = Appearance5;
            this.UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel5.Location = new System.Drawing.Point(350, 222);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(111, 14);
            this.UltraLabel5.TabIndex = 1145;
            this.UltraLabel5.Text = "Deposit Note";
            // 
            // txtPreparedFor
            // 
            this.txtPreparedFor.AutoSize = false;
            this.txtPreparedFor.Location = new System.Drawing.Point(466, 52);
            this.txtPreparedFor.Name = "txtPreparedFor";
            this.txtPreparedFor.Size = new System.Drawing.Size(195, 21);
            this.txtPreparedFor.TabIndex = 3;
            // 
            // UltraButton3
            // 
            this.UltraButton3.Location = new System.Drawing.Point(775, 273);
            this.UltraButton3.Name = "UltraButton3";
            this.UltraButton3.ShowFocusRect = false;
            this.UltraButton3.Size = new System.Drawing.Size(55, 19);
            this.UltraButton3.TabIndex = 14;
            this.UltraButton3.TabStop = false;
            this.UltraButton3.Text = "Builder";
            this.UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
            // 
            // UltraLabel6
            // 
            Appearance42.TextHAlignAsString = "Left";
            this.UltraLabel6.Appearance = Appearance42;
            this.UltraLabel6.Location = new System.Drawing.Point(668, 199);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(77, 14);
            this.UltraLabel6.TabIndex = 1127;
            this.UltraLabel6.Text = "Expires On *";
            // 
            // TextBoxEx2
            // 
            this.TextBoxEx2.AcceptsReturn = true;
            this.TextBoxEx2.AutoSize = false;
            this.TextBoxEx2.Location = new System.Drawing.Point(466, 220);
            this.TextBoxEx2.Multiline = true;
            this.TextBoxEx2.Name = "TextBoxEx2";
            this.TextBoxEx2.Size = new System.Drawing.Size(369, 77);
            this.TextBoxEx2.TabIndex = 13;
            // 
            // dtExpiresOn
            // 
            this.dtExpiresOn.AutoSize = false;
            this.dtExpiresOn.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtExpiresOn.Location = new System.Drawing.Point(747, 196);
            this.dtExpiresOn.Name = "dtExpiresOn";
            this.dtExpiresOn.Size = new System.Drawing.Size(88, 21);
            this.dtExpiresOn.TabIndex = 5;
            this.dtExpiresOn.Value = null;
            // 
            // UltraLabel4
            // 
            Appearance37.TextHAlignAsString = "Left";
            this.UltraLabel4.Appearance = Appearance37;
            this.UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel4.Location = new System.Drawing.Point(350, 103);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(111, 14);
            this.UltraLabel4.TabIndex = 1142;
            this.UltraLabel4.Text = "Summary Type";
            this.UltraLabel4.UseWaitCursor = true;
            // 
            // UltraLabel3
            // 
            Appearance38.TextHAlignAsString = "Left";
            this.UltraLabel3.Appearance = Appearance38;
            this.UltraLabel3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel3.Location = new System.Drawing.Point(5, 378);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(116, 14);
            this.UltraLabel3.TabIndex = 1141;
            this.UltraLabel3.Text = "Payment Schedule";
            // 
            // UltraTabControl1
            // 
            this.UltraTabControl1.Controls.Add(this.UltraTabSharedControlsPage1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl2);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl3);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl4);
            this.UltraTabControl1.Location = new System.Drawing.Point(5, 4);
            this.UltraTabControl1.Name = "UltraTabControl1";
            this.UltraTabControl1.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.UltraTabControl1.Size = new System.Drawing.Size(316, 160);
            this.UltraTabControl1.TabIndex = 362;
            this.UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            UltraTab1.TabPage = this.UltraTabPageControl1;
            UltraTab1.Text = "Bill To";
            UltraTab2.TabPage = this.UltraTabPageControl2;
            UltraTab2.Text = "Ship To";
            UltraTab3.TabPage = this.UltraTabPageControl3;
            UltraTab3.Text = "Deliver To";
            UltraTab4.TabPage = this.UltraTabPageControl4;
            UltraTab4.Text = "Install At";
            this.UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            UltraTab1,
            UltraTab2,
            UltraTab3,
            UltraTab4});
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(312, 133);
            // 
            // pnlPaymentSchedule
            // 
            this.pnlPaymentSchedule.Location = new System.Drawing.Point(5, 398);
            this.pnlPaymentSchedule.Name = "pnlPaymentSchedule";
            this.pnlPaymentSchedule.Size = new System.Drawing.Size(343, 137);
            this.pnlPaymentSchedule.TabIndex = 7;
            // 
            // numDepPerc
            // 
            this.numDepPerc.AutoSize = false;
            this.numDepPerc.Location = new System.Drawing.Point(747, 172);
            this.numDepPerc.MaskInput = "nnn.nn";
            this.numDepPerc.MaxValue = new decimal(new int[] {
            101,
            0,
            0,
            0});
            this.numDepPerc.MinValue = 0;
            this.numDepPerc.Name = "numDepPerc";
            this.numDepPerc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numDepPerc.Size = new System.Drawing.Size(88, 19);
            this.numDepPerc.TabIndex = 12;
            this.numDepPerc.ValueChanged += new System.EventHandler(this.numDepPerc_ValueChanged);
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel1.Location = new System.Drawing.Point(350, 8);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(111, 14);
            this.UltraLabel1.TabIndex = 341;
            this.UltraLabel1.Text = "Quote Name *";
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.Location = new System.Drawing.Point(668, 174);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(67, 16);
            this.UltraLabel11.TabIndex = 1140;
            this.UltraLabel11.Text = "Deposit %";
            // 
            // AxAeEntryBox1
            // 
            this.AxAeEntryBox1.AutoSize = false;
            Appearance9.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.AxAeEntryBox1.ButtonAppearance = Appearance9;
            this.AxAeEntryBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.AxAeEntryBox1.Location = new System.Drawing.Point(466, 76);
            this.AxAeEntryBox1.Name = "AxAeEntryBox1";
            this.AxAeEntryBox1.Size = new System.Drawing.Size(195, 21);
            this.AxAeEntryBox1.TabIndex = 4;
            // 
            // cboDepositSummaryType
            // 
            this.cboDepositSummaryType.AutoSize = false;
            Appearance14.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboDepositSummaryType.ButtonAppearance = Appearance14;
            Appearance7.ImageBackground = global::mirevik.My.Resources.Resources.Print_16x16;
            Appearance7.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            Appearance7.ImageHAlign = Infragistics.Win.HAlign.Left;
            Appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            EditorButton1.Appearance = Appearance7;
            EditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            EditorButton1.Key = "Print";
            EditorButton1.Width = 23;
            this.cboDepositSummaryType.ButtonsRight.Add(EditorButton1);
            this.cboDepositSummaryType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem2.DataValue = "None";
            ValueListItem3.DataValue = "Option / Phase";
            ValueListItem4.DataValue = "Option / Manufacturer";
            ValueListItem5.DataValue = "Option / Product Type";
            ValueListItem6.DataValue = "Option / Category";
            this.cboDepositSummaryType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem2,
            ValueListItem3,
            ValueListItem4,
            ValueListItem5,
            ValueListItem6});
            this.cboDepositSummaryType.Location = new System.Drawing.Point(466, 196);
            this.cboDepositSummaryType.Name = "cboDepositSummaryType";
            this.cboDepositSummaryType.Size = new System.Drawing.Size(195, 21);
            this.cboDepositSummaryType.TabIndex = 11;
            this.cboDepositSummaryType.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboDepositSummaryType_EditorButtonClick);
            // 
            // axAeentrybox27
            // 
            this.axAeentrybox27.AutoSize = false;
            this.axAeentrybox27.Location = new System.Drawing.Point(466, 6);
            this.axAeentrybox27.Name = "axAeentrybox27";
            this.axAeentrybox27.Size = new System.Drawing.Size(369, 19);
            this.axAeentrybox27.TabIndex = 0;
            // 
            // lblDepositInvoiceType
            // 
            this.lblDepositInvoiceType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDepositInvoiceType.Location = new System.Drawing.Point(350, 199);
            this.lblDepositInvoiceType.Name = "lblDepositInvoiceType";
            this.lblDepositInvoiceType.Size = new System.Drawing.Size(111, 14);
            this.lblDepositInvoiceType.TabIndex = 1138;
            this.lblDepositInvoiceType.Text = "Deposit Inv Type";
            // 
            // lblSalesTerritory
            // 
            this.lblSalesTerritory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalesTerritory.Location = new System.Drawing.Point(349, 79);
            this.lblSalesTerritory.Name = "lblSalesTerritory";
            this.lblSalesTerritory.Size = new System.Drawing.Size(111, 14);
            this.lblSalesTerritory.TabIndex = 339;
            this.lblSalesTerritory.Text = "Salesperson *";
            // 
            // lblPropTitle
            // 
            Appearance10.TextHAlignAsString = "Left";
            this.lblPropTitle.Appearance = Appearance10;
            this.lblPropTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPropTitle.Location = new System.Drawing.Point(350, 31);
            this.lblPropTitle.Name = "lblPropTitle";
            this.lblPropTitle.Size = new System.Drawing.Size(111, 14);
            this.lblPropTitle.TabIndex = 1136;
            this.lblPropTitle.Text = "Cover Page Title *";
            // 
            // cboTermsOfSale
            // 
            this.cboTermsOfSale.AutoSize = false;
            Appearance17.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboTermsOfSale.ButtonAppearance = Appearance17;
            this.cboTermsOfSale.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTermsOfSale.Location = new System.Drawing.Point(466, 172);
            this.cboTermsOfSale.Name = "cboTermsOfSale";
            this.cboTermsOfSale.Size = new System.Drawing.Size(195, 21);
            this.cboTermsOfSale.TabIndex = 9;
            this.cboTermsOfSale.SelectionChanged += new System.EventHandler(this.cboTermsOfSale_SelectionChanged);
            // 
            // txtPropTitle
            // 
            this.txtPropTitle.AutoSize = false;
            this.txtPropTitle.Enabled = false;
            this.txtPropTitle.Location = new System.Drawing.Point(466, 28);
            this.txtPropTitle.MaxLength = 85;
            this.txtPropTitle.Name = "txtPropTitle";
            this.txtPropTitle.Size = new System.Drawing.Size(195, 21);
            this.txtPropTitle.TabIndex = 1;
            this.txtPropTitle.Text = "Price Proposal";
            // 
            // lblMarket
            // 
            this.lblMarket.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMarket.Location = new System.Drawing.Point(350, 175);
            this.lblMarket.Name = "lblMarket";
            this.lblMarket.Size = new System.Drawing.Size(111, 14);
            this.lblMarket.TabIndex = 340;
            this.lblMarket.Text = "Terms of Sale *";
            // 
            // cboDirectBillCompany
            // 
            this.cboDirectBillCompany.AutoSize = false;
            Appearance18.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboDirectBillCompany.ButtonAppearance = Appearance18;
            this.cboDirectBillCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem7.DataValue = "N / A";
            this.cboDirectBillCompany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem7});
            this.cboDirectBillCompany.Location = new System.Drawing.Point(466, 124);
            this.cboDirectBillCompany.Name = "cboDirectBillCompany";
            this.cboDirectBillCompany.Size = new System.Drawing.Size(195, 21);
            this.cboDirectBillCompany.TabIndex = 7;
            // 
            // lblDirectBillCompany
            // 
            Appearance27.TextHAlignAsString = "Left";
            this.lblDirectBillCompany.Appearance = Appearance27;
            this.lblDirectBillCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDirectBillCompany.Location = new System.Drawing.Point(350, 127);
            this.lblDirectBillCompany.Name = "lblDirectBillCompany";
            this.lblDirectBillCompany.Size = new System.Drawing.Size(111, 14);
            this.lblDirectBillCompany.TabIndex = 1134;
            this.lblDirectBillCompany.Text = "Direct Bill Vendor";
            // 
            // cboSummarizeBy
            // 
            Appearance28.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboSummarizeBy.Appearance = Appearance28;
            this.cboSummarizeBy.AutoSize = false;
            Appearance29.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboSummarizeBy.ButtonAppearance = Appearance29;
            this.cboSummarizeBy.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem9.DataValue = "None";
            ValueListItem10.DataValue = "Option / Phase";
            ValueListItem11.DataValue = "Option / Manufacturer";
            ValueListItem12.DataValue = "Option / Product Type";
            ValueListItem13.DataValue = "Option / Category";
            this.cboSummarizeBy.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem9,
            ValueListItem10,
            ValueListItem11,
            ValueListItem12,
            ValueListItem13});
            this.cboSummarizeBy.Location = new System.Drawing.Point(466, 100);
            this.cboSummarizeBy.Name = "cboSummarizeBy";
            this.cboSummarizeBy.Size = new System.Drawing.Size(195, 21);
            this.cboSummarizeBy.TabIndex = 5;
            this.cboSummarizeBy.UseWaitCursor = true;
            this.cboSummarizeBy.SelectionChanged += new System.EventHandler(this.cboSummarizeBy_SelectionChanged);
            // 
            // optQuoteType
            // 
            this.optQuoteType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optQuoteType.CheckedIndex = 1;
            ValueListItem14.DataValue = "Phase";
            ValueListItem14.DisplayText = "Phase";
            ValueListItem15.CheckState = System.Windows.Forms.CheckState.Checked;
            ValueListItem15.DataValue = "LineItem";
            ValueListItem15.DisplayText = "Line Item";
            this.optQuoteType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem14,
            ValueListItem15});
            this.optQuoteType.ItemSpacingHorizontal = 42;
            this.optQuoteType.ItemSpacingVertical = 2;
            this.optQuoteType.Location = new System.Drawing.Point(69, 176);
            this.optQuoteType.Name = "optQuoteType";
            this.optQuoteType.Size = new System.Drawing.Size(182, 18);
            this.optQuoteType.TabIndex = 0;
            this.optQuoteType.Text = "Line Item";
            this.optQuoteType.TextIndentation = 5;
            this.optQuoteType.ValueChanged += new System.EventHandler(this.UltraOptionSet1_ValueChanged);
            // 
            // chkShowCoverPages
            // 
            this.chkShowCoverPages.Location = new System.Drawing.Point(668, 32);
            this.chkShowCoverPages.Name = "chkShowCoverPages";
            this.chkShowCoverPages.Size = new System.Drawing.Size(165, 14);
            this.chkShowCoverPages.TabIndex = 2;
            this.chkShowCoverPages.Text = "Show Quote Cover Page";
            this.chkShowCoverPages.CheckedChanged += new System.EventHandler(this.chkShowCoverPages_CheckedChanged);
            // 
            // chkShowPhaseTotals
            // 
            this.chkShowPhaseTotals.Checked = true;
            this.chkShowPhaseTotals.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPhaseTotals.Location = new System.Drawing.Point(7, 297);
            this.chkShowPhaseTotals.Name = "chkShowPhaseTotals";
            this.chkShowPhaseTotals.Size = new System.Drawing.Size(131, 16);
            this.chkShowPhaseTotals.TabIndex = 8;
            this.chkShowPhaseTotals.Text = "Show Phase Totals";
            // 
            // chkShowOptionNames
            // 
            this.chkShowOptionNames.Checked = true;
            this.chkShowOptionNames.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOptionNames.Location = new System.Drawing.Point(7, 251);
            this.chkShowOptionNames.Name = "chkShowOptionNames";
            this.chkShowOptionNames.Size = new System.Drawing.Size(131, 16);
            this.chkShowOptionNames.TabIndex = 6;
            this.chkShowOptionNames.Text = "Show Option Names";
            // 
            // chkShowPhaseNames
            // 
            this.chkShowPhaseNames.Checked = true;
            this.chkShowPhaseNames.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPhaseNames.Location = new System.Drawing.Point(7, 274);
            this.chkShowPhaseNames.Name = "chkShowPhaseNames";
            this.chkShowPhaseNames.Size = new System.Drawing.Size(131, 16);
            this.chkShowPhaseNames.TabIndex = 7;
            this.chkShowPhaseNames.Text = "Show Phase Names";
            // 
            // chkHideBOMPics
            // 
            this.chkHideBOMPics.Location = new System.Drawing.Point(167, 251);
            this.chkHideBOMPics.Name = "chkHideBOMPics";
            this.chkHideBOMPics.Size = new System.Drawing.Size(154, 16);
            this.chkHideBOMPics.TabIndex = 1128;
            this.chkHideBOMPics.Text = "Hide BOM Item Pictures";
            // 
            // chkFooterSeparate
            // 
            this.chkFooterSeparate.Location = new System.Drawing.Point(167, 297);
            this.chkFooterSeparate.Name = "chkFooterSeparate";
            this.chkFooterSeparate.Size = new System.Drawing.Size(154, 16);
            this.chkFooterSeparate.TabIndex = 5;
            this.chkFooterSeparate.Text = "Print Footer Separately";
            // 
            // chkShowOptionItemTotal
            // 
            this.chkShowOptionItemTotal.Location = new System.Drawing.Point(167, 228);
            this.chkShowOptionItemTotal.Name = "chkShowOptionItemTotal";
            this.chkShowOptionItemTotal.Size = new System.Drawing.Size(154, 16);
            this.chkShowOptionItemTotal.TabIndex = 10;
            this.chkShowOptionItemTotal.Text = "Optional Items Totalled";
            // 
            // chkShowPartNum
            // 
            this.chkShowPartNum.Checked = true;
            this.chkShowPartNum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPartNum.Location = new System.Drawing.Point(7, 205);
            this.chkShowPartNum.Name = "chkShowPartNum";
            this.chkShowPartNum.Size = new System.Drawing.Size(131, 16);
            this.chkShowPartNum.TabIndex = 2;
            this.chkShowPartNum.Text = "Show Part #";
            // 
            // chkTaxOnEachLine
            // 
            this.chkTaxOnEachLine.Location = new System.Drawing.Point(167, 274);
            this.chkTaxOnEachLine.Name = "chkTaxOnEachLine";
            this.chkTaxOnEachLine.Size = new System.Drawing.Size(154, 16);
            this.chkTaxOnEachLine.TabIndex = 1;
            this.chkTaxOnEachLine.Text = "Show Tax On Each Line";
            // 
            // chkShowBaseTotal
            // 
            this.chkShowBaseTotal.Location = new System.Drawing.Point(167, 205);
            this.chkShowBaseTotal.Name = "chkShowBaseTotal";
            this.chkShowBaseTotal.Size = new System.Drawing.Size(154, 16);
            this.chkShowBaseTotal.TabIndex = 4;
            this.chkShowBaseTotal.Text = "Show Base Items Total";
            // 
            // chkShowDiscount
            // 
            this.chkShowDiscount.Location = new System.Drawing.Point(7, 228);
            this.chkShowDiscount.Name = "chkShowDiscount";
            this.chkShowDiscount.Size = new System.Drawing.Size(131, 16);
            this.chkShowDiscount.TabIndex = 3;
            this.chkShowDiscount.Text = "Show Disc / List";
            // 
            // UltraTabPageControl8
            // 
            this.UltraTabPageControl8.Controls.Add(this.txtQSummary);
            this.UltraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl8.Name = "UltraTabPageControl8";
            this.UltraTabPageControl8.Size = new System.Drawing.Size(839, 539);
            // 
            // txtQSummary
            // 
            this.txtQSummary.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.txtQSummary.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.txtQSummary.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtQSummary.BodyStyle = "FONT-SIZE: 7.85pt; FONT-FAMILY: Segoe UI; COLOR: black; BACKGROUND-COLOR: white";
            this.txtQSummary.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnAlignCenter.Image")));
            this.txtQSummary.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this.txtQSummary.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            this.txtQSummary.BtnAlignCenter.Text = "Align Centre";
            this.txtQSummary.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnAlignLeft.Image")));
            this.txtQSummary.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this.txtQSummary.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            this.txtQSummary.BtnAlignLeft.Text = "Align Left";
            this.txtQSummary.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnAlignRight.Image")));
            this.txtQSummary.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this.txtQSummary.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            this.txtQSummary.BtnAlignRight.Text = "Align Right";
            this.txtQSummary.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnBodyStyle.Image")));
            this.txtQSummary.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this.txtQSummary.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
            this.txtQSummary.BtnBodyStyle.Text = "Document Style ";
            this.txtQSummary.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnBold.Image")));
            this.txtQSummary.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnBold.Name = "_factoryBtnBold";
            this.txtQSummary.BtnBold.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnBold.Text = "Bold";
            this.txtQSummary.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnCopy.Image")));
            this.txtQSummary.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnCopy.Name = "_factoryBtnCopy";
            this.txtQSummary.BtnCopy.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnCopy.Text = "Copy";
            this.txtQSummary.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnCut.Image")));
            this.txtQSummary.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnCut.Name = "_factoryBtnCut";
            this.txtQSummary.BtnCut.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnCut.Text = "Cut";
            this.txtQSummary.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnFontColor.Image")));
            this.txtQSummary.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnFontColor.Name = "_factoryBtnFontColor";
            this.txtQSummary.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnFontColor.Text = "Apply Font Color";
            this.txtQSummary.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnFormatRedo.Image")));
            this.txtQSummary.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnFormatRedo.Name = "_factoryBtnRedo";
            this.txtQSummary.BtnFormatRedo.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnFormatRedo.Text = "Redo";
            this.txtQSummary.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnFormatReset.Image")));
            this.txtQSummary.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this.txtQSummary.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
            this.txtQSummary.BtnFormatReset.Text = "Remove Format";
            this.txtQSummary.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnFormatUndo.Image")));
            this.txtQSummary.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnFormatUndo.Name = "_factoryBtnUndo";
            this.txtQSummary.BtnFormatUndo.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnFormatUndo.Text = "Undo";
            this.txtQSummary.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnHighlightColor.Image")));
            this.txtQSummary.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this.txtQSummary.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            this.txtQSummary.BtnHighlightColor.Text = "Apply Highlight Color";
            this.txtQSummary.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnHorizontalRule.Image")));
            this.txtQSummary.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this.txtQSummary.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            this.txtQSummary.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            this.txtQSummary.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnHyperlink.Image")));
            this.txtQSummary.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this.txtQSummary.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnHyperlink.Text = "Hyperlink";
            this.txtQSummary.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnImage.Image")));
            this.txtQSummary.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnImage.Name = "_factoryBtnImage";
            this.txtQSummary.BtnImage.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnImage.Text = "Image";
            this.txtQSummary.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnIndent.Image")));
            this.txtQSummary.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnIndent.Name = "_factoryBtnIndent";
            this.txtQSummary.BtnIndent.Size = new System.Drawing.Size(27, 26);
            this.txtQSummary.BtnIndent.Text = "Indent";
            this.txtQSummary.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnInsertYouTubeVideo.Image")));
            this.txtQSummary.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this.txtQSummary.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            this.txtQSummary.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnItalic.Image")));
            this.txtQSummary.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnItalic.Name = "_factoryBtnItalic";
            this.txtQSummary.BtnItalic.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnItalic.Text = "Italic";
            this.txtQSummary.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnNew.Image")));
            this.txtQSummary.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnNew.Name = "_factoryBtnNew";
            this.txtQSummary.BtnNew.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnNew.Text = "New";
            this.txtQSummary.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnOpen.Image")));
            this.txtQSummary.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnOpen.Name = "_factoryBtnOpen";
            this.txtQSummary.BtnOpen.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnOpen.Text = "Open";
            this.txtQSummary.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnOrderedList.Image")));
            this.txtQSummary.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this.txtQSummary.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.txtQSummary.BtnOrderedList.Text = "Numbered List";
            this.txtQSummary.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnOutdent.Image")));
            this.txtQSummary.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnOutdent.Name = "_factoryBtnOutdent";
            this.txtQSummary.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            this.txtQSummary.BtnOutdent.Text = "Outdent";
            this.txtQSummary.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnPaste.Image")));
            this.txtQSummary.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnPaste.Name = "_factoryBtnPaste";
            this.txtQSummary.BtnPaste.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnPaste.Text = "Paste";
            this.txtQSummary.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnPasteFromMSWord.Image")));
            this.txtQSummary.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this.txtQSummary.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            this.txtQSummary.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnPrint.Image")));
            this.txtQSummary.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnPrint.Name = "_factoryBtnPrint";
            this.txtQSummary.BtnPrint.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnPrint.Text = "Print";
            this.txtQSummary.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnSave.Image")));
            this.txtQSummary.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnSave.Name = "_factoryBtnSave";
            this.txtQSummary.BtnSave.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnSave.Text = "Save";
            this.txtQSummary.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnSearch.Image")));
            this.txtQSummary.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnSearch.Name = "_factoryBtnSearch";
            this.txtQSummary.BtnSearch.Size = new System.Drawing.Size(24, 26);
            this.txtQSummary.BtnSearch.Text = "Search";
            this.txtQSummary.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnSpellCheck.Image")));
            this.txtQSummary.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this.txtQSummary.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            this.txtQSummary.BtnSpellCheck.Text = "Check Spelling";
            this.txtQSummary.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnStrikeThrough.Image")));
            this.txtQSummary.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this.txtQSummary.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            this.txtQSummary.BtnStrikeThrough.Text = "Strike Thru";
            this.txtQSummary.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnSubscript.Image")));
            this.txtQSummary.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnSubscript.Name = "_factoryBtnSubscript";
            this.txtQSummary.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            this.txtQSummary.BtnSubscript.Text = "Subscript";
            this.txtQSummary.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnSuperScript.Image")));
            this.txtQSummary.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this.txtQSummary.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            this.txtQSummary.BtnSuperScript.Text = "Superscript";
            this.txtQSummary.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnSymbol.Image")));
            this.txtQSummary.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnSymbol.Name = "_factoryBtnSymbol";
            this.txtQSummary.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnSymbol.Text = "Insert Symbols";
            this.txtQSummary.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnTable.Image")));
            this.txtQSummary.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnTable.Name = "_factoryBtnTable";
            this.txtQSummary.BtnTable.Size = new System.Drawing.Size(24, 26);
            this.txtQSummary.BtnTable.Text = "Table";
            this.txtQSummary.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnUnderline.Image")));
            this.txtQSummary.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnUnderline.Name = "_factoryBtnUnderline";
            this.txtQSummary.BtnUnderline.Size = new System.Drawing.Size(23, 26);
            this.txtQSummary.BtnUnderline.Text = "Underline";
            this.txtQSummary.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txtQSummary.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("txtQSummary.BtnUnOrderedList.Image")));
            this.txtQSummary.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.txtQSummary.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtQSummary.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this.txtQSummary.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.txtQSummary.BtnUnOrderedList.Text = "Bullet List";
            this.txtQSummary.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtQSummary.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtQSummary.CmbFontName.MaxDropDownItems = 17;
            this.txtQSummary.CmbFontName.Name = "_factoryCmbFontName";
            this.txtQSummary.CmbFontName.Size = new System.Drawing.Size(125, 29);
            this.txtQSummary.CmbFontName.Text = "Segoe UI";
            this.txtQSummary.CmbFontSize.Name = "_factoryCmbFontSize";
            this.txtQSummary.CmbFontSize.Size = new System.Drawing.Size(75, 29);
            this.txtQSummary.CmbFontSize.Text = "7.85pt";
            this.txtQSummary.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this.txtQSummary.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            this.txtQSummary.Controls.Add(this.btnSummBldr);
            this.txtQSummary.DefaultFontFamily = "Segoe UI";
            this.txtQSummary.DefaultFontSizeInPt = "7.85pt";
            this.txtQSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQSummary.DocumentHtml = resources.GetString("txtQSummary.DocumentHtml");
            this.txtQSummary.EditorContextMenuStrip = null;
            this.txtQSummary.HeaderStyleContentElementID = "page_style";
            this.txtQSummary.HorizontalScroll = null;
            this.txtQSummary.Location = new System.Drawing.Point(0, 0);
            this.txtQSummary.Name = "txtQSummary";
            this.txtQSummary.Options.ConvertFileUrlsToLocalPaths = true;
            this.txtQSummary.Options.CustomDOCTYPE = null;
            this.txtQSummary.Options.FooterTagNavigatorFont = null;
            this.txtQSummary.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this.txtQSummary.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            this.txtQSummary.Options.FTPSettingsForRemoteResources.Host = null;
            this.txtQSummary.Options.FTPSettingsForRemoteResources.Password = null;
            this.txtQSummary.Options.FTPSettingsForRemoteResources.Port = null;
            this.txtQSummary.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.txtQSummary.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.txtQSummary.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.txtQSummary.Options.FTPSettingsForRemoteResources.UserName = null;
            this.txtQSummary.Size = new System.Drawing.Size(839, 539);
            this.txtQSummary.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            DictionaryFileInfo2.AffixFilePath = null;
            DictionaryFileInfo2.DictionaryFilePath = null;
            DictionaryFileInfo2.EnableUserDictionary = true;
            DictionaryFileInfo2.UserDictionaryFilePath = "";
            this.txtQSummary.SpellCheckOptions.DictionaryFile = DictionaryFileInfo2;
            this.txtQSummary.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            this.txtQSummary.SpellCheckOptions.NHunspellDllFolderPath = null;
            this.txtQSummary.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this.txtQSummary.TabIndex = 360;
            this.txtQSummary.TlstrpSeparator1.AccessibleName = "_toolStripSeparator1";
            this.txtQSummary.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this.txtQSummary.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
            this.txtQSummary.TlstrpSeparator1.Visible = false;
            this.txtQSummary.TlstrpSeparator2.AccessibleName = "_toolStripSeparator2";
            this.txtQSummary.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this.txtQSummary.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
            this.txtQSummary.TlstrpSeparator2.Visible = false;
            this.txtQSummary.TlstrpSeparator3.AccessibleName = "_toolStripSeparator3";
            this.txtQSummary.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this.txtQSummary.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
            this.txtQSummary.TlstrpSeparator3.Visible = false;
            this.txtQSummary.TlstrpSeparator4.AccessibleName = "_toolStripSeparator4";
            this.txtQSummary.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this.txtQSummary.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
            this.txtQSummary.TlstrpSeparator4.Visible = false;
            this.txtQSummary.TlstrpSeparator5.AccessibleName = "_toolStripSeparator5";
            this.txtQSummary.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this.txtQSummary.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            this.txtQSummary.TlstrpSeparator5.Visible = false;
            this.txtQSummary.TlstrpSeparator6.AccessibleName = "_toolStripSeparator6";
            this.txtQSummary.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this.txtQSummary.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            this.txtQSummary.TlstrpSeparator6.Visible = false;
            this.txtQSummary.TlstrpSeparator7.AccessibleName = "_toolStripSeparator7";
            this.txtQSummary.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this.txtQSummary.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            this.txtQSummary.TlstrpSeparator7.Visible = false;
            this.txtQSummary.TlstrpSeparator8.AccessibleName = "_toolStripSeparator8";
            this.txtQSummary.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this.txtQSummary.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            this.txtQSummary.TlstrpSeparator8.Visible = false;
            this.txtQSummary.TlstrpSeparator9.AccessibleName = "_toolStripSeparator9";
            this.txtQSummary.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this.txtQSummary.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            this.txtQSummary.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtQSummary.TlstrpSeparator1,
            this.txtQSummary.TlstrpSeparator2,
            this.txtQSummary.TlstrpSeparator3,
            this.txtQSummary.TlstrpSeparator4,
            this.txtQSummary.BtnNew,
            this.txtQSummary.BtnOpen,
            this.txtQSummary.BtnSave,
            this.txtQSummary.CmbFontName,
            this.txtQSummary.CmbFontSize,
            this.txtQSummary.BtnCut,
            this.txtQSummary.BtnCopy,
            this.txtQSummary.BtnPaste,
            this.txtQSummary.BtnPasteFromMSWord,
            this.txtQSummary.BtnBold,
            this.txtQSummary.BtnItalic,
            this.txtQSummary.BtnUnderline,
            this.txtQSummary.BtnFormatReset,
            this.txtQSummary.BtnFormatUndo,
            this.txtQSummary.BtnFormatRedo,
            this.txtQSummary.BtnPrint,
            this.txtQSummary.BtnSpellCheck,
            this.txtQSummary.BtnSearch});
            this.txtQSummary.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this.txtQSummary.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this.txtQSummary.Toolbar1.Size = new System.Drawing.Size(839, 29);
            this.txtQSummary.Toolbar1.TabIndex = 0;
            this.txtQSummary.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtQSummary.TlstrpSeparator5,
            this.txtQSummary.TlstrpSeparator6,
            this.txtQSummary.TlstrpSeparator7,
            this.txtQSummary.TlstrpSeparator8,
            this.txtQSummary.CmbTitleInsert,
            this.txtQSummary.BtnHighlightColor,
            this.txtQSummary.BtnFontColor,
            this.txtQSummary.BtnHyperlink,
            this.txtQSummary.BtnImage,
            this.txtQSummary.BtnInsertYouTubeVideo,
            this.txtQSummary.BtnTable,
            this.txtQSummary.BtnSymbol,
            this.txtQSummary.BtnHorizontalRule,
            this.txtQSummary.BtnOrderedList,
            this.txtQSummary.BtnUnOrderedList,
            this.txtQSummary.BtnAlignLeft,
            this.txtQSummary.BtnAlignCenter,
            this.txtQSummary.BtnAlignRight,
            this.txtQSummary.BtnOutdent,
            this.txtQSummary.BtnIndent,
            this.txtQSummary.BtnStrikeThrough,
            this.txtQSummary.BtnSuperScript,
            this.txtQSummary.BtnSubscript,
            this.txtQSummary.BtnBodyStyle,
            this.txtQSummary.TlstrpSeparator9,
            this.ToolStripButton3});
            this.txtQSummary.Toolbar2.Location = new System.Drawing.Point(0, 29);
            this.txtQSummary.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this.txtQSummary.Toolbar2.Size = new System.Drawing.Size(839, 29);
            this.txtQSummary.Toolbar2.TabIndex = 0;
            this.txtQSummary.ToolbarContextMenuStrip = null;
            this.txtQSummary.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtQSummary.ToolbarFooter.Location = new System.Drawing.Point(0, 514);
            this.txtQSummary.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this.txtQSummary.ToolbarFooter.Size = new System.Drawing.Size(839, 25);
            this.txtQSummary.ToolbarFooter.TabIndex = 7;
            this.txtQSummary.VerticalScroll = null;
            this.txtQSummary.z__ignore = true;
            // 
            // btnSummBldr
            // 
            this.btnSummBldr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSummBldr.Location = new System.Drawing.Point(755, 477);
            this.btnSummBldr.Name = "btnSummBldr";
            this.btnSummBldr.Size = new System.Drawing.Size(59, 21);
            this.btnSummBldr.TabIndex = 359;
            this.btnSummBldr.Text = "Builder";
            this.btnSummBldr.Click += new System.EventHandler(this.UltraButton2_Click);
            // 
            // ToolStripButton3
            // 
            this.ToolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton3.Image = global::mirevik.My.Resources.Resources.formatting_symbols;
            this.ToolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton3.Name = "ToolStripButton3";
            this.ToolStripButton3.Size = new System.Drawing.Size(23, 26);
            this.ToolStripButton3.ToolTipText = "Insert Paragraph";
            // 
            // UltraTabPageControl7
            // 
            this.UltraTabPageControl7.Controls.Add(this.HTMLEditor1);
            this.UltraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl7.Name = "UltraTabPageControl7";
            this.UltraTabPageControl7.Size = new System.Drawing.Size(839, 539);
            // 
            // HTMLEditor1
            // 
            this.HTMLEditor1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.HTMLEditor1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HTMLEditor1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.HTMLEditor1.BodyStyle = "FONT-SIZE: 7.85pt; FONT-FAMILY: Segoe UI; COLOR: black; BACKGROUND-COLOR: white";
            this.HTMLEditor1.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnAlignCenter.Image")));
            this.HTMLEditor1.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this.HTMLEditor1.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            this.HTMLEditor1.BtnAlignCenter.Text = "Align Centre";
            this.HTMLEditor1.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnAlignLeft.Image")));
            this.HTMLEditor1.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this.HTMLEditor1.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            this.HTMLEditor1.BtnAlignLeft.Text = "Align Left";
            this.HTMLEditor1.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnAlignRight.Image")));
            this.HTMLEditor1.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this.HTMLEditor1.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            this.HTMLEditor1.BtnAlignRight.Text = "Align Right";
            this.HTMLEditor1.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnBodyStyle.Image")));
            this.HTMLEditor1.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this.HTMLEditor1.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
            this.HTMLEditor1.BtnBodyStyle.Text = "Document Style ";
            this.HTMLEditor1.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnBold.Image")));
            this.HTMLEditor1.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnBold.Name = "_factoryBtnBold";
            this.HTMLEditor1.BtnBold.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnBold.Text = "Bold";
            this.HTMLEditor1.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnCopy.Image")));
            this.HTMLEditor1.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnCopy.Name = "_factoryBtnCopy";
            this.HTMLEditor1.BtnCopy.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnCopy.Text = "Copy";
            this.HTMLEditor1.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnCut.Image")));
            this.HTMLEditor1.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnCut.Name = "_factoryBtnCut";
            this.HTMLEditor1.BtnCut.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnCut.Text = "Cut";
            this.HTMLEditor1.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnFontColor.Image")));
            this.HTMLEditor1.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnFontColor.Name = "_factoryBtnFontColor";
            this.HTMLEditor1.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnFontColor.Text = "Apply Font Color";
            this.HTMLEditor1.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnFormatRedo.Image")));
            this.HTMLEditor1.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnFormatRedo.Name = "_factoryBtnRedo";
            this.HTMLEditor1.BtnFormatRedo.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnFormatRedo.Text = "Redo";
            this.HTMLEditor1.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnFormatReset.Image")));
            this.HTMLEditor1.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this.HTMLEditor1.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
            this.HTMLEditor1.BtnFormatReset.Text = "Remove Format";
            this.HTMLEditor1.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnFormatUndo.Image")));
            this.HTMLEditor1.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnFormatUndo.Name = "_factoryBtnUndo";
            this.HTMLEditor1.BtnFormatUndo.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnFormatUndo.Text = "Undo";
            this.HTMLEditor1.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnHighlightColor.Image")));
            this.HTMLEditor1.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this.HTMLEditor1.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            this.HTMLEditor1.BtnHighlightColor.Text = "Apply Highlight Color";
            this.HTMLEditor1.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnHorizontalRule.Image")));
            this.HTMLEditor1.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this.HTMLEditor1.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            this.HTMLEditor1.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            this.HTMLEditor1.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnHyperlink.Image")));
            this.HTMLEditor1.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this.HTMLEditor1.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnHyperlink.Text = "Hyperlink";
            this.HTMLEditor1.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnImage.Image")));
            this.HTMLEditor1.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnImage.Name = "_factoryBtnImage";
            this.HTMLEditor1.BtnImage.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnImage.Text = "Image";
            this.HTMLEditor1.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnIndent.Image")));
            this.HTMLEditor1.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnIndent.Name = "_factoryBtnIndent";
            this.HTMLEditor1.BtnIndent.Size = new System.Drawing.Size(27, 26);
            this.HTMLEditor1.BtnIndent.Text = "Indent";
            this.HTMLEditor1.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnInsertYouTubeVideo.Image")));
            this.HTMLEditor1.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this.HTMLEditor1.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            this.HTMLEditor1.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnItalic.Image")));
            this.HTMLEditor1.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnItalic.Name = "_factoryBtnItalic";
            this.HTMLEditor1.BtnItalic.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnItalic.Text = "Italic";
            this.HTMLEditor1.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnNew.Image")));
            this.HTMLEditor1.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnNew.Name = "_factoryBtnNew";
            this.HTMLEditor1.BtnNew.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnNew.Text = "New";
            this.HTMLEditor1.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnOpen.Image")));
            this.HTMLEditor1.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnOpen.Name = "_factoryBtnOpen";
            this.HTMLEditor1.BtnOpen.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnOpen.Text = "Open";
            this.HTMLEditor1.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnOrderedList.Image")));
            this.HTMLEditor1.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this.HTMLEditor1.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.HTMLEditor1.BtnOrderedList.Text = "Numbered List";
            this.HTMLEditor1.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnOutdent.Image")));
            this.HTMLEditor1.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnOutdent.Name = "_factoryBtnOutdent";
            this.HTMLEditor1.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            this.HTMLEditor1.BtnOutdent.Text = "Outdent";
            this.HTMLEditor1.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnPaste.Image")));
            this.HTMLEditor1.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnPaste.Name = "_factoryBtnPaste";
            this.HTMLEditor1.BtnPaste.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnPaste.Text = "Paste";
            this.HTMLEditor1.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnPasteFromMSWord.Image")));
            this.HTMLEditor1.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this.HTMLEditor1.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            this.HTMLEditor1.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnPrint.Image")));
            this.HTMLEditor1.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnPrint.Name = "_factoryBtnPrint";
            this.HTMLEditor1.BtnPrint.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnPrint.Text = "Print";
            this.HTMLEditor1.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSave.Image")));
            this.HTMLEditor1.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnSave.Name = "_factoryBtnSave";
            this.HTMLEditor1.BtnSave.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnSave.Text = "Save";
            this.HTMLEditor1.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSearch.Image")));
            this.HTMLEditor1.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnSearch.Name = "_factoryBtnSearch";
            this.HTMLEditor1.BtnSearch.Size = new System.Drawing.Size(24, 26);
            this.HTMLEditor1.BtnSearch.Text = "Search";
            this.HTMLEditor1.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSpellCheck.Image")));
            this.HTMLEditor1.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this.HTMLEditor1.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            this.HTMLEditor1.BtnSpellCheck.Text = "Check Spelling";
            this.HTMLEditor1.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnStrikeThrough.Image")));
            this.HTMLEditor1.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this.HTMLEditor1.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            this.HTMLEditor1.BtnStrikeThrough.Text = "Strike Thru";
            this.HTMLEditor1.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSubscript.Image")));
            this.HTMLEditor1.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnSubscript.Name = "_factoryBtnSubscript";
            this.HTMLEditor1.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            this.HTMLEditor1.BtnSubscript.Text = "Subscript";
            this.HTMLEditor1.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSuperScript.Image")));
            this.HTMLEditor1.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this.HTMLEditor1.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            this.HTMLEditor1.BtnSuperScript.Text = "Superscript";
            this.HTMLEditor1.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnSymbol.Image")));
            this.HTMLEditor1.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnSymbol.Name = "_factoryBtnSymbol";
            this.HTMLEditor1.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnSymbol.Text = "Insert Symbols";
            this.HTMLEditor1.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnTable.Image")));
            this.HTMLEditor1.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnTable.Name = "_factoryBtnTable";
            this.HTMLEditor1.BtnTable.Size = new System.Drawing.Size(24, 26);
            this.HTMLEditor1.BtnTable.Text = "Table";
            this.HTMLEditor1.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnUnderline.Image")));
            this.HTMLEditor1.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnUnderline.Name = "_factoryBtnUnderline";
            this.HTMLEditor1.BtnUnderline.Size = new System.Drawing.Size(23, 26);
            this.HTMLEditor1.BtnUnderline.Text = "Underline";
            this.HTMLEditor1.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HTMLEditor1.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("HTMLEditor1.BtnUnOrderedList.Image")));
            this.HTMLEditor1.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HTMLEditor1.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HTMLEditor1.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this.HTMLEditor1.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.HTMLEditor1.BtnUnOrderedList.Text = "Bullet List";
            this.HTMLEditor1.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.HTMLEditor1.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.HTMLEditor1.CmbFontName.MaxDropDownItems = 17;
            this.HTMLEditor1.CmbFontName.Name = "_factoryCmbFontName";
            this.HTMLEditor1.CmbFontName.Size = new System.Drawing.Size(125, 29);
            this.HTMLEditor1.CmbFontName.Text = "Segoe UI";
            this.HTMLEditor1.CmbFontSize.Name = "_factoryCmbFontSize";
            this.HTMLEditor1.CmbFontSize.Size = new System.Drawing.Size(75, 29);
            this.HTMLEditor1.CmbFontSize.Text = "7.85pt";
            this.HTMLEditor1.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this.HTMLEditor1.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            this.HTMLEditor1.Controls.Add(this.btnHeaderBuilder);
            this.HTMLEditor1.DefaultFontFamily = "Segoe UI";
            this.HTMLEditor1.DefaultFontSizeInPt = "7.85pt";
            this.HTMLEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HTMLEditor1.DocumentHtml = resources.GetString("HTMLEditor1.DocumentHtml");
            this.HTMLEditor1.EditorContextMenuStrip = null;
            this.HTMLEditor1.HeaderStyleContentElementID = "page_style";
            this.HTMLEditor1.HorizontalScroll = null;
            this.HTMLEditor1.Location = new System.Drawing.Point(0, 0);
            this.HTMLEditor1.Name = "HTMLEditor1";
            this.HTMLEditor1.Options.ConvertFileUrlsToLocalPaths = true;
            this.HTMLEditor1.Options.CustomDOCTYPE = null;
            this.HTMLEditor1.Options.FooterTagNavigatorFont = null;
            this.HTMLEditor1.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Host = null;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Password = null;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Port = null;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.UserName = null;
            this.HTMLEditor1.Size = new System.Drawing.Size(839, 539);
            this.HTMLEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            DictionaryFileInfo3.AffixFilePath = null;
            DictionaryFileInfo3.DictionaryFilePath = null;
            DictionaryFileInfo3.EnableUserDictionary = true;
            DictionaryFileInfo3.UserDictionaryFilePath = "";
            this.HTMLEditor1.SpellCheckOptions.DictionaryFile = DictionaryFileInfo3;
            this.HTMLEditor1.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            this.HTMLEditor1.SpellCheckOptions.NHunspellDllFolderPath = null;
            this.HTMLEditor1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this.HTMLEditor1.TabIndex = 360;
            this.HTMLEditor1.TlstrpSeparator1.AccessibleName = "_toolStripSeparator1";
            this.HTMLEditor1.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this.HTMLEditor1.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
            this.HTMLEditor1.TlstrpSeparator1.Visible = false;
            this.HTMLEditor1.TlstrpSeparator2.AccessibleName = "_toolStripSeparator2";
            this.HTMLEditor1.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this.HTMLEditor1.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
            this.HTMLEditor1.TlstrpSeparator2.Visible = false;
            this.HTMLEditor1.TlstrpSeparator3.AccessibleName = "_toolStripSeparator3";
            this.HTMLEditor1.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this.HTMLEditor1.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
            this.HTMLEditor1.TlstrpSeparator3.Visible = false;
            this.HTMLEditor1.TlstrpSeparator4.AccessibleName = "_toolStripSeparator4";
            this.HTMLEditor1.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this.HTMLEditor1.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
            this.HTMLEditor1.TlstrpSeparator4.Visible = false;
            this.HTMLEditor1.TlstrpSeparator5.AccessibleName = "_toolStripSeparator5";
            this.HTMLEditor1.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this.HTMLEditor1.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            this.HTMLEditor1.TlstrpSeparator5.Visible = false;
            this.HTMLEditor1.TlstrpSeparator6.AccessibleName = "_toolStripSeparator6";
            this.HTMLEditor1.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this.HTMLEditor1.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            this.HTMLEditor1.TlstrpSeparator6.Visible = false;
            this.HTMLEditor1.TlstrpSeparator7.AccessibleName = "_toolStripSeparator7";
            this.HTMLEditor1.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this.HTMLEditor1.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            this.HTMLEditor1.TlstrpSeparator7.Visible = false;
            this.HTMLEditor1.TlstrpSeparator8.AccessibleName = "_toolStripSeparator8";
            this.HTMLEditor1.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this.HTMLEditor1.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            this.HTMLEditor1.TlstrpSeparator8.Visible = false;
            this.HTMLEditor1.TlstrpSeparator9.AccessibleName = "_toolStripSeparator9";
            this.HTMLEditor1.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this.HTMLEditor1.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            this.HTMLEditor1.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HTMLEditor1.TlstrpSeparator1,
            this.HTMLEditor1.TlstrpSeparator2,
            this.HTMLEditor1.TlstrpSeparator3,
            this.HTMLEditor1.TlstrpSeparator4,
            this.HTMLEditor1.BtnNew,
            this.HTMLEditor1.BtnOpen,
            this.HTMLEditor1.BtnSave,
            this.HTMLEditor1.CmbFontName,
            this.HTMLEditor1.CmbFontSize,
            this.HTMLEditor1.BtnCut,
            this.HTMLEditor1.BtnCopy,
            this.HTMLEditor1.BtnPaste,
            this.HTMLEditor1.BtnPasteFromMSWord,
            this.HTMLEditor1.BtnBold,
            this.HTMLEditor1.BtnItalic,
            this.HTMLEditor1.BtnUnderline,
            this.HTMLEditor1.BtnFormatReset,
            this.HTMLEditor1.BtnFormatUndo,
            this.HTMLEditor1.BtnFormatRedo,
            this.HTMLEditor1.BtnPrint,
            this.HTMLEditor1.BtnSpellCheck,
            this.HTMLEditor1.BtnSearch});
            this.HTMLEditor1.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this.HTMLEditor1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this.HTMLEditor1.Toolbar1.Size = new System.Drawing.Size(839, 29);
            this.HTMLEditor1.Toolbar1.TabIndex = 0;
            this.HTMLEditor1.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HTMLEditor1.TlstrpSeparator5,
            this.HTMLEditor1.TlstrpSeparator6,
            this.HTMLEditor1.TlstrpSeparator7,
            this.HTMLEditor1.TlstrpSeparator8,
            this.HTMLEditor1.TlstrpSeparator9,
            this.HTMLEditor1.CmbTitleInsert,
            this.HTMLEditor1.BtnHighlightColor,
            this.HTMLEditor1.BtnFontColor,
            this.HTMLEditor1.BtnHyperlink,
            this.HTMLEditor1.BtnImage,
            this.HTMLEditor1.BtnInsertYouTubeVideo,
            this.HTMLEditor1.BtnTable,
            this.HTMLEditor1.BtnSymbol,
            this.HTMLEditor1.BtnHorizontalRule,
            this.HTMLEditor1.BtnOrderedList,
            this.HTMLEditor1.BtnUnOrderedList,
            this.HTMLEditor1.BtnAlignLeft,
            this.HTMLEditor1.BtnAlignCenter,
            this.HTMLEditor1.BtnAlignRight,
            this.HTMLEditor1.BtnOutdent,
            this.HTMLEditor1.BtnIndent,
            this.HTMLEditor1.BtnStrikeThrough,
            this.HTMLEditor1.BtnSuperScript,
            this.HTMLEditor1.BtnSubscript,
            this.HTMLEditor1.BtnBodyStyle,
            this.ToolStripButton1});
            this.HTMLEditor1.Toolbar2.Location = new System.Drawing.Point(0, 29);
            this.HTMLEditor1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this.HTMLEditor1.Toolbar2.Size = new System.Drawing.Size(839, 29);
            this.HTMLEditor1.Toolbar2.TabIndex = 0;
            this.HTMLEditor1.ToolbarContextMenuStrip = null;
            this.HTMLEditor1.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.HTMLEditor1.ToolbarFooter.Location = new System.Drawing.Point(0, 514);
            this.HTMLEditor1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this.HTMLEditor1.ToolbarFooter.Size = new System.Drawing.Size(839, 25);
            this.HTMLEditor1.ToolbarFooter.TabIndex = 7;
            this.HTMLEditor1.VerticalScroll = null;
            this.HTMLEditor1.z__ignore = true;
            // 
            // btnHeaderBuilder
            // 
            this.btnHeaderBuilder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHeaderBuilder.Location = new System.Drawing.Point(759, 492);
            this.btnHeaderBuilder.Name = "btnHeaderBuilder";
            this.btnHeaderBuilder.Size = new System.Drawing.Size(55, 21);
            this.btnHeaderBuilder.TabIndex = 359;
            this.btnHeaderBuilder.Text = "Builder";
            this.btnHeaderBuilder.Click += new System.EventHandler(this.Button4_Click);
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton1.Image = global::mirevik.My.Resources.Resources.formatting_symbols;
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new System.Drawing.Size(23, 26);
            this.ToolStripButton1.ToolTipText = "Insert Paragraph";
            this.ToolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // UltraTabPageControl6
            // 
            this.UltraTabPageControl6.Controls.Add(this.ScopeBuilder_Fill_Panel);
            this.UltraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl6.Name = "UltraTabPageControl6";
            this.UltraTabPageControl6.Size = new System.Drawing.Size(839, 539);
            // 
            // ScopeBuilder_Fill_Panel
            // 
            this.ScopeBuilder_Fill_Panel.Controls.Add(this.Panel1);
            this.ScopeBuilder_Fill_Panel.Controls.Add(this.UltraSplitter1);
            this.ScopeBuilder_Fill_Panel.Controls.Add(this.Panel4);
            this.ScopeBuilder_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ScopeBuilder_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScopeBuilder_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ScopeBuilder_Fill_Panel.Name = "ScopeBuilder_Fill_Panel";
            this.ScopeBuilder_Fill_Panel.Size = new System.Drawing.Size(839, 539);
            this.ScopeBuilder_Fill_Panel.TabIndex = 2;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.pnlRTB);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Padding = new System.Windows.Forms.Padding(2);
            this.Panel1.Size = new System.Drawing.Size(839, 379);
            this.Panel1.TabIndex = 108;
            // 
            // pnlRTB
            // 
            this.pnlRTB.Controls.Add(this.QuoteFooter);
            this.pnlRTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRTB.Location = new System.Drawing.Point(2, 2);
            this.pnlRTB.Name = "pnlRTB";
            this.pnlRTB.Size = new System.Drawing.Size(835, 375);
            this.pnlRTB.TabIndex = 631;
            // 
            // QuoteFooter
            // 
            this.QuoteFooter.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.QuoteFooter.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.QuoteFooter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.QuoteFooter.BodyStyle = "FONT-SIZE: 7.85pt; FONT-FAMILY: Segoe UI; COLOR: black; BACKGROUND-COLOR: white";
            this.QuoteFooter.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnAlignCenter.Image")));
            this.QuoteFooter.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this.QuoteFooter.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            this.QuoteFooter.BtnAlignCenter.Text = "Align Centre";
            this.QuoteFooter.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnAlignLeft.Image")));
            this.QuoteFooter.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this.QuoteFooter.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            this.QuoteFooter.BtnAlignLeft.Text = "Align Left";
            this.QuoteFooter.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnAlignRight.Image")));
            this.QuoteFooter.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this.QuoteFooter.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            this.QuoteFooter.BtnAlignRight.Text = "Align Right";
            this.QuoteFooter.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnBodyStyle.Image")));
            this.QuoteFooter.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this.QuoteFooter.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
            this.QuoteFooter.BtnBodyStyle.Text = "Document Style ";
            this.QuoteFooter.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnBold.Image")));
            this.QuoteFooter.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnBold.Name = "_factoryBtnBold";
            this.QuoteFooter.BtnBold.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnBold.Text = "Bold";
            this.QuoteFooter.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnCopy.Image")));
            this.QuoteFooter.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnCopy.Name = "_factoryBtnCopy";
            this.QuoteFooter.BtnCopy.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnCopy.Text = "Copy";
            this.QuoteFooter.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnCut.Image")));
            this.QuoteFooter.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnCut.Name = "_factoryBtnCut";
            this.QuoteFooter.BtnCut.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnCut.Text = "Cut";
            this.QuoteFooter.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnFontColor.Image")));
            this.QuoteFooter.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnFontColor.Name = "_factoryBtnFontColor";
            this.QuoteFooter.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnFontColor.Text = "Apply Font Color";
            this.QuoteFooter.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnFormatRedo.Image")));
            this.QuoteFooter.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnFormatRedo.Name = "_factoryBtnRedo";
            this.QuoteFooter.BtnFormatRedo.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnFormatRedo.Text = "Redo";
            this.QuoteFooter.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnFormatReset.Image")));
            this.QuoteFooter.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this.QuoteFooter.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
            this.QuoteFooter.BtnFormatReset.Text = "Remove Format";
            this.QuoteFooter.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnFormatUndo.Image")));
            this.QuoteFooter.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnFormatUndo.Name = "_factoryBtnUndo";
            this.QuoteFooter.BtnFormatUndo.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnFormatUndo.Text = "Undo";
            this.QuoteFooter.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnHighlightColor.Image")));
            this.QuoteFooter.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this.QuoteFooter.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            this.QuoteFooter.BtnHighlightColor.Text = "Apply Highlight Color";
            this.QuoteFooter.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnHorizontalRule.Image")));
            this.QuoteFooter.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this.QuoteFooter.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            this.QuoteFooter.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            this.QuoteFooter.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnHyperlink.Image")));
            this.QuoteFooter.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this.QuoteFooter.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnHyperlink.Text = "Hyperlink";
            this.QuoteFooter.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnImage.Image")));
            this.QuoteFooter.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnImage.Name = "_factoryBtnImage";
            this.QuoteFooter.BtnImage.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnImage.Text = "Image";
            this.QuoteFooter.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnIndent.Image")));
            this.QuoteFooter.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnIndent.Name = "_factoryBtnIndent";
            this.QuoteFooter.BtnIndent.Size = new System.Drawing.Size(27, 26);
            this.QuoteFooter.BtnIndent.Text = "Indent";
            this.QuoteFooter.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnInsertYouTubeVideo.Image")));
            this.QuoteFooter.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this.QuoteFooter.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            this.QuoteFooter.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnItalic.Image")));
            this.QuoteFooter.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnItalic.Name = "_factoryBtnItalic";
            this.QuoteFooter.BtnItalic.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnItalic.Text = "Italic";
            this.QuoteFooter.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnNew.Image")));
            this.QuoteFooter.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnNew.Name = "_factoryBtnNew";
            this.QuoteFooter.BtnNew.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnNew.Text = "New";
            this.QuoteFooter.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnOpen.Image")));
            this.QuoteFooter.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnOpen.Name = "_factoryBtnOpen";
            this.QuoteFooter.BtnOpen.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnOpen.Text = "Open";
            this.QuoteFooter.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnOrderedList.Image")));
            this.QuoteFooter.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this.QuoteFooter.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.QuoteFooter.BtnOrderedList.Text = "Numbered List";
            this.QuoteFooter.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnOutdent.Image")));
            this.QuoteFooter.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnOutdent.Name = "_factoryBtnOutdent";
            this.QuoteFooter.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            this.QuoteFooter.BtnOutdent.Text = "Outdent";
            this.QuoteFooter.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnPaste.Image")));
            this.QuoteFooter.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnPaste.Name = "_factoryBtnPaste";
            this.QuoteFooter.BtnPaste.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnPaste.Text = "Paste";
            this.QuoteFooter.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnPasteFromMSWord.Image")));
            this.QuoteFooter.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this.QuoteFooter.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            this.QuoteFooter.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnPrint.Image")));
            this.QuoteFooter.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnPrint.Name = "_factoryBtnPrint";
            this.QuoteFooter.BtnPrint.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnPrint.Text = "Print";
            this.QuoteFooter.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnSave.Image")));
            this.QuoteFooter.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnSave.Name = "_factoryBtnSave";
            this.QuoteFooter.BtnSave.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnSave.Text = "Save";
            this.QuoteFooter.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnSearch.Image")));
            this.QuoteFooter.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnSearch.Name = "_factoryBtnSearch";
            this.QuoteFooter.BtnSearch.Size = new System.Drawing.Size(24, 26);
            this.QuoteFooter.BtnSearch.Text = "Search";
            this.QuoteFooter.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnSpellCheck.Image")));
            this.QuoteFooter.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this.QuoteFooter.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            this.QuoteFooter.BtnSpellCheck.Text = "Check Spelling";
            this.QuoteFooter.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnStrikeThrough.Image")));
            this.QuoteFooter.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this.QuoteFooter.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            this.QuoteFooter.BtnStrikeThrough.Text = "Strike Thru";
            this.QuoteFooter.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnSubscript.Image")));
            this.QuoteFooter.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnSubscript.Name = "_factoryBtnSubscript";
            this.QuoteFooter.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            this.QuoteFooter.BtnSubscript.Text = "Subscript";
            this.QuoteFooter.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnSuperScript.Image")));
            this.QuoteFooter.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this.QuoteFooter.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            this.QuoteFooter.BtnSuperScript.Text = "Superscript";
            this.QuoteFooter.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnSymbol.Image")));
            this.QuoteFooter.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnSymbol.Name = "_factoryBtnSymbol";
            this.QuoteFooter.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnSymbol.Text = "Insert Symbols";
            this.QuoteFooter.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnTable.Image")));
            this.QuoteFooter.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnTable.Name = "_factoryBtnTable";
            this.QuoteFooter.BtnTable.Size = new System.Drawing.Size(24, 26);
            this.QuoteFooter.BtnTable.Text = "Table";
            this.QuoteFooter.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnUnderline.Image")));
            this.QuoteFooter.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnUnderline.Name = "_factoryBtnUnderline";
            this.QuoteFooter.BtnUnderline.Size = new System.Drawing.Size(23, 26);
            this.QuoteFooter.BtnUnderline.Text = "Underline";
            this.QuoteFooter.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.QuoteFooter.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("QuoteFooter.BtnUnOrderedList.Image")));
            this.QuoteFooter.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.QuoteFooter.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuoteFooter.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this.QuoteFooter.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.QuoteFooter.BtnUnOrderedList.Text = "Bullet List";
            this.QuoteFooter.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.QuoteFooter.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.QuoteFooter.CmbFontName.MaxDropDownItems = 17;
            this.QuoteFooter.CmbFontName.Name = "_factoryCmbFontName";
            this.QuoteFooter.CmbFontName.Size = new System.Drawing.Size(125, 29);
            this.QuoteFooter.CmbFontName.Text = "Segoe UI";
            this.QuoteFooter.CmbFontSize.Name = "_factoryCmbFontSize";
            this.QuoteFooter.CmbFontSize.Size = new System.Drawing.Size(75, 29);
            this.QuoteFooter.CmbFontSize.Text = "7.85pt";
            this.QuoteFooter.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this.QuoteFooter.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            this.QuoteFooter.DefaultFontFamily = "Segoe UI";
            this.QuoteFooter.DefaultFontSizeInPt = "7.85pt";
            this.QuoteFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QuoteFooter.DocumentHtml = resources.GetString("QuoteFooter.DocumentHtml");
            this.QuoteFooter.EditorContextMenuStrip = null;
            this.QuoteFooter.HeaderStyleContentElementID = "page_style";
            this.QuoteFooter.HorizontalScroll = null;
            this.QuoteFooter.Location = new System.Drawing.Point(0, 0);
            this.QuoteFooter.Name = "QuoteFooter";
            this.QuoteFooter.Options.ConvertFileUrlsToLocalPaths = true;
            this.QuoteFooter.Options.CustomDOCTYPE = null;
            this.QuoteFooter.Options.FooterTagNavigatorFont = null;
            this.QuoteFooter.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this.QuoteFooter.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            this.QuoteFooter.Options.FTPSettingsForRemoteResources.Host = null;
            this.QuoteFooter.Options.FTPSettingsForRemoteResources.Password = null;
            this.QuoteFooter.Options.FTPSettingsForRemoteResources.Port = null;
            this.QuoteFooter.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.QuoteFooter.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.QuoteFooter.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.QuoteFooter.Options.FTPSettingsForRemoteResources.UserName = null;
            this.QuoteFooter.Size = new System.Drawing.Size(835, 375);
            this.QuoteFooter.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            DictionaryFileInfo1.AffixFilePath = null;
            DictionaryFileInfo1.DictionaryFilePath = null;
            DictionaryFileInfo1.EnableUserDictionary = true;
            DictionaryFileInfo1.UserDictionaryFilePath = "";
            this.QuoteFooter.SpellCheckOptions.DictionaryFile = DictionaryFileInfo1;
            this.QuoteFooter.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            this.QuoteFooter.SpellCheckOptions.NHunspellDllFolderPath = null;
            this.QuoteFooter.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this.QuoteFooter.TabIndex = 2;
            this.QuoteFooter.TlstrpSeparator1.AccessibleName = "_toolStripSeparator1";
            this.QuoteFooter.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this.QuoteFooter.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
            this.QuoteFooter.TlstrpSeparator1.Visible = false;
            this.QuoteFooter.TlstrpSeparator2.AccessibleName = "_toolStripSeparator2";
            this.QuoteFooter.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this.QuoteFooter.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
            this.QuoteFooter.TlstrpSeparator2.Visible = false;
            this.QuoteFooter.TlstrpSeparator3.AccessibleName = "_toolStripSeparator3";
            this.QuoteFooter.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this.QuoteFooter.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
            this.QuoteFooter.TlstrpSeparator3.Visible = false;
            this.QuoteFooter.TlstrpSeparator4.AccessibleName = "_toolStripSeparator4";
            this.QuoteFooter.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this.QuoteFooter.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
            this.QuoteFooter.TlstrpSeparator4.Visible = false;
            this.QuoteFooter.TlstrpSeparator5.AccessibleName = "_toolStripSeparator5";
            this.QuoteFooter.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this.QuoteFooter.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            this.QuoteFooter.TlstrpSeparator5.Visible = false;
            this.QuoteFooter.TlstrpSeparator6.AccessibleName = "_toolStripSeparator6";
            this.QuoteFooter.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this.QuoteFooter.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            this.QuoteFooter.TlstrpSeparator6.Visible = false;
            this.QuoteFooter.TlstrpSeparator7.AccessibleName = "_toolStripSeparator7";
            this.QuoteFooter.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this.QuoteFooter.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            this.QuoteFooter.TlstrpSeparator7.Visible = false;
            this.QuoteFooter.TlstrpSeparator8.AccessibleName = "_toolStripSeparator8";
            this.QuoteFooter.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this.QuoteFooter.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            this.QuoteFooter.TlstrpSeparator8.Visible = false;
            this.QuoteFooter.TlstrpSeparator9.AccessibleName = "_toolStripSeparator9";
            this.QuoteFooter.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this.QuoteFooter.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            this.QuoteFooter.TlstrpSeparator9.Visible = false;
            this.QuoteFooter.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.QuoteFooter.TlstrpSeparator1,
            this.QuoteFooter.TlstrpSeparator2,
            this.QuoteFooter.TlstrpSeparator3,
            this.QuoteFooter.TlstrpSeparator4,
            this.QuoteFooter.BtnNew,
            this.QuoteFooter.BtnOpen,
            this.QuoteFooter.BtnSave,
            this.QuoteFooter.CmbFontName,
            this.QuoteFooter.CmbFontSize,
            this.QuoteFooter.BtnCut,
            this.QuoteFooter.BtnCopy,
            this.QuoteFooter.BtnPaste,
            this.QuoteFooter.BtnPasteFromMSWord,
            this.QuoteFooter.BtnBold,
            this.QuoteFooter.BtnItalic,
            this.QuoteFooter.BtnUnderline,
            this.QuoteFooter.BtnFormatReset,
            this.QuoteFooter.BtnFormatUndo,
            this.QuoteFooter.BtnFormatRedo,
            this.QuoteFooter.BtnPrint,
            this.QuoteFooter.BtnSpellCheck,
            this.QuoteFooter.BtnSearch});
            this.QuoteFooter.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this.QuoteFooter.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this.QuoteFooter.Toolbar1.Size = new System.Drawing.Size(835, 29);
            this.QuoteFooter.Toolbar1.TabIndex = 0;
            this.QuoteFooter.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.QuoteFooter.TlstrpSeparator5,
            this.QuoteFooter.TlstrpSeparator6,
            this.QuoteFooter.TlstrpSeparator7,
            this.QuoteFooter.TlstrpSeparator8,
            this.QuoteFooter.TlstrpSeparator9,
            this.QuoteFooter.CmbTitleInsert,
            this.QuoteFooter.BtnHighlightColor,
            this.QuoteFooter.BtnFontColor,
            this.QuoteFooter.BtnHyperlink,
            this.QuoteFooter.BtnImage,
            this.QuoteFooter.BtnInsertYouTubeVideo,
            this.QuoteFooter.BtnTable,
            this.QuoteFooter.BtnSymbol,
            this.QuoteFooter.BtnHorizontalRule,
            this.QuoteFooter.BtnOrderedList,
            this.QuoteFooter.BtnUnOrderedList,
            this.QuoteFooter.BtnAlignLeft,
            this.QuoteFooter.BtnAlignCenter,
            this.QuoteFooter.BtnAlignRight,
            this.QuoteFooter.BtnOutdent,
            this.QuoteFooter.BtnIndent,
            this.QuoteFooter.BtnStrikeThrough,
            this.QuoteFooter.BtnSuperScript,
            this.QuoteFooter.BtnSubscript,
            this.QuoteFooter.BtnBodyStyle,
            this.ToolStripButton2});
            this.QuoteFooter.Toolbar2.Location = new System.Drawing.Point(0, 29);
            this.QuoteFooter.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this.QuoteFooter.Toolbar2.Size = new System.Drawing.Size(835, 29);
            this.QuoteFooter.Toolbar2.TabIndex = 0;
            this.QuoteFooter.ToolbarContextMenuStrip = null;
            this.QuoteFooter.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.QuoteFooter.ToolbarFooter.Location = new System.Drawing.Point(0, 350);
            this.QuoteFooter.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this.QuoteFooter.ToolbarFooter.Size = new System.Drawing.Size(835, 25);
            this.QuoteFooter.ToolbarFooter.TabIndex = 7;
            this.QuoteFooter.VerticalScroll = null;
            this.QuoteFooter.z__ignore = true;
            // 
            // ToolStripButton2
            // 
            this.ToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton2.Image = global::mirevik.My.Resources.Resources.formatting_symbols;
            this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton2.Name = "ToolStripButton2";
            this.ToolStripButton2.Size = new System.Drawing.Size(23, 26);
            this.ToolStripButton2.ToolTipText = "Insert Paragraph";
            this.ToolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.Color.Transparent;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 379);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 261;
            this.UltraSplitter1.Size = new System.Drawing.Size(839, 6);
            this.UltraSplitter1.TabIndex = 110;
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.pnlSavedItemsGrid);
            this.Panel4.Controls.Add(this.Panel3);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel4.Location = new System.Drawing.Point(0, 385);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(839, 154);
            this.Panel4.TabIndex = 111;
            // 
            // pnlSavedItemsGrid
            // 
            this.pnlSavedItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSavedItemsGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlSavedItemsGrid.Name = "pnlSavedItemsGrid";
            this.pnlSavedItemsGrid.Size = new System.Drawing.Size(839, 124);
            this.pnlSavedItemsGrid.TabIndex = 0;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.Button2);
            this.Panel3.Controls.Add(this.Button7);
            this.Panel3.Controls.Add(this.Button3);
            this.Panel3.Controls.Add(this.Button5);
            this.Panel3.Controls.Add(this.Button1);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel3.Location = new System.Drawing.Point(0, 124);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(839, 30);
            this.Panel3.TabIndex = 109;
            // 
            // Button2
            // 
            this.Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            Appearance39.FontData.SizeInPoints = 7.75F;
            this.Button2.Appearance = Appearance39;
            this.Button2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Button2.Location = new System.Drawing.Point(275, 4);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(212, 22);
            this.Button2.TabIndex = 102;
            this.Button2.Text = "Add Footer Above To Saved Footers";
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // Button7
            // 
            this.Button7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            Appearance30.FontData.SizeInPoints = 7.75F;
            this.Button7.Appearance = Appearance30;
            this.Button7.Location = new System.Drawing.Point(757, 4);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(79, 22);
            this.Button7.TabIndex = 106;
            this.Button7.Text = "Add Selected";
            this.Button7.Click += new System.EventHandler(this.Button7_Click);
            // 
            // Button3
            // 
            this.Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            Appearance11.FontData.SizeInPoints = 7.75F;
            this.Button3.Appearance = Appearance11;
            this.Button3.Location = new System.Drawing.Point(581, 4);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(82, 22);
            this.Button3.TabIndex = 104;
            this.Button3.Text = "Edit Selected";
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // Button5
            // 
            this.Button5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            Appearance19.FontData.SizeInPoints = 7.75F;
            this.Button5.Appearance = Appearance19;
            this.Button5.Location = new System.Drawing.Point(489, 4);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(90, 22);
            this.Button5.TabIndex = 107;
            this.Button5.Text = "Delete Selected";
            this.Button5.Click += new System.EventHandler(this.Button5_Click);
            // 
            // Button1
            // 
            this.Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            Appearance25.FontData.SizeInPoints = 7.75F;
            this.Button1.Appearance = Appearance25;
            this.Button1.Location = new System.Drawing.Point(665, 4);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(90, 22);
            this.Button1.TabIndex = 105;
            this.Button1.Text = "Use Checked";
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // UltraTabPageControl9
            // 
            this.UltraTabPageControl9.Controls.Add(this.pnlReq);
            this.UltraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl9.Name = "UltraTabPageControl9";
            this.UltraTabPageControl9.Size = new System.Drawing.Size(839, 539);
            // 
            // pnlReq
            // 
            this.pnlReq.Controls.Add(this.pnlPriceReqHistory);
            this.pnlReq.Controls.Add(this.Panel5);
            this.pnlReq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReq.Location = new System.Drawing.Point(0, 0);
            this.pnlReq.Name = "pnlReq";
            this.pnlReq.Size = new System.Drawing.Size(839, 539);
            this.pnlReq.TabIndex = 0;
            // 
            // pnlPriceReqHistory
            // 
            this.pnlPriceReqHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPriceReqHistory.Location = new System.Drawing.Point(0, 0);
            this.pnlPriceReqHistory.Name = "pnlPriceReqHistory";
            this.pnlPriceReqHistory.Size = new System.Drawing.Size(839, 510);
            this.pnlPriceReqHistory.TabIndex = 1;
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.btnOpenPage);
            this.Panel5.Controls.Add(this.btnOpenResponseXML);
            this.Panel5.Controls.Add(this.btnOpenSubmittedXML);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel5.Location = new System.Drawing.Point(0, 510);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(839, 29);
            this.Panel5.TabIndex = 0;
            // 
            // btnOpenPage
            // 
            this.btnOpenPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenPage.Location = new System.Drawing.Point(406, 5);
            this.btnOpenPage.Name = "btnOpenPage";
            this.btnOpenPage.Size = new System.Drawing.Size(130, 21);
            this.btnOpenPage.TabIndex = 8;
            this.btnOpenPage.Text = "Open MFG Web Page";
            this.btnOpenPage.Click += new System.EventHandler(this.btnOpenPage_Click);
            // 
            // btnOpenResponseXML
            // 
            this.btnOpenResponseXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenResponseXML.Location = new System.Drawing.Point(538, 5);
            this.btnOpenResponseXML.Name = "btnOpenResponseXML";
            this.btnOpenResponseXML.Size = new System.Drawing.Size(159, 21);
            this.btnOpenResponseXML.TabIndex = 7;
            this.btnOpenResponseXML.Text = "Open MFG Response XML";
            this.btnOpenResponseXML.Visible = false;
            this.btnOpenResponseXML.Click += new System.EventHandler(this.btnOpenResponseXML_Click);
            // 
            // btnOpenSubmittedXML
            // 
            this.btnOpenSubmittedXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenSubmittedXML.Location = new System.Drawing.Point(699, 5);
            this.btnOpenSubmittedXML.Name = "btnOpenSubmittedXML";
            this.btnOpenSubmittedXML.Size = new System.Drawing.Size(136, 21);
            this.btnOpenSubmittedXML.TabIndex = 6;
            this.btnOpenSubmittedXML.Text = "Open Submitted XML";
            this.btnOpenSubmittedXML.Visible = false;
            this.btnOpenSubmittedXML.Click += new System.EventHandler(this.btnOpenSubmittedXML_Click);
            // 
            // cboQuoteTemplates
            // 
            this.cboQuoteTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            Appearance26.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.cboQuoteTemplates.Appearance = Appearance26;
            this.cboQuoteTemplates.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboQuoteTemplates.AutoSize = false;
            DefaultStateButtonAppearance.TextHAlignAsString = "Left";
            DefaultStateEditorButton.Appearance = DefaultStateButtonAppearance;
            DefaultStateEditorButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005;
            DefaultStateEditorButton.Key = "Def";
            DefaultStateEditorButton.Text = "My Default";
            DefaultStateEditorButton.Width = 80;
            PublicStateButtonAppearance.TextHAlignAsString = "Left";
            PublicStateEditorButton.Appearance = PublicStateButtonAppearance;
            PublicStateEditorButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005;
            PublicStateEditorButton.Key = "Pub";
            PublicStateEditorButton.Text = "Public";
            PublicStateEditorButton.Width = 55;
            Appearance40.Image = global::mirevik.My.Resources.Resources.DoNotEnterNoWhite;
            Appearance40.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            Appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance40.ImageVAlign = Infragistics.Win.VAlign.Middle;
            EditorButton3.Appearance = Appearance40;
            EditorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            EditorButton3.Key = "Delete";
            EditorButton3.Text = "";
            EditorButton3.Width = 24;
            Appearance41.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance41.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance41.Image = global::mirevik.My.Resources.Resources.companyLayout;
            Appearance41.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
            EditorButton4.Appearance = Appearance41;
            EditorButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            EditorButton4.Key = "DefaultAll";
            EditorButton4.Width = 24;
            Appearance43.Image = global::mirevik.My.Resources.Resources.SaveLayoutNewBolder;
            Appearance43.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance43.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            Appearance43.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance43.ImageVAlign = Infragistics.Win.VAlign.Middle;
            EditorButton5.Appearance = Appearance43;
            EditorButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            EditorButton5.Key = "Save";
            EditorButton5.Text = "";
            EditorButton5.Width = 24;
            Appearance44.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance44.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance44.ImageVAlign = Infragistics.Win.VAlign.Middle;
            EditorButton7.Appearance = Appearance44;
            EditorButton7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            EditorButton7.Key = "Load";
            EditorButton7.Text = "Load";
            EditorButton7.Width = 30;
            this.cboQuoteTemplates.ButtonsRight.Add(DefaultStateEditorButton);
            this.cboQuoteTemplates.ButtonsRight.Add(PublicStateEditorButton);
            this.cboQuoteTemplates.ButtonsRight.Add(EditorButton3);
            this.cboQuoteTemplates.ButtonsRight.Add(EditorButton4);
            this.cboQuoteTemplates.ButtonsRight.Add(EditorButton5);
            this.cboQuoteTemplates.ButtonsRight.Add(EditorButton7);
            this.cboQuoteTemplates.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.ResizeAnywhere;
            this.cboQuoteTemplates.HideSelection = false;
            this.cboQuoteTemplates.Location = new System.Drawing.Point(0, 568);
            this.cboQuoteTemplates.Margin = new System.Windows.Forms.Padding(0);
            this.cboQuoteTemplates.MaximumSize = new System.Drawing.Size(520, 22);
            this.cboQuoteTemplates.Name = "cboQuoteTemplates";
            this.cboQuoteTemplates.NullText = "Save / Load Template";
            this.cboQuoteTemplates.Size = new System.Drawing.Size(520, 21);
            this.cboQuoteTemplates.TabIndex = 1148;
            this.cboQuoteTemplates.SelectionChanged += new System.EventHandler(this.cboQuoteTemplates_SelectionChanged);
            this.cboQuoteTemplates.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboQuoteTemplates_EditorButtonClick);
            this.cboQuoteTemplates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboQuoteTemplates_KeyDown);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(789, 569);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(46, 19);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ButtonItem2_Click);
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveClose.Location = new System.Drawing.Point(683, 569);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(104, 19);
            this.btnSaveClose.TabIndex = 1;
            this.btnSaveClose.Text = "Save and Close";
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // UlbtnSavePrint
            // 
            this.UlbtnSavePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UlbtnSavePrint.Location = new System.Drawing.Point(577, 569);
            this.UlbtnSavePrint.Name = "UlbtnSavePrint";
            this.UlbtnSavePrint.Size = new System.Drawing.Size(104, 19);
            this.UlbtnSavePrint.TabIndex = 2;
            this.UlbtnSavePrint.Text = "Save and Print";
            this.UlbtnSavePrint.Click += new System.EventHandler(this.UlbtnSavePrint_Click);
            // 
            // UltraTabControl2
            // 
            this.UltraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTabControl2.Controls.Add(this.UltraTabSharedControlsPage2);
            this.UltraTabControl2.Controls.Add(this.UltraTabPageControl5);
            this.UltraTabControl2.Controls.Add(this.UltraTabPageControl6);
            this.UltraTabControl2.Controls.Add(this.UltraTabPageControl7);
            this.UltraTabControl2.Controls.Add(this.UltraTabPageControl8);
            this.UltraTabControl2.Controls.Add(this.UltraTabPageControl9);
            this.UltraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.UltraTabControl2.Name = "UltraTabControl2";
            this.UltraTabControl2.SharedControlsPage = this.UltraTabSharedControlsPage2;
            this.UltraTabControl2.Size = new System.Drawing.Size(843, 566);
            this.UltraTabControl2.TabIndex = 366;
            UltraTab5.Key = "Options";
            UltraTab5.TabPage = this.UltraTabPageControl5;
            UltraTab5.Text = "Quote Options";
            UltraTab6.Key = "AltScope";
            UltraTab6.TabPage = this.UltraTabPageControl8;
            UltraTab6.Text = "Alternate Scope (Summary Description)";
            UltraTab7.Key = "Header";
            UltraTab7.TabPage = this.UltraTabPageControl7;
            UltraTab7.Text = "Quote Header";
            UltraTab8.Key = "Footer";
            UltraTab8.TabPage = this.UltraTabPageControl6;
            UltraTab8.Text = "Quote Footer";
            UltraTab9.Key = "QHist";
            UltraTab9.TabPage = this.UltraTabPageControl9;
            UltraTab9.Text = "MFG Pricing Request HIstory";
            this.UltraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            UltraTab5,
            UltraTab6,
            UltraTab7,
            UltraTab8,
            UltraTab9});
            this.UltraTabControl2.ActiveTabChanging += new Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler(this.UltraTabControl2_ActiveTabChanging);
            // 
            // UltraTabSharedControlsPage2
            // 
            this.UltraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage2.Name = "UltraTabSharedControlsPage2";
            this.UltraTabSharedControlsPage2.Size = new System.Drawing.Size(839, 539);
            // 
            // ctlQuoteSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cboQuoteTemplates);
            this.Controls.Add(this.UlbtnSavePrint);
            this.Controls.Add(this.btnSaveClose);
            this.Controls.Add(this.UltraTabControl2);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctlQuoteSettings";
            this.Size = new System.Drawing.Size(843, 592);
            this.UltraTabPageControl1.ResumeLayout(false);
            this.UltraTabPageControl2.ResumeLayout(false);
            this.UltraTabPageControl3.ResumeLayout(false);
            this.UltraTabPageControl4.ResumeLayout(false);
            this.UltraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustSignOffText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddInitials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFooterAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTandC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwQuoteOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreparedFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpiresOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl1)).EndInit();
            this.UltraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDepPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepositSummaryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAeentrybox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTermsOfSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDirectBillCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSummarizeBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optQuoteType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCoverPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPhaseTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOptionNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPhaseNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideBOMPics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFooterSeparate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOptionItemTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxOnEachLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowBaseTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDiscount)).EndInit();
            this.UltraTabPageControl8.ResumeLayout(false);
            this.txtQSummary.Toolbar1.ResumeLayout(false);
            this.txtQSummary.Toolbar1.PerformLayout();
            this.txtQSummary.Toolbar2.ResumeLayout(false);
            this.txtQSummary.Toolbar2.PerformLayout();
            this.txtQSummary.ResumeLayout(false);
            this.txtQSummary.PerformLayout();
            this.UltraTabPageControl7.ResumeLayout(false);
            this.HTMLEditor1.Toolbar1.ResumeLayout(false);
            this.HTMLEditor1.Toolbar1.PerformLayout();
            this.HTMLEditor1.Toolbar2.ResumeLayout(false);
            this.HTMLEditor1.Toolbar2.PerformLayout();
            this.HTMLEditor1.ResumeLayout(false);
            this.HTMLEditor1.PerformLayout();
            this.UltraTabPageControl6.ResumeLayout(false);
            this.ScopeBuilder_Fill_Panel.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.pnlRTB.ResumeLayout(false);
            this.QuoteFooter.Toolbar1.ResumeLayout(false);
            this.QuoteFooter.Toolbar1.PerformLayout();
            this.QuoteFooter.Toolbar2.ResumeLayout(false);
            this.QuoteFooter.Toolbar2.PerformLayout();
            this.QuoteFooter.ResumeLayout(false);
            this.QuoteFooter.PerformLayout();
            this.Panel4.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.UltraTabPageControl9.ResumeLayout(false);
            this.pnlReq.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboQuoteTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl2)).EndInit();
            this.UltraTabControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
