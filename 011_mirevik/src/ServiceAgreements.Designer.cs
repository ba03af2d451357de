namespace mirevik {
public partial class ServiceAgreements
{
	
	[System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponent()
	{
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            this._UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlItems = new System.Windows.Forms.Panel();
            this._Panel5 = new System.Windows.Forms.Panel();
            this._UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this._UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._UltraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this._UltraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this._cboProjectContactTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._lnkDeleteContacts = new Infragistics.Win.Misc.UltraLabel();
            this._LinkLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._LinkLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._LinkLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlTickets = new System.Windows.Forms.Panel();
            this._UltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlPM = new System.Windows.Forms.Panel();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._btnAutoSchedulePM = new Infragistics.Win.Misc.UltraButton();
            this._btnDeletePM = new Infragistics.Win.Misc.UltraButton();
            this._btnNewPM = new Infragistics.Win.Misc.UltraButton();
            this._UltraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlHelpDesk = new System.Windows.Forms.Panel();
            this._UltraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._pnlProposals = new System.Windows.Forms.Panel();
            this._Panel7 = new System.Windows.Forms.Panel();
            this._UltraButton6 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton5 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton4 = new Infragistics.Win.Misc.UltraButton();
            this._UTEndUser = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlEndUser = new System.Windows.Forms.Panel();
            this._UTPBilTo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlBTLabel = new System.Windows.Forms.Panel();
            this._UltraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._Panel6 = new System.Windows.Forms.Panel();
            this._UltraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._UltraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this._btnSave = new Infragistics.Win.Misc.UltraButton();
            this._btnRenew = new Infragistics.Win.Misc.UltraButton();
            this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this._dtLastPayment = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this._txtAgreementTax = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this._txtAgreementAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._cboBillingCycle = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this._dtAgrementEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._cboAgreementLength = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._dtAgreementStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._txtAccountingID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._chkNotRenewable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._txtTaxCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._txtCustPO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._dtLastProposal = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._dtPurchaseDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._dtFirstProposal = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._cboSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this._txtAgreementID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._cboAgreementType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboAgreementStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._UltraTabPageControl1.SuspendLayout();
            this._Panel5.SuspendLayout();
            this._UltraTabPageControl2.SuspendLayout();
            this._Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraExpandableGroupBox1).BeginInit();
            this._UltraExpandableGroupBox1.SuspendLayout();
            this._UltraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboProjectContactTypes).BeginInit();
            this._UltraTabPageControl3.SuspendLayout();
            this._UltraTabPageControl4.SuspendLayout();
            this._Panel4.SuspendLayout();
            this._UltraTabPageControl5.SuspendLayout();
            this._UltraTabPageControl7.SuspendLayout();
            this._Panel1.SuspendLayout();
            this._Panel7.SuspendLayout();
            this._UTEndUser.SuspendLayout();
            this._UTPBilTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._pnlTab).BeginInit();
            this._pnlTab.SuspendLayout();
            this._Panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl2).BeginInit();
            this._UltraTabControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._dtLastPayment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtAgreementTax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtAgreementAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboBillingCycle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._dtAgrementEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboAgreementLength).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._dtAgreementStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtAccountingID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkNotRenewable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtTaxCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCustPO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._dtLastProposal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._dtPurchaseDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._dtFirstProposal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboSalesperson).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtAgreementID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboAgreementType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboAgreementStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboDivision).BeginInit();
            this.SuspendLayout();
            // 
            // _UltraTabPageControl1
            // 
            this._UltraTabPageControl1.Controls.Add(this._pnlItems);
            this._UltraTabPageControl1.Controls.Add(this._Panel5);
            this._UltraTabPageControl1.Location = new System.Drawing.Point(1, 30);
            this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
            this._UltraTabPageControl1.Size = new System.Drawing.Size(934, 357);
            // 
            // _pnlItems
            // 
            this._pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlItems.Location = new System.Drawing.Point(0, 33);
            this._pnlItems.Name = "_pnlItems";
            this._pnlItems.Size = new System.Drawing.Size(934, 324);
            this._pnlItems.TabIndex = 0;
            // 
            // _Panel5
            // 
            this._Panel5.Controls.Add(this._UltraButton3);
            this._Panel5.Controls.Add(this._UltraButton2);
            this._Panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel5.Location = new System.Drawing.Point(0, 0);
            this._Panel5.Name = "_Panel5";
            this._Panel5.Size = new System.Drawing.Size(934, 33);
            this._Panel5.TabIndex = 1;
            // 
            // _UltraButton3
            // 
            this._UltraButton3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            Appearance5.FontData.SizeInPoints = 7.75F;
            this._UltraButton3.Appearance = Appearance5;
            this._UltraButton3.Location = new System.Drawing.Point(509, 6);
            this._UltraButton3.Name = "_UltraButton3";
            this._UltraButton3.Size = new System.Drawing.Size(208, 22);
            this._UltraButton3.TabIndex = 1;
            this._UltraButton3.Text = "Remove Item From Agreement";
            this._UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
            // 
            // _UltraButton2
            // 
            this._UltraButton2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            Appearance12.FontData.SizeInPoints = 7.75F;
            this._UltraButton2.Appearance = Appearance12;
            this._UltraButton2.Location = new System.Drawing.Point(723, 6);
            this._UltraButton2.Name = "_UltraButton2";
            this._UltraButton2.Size = new System.Drawing.Size(206, 22);
            this._UltraButton2.TabIndex = 0;
            this._UltraButton2.Text = "Create New Serviceable Item";
            this._UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            // 
            // _UltraTabPageControl2
            // 
            this._UltraTabPageControl2.Controls.Add(this._Panel3);
            this._UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
            this._UltraTabPageControl2.Size = new System.Drawing.Size(934, 357);
            // 
            // _Panel3
            // 
            this._Panel3.Controls.Add(this._Panel2);
            this._Panel3.Controls.Add(this._UltraExpandableGroupBox1);
            this._Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel3.Location = new System.Drawing.Point(0, 0);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new System.Drawing.Size(934, 357);
            this._Panel3.TabIndex = 309;
            // 
            // _Panel2
            // 
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel2.Location = new System.Drawing.Point(0, 0);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this._Panel2.Size = new System.Drawing.Size(710, 357);
            this._Panel2.TabIndex = 302;
            // 
            // _UltraExpandableGroupBox1
            // 
            this._UltraExpandableGroupBox1.Controls.Add(this._UltraExpandableGroupBoxPanel1);
            this._UltraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this._UltraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(224, 357);
            this._UltraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.None;
            this._UltraExpandableGroupBox1.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this._UltraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftOutsideBorder;
            this._UltraExpandableGroupBox1.Location = new System.Drawing.Point(710, 0);
            this._UltraExpandableGroupBox1.Name = "_UltraExpandableGroupBox1";
            this._UltraExpandableGroupBox1.Size = new System.Drawing.Size(224, 357);
            this._UltraExpandableGroupBox1.TabIndex = 301;
            this._UltraExpandableGroupBox1.Text = "Project Contact Options";
            // 
            // _UltraExpandableGroupBoxPanel1
            // 
            this._UltraExpandableGroupBoxPanel1.Controls.Add(this._cboProjectContactTypes);
            this._UltraExpandableGroupBoxPanel1.Controls.Add(this._lnkDeleteContacts);
            this._UltraExpandableGroupBoxPanel1.Controls.Add(this._LinkLabel7);
            this._UltraExpandableGroupBoxPanel1.Controls.Add(this._LinkLabel3);
            this._UltraExpandableGroupBoxPanel1.Controls.Add(this._LinkLabel2);
            this._UltraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 3);
            this._UltraExpandableGroupBoxPanel1.Name = "_UltraExpandableGroupBoxPanel1";
            this._UltraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(197, 351);
            this._UltraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // _cboProjectContactTypes
            // 
            this._cboProjectContactTypes.AutoSize = false;
            this._cboProjectContactTypes.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.ScenicRibbon;
            this._cboProjectContactTypes.Location = new System.Drawing.Point(9, 7);
            this._cboProjectContactTypes.Name = "_cboProjectContactTypes";
            this._cboProjectContactTypes.NullText = "Set Contact Type Here";
            this._cboProjectContactTypes.Size = new System.Drawing.Size(178, 22);
            this._cboProjectContactTypes.TabIndex = 321;
            this._cboProjectContactTypes.SelectionChanged += new System.EventHandler(this.cboProjectContactTypes_SelectionChanged);
            // 
            // _lnkDeleteContacts
            // 
            Appearance1.BackColor = System.Drawing.Color.Transparent;
            Appearance1.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this._lnkDeleteContacts.Appearance = Appearance1;
            this._lnkDeleteContacts.Enabled = false;
            Appearance2.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Appearance2.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this._lnkDeleteContacts.HotTrackAppearance = Appearance2;
            this._lnkDeleteContacts.Location = new System.Drawing.Point(9, 122);
            this._lnkDeleteContacts.Name = "_lnkDeleteContacts";
            this._lnkDeleteContacts.Size = new System.Drawing.Size(145, 15);
            this._lnkDeleteContacts.TabIndex = 296;
            this._lnkDeleteContacts.Text = "Remove Selected Contact(s)";
            this._lnkDeleteContacts.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this._lnkDeleteContacts.Click += new System.EventHandler(this.lnkDeleteContacts_Click);
            // 
            // _LinkLabel7
            // 
            Appearance59.BackColor = System.Drawing.Color.Transparent;
            Appearance59.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance59.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this._LinkLabel7.Appearance = Appearance59;
            this._LinkLabel7.Enabled = false;
            Appearance37.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Appearance37.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this._LinkLabel7.HotTrackAppearance = Appearance37;
            this._LinkLabel7.Location = new System.Drawing.Point(9, 95);
            this._LinkLabel7.Name = "_LinkLabel7";
            this._LinkLabel7.Size = new System.Drawing.Size(59, 15);
            this._LinkLabel7.TabIndex = 295;
            this._LinkLabel7.Text = "Mail Merge";
            this._LinkLabel7.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this._LinkLabel7.Click += new System.EventHandler(this.LinkLabel7_Click);
            // 
            // _LinkLabel3
            // 
            Appearance61.BackColor = System.Drawing.Color.Transparent;
            Appearance61.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance61.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this._LinkLabel3.Appearance = Appearance61;
            this._LinkLabel3.Enabled = false;
            Appearance60.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Appearance60.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this._LinkLabel3.HotTrackAppearance = Appearance60;
            this._LinkLabel3.Location = new System.Drawing.Point(9, 67);
            this._LinkLabel3.Name = "_LinkLabel3";
            this._LinkLabel3.Size = new System.Drawing.Size(81, 15);
            this._LinkLabel3.TabIndex = 294;
            this._LinkLabel3.Text = "Schedule Event";
            this._LinkLabel3.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this._LinkLabel3.Click += new System.EventHandler(this.LinkLabel3_Click);
            // 
            // _LinkLabel2
            // 
            Appearance84.BackColor = System.Drawing.Color.Transparent;
            Appearance84.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance84.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this._LinkLabel2.Appearance = Appearance84;
            Appearance62.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Appearance62.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this._LinkLabel2.HotTrackAppearance = Appearance62;
            this._LinkLabel2.Location = new System.Drawing.Point(9, 40);
            this._LinkLabel2.Name = "_LinkLabel2";
            this._LinkLabel2.Size = new System.Drawing.Size(96, 15);
            this._LinkLabel2.TabIndex = 290;
            this._LinkLabel2.Text = "Add Quick Contact";
            this._LinkLabel2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this._LinkLabel2.Click += new System.EventHandler(this.LinkLabel2_Click);
            // 
            // _UltraTabPageControl3
            // 
            this._UltraTabPageControl3.Controls.Add(this._pnlTickets);
            this._UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl3.Name = "_UltraTabPageControl3";
            this._UltraTabPageControl3.Size = new System.Drawing.Size(934, 357);
            // 
            // _pnlTickets
            // 
            this._pnlTickets.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlTickets.Location = new System.Drawing.Point(0, 0);
            this._pnlTickets.Name = "_pnlTickets";
            this._pnlTickets.Size = new System.Drawing.Size(934, 357);
            this._pnlTickets.TabIndex = 1;
            // 
            // _UltraTabPageControl4
            // 
            this._UltraTabPageControl4.Controls.Add(this._pnlPM);
            this._UltraTabPageControl4.Controls.Add(this._Panel4);
            this._UltraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl4.Name = "_UltraTabPageControl4";
            this._UltraTabPageControl4.Size = new System.Drawing.Size(934, 357);
            // 
            // _pnlPM
            // 
            this._pnlPM.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlPM.Location = new System.Drawing.Point(0, 29);
            this._pnlPM.Name = "_pnlPM";
            this._pnlPM.Size = new System.Drawing.Size(934, 328);
            this._pnlPM.TabIndex = 1;
            // 
            // _Panel4
            // 
            this._Panel4.Controls.Add(this._btnAutoSchedulePM);
            this._Panel4.Controls.Add(this._btnDeletePM);
            this._Panel4.Controls.Add(this._btnNewPM);
            this._Panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel4.Location = new System.Drawing.Point(0, 0);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Size = new System.Drawing.Size(934, 29);
            this._Panel4.TabIndex = 0;
            // 
            // _btnAutoSchedulePM
            // 
            this._btnAutoSchedulePM.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this._btnAutoSchedulePM.Location = new System.Drawing.Point(745, 4);
            this._btnAutoSchedulePM.Name = "_btnAutoSchedulePM";
            this._btnAutoSchedulePM.Size = new System.Drawing.Size(90, 21);
            this._btnAutoSchedulePM.TabIndex = 2;
            this._btnAutoSchedulePM.Text = "Auto Schedule";
            this._btnAutoSchedulePM.Click += new System.EventHandler(this.btnAutoSchedulePM_Click);
            // 
            // _btnDeletePM
            // 
            this._btnDeletePM.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this._btnDeletePM.Location = new System.Drawing.Point(837, 4);
            this._btnDeletePM.Name = "_btnDeletePM";
            this._btnDeletePM.Size = new System.Drawing.Size(48, 21);
            this._btnDeletePM.TabIndex = 1;
            this._btnDeletePM.Text = "Delete";
            this._btnDeletePM.Click += new System.EventHandler(this.btnDeletePM_Click);
            // 
            // _btnNewPM
            // 
            this._btnNewPM.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this._btnNewPM.Location = new System.Drawing.Point(887, 4);
            this._btnNewPM.Name = "_btnNewPM";
            this._btnNewPM.Size = new System.Drawing.Size(41, 21);
            this._btnNewPM.TabIndex = 0;
            this._btnNewPM.Text = "New";
            this._btnNewPM.Click += new System.EventHandler(this.btnNewPM_Click);
            // 
            // _UltraTabPageControl5
            // 
            this._UltraTabPageControl5.Controls.Add(this._pnlHelpDesk);
            this._UltraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl5.Name = "_UltraTabPageControl5";
            this._UltraTabPageControl5.Size = new System.Drawing.Size(934, 357);
            // 
            // _pnlHelpDesk
            // 
            this._pnlHelpDesk.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlHelpDesk.Location = new System.Drawing.Point(0, 0);
            this._pnlHelpDesk.Name = "_pnlHelpDesk";
            this._pnlHelpDesk.Size = new System.Drawing.Size(934, 357);
            this._pnlHelpDesk.TabIndex = 1;
            // 
            // _UltraTabPageControl7
            // 
            this._UltraTabPageControl7.Controls.Add(this._Panel1);
            this._UltraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl7.Name = "_UltraTabPageControl7";
            this._UltraTabPageControl7.Size = new System.Drawing.Size(934, 357);
            // 
            // _Panel1
            // 
            this._Panel1.Controls.Add(this._pnlProposals);
            this._Panel1.Controls.Add(this._Panel7);
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(0, 0);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(934, 357);
            this._Panel1.TabIndex = 0;
            // 
            // _pnlProposals
            // 
            this._pnlProposals.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlProposals.Location = new System.Drawing.Point(0, 28);
            this._pnlProposals.Name = "_pnlProposals";
            this._pnlProposals.Size = new System.Drawing.Size(934, 329);
            this._pnlProposals.TabIndex = 1;
            // 
            // _Panel7
            // 
            this._Panel7.Controls.Add(this._UltraButton6);
            this._Panel7.Controls.Add(this._UltraButton5);
            this._Panel7.Controls.Add(this._UltraButton4);
            this._Panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel7.Location = new System.Drawing.Point(0, 0);
            this._Panel7.Name = "_Panel7";
            this._Panel7.Size = new System.Drawing.Size(934, 28);
            this._Panel7.TabIndex = 0;
            // 
            // _UltraButton6
            // 
            this._UltraButton6.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this._UltraButton6.Location = new System.Drawing.Point(732, 4);
            this._UltraButton6.Name = "_UltraButton6";
            this._UltraButton6.ShowFocusRect = false;
            this._UltraButton6.Size = new System.Drawing.Size(98, 19);
            this._UltraButton6.TabIndex = 16;
            this._UltraButton6.Text = "Create Proposal";
            this._UltraButton6.Click += new System.EventHandler(this.UltraButton6_Click);
            // 
            // _UltraButton5
            // 
            this._UltraButton5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this._UltraButton5.Location = new System.Drawing.Point(632, 4);
            this._UltraButton5.Name = "_UltraButton5";
            this._UltraButton5.ShowFocusRect = false;
            this._UltraButton5.Size = new System.Drawing.Size(98, 19);
            this._UltraButton5.TabIndex = 15;
            this._UltraButton5.Text = "Delete Proposal";
            this._UltraButton5.Click += new System.EventHandler(this.UltraButton5_Click);
            // 
            // _UltraButton4
            // 
            this._UltraButton4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this._UltraButton4.Location = new System.Drawing.Point(832, 4);
            this._UltraButton4.Name = "_UltraButton4";
            this._UltraButton4.ShowFocusRect = false;
            this._UltraButton4.Size = new System.Drawing.Size(98, 19);
            this._UltraButton4.TabIndex = 14;
            this._UltraButton4.Text = "Print Proposal";
            this._UltraButton4.Click += new System.EventHandler(this.UltraButton4_Click);
            // 
            // _UTEndUser
            // 
            this._UTEndUser.Controls.Add(this._pnlEndUser);
            this._UTEndUser.Location = new System.Drawing.Point(2, 2);
            this._UTEndUser.Name = "_UTEndUser";
            this._UTEndUser.Size = new System.Drawing.Size(296, 135);
            // 
            // _pnlEndUser
            // 
            this._pnlEndUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlEndUser.Location = new System.Drawing.Point(0, 0);
            this._pnlEndUser.Name = "_pnlEndUser";
            this._pnlEndUser.Size = new System.Drawing.Size(296, 135);
            this._pnlEndUser.TabIndex = 153;
            // 
            // _UTPBilTo
            // 
            this._UTPBilTo.Controls.Add(this._pnlBTLabel);
            this._UTPBilTo.Location = new System.Drawing.Point(-10000, -10000);
            this._UTPBilTo.Name = "_UTPBilTo";
            this._UTPBilTo.Size = new System.Drawing.Size(296, 135);
            // 
            // _pnlBTLabel
            // 
            this._pnlBTLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlBTLabel.Location = new System.Drawing.Point(0, 0);
            this._pnlBTLabel.Name = "_pnlBTLabel";
            this._pnlBTLabel.Size = new System.Drawing.Size(296, 135);
            this._pnlBTLabel.TabIndex = 154;
            // 
            // _UltraTabPageControl6
            // 
            this._UltraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl6.Name = "_UltraTabPageControl6";
            this._UltraTabPageControl6.Size = new System.Drawing.Size(296, 135);
            // 
            // _pnlTab
            // 
            this._pnlTab.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.None;
            this._pnlTab.Controls.Add(this._UltraTabSharedControlsPage1);
            this._pnlTab.Controls.Add(this._UltraTabPageControl1);
            this._pnlTab.Controls.Add(this._UltraTabPageControl2);
            this._pnlTab.Controls.Add(this._UltraTabPageControl3);
            this._pnlTab.Controls.Add(this._UltraTabPageControl4);
            this._pnlTab.Controls.Add(this._UltraTabPageControl5);
            this._pnlTab.Controls.Add(this._UltraTabPageControl7);
            this._pnlTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlTab.Location = new System.Drawing.Point(0, 224);
            this._pnlTab.MinimumSize = new System.Drawing.Size(714, 198);
            this._pnlTab.Name = "_pnlTab";
            this._pnlTab.SharedControlsPage = this._UltraTabSharedControlsPage1;
            this._pnlTab.Size = new System.Drawing.Size(938, 390);
            this._pnlTab.TabIndex = 310;
            this._pnlTab.TabPadding = new System.Drawing.Size(1, 4);
            UltraTab1.Key = "Items";
            UltraTab1.TabPage = this._UltraTabPageControl1;
            UltraTab1.Text = "Items Covered";
            UltraTab2.Key = "Contacts";
            UltraTab2.TabPage = this._UltraTabPageControl2;
            UltraTab2.Text = "Contacts";
            UltraTab3.Key = "Tickets";
            UltraTab3.TabPage = this._UltraTabPageControl3;
            UltraTab3.Text = "Service Tickets";
            UltraTab4.Key = "Maintenance";
            UltraTab4.TabPage = this._UltraTabPageControl4;
            UltraTab4.Text = "PM";
            UltraTab5.Key = "Incidents";
            UltraTab5.TabPage = this._UltraTabPageControl5;
            UltraTab5.Text = "Help Desk";
            UltraTab6.TabPage = this._UltraTabPageControl7;
            UltraTab6.Text = "Proposals";
            this._pnlTab.Tabs.AddRange((Infragistics.Win.UltraWinTabControl.UltraTab[])(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                UltraTab1,
                UltraTab2,
                UltraTab3,
                UltraTab4,
                UltraTab5,
                UltraTab6}));
            this._pnlTab.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.pnlTab_ActiveTabChanged);
            // 
            // _UltraTabSharedControlsPage1
            // 
            this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(934, 357);
            // 
            // _Panel6
            // 
            this._Panel6.Controls.Add(this._UltraTabControl2);
            this._Panel6.Controls.Add(this._UltraButton1);
            this._Panel6.Controls.Add(this._btnSave);
            this._Panel6.Controls.Add(this._btnRenew);
            this._Panel6.Controls.Add(this._UltraLabel15);
            this._Panel6.Controls.Add(this._dtLastPayment);
            this._Panel6.Controls.Add(this._UltraLabel19);
            this._Panel6.Controls.Add(this._txtAgreementTax);
            this._Panel6.Controls.Add(this._UltraLabel20);
            this._Panel6.Controls.Add(this._txtAgreementAmount);
            this._Panel6.Controls.Add(this._cboBillingCycle);
            this._Panel6.Controls.Add(this._UltraLabel14);
            this._Panel6.Controls.Add(this._UltraLabel13);
            this._Panel6.Controls.Add(this._dtAgrementEnd);
            this._Panel6.Controls.Add(this._cboAgreementLength);
            this._Panel6.Controls.Add(this._UltraLabel12);
            this._Panel6.Controls.Add(this._UltraLabel8);
            this._Panel6.Controls.Add(this._dtAgreementStart);
            this._Panel6.Controls.Add(this._UltraLabel7);
            this._Panel6.Controls.Add(this._txtAccountingID);
            this._Panel6.Controls.Add(this._chkNotRenewable);
            this._Panel6.Controls.Add(this._UltraLabel6);
            this._Panel6.Controls.Add(this._txtTaxCode);
            this._Panel6.Controls.Add(this._UltraLabel5);
            this._Panel6.Controls.Add(this._txtCustPO);
            this._Panel6.Controls.Add(this._UltraLabel2);
            this._Panel6.Controls.Add(this._dtLastProposal);
            this._Panel6.Controls.Add(this._UltraLabel11);
            this._Panel6.Controls.Add(this._dtPurchaseDate);
            this._Panel6.Controls.Add(this._UltraLabel10);
            this._Panel6.Controls.Add(this._dtFirstProposal);
            this._Panel6.Controls.Add(this._cboSalesperson);
            this._Panel6.Controls.Add(this._UltraLabel1);
            this._Panel6.Controls.Add(this._UltraLabel26);
            this._Panel6.Controls.Add(this._txtAgreementID);
            this._Panel6.Controls.Add(this._cboAgreementType);
            this._Panel6.Controls.Add(this._cboAgreementStatus);
            this._Panel6.Controls.Add(this._cboDivision);
            this._Panel6.Controls.Add(this._UltraLabel3);
            this._Panel6.Controls.Add(this._UltraLabel4);
            this._Panel6.Controls.Add(this._lblDivision);
            this._Panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel6.Location = new System.Drawing.Point(0, 0);
            this._Panel6.Name = "_Panel6";
            this._Panel6.Size = new System.Drawing.Size(938, 218);
            this._Panel6.TabIndex = 311;
            // 
            // _UltraTabControl2
            // 
            this._UltraTabControl2.Controls.Add(this._UltraTabSharedControlsPage2);
            this._UltraTabControl2.Controls.Add(this._UTPBilTo);
            this._UltraTabControl2.Controls.Add(this._UTEndUser);
            this._UltraTabControl2.Controls.Add(this._UltraTabPageControl6);
            this._UltraTabControl2.Location = new System.Drawing.Point(555, 6);
            this._UltraTabControl2.Name = "_UltraTabControl2";
            this._UltraTabControl2.SharedControlsPage = this._UltraTabSharedControlsPage2;
            this._UltraTabControl2.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this._UltraTabControl2.Size = new System.Drawing.Size(300, 160);
            this._UltraTabControl2.TabIndex = 1196;
            this._UltraTabControl2.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            UltraTab7.Key = "EndUser";
            UltraTab7.TabPage = this._UTEndUser;
            UltraTab7.Text = "End User";
            UltraTab8.Key = "BillTo";
            UltraTab8.TabPage = this._UTPBilTo;
            UltraTab8.Text = "Bill To";
            UltraTab9.Key = "SalesCredit";
            UltraTab9.TabPage = this._UltraTabPageControl6;
            UltraTab9.Text = "Sales Credit";
            this._UltraTabControl2.Tabs.AddRange((Infragistics.Win.UltraWinTabControl.UltraTab[])(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                UltraTab7,
                UltraTab8,
                UltraTab9}));
            this._UltraTabControl2.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // _UltraTabSharedControlsPage2
            // 
            this._UltraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabSharedControlsPage2.Name = "_UltraTabSharedControlsPage2";
            this._UltraTabSharedControlsPage2.Size = new System.Drawing.Size(296, 135);
            // 
            // _UltraButton1
            // 
            this._UltraButton1.Location = new System.Drawing.Point(412, 121);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.ShowFocusRect = false;
            this._UltraButton1.Size = new System.Drawing.Size(25, 20);
            this._UltraButton1.TabIndex = 358;
            this._UltraButton1.Text = "SP";
            this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // _btnSave
            // 
            this._btnSave.Location = new System.Drawing.Point(509, 193);
            this._btnSave.Name = "_btnSave";
            this._btnSave.ShowFocusRect = false;
            this._btnSave.Size = new System.Drawing.Size(36, 19);
            this._btnSave.TabIndex = 13;
            this._btnSave.Text = "Save";
            this._btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // _btnRenew
            // 
            this._btnRenew.Location = new System.Drawing.Point(460, 193);
            this._btnRenew.Name = "_btnRenew";
            this._btnRenew.ShowFocusRect = false;
            this._btnRenew.Size = new System.Drawing.Size(47, 19);
            this._btnRenew.TabIndex = 357;
            this._btnRenew.Text = "Renew";
            this._btnRenew.Click += new System.EventHandler(this.btnRenew_Click);
            // 
            // _UltraLabel15
            // 
            Appearance3.TextHAlignAsString = "Left";
            this._UltraLabel15.Appearance = Appearance3;
            this._UltraLabel15.AutoSize = true;
            this._UltraLabel15.Location = new System.Drawing.Point(322, 148);
            this._UltraLabel15.Name = "_UltraLabel15";
            this._UltraLabel15.Size = new System.Drawing.Size(87, 17);
            this._UltraLabel15.TabIndex = 354;
            this._UltraLabel15.Text = "Last Payment";
            // 
            // _dtLastPayment
            // 
            this._dtLastPayment.AutoSize = false;
            this._dtLastPayment.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtLastPayment.Location = new System.Drawing.Point(412, 144);
            this._dtLastPayment.Name = "_dtLastPayment";
            this._dtLastPayment.ReadOnly = true;
            this._dtLastPayment.Size = new System.Drawing.Size(133, 20);
            this._dtLastPayment.TabIndex = 353;
            this._dtLastPayment.Value = null;
            // 
            // _UltraLabel19
            // 
            this._UltraLabel19.AutoSize = true;
            this._UltraLabel19.Location = new System.Drawing.Point(322, 125);
            this._UltraLabel19.Name = "_UltraLabel19";
            this._UltraLabel19.Size = new System.Drawing.Size(27, 17);
            this._UltraLabel19.TabIndex = 352;
            this._UltraLabel19.Text = "Tax";
            // 
            // _txtAgreementTax
            // 
            this._txtAgreementTax.AutoSize = false;
            this._txtAgreementTax.Location = new System.Drawing.Point(439, 121);
            this._txtAgreementTax.Name = "_txtAgreementTax";
            this._txtAgreementTax.ReadOnly = true;
            this._txtAgreementTax.Size = new System.Drawing.Size(106, 20);
            this._txtAgreementTax.TabIndex = 350;
            // 
            // _UltraLabel20
            // 
            this._UltraLabel20.AutoSize = true;
            this._UltraLabel20.Location = new System.Drawing.Point(322, 102);
            this._UltraLabel20.Name = "_UltraLabel20";
            this._UltraLabel20.Size = new System.Drawing.Size(51, 17);
            this._UltraLabel20.TabIndex = 351;
            this._UltraLabel20.Text = "Amount";
            // 
            // _txtAgreementAmount
            // 
            this._txtAgreementAmount.AutoSize = false;
            this._txtAgreementAmount.Location = new System.Drawing.Point(412, 98);
            this._txtAgreementAmount.Name = "_txtAgreementAmount";
            this._txtAgreementAmount.ReadOnly = true;
            this._txtAgreementAmount.Size = new System.Drawing.Size(133, 20);
            this._txtAgreementAmount.TabIndex = 349;
            // 
            // _cboBillingCycle
            // 
            this._cboBillingCycle.AutoSize = false;
            this._cboBillingCycle.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboBillingCycle.Location = new System.Drawing.Point(412, 52);
            this._cboBillingCycle.Name = "_cboBillingCycle";
            this._cboBillingCycle.Size = new System.Drawing.Size(133, 20);
            this._cboBillingCycle.TabIndex = 11;
            // 
            // _UltraLabel14
            // 
            this._UltraLabel14.AutoSize = true;
            this._UltraLabel14.Location = new System.Drawing.Point(322, 55);
            this._UltraLabel14.Name = "_UltraLabel14";
            this._UltraLabel14.Size = new System.Drawing.Size(60, 17);
            this._UltraLabel14.TabIndex = 348;
            this._UltraLabel14.Text = "Bill Cycle";
            // 
            // _UltraLabel13
            // 
            Appearance4.TextHAlignAsString = "Left";
            this._UltraLabel13.Appearance = Appearance4;
            this._UltraLabel13.AutoSize = true;
            this._UltraLabel13.Location = new System.Drawing.Point(322, 79);
            this._UltraLabel13.Name = "_UltraLabel13";
            this._UltraLabel13.Size = new System.Drawing.Size(60, 17);
            this._UltraLabel13.TabIndex = 346;
            this._UltraLabel13.Text = "End Date";
            // 
            // _dtAgrementEnd
            // 
            this._dtAgrementEnd.AutoSize = false;
            this._dtAgrementEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtAgrementEnd.Location = new System.Drawing.Point(412, 75);
            this._dtAgrementEnd.Name = "_dtAgrementEnd";
            this._dtAgrementEnd.ReadOnly = true;
            this._dtAgrementEnd.Size = new System.Drawing.Size(133, 20);
            this._dtAgrementEnd.TabIndex = 345;
            this._dtAgrementEnd.Value = null;
            // 
            // _cboAgreementLength
            // 
            this._cboAgreementLength.AutoSize = false;
            this._cboAgreementLength.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboAgreementLength.Location = new System.Drawing.Point(412, 29);
            this._cboAgreementLength.Name = "_cboAgreementLength";
            this._cboAgreementLength.Size = new System.Drawing.Size(133, 20);
            this._cboAgreementLength.TabIndex = 10;
            this._cboAgreementLength.SelectionChanged += new System.EventHandler(this.cboAgreementLength_Change);
            // 
            // _UltraLabel12
            // 
            this._UltraLabel12.AutoSize = true;
            this._UltraLabel12.Location = new System.Drawing.Point(322, 32);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(46, 17);
            this._UltraLabel12.TabIndex = 344;
            this._UltraLabel12.Text = "Length";
            // 
            // _UltraLabel8
            // 
            Appearance6.TextHAlignAsString = "Left";
            this._UltraLabel8.Appearance = Appearance6;
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(322, 10);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(65, 17);
            this._UltraLabel8.TabIndex = 342;
            this._UltraLabel8.Text = "Start Date";
            // 
            // _dtAgreementStart
            // 
            this._dtAgreementStart.AutoSize = false;
            this._dtAgreementStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtAgreementStart.Location = new System.Drawing.Point(412, 6);
            this._dtAgreementStart.Name = "_dtAgreementStart";
            this._dtAgreementStart.Size = new System.Drawing.Size(133, 20);
            this._dtAgreementStart.TabIndex = 9;
            this._dtAgreementStart.Value = null;
            this._dtAgreementStart.ValueChanged += new System.EventHandler(this.dtAgreementStart_Change);
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(10, 125);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(48, 17);
            this._UltraLabel7.TabIndex = 340;
            this._UltraLabel7.Text = "Acct ID";
            // 
            // _txtAccountingID
            // 
            this._txtAccountingID.AutoSize = false;
            this._txtAccountingID.Location = new System.Drawing.Point(114, 122);
            this._txtAccountingID.Name = "_txtAccountingID";
            this._txtAccountingID.Size = new System.Drawing.Size(199, 20);
            this._txtAccountingID.TabIndex = 5;
            // 
            // _chkNotRenewable
            // 
            Appearance7.FontData.SizeInPoints = 7.75F;
            this._chkNotRenewable.Appearance = Appearance7;
            this._chkNotRenewable.Location = new System.Drawing.Point(413, 169);
            this._chkNotRenewable.Name = "_chkNotRenewable";
            this._chkNotRenewable.Size = new System.Drawing.Size(80, 16);
            this._chkNotRenewable.TabIndex = 12;
            this._chkNotRenewable.Text = "No Renewal";
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(10, 102);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(63, 17);
            this._UltraLabel6.TabIndex = 337;
            this._UltraLabel6.Text = "Tax Code";
            // 
            // _txtTaxCode
            // 
            this._txtTaxCode.AutoSize = false;
            this._txtTaxCode.Location = new System.Drawing.Point(114, 99);
            this._txtTaxCode.Name = "_txtTaxCode";
            this._txtTaxCode.Size = new System.Drawing.Size(199, 20);
            this._txtTaxCode.TabIndex = 4;
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(10, 79);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(55, 17);
            this._UltraLabel5.TabIndex = 335;
            this._UltraLabel5.Text = "Cust PO";
            // 
            // _txtCustPO
            // 
            this._txtCustPO.AutoSize = false;
            this._txtCustPO.Location = new System.Drawing.Point(114, 76);
            this._txtCustPO.Name = "_txtCustPO";
            this._txtCustPO.Size = new System.Drawing.Size(199, 20);
            this._txtCustPO.TabIndex = 3;
            // 
            // _UltraLabel2
            // 
            Appearance8.TextHAlignAsString = "Left";
            this._UltraLabel2.Appearance = Appearance8;
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(10, 195);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(87, 17);
            this._UltraLabel2.TabIndex = 333;
            this._UltraLabel2.Text = "Last Proposal";
            // 
            // _dtLastProposal
            // 
            this._dtLastProposal.AutoSize = false;
            this._dtLastProposal.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtLastProposal.Location = new System.Drawing.Point(114, 191);
            this._dtLastProposal.Name = "_dtLastProposal";
            this._dtLastProposal.Size = new System.Drawing.Size(115, 20);
            this._dtLastProposal.TabIndex = 8;
            this._dtLastProposal.Value = null;
            // 
            // _UltraLabel11
            // 
            Appearance9.TextHAlignAsString = "Left";
            this._UltraLabel11.Appearance = Appearance9;
            this._UltraLabel11.AutoSize = true;
            this._UltraLabel11.Location = new System.Drawing.Point(10, 172);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(93, 17);
            this._UltraLabel11.TabIndex = 331;
            this._UltraLabel11.Text = "Purchase Date";
            // 
            // _dtPurchaseDate
            // 
            this._dtPurchaseDate.AutoSize = false;
            this._dtPurchaseDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtPurchaseDate.Location = new System.Drawing.Point(114, 168);
            this._dtPurchaseDate.Name = "_dtPurchaseDate";
            this._dtPurchaseDate.Size = new System.Drawing.Size(115, 20);
            this._dtPurchaseDate.TabIndex = 7;
            this._dtPurchaseDate.Value = null;
            // 
            // _UltraLabel10
            // 
            Appearance10.TextHAlignAsString = "Left";
            this._UltraLabel10.Appearance = Appearance10;
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.Location = new System.Drawing.Point(10, 149);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(96, 17);
            this._UltraLabel10.TabIndex = 330;
            this._UltraLabel10.Text = "First Proposal *";
            // 
            // _dtFirstProposal
            // 
            this._dtFirstProposal.AutoSize = false;
            this._dtFirstProposal.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtFirstProposal.Location = new System.Drawing.Point(114, 145);
            this._dtFirstProposal.Name = "_dtFirstProposal";
            this._dtFirstProposal.Size = new System.Drawing.Size(115, 20);
            this._dtFirstProposal.TabIndex = 6;
            this._dtFirstProposal.Value = null;
            // 
            // _cboSalesperson
            // 
            this._cboSalesperson.AutoSize = false;
            this._cboSalesperson.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboSalesperson.Location = new System.Drawing.Point(1014, 164);
            this._cboSalesperson.Name = "_cboSalesperson";
            this._cboSalesperson.Size = new System.Drawing.Size(152, 20);
            this._cboSalesperson.TabIndex = 326;
            this._cboSalesperson.Visible = false;
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(945, 167);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(79, 17);
            this._UltraLabel1.TabIndex = 327;
            this._UltraLabel1.Text = "Salesperson";
            this._UltraLabel1.Visible = false;
            // 
            // _UltraLabel26
            // 
            this._UltraLabel26.AutoSize = true;
            this._UltraLabel26.Location = new System.Drawing.Point(944, 137);
            this._UltraLabel26.Name = "_UltraLabel26";
            this._UltraLabel26.Size = new System.Drawing.Size(52, 17);
            this._UltraLabel26.TabIndex = 325;
            this._UltraLabel26.Text = "Agrmt #";
            this._UltraLabel26.Visible = false;
            // 
            // _txtAgreementID
            // 
            this._txtAgreementID.AutoSize = false;
            this._txtAgreementID.Location = new System.Drawing.Point(1013, 136);
            this._txtAgreementID.Name = "_txtAgreementID";
            this._txtAgreementID.ReadOnly = true;
            this._txtAgreementID.Size = new System.Drawing.Size(88, 20);
            this._txtAgreementID.TabIndex = 324;
            this._txtAgreementID.Visible = false;
            // 
            // _cboAgreementType
            // 
            this._cboAgreementType.AutoSize = false;
            this._cboAgreementType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboAgreementType.Location = new System.Drawing.Point(114, 30);
            this._cboAgreementType.Name = "_cboAgreementType";
            this._cboAgreementType.Size = new System.Drawing.Size(199, 20);
            this._cboAgreementType.TabIndex = 1;
            // 
            // _cboAgreementStatus
            // 
            this._cboAgreementStatus.AutoSize = false;
            this._cboAgreementStatus.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboAgreementStatus.Location = new System.Drawing.Point(114, 53);
            this._cboAgreementStatus.Name = "_cboAgreementStatus";
            this._cboAgreementStatus.Size = new System.Drawing.Size(199, 20);
            this._cboAgreementStatus.TabIndex = 2;
            // 
            // _cboDivision
            // 
            this._cboDivision.AutoSize = false;
            this._cboDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboDivision.Location = new System.Drawing.Point(114, 7);
            this._cboDivision.Name = "_cboDivision";
            this._cboDivision.Size = new System.Drawing.Size(199, 20);
            this._cboDivision.TabIndex = 0;
            this._cboDivision.SelectionChanged += new System.EventHandler(this.cboDivision_SelectedIndexChanged);
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(10, 33);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(43, 17);
            this._UltraLabel3.TabIndex = 302;
            this._UltraLabel3.Text = "Type *";
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(10, 56);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(52, 17);
            this._UltraLabel4.TabIndex = 303;
            this._UltraLabel4.Text = "Status *";
            // 
            // _lblDivision
            // 
            this._lblDivision.AutoSize = true;
            this._lblDivision.Location = new System.Drawing.Point(10, 10);
            this._lblDivision.Name = "_lblDivision";
            this._lblDivision.Size = new System.Drawing.Size(97, 17);
            this._lblDivision.TabIndex = 301;
            this._lblDivision.Text = "Corp. Division *";
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 218);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 379;
            this._UltraSplitter1.Size = new System.Drawing.Size(938, 6);
            this._UltraSplitter1.TabIndex = 314;
            // 
            // ServiceAgreements
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._pnlTab);
            this.Controls.Add(this._UltraSplitter1);
            this.Controls.Add(this._Panel6);
            this.Name = "ServiceAgreements";
            this.Size = new System.Drawing.Size(938, 614);
            this._UltraTabPageControl1.ResumeLayout(false);
            this._Panel5.ResumeLayout(false);
            this._UltraTabPageControl2.ResumeLayout(false);
            this._Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._UltraExpandableGroupBox1).EndInit();
            this._UltraExpandableGroupBox1.ResumeLayout(false);
            this._UltraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._cboProjectContactTypes).EndInit();
            this._UltraTabPageControl3.ResumeLayout(false);
            this._UltraTabPageControl4.ResumeLayout(false);
            this._Panel4.ResumeLayout(false);
            this._UltraTabPageControl5.ResumeLayout(false);
            this._UltraTabPageControl7.ResumeLayout(false);
            this._Panel1.ResumeLayout(false);
            this._Panel7.ResumeLayout(false);
            this._UTEndUser.ResumeLayout(false);
            this._UTPBilTo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._pnlTab).EndInit();
            this._pnlTab.ResumeLayout(false);
            this._Panel6.ResumeLayout(false);
            this._Panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl2).EndInit();
            this._UltraTabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._dtLastPayment).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtAgreementTax).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtAgreementAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboBillingCycle).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._dtAgrementEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboAgreementLength).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._dtAgreementStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtAccountingID).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkNotRenewable).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtTaxCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCustPO).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._dtLastProposal).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._dtPurchaseDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._dtFirstProposal).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboSalesperson).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtAgreementID).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboAgreementType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboAgreementStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboDivision).EndInit();
            this.ResumeLayout(false);

	}
}
}
