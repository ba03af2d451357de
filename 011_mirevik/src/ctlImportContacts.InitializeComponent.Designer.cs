using System;

namespace mirevik
{
    public partial class ctlImportContacts : System.Windows.Forms.UserControl
    {

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var CustomItemNodes_18_1 = new Infragistics.Win.ValueListItem();
            var CustomItemNodes_25_1 = new Infragistics.Win.ValueListItem();
            var CustomItemNodes_32_1 = new Infragistics.Win.ValueListItem();
            var Appearance76 = new Infragistics.Win.Appearance();
            var Appearance77 = new Infragistics.Win.Appearance();
            var Appearance78 = new Infragistics.Win.Appearance();
            var EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var ValueListItem4 = new Infragistics.Win.ValueListItem();
            var ValueListItem5 = new Infragistics.Win.ValueListItem();
            var ValueListItem6 = new Infragistics.Win.ValueListItem();
            var ValueListItem7 = new Infragistics.Win.ValueListItem();
            var Appearance82 = new Infragistics.Win.Appearance();
            var Appearance83 = new Infragistics.Win.Appearance();
            var Appearance34 = new Infragistics.Win.Appearance();
            var EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
            var EditorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
            var Appearance36 = new Infragistics.Win.Appearance();
            var Appearance84 = new Infragistics.Win.Appearance();
            var Appearance86 = new Infragistics.Win.Appearance();
            var Appearance88 = new Infragistics.Win.Appearance();
            var Appearance90 = new Infragistics.Win.Appearance();
            var Appearance92 = new Infragistics.Win.Appearance();
            var Appearance105 = new Infragistics.Win.Appearance();
            var Appearance106 = new Infragistics.Win.Appearance();
            var Appearance122 = new Infragistics.Win.Appearance();
            var StateEditorButton5 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            var Appearance123 = new Infragistics.Win.Appearance();
            var Appearance124 = new Infragistics.Win.Appearance();
            var EditorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var Appearance148 = new Infragistics.Win.Appearance();
            var Appearance172 = new Infragistics.Win.Appearance();
            var Appearance177 = new Infragistics.Win.Appearance();
            var Appearance248 = new Infragistics.Win.Appearance();
            var Appearance249 = new Infragistics.Win.Appearance();
            var Appearance253 = new Infragistics.Win.Appearance();
            var Appearance256 = new Infragistics.Win.Appearance();
            var Appearance262 = new Infragistics.Win.Appearance();
            var Appearance269 = new Infragistics.Win.Appearance();
            var Appearance278 = new Infragistics.Win.Appearance();
            var Appearance303 = new Infragistics.Win.Appearance();
            var Appearance304 = new Infragistics.Win.Appearance();
            var EditorButton9 = new Infragistics.Win.UltraWinEditors.EditorButton("Refresh");
            var Appearance309 = new Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlImportContacts));
            var EditorButton10 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            var Appearance326 = new Infragistics.Win.Appearance();
            var Appearance327 = new Infragistics.Win.Appearance();
            var EditorButton11 = new Infragistics.Win.UltraWinEditors.EditorButton("Refresh");
            var Appearance331 = new Infragistics.Win.Appearance();
            var EditorButton12 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            var Appearance334 = new Infragistics.Win.Appearance();
            var Appearance335 = new Infragistics.Win.Appearance();
            var StateEditorButton9 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            var Appearance339 = new Infragistics.Win.Appearance();
            var Appearance340 = new Infragistics.Win.Appearance();
            var StateEditorButton10 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            var Appearance341 = new Infragistics.Win.Appearance();
            var Appearance342 = new Infragistics.Win.Appearance();
            var StateEditorButton6 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            var Appearance343 = new Infragistics.Win.Appearance();
            var Appearance344 = new Infragistics.Win.Appearance();
            var StateEditorButton7 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            var Appearance346 = new Infragistics.Win.Appearance();
            var Appearance347 = new Infragistics.Win.Appearance();
            var StateEditorButton8 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            var Appearance353 = new Infragistics.Win.Appearance();
            var Appearance354 = new Infragistics.Win.Appearance();
            var StateEditorButton11 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            var Appearance355 = new Infragistics.Win.Appearance();
            var Appearance356 = new Infragistics.Win.Appearance();
            var Appearance357 = new Infragistics.Win.Appearance();
            var Appearance358 = new Infragistics.Win.Appearance();
            var Appearance359 = new Infragistics.Win.Appearance();
            var Appearance376 = new Infragistics.Win.Appearance();
            var Appearance416 = new Infragistics.Win.Appearance();
            var Appearance434 = new Infragistics.Win.Appearance();
            var Appearance435 = new Infragistics.Win.Appearance();
            var Appearance436 = new Infragistics.Win.Appearance();
            var Appearance437 = new Infragistics.Win.Appearance();
            var Appearance438 = new Infragistics.Win.Appearance();
            var Appearance439 = new Infragistics.Win.Appearance();
            var Appearance440 = new Infragistics.Win.Appearance();
            var Appearance441 = new Infragistics.Win.Appearance();
            var Appearance442 = new Infragistics.Win.Appearance();
            var Appearance443 = new Infragistics.Win.Appearance();
            var Appearance444 = new Infragistics.Win.Appearance();
            var Appearance445 = new Infragistics.Win.Appearance();
            var Appearance446 = new Infragistics.Win.Appearance();
            var Appearance447 = new Infragistics.Win.Appearance();
            var Appearance448 = new Infragistics.Win.Appearance();
            var Appearance449 = new Infragistics.Win.Appearance();
            var Appearance450 = new Infragistics.Win.Appearance();
            var Appearance451 = new Infragistics.Win.Appearance();
            var Appearance452 = new Infragistics.Win.Appearance();
            var Appearance453 = new Infragistics.Win.Appearance();
            var Appearance454 = new Infragistics.Win.Appearance();
            var Appearance455 = new Infragistics.Win.Appearance();
            var Appearance456 = new Infragistics.Win.Appearance();
            var Appearance457 = new Infragistics.Win.Appearance();
            var Appearance458 = new Infragistics.Win.Appearance();
            var Appearance459 = new Infragistics.Win.Appearance();
            var Appearance460 = new Infragistics.Win.Appearance();
            var Appearance461 = new Infragistics.Win.Appearance();
            var Appearance462 = new Infragistics.Win.Appearance();
            var Appearance463 = new Infragistics.Win.Appearance();
            var Appearance464 = new Infragistics.Win.Appearance();
            var Appearance465 = new Infragistics.Win.Appearance();
            var Appearance466 = new Infragistics.Win.Appearance();
            var Appearance467 = new Infragistics.Win.Appearance();
            var Appearance468 = new Infragistics.Win.Appearance();
            var Appearance469 = new Infragistics.Win.Appearance();
            var PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Import Grid Options");
            var StateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CapitalCasing", "");
            var StateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CapitalCasing", "");
            var Appearance138 = new Infragistics.Win.Appearance();
            var Appearance139 = new Infragistics.Win.Appearance();
            var Appearance143 = new Infragistics.Win.Appearance();
            var UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var UltraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            btnResetNearby = new Infragistics.Win.Misc.UltraButton();
            btnResetNearby.Click += new EventHandler(btnResetNearby_Click);
            UltraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            cboOpenNow = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            btnNearbyBuildGrid = new Infragistics.Win.Misc.UltraButton();
            btnNearbyBuildGrid.Click += new EventHandler(btnNearbyBuildGrid_Click);
            UltraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            cboType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            txtKeyword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtRadius = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            pnlMapLocation = new System.Windows.Forms.Panel();
            UltraLabel50 = new Infragistics.Win.Misc.UltraLabel();
            UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraButton2.Click += new EventHandler(UltraButton2_Click);
            UltraLabel51 = new Infragistics.Win.Misc.UltraLabel();
            cboTextSearchTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel52 = new Infragistics.Win.Misc.UltraLabel();
            txtIn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            txtLookFor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            chkSearchGoogle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkSearchGoogle.CheckedChanged += new EventHandler(chkSearchGoogle_CheckedChanged);
            txtQuery = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraCheckEditor1.CheckedChanged += new EventHandler(UltraCheckEditor1_CheckedChanged);
            btnLoadData = new Infragistics.Win.Misc.UltraButton();
            btnLoadData.Click += new EventHandler(btnLoadData_Click);
            btnReloadDropDowns = new Infragistics.Win.Misc.UltraButton();
            btnReloadDropDowns.Click += new EventHandler(btnReloadDropDowns_Click);
            cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboCorporateDivision.SelectionChanged += new EventHandler(cboCorporateDivision_SelectionChanged);
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            cboTableName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboTableName.SelectionChanged += new EventHandler(cboTableName_SelectionChanged);
            lblTableName = new Infragistics.Win.Misc.UltraLabel();
            chkHeader = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            lblDelimeter = new Infragistics.Win.Misc.UltraLabel();
            txtDelimeter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            txtDataLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtDataLocation.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtDataLocation_EditorButtonClick);
            txtDataLocation.Leave += new EventHandler(txtDataLocation_Leave);
            cboDatasource = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboDatasource.SelectionChanged += new EventHandler(cboDatasource_SelectionChanged);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            UltraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            cboInterestedIn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            chkGeoCode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            cboImportMaps = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboImportMaps.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboImportMaps_EditorButtonClick);
            cboImportMaps.KeyDown += new System.Windows.Forms.KeyEventHandler(cboImportMaps_KeyDown);
            cboImportMaps.SelectionChanged += new EventHandler(cboImportMaps_SelectionChanged);
            cboImportMaps.TextChanged += new EventHandler(cboImportMaps_TextChanged);
            chkDelete = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cboBillTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            cboShipTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            cboState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            cboCity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            cboContactStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboContactStatus.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboContactStatus_AfterEditorButtonCheckStateChanged);
            UltraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            cboTaxExempt = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboTaxExempt.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboTaxExempt_EditorButtonClick);
            UltraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            cboUser4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            cboUser2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            cboUser3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            cboUser1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            lblInterestedIn = new Infragistics.Win.Misc.UltraLabel();
            UltraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            btnImport = new Infragistics.Win.Misc.UltraButton();
            btnImport.Click += new EventHandler(btnImport_Click);
            chkCapital = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cboCampaigns = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboCampaigns.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboCampaigns_EditorButtonClick);
            lblCampaign = new Infragistics.Win.Misc.UltraLabel();
            cboGroups = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboGroups.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboGroups_EditorButtonClick);
            UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            chkLead = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkLead.CheckedChanged += new EventHandler(chkLead_CheckedChanged);
            chkAllSalepeople = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkAllSalepeople.CheckedChanged += new EventHandler(chkAllSalepeople_CheckedChanged);
            cboCompanyStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboCompanyStatus.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboCompanyStatus_AfterEditorButtonCheckStateChanged);
            lblStatus = new Infragistics.Win.Misc.UltraLabel();
            cboReferredBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboReferredBy.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboReferredBy_AfterEditorButtonCheckStateChanged);
            UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            cboContactType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboContactType.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboContactType_AfterEditorButtonCheckStateChanged);
            UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            cboMarketType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboMarketType.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboMarketType_AfterEditorButtonCheckStateChanged);
            UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            cboSalesTerritory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboSalesTerritory.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboSalesTerritory_AfterEditorButtonCheckStateChanged);
            lblTerritory = new Infragistics.Win.Misc.UltraLabel();
            cboCompanyType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboCompanyType.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboCompanyType_AfterEditorButtonCheckStateChanged);
            UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            cboSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            cboTollFree = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            cboFax = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            cboMainPhone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            cboZipCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            cboAddress2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            cboAddress1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            cboLocationName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            cboCompanyName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            cboWebSite = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            cboWorkEmail = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            cboMobilePhone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            cboDirectFax = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            cboExtension = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            cboDirectPhone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            cboDepartment = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            cboTitle = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            cboLastName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            cboMiddleName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            cboFirstName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboFirstName.SelectionChanged += new EventHandler(cboFirstName_SelectionChanged);
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            cboSalultation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            UltraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            pnlSrchProgress = new Infragistics.Win.Misc.UltraPanel();
            UltraActivityIndicator1 = new Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator();
            lblProgressText = new Infragistics.Win.Misc.UltraLabel();
            _ctlImportContacts_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            _ctlImportContacts_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ctlImportContacts_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ctlImportContacts_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            BackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorker1_DoWork);
            BackgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(BackgroundWorker1_ProgressChanged);
            BackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorker1_RunWorkerCompleted);
            Panel3 = new Infragistics.Win.Misc.UltraPanel();
            txtStreet = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            lblCompany = new Infragistics.Win.Misc.UltraLabel();
            txtZipCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            btnCompany = new Infragistics.Win.Misc.UltraButton();
            btnCompany.Click += new EventHandler(btnCompany_Click);
            UltraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            cboYahooCity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            State = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            cboYahooState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            txtCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            pnlGoogle = new System.Windows.Forms.Panel();
            UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            btnZalvovex = new Infragistics.Win.Misc.UltraButton();
            btnZalvovex.Click += new EventHandler(btnZalvovex_Click);
            UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboOpenNow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtKeyword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRadius).BeginInit();
            UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboTextSearchTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLookFor).BeginInit();
            UltraPanel1.ClientArea.SuspendLayout();
            UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkSearchGoogle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtQuery).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraCheckEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboTableName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDelimeter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataLocation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDatasource).BeginInit();
            UltraPanel2.ClientArea.SuspendLayout();
            UltraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboInterestedIn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkGeoCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboImportMaps).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBillTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboShipTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboContactStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboTaxExempt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboUser4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboUser2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboUser3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboUser1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCapital).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCampaigns).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkLead).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllSalepeople).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCompanyStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboReferredBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboContactType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMarketType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesTerritory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCompanyType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesperson).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboTollFree).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboFax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMainPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboZipCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboAddress2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboAddress1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboLocationName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCompanyName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboWebSite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboWorkEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMobilePhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDirectFax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboExtension).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDirectPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDepartment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboLastName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMiddleName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboFirstName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalultation).BeginInit();
            UltraPanel3.ClientArea.SuspendLayout();
            UltraPanel3.SuspendLayout();
            pnlSrchProgress.ClientArea.SuspendLayout();
            pnlSrchProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            Panel3.ClientArea.SuspendLayout();
            Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtStreet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtZipCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboYahooCity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboYahooState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyName).BeginInit();
            pnlGoogle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).BeginInit();
            UltraTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            UltraTabPageControl1.Controls.Add(btnResetNearby);
            UltraTabPageControl1.Controls.Add(UltraLabel45);
            UltraTabPageControl1.Controls.Add(cboOpenNow);
            UltraTabPageControl1.Controls.Add(btnNearbyBuildGrid);
            UltraTabPageControl1.Controls.Add(UltraLabel46);
            UltraTabPageControl1.Controls.Add(cboType);
            UltraTabPageControl1.Controls.Add(UltraLabel47);
            UltraTabPageControl1.Controls.Add(txtName);
            UltraTabPageControl1.Controls.Add(UltraLabel48);
            UltraTabPageControl1.Controls.Add(txtKeyword);
            UltraTabPageControl1.Controls.Add(txtRadius);
            UltraTabPageControl1.Controls.Add(UltraLabel49);
            UltraTabPageControl1.Controls.Add(pnlMapLocation);
            UltraTabPageControl1.Controls.Add(UltraLabel50);
            UltraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            UltraTabPageControl1.Name = "UltraTabPageControl1";
            UltraTabPageControl1.Size = new System.Drawing.Size(764, 191);
            // 
            // btnResetNearby
            // 
            btnResetNearby.Location = new System.Drawing.Point(571, 157);
            btnResetNearby.Name = "btnResetNearby";
            btnResetNearby.Size = new System.Drawing.Size(89, 23);
            btnResetNearby.TabIndex = 380;
            btnResetNearby.Text = "Reset Form";
            // 
            // UltraLabel45
            // 
            UltraLabel45.Location = new System.Drawing.Point(319, 119);
            UltraLabel45.Name = "UltraLabel45";
            UltraLabel45.Size = new System.Drawing.Size(77, 13);
            UltraLabel45.TabIndex = 379;
            UltraLabel45.Text = "Open Now?";
            // 
            // cboOpenNow
            // 
            cboOpenNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            CustomItemNodes_18_1.DataValue = "True";
            CustomItemNodes_25_1.DataValue = "False";
            CustomItemNodes_32_1.DataValue = "N/A";
            cboOpenNow.Items.AddRange(new Infragistics.Win.ValueListItem[] { CustomItemNodes_18_1, CustomItemNodes_25_1, CustomItemNodes_32_1 });
            cboOpenNow.Location = new System.Drawing.Point(449, 115);
            cboOpenNow.Name = "cboOpenNow";
            cboOpenNow.Size = new System.Drawing.Size(55, 21);
            cboOpenNow.TabIndex = 378;
            // 
            // btnNearbyBuildGrid
            // 
            btnNearbyBuildGrid.Location = new System.Drawing.Point(664, 157);
            btnNearbyBuildGrid.Name = "btnNearbyBuildGrid";
            btnNearbyBuildGrid.Size = new System.Drawing.Size(89, 23);
            btnNearbyBuildGrid.TabIndex = 377;
            btnNearbyBuildGrid.Text = "Build Grid";
            // 
            // UltraLabel46
            // 
            UltraLabel46.Location = new System.Drawing.Point(319, 95);
            UltraLabel46.Name = "UltraLabel46";
            UltraLabel46.Size = new System.Drawing.Size(77, 13);
            UltraLabel46.TabIndex = 376;
            UltraLabel46.Text = "Place Type(s)";
            // 
            // cboType
            // 
            cboType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            cboType.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            cboType.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            cboType.CheckedListSettings.ListSeparator = "|";
            cboType.Location = new System.Drawing.Point(449, 91);
            cboType.Name = "cboType";
            cboType.Size = new System.Drawing.Size(304, 21);
            cboType.TabIndex = 375;
            // 
            // UltraLabel47
            // 
            UltraLabel47.Location = new System.Drawing.Point(319, 71);
            UltraLabel47.Name = "UltraLabel47";
            UltraLabel47.Size = new System.Drawing.Size(122, 13);
            UltraLabel47.TabIndex = 374;
            UltraLabel47.Text = "Or Supply Name";
            // 
            // txtName
            // 
            txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            txtName.Location = new System.Drawing.Point(449, 67);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(304, 21);
            txtName.TabIndex = 373;
            // 
            // UltraLabel48
            // 
            UltraLabel48.Location = new System.Drawing.Point(319, 47);
            UltraLabel48.Name = "UltraLabel48";
            UltraLabel48.Size = new System.Drawing.Size(122, 13);
            UltraLabel48.TabIndex = 372;
            UltraLabel48.Text = "Supply Keyword";
            // 
            // txtKeyword
            // 
            txtKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            txtKeyword.Location = new System.Drawing.Point(449, 43);
            txtKeyword.Name = "txtKeyword";
            txtKeyword.Size = new System.Drawing.Size(304, 21);
            txtKeyword.TabIndex = 371;
            // 
            // txtRadius
            // 
            txtRadius.Location = new System.Drawing.Point(449, 19);
            txtRadius.Name = "txtRadius";
            txtRadius.Size = new System.Drawing.Size(100, 21);
            txtRadius.TabIndex = 3;
            txtRadius.Value = 30;
            // 
            // UltraLabel49
            // 
            UltraLabel49.Location = new System.Drawing.Point(319, 23);
            UltraLabel49.Name = "UltraLabel49";
            UltraLabel49.Size = new System.Drawing.Size(122, 15);
            UltraLabel49.TabIndex = 2;
            UltraLabel49.Text = "Within This Radius";
            // 
            // pnlMapLocation
            // 
            pnlMapLocation.Location = new System.Drawing.Point(5, 23);
            pnlMapLocation.Name = "pnlMapLocation";
            pnlMapLocation.Size = new System.Drawing.Size(299, 165);
            pnlMapLocation.TabIndex = 1;
            // 
            // UltraLabel50
            // 
            UltraLabel50.Location = new System.Drawing.Point(5, 5);
            UltraLabel50.Name = "UltraLabel50";
            UltraLabel50.Size = new System.Drawing.Size(299, 15);
            UltraLabel50.TabIndex = 0;
            UltraLabel50.Text = "Use this as my starting location * (Must Be Geo Coded)";
            // 
            // UltraTabPageControl2
            // 
            UltraTabPageControl2.Controls.Add(UltraButton1);
            UltraTabPageControl2.Controls.Add(UltraButton2);
            UltraTabPageControl2.Controls.Add(UltraLabel51);
            UltraTabPageControl2.Controls.Add(cboTextSearchTypes);
            UltraTabPageControl2.Controls.Add(UltraLabel52);
            UltraTabPageControl2.Controls.Add(txtIn);
            UltraTabPageControl2.Controls.Add(UltraLabel53);
            UltraTabPageControl2.Controls.Add(txtLookFor);
            UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabPageControl2.Name = "UltraTabPageControl2";
            UltraTabPageControl2.Size = new System.Drawing.Size(764, 191);
            // 
            // UltraButton1
            // 
            UltraButton1.Location = new System.Drawing.Point(176, 81);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(89, 23);
            UltraButton1.TabIndex = 382;
            UltraButton1.Text = "Reset Form";
            // 
            // UltraButton2
            // 
            UltraButton2.Location = new System.Drawing.Point(269, 81);
            UltraButton2.Name = "UltraButton2";
            UltraButton2.Size = new System.Drawing.Size(89, 23);
            UltraButton2.TabIndex = 381;
            UltraButton2.Text = "Build Grid";
            // 
            // UltraLabel51
            // 
            UltraLabel51.Location = new System.Drawing.Point(6, 58);
            UltraLabel51.Name = "UltraLabel51";
            UltraLabel51.Size = new System.Drawing.Size(79, 13);
            UltraLabel51.TabIndex = 376;
            UltraLabel51.Text = "Place Type(s)";
            // 
            // cboTextSearchTypes
            // 
            cboTextSearchTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            cboTextSearchTypes.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            cboTextSearchTypes.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            cboTextSearchTypes.CheckedListSettings.ListSeparator = "|";
            cboTextSearchTypes.Location = new System.Drawing.Point(88, 54);
            cboTextSearchTypes.Name = "cboTextSearchTypes";
            cboTextSearchTypes.Size = new System.Drawing.Size(270, 21);
            cboTextSearchTypes.TabIndex = 373;
            // 
            // UltraLabel52
            // 
            UltraLabel52.Location = new System.Drawing.Point(6, 34);
            UltraLabel52.Name = "UltraLabel52";
            UltraLabel52.Size = new System.Drawing.Size(79, 13);
            UltraLabel52.TabIndex = 375;
            UltraLabel52.Text = "In";
            // 
            // txtIn
            // 
            txtIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            txtIn.Location = new System.Drawing.Point(88, 30);
            txtIn.Name = "txtIn";
            txtIn.Size = new System.Drawing.Size(270, 21);
            txtIn.TabIndex = 372;
            // 
            // UltraLabel53
            // 
            UltraLabel53.Location = new System.Drawing.Point(6, 10);
            UltraLabel53.Name = "UltraLabel53";
            UltraLabel53.Size = new System.Drawing.Size(79, 13);
            UltraLabel53.TabIndex = 374;
            UltraLabel53.Text = "Search For *";
            // 
            // txtLookFor
            // 
            txtLookFor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            txtLookFor.Location = new System.Drawing.Point(88, 6);
            txtLookFor.Name = "txtLookFor";
            txtLookFor.Size = new System.Drawing.Size(270, 21);
            txtLookFor.TabIndex = 371;
            // 
            // UltraTabPageControl3
            // 
            UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabPageControl3.Name = "UltraTabPageControl3";
            UltraTabPageControl3.Size = new System.Drawing.Size(764, 191);
            // 
            // UltraPanel1
            // 
            // 
            // UltraPanel1.ClientArea
            // 
            UltraPanel1.ClientArea.Controls.Add(btnZalvovex);
            UltraPanel1.ClientArea.Controls.Add(chkSearchGoogle);
            UltraPanel1.ClientArea.Controls.Add(txtQuery);
            UltraPanel1.ClientArea.Controls.Add(UltraCheckEditor1);
            UltraPanel1.ClientArea.Controls.Add(btnLoadData);
            UltraPanel1.ClientArea.Controls.Add(btnReloadDropDowns);
            UltraPanel1.ClientArea.Controls.Add(cboCorporateDivision);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel5);
            UltraPanel1.ClientArea.Controls.Add(cboTableName);
            UltraPanel1.ClientArea.Controls.Add(lblTableName);
            UltraPanel1.ClientArea.Controls.Add(chkHeader);
            UltraPanel1.ClientArea.Controls.Add(lblDelimeter);
            UltraPanel1.ClientArea.Controls.Add(txtDelimeter);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel2);
            UltraPanel1.ClientArea.Controls.Add(txtDataLocation);
            UltraPanel1.ClientArea.Controls.Add(cboDatasource);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel1);
            UltraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            UltraPanel1.Location = new System.Drawing.Point(0, 0);
            UltraPanel1.Name = "UltraPanel1";
            UltraPanel1.Size = new System.Drawing.Size(888, 90);
            UltraPanel1.TabIndex = 0;
            // 
            // chkSearchGoogle
            // 
            Appearance76.FontData.Name = "Tahoma";
            Appearance76.FontData.SizeInPoints = 7.75f;
            chkSearchGoogle.Appearance = Appearance76;
            chkSearchGoogle.Location = new System.Drawing.Point(656, 50);
            chkSearchGoogle.Name = "chkSearchGoogle";
            chkSearchGoogle.Size = new System.Drawing.Size(116, 22);
            chkSearchGoogle.Style = Infragistics.Win.EditCheckStyle.Button;
            chkSearchGoogle.TabIndex = 41;
            chkSearchGoogle.Text = "Search Google";
            // 
            // txtQuery
            // 
            Appearance77.FontData.Name = "Tahoma";
            Appearance77.FontData.SizeInPoints = 7.75f;
            txtQuery.Appearance = Appearance77;
            txtQuery.Enabled = false;
            txtQuery.Location = new System.Drawing.Point(328, 58);
            txtQuery.Multiline = true;
            txtQuery.Name = "txtQuery";
            txtQuery.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            txtQuery.Size = new System.Drawing.Size(192, 21);
            txtQuery.TabIndex = 40;
            // 
            // UltraCheckEditor1
            // 
            Appearance78.FontData.Name = "Tahoma";
            Appearance78.FontData.SizeInPoints = 7.75f;
            UltraCheckEditor1.Appearance = Appearance78;
            UltraCheckEditor1.Location = new System.Drawing.Point(776, 50);
            UltraCheckEditor1.Name = "UltraCheckEditor1";
            UltraCheckEditor1.Size = new System.Drawing.Size(80, 22);
            UltraCheckEditor1.Style = Infragistics.Win.EditCheckStyle.Button;
            UltraCheckEditor1.TabIndex = 13;
            UltraCheckEditor1.Text = "Search Yahoo!";
            // 
            // btnLoadData
            // 
            btnLoadData.Enabled = false;
            btnLoadData.Font = new System.Drawing.Font("Tahoma", 7.75f);
            btnLoadData.Location = new System.Drawing.Point(776, 29);
            btnLoadData.Name = "btnLoadData";
            btnLoadData.Size = new System.Drawing.Size(78, 19);
            btnLoadData.TabIndex = 6;
            btnLoadData.Text = "Load Data";
            // 
            // btnReloadDropDowns
            // 
            btnReloadDropDowns.Font = new System.Drawing.Font("Tahoma", 7.75f);
            btnReloadDropDowns.Location = new System.Drawing.Point(656, 29);
            btnReloadDropDowns.Name = "btnReloadDropDowns";
            btnReloadDropDowns.Size = new System.Drawing.Size(116, 19);
            btnReloadDropDowns.TabIndex = 12;
            btnReloadDropDowns.Text = "Reload Drop Downs";
            btnReloadDropDowns.Visible = false;
            // 
            // cboCorporateDivision
            // 
            cboCorporateDivision.Location = new System.Drawing.Point(628, 5);
            cboCorporateDivision.Name = "cboCorporateDivision";
            cboCorporateDivision.Size = new System.Drawing.Size(228, 21);
            cboCorporateDivision.TabIndex = 5;
            // 
            // UltraLabel5
            // 
            UltraLabel5.Location = new System.Drawing.Point(545, 8);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(77, 16);
            UltraLabel5.TabIndex = 9;
            UltraLabel5.Text = "Corp Division";
            // 
            // cboTableName
            // 
            cboTableName.AutoSize = false;
            cboTableName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboTableName.Location = new System.Drawing.Point(328, 32);
            cboTableName.Name = "cboTableName";
            cboTableName.Size = new System.Drawing.Size(192, 22);
            cboTableName.TabIndex = 4;
            // 
            // lblTableName
            // 
            lblTableName.Location = new System.Drawing.Point(247, 33);
            lblTableName.Name = "lblTableName";
            lblTableName.Size = new System.Drawing.Size(71, 16);
            lblTableName.TabIndex = 7;
            lblTableName.Text = "Table Name";
            // 
            // chkHeader
            // 
            chkHeader.Location = new System.Drawing.Point(109, 56);
            chkHeader.Name = "chkHeader";
            chkHeader.Size = new System.Drawing.Size(109, 20);
            chkHeader.TabIndex = 3;
            chkHeader.Text = "Has Header Row";
            // 
            // lblDelimeter
            // 
            lblDelimeter.Enabled = false;
            lblDelimeter.Location = new System.Drawing.Point(8, 35);
            lblDelimeter.Name = "lblDelimeter";
            lblDelimeter.Size = new System.Drawing.Size(94, 16);
            lblDelimeter.TabIndex = 5;
            lblDelimeter.Text = "Delimeter";
            // 
            // txtDelimeter
            // 
            txtDelimeter.AutoSize = false;
            txtDelimeter.Enabled = false;
            txtDelimeter.Location = new System.Drawing.Point(107, 31);
            txtDelimeter.Name = "txtDelimeter";
            txtDelimeter.Size = new System.Drawing.Size(74, 22);
            txtDelimeter.TabIndex = 2;
            // 
            // UltraLabel2
            // 
            UltraLabel2.Location = new System.Drawing.Point(247, 8);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(79, 16);
            UltraLabel2.TabIndex = 3;
            UltraLabel2.Text = "Data Location";
            // 
            // txtDataLocation
            // 
            txtDataLocation.AutoSize = false;
            EditorButton1.Text = "Browse";
            EditorButton1.Width = 50;
            txtDataLocation.ButtonsRight.Add(EditorButton1);
            txtDataLocation.Location = new System.Drawing.Point(328, 5);
            txtDataLocation.Name = "txtDataLocation";
            txtDataLocation.Size = new System.Drawing.Size(192, 22);
            txtDataLocation.TabIndex = 1;
            // 
            // cboDatasource
            // 
            cboDatasource.AutoSize = false;
            cboDatasource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem4.DataValue = "Excel";
            ValueListItem4.DisplayText = "";
            ValueListItem5.DataValue = "Access";
            ValueListItem6.DataValue = "Text";
            ValueListItem7.DataValue = "e-manage";
            cboDatasource.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7 });
            cboDatasource.Location = new System.Drawing.Point(107, 5);
            cboDatasource.Name = "cboDatasource";
            cboDatasource.Size = new System.Drawing.Size(121, 22);
            cboDatasource.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new System.Drawing.Point(8, 8);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(94, 16);
            UltraLabel1.TabIndex = 0;
            UltraLabel1.Text = "Datasource Type";
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            UltraSplitter1.Location = new System.Drawing.Point(0, 90);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 87;
            UltraSplitter1.Size = new System.Drawing.Size(888, 6);
            UltraSplitter1.TabIndex = 1;
            // 
            // UltraSplitter2
            // 
            UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            UltraSplitter2.Location = new System.Drawing.Point(0, 202);
            UltraSplitter2.Name = "UltraSplitter2";
            UltraSplitter2.RestoreExtent = 346;
            UltraSplitter2.Size = new System.Drawing.Size(888, 6);
            UltraSplitter2.TabIndex = 3;
            // 
            // UltraPanel2
            // 
            UltraPanel2.AutoScroll = true;
            // 
            // UltraPanel2.ClientArea
            // 
            UltraPanel2.ClientArea.Controls.Add(cboInterestedIn);
            UltraPanel2.ClientArea.Controls.Add(chkGeoCode);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel44);
            UltraPanel2.ClientArea.Controls.Add(cboImportMaps);
            UltraPanel2.ClientArea.Controls.Add(chkDelete);
            UltraPanel2.ClientArea.Controls.Add(cboBillTo);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel39);
            UltraPanel2.ClientArea.Controls.Add(cboShipTo);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel38);
            UltraPanel2.ClientArea.Controls.Add(cboState);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel36);
            UltraPanel2.ClientArea.Controls.Add(cboCity);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel37);
            UltraPanel2.ClientArea.Controls.Add(cboContactStatus);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel35);
            UltraPanel2.ClientArea.Controls.Add(cboTaxExempt);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel34);
            UltraPanel2.ClientArea.Controls.Add(cboUser4);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel33);
            UltraPanel2.ClientArea.Controls.Add(cboUser2);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel3);
            UltraPanel2.ClientArea.Controls.Add(cboUser3);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel4);
            UltraPanel2.ClientArea.Controls.Add(cboUser1);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel32);
            UltraPanel2.ClientArea.Controls.Add(lblInterestedIn);
            UltraPanel2.ClientArea.Controls.Add(UltraProgressBar1);
            UltraPanel2.ClientArea.Controls.Add(btnImport);
            UltraPanel2.ClientArea.Controls.Add(chkCapital);
            UltraPanel2.ClientArea.Controls.Add(cboCampaigns);
            UltraPanel2.ClientArea.Controls.Add(lblCampaign);
            UltraPanel2.ClientArea.Controls.Add(cboGroups);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel19);
            UltraPanel2.ClientArea.Controls.Add(chkLead);
            UltraPanel2.ClientArea.Controls.Add(chkAllSalepeople);
            UltraPanel2.ClientArea.Controls.Add(cboCompanyStatus);
            UltraPanel2.ClientArea.Controls.Add(lblStatus);
            UltraPanel2.ClientArea.Controls.Add(cboReferredBy);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel31);
            UltraPanel2.ClientArea.Controls.Add(cboContactType);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel30);
            UltraPanel2.ClientArea.Controls.Add(cboMarketType);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel18);
            UltraPanel2.ClientArea.Controls.Add(cboSalesTerritory);
            UltraPanel2.ClientArea.Controls.Add(lblTerritory);
            UltraPanel2.ClientArea.Controls.Add(cboCompanyType);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel20);
            UltraPanel2.ClientArea.Controls.Add(cboSalesperson);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel21);
            UltraPanel2.ClientArea.Controls.Add(cboTollFree);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel22);
            UltraPanel2.ClientArea.Controls.Add(cboFax);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel23);
            UltraPanel2.ClientArea.Controls.Add(cboMainPhone);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel24);
            UltraPanel2.ClientArea.Controls.Add(cboZipCode);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel25);
            UltraPanel2.ClientArea.Controls.Add(cboAddress2);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel26);
            UltraPanel2.ClientArea.Controls.Add(cboAddress1);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel27);
            UltraPanel2.ClientArea.Controls.Add(cboLocationName);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel28);
            UltraPanel2.ClientArea.Controls.Add(cboCompanyName);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel29);
            UltraPanel2.ClientArea.Controls.Add(cboWebSite);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel14);
            UltraPanel2.ClientArea.Controls.Add(cboWorkEmail);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel15);
            UltraPanel2.ClientArea.Controls.Add(cboMobilePhone);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel16);
            UltraPanel2.ClientArea.Controls.Add(cboDirectFax);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel17);
            UltraPanel2.ClientArea.Controls.Add(cboExtension);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel10);
            UltraPanel2.ClientArea.Controls.Add(cboDirectPhone);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel11);
            UltraPanel2.ClientArea.Controls.Add(cboDepartment);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel12);
            UltraPanel2.ClientArea.Controls.Add(cboTitle);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel13);
            UltraPanel2.ClientArea.Controls.Add(cboLastName);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel8);
            UltraPanel2.ClientArea.Controls.Add(cboMiddleName);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel9);
            UltraPanel2.ClientArea.Controls.Add(cboFirstName);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel6);
            UltraPanel2.ClientArea.Controls.Add(cboSalultation);
            UltraPanel2.ClientArea.Controls.Add(UltraLabel7);
            UltraPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            UltraPanel2.Location = new System.Drawing.Point(0, 208);
            UltraPanel2.Name = "UltraPanel2";
            UltraPanel2.Size = new System.Drawing.Size(888, 395);
            UltraPanel2.TabIndex = 4;
            // 
            // cboInterestedIn
            // 
            cboInterestedIn.AccessibleDescription = "comp";
            Appearance82.FontData.Name = "Tahoma";
            Appearance82.FontData.SizeInPoints = 7.75f;
            cboInterestedIn.Appearance = Appearance82;
            cboInterestedIn.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboInterestedIn.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboInterestedIn.Location = new System.Drawing.Point(654, 223);
            cboInterestedIn.Name = "cboInterestedIn";
            cboInterestedIn.Size = new System.Drawing.Size(208, 21);
            cboInterestedIn.TabIndex = 99;
            cboInterestedIn.Tag = "@ZipCodeID";
            // 
            // chkGeoCode
            // 
            chkGeoCode.Location = new System.Drawing.Point(656, 345);
            chkGeoCode.Name = "chkGeoCode";
            chkGeoCode.Size = new System.Drawing.Size(187, 16);
            chkGeoCode.TabIndex = 98;
            chkGeoCode.Text = "Geocode While Importing";
            // 
            // UltraLabel44
            // 
            Appearance83.FontData.Name = "Tahoma";
            Appearance83.FontData.SizeInPoints = 7.75f;
            UltraLabel44.Appearance = Appearance83;
            UltraLabel44.Enabled = false;
            UltraLabel44.Location = new System.Drawing.Point(552, 274);
            UltraLabel44.Name = "UltraLabel44";
            UltraLabel44.Size = new System.Drawing.Size(92, 16);
            UltraLabel44.TabIndex = 97;
            UltraLabel44.Text = "Import Maps";
            // 
            // cboImportMaps
            // 
            cboImportMaps.AccessibleDescription = "comp";
            cboImportMaps.AccessibleName = "''";
            Appearance34.FontData.Name = "Tahoma";
            Appearance34.FontData.SizeInPoints = 7.75f;
            cboImportMaps.Appearance = Appearance34;
            EditorButton2.Enabled = false;
            EditorButton2.Key = "Save";
            EditorButton2.Text = "Save";
            EditorButton3.Enabled = false;
            EditorButton3.Key = "Delete";
            EditorButton3.Text = "Delete";
            cboImportMaps.ButtonsRight.Add(EditorButton2);
            cboImportMaps.ButtonsRight.Add(EditorButton3);
            cboImportMaps.Location = new System.Drawing.Point(654, 269);
            cboImportMaps.Name = "cboImportMaps";
            cboImportMaps.Size = new System.Drawing.Size(208, 21);
            cboImportMaps.TabIndex = 96;
            cboImportMaps.Tag = "@SalesTerritory";
            // 
            // chkDelete
            // 
            chkDelete.Checked = true;
            chkDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            chkDelete.Location = new System.Drawing.Point(656, 322);
            chkDelete.Name = "chkDelete";
            chkDelete.Size = new System.Drawing.Size(148, 16);
            chkDelete.TabIndex = 95;
            chkDelete.Text = "Delete Rows After Import";
            // 
            // cboBillTo
            // 
            cboBillTo.AccessibleDescription = "comp";
            cboBillTo.AccessibleName = "''";
            Appearance36.FontData.Name = "Tahoma";
            Appearance36.FontData.SizeInPoints = 7.75f;
            cboBillTo.Appearance = Appearance36;
            cboBillTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboBillTo.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboBillTo.Location = new System.Drawing.Point(94, 377);
            cboBillTo.Name = "cboBillTo";
            cboBillTo.Size = new System.Drawing.Size(167, 21);
            cboBillTo.TabIndex = 93;
            cboBillTo.Tag = "@User4";
            // 
            // UltraLabel39
            // 
            Appearance84.FontData.Name = "Tahoma";
            Appearance84.FontData.SizeInPoints = 7.75f;
            UltraLabel39.Appearance = Appearance84;
            UltraLabel39.Location = new System.Drawing.Point(11, 380);
            UltraLabel39.Name = "UltraLabel39";
            UltraLabel39.Size = new System.Drawing.Size(76, 16);
            UltraLabel39.TabIndex = 94;
            UltraLabel39.Text = "Bill To For";
            // 
            // cboShipTo
            // 
            cboShipTo.AccessibleDescription = "comp";
            cboShipTo.AccessibleName = "''";
            Appearance86.FontData.Name = "Tahoma";
            Appearance86.FontData.SizeInPoints = 7.75f;
            cboShipTo.Appearance = Appearance86;
            cboShipTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboShipTo.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboShipTo.Location = new System.Drawing.Point(94, 354);
            cboShipTo.Name = "cboShipTo";
            cboShipTo.Size = new System.Drawing.Size(167, 21);
            cboShipTo.TabIndex = 91;
            cboShipTo.Tag = "@User4";
            // 
            // UltraLabel38
            // 
            Appearance88.FontData.Name = "Tahoma";
            Appearance88.FontData.SizeInPoints = 7.75f;
            UltraLabel38.Appearance = Appearance88;
            UltraLabel38.Location = new System.Drawing.Point(11, 357);
            UltraLabel38.Name = "UltraLabel38";
            UltraLabel38.Size = new System.Drawing.Size(76, 16);
            UltraLabel38.TabIndex = 92;
            UltraLabel38.Text = "Ship To For";
            // 
            // cboState
            // 
            cboState.AccessibleDescription = "";
            cboState.AccessibleName = "";
            Appearance90.FontData.Name = "Tahoma";
            Appearance90.FontData.SizeInPoints = 7.75f;
            cboState.Appearance = Appearance90;
            cboState.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboState.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboState.Location = new System.Drawing.Point(373, 124);
            cboState.Name = "cboState";
            cboState.Size = new System.Drawing.Size(169, 21);
            cboState.TabIndex = 20;
            cboState.Tag = "";
            // 
            // UltraLabel36
            // 
            Appearance92.FontData.Name = "Tahoma";
            Appearance92.FontData.SizeInPoints = 7.75f;
            UltraLabel36.Appearance = Appearance92;
            UltraLabel36.Location = new System.Drawing.Point(272, 127);
            UltraLabel36.Name = "UltraLabel36";
            UltraLabel36.Size = new System.Drawing.Size(98, 16);
            UltraLabel36.TabIndex = 90;
            UltraLabel36.Text = "State";
            // 
            // cboCity
            // 
            cboCity.AccessibleDescription = "";
            cboCity.AccessibleName = "";
            Appearance105.FontData.Name = "Tahoma";
            Appearance105.FontData.SizeInPoints = 7.75f;
            cboCity.Appearance = Appearance105;
            cboCity.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboCity.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboCity.Location = new System.Drawing.Point(373, 101);
            cboCity.Name = "cboCity";
            cboCity.Size = new System.Drawing.Size(169, 21);
            cboCity.TabIndex = 19;
            cboCity.Tag = "";
            // 
            // UltraLabel37
            // 
            Appearance106.FontData.Name = "Tahoma";
            Appearance106.FontData.SizeInPoints = 7.75f;
            UltraLabel37.Appearance = Appearance106;
            UltraLabel37.Location = new System.Drawing.Point(272, 104);
            UltraLabel37.Name = "UltraLabel37";
            UltraLabel37.Size = new System.Drawing.Size(98, 16);
            UltraLabel37.TabIndex = 89;
            UltraLabel37.Text = "City";
            // 
            // cboContactStatus
            // 
            cboContactStatus.AccessibleDescription = "cont";
            cboContactStatus.AccessibleName = "''";
            Appearance122.FontData.Name = "Tahoma";
            Appearance122.FontData.SizeInPoints = 7.75f;
            cboContactStatus.Appearance = Appearance122;
            StateEditorButton5.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.OSStateButton;
            StateEditorButton5.Text = "Grid";
            cboContactStatus.ButtonsRight.Add(StateEditorButton5);
            cboContactStatus.Location = new System.Drawing.Point(654, 32);
            cboContactStatus.Name = "cboContactStatus";
            cboContactStatus.Size = new System.Drawing.Size(208, 21);
            cboContactStatus.TabIndex = 31;
            cboContactStatus.Tag = "@ContactStatus";
            // 
            // UltraLabel35
            // 
            Appearance123.FontData.Name = "Tahoma";
            Appearance123.FontData.SizeInPoints = 7.75f;
            UltraLabel35.Appearance = Appearance123;
            UltraLabel35.Location = new System.Drawing.Point(552, 35);
            UltraLabel35.Name = "UltraLabel35";
            UltraLabel35.Size = new System.Drawing.Size(92, 16);
            UltraLabel35.TabIndex = 86;
            UltraLabel35.Text = "Contact Status *";
            // 
            // cboTaxExempt
            // 
            cboTaxExempt.AccessibleDescription = "comp";
            cboTaxExempt.AccessibleName = "0";
            Appearance124.FontData.Name = "Tahoma";
            Appearance124.FontData.SizeInPoints = 7.75f;
            cboTaxExempt.Appearance = Appearance124;
            EditorButton4.Text = "Values";
            cboTaxExempt.ButtonsRight.Add(EditorButton4);
            cboTaxExempt.Location = new System.Drawing.Point(365, 381);
            cboTaxExempt.Name = "cboTaxExempt";
            cboTaxExempt.Size = new System.Drawing.Size(177, 21);
            cboTaxExempt.TabIndex = 29;
            cboTaxExempt.Tag = "@TaxExempt";
            // 
            // UltraLabel34
            // 
            Appearance148.FontData.Name = "Tahoma";
            Appearance148.FontData.SizeInPoints = 7.75f;
            UltraLabel34.Appearance = Appearance148;
            UltraLabel34.Location = new System.Drawing.Point(282, 385);
            UltraLabel34.Name = "UltraLabel34";
            UltraLabel34.Size = new System.Drawing.Size(76, 16);
            UltraLabel34.TabIndex = 84;
            UltraLabel34.Text = "Tax Exempt";
            // 
            // cboUser4
            // 
            cboUser4.AccessibleDescription = "comp";
            cboUser4.AccessibleName = "''";
            Appearance172.FontData.Name = "Tahoma";
            Appearance172.FontData.SizeInPoints = 7.75f;
            cboUser4.Appearance = Appearance172;
            cboUser4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboUser4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboUser4.Location = new System.Drawing.Point(94, 331);
            cboUser4.Name = "cboUser4";
            cboUser4.Size = new System.Drawing.Size(167, 21);
            cboUser4.TabIndex = 14;
            cboUser4.Tag = "@User4";
            // 
            // UltraLabel33
            // 
            Appearance177.FontData.Name = "Tahoma";
            Appearance177.FontData.SizeInPoints = 7.75f;
            UltraLabel33.Appearance = Appearance177;
            UltraLabel33.Location = new System.Drawing.Point(11, 334);
            UltraLabel33.Name = "UltraLabel33";
            UltraLabel33.Size = new System.Drawing.Size(76, 16);
            UltraLabel33.TabIndex = 82;
            UltraLabel33.Text = "User 4";
            // 
            // cboUser2
            // 
            cboUser2.AccessibleDescription = "comp";
            cboUser2.AccessibleName = "''";
            Appearance248.FontData.Name = "Tahoma";
            Appearance248.FontData.SizeInPoints = 7.75f;
            cboUser2.Appearance = Appearance248;
            cboUser2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboUser2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboUser2.Location = new System.Drawing.Point(94, 285);
            cboUser2.Name = "cboUser2";
            cboUser2.Size = new System.Drawing.Size(167, 21);
            cboUser2.TabIndex = 12;
            cboUser2.Tag = "@User2";
            // 
            // UltraLabel3
            // 
            Appearance249.FontData.Name = "Tahoma";
            Appearance249.FontData.SizeInPoints = 7.75f;
            UltraLabel3.Appearance = Appearance249;
            UltraLabel3.Location = new System.Drawing.Point(11, 288);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(76, 16);
            UltraLabel3.TabIndex = 80;
            UltraLabel3.Text = "User 2";
            // 
            // cboUser3
            // 
            cboUser3.AccessibleDescription = "comp";
            cboUser3.AccessibleName = "''";
            Appearance253.FontData.Name = "Tahoma";
            Appearance253.FontData.SizeInPoints = 7.75f;
            cboUser3.Appearance = Appearance253;
            cboUser3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboUser3.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboUser3.Location = new System.Drawing.Point(94, 308);
            cboUser3.Name = "cboUser3";
            cboUser3.Size = new System.Drawing.Size(167, 21);
            cboUser3.TabIndex = 13;
            cboUser3.Tag = "@User3";
            // 
            // UltraLabel4
            // 
            Appearance256.FontData.Name = "Tahoma";
            Appearance256.FontData.SizeInPoints = 7.75f;
            UltraLabel4.Appearance = Appearance256;
            UltraLabel4.Location = new System.Drawing.Point(11, 311);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(76, 16);
            UltraLabel4.TabIndex = 78;
            UltraLabel4.Text = "User 3";
            // 
            // cboUser1
            // 
            cboUser1.AccessibleDescription = "comp";
            cboUser1.AccessibleName = "''";
            Appearance262.FontData.Name = "Tahoma";
            Appearance262.FontData.SizeInPoints = 7.75f;
            cboUser1.Appearance = Appearance262;
            cboUser1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboUser1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboUser1.Location = new System.Drawing.Point(94, 262);
            cboUser1.Name = "cboUser1";
            cboUser1.Size = new System.Drawing.Size(167, 21);
            cboUser1.TabIndex = 11;
            cboUser1.Tag = "@User1";
            // 
            // UltraLabel32
            // 
            Appearance269.FontData.Name = "Tahoma";
            Appearance269.FontData.SizeInPoints = 7.75f;
            UltraLabel32.Appearance = Appearance269;
            UltraLabel32.Location = new System.Drawing.Point(11, 265);
            UltraLabel32.Name = "UltraLabel32";
            UltraLabel32.Size = new System.Drawing.Size(76, 16);
            UltraLabel32.TabIndex = 76;
            UltraLabel32.Text = "User 1";
            // 
            // lblInterestedIn
            // 
            Appearance278.FontData.Name = "Tahoma";
            Appearance278.FontData.SizeInPoints = 7.75f;
            lblInterestedIn.Appearance = Appearance278;
            lblInterestedIn.Enabled = false;
            lblInterestedIn.Location = new System.Drawing.Point(552, 227);
            lblInterestedIn.Name = "lblInterestedIn";
            lblInterestedIn.Size = new System.Drawing.Size(90, 16);
            lblInterestedIn.TabIndex = 75;
            lblInterestedIn.Text = "Interested In";
            // 
            // UltraProgressBar1
            // 
            Appearance303.FontData.Name = "Tahoma";
            Appearance303.FontData.SizeInPoints = 7.75f;
            UltraProgressBar1.Appearance = Appearance303;
            UltraProgressBar1.Location = new System.Drawing.Point(656, 296);
            UltraProgressBar1.Name = "UltraProgressBar1";
            UltraProgressBar1.Size = new System.Drawing.Size(204, 21);
            UltraProgressBar1.TabIndex = 73;
            UltraProgressBar1.Text = "[Formatted]";
            // 
            // btnImport
            // 
            btnImport.Font = new System.Drawing.Font("Tahoma", 7.75f);
            btnImport.Location = new System.Drawing.Point(810, 320);
            btnImport.Name = "btnImport";
            btnImport.Size = new System.Drawing.Size(52, 19);
            btnImport.TabIndex = 41;
            btnImport.Text = "Import";
            // 
            // chkCapital
            // 
            chkCapital.Location = new System.Drawing.Point(369, 309);
            chkCapital.Name = "chkCapital";
            chkCapital.Size = new System.Drawing.Size(208, 63);
            chkCapital.TabIndex = 28;
            chkCapital.Text = "Use Capital Casing on Specified Company Names and All Other Fields When \"Capital\" " + "checkbox is checked";
            // 
            // cboCampaigns
            // 
            Appearance304.FontData.Name = "Tahoma";
            Appearance304.FontData.SizeInPoints = 7.75f;
            cboCampaigns.Appearance = Appearance304;
            Appearance309.Image = resources.GetObject("Appearance30.Image");
            EditorButton9.Appearance = Appearance309;
            EditorButton9.Key = "Refresh";
            EditorButton9.Width = 20;
            EditorButton10.Key = "New";
            EditorButton10.Text = "New";
            EditorButton10.Width = 34;
            cboCampaigns.ButtonsRight.Add(EditorButton9);
            cboCampaigns.ButtonsRight.Add(EditorButton10);
            cboCampaigns.Enabled = false;
            cboCampaigns.Location = new System.Drawing.Point(654, 246);
            cboCampaigns.Name = "cboCampaigns";
            cboCampaigns.Size = new System.Drawing.Size(208, 21);
            cboCampaigns.TabIndex = 40;
            // 
            // lblCampaign
            // 
            Appearance326.FontData.Name = "Tahoma";
            Appearance326.FontData.SizeInPoints = 7.75f;
            lblCampaign.Appearance = Appearance326;
            lblCampaign.Enabled = false;
            lblCampaign.Location = new System.Drawing.Point(552, 249);
            lblCampaign.Name = "lblCampaign";
            lblCampaign.Size = new System.Drawing.Size(92, 16);
            lblCampaign.TabIndex = 69;
            lblCampaign.Text = "Campaign";
            // 
            // cboGroups
            // 
            Appearance327.FontData.Name = "Tahoma";
            Appearance327.FontData.SizeInPoints = 7.75f;
            cboGroups.Appearance = Appearance327;
            Appearance331.Image = resources.GetObject("Appearance33.Image");
            EditorButton11.Appearance = Appearance331;
            EditorButton11.Key = "Refresh";
            EditorButton11.Width = 20;
            EditorButton12.Key = "New";
            EditorButton12.Text = "New";
            EditorButton12.Width = 34;
            cboGroups.ButtonsRight.Add(EditorButton11);
            cboGroups.ButtonsRight.Add(EditorButton12);
            cboGroups.Enabled = false;
            cboGroups.Location = new System.Drawing.Point(654, 170);
            cboGroups.Name = "cboGroups";
            cboGroups.Size = new System.Drawing.Size(208, 21);
            cboGroups.TabIndex = 37;
            // 
            // UltraLabel19
            // 
            Appearance334.FontData.Name = "Tahoma";
            Appearance334.FontData.SizeInPoints = 7.75f;
            UltraLabel19.Appearance = Appearance334;
            UltraLabel19.Location = new System.Drawing.Point(552, 173);
            UltraLabel19.Name = "UltraLabel19";
            UltraLabel19.Size = new System.Drawing.Size(92, 16);
            UltraLabel19.TabIndex = 67;
            UltraLabel19.Text = "Add To Group";
            // 
            // chkLead
            // 
            chkLead.Enabled = false;
            chkLead.Location = new System.Drawing.Point(657, 198);
            chkLead.Name = "chkLead";
            chkLead.Size = new System.Drawing.Size(129, 17);
            chkLead.TabIndex = 38;
            chkLead.Text = "Create Lead Record";
            // 
            // chkAllSalepeople
            // 
            chkAllSalepeople.Location = new System.Drawing.Point(373, 287);
            chkAllSalepeople.Name = "chkAllSalepeople";
            chkAllSalepeople.Size = new System.Drawing.Size(193, 20);
            chkAllSalepeople.TabIndex = 27;
            chkAllSalepeople.Text = "All Salespeople Can Access";
            // 
            // cboCompanyStatus
            // 
            cboCompanyStatus.AccessibleDescription = "comp";
            Appearance335.FontData.Name = "Tahoma";
            Appearance335.FontData.SizeInPoints = 7.75f;
            cboCompanyStatus.Appearance = Appearance335;
            StateEditorButton9.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.OSStateButton;
            StateEditorButton9.Text = "Grid";
            cboCompanyStatus.ButtonsRight.Add(StateEditorButton9);
            cboCompanyStatus.Location = new System.Drawing.Point(654, 147);
            cboCompanyStatus.Name = "cboCompanyStatus";
            cboCompanyStatus.Size = new System.Drawing.Size(208, 21);
            cboCompanyStatus.TabIndex = 36;
            cboCompanyStatus.Tag = "@Status";
            // 
            // lblStatus
            // 
            Appearance339.FontData.Name = "Tahoma";
            Appearance339.FontData.SizeInPoints = 7.75f;
            lblStatus.Appearance = Appearance339;
            lblStatus.Location = new System.Drawing.Point(552, 150);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(92, 16);
            lblStatus.TabIndex = 63;
            lblStatus.Text = "Status *";
            // 
            // cboReferredBy
            // 
            cboReferredBy.AccessibleDescription = "comp";
            cboReferredBy.AccessibleName = "''";
            Appearance340.FontData.Name = "Tahoma";
            Appearance340.FontData.SizeInPoints = 7.75f;
            cboReferredBy.Appearance = Appearance340;
            StateEditorButton10.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.OSStateButton;
            StateEditorButton10.Text = "Grid";
            cboReferredBy.ButtonsRight.Add(StateEditorButton10);
            cboReferredBy.Location = new System.Drawing.Point(654, 124);
            cboReferredBy.Name = "cboReferredBy";
            cboReferredBy.Size = new System.Drawing.Size(208, 21);
            cboReferredBy.TabIndex = 35;
            cboReferredBy.Tag = "@ReferredBy";
            // 
            // UltraLabel31
            // 
            Appearance341.FontData.Name = "Tahoma";
            Appearance341.FontData.SizeInPoints = 7.75f;
            UltraLabel31.Appearance = Appearance341;
            UltraLabel31.Location = new System.Drawing.Point(552, 127);
            UltraLabel31.Name = "UltraLabel31";
            UltraLabel31.Size = new System.Drawing.Size(92, 16);
            UltraLabel31.TabIndex = 61;
            UltraLabel31.Text = "Referred By";
            // 
            // cboContactType
            // 
            cboContactType.AccessibleDescription = "cont";
            Appearance342.FontData.Name = "Tahoma";
            Appearance342.FontData.SizeInPoints = 7.75f;
            cboContactType.Appearance = Appearance342;
            StateEditorButton6.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.OSStateButton;
            StateEditorButton6.Text = "Grid";
            cboContactType.ButtonsRight.Add(StateEditorButton6);
            cboContactType.Location = new System.Drawing.Point(654, 9);
            cboContactType.Name = "cboContactType";
            cboContactType.Size = new System.Drawing.Size(208, 21);
            cboContactType.TabIndex = 30;
            cboContactType.Tag = "@ContactType";
            // 
            // UltraLabel30
            // 
            Appearance343.FontData.Name = "Tahoma";
            Appearance343.FontData.SizeInPoints = 7.75f;
            UltraLabel30.Appearance = Appearance343;
            UltraLabel30.Location = new System.Drawing.Point(552, 12);
            UltraLabel30.Name = "UltraLabel30";
            UltraLabel30.Size = new System.Drawing.Size(92, 16);
            UltraLabel30.TabIndex = 59;
            UltraLabel30.Text = "Contact Type *";
            // 
            // cboMarketType
            // 
            cboMarketType.AccessibleDescription = "comp";
            cboMarketType.AccessibleName = "''";
            Appearance344.FontData.Name = "Tahoma";
            Appearance344.FontData.SizeInPoints = 7.75f;
            cboMarketType.Appearance = Appearance344;
            StateEditorButton7.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.OSStateButton;
            StateEditorButton7.Text = "Grid";
            cboMarketType.ButtonsRight.Add(StateEditorButton7);
            cboMarketType.Location = new System.Drawing.Point(654, 101);
            cboMarketType.Name = "cboMarketType";
            cboMarketType.Size = new System.Drawing.Size(208, 21);
            cboMarketType.TabIndex = 34;
            cboMarketType.Tag = "@MarketType";
            // 
            // UltraLabel18
            // 
            Appearance346.FontData.Name = "Tahoma";
            Appearance346.FontData.SizeInPoints = 7.75f;
            UltraLabel18.Appearance = Appearance346;
            UltraLabel18.Location = new System.Drawing.Point(552, 104);
            UltraLabel18.Name = "UltraLabel18";
            UltraLabel18.Size = new System.Drawing.Size(92, 16);
            UltraLabel18.TabIndex = 57;
            UltraLabel18.Text = "Market  Type";
            // 
            // cboSalesTerritory
            // 
            cboSalesTerritory.AccessibleDescription = "comp";
            cboSalesTerritory.AccessibleName = "''";
            Appearance347.FontData.Name = "Tahoma";
            Appearance347.FontData.SizeInPoints = 7.75f;
            cboSalesTerritory.Appearance = Appearance347;
            StateEditorButton8.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.OSStateButton;
            StateEditorButton8.Text = "Grid";
            cboSalesTerritory.ButtonsRight.Add(StateEditorButton8);
            cboSalesTerritory.Location = new System.Drawing.Point(654, 78);
            cboSalesTerritory.Name = "cboSalesTerritory";
            cboSalesTerritory.Size = new System.Drawing.Size(208, 21);
            cboSalesTerritory.TabIndex = 33;
            cboSalesTerritory.Tag = "@SalesTerritory";
            // 
            // lblTerritory
            // 
            Appearance353.FontData.Name = "Tahoma";
            Appearance353.FontData.SizeInPoints = 7.75f;
            lblTerritory.Appearance = Appearance353;
            lblTerritory.Location = new System.Drawing.Point(552, 81);
            lblTerritory.Name = "lblTerritory";
            lblTerritory.Size = new System.Drawing.Size(92, 16);
            lblTerritory.TabIndex = 55;
            lblTerritory.Text = "Territory";
            // 
            // cboCompanyType
            // 
            cboCompanyType.AccessibleDescription = "comp";
            Appearance354.FontData.Name = "Tahoma";
            Appearance354.FontData.SizeInPoints = 7.75f;
            cboCompanyType.Appearance = Appearance354;
            StateEditorButton11.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.OSStateButton;
            StateEditorButton11.Text = "Grid";
            cboCompanyType.ButtonsRight.Add(StateEditorButton11);
            cboCompanyType.Location = new System.Drawing.Point(654, 55);
            cboCompanyType.Name = "cboCompanyType";
            cboCompanyType.Size = new System.Drawing.Size(208, 21);
            cboCompanyType.TabIndex = 32;
            cboCompanyType.Tag = "@CompanyType";
            // 
            // UltraLabel20
            // 
            Appearance355.FontData.Name = "Tahoma";
            Appearance355.FontData.SizeInPoints = 7.75f;
            UltraLabel20.Appearance = Appearance355;
            UltraLabel20.Location = new System.Drawing.Point(552, 58);
            UltraLabel20.Name = "UltraLabel20";
            UltraLabel20.Size = new System.Drawing.Size(92, 16);
            UltraLabel20.TabIndex = 53;
            UltraLabel20.Text = "Company Type *";
            // 
            // cboSalesperson
            // 
            Appearance356.FontData.Name = "Tahoma";
            Appearance356.FontData.SizeInPoints = 7.75f;
            cboSalesperson.Appearance = Appearance356;
            cboSalesperson.Location = new System.Drawing.Point(373, 262);
            cboSalesperson.Name = "cboSalesperson";
            cboSalesperson.Size = new System.Drawing.Size(169, 21);
            cboSalesperson.TabIndex = 26;
            cboSalesperson.Tag = "";
            // 
            // UltraLabel21
            // 
            Appearance357.FontData.Name = "Tahoma";
            Appearance357.FontData.SizeInPoints = 7.75f;
            UltraLabel21.Appearance = Appearance357;
            UltraLabel21.Location = new System.Drawing.Point(272, 265);
            UltraLabel21.Name = "UltraLabel21";
            UltraLabel21.Size = new System.Drawing.Size(98, 16);
            UltraLabel21.TabIndex = 51;
            UltraLabel21.Text = "Salesperson *";
            // 
            // cboTollFree
            // 
            cboTollFree.AccessibleDescription = "comp";
            cboTollFree.AccessibleName = "''";
            Appearance358.FontData.Name = "Tahoma";
            Appearance358.FontData.SizeInPoints = 7.75f;
            cboTollFree.Appearance = Appearance358;
            cboTollFree.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboTollFree.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboTollFree.Location = new System.Drawing.Point(373, 216);
            cboTollFree.Name = "cboTollFree";
            cboTollFree.Size = new System.Drawing.Size(169, 21);
            cboTollFree.TabIndex = 24;
            cboTollFree.Tag = "@TollFree";
            // 
            // UltraLabel22
            // 
            Appearance359.FontData.Name = "Tahoma";
            Appearance359.FontData.SizeInPoints = 7.75f;
            UltraLabel22.Appearance = Appearance359;
            UltraLabel22.Location = new System.Drawing.Point(272, 219);
            UltraLabel22.Name = "UltraLabel22";
            UltraLabel22.Size = new System.Drawing.Size(98, 16);
            UltraLabel22.TabIndex = 49;
            UltraLabel22.Text = "Toll Free";
            // 
            // cboFax
            // 
            cboFax.AccessibleDescription = "comp";
            cboFax.AccessibleName = "''";
            Appearance376.FontData.Name = "Tahoma";
            Appearance376.FontData.SizeInPoints = 7.75f;
            cboFax.Appearance = Appearance376;
            cboFax.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboFax.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboFax.Location = new System.Drawing.Point(373, 193);
            cboFax.Name = "cboFax";
            cboFax.Size = new System.Drawing.Size(169, 21);
            cboFax.TabIndex = 23;
            cboFax.Tag = "@MainFax";
            // 
            // UltraLabel23
            // 
            Appearance416.FontData.Name = "Tahoma";
            Appearance416.FontData.SizeInPoints = 7.75f;
            UltraLabel23.Appearance = Appearance416;
            UltraLabel23.Location = new System.Drawing.Point(272, 196);
            UltraLabel23.Name = "UltraLabel23";
            UltraLabel23.Size = new System.Drawing.Size(98, 16);
            UltraLabel23.TabIndex = 47;
            UltraLabel23.Text = "Main Fax";
            // 
            // cboMainPhone
            // 
            cboMainPhone.AccessibleDescription = "comp";
            cboMainPhone.AccessibleName = "''";
            Appearance434.FontData.Name = "Tahoma";
            Appearance434.FontData.SizeInPoints = 7.75f;
            cboMainPhone.Appearance = Appearance434;
            cboMainPhone.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboMainPhone.AutoSize = false;
            cboMainPhone.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboMainPhone.Location = new System.Drawing.Point(373, 170);
            cboMainPhone.Name = "cboMainPhone";
            cboMainPhone.Size = new System.Drawing.Size(169, 21);
            cboMainPhone.TabIndex = 22;
            cboMainPhone.Tag = "@MainPhone";
            // 
            // UltraLabel24
            // 
            Appearance435.FontData.Name = "Tahoma";
            Appearance435.FontData.SizeInPoints = 7.75f;
            UltraLabel24.Appearance = Appearance435;
            UltraLabel24.Location = new System.Drawing.Point(272, 173);
            UltraLabel24.Name = "UltraLabel24";
            UltraLabel24.Size = new System.Drawing.Size(98, 16);
            UltraLabel24.TabIndex = 45;
            UltraLabel24.Text = "Main Phone";
            // 
            // cboZipCode
            // 
            cboZipCode.AccessibleDescription = "comp";
            Appearance436.FontData.Name = "Tahoma";
            Appearance436.FontData.SizeInPoints = 7.75f;
            cboZipCode.Appearance = Appearance436;
            cboZipCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboZipCode.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboZipCode.Location = new System.Drawing.Point(373, 147);
            cboZipCode.Name = "cboZipCode";
            cboZipCode.Size = new System.Drawing.Size(169, 21);
            cboZipCode.TabIndex = 21;
            cboZipCode.Tag = "@ZipCodeID";
            // 
            // UltraLabel25
            // 
            Appearance437.FontData.Name = "Tahoma";
            Appearance437.FontData.SizeInPoints = 7.75f;
            UltraLabel25.Appearance = Appearance437;
            UltraLabel25.Location = new System.Drawing.Point(272, 150);
            UltraLabel25.Name = "UltraLabel25";
            UltraLabel25.Size = new System.Drawing.Size(98, 16);
            UltraLabel25.TabIndex = 43;
            UltraLabel25.Text = "Zip Code *";
            // 
            // cboAddress2
            // 
            cboAddress2.AccessibleDescription = "comp";
            cboAddress2.AccessibleName = "''";
            Appearance438.FontData.Name = "Tahoma";
            Appearance438.FontData.SizeInPoints = 7.75f;
            cboAddress2.Appearance = Appearance438;
            cboAddress2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboAddress2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboAddress2.Location = new System.Drawing.Point(373, 78);
            cboAddress2.Name = "cboAddress2";
            cboAddress2.Size = new System.Drawing.Size(169, 21);
            cboAddress2.TabIndex = 18;
            cboAddress2.Tag = "@Address2";
            // 
            // UltraLabel26
            // 
            Appearance439.FontData.Name = "Tahoma";
            Appearance439.FontData.SizeInPoints = 7.75f;
            UltraLabel26.Appearance = Appearance439;
            UltraLabel26.Location = new System.Drawing.Point(272, 81);
            UltraLabel26.Name = "UltraLabel26";
            UltraLabel26.Size = new System.Drawing.Size(98, 16);
            UltraLabel26.TabIndex = 41;
            UltraLabel26.Text = "Address 2";
            // 
            // cboAddress1
            // 
            cboAddress1.AccessibleDescription = "comp";
            cboAddress1.AccessibleName = "''";
            Appearance440.FontData.Name = "Tahoma";
            Appearance440.FontData.SizeInPoints = 7.75f;
            cboAddress1.Appearance = Appearance440;
            cboAddress1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboAddress1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboAddress1.Location = new System.Drawing.Point(373, 55);
            cboAddress1.Name = "cboAddress1";
            cboAddress1.Size = new System.Drawing.Size(169, 21);
            cboAddress1.TabIndex = 17;
            cboAddress1.Tag = "@Address1";
            // 
            // UltraLabel27
            // 
            Appearance441.FontData.Name = "Tahoma";
            Appearance441.FontData.SizeInPoints = 7.75f;
            UltraLabel27.Appearance = Appearance441;
            UltraLabel27.Location = new System.Drawing.Point(272, 58);
            UltraLabel27.Name = "UltraLabel27";
            UltraLabel27.Size = new System.Drawing.Size(98, 16);
            UltraLabel27.TabIndex = 39;
            UltraLabel27.Text = "Address 1 *";
            // 
            // cboLocationName
            // 
            cboLocationName.AccessibleDescription = "comp";
            cboLocationName.AccessibleName = "''";
            Appearance442.FontData.Name = "Tahoma";
            Appearance442.FontData.SizeInPoints = 7.75f;
            cboLocationName.Appearance = Appearance442;
            cboLocationName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboLocationName.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboLocationName.Location = new System.Drawing.Point(373, 32);
            cboLocationName.Name = "cboLocationName";
            cboLocationName.Size = new System.Drawing.Size(169, 21);
            cboLocationName.TabIndex = 16;
            cboLocationName.Tag = "@LocationName";
            // 
            // UltraLabel28
            // 
            Appearance443.FontData.Name = "Tahoma";
            Appearance443.FontData.SizeInPoints = 7.75f;
            UltraLabel28.Appearance = Appearance443;
            UltraLabel28.Location = new System.Drawing.Point(272, 35);
            UltraLabel28.Name = "UltraLabel28";
            UltraLabel28.Size = new System.Drawing.Size(98, 16);
            UltraLabel28.TabIndex = 37;
            UltraLabel28.Text = "Location Name";
            // 
            // cboCompanyName
            // 
            cboCompanyName.AccessibleDescription = "comp";
            Appearance444.FontData.Name = "Tahoma";
            Appearance444.FontData.SizeInPoints = 7.75f;
            cboCompanyName.Appearance = Appearance444;
            cboCompanyName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboCompanyName.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboCompanyName.Location = new System.Drawing.Point(373, 9);
            cboCompanyName.Name = "cboCompanyName";
            cboCompanyName.Size = new System.Drawing.Size(169, 21);
            cboCompanyName.TabIndex = 15;
            cboCompanyName.Tag = "@CompanyName";
            // 
            // UltraLabel29
            // 
            Appearance445.FontData.Name = "Tahoma";
            Appearance445.FontData.SizeInPoints = 7.75f;
            UltraLabel29.Appearance = Appearance445;
            UltraLabel29.Location = new System.Drawing.Point(272, 12);
            UltraLabel29.Name = "UltraLabel29";
            UltraLabel29.Size = new System.Drawing.Size(98, 16);
            UltraLabel29.TabIndex = 35;
            UltraLabel29.Text = "Company Name *";
            // 
            // cboWebSite
            // 
            cboWebSite.AccessibleDescription = "comp";
            cboWebSite.AccessibleName = "''";
            Appearance446.FontData.Name = "Tahoma";
            Appearance446.FontData.SizeInPoints = 7.75f;
            cboWebSite.Appearance = Appearance446;
            cboWebSite.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboWebSite.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboWebSite.Location = new System.Drawing.Point(373, 239);
            cboWebSite.Name = "cboWebSite";
            cboWebSite.Size = new System.Drawing.Size(169, 21);
            cboWebSite.TabIndex = 25;
            cboWebSite.Tag = "@WebSite";
            // 
            // UltraLabel14
            // 
            Appearance447.FontData.Name = "Tahoma";
            Appearance447.FontData.SizeInPoints = 7.75f;
            UltraLabel14.Appearance = Appearance447;
            UltraLabel14.Location = new System.Drawing.Point(272, 243);
            UltraLabel14.Name = "UltraLabel14";
            UltraLabel14.Size = new System.Drawing.Size(92, 16);
            UltraLabel14.TabIndex = 33;
            UltraLabel14.Text = "Web-Site";
            // 
            // cboWorkEmail
            // 
            cboWorkEmail.AccessibleDescription = "cont";
            cboWorkEmail.AccessibleName = "''";
            Appearance448.FontData.Name = "Tahoma";
            Appearance448.FontData.SizeInPoints = 7.75f;
            cboWorkEmail.Appearance = Appearance448;
            cboWorkEmail.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboWorkEmail.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboWorkEmail.Enabled = false;
            cboWorkEmail.Location = new System.Drawing.Point(94, 239);
            cboWorkEmail.Name = "cboWorkEmail";
            cboWorkEmail.Size = new System.Drawing.Size(167, 21);
            cboWorkEmail.TabIndex = 10;
            cboWorkEmail.Tag = "@WorkEMail";
            // 
            // UltraLabel15
            // 
            Appearance449.FontData.Name = "Tahoma";
            Appearance449.FontData.SizeInPoints = 7.75f;
            UltraLabel15.Appearance = Appearance449;
            UltraLabel15.Location = new System.Drawing.Point(11, 242);
            UltraLabel15.Name = "UltraLabel15";
            UltraLabel15.Size = new System.Drawing.Size(76, 16);
            UltraLabel15.TabIndex = 31;
            UltraLabel15.Text = "e-mail Address";
            // 
            // cboMobilePhone
            // 
            cboMobilePhone.AccessibleDescription = "cont";
            cboMobilePhone.AccessibleName = "''";
            Appearance450.FontData.Name = "Tahoma";
            Appearance450.FontData.SizeInPoints = 7.75f;
            cboMobilePhone.Appearance = Appearance450;
            cboMobilePhone.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboMobilePhone.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboMobilePhone.Enabled = false;
            cboMobilePhone.Location = new System.Drawing.Point(94, 216);
            cboMobilePhone.Name = "cboMobilePhone";
            cboMobilePhone.Size = new System.Drawing.Size(167, 21);
            cboMobilePhone.TabIndex = 9;
            cboMobilePhone.Tag = "@MobilePhone";
            // 
            // UltraLabel16
            // 
            Appearance451.FontData.Name = "Tahoma";
            Appearance451.FontData.SizeInPoints = 7.75f;
            UltraLabel16.Appearance = Appearance451;
            UltraLabel16.Location = new System.Drawing.Point(11, 219);
            UltraLabel16.Name = "UltraLabel16";
            UltraLabel16.Size = new System.Drawing.Size(76, 16);
            UltraLabel16.TabIndex = 29;
            UltraLabel16.Text = "Mobile Phone";
            // 
            // cboDirectFax
            // 
            cboDirectFax.AccessibleDescription = "cont";
            cboDirectFax.AccessibleName = "''";
            Appearance452.FontData.Name = "Tahoma";
            Appearance452.FontData.SizeInPoints = 7.75f;
            cboDirectFax.Appearance = Appearance452;
            cboDirectFax.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboDirectFax.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboDirectFax.Enabled = false;
            cboDirectFax.Location = new System.Drawing.Point(94, 193);
            cboDirectFax.Name = "cboDirectFax";
            cboDirectFax.Size = new System.Drawing.Size(167, 21);
            cboDirectFax.TabIndex = 8;
            cboDirectFax.Tag = "@DirectFax";
            // 
            // UltraLabel17
            // 
            Appearance453.FontData.Name = "Tahoma";
            Appearance453.FontData.SizeInPoints = 7.75f;
            UltraLabel17.Appearance = Appearance453;
            UltraLabel17.Location = new System.Drawing.Point(11, 196);
            UltraLabel17.Name = "UltraLabel17";
            UltraLabel17.Size = new System.Drawing.Size(76, 16);
            UltraLabel17.TabIndex = 27;
            UltraLabel17.Text = "Direct Fax";
            // 
            // cboExtension
            // 
            cboExtension.AccessibleDescription = "cont";
            cboExtension.AccessibleName = "''";
            Appearance454.FontData.Name = "Tahoma";
            Appearance454.FontData.SizeInPoints = 7.75f;
            cboExtension.Appearance = Appearance454;
            cboExtension.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboExtension.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboExtension.Enabled = false;
            cboExtension.Location = new System.Drawing.Point(94, 170);
            cboExtension.Name = "cboExtension";
            cboExtension.Size = new System.Drawing.Size(167, 21);
            cboExtension.TabIndex = 7;
            cboExtension.Tag = "@Extension";
            // 
            // UltraLabel10
            // 
            Appearance455.FontData.Name = "Tahoma";
            Appearance455.FontData.SizeInPoints = 7.75f;
            UltraLabel10.Appearance = Appearance455;
            UltraLabel10.Location = new System.Drawing.Point(11, 173);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new System.Drawing.Size(76, 16);
            UltraLabel10.TabIndex = 25;
            UltraLabel10.Text = "Extension";
            // 
            // cboDirectPhone
            // 
            cboDirectPhone.AccessibleDescription = "cont";
            cboDirectPhone.AccessibleName = "''";
            Appearance456.FontData.Name = "Tahoma";
            Appearance456.FontData.SizeInPoints = 7.75f;
            cboDirectPhone.Appearance = Appearance456;
            cboDirectPhone.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboDirectPhone.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboDirectPhone.Enabled = false;
            cboDirectPhone.Location = new System.Drawing.Point(94, 147);
            cboDirectPhone.Name = "cboDirectPhone";
            cboDirectPhone.Size = new System.Drawing.Size(167, 21);
            cboDirectPhone.TabIndex = 6;
            cboDirectPhone.Tag = "@DirectPhone";
            // 
            // UltraLabel11
            // 
            Appearance457.FontData.Name = "Tahoma";
            Appearance457.FontData.SizeInPoints = 7.75f;
            UltraLabel11.Appearance = Appearance457;
            UltraLabel11.Location = new System.Drawing.Point(11, 150);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new System.Drawing.Size(76, 16);
            UltraLabel11.TabIndex = 23;
            UltraLabel11.Text = "Direct Phone";
            // 
            // cboDepartment
            // 
            cboDepartment.AccessibleDescription = "cont";
            cboDepartment.AccessibleName = "''";
            Appearance458.FontData.Name = "Tahoma";
            Appearance458.FontData.SizeInPoints = 7.75f;
            cboDepartment.Appearance = Appearance458;
            cboDepartment.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboDepartment.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboDepartment.Enabled = false;
            cboDepartment.Location = new System.Drawing.Point(94, 124);
            cboDepartment.Name = "cboDepartment";
            cboDepartment.Size = new System.Drawing.Size(167, 21);
            cboDepartment.TabIndex = 5;
            cboDepartment.Tag = "@Department";
            // 
            // UltraLabel12
            // 
            Appearance459.FontData.Name = "Tahoma";
            Appearance459.FontData.SizeInPoints = 7.75f;
            UltraLabel12.Appearance = Appearance459;
            UltraLabel12.Location = new System.Drawing.Point(11, 127);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new System.Drawing.Size(76, 16);
            UltraLabel12.TabIndex = 21;
            UltraLabel12.Text = "Department";
            // 
            // cboTitle
            // 
            cboTitle.AccessibleDescription = "cont";
            cboTitle.AccessibleName = "''";
            Appearance460.FontData.Name = "Tahoma";
            Appearance460.FontData.SizeInPoints = 7.75f;
            cboTitle.Appearance = Appearance460;
            cboTitle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboTitle.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboTitle.Enabled = false;
            cboTitle.Location = new System.Drawing.Point(94, 101);
            cboTitle.Name = "cboTitle";
            cboTitle.Size = new System.Drawing.Size(167, 21);
            cboTitle.TabIndex = 4;
            cboTitle.Tag = "@Title";
            // 
            // UltraLabel13
            // 
            Appearance461.FontData.Name = "Tahoma";
            Appearance461.FontData.SizeInPoints = 7.75f;
            UltraLabel13.Appearance = Appearance461;
            UltraLabel13.Location = new System.Drawing.Point(11, 104);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new System.Drawing.Size(76, 16);
            UltraLabel13.TabIndex = 19;
            UltraLabel13.Text = "Title";
            // 
            // cboLastName
            // 
            cboLastName.AccessibleDescription = "cont";
            Appearance462.FontData.Name = "Tahoma";
            Appearance462.FontData.SizeInPoints = 7.75f;
            cboLastName.Appearance = Appearance462;
            cboLastName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboLastName.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboLastName.Enabled = false;
            cboLastName.Location = new System.Drawing.Point(94, 78);
            cboLastName.Name = "cboLastName";
            cboLastName.Size = new System.Drawing.Size(167, 21);
            cboLastName.TabIndex = 3;
            cboLastName.Tag = "@LastName";
            // 
            // UltraLabel8
            // 
            Appearance463.FontData.Name = "Tahoma";
            Appearance463.FontData.SizeInPoints = 7.75f;
            UltraLabel8.Appearance = Appearance463;
            UltraLabel8.Location = new System.Drawing.Point(11, 81);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(76, 16);
            UltraLabel8.TabIndex = 17;
            UltraLabel8.Text = "Last Name";
            // 
            // cboMiddleName
            // 
            cboMiddleName.AccessibleDescription = "cont";
            Appearance464.FontData.Name = "Tahoma";
            Appearance464.FontData.SizeInPoints = 7.75f;
            cboMiddleName.Appearance = Appearance464;
            cboMiddleName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboMiddleName.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboMiddleName.Enabled = false;
            cboMiddleName.Location = new System.Drawing.Point(94, 55);
            cboMiddleName.Name = "cboMiddleName";
            cboMiddleName.Size = new System.Drawing.Size(167, 21);
            cboMiddleName.TabIndex = 2;
            cboMiddleName.Tag = "@MiddleName";
            // 
            // UltraLabel9
            // 
            Appearance465.FontData.Name = "Tahoma";
            Appearance465.FontData.SizeInPoints = 7.75f;
            UltraLabel9.Appearance = Appearance465;
            UltraLabel9.Location = new System.Drawing.Point(11, 58);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new System.Drawing.Size(76, 16);
            UltraLabel9.TabIndex = 15;
            UltraLabel9.Text = "Middle Name";
            // 
            // cboFirstName
            // 
            cboFirstName.AccessibleDescription = "cont";
            Appearance466.FontData.Name = "Tahoma";
            Appearance466.FontData.SizeInPoints = 7.75f;
            cboFirstName.Appearance = Appearance466;
            cboFirstName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboFirstName.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboFirstName.Location = new System.Drawing.Point(94, 32);
            cboFirstName.Name = "cboFirstName";
            cboFirstName.Size = new System.Drawing.Size(167, 21);
            cboFirstName.TabIndex = 1;
            cboFirstName.Tag = "@FirstName";
            // 
            // UltraLabel6
            // 
            Appearance467.FontData.Name = "Tahoma";
            Appearance467.FontData.SizeInPoints = 7.75f;
            UltraLabel6.Appearance = Appearance467;
            UltraLabel6.Location = new System.Drawing.Point(11, 35);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(76, 16);
            UltraLabel6.TabIndex = 13;
            UltraLabel6.Text = "First Name";
            // 
            // cboSalultation
            // 
            cboSalultation.AccessibleDescription = "cont";
            cboSalultation.AccessibleName = "''";
            Appearance468.FontData.Name = "Tahoma";
            Appearance468.FontData.SizeInPoints = 7.75f;
            cboSalultation.Appearance = Appearance468;
            cboSalultation.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboSalultation.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboSalultation.Location = new System.Drawing.Point(94, 9);
            cboSalultation.Name = "cboSalultation";
            cboSalultation.Size = new System.Drawing.Size(167, 21);
            cboSalultation.TabIndex = 0;
            cboSalultation.Tag = "@Salutation";
            // 
            // UltraLabel7
            // 
            Appearance469.FontData.Name = "Tahoma";
            Appearance469.FontData.SizeInPoints = 7.75f;
            UltraLabel7.Appearance = Appearance469;
            UltraLabel7.Location = new System.Drawing.Point(11, 12);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(76, 16);
            UltraLabel7.TabIndex = 11;
            UltraLabel7.Text = "Salutation";
            // 
            // UltraPanel3
            // 
            // 
            // UltraPanel3.ClientArea
            // 
            UltraPanel3.ClientArea.Controls.Add(pnlSrchProgress);
            UltraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraPanel3.Location = new System.Drawing.Point(0, 96);
            UltraPanel3.Name = "UltraPanel3";
            UltraPanel3.Size = new System.Drawing.Size(888, 106);
            UltraPanel3.TabIndex = 5;
            // 
            // pnlSrchProgress
            // 
            // 
            // pnlSrchProgress.ClientArea
            // 
            pnlSrchProgress.ClientArea.Controls.Add(UltraActivityIndicator1);
            pnlSrchProgress.ClientArea.Controls.Add(lblProgressText);
            pnlSrchProgress.Location = new System.Drawing.Point(350, 23);
            pnlSrchProgress.Name = "pnlSrchProgress";
            pnlSrchProgress.Size = new System.Drawing.Size(188, 67);
            pnlSrchProgress.TabIndex = 3;
            pnlSrchProgress.Visible = false;
            // 
            // UltraActivityIndicator1
            // 
            UltraActivityIndicator1.AnimationSpeed = 50;
            UltraActivityIndicator1.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            UltraActivityIndicator1.CausesValidation = true;
            UltraActivityIndicator1.Location = new System.Drawing.Point(10, 11);
            UltraActivityIndicator1.MarqueeAnimationStyle = Infragistics.Win.UltraActivityIndicator.MarqueeAnimationStyle.BounceBack;
            UltraActivityIndicator1.MarqueeMarkerWidth = 40;
            UltraActivityIndicator1.Name = "UltraActivityIndicator1";
            UltraActivityIndicator1.Size = new System.Drawing.Size(168, 23);
            UltraActivityIndicator1.TabIndex = 2;
            UltraActivityIndicator1.TabStop = true;
            UltraActivityIndicator1.ViewStyle = Infragistics.Win.UltraActivityIndicator.ActivityIndicatorViewStyle.Aero;
            // 
            // lblProgressText
            // 
            lblProgressText.Location = new System.Drawing.Point(10, 42);
            lblProgressText.Name = "lblProgressText";
            lblProgressText.Size = new System.Drawing.Size(168, 18);
            lblProgressText.TabIndex = 1;
            lblProgressText.Text = "Querying Yahoo!";
            // 
            // _ctlImportContacts_Toolbars_Dock_Area_Left
            // 
            _ctlImportContacts_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ctlImportContacts_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            _ctlImportContacts_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ctlImportContacts_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlImportContacts_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            _ctlImportContacts_Toolbars_Dock_Area_Left.Name = "_ctlImportContacts_Toolbars_Dock_Area_Left";
            _ctlImportContacts_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 603);
            _ctlImportContacts_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            PopupMenuTool1.SharedPropsInternal.Caption = "Import Grid Options";
            PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool7 });
            StateButtonTool8.SharedPropsInternal.Caption = "Change Capital Casing Value";
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupMenuTool1, StateButtonTool8 });
            // 
            // _ctlImportContacts_Toolbars_Dock_Area_Right
            // 
            _ctlImportContacts_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ctlImportContacts_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            _ctlImportContacts_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ctlImportContacts_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlImportContacts_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(888, 0);
            _ctlImportContacts_Toolbars_Dock_Area_Right.Name = "_ctlImportContacts_Toolbars_Dock_Area_Right";
            _ctlImportContacts_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 603);
            _ctlImportContacts_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ctlImportContacts_Toolbars_Dock_Area_Top
            // 
            _ctlImportContacts_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ctlImportContacts_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            _ctlImportContacts_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ctlImportContacts_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlImportContacts_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ctlImportContacts_Toolbars_Dock_Area_Top.Name = "_ctlImportContacts_Toolbars_Dock_Area_Top";
            _ctlImportContacts_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(888, 0);
            _ctlImportContacts_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ctlImportContacts_Toolbars_Dock_Area_Bottom
            // 
            _ctlImportContacts_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ctlImportContacts_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            _ctlImportContacts_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ctlImportContacts_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlImportContacts_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 603);
            _ctlImportContacts_Toolbars_Dock_Area_Bottom.Name = "_ctlImportContacts_Toolbars_Dock_Area_Bottom";
            _ctlImportContacts_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(888, 0);
            _ctlImportContacts_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.Title = "Open Data File";
            // 
            // BackgroundWorker1
            // 
            BackgroundWorker1.WorkerReportsProgress = true;
            // 
            // Panel3
            // 
            // 
            // Panel3.ClientArea
            // 
            Panel3.ClientArea.Controls.Add(txtStreet);
            Panel3.ClientArea.Controls.Add(UltraLabel42);
            Panel3.ClientArea.Controls.Add(UltraLabel40);
            Panel3.ClientArea.Controls.Add(lblCompany);
            Panel3.ClientArea.Controls.Add(txtZipCode);
            Panel3.ClientArea.Controls.Add(btnCompany);
            Panel3.ClientArea.Controls.Add(UltraLabel41);
            Panel3.ClientArea.Controls.Add(cboYahooCity);
            Panel3.ClientArea.Controls.Add(State);
            Panel3.ClientArea.Controls.Add(UltraLabel43);
            Panel3.ClientArea.Controls.Add(cboYahooState);
            Panel3.ClientArea.Controls.Add(txtCompanyName);
            Panel3.Location = new System.Drawing.Point(475, 76);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(383, 138);
            Panel3.TabIndex = 363;
            Panel3.Visible = false;
            // 
            // txtStreet
            // 
            txtStreet.AutoSize = false;
            txtStreet.Location = new System.Drawing.Point(270, 60);
            txtStreet.Name = "txtStreet";
            txtStreet.Size = new System.Drawing.Size(100, 20);
            txtStreet.TabIndex = 360;
            // 
            // UltraLabel42
            // 
            Appearance138.TextHAlignAsString = "Center";
            UltraLabel42.Appearance = Appearance138;
            UltraLabel42.Location = new System.Drawing.Point(5, 2);
            UltraLabel42.Name = "UltraLabel42";
            UltraLabel42.Size = new System.Drawing.Size(374, 15);
            UltraLabel42.TabIndex = 357;
            UltraLabel42.Text = "Enter a Category, City and State (or Zip) To Load Results List";
            UltraLabel42.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel40
            // 
            UltraLabel40.Location = new System.Drawing.Point(214, 63);
            UltraLabel40.Name = "UltraLabel40";
            UltraLabel40.Size = new System.Drawing.Size(53, 15);
            UltraLabel40.TabIndex = 361;
            UltraLabel40.Text = "Street";
            UltraLabel40.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblCompany
            // 
            lblCompany.Location = new System.Drawing.Point(12, 38);
            lblCompany.Name = "lblCompany";
            lblCompany.Size = new System.Drawing.Size(53, 15);
            lblCompany.TabIndex = 341;
            lblCompany.Text = "Category";
            lblCompany.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtZipCode
            // 
            txtZipCode.AutoSize = false;
            txtZipCode.Location = new System.Drawing.Point(270, 85);
            txtZipCode.Name = "txtZipCode";
            txtZipCode.Size = new System.Drawing.Size(100, 20);
            txtZipCode.TabIndex = 358;
            // 
            // btnCompany
            // 
            btnCompany.Font = new System.Drawing.Font("Tahoma", 7.75f);
            btnCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnCompany.Location = new System.Drawing.Point(301, 112);
            btnCompany.Name = "btnCompany";
            btnCompany.Size = new System.Drawing.Size(67, 19);
            btnCompany.TabIndex = 356;
            btnCompany.Text = "Get Results";
            // 
            // UltraLabel41
            // 
            UltraLabel41.Location = new System.Drawing.Point(214, 88);
            UltraLabel41.Name = "UltraLabel41";
            UltraLabel41.Size = new System.Drawing.Size(53, 15);
            UltraLabel41.TabIndex = 359;
            UltraLabel41.Text = "Zip Code";
            UltraLabel41.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboYahooCity
            // 
            cboYahooCity.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboYahooCity.AutoSize = false;
            Appearance139.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboYahooCity.ButtonAppearance = Appearance139;
            cboYahooCity.Location = new System.Drawing.Point(69, 60);
            cboYahooCity.Name = "cboYahooCity";
            cboYahooCity.Size = new System.Drawing.Size(131, 20);
            cboYahooCity.TabIndex = 339;
            // 
            // State
            // 
            State.Location = new System.Drawing.Point(12, 89);
            State.Name = "State";
            State.Size = new System.Drawing.Size(43, 15);
            State.TabIndex = 343;
            State.Text = "State";
            // 
            // UltraLabel43
            // 
            UltraLabel43.Location = new System.Drawing.Point(12, 64);
            UltraLabel43.Name = "UltraLabel43";
            UltraLabel43.Size = new System.Drawing.Size(36, 15);
            UltraLabel43.TabIndex = 342;
            UltraLabel43.Text = "City";
            // 
            // cboYahooState
            // 
            cboYahooState.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboYahooState.AutoSize = false;
            Appearance143.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboYahooState.ButtonAppearance = Appearance143;
            cboYahooState.Location = new System.Drawing.Point(69, 85);
            cboYahooState.Name = "cboYahooState";
            cboYahooState.Size = new System.Drawing.Size(131, 20);
            cboYahooState.TabIndex = 341;
            // 
            // txtCompanyName
            // 
            txtCompanyName.AutoSize = false;
            txtCompanyName.Location = new System.Drawing.Point(69, 35);
            txtCompanyName.Name = "txtCompanyName";
            txtCompanyName.Size = new System.Drawing.Size(301, 20);
            txtCompanyName.TabIndex = 307;
            // 
            // pnlGoogle
            // 
            pnlGoogle.Controls.Add(UltraTabControl1);
            pnlGoogle.Location = new System.Drawing.Point(4, 76);
            pnlGoogle.Name = "pnlGoogle";
            pnlGoogle.Size = new System.Drawing.Size(768, 217);
            pnlGoogle.TabIndex = 368;
            pnlGoogle.Visible = false;
            // 
            // UltraTabControl1
            // 
            UltraTabControl1.Controls.Add(UltraTabSharedControlsPage1);
            UltraTabControl1.Controls.Add(UltraTabPageControl1);
            UltraTabControl1.Controls.Add(UltraTabPageControl2);
            UltraTabControl1.Controls.Add(UltraTabPageControl3);
            UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            UltraTabControl1.Location = new System.Drawing.Point(0, 0);
            UltraTabControl1.Name = "UltraTabControl1";
            UltraTabControl1.SharedControlsPage = UltraTabSharedControlsPage1;
            UltraTabControl1.Size = new System.Drawing.Size(768, 217);
            UltraTabControl1.TabIndex = 1;
            UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            UltraTab1.TabPage = UltraTabPageControl1;
            UltraTab1.Text = "Nearby Search";
            UltraTab2.TabPage = UltraTabPageControl2;
            UltraTab2.Text = "Text Search";
            UltraTab9.TabPage = UltraTabPageControl3;
            UltraTab9.Text = "Radar Search";
            UltraTab9.Visible = false;
            UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { UltraTab1, UltraTab2, UltraTab9 });
            // 
            // UltraTabSharedControlsPage1
            // 
            UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            UltraTabSharedControlsPage1.Size = new System.Drawing.Size(764, 191);
            // 
            // btnZalvovex
            // 
            btnZalvovex.Enabled = false;
            btnZalvovex.Font = new System.Drawing.Font("Tahoma", 7.75f);
            btnZalvovex.Location = new System.Drawing.Point(576, 29);
            btnZalvovex.Name = "btnZalvovex";
            btnZalvovex.Size = new System.Drawing.Size(78, 19);
            btnZalvovex.TabIndex = 42;
            btnZalvovex.Text = "Zalvovex WS";
            // 
            // ctlImportContacts
            // 
            AccessibleDescription = "e-manage Company / Contact Import Window";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(pnlGoogle);
            Controls.Add(Panel3);
            Controls.Add(UltraPanel3);
            Controls.Add(UltraSplitter2);
            Controls.Add(UltraPanel2);
            Controls.Add(UltraSplitter1);
            Controls.Add(UltraPanel1);
            Controls.Add(_ctlImportContacts_Toolbars_Dock_Area_Left);
            Controls.Add(_ctlImportContacts_Toolbars_Dock_Area_Right);
            Controls.Add(_ctlImportContacts_Toolbars_Dock_Area_Bottom);
            Controls.Add(_ctlImportContacts_Toolbars_Dock_Area_Top);
            MinimumSize = new System.Drawing.Size(888, 592);
            Name = "ctlImportContacts";
            Size = new System.Drawing.Size(888, 603);
            UltraTabPageControl1.ResumeLayout(false);
            UltraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboOpenNow).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboType).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtKeyword).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRadius).EndInit();
            UltraTabPageControl2.ResumeLayout(false);
            UltraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboTextSearchTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIn).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLookFor).EndInit();
            UltraPanel1.ClientArea.ResumeLayout(false);
            UltraPanel1.ClientArea.PerformLayout();
            UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkSearchGoogle).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtQuery).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraCheckEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTableName).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDelimeter).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataLocation).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDatasource).EndInit();
            UltraPanel2.ClientArea.ResumeLayout(false);
            UltraPanel2.ClientArea.PerformLayout();
            UltraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboInterestedIn).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkGeoCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboImportMaps).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBillTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboShipTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboState).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCity).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboContactStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTaxExempt).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboUser4).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboUser2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboUser3).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboUser1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCapital).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCampaigns).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkLead).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAllSalepeople).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCompanyStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboReferredBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboContactType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMarketType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesTerritory).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCompanyType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesperson).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTollFree).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboFax).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMainPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboZipCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboAddress2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboAddress1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboLocationName).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCompanyName).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboWebSite).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboWorkEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMobilePhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDirectFax).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboExtension).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDirectPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDepartment).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboLastName).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMiddleName).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboFirstName).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalultation).EndInit();
            UltraPanel3.ClientArea.ResumeLayout(false);
            UltraPanel3.ResumeLayout(false);
            pnlSrchProgress.ClientArea.ResumeLayout(false);
            pnlSrchProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            Panel3.ClientArea.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtStreet).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtZipCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboYahooCity).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboYahooState).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyName).EndInit();
            pnlGoogle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).EndInit();
            UltraTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
