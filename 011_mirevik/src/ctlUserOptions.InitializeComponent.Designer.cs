using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace mirevik
{
    public partial class ctlUserOptions : System.Windows.Forms.UserControl
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {

            var valueListItem1 = new Infragistics.Win.ValueListItem();
            var valueListItem2 = new Infragistics.Win.ValueListItem();
            var valueListItem3 = new Infragistics.Win.ValueListItem();
            var valueListItem4 = new Infragistics.Win.ValueListItem();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var clearButton = new EditorButton("Clear");
            var getNameButton = new EditorButton("GetName");
            var galleryCodeSaveButton = new EditorButton("Save");
            var googleKeySaveButton = new EditorButton("Save");
            var greetingSpeakButton = new EditorButton("Speak");
            var greetingSaveButton = new EditorButton("Save");
            UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            Panel3 = new System.Windows.Forms.Panel();
            pnlGooglePersonal = new System.Windows.Forms.Panel();
            grpEdit = new Infragistics.Win.Misc.UltraGroupBox();
            grpSched = new Infragistics.Win.Misc.UltraGroupBox();
            grpDel = new Infragistics.Win.Misc.UltraGroupBox();
            UltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            Panel1 = new System.Windows.Forms.Panel();
            Panel2 = new System.Windows.Forms.Panel();
            UltraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlLegend = new System.Windows.Forms.Panel();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            pnlColors = new Infragistics.Win.Misc.UltraPanel();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            cboInstallCorpDiv = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            Button9 = new Infragistics.Win.Misc.UltraButton();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            cboLegendDropDown = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ColorComboBox4 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            ColorComboBox2 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            UltraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            Panel8 = new System.Windows.Forms.Panel();
            Panel10 = new System.Windows.Forms.Panel();
            pnlServiceLegend = new System.Windows.Forms.Panel();
            UltraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            UltraColorPicker2 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            UltraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            UltraSplitter4 = new Infragistics.Win.Misc.UltraSplitter();
            pnlServCalConfig = new System.Windows.Forms.Panel();
            UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            pnlEventLegend = new System.Windows.Forms.Panel();
            btnDelete = new Infragistics.Win.Misc.UltraButton();
            UltraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            UltraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            txtMachineName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            chkIntegrateOutlookContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkIntegrateOutllookCalendar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkIntegrateEmail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            cboEventTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboEventBarColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            chkRequestReturnReceipt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            cboProjectMatrixVersion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            chkShowQuoteAlerts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnInstallNet = new Infragistics.Win.Misc.UltraButton();
            chkShowManagedLeads = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkAutoUpdateInternalPartNo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkRedX = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnCreateOrders = new Infragistics.Win.Misc.UltraButton();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            txtGalleryCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            txtGoogleKey = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtDefaultGreeting = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            chkUseVoiceFeedback = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            grpPOInvSettings = new Infragistics.Win.Misc.UltraGroupBox();
            chkIncludeSalesInitials = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkAddToEnd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkPreferPM = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkAutoUpdateActual = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkAdjustMFGDisc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkQSearch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkDoNotExpandQuotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pnlMapLocation = new System.Windows.Forms.Panel();
            UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            UltraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            txtSifPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            chkShowBOMPictures = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            AxAeEntrybox8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            txtPMPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            UltraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            chkShowAccountNumbers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkAllowTyping = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnAdd = new Infragistics.Win.Misc.UltraButton();
            pnlQBFiles = new System.Windows.Forms.Panel();
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            txtUNC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            UltraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            UltraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            Panel9 = new System.Windows.Forms.Panel();
            pnlRemember = new System.Windows.Forms.Panel();
            Panel11 = new System.Windows.Forms.Panel();
            UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            QB = new System.Windows.Forms.OpenFileDialog();
            FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            UltraTabPageControl3.SuspendLayout();
            Panel3.SuspendLayout();
            pnlGooglePersonal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpSched).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpDel).BeginInit();
            UltraTabPageControl4.SuspendLayout();
            Panel1.SuspendLayout();
            UltraTabPageControl10.SuspendLayout();
            pnlColors.ClientArea.SuspendLayout();
            pnlColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboInstallCorpDiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraOptionSet1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboLegendDropDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ColorComboBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ColorComboBox2).BeginInit();
            UltraTabPageControl7.SuspendLayout();
            Panel8.SuspendLayout();
            Panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraComboEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraColorPicker2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraColorPicker1).BeginInit();
            UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl2).BeginInit();
            UltraTabControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox1).BeginInit();
            UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtMachineName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIntegrateOutlookContacts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIntegrateOutllookCalendar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIntegrateEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboEventTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboEventBarColor).BeginInit();
            UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkRequestReturnReceipt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboProjectMatrixVersion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowQuoteAlerts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowManagedLeads).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAutoUpdateInternalPartNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkRedX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGalleryCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGoogleKey).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDefaultGreeting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkUseVoiceFeedback).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpPOInvSettings).BeginInit();
            grpPOInvSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkIncludeSalesInitials).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAddToEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPreferPM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAutoUpdateActual).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAdjustMFGDisc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkQSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDoNotExpandQuotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraNumericEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSifPath).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowBOMPictures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPMPath).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraCheckEditor4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraCheckEditor1).BeginInit();
            UltraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkShowAccountNumbers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllowTyping).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUNC).BeginInit();
            UltraTabPageControl5.SuspendLayout();
            Panel9.SuspendLayout();
            Panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).BeginInit();
            UltraTabControl1.SuspendLayout();
            base.SuspendLayout();
            // UltraTabPageControl3
            // 
            this.UltraTabPageControl3.Controls.Add(this.Panel3);
            this.UltraTabPageControl3.Location = new System.Drawing.Point(1, 28);
            this.UltraTabPageControl3.Name = "UltraTabPageControl3";
            this.UltraTabPageControl3.Size = new System.Drawing.Size(802, 300);
            // 
            // Panel3
            // 
            Panel3.Controls.Add(pnlGooglePersonal);
            Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel3.Location = new System.Drawing.Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(802, 300);
            Panel3.TabIndex = 3;
            // 
            // pnlGooglePersonal
            // 
            pnlGooglePersonal.Controls.Add(grpEdit);
            pnlGooglePersonal.Controls.Add(grpSched);
            pnlGooglePersonal.Controls.Add(grpDel);
            pnlGooglePersonal.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlGooglePersonal.Location = new System.Drawing.Point(0, 0);
            pnlGooglePersonal.Name = "pnlGooglePersonal";
            pnlGooglePersonal.Size = new System.Drawing.Size(802, 300);
            pnlGooglePersonal.TabIndex = 0;
            // 
            // grpEdit
            // 
            grpEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpEdit.ContentPadding.Bottom = 3;
            grpEdit.ContentPadding.Left = 3;
            grpEdit.ContentPadding.Right = 3;
            grpEdit.ContentPadding.Top = 3;
            grpEdit.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            grpEdit.Location = new System.Drawing.Point(525, 10);
            grpEdit.Name = "grpEdit";
            grpEdit.Size = new System.Drawing.Size(267, 280);
            grpEdit.TabIndex = 2;
            grpEdit.Text = "Users That Can Edit My Appointments";
            // 
            // grpSched
            // 
            grpSched.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            grpSched.ContentPadding.Bottom = 3;
            grpSched.ContentPadding.Left = 3;
            grpSched.ContentPadding.Right = 3;
            grpSched.ContentPadding.Top = 3;
            grpSched.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            grpSched.Location = new System.Drawing.Point(9, 10);
            grpSched.Name = "grpSched";
            grpSched.Size = new System.Drawing.Size(247, 280);
            grpSched.TabIndex = 0;
            grpSched.Text = "Users That Can Schedule For Me";
            // 
            // grpDel
            // 
            grpDel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            grpDel.ContentPadding.Bottom = 3;
            grpDel.ContentPadding.Left = 3;
            grpDel.ContentPadding.Right = 3;
            grpDel.ContentPadding.Top = 3;
            grpDel.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            grpDel.Location = new System.Drawing.Point(263, 10);
            grpDel.Name = "grpDel";
            grpDel.Size = new System.Drawing.Size(254, 280);
            grpDel.TabIndex = 1;
            grpDel.Text = "Users That Can Delete My Appointments";
            // 
            // UltraTabPageControl4
            // 
            this.UltraTabPageControl4.Controls.Add(Panel1);
            this.UltraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl4.Name = "UltraTabPageControl4";
            this.UltraTabPageControl4.Size = new System.Drawing.Size(802, 300);
            // 
            // Panel1
            // 
            Panel1.Controls.Add(Panel2);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(802, 300);
            Panel1.TabIndex = 579;
            // 
            // Panel2
            // 
            Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(802, 300);
            Panel2.TabIndex = 0;
            // 
            // UltraTabPageControl10
            // 
            this.UltraTabPageControl10.Controls.Add(pnlLegend);
            this.UltraTabPageControl10.Controls.Add(UltraSplitter1);
            this.UltraTabPageControl10.Controls.Add(pnlColors);
            this.UltraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl10.Name = "UltraTabPageControl10";
            this.UltraTabPageControl10.Size = new System.Drawing.Size(802, 300);
            // 
            // pnlLegend
            // 
            pnlLegend.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlLegend.Location = new System.Drawing.Point(222, 0);
            pnlLegend.Name = "pnlLegend";
            pnlLegend.Size = new System.Drawing.Size(580, 300);
            pnlLegend.TabIndex = 624;
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.Location = new System.Drawing.Point(218, 0);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 0;
            this.UltraSplitter1.Size = new System.Drawing.Size(4, 300);
            this.UltraSplitter1.TabIndex = 625;
            // 
            // pnlColors.ClientArea
            // 
            pnlColors.ClientArea.Controls.Add(UltraLabel9);
            pnlColors.ClientArea.Controls.Add(cboInstallCorpDiv);
            pnlColors.ClientArea.Controls.Add(UltraOptionSet1);
            pnlColors.ClientArea.Controls.Add(Button9);
            pnlColors.ClientArea.Controls.Add(UltraLabel11);
            pnlColors.ClientArea.Controls.Add(cboLegendDropDown);
            pnlColors.ClientArea.Controls.Add(ColorComboBox4);
            pnlColors.ClientArea.Controls.Add(ColorComboBox2);
            pnlColors.ClientArea.Controls.Add(UltraLabel10);
            pnlColors.Dock = System.Windows.Forms.DockStyle.Left;
            pnlColors.Location = new System.Drawing.Point(0, 0);
            pnlColors.Name = "pnlColors";
            pnlColors.Size = new System.Drawing.Size(218, 300);
            pnlColors.TabIndex = 578;
            // 
            // UltraLabel9
            // 
            UltraLabel9.AutoSize = true;
            UltraLabel9.Location = new System.Drawing.Point(10, 8);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new System.Drawing.Size(141, 21);
            UltraLabel9.TabIndex = 626;
            UltraLabel9.Text = "Corporate Division";
            // 
            // cboInstallCorpDiv
            // 
            this.cboInstallCorpDiv.AutoSize = false;
            this.cboInstallCorpDiv.Location = new System.Drawing.Point(8, 27);
            this.cboInstallCorpDiv.Name = "cboInstallCorpDiv";
            this.cboInstallCorpDiv.Size = new System.Drawing.Size(201, 22);
            this.cboInstallCorpDiv.TabIndex = 625;
            this.cboInstallCorpDiv.SelectionChanged += new System.EventHandler(cboInstallCorpDiv_SelectionChanged);
            // 
            // UltraOptionSet1
            // 
            this.UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "Division";
            valueListItem1.DisplayText = "Install Division";
            valueListItem2.DataValue = "Type";
            valueListItem2.DisplayText = "Install Type";
            UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2 });
            this.UltraOptionSet1.ItemSpacingHorizontal = 8;
            this.UltraOptionSet1.ItemSpacingVertical = 2;
            this.UltraOptionSet1.Location = new System.Drawing.Point(10, 61);
            this.UltraOptionSet1.Name = "UltraOptionSet1";
            this.UltraOptionSet1.Size = new System.Drawing.Size(183, 16);
            this.UltraOptionSet1.TabIndex = 10;
            this.UltraOptionSet1.ValueChanged += new System.EventHandler(UltraOptionSet1_ValueChanged);
            // 
            // Button9
            // 
            this.Button9.Location = new System.Drawing.Point(168, 164);
            this.Button9.Name = "Button9";
            this.Button9.ShowFocusRect = false;
            this.Button9.Size = new System.Drawing.Size(41, 23);
            this.Button9.TabIndex = 591;
            this.Button9.Text = "Add";
            this.Button9.Click += new System.EventHandler(Button9_Click);
            // 
            // UltraLabel11
            // 
            UltraLabel11.AutoSize = true;
            UltraLabel11.Location = new System.Drawing.Point(11, 139);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new System.Drawing.Size(76, 21);
            UltraLabel11.TabIndex = 590;
            UltraLabel11.Text = "Forecolor";
            // 
            // cboLegendDropDown
            // 
            this.cboLegendDropDown.AutoSize = false;
            this.cboLegendDropDown.Location = new System.Drawing.Point(8, 81);
            this.cboLegendDropDown.Name = "cboLegendDropDown";
            this.cboLegendDropDown.Size = new System.Drawing.Size(202, 22);
            this.cboLegendDropDown.TabIndex = 258;
            // 
            // ColorComboBox4
            // 
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8F;
            this.ColorComboBox4.Appearance = appearance1;
            this.ColorComboBox4.AutoSize = false;
            this.ColorComboBox4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ColorComboBox4.Color = System.Drawing.Color.Black;
            this.ColorComboBox4.Location = new System.Drawing.Point(69, 135);
            this.ColorComboBox4.Name = "ColorComboBox4";
            this.ColorComboBox4.Size = new System.Drawing.Size(141, 22);
            this.ColorComboBox4.TabIndex = 589;
            this.ColorComboBox4.Text = "Black";
            // 
            // ColorComboBox2
            // 
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 8F;
            this.ColorComboBox2.Appearance = appearance2;
            this.ColorComboBox2.AutoSize = false;
            this.ColorComboBox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ColorComboBox2.Color = System.Drawing.Color.LightBlue;
            this.ColorComboBox2.Location = new System.Drawing.Point(69, 108);
            this.ColorComboBox2.Name = "ColorComboBox2";
            this.ColorComboBox2.Size = new System.Drawing.Size(141, 22);
            this.ColorComboBox2.TabIndex = 587;
            this.ColorComboBox2.Text = "LightBlue";
            // 
            // UltraLabel10
            // 
            UltraLabel10.AutoSize = true;
            UltraLabel10.Location = new System.Drawing.Point(11, 112);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new System.Drawing.Size(78, 21);
            UltraLabel10.TabIndex = 588;
            UltraLabel10.Text = "Backcolor";
            // 
            // UltraTabPageControl7
            // 
            this.UltraTabPageControl7.Controls.Add(Panel8);
            this.UltraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl7.Name = "UltraTabPageControl7";
            this.UltraTabPageControl7.Size = new System.Drawing.Size(802, 300);
            // 
            // Panel8
            // 
            Panel8.Controls.Add(Panel10);
            Panel8.Controls.Add(UltraSplitter4);
            Panel8.Controls.Add(pnlServCalConfig);
            Panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel8.Location = new System.Drawing.Point(0, 0);
            Panel8.Name = "Panel8";
            Panel8.Size = new System.Drawing.Size(802, 300);
            Panel8.TabIndex = 580;
            // 
            // Panel10
            // 
            Panel10.Controls.Add(pnlServiceLegend);
            Panel10.Controls.Add(UltraComboEditor1);
            Panel10.Controls.Add(UltraButton2);
            Panel10.Controls.Add(UltraLabel8);
            Panel10.Controls.Add(UltraLabel2);
            Panel10.Controls.Add(UltraColorPicker2);
            Panel10.Controls.Add(UltraLabel7);
            Panel10.Controls.Add(UltraColorPicker1);
            Panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel10.Location = new System.Drawing.Point(0, 145);
            Panel10.Name = "Panel10";
            Panel10.Size = new System.Drawing.Size(802, 155);
            Panel10.TabIndex = 2;
            // 
            // pnlServiceLegend
            // 
            pnlServiceLegend.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlServiceLegend.Location = new System.Drawing.Point(4, 31);
            pnlServiceLegend.Name = "pnlServiceLegend";
            pnlServiceLegend.Size = new System.Drawing.Size(795, 121);
            pnlServiceLegend.TabIndex = 624;
            // 
            // UltraComboEditor1
            // 
            this.UltraComboEditor1.AutoSize = false;
            this.UltraComboEditor1.Location = new System.Drawing.Point(82, 5);
            this.UltraComboEditor1.Name = "UltraComboEditor1";
            this.UltraComboEditor1.Size = new System.Drawing.Size(188, 22);
            this.UltraComboEditor1.TabIndex = 258;
            // 
            // UltraButton2
            // 
            this.UltraButton2.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.UltraButton2.Location = new System.Drawing.Point(650, 6);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.ShowFocusRect = false;
            this.UltraButton2.Size = new System.Drawing.Size(33, 21);
            this.UltraButton2.TabIndex = 591;
            this.UltraButton2.Text = "Add";
            // 
            // UltraLabel8
            // 
            UltraLabel8.AutoSize = true;
            UltraLabel8.Location = new System.Drawing.Point(276, 9);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(78, 21);
            UltraLabel8.TabIndex = 588;
            UltraLabel8.Text = "Backcolor";
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new System.Drawing.Point(8, 9);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(102, 21);
            UltraLabel2.TabIndex = 259;
            UltraLabel2.Text = "Service Type";
            // 
            // UltraColorPicker2
            // 
            appearance3.FontData.Name = "Tahoma";
            appearance3.FontData.SizeInPoints = 8F;
            this.UltraColorPicker2.Appearance = appearance3;
            this.UltraColorPicker2.AutoSize = false;
            this.UltraColorPicker2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.UltraColorPicker2.Color = System.Drawing.Color.LightBlue;
            this.UltraColorPicker2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UltraColorPicker2.Location = new System.Drawing.Point(337, 5);
            this.UltraColorPicker2.Name = "UltraColorPicker2";
            this.UltraColorPicker2.Size = new System.Drawing.Size(121, 22);
            this.UltraColorPicker2.TabIndex = 587;
            this.UltraColorPicker2.Text = "LightBlue";
            // 
            // UltraLabel7
            // 
            UltraLabel7.AutoSize = true;
            UltraLabel7.Location = new System.Drawing.Point(466, 9);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(76, 21);
            UltraLabel7.TabIndex = 590;
            UltraLabel7.Text = "Forecolor";
            // 
            // UltraColorPicker1
            // 
            appearance5.FontData.Name = "Tahoma";
            appearance5.FontData.SizeInPoints = 8F;
            this.UltraColorPicker1.Appearance = appearance5;
            this.UltraColorPicker1.AutoSize = false;
            this.UltraColorPicker1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.UltraColorPicker1.Color = System.Drawing.Color.Black;
            this.UltraColorPicker1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UltraColorPicker1.Location = new System.Drawing.Point(523, 5);
            this.UltraColorPicker1.Name = "UltraColorPicker1";
            this.UltraColorPicker1.Size = new System.Drawing.Size(121, 22);
            this.UltraColorPicker1.TabIndex = 589;
            this.UltraColorPicker1.Text = "Black";
            // 
            // UltraSplitter4
            // 
            this.UltraSplitter4.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter4.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraSplitter4.Location = new System.Drawing.Point(0, 139);
            this.UltraSplitter4.Name = "UltraSplitter4";
            this.UltraSplitter4.RestoreExtent = 139;
            this.UltraSplitter4.Size = new System.Drawing.Size(802, 6);
            this.UltraSplitter4.TabIndex = 1;
            // 
            // pnlServCalConfig
            // 
            pnlServCalConfig.Dock = System.Windows.Forms.DockStyle.Top;
            pnlServCalConfig.Location = new System.Drawing.Point(0, 0);
            pnlServCalConfig.Name = "pnlServCalConfig";
            pnlServCalConfig.Size = new System.Drawing.Size(802, 139);
            pnlServCalConfig.TabIndex = 0;
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(UltraLabel16);
            this.UltraTabPageControl1.Controls.Add(pnlEventLegend);
            this.UltraTabPageControl1.Controls.Add(btnDelete);
            this.UltraTabPageControl1.Controls.Add(UltraTabControl2);
            this.UltraTabPageControl1.Controls.Add(UltraGroupBox1);
            this.UltraTabPageControl1.Controls.Add(UltraButton1);
            this.UltraTabPageControl1.Controls.Add(cboEventTypes);
            this.UltraTabPageControl1.Controls.Add(cboEventBarColor);
            this.UltraTabPageControl1.Controls.Add(UltraLabel3);
            this.UltraTabPageControl1.Controls.Add(UltraLabel1);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(1, 28);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(806, 475);
            // 
            // UltraLabel16
            // 
            UltraLabel16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance6.TextHAlignAsString = "Center";
            UltraLabel16.Appearance = appearance6;
            UltraLabel16.Location = new System.Drawing.Point(334, 6);
            UltraLabel16.Name = "UltraLabel16";
            UltraLabel16.Size = new System.Drawing.Size(137, 16);
            UltraLabel16.TabIndex = 626;
            UltraLabel16.Text = "Event Legend";
            // 
            // pnlEventLegend
            // 
            pnlEventLegend.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pnlEventLegend.Location = new System.Drawing.Point(482, 1);
            pnlEventLegend.Name = "pnlEventLegend";
            pnlEventLegend.Size = new System.Drawing.Size(323, 141);
            pnlEventLegend.TabIndex = 624;
            // 
            // btnDelete
            // 
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.Location = new System.Drawing.Point(383, 85);
            btnDelete.Name = "btnDelete";
            btnDelete.ShowFocusRect = false;
            btnDelete.Size = new System.Drawing.Size(48, 23);
            btnDelete.TabIndex = 625;
            btnDelete.Text = "Delete";
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // UltraTabControl2
            // 
            this.UltraTabControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.UltraTabControl2.Controls.Add(UltraTabSharedControlsPage2);
            this.UltraTabControl2.Controls.Add(this.UltraTabPageControl3);
            this.UltraTabControl2.Controls.Add(this.UltraTabPageControl4);
            this.UltraTabControl2.Controls.Add(this.UltraTabPageControl7);
            this.UltraTabControl2.Controls.Add(this.UltraTabPageControl10);
            this.UltraTabControl2.Location = new System.Drawing.Point(0, 147);
            this.UltraTabControl2.Name = "UltraTabControl2";
            this.UltraTabControl2.SharedControlsPage = UltraTabSharedControlsPage2;
            this.UltraTabControl2.Size = new System.Drawing.Size(806, 331);
            this.UltraTabControl2.TabIndex = 2;
            Infragistics.Win.UltraWinTabControl.UltraTab tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tab1.TabPage = this.UltraTabPageControl3;
            tab1.Text = "Event Sharing";
            Infragistics.Win.UltraWinTabControl.UltraTab tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tab2.TabPage = this.UltraTabPageControl4;
            tab2.Text = "Configure Inst Calendar";
            Infragistics.Win.UltraWinTabControl.UltraTab tab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tab3.TabPage = this.UltraTabPageControl10;
            tab3.Text = "Install Calendar Legend";
            Infragistics.Win.UltraWinTabControl.UltraTab tab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tab4.TabPage = this.UltraTabPageControl7;
            tab4.Text = "Service Calendar";
            this.UltraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {tab1, tab2, tab3, tab4});
            // 
            // UltraTabSharedControlsPage2
            // 
            this.UltraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage2.Name = "UltraTabSharedControlsPage2";
            this.UltraTabSharedControlsPage2.Size = new System.Drawing.Size(802, 300);
            // 
            // UltraGroupBox1
            // 
            UltraGroupBox1.ContentPadding.Bottom = 3;
            UltraGroupBox1.ContentPadding.Left = 3;
            UltraGroupBox1.ContentPadding.Right = 3;
            UltraGroupBox1.ContentPadding.Top = 3;
            UltraGroupBox1.Controls.Add(txtMachineName);
            UltraGroupBox1.Controls.Add(chkIntegrateOutlookContacts);
            UltraGroupBox1.Controls.Add(chkIntegrateOutllookCalendar);
            UltraGroupBox1.Controls.Add(chkIntegrateEmail);
            UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            UltraGroupBox1.Location = new System.Drawing.Point(1, 1);
            UltraGroupBox1.Name = "UltraGroupBox1";
            UltraGroupBox1.Size = new System.Drawing.Size(240, 143);
            UltraGroupBox1.TabIndex = 0;
            UltraGroupBox1.Text = "Outlook Settings";
            // 
            // txtMachineName
            // 
            this.txtMachineName.AutoSize = false;
            appearance9.TextHAlignAsString = "Center";
            clearButton.Appearance = appearance9;
            clearButton.Key = "Clear";
            clearButton.Text = "Clear";
            clearButton.Width = 40;
            appearance10.TextHAlignAsString = "Center";
            getNameButton.Appearance = appearance10;
            getNameButton.Key = "GetName";
            getNameButton.Text = "Register";
            getNameButton.Width = 58;
            this.txtMachineName.ButtonsRight.Add(clearButton);
            this.txtMachineName.ButtonsRight.Add(getNameButton);
            this.txtMachineName.Location = new System.Drawing.Point(11, 108);
            this.txtMachineName.Name = "txtMachineName";
            txtMachineName.NullText = "Sync this machine";
            this.txtMachineName.ReadOnly = true;
            this.txtMachineName.Size = new System.Drawing.Size(216, 22);
            this.txtMachineName.TabIndex = 264;
            this.txtMachineName.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtMachineName_EditorButtonClick);
            // 
            // chkIntegrateOutlookContacts
            // 
            this.chkIntegrateOutlookContacts.Location = new System.Drawing.Point(14, 52);
            this.chkIntegrateOutlookContacts.Name = "chkIntegrateOutlookContacts";
            this.chkIntegrateOutlookContacts.Size = new System.Drawing.Size(123, 20);
            this.chkIntegrateOutlookContacts.TabIndex = 2;
            this.chkIntegrateOutlookContacts.Text = "Integrate Contacts";
            this.chkIntegrateOutlookContacts.CheckedChanged += new System.EventHandler(chkIntegrateOutlookContacts_CheckedChanged);
            // 
            // chkIntegrateOutllookCalendar
            // 
            this.chkIntegrateOutllookCalendar.Location = new System.Drawing.Point(14, 28);
            this.chkIntegrateOutllookCalendar.Name = "chkIntegrateOutllookCalendar";
            this.chkIntegrateOutllookCalendar.Size = new System.Drawing.Size(166, 20);
            this.chkIntegrateOutllookCalendar.TabIndex = 1;
            this.chkIntegrateOutllookCalendar.Text = "Integrate Personal Calendar";
            this.chkIntegrateOutllookCalendar.CheckedChanged += new System.EventHandler(chkIntegrateOutllookCalendar_CheckedChanged);
            // 
            // chkIntegrateEmail
            // 
            this.chkIntegrateEmail.Location = new System.Drawing.Point(14, 77);
            this.chkIntegrateEmail.Name = "chkIntegrateEmail";
            this.chkIntegrateEmail.Size = new System.Drawing.Size(167, 18);
            this.chkIntegrateEmail.TabIndex = 0;
            this.chkIntegrateEmail.Text = "Integrate Outlook e-mail";
            this.chkIntegrateEmail.CheckedChanged += new System.EventHandler(chkIntegrateEmail_CheckedChanged);
            // 
            // UltraButton1
            // 
            this.UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UltraButton1.Location = new System.Drawing.Point(435, 85);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.Size = new System.Drawing.Size(38, 23);
            this.UltraButton1.TabIndex = 591;
            this.UltraButton1.Text = "Add";
            this.UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            // 
            // cboEventTypes
            // 
            this.cboEventTypes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboEventTypes.AutoSize = false;
            this.cboEventTypes.Location = new System.Drawing.Point(336, 29);
            this.cboEventTypes.Name = "cboEventTypes";
            this.cboEventTypes.Size = new System.Drawing.Size(137, 22);
            this.cboEventTypes.TabIndex = 258;
            // 
            // cboEventBarColor
            // 
            this.cboEventBarColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance7.FontData.Name = "Tahoma";
            appearance7.FontData.SizeInPoints = 8F;
            this.cboEventBarColor.Appearance = appearance7;
            this.cboEventBarColor.AutoSize = false;
            this.cboEventBarColor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.cboEventBarColor.Color = System.Drawing.Color.RoyalBlue;
            this.cboEventBarColor.Location = new System.Drawing.Point(336, 57);
            this.cboEventBarColor.Name = "cboEventBarColor";
            this.cboEventBarColor.Size = new System.Drawing.Size(137, 22);
            this.cboEventBarColor.TabIndex = 587;
            this.cboEventBarColor.Text = "RoyalBlue";
            // 
            // UltraLabel3
            // 
            UltraLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UltraLabel3.Location = new System.Drawing.Point(255, 60);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(76, 16);
            UltraLabel3.TabIndex = 588;
            UltraLabel3.Text = "Appt. Color";
            // 
            // UltraLabel1
            // 
            UltraLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UltraLabel1.Location = new System.Drawing.Point(255, 32);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(76, 16);
            UltraLabel1.TabIndex = 259;
            UltraLabel1.Text = "Event Type";
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(chkRequestReturnReceipt);
            this.UltraTabPageControl2.Controls.Add(UltraLabel19);
            this.UltraTabPageControl2.Controls.Add(cboProjectMatrixVersion);
            this.UltraTabPageControl2.Controls.Add(chkShowQuoteAlerts);
            this.UltraTabPageControl2.Controls.Add(btnInstallNet);
            this.UltraTabPageControl2.Controls.Add(chkShowManagedLeads);
            this.UltraTabPageControl2.Controls.Add(chkAutoUpdateInternalPartNo);
            this.UltraTabPageControl2.Controls.Add(chkRedX);
            this.UltraTabPageControl2.Controls.Add(btnCreateOrders);
            this.UltraTabPageControl2.Controls.Add(UltraLabel6);
            this.UltraTabPageControl2.Controls.Add(txtGalleryCode);
            this.UltraTabPageControl2.Controls.Add(UltraLabel5);
            this.UltraTabPageControl2.Controls.Add(txtGoogleKey);
            this.UltraTabPageControl2.Controls.Add(txtDefaultGreeting);
            this.UltraTabPageControl2.Controls.Add(UltraLabel4);
            this.UltraTabPageControl2.Controls.Add(chkUseVoiceFeedback);
            this.UltraTabPageControl2.Controls.Add(grpPOInvSettings);
            this.UltraTabPageControl2.Controls.Add(chkAutoUpdateActual);
            this.UltraTabPageControl2.Controls.Add(chkAdjustMFGDisc);
            this.UltraTabPageControl2.Controls.Add(chkQSearch);
            this.UltraTabPageControl2.Controls.Add(chkDoNotExpandQuotes);
            this.UltraTabPageControl2.Controls.Add(pnlMapLocation);
            this.UltraTabPageControl2.Controls.Add(UltraLabel18);
            this.UltraTabPageControl2.Controls.Add(UltraNumericEditor1);
            this.UltraTabPageControl2.Controls.Add(txtSifPath);
            this.UltraTabPageControl2.Controls.Add(UltraLabel17);
            this.UltraTabPageControl2.Controls.Add(chkShowBOMPictures);
            this.UltraTabPageControl2.Controls.Add(AxAeEntrybox8);
            this.UltraTabPageControl2.Controls.Add(UltraLabel26);
            this.UltraTabPageControl2.Controls.Add(txtPMPath);
            this.UltraTabPageControl2.Controls.Add(UltraLabel15);
            this.UltraTabPageControl2.Controls.Add(UltraCheckEditor4);
            this.UltraTabPageControl2.Controls.Add(UltraCheckEditor1);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(806, 475);
            // 
            // chkRequestReturnReceipt
            // 
            this.chkRequestReturnReceipt.Location = new System.Drawing.Point(7, 347);
            this.chkRequestReturnReceipt.Name = "chkRequestReturnReceipt";
            this.chkRequestReturnReceipt.Size = new System.Drawing.Size(282, 20);
            this.chkRequestReturnReceipt.TabIndex = 1224;
            this.chkRequestReturnReceipt.Text = "Always Request Return Receipt in Action Items";
            this.chkRequestReturnReceipt.CheckedChanged += new System.EventHandler(chkRequestReturnReceipt_CheckedChanged);
            // 
            // UltraLabel19
            // 
            UltraLabel19.AutoSize = true;
            UltraLabel19.Location = new System.Drawing.Point(382, 38);
            UltraLabel19.Name = "UltraLabel19";
            UltraLabel19.Size = new System.Drawing.Size(180, 21);
            UltraLabel19.TabIndex = 1223;
            UltraLabel19.Text = "Configura Spec Version";
            // 
            // cboProjectMatrixVersion
            // 
            this.cboProjectMatrixVersion.AutoSize = false;
            this.cboProjectMatrixVersion.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance8.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboProjectMatrixVersion.ButtonAppearance = appearance8;
            this.cboProjectMatrixVersion.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboProjectMatrixVersion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem3.DataValue = "4";
            valueListItem3.DisplayText = "Version 4";
            valueListItem4.DataValue = "5";
            valueListItem4.DisplayText = "Version 5";
            this.cboProjectMatrixVersion.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem3, valueListItem4 });
            this.cboProjectMatrixVersion.Location = new System.Drawing.Point(513, 35);
            this.cboProjectMatrixVersion.Name = "cboProjectMatrixVersion";
            this.cboProjectMatrixVersion.Size = new System.Drawing.Size(285, 20);
            this.cboProjectMatrixVersion.TabIndex = 1222;
            this.cboProjectMatrixVersion.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.cboProjectMatrixVersion.ValueChanged += new System.EventHandler(cboProjectMatrixVersion_ValueChanged);
            // 
            // chkShowQuoteAlerts
            // 
            this.chkShowQuoteAlerts.Location = new System.Drawing.Point(7, 371);
            this.chkShowQuoteAlerts.Name = "chkShowQuoteAlerts";
            this.chkShowQuoteAlerts.Size = new System.Drawing.Size(341, 26);
            this.chkShowQuoteAlerts.TabIndex = 1221;
            this.chkShowQuoteAlerts.Text = "Show Alerts From MFG Quote Tools When Completed";
            this.chkShowQuoteAlerts.Visible = false;
            // 
            // btnInstallNet
            // 
            this.btnInstallNet.Location = new System.Drawing.Point(697, 322);
            this.btnInstallNet.Name = "btnInstallNet";
            this.btnInstallNet.Size = new System.Drawing.Size(101, 23);
            this.btnInstallNet.TabIndex = 1219;
            this.btnInstallNet.Text = "Install .net 4.6.1";
            this.btnInstallNet.Click += new System.EventHandler(btnInstallNet_Click);
            // 
            // chkShowManagedLeads
            // 
            this.chkShowManagedLeads.Location = new System.Drawing.Point(7, 323);
            this.chkShowManagedLeads.Name = "chkShowManagedLeads";
            this.chkShowManagedLeads.Size = new System.Drawing.Size(282, 20);
            this.chkShowManagedLeads.TabIndex = 1218;
            this.chkShowManagedLeads.Text = "Show Leads for Salespeople I Manage";
            // 
            // chkAutoUpdateInternalPartNo
            // 
            this.chkAutoUpdateInternalPartNo.Enabled = false;
            this.chkAutoUpdateInternalPartNo.Location = new System.Drawing.Point(7, 278);
            this.chkAutoUpdateInternalPartNo.Name = "chkAutoUpdateInternalPartNo";
            this.chkAutoUpdateInternalPartNo.Size = new System.Drawing.Size(341, 41);
            this.chkAutoUpdateInternalPartNo.TabIndex = 7;
            this.chkAutoUpdateInternalPartNo.Text = "Automatically Update the Internal Part Number on BOM Items When I Change the MFG\'s" +
    " Part Number Using the Grid";
            this.chkAutoUpdateInternalPartNo.CheckedChanged += new System.EventHandler(chkAutoUpdateInternalPartNo_CheckedChanged);
            // 
            // chkRedX
            // 
            this.chkRedX.Enabled = false;
            this.chkRedX.Location = new System.Drawing.Point(516, 452);
            this.chkRedX.Name = "chkRedX";
            this.chkRedX.Size = new System.Drawing.Size(282, 21);
            this.chkRedX.TabIndex = 17;
            this.chkRedX.Text = "Use Visual Effects (Turn off if you get Red X)";
            this.chkRedX.CheckedChanged += new System.EventHandler(chkRedX_CheckedChanged);
            // 
            // btnCreateOrders
            // 
            this.btnCreateOrders.Location = new System.Drawing.Point(378, 777);
            this.btnCreateOrders.Name = "btnCreateOrders";
            this.btnCreateOrders.Size = new System.Drawing.Size(153, 23);
            this.btnCreateOrders.TabIndex = 1217;
            this.btnCreateOrders.Text = "Create Default Orders";
            this.btnCreateOrders.Visible = false;
            this.btnCreateOrders.Click += new System.EventHandler(btnCreateOrders_Click);
            // 
            // UltraLabel6
            // 
            UltraLabel6.AutoSize = true;
            UltraLabel6.Location = new System.Drawing.Point(382, 140);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(167, 21);
            UltraLabel6.TabIndex = 1216;
            UltraLabel6.Text = "Web Image Password";
            // 
            // txtGalleryCode
            // 
            this.txtGalleryCode.AutoSize = false;
            galleryCodeSaveButton.Key = "Save";
            galleryCodeSaveButton.Text = "Save";
            this.txtGalleryCode.ButtonsRight.Add(galleryCodeSaveButton);
            this.txtGalleryCode.Location = new System.Drawing.Point(513, 137);
            this.txtGalleryCode.Name = "txtGalleryCode";
            this.txtGalleryCode.Size = new System.Drawing.Size(285, 20);
            this.txtGalleryCode.TabIndex = 13;
            this.txtGalleryCode.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtGalleryCode_EditorButtonClick);
            // 
            // UltraLabel5
            // 
            UltraLabel5.AutoSize = true;
            UltraLabel5.Location = new System.Drawing.Point(382, 114);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(123, 21);
            UltraLabel5.TabIndex = 1214;
            UltraLabel5.Text = "Google API Key";
            // 
            // txtGoogleKey
            // 
            this.txtGoogleKey.AutoSize = false;
            googleKeySaveButton.Key = "Save";
            googleKeySaveButton.Text = "Save";
            this.txtGoogleKey.ButtonsRight.Add(googleKeySaveButton);
            this.txtGoogleKey.Location = new System.Drawing.Point(513, 112);
            this.txtGoogleKey.Name = "txtGoogleKey";
            this.txtGoogleKey.Size = new System.Drawing.Size(285, 20);
            this.txtGoogleKey.TabIndex = 12;
            this.txtGoogleKey.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtGoogleKey_EditorButtonClick);
            // 
            // txtDefaultGreeting
            // 
            greetingSpeakButton.Key = "Speak";
            greetingSpeakButton.Text = "Speak";
            greetingSaveButton.Key = "Save";
            greetingSaveButton.Text = "Save";
            this.txtDefaultGreeting.ButtonsRight.Add(greetingSpeakButton);
            this.txtDefaultGreeting.ButtonsRight.Add(greetingSaveButton);
            this.txtDefaultGreeting.Location = new System.Drawing.Point(513, 369);
            this.txtDefaultGreeting.Multiline = true;
            this.txtDefaultGreeting.Name = "txtDefaultGreeting";
            this.txtDefaultGreeting.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDefaultGreeting.Size = new System.Drawing.Size(285, 49);
            this.txtDefaultGreeting.TabIndex = 14;
            this.txtDefaultGreeting.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtDefaultGreeting_EditorButtonClick);
            // 
            // UltraLabel4
            // 
            UltraLabel4.Location = new System.Drawing.Point(513, 352);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(107, 16);
            UltraLabel4.TabIndex = 1210;
            UltraLabel4.Text = "Default Greeting";
            // 
            // chkUseVoiceFeedback
            // 
            this.chkUseVoiceFeedback.Location = new System.Drawing.Point(516, 426);
            this.chkUseVoiceFeedback.Name = "chkUseVoiceFeedback";
            this.chkUseVoiceFeedback.Size = new System.Drawing.Size(140, 23);
            this.chkUseVoiceFeedback.TabIndex = 15;
            this.chkUseVoiceFeedback.Text = "Use Voice Feedback";
            this.chkUseVoiceFeedback.CheckedChanged += new System.EventHandler(chkUseVoiceFeedback_CheckedChanged);
            // 
            // grpPOInvSettings
            // 
            grpPOInvSettings.Controls.Add(chkIncludeSalesInitials);
            grpPOInvSettings.Controls.Add(chkAddToEnd);
            grpPOInvSettings.Controls.Add(chkPreferPM);
            grpPOInvSettings.Location = new System.Drawing.Point(7, 398);
            grpPOInvSettings.Name = "grpPOInvSettings";
            grpPOInvSettings.Size = new System.Drawing.Size(341, 75);
            grpPOInvSettings.TabIndex = 1208;
            grpPOInvSettings.Text = "PO / Customer Invoice Settings";
            // 
            // chkIncludeSalesInitials
            // 
            this.chkIncludeSalesInitials.Location = new System.Drawing.Point(22, 24);
            this.chkIncludeSalesInitials.Name = "chkIncludeSalesInitials";
            this.chkIncludeSalesInitials.Size = new System.Drawing.Size(166, 16);
            this.chkIncludeSalesInitials.TabIndex = 0;
            this.chkIncludeSalesInitials.Text = "Include Salesperson Initials";
            this.chkIncludeSalesInitials.CheckedChanged += new System.EventHandler(chkIncludeSalesInitials_CheckedChanged);
            // 
            // chkAddToEnd
            // 
            this.chkAddToEnd.Enabled = false;
            this.chkAddToEnd.Location = new System.Drawing.Point(22, 46);
            this.chkAddToEnd.Name = "chkAddToEnd";
            this.chkAddToEnd.Size = new System.Drawing.Size(90, 16);
            this.chkAddToEnd.TabIndex = 2;
            this.chkAddToEnd.Text = "Add To End";
            this.chkAddToEnd.CheckedChanged += new System.EventHandler(chkAddToEnd_CheckedChanged);
            // 
            // chkPreferPM
            // 
            this.chkPreferPM.Enabled = false;
            this.chkPreferPM.Location = new System.Drawing.Point(213, 24);
            this.chkPreferPM.Name = "chkPreferPM";
            this.chkPreferPM.Size = new System.Drawing.Size(74, 16);
            this.chkPreferPM.TabIndex = 1;
            this.chkPreferPM.Text = "Prefer PM";
            this.chkPreferPM.CheckedChanged += new System.EventHandler(chkPreferPM_CheckedChanged);
            // 
            // chkAutoUpdateActual
            // 
            this.chkAutoUpdateActual.Location = new System.Drawing.Point(7, 232);
            this.chkAutoUpdateActual.Name = "chkAutoUpdateActual";
            this.chkAutoUpdateActual.Size = new System.Drawing.Size(341, 43);
            this.chkAutoUpdateActual.TabIndex = 6;
            this.chkAutoUpdateActual.Text = "Automatically Adjust the Actual Cost of Purchase Orders as I Change the Qty and /" +
    " or Cost Each";
            // 
            // chkAdjustMFGDisc
            // 
            this.chkAdjustMFGDisc.Location = new System.Drawing.Point(7, 173);
            this.chkAdjustMFGDisc.Name = "chkAdjustMFGDisc";
            this.chkAdjustMFGDisc.Size = new System.Drawing.Size(341, 56);
            this.chkAdjustMFGDisc.TabIndex = 5;
            this.chkAdjustMFGDisc.Text = "Adjust my MFG Discount % when I  change the List Price of a BOM Item. If not chec" +
    "ked then the Cost Ea will change based on the MFG Discount";
            this.chkAdjustMFGDisc.CheckedChanged += new System.EventHandler(chkAdjustMFGDisc_CheckedChanged);
            // 
            // chkQSearch
            // 
            this.chkQSearch.Location = new System.Drawing.Point(7, 143);
            this.chkQSearch.Name = "chkQSearch";
            this.chkQSearch.Size = new System.Drawing.Size(341, 27);
            this.chkQSearch.TabIndex = 4;
            this.chkQSearch.Text = "Always Show the Quick Search Toolbar";
            this.chkQSearch.CheckedChanged += new System.EventHandler(chkQSearch_CheckedChanged);
            // 
            // chkDoNotExpandQuotes
            // 
            this.chkDoNotExpandQuotes.Location = new System.Drawing.Point(7, 104);
            this.chkDoNotExpandQuotes.Name = "chkDoNotExpandQuotes";
            this.chkDoNotExpandQuotes.Size = new System.Drawing.Size(341, 36);
            this.chkDoNotExpandQuotes.TabIndex = 3;
            this.chkDoNotExpandQuotes.Text = "Do Not Automatically Expand Quotes to Show Attached Options on BOM Window";
            this.chkDoNotExpandQuotes.CheckedChanged += new System.EventHandler(chkDoNotExpandQuotes_CheckedChanged);
            // 
            // pnlMapLocation
            // 
            pnlMapLocation.Location = new System.Drawing.Point(513, 163);
            pnlMapLocation.Name = "pnlMapLocation";
            pnlMapLocation.Size = new System.Drawing.Size(285, 155);
            pnlMapLocation.TabIndex = 357;
            // 
            // UltraLabel18
            // 
            UltraLabel18.Location = new System.Drawing.Point(381, 654);
            UltraLabel18.Name = "UltraLabel18";
            UltraLabel18.Size = new System.Drawing.Size(182, 34);
            UltraLabel18.TabIndex = 356;
            UltraLabel18.Text = "Load This Many Customers in Project Close Ratio By Customer";
            UltraLabel18.Visible = false;
            // 
            // UltraNumericEditor1
            // 
            this.UltraNumericEditor1.Location = new System.Drawing.Point(587, 661);
            this.UltraNumericEditor1.Name = "UltraNumericEditor1";
            this.UltraNumericEditor1.Size = new System.Drawing.Size(100, 28);
            this.UltraNumericEditor1.TabIndex = 355;
            this.UltraNumericEditor1.Visible = false;
            this.UltraNumericEditor1.ValueChanged += new System.EventHandler(UltraNumericEditor1_ValueChanged);
            // 
            // txtSifPath
            // 
            EditorButton listRight = new EditorButton();
            listRight.Text = "Browse";
            this.txtSifPath.ButtonsRight.Add(listRight);
            this.txtSifPath.Enabled = false;
            this.txtSifPath.Location = new System.Drawing.Point(513, 86);
            this.txtSifPath.Name = "txtSifPath";
            this.txtSifPath.Size = new System.Drawing.Size(285, 28);
            this.txtSifPath.TabIndex = 11;
            this.txtSifPath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtSifPath_EditorButtonClick);
            // 
            // UltraLabel17
            // 
            UltraLabel17.Enabled = false;
            UltraLabel17.Location = new System.Drawing.Point(382, 89);
            UltraLabel17.Name = "UltraLabel17";
            UltraLabel17.Size = new System.Drawing.Size(107, 15);
            UltraLabel17.TabIndex = 353;
            UltraLabel17.Text = "Spec Sif Path";
            // 
            // chkShowBOMPictures
            // 
            this.chkShowBOMPictures.Location = new System.Drawing.Point(7, 75);
            this.chkShowBOMPictures.Name = "chkShowBOMPictures";
            this.chkShowBOMPictures.Size = new System.Drawing.Size(341, 26);
            this.chkShowBOMPictures.TabIndex = 2;
            this.chkShowBOMPictures.Text = "Show pictures in the BOM Items Grid";
            // 
            // AxAeEntrybox8
            // 
            this.AxAeEntrybox8.AutoSize = false;
            this.AxAeEntrybox8.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance11.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.AxAeEntrybox8.ButtonAppearance = appearance11;
            this.AxAeEntrybox8.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.AxAeEntrybox8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.AxAeEntrybox8.Location = new System.Drawing.Point(513, 61);
            this.AxAeEntrybox8.Name = "AxAeEntrybox8";
            this.AxAeEntrybox8.Size = new System.Drawing.Size(285, 20);
            this.AxAeEntrybox8.TabIndex = 10;
            this.AxAeEntrybox8.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel26
            // 
            UltraLabel26.AutoSize = true;
            UltraLabel26.Location = new System.Drawing.Point(382, 64);
            UltraLabel26.Name = "UltraLabel26";
            UltraLabel26.Size = new System.Drawing.Size(128, 21);
            UltraLabel26.TabIndex = 351;
            UltraLabel26.Text = "Sif Import to Use";
            // 
            // txtPMPath
            // 
            EditorButton EditorButton15 = new EditorButton();
            EditorButton15.Text = "Browse";
            this.txtPMPath.ButtonsRight.Add(EditorButton15);
            this.txtPMPath.Location = new System.Drawing.Point(513, 8);
            this.txtPMPath.Name = "txtPMPath";
            this.txtPMPath.Size = new System.Drawing.Size(285, 28);
            this.txtPMPath.TabIndex = 9;
            this.txtPMPath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtPMPath_EditorButtonClick);
            // 
            // UltraLabel15
            // 
            UltraLabel15.AutoSize = true;
            UltraLabel15.Location = new System.Drawing.Point(382, 11);
            UltraLabel15.Name = "UltraLabel15";
            UltraLabel15.Size = new System.Drawing.Size(158, 21);
            UltraLabel15.TabIndex = 256;
            UltraLabel15.Text = "Configura Spec Path";
            // 
            // UltraCheckEditor4
            // 
            this.UltraCheckEditor4.Location = new System.Drawing.Point(7, 38);
            this.UltraCheckEditor4.Name = "UltraCheckEditor4";
            this.UltraCheckEditor4.Size = new System.Drawing.Size(341, 34);
            this.UltraCheckEditor4.TabIndex = 1;
            this.UltraCheckEditor4.Text = "Always Assign Help Desk Incidents I Create To Me, Not To The General Queue";
            // 
            // UltraCheckEditor1
            // 
            this.UltraCheckEditor1.Location = new System.Drawing.Point(7, 7);
            this.UltraCheckEditor1.Name = "UltraCheckEditor1";
            this.UltraCheckEditor1.Size = new System.Drawing.Size(341, 28);
            this.UltraCheckEditor1.TabIndex = 0;
            this.UltraCheckEditor1.Text = "Use Confirmation Message Box When Exiting e-manage";
            // 
            // UltraTabPageControl6
            // 
            this.UltraTabPageControl6.Controls.Add(chkShowAccountNumbers);
            this.UltraTabPageControl6.Controls.Add(chkAllowTyping);
            this.UltraTabPageControl6.Controls.Add(btnAdd);
            this.UltraTabPageControl6.Controls.Add(pnlQBFiles);
            this.UltraTabPageControl6.Controls.Add(UltraLabel12);
            this.UltraTabPageControl6.Controls.Add(cboDivision);
            this.UltraTabPageControl6.Controls.Add(txtDescription);
            this.UltraTabPageControl6.Controls.Add(UltraLabel13);
            this.UltraTabPageControl6.Controls.Add(txtUNC);
            this.UltraTabPageControl6.Controls.Add(UltraLabel14);
            this.UltraTabPageControl6.Controls.Add(UltraFormattedLinkLabel1);
            this.UltraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl6.Name = "UltraTabPageControl6";
            this.UltraTabPageControl6.Size = new System.Drawing.Size(806, 475);
            // 
            // chkShowAccountNumbers
            // 
            this.chkShowAccountNumbers.Location = new System.Drawing.Point(587, 70);
            this.chkShowAccountNumbers.Name = "chkShowAccountNumbers";
            this.chkShowAccountNumbers.Size = new System.Drawing.Size(237, 20);
            this.chkShowAccountNumbers.TabIndex = 23;
            this.chkShowAccountNumbers.Text = "Show Acct #'s First in Drop Down";
            this.chkShowAccountNumbers.CheckedChanged += new System.EventHandler(chkShowAccountNumbers_CheckedChanged);
            // 
            // chkAllowTyping
            // 
            this.chkAllowTyping.Location = new System.Drawing.Point(587, 48);
            this.chkAllowTyping.Name = "chkAllowTyping";
            this.chkAllowTyping.Size = new System.Drawing.Size(237, 20);
            this.chkAllowTyping.TabIndex = 22;
            this.chkAllowTyping.Text = "Allow Typing in  the Account Drop Down";
            this.chkAllowTyping.CheckedChanged += new System.EventHandler(chkAllowTyping_CheckedChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(367, 64);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 23);
            this.btnAdd.TabIndex = 21;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // pnlQBFiles
            // 
            pnlQBFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlQBFiles.Location = new System.Drawing.Point(10, 96);
            pnlQBFiles.Name = "pnlQBFiles";
            pnlQBFiles.Size = new System.Drawing.Size(786, 352);
            pnlQBFiles.TabIndex = 20;
            // 
            // UltraLabel12
            // 
            UltraLabel12.Location = new System.Drawing.Point(17, 69);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new System.Drawing.Size(84, 15);
            UltraLabel12.TabIndex = 19;
            UltraLabel12.Text = "Division";
            // 
            // cboDivision
            // 
            this.cboDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDivision.Location = new System.Drawing.Point(117, 65);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(231, 28);
            this.cboDivision.TabIndex = 18;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(117, 39);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(231, 28);
            this.txtDescription.TabIndex = 17;
            // 
            // UltraLabel13
            // 
            UltraLabel13.Location = new System.Drawing.Point(17, 43);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new System.Drawing.Size(84, 15);
            UltraLabel13.TabIndex = 16;
            UltraLabel13.Text = "Description";
            // 
            // txtUNC
            // 
            EditorButton EditorButton12 = new EditorButton();
            EditorButton12.Text = "Browse";
            this.txtUNC.ButtonsRight.Add(EditorButton12);
            this.txtUNC.Location = new System.Drawing.Point(117, 12);
            this.txtUNC.Name = "txtUNC";
            this.txtUNC.Size = new System.Drawing.Size(231, 28);
            this.txtUNC.TabIndex = 15;
            this.txtUNC.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtUNC_EditorButtonClick);
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.Location = new System.Drawing.Point(17, 16);
            UltraLabel14.Name = "UltraLabel14";
            UltraLabel14.Size = new System.Drawing.Size(84, 15);
            UltraLabel14.TabIndex = 14;
            UltraLabel14.Text = "UNC Path";
            // 
            // UltraFormattedLinkLabel1
            // 
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.ItalicAsString = "False";
            appearance12.FontData.Name = "Tahoma";
            appearance12.FontData.SizeInPoints = 8F;
            appearance12.FontData.StrikeoutAsString = "False";
            appearance12.FontData.UnderlineAsString = "False";
            UltraFormattedLinkLabel1.Appearance = appearance12;
            UltraFormattedLinkLabel1.Location = new System.Drawing.Point(587, 12);
            UltraFormattedLinkLabel1.Name = "UltraFormattedLinkLabel1";
            UltraFormattedLinkLabel1.Size = new System.Drawing.Size(237, 29);
            UltraFormattedLinkLabel1.TabIndex = 6;
            UltraFormattedLinkLabel1.TabStop = true;
            UltraFormattedLinkLabel1.Value = "Install the QuickBooks Integration Files On This Computer&edsp;&edsp;(Click Here)";
            UltraFormattedLinkLabel1.Click += new System.EventHandler(UltraFormattedLinkLabel1_Click);
            // 
            // UltraTabPageControl5
            // 
            this.UltraTabPageControl5.Controls.Add(Panel9);
            this.UltraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl5.Name = "UltraTabPageControl5";
            this.UltraTabPageControl5.Size = new System.Drawing.Size(806, 475);
            // 
            // Panel9
            // 
            Panel9.Controls.Add(pnlRemember);
            Panel9.Controls.Add(Panel11);
            Panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel9.Location = new System.Drawing.Point(0, 0);
            Panel9.Name = "Panel9";
            Panel9.Size = new System.Drawing.Size(806, 475);
            Panel9.TabIndex = 1;
            // 
            // pnlRemember
            // 
            pnlRemember.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlRemember.Location = new System.Drawing.Point(0, 0);
            pnlRemember.Name = "pnlRemember";
            pnlRemember.Size = new System.Drawing.Size(806, 447);
            pnlRemember.TabIndex = 0;
            // 
            // Panel11
            // 
            Panel11.Controls.Add(UltraButton3);
            Panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel11.Location = new System.Drawing.Point(0, 447);
            Panel11.Name = "Panel11";
            Panel11.Size = new System.Drawing.Size(806, 28);
            Panel11.TabIndex = 1;
            // 
            // UltraButton3
            // 
            UltraButton3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            UltraButton3.Location = new System.Drawing.Point(703, 4);
            UltraButton3.Name = "UltraButton3";
            UltraButton3.Size = new System.Drawing.Size(100, 21);
            UltraButton3.TabIndex = 0;
            UltraButton3.Text = "Delete Selected";
            UltraButton3.Click += new System.EventHandler(UltraButton3_Click);
            // 
            // UltraTabControl1
            // 
            this.UltraTabControl1.Controls.Add(UltraTabSharedControlsPage1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl2);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl6);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl5);
            this.UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.UltraTabControl1.Name = "UltraTabControl1";
            this.UltraTabControl1.SharedControlsPage = UltraTabSharedControlsPage1;
            this.UltraTabControl1.Size = new System.Drawing.Size(810, 506);
            this.UltraTabControl1.TabIndex = 2;
            this.UltraTabControl1.TabPadding = new System.Drawing.Size(3, 1);
            Infragistics.Win.UltraWinTabControl.UltraTab tab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tab5.TabPage = this.UltraTabPageControl1;
            tab5.Text = "e-mail and Calendars";
            Infragistics.Win.UltraWinTabControl.UltraTab tab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tab6.TabPage = this.UltraTabPageControl2;
            tab6.Text = "Personal Settings";
            Infragistics.Win.UltraWinTabControl.UltraTab tab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tab7.TabPage = this.UltraTabPageControl6;
            tab7.Key = "qb";
            tab7.Text = "QuickBooks";
            Infragistics.Win.UltraWinTabControl.UltraTab tab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tab8.TabPage = this.UltraTabPageControl5;
            tab8.Key = "remember";
            tab8.Text = "Remembered Report Settings";
            this.UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {tab5, tab6, tab7, tab8});
            this.UltraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(UltraTabControl1_SelectedTabChanged);
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(806, 475);
            QB.Filter = "Quick Books Company Files (*.QBW)|*.QBW";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UltraTabControl1);
            this.Name = "ctlUserOptions";
            this.Size = new System.Drawing.Size(810, 506);
            UltraTabPageControl3.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            pnlGooglePersonal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpSched).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpDel).EndInit();
            UltraTabPageControl4.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            UltraTabPageControl10.ResumeLayout(false);
            pnlColors.ClientArea.ResumeLayout(false);
            pnlColors.ClientArea.PerformLayout();
            pnlColors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboInstallCorpDiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraOptionSet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboLegendDropDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)ColorComboBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)ColorComboBox2).EndInit();
            UltraTabPageControl7.ResumeLayout(false);
            Panel8.ResumeLayout(false);
            Panel10.ResumeLayout(false);
            Panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)UltraComboEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraColorPicker2).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraColorPicker1).EndInit();
            UltraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraTabControl2).EndInit();
            UltraTabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox1).EndInit();
            UltraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtMachineName).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIntegrateOutlookContacts).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIntegrateOutllookCalendar).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIntegrateEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboEventTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboEventBarColor).EndInit();
            UltraTabPageControl2.ResumeLayout(false);
            UltraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkRequestReturnReceipt).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboProjectMatrixVersion).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowQuoteAlerts).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowManagedLeads).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAutoUpdateInternalPartNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkRedX).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGalleryCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGoogleKey).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDefaultGreeting).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUseVoiceFeedback).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpPOInvSettings).EndInit();
            grpPOInvSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkIncludeSalesInitials).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAddToEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPreferPM).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAutoUpdateActual).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAdjustMFGDisc).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkQSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDoNotExpandQuotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraNumericEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSifPath).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowBOMPictures).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPMPath).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraCheckEditor4).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraCheckEditor1).EndInit();
            UltraTabPageControl6.ResumeLayout(false);
            UltraTabPageControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkShowAccountNumbers).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAllowTyping).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUNC).EndInit();
            UltraTabPageControl5.ResumeLayout(false);
            Panel9.ResumeLayout(false);
            Panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).EndInit();
            UltraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
