/*
 * Builds the division settings screen: creates the child controls, sets their properties, places
 * them on four tabs and wires their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using evneNix;

namespace evneNix
{
    public partial class CorporateDivisions : UserControl
    {
        /// <summary>
        /// Each BeginInit or SuspendLayout near the top is matched by an EndInit or ResumeLayout at
        /// the end, so keep them paired.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ClassContextMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ClassContextMenu");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool SetGridSalesTaxAccount = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBSalesAccount");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool SetGridSalesTaxAccount1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SetQBTaxAccount");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool SetGridSalesAccount2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBCOGSAccount");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool SetGridSalesAccount21 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBWIPAccount");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool SetGridSalesTaxAccount11 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SetQBTaxAccount");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool SetGridSalesAccount = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBSalesAccount");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool SetGridSalesAccount22 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBCOGSAccount");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool SetGridSalesAccount211 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBWIPAccount");
            this._UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._txtGlobalFGPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtGlobalFGUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtGlobalFGCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWorkOrderCompleteAI = new DevExpress.XtraEditors.LabelControl();
            this.cboWorkOrderCompleteAI = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboMyCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkOriginTax = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblMyCompany = new Infragistics.Win.Misc.UltraLabel();
            this._txtQUATERELPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._txtQUATERELUserLogin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._txtQUATERELDealerNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._chkUseQBO = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._cboAccruedLiabilitiesAcct = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this._txtZALVEBEXPartnerNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this._chkNoDoubleTime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._txtZalvovexDealerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this._txtZalvovexDealerNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this._ChkUseReverseWIP = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._txtHermanMillerAccountNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this._chkDoNotReplaceApproxValue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkRequireMarketingCamapaign = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this._txtSpaceNetID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._cboGridWIP = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this._cboGridCOGS2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._txtIxrelinAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._cboGridTax = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this._cboGridIncome = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboShipTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._chkDirect = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._Label1 = new Infragistics.Win.Misc.UltraLabel();
            this._txtDivisionName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._chkUseProjectTypes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._chkUseSif = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._chkUseQBTax = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._txtDivisionDescrtipion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._btnDelete = new Infragistics.Win.Misc.UltraButton();
            this._TextComboBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._btnNew = new Infragistics.Win.Misc.UltraButton();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._btnSave = new Infragistics.Win.Misc.UltraButton();
            this._TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._chkDivisionActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlUserAssignment = new System.Windows.Forms.Panel();
            this._UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlDDListItems = new System.Windows.Forms.Panel();
            this._cboInventoryAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboWipAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboGridCOGS = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Splitter3 = new System.Windows.Forms.Splitter();
            this._pnlDetails = new System.Windows.Forms.Panel();
            this._pnlSalesperson = new System.Windows.Forms.Panel();
            this._txtGlobalFGKeyCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDealerSellerNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDealerSellerNumber = new Infragistics.Win.Misc.UltraLabel();
            this._txtIxrelinPIN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this._cboRemitTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label26 = new Infragistics.Win.Misc.UltraLabel();
            this._ListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this._ListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
            this._Label20 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this._chkSalesPerformance = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._txtRedLeads = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this._cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label27 = new Infragistics.Win.Misc.UltraLabel();
            this._pnlPartsCategories = new System.Windows.Forms.Panel();
            this._chkIsReceivable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._pnlTaxableStates = new System.Windows.Forms.Panel();
            this._UltraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this._chkPST = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkGST = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkApplyMarkup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkDefCustDisc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkDefProf = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkAdjustable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkTaxable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._pnlProbability = new System.Windows.Forms.Panel();
            this._chkAllowDeposit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraComboEditor3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._pnlTerms = new System.Windows.Forms.Panel();
            this._txtPass = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._chkPaymentTaxable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._txtPaymenTermsText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraButton4 = new Infragistics.Win.Misc.UltraButton();
            this._UltraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this._numPercentOrderDue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this._pnlPaymentSchedule = new System.Windows.Forms.Panel();
            this._UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this._numRequiredDepositPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._nupTerms = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._pnlContactTypes = new System.Windows.Forms.Panel();
            this._chkAddToMailingList = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkRequireEmailEntry = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._pnlOrderTypes = new System.Windows.Forms.Panel();
            this._UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this._nupDefExpComplete = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._pnlProjectType = new System.Windows.Forms.Panel();
            this._gridQBClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this._qbClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._CheckBoxEx13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._pnlCompanies = new System.Windows.Forms.Panel();
            this._chkCreditHoldDefault = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkDefaultTermsRequired = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkNumberOfEmployeesRequired = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkReferredByRequired = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkStatusRequired = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkMarketTypeRequired = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkSalesTerritoryRequired = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkAllSalespeople = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkUser4Required = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkUser3Required = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkUser2Required = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkUser1Required = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkDropDownRequired = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkLocationRequired = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._pnlProductType = new System.Windows.Forms.Panel();
            this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this._cboCOGS = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._gridglTaxAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._gridglAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this._glTaxAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this._glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._CheckBoxEx12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkCommissionable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._Splitter4 = new System.Windows.Forms.Splitter();
            this._pnlNewListItem = new System.Windows.Forms.Panel();
            this._UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this._lvwAvailableDivisions = new Infragistics.Win.UltraWinListView.UltraListView();
            this._Button3 = new Infragistics.Win.Misc.UltraButton();
            this._Button10 = new Infragistics.Win.Misc.UltraButton();
            this._Button8 = new Infragistics.Win.Misc.UltraButton();
            this._Button9 = new Infragistics.Win.Misc.UltraButton();
            this._ListViewEx1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this._TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._Splitter2 = new System.Windows.Forms.Splitter();
            this._pnlDDLists = new System.Windows.Forms.Panel();
            this._UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._chkTravelTime2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkTravelTime1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this._cboLogo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            this._txtWebUrl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this._txtWebName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this._chkKnowledgeBase = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkHelpDesk = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkReorder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkLargeProjects = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkShoppingCart = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._Panel6 = new System.Windows.Forms.Panel();
            this._Splitter1 = new System.Windows.Forms.Splitter();
            this._Panel11 = new System.Windows.Forms.Panel();
            this._UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._pnlDivisions = new System.Windows.Forms.Panel();
            this.__ProjectInvoice_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__ProjectInvoice_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__ProjectInvoice_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.cboDefInstallStart = new DevExpress.XtraEditors.TimeEdit();
            this.cboDefInstallEnd = new DevExpress.XtraEditors.TimeEdit();
            this._UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtGlobalFGPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGlobalFGUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGlobalFGCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWorkOrderCompleteAI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMyCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOriginTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtQUATERELPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtQUATERELUserLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtQUATERELDealerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseQBO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboAccruedLiabilitiesAcct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZALVEBEXPartnerNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkNoDoubleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZalvovexDealerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZalvovexDealerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChkUseReverseWIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtHermanMillerAccountNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDoNotReplaceApproxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkRequireMarketingCamapaign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSpaceNetID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridWIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridCOGS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIxrelinAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDirect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDivisionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseProjectTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseSif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseQBTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDivisionDescrtipion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextBoxEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDivisionActive)).BeginInit();
            this._UltraTabPageControl4.SuspendLayout();
            this._UltraTabPageControl2.SuspendLayout();
            this._pnlDDListItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboInventoryAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboWipAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridCOGS)).BeginInit();
            this._pnlDetails.SuspendLayout();
            this._pnlSalesperson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtGlobalFGKeyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerSellerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIxrelinPIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboRemitTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ListView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ListView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkSalesPerformance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRedLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboDivision)).BeginInit();
            this._pnlPartsCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkIsReceivable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkPST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkApplyMarkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDefCustDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDefProf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkAdjustable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkTaxable)).BeginInit();
            this._pnlProbability.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkAllowDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraComboEditor3)).BeginInit();
            this._pnlTerms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkPaymentTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPaymenTermsText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numPercentOrderDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numRequiredDepositPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nupTerms)).BeginInit();
            this._pnlContactTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkAddToMailingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkRequireEmailEntry)).BeginInit();
            this._pnlOrderTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nupDefExpComplete)).BeginInit();
            this._pnlProjectType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridQBClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._qbClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx13)).BeginInit();
            this._pnlCompanies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkCreditHoldDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDefaultTermsRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkNumberOfEmployeesRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkReferredByRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkStatusRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkMarketTypeRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkSalesTerritoryRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkAllSalespeople)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUser4Required)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUser3Required)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUser2Required)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUser1Required)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDropDownRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkLocationRequired)).BeginInit();
            this._pnlProductType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboCOGS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridglTaxAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridglAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._glTaxAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._glAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkCommissionable)).BeginInit();
            this._pnlNewListItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._lvwAvailableDivisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ListViewEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextBoxEx2)).BeginInit();
            this._UltraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkTravelTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkTravelTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtWebUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtWebName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkKnowledgeBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkHelpDesk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkReorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkLargeProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkShoppingCart)).BeginInit();
            this._Panel6.SuspendLayout();
            this._Panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraTabControl1)).BeginInit();
            this._UltraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefInstallStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefInstallEnd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _UltraTabPageControl1
            // 
            this._UltraTabPageControl1.AutoScroll = true;
            this._UltraTabPageControl1.Controls.Add(this.cboDefInstallEnd);
            this._UltraTabPageControl1.Controls.Add(this.cboDefInstallStart);
            this._UltraTabPageControl1.Controls.Add(this._txtGlobalFGPassword);
            this._UltraTabPageControl1.Controls.Add(this._txtGlobalFGUsername);
            this._UltraTabPageControl1.Controls.Add(this._txtGlobalFGCode);
            this._UltraTabPageControl1.Controls.Add(this.ultraLabel6);
            this._UltraTabPageControl1.Controls.Add(this.ultraLabel5);
            this._UltraTabPageControl1.Controls.Add(this.ultraLabel4);
            this._UltraTabPageControl1.Controls.Add(this.lblWorkOrderCompleteAI);
            this._UltraTabPageControl1.Controls.Add(this.cboWorkOrderCompleteAI);
            this._UltraTabPageControl1.Controls.Add(this.cboMyCompany);
            this._UltraTabPageControl1.Controls.Add(this.chkOriginTax);
            this._UltraTabPageControl1.Controls.Add(this.lblMyCompany);
            this._UltraTabPageControl1.Controls.Add(this._txtQUATERELPassword);
            this._UltraTabPageControl1.Controls.Add(this.ultraLabel3);
            this._UltraTabPageControl1.Controls.Add(this._txtQUATERELUserLogin);
            this._UltraTabPageControl1.Controls.Add(this.ultraLabel1);
            this._UltraTabPageControl1.Controls.Add(this._txtQUATERELDealerNumber);
            this._UltraTabPageControl1.Controls.Add(this.ultraLabel2);
            this._UltraTabPageControl1.Controls.Add(this._chkUseQBO);
            this._UltraTabPageControl1.Controls.Add(this._cboAccruedLiabilitiesAcct);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel38);
            this._UltraTabPageControl1.Controls.Add(this._txtZALVEBEXPartnerNum);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel36);
            this._UltraTabPageControl1.Controls.Add(this._chkNoDoubleTime);
            this._UltraTabPageControl1.Controls.Add(this._txtZalvovexDealerName);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel34);
            this._UltraTabPageControl1.Controls.Add(this._txtZalvovexDealerNumber);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel35);
            this._UltraTabPageControl1.Controls.Add(this._ChkUseReverseWIP);
            this._UltraTabPageControl1.Controls.Add(this._txtHermanMillerAccountNum);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel29);
            this._UltraTabPageControl1.Controls.Add(this._chkDoNotReplaceApproxValue);
            this._UltraTabPageControl1.Controls.Add(this._chkRequireMarketingCamapaign);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel26);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel25);
            this._UltraTabPageControl1.Controls.Add(this._txtSpaceNetID);
            this._UltraTabPageControl1.Controls.Add(this._cboGridWIP);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel24);
            this._UltraTabPageControl1.Controls.Add(this._cboGridCOGS2);
            this._UltraTabPageControl1.Controls.Add(this._txtIxrelinAccount);
            this._UltraTabPageControl1.Controls.Add(this._cboGridTax);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel23);
            this._UltraTabPageControl1.Controls.Add(this._cboGridIncome);
            this._UltraTabPageControl1.Controls.Add(this._cboShipTo);
            this._UltraTabPageControl1.Controls.Add(this._chkDirect);
            this._UltraTabPageControl1.Controls.Add(this._Label1);
            this._UltraTabPageControl1.Controls.Add(this._txtDivisionName);
            this._UltraTabPageControl1.Controls.Add(this._chkUseProjectTypes);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel1);
            this._UltraTabPageControl1.Controls.Add(this._chkUseSif);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel2);
            this._UltraTabPageControl1.Controls.Add(this._chkUseQBTax);
            this._UltraTabPageControl1.Controls.Add(this._txtDivisionDescrtipion);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel8);
            this._UltraTabPageControl1.Controls.Add(this._TextComboBox1);
            this._UltraTabPageControl1.Controls.Add(this._UltraComboEditor1);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel3);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel7);
            this._UltraTabPageControl1.Controls.Add(this._TextComboBox6);
            this._UltraTabPageControl1.Controls.Add(this._TextBoxEx1);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel4);
            this._UltraTabPageControl1.Controls.Add(this._btnDelete);
            this._UltraTabPageControl1.Controls.Add(this._TextComboBox5);
            this._UltraTabPageControl1.Controls.Add(this._btnNew);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel5);
            this._UltraTabPageControl1.Controls.Add(this._btnSave);
            this._UltraTabPageControl1.Controls.Add(this._TextComboBox2);
            this._UltraTabPageControl1.Controls.Add(this._CheckBoxEx1);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel6);
            this._UltraTabPageControl1.Controls.Add(this._chkDivisionActive);
            this._UltraTabPageControl1.Location = new System.Drawing.Point(1, 42);
            this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
            this._UltraTabPageControl1.Size = new System.Drawing.Size(1213, 669);
            // 
            // _txtGlobalFGPassword
            // 
            this._txtGlobalFGPassword.AutoSize = false;
            this._txtGlobalFGPassword.Location = new System.Drawing.Point(129, 467);
            this._txtGlobalFGPassword.Name = "_txtGlobalFGPassword";
            this._txtGlobalFGPassword.Size = new System.Drawing.Size(217, 22);
            this._txtGlobalFGPassword.TabIndex = 637;
            // 
            // _txtGlobalFGUsername
            // 
            this._txtGlobalFGUsername.AutoSize = false;
            this._txtGlobalFGUsername.Location = new System.Drawing.Point(129, 438);
            this._txtGlobalFGUsername.Name = "_txtGlobalFGUsername";
            this._txtGlobalFGUsername.Size = new System.Drawing.Size(217, 22);
            this._txtGlobalFGUsername.TabIndex = 636;
            // 
            // _txtGlobalFGCode
            // 
            this._txtGlobalFGCode.AutoSize = false;
            this._txtGlobalFGCode.Location = new System.Drawing.Point(129, 409);
            this._txtGlobalFGCode.Name = "_txtGlobalFGCode";
            this._txtGlobalFGCode.Size = new System.Drawing.Size(217, 22);
            this._txtGlobalFGCode.TabIndex = 635;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 471);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(173, 23);
            this.ultraLabel6.TabIndex = 634;
            this.ultraLabel6.Text = "GlobalFG Password";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 442);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(173, 23);
            this.ultraLabel5.TabIndex = 633;
            this.ultraLabel5.Text = "GlobalFG Username";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 413);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(173, 23);
            this.ultraLabel4.TabIndex = 632;
            this.ultraLabel4.Text = "GlobalFG Code";
            // 
            // lblWorkOrderCompleteAI
            // 
            this.lblWorkOrderCompleteAI.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblWorkOrderCompleteAI.Appearance.Options.UseFont = true;
            this.lblWorkOrderCompleteAI.Location = new System.Drawing.Point(357, 37);
            this.lblWorkOrderCompleteAI.Name = "lblWorkOrderCompleteAI";
            this.lblWorkOrderCompleteAI.Size = new System.Drawing.Size(123, 23);
            this.lblWorkOrderCompleteAI.TabIndex = 631;
            this.lblWorkOrderCompleteAI.Text = "WO Approval AI";
            this.lblWorkOrderCompleteAI.ToolTip = "Automatically submit this action item when a work order is signed via the Mobile " +
    "App Suite.";
            this.lblWorkOrderCompleteAI.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lblWorkOrderCompleteAI.ToolTipTitle = "Work Order Approval Action Item";
            // 
            // cboWorkOrderCompleteAI
            // 
            this.cboWorkOrderCompleteAI.AutoSize = false;
            this.cboWorkOrderCompleteAI.DropDownListWidth = 500;
            ValueListItem1.DataValue = "Lump Sum Sale";
            ValueListItem2.DataValue = "Lump Sum Sale + Tax";
            ValueListItem3.DataValue = "Discount From List";
            ValueListItem4.DataValue = "Markup";
            this.cboWorkOrderCompleteAI.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem1,
            ValueListItem2,
            ValueListItem3,
            ValueListItem4});
            this.cboWorkOrderCompleteAI.Location = new System.Drawing.Point(466, 33);
            this.cboWorkOrderCompleteAI.Name = "cboWorkOrderCompleteAI";
            this.cboWorkOrderCompleteAI.Size = new System.Drawing.Size(231, 22);
            this.cboWorkOrderCompleteAI.TabIndex = 630;
            // 
            // cboMyCompany
            // 
            this.cboMyCompany.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboMyCompany.AutoSize = false;
            this.cboMyCompany.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboMyCompany.Location = new System.Drawing.Point(129, 57);
            this.cboMyCompany.Name = "cboMyCompany";
            this.cboMyCompany.Size = new System.Drawing.Size(217, 22);
            this.cboMyCompany.TabIndex = 628;
            // 
            // chkOriginTax
            // 
            this.chkOriginTax.Location = new System.Drawing.Point(466, 365);
            this.chkOriginTax.Name = "chkOriginTax";
            this.chkOriginTax.Size = new System.Drawing.Size(259, 20);
            this.chkOriginTax.TabIndex = 627;
            this.chkOriginTax.Text = "Use Origin Sales Tax";
            // 
            // lblMyCompany
            // 
            this.lblMyCompany.AutoSize = true;
            this.lblMyCompany.Location = new System.Drawing.Point(8, 60);
            this.lblMyCompany.Name = "lblMyCompany";
            this.lblMyCompany.Size = new System.Drawing.Size(106, 25);
            this.lblMyCompany.TabIndex = 625;
            this.lblMyCompany.Text = "My Company";
            // 
            // _txtQUATERELPassword
            // 
            this._txtQUATERELPassword.AutoSize = false;
            this._txtQUATERELPassword.Location = new System.Drawing.Point(129, 381);
            this._txtQUATERELPassword.Name = "_txtQUATERELPassword";
            this._txtQUATERELPassword.Size = new System.Drawing.Size(217, 22);
            this._txtQUATERELPassword.TabIndex = 622;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 386);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 25);
            this.ultraLabel3.TabIndex = 623;
            this.ultraLabel3.Text = "QUATEREL Password";
            // 
            // _txtQUATERELUserLogin
            // 
            this._txtQUATERELUserLogin.AutoSize = false;
            this._txtQUATERELUserLogin.Location = new System.Drawing.Point(129, 356);
            this._txtQUATERELUserLogin.Name = "_txtQUATERELUserLogin";
            this._txtQUATERELUserLogin.Size = new System.Drawing.Size(217, 22);
            this._txtQUATERELUserLogin.TabIndex = 619;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 361);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(121, 25);
            this.ultraLabel1.TabIndex = 621;
            this.ultraLabel1.Text = "QUATEREL User Login";
            // 
            // _txtQUATERELDealerNumber
            // 
            this._txtQUATERELDealerNumber.AutoSize = false;
            this._txtQUATERELDealerNumber.Location = new System.Drawing.Point(129, 331);
            this._txtQUATERELDealerNumber.Name = "_txtQUATERELDealerNumber";
            this._txtQUATERELDealerNumber.Size = new System.Drawing.Size(217, 22);
            this._txtQUATERELDealerNumber.TabIndex = 618;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 335);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 25);
            this.ultraLabel2.TabIndex = 620;
            this.ultraLabel2.Text = "QUATEREL Dealer #";
            // 
            // _chkUseQBO
            // 
            this._chkUseQBO.Location = new System.Drawing.Point(466, 343);
            this._chkUseQBO.Name = "_chkUseQBO";
            this._chkUseQBO.Size = new System.Drawing.Size(259, 20);
            this._chkUseQBO.TabIndex = 617;
            this._chkUseQBO.Text = "Use QuickBooks Online";
            // 
            // _cboAccruedLiabilitiesAcct
            // 
            this._cboAccruedLiabilitiesAcct.AutoSize = false;
            this._cboAccruedLiabilitiesAcct.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboAccruedLiabilitiesAcct.Location = new System.Drawing.Point(129, 156);
            this._cboAccruedLiabilitiesAcct.Name = "_cboAccruedLiabilitiesAcct";
            this._cboAccruedLiabilitiesAcct.Size = new System.Drawing.Size(217, 22);
            this._cboAccruedLiabilitiesAcct.TabIndex = 615;
            // 
            // _UltraLabel38
            // 
            this._UltraLabel38.AutoSize = true;
            this._UltraLabel38.Location = new System.Drawing.Point(8, 160);
            this._UltraLabel38.Name = "_UltraLabel38";
            this._UltraLabel38.Size = new System.Drawing.Size(142, 25);
            this._UltraLabel38.TabIndex = 616;
            this._UltraLabel38.Text = "Def Accr Liab Acct";
            // 
            // _txtZALVEBEXPartnerNum
            // 
            this._txtZALVEBEXPartnerNum.AutoSize = false;
            this._txtZALVEBEXPartnerNum.Location = new System.Drawing.Point(129, 256);
            this._txtZALVEBEXPartnerNum.Name = "_txtZALVEBEXPartnerNum";
            this._txtZALVEBEXPartnerNum.Size = new System.Drawing.Size(217, 22);
            this._txtZALVEBEXPartnerNum.TabIndex = 8;
            // 
            // _UltraLabel36
            // 
            this._UltraLabel36.AutoSize = true;
            this._UltraLabel36.Location = new System.Drawing.Point(8, 261);
            this._UltraLabel36.Name = "_UltraLabel36";
            this._UltraLabel36.Size = new System.Drawing.Size(169, 25);
            this._UltraLabel36.TabIndex = 614;
            this._UltraLabel36.Text = "Herman Miller Prtnr #";
            // 
            // _chkNoDoubleTime
            // 
            this._chkNoDoubleTime.Location = new System.Drawing.Point(466, 318);
            this._chkNoDoubleTime.Name = "_chkNoDoubleTime";
            this._chkNoDoubleTime.Size = new System.Drawing.Size(266, 24);
            this._chkNoDoubleTime.TabIndex = 26;
            this._chkNoDoubleTime.Text = "I Do Not Pay Double Time (Payroll)";
            // 
            // _txtZalvovexDealerName
            // 
            this._txtZalvovexDealerName.AutoSize = false;
            this._txtZalvovexDealerName.Location = new System.Drawing.Point(129, 306);
            this._txtZalvovexDealerName.Name = "_txtZalvovexDealerName";
            this._txtZalvovexDealerName.Size = new System.Drawing.Size(217, 22);
            this._txtZalvovexDealerName.TabIndex = 10;
            // 
            // _UltraLabel34
            // 
            this._UltraLabel34.AutoSize = true;
            this._UltraLabel34.Location = new System.Drawing.Point(8, 311);
            this._UltraLabel34.Name = "_UltraLabel34";
            this._UltraLabel34.Size = new System.Drawing.Size(173, 25);
            this._UltraLabel34.TabIndex = 611;
            this._UltraLabel34.Text = "Zalvovex Dealer Name";
            // 
            // _txtZalvovexDealerNumber
            // 
            this._txtZalvovexDealerNumber.AutoSize = false;
            this._txtZalvovexDealerNumber.Location = new System.Drawing.Point(129, 281);
            this._txtZalvovexDealerNumber.Name = "_txtZalvovexDealerNumber";
            this._txtZalvovexDealerNumber.Size = new System.Drawing.Size(217, 22);
            this._txtZalvovexDealerNumber.TabIndex = 9;
            // 
            // _UltraLabel35
            // 
            this._UltraLabel35.AutoSize = true;
            this._UltraLabel35.Location = new System.Drawing.Point(8, 285);
            this._UltraLabel35.Name = "_UltraLabel35";
            this._UltraLabel35.Size = new System.Drawing.Size(138, 25);
            this._UltraLabel35.TabIndex = 610;
            this._UltraLabel35.Text = "Zalvovex Dealer #";
            // 
            // _ChkUseReverseWIP
            // 
            this._ChkUseReverseWIP.Location = new System.Drawing.Point(466, 294);
            this._ChkUseReverseWIP.Name = "_ChkUseReverseWIP";
            this._ChkUseReverseWIP.Size = new System.Drawing.Size(266, 24);
            this._ChkUseReverseWIP.TabIndex = 25;
            this._ChkUseReverseWIP.Text = "Use Reverse WIP for this Division";
            // 
            // _txtHermanMillerAccountNum
            // 
            this._txtHermanMillerAccountNum.AutoSize = false;
            this._txtHermanMillerAccountNum.Location = new System.Drawing.Point(129, 231);
            this._txtHermanMillerAccountNum.Name = "_txtHermanMillerAccountNum";
            this._txtHermanMillerAccountNum.Size = new System.Drawing.Size(217, 22);
            this._txtHermanMillerAccountNum.TabIndex = 7;
            // 
            // _UltraLabel29
            // 
            this._UltraLabel29.AutoSize = true;
            this._UltraLabel29.Location = new System.Drawing.Point(8, 236);
            this._UltraLabel29.Name = "_UltraLabel29";
            this._UltraLabel29.Size = new System.Drawing.Size(165, 25);
            this._UltraLabel29.TabIndex = 606;
            this._UltraLabel29.Text = "Herman Miller Acct #";
            // 
            // _chkDoNotReplaceApproxValue
            // 
            this._chkDoNotReplaceApproxValue.Checked = true;
            this._chkDoNotReplaceApproxValue.CheckState = System.Windows.Forms.CheckState.Checked;
            this._chkDoNotReplaceApproxValue.Location = new System.Drawing.Point(466, 267);
            this._chkDoNotReplaceApproxValue.Name = "_chkDoNotReplaceApproxValue";
            this._chkDoNotReplaceApproxValue.Size = new System.Drawing.Size(266, 28);
            this._chkDoNotReplaceApproxValue.TabIndex = 24;
            this._chkDoNotReplaceApproxValue.Text = "Update Approx Value with Quote Value";
            // 
            // _chkRequireMarketingCamapaign
            // 
            this._chkRequireMarketingCamapaign.Location = new System.Drawing.Point(466, 244);
            this._chkRequireMarketingCamapaign.Name = "_chkRequireMarketingCamapaign";
            this._chkRequireMarketingCamapaign.Size = new System.Drawing.Size(259, 22);
            this._chkRequireMarketingCamapaign.TabIndex = 23;
            this._chkRequireMarketingCamapaign.Text = "Require Marketing Campaign on New Leads";
            // 
            // _UltraLabel26
            // 
            this._UltraLabel26.AutoSize = true;
            this._UltraLabel26.Location = new System.Drawing.Point(8, 601);
            this._UltraLabel26.Name = "_UltraLabel26";
            this._UltraLabel26.Size = new System.Drawing.Size(97, 25);
            this._UltraLabel26.TabIndex = 602;
            this._UltraLabel26.Text = "Def Inst End";
            // 
            // _UltraLabel25
            // 
            this._UltraLabel25.AutoSize = true;
            this._UltraLabel25.Location = new System.Drawing.Point(8, 555);
            this._UltraLabel25.Name = "_UltraLabel25";
            this._UltraLabel25.Size = new System.Drawing.Size(104, 25);
            this._UltraLabel25.TabIndex = 601;
            this._UltraLabel25.Text = "Def Inst Start";
            // 
            // _txtSpaceNetID
            // 
            this._txtSpaceNetID.AutoSize = false;
            this._txtSpaceNetID.Location = new System.Drawing.Point(129, 206);
            this._txtSpaceNetID.Name = "_txtSpaceNetID";
            this._txtSpaceNetID.Size = new System.Drawing.Size(217, 22);
            this._txtSpaceNetID.TabIndex = 6;
            // 
            // _cboGridWIP
            // 
            this._cboGridWIP.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboGridWIP.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            EditorButton1.Text = "Apply";
            this._cboGridWIP.ButtonsRight.Add(EditorButton1);
            this._cboGridWIP.Location = new System.Drawing.Point(-359, 561);
            this._cboGridWIP.Name = "_cboGridWIP";
            this._cboGridWIP.Size = new System.Drawing.Size(329, 32);
            this._cboGridWIP.TabIndex = 36;
            this._cboGridWIP.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboGridWIP_EditorButtonClick);
            // 
            // _UltraLabel24
            // 
            this._UltraLabel24.AutoSize = true;
            this._UltraLabel24.Location = new System.Drawing.Point(8, 210);
            this._UltraLabel24.Name = "_UltraLabel24";
            this._UltraLabel24.Size = new System.Drawing.Size(99, 25);
            this._UltraLabel24.TabIndex = 38;
            this._UltraLabel24.Text = "SpaceNet ID";
            // 
            // _cboGridCOGS2
            // 
            this._cboGridCOGS2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboGridCOGS2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            EditorButton2.Text = "Apply";
            this._cboGridCOGS2.ButtonsRight.Add(EditorButton2);
            this._cboGridCOGS2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboGridCOGS2.Location = new System.Drawing.Point(-359, 535);
            this._cboGridCOGS2.Name = "_cboGridCOGS2";
            this._cboGridCOGS2.Size = new System.Drawing.Size(329, 32);
            this._cboGridCOGS2.TabIndex = 35;
            this._cboGridCOGS2.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboGridCOGS2_EditorButtonClick);
            // 
            // _txtIxrelinAccount
            // 
            this._txtIxrelinAccount.AutoSize = false;
            this._txtIxrelinAccount.Location = new System.Drawing.Point(129, 181);
            this._txtIxrelinAccount.Name = "_txtIxrelinAccount";
            this._txtIxrelinAccount.Size = new System.Drawing.Size(217, 22);
            this._txtIxrelinAccount.TabIndex = 5;
            // 
            // _cboGridTax
            // 
            this._cboGridTax.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboGridTax.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            EditorButton3.Text = "Apply";
            this._cboGridTax.ButtonsRight.Add(EditorButton3);
            this._cboGridTax.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboGridTax.Location = new System.Drawing.Point(-359, 509);
            this._cboGridTax.Name = "_cboGridTax";
            this._cboGridTax.Size = new System.Drawing.Size(329, 32);
            this._cboGridTax.TabIndex = 34;
            this._cboGridTax.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboGridTax_EditorButtonClick);
            // 
            // _UltraLabel23
            // 
            this._UltraLabel23.AutoSize = true;
            this._UltraLabel23.Location = new System.Drawing.Point(8, 186);
            this._UltraLabel23.Name = "_UltraLabel23";
            this._UltraLabel23.Size = new System.Drawing.Size(113, 25);
            this._UltraLabel23.TabIndex = 36;
            this._UltraLabel23.Text = "Ixrelin Acct #";
            // 
            // _cboGridIncome
            // 
            this._cboGridIncome.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboGridIncome.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            EditorButton4.Text = "Apply";
            this._cboGridIncome.ButtonsRight.Add(EditorButton4);
            this._cboGridIncome.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboGridIncome.Location = new System.Drawing.Point(-359, 483);
            this._cboGridIncome.Name = "_cboGridIncome";
            this._cboGridIncome.Size = new System.Drawing.Size(329, 32);
            this._cboGridIncome.TabIndex = 33;
            this._cboGridIncome.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboGridIncome_EditorButtonClick);
            // 
            // _cboShipTo
            // 
            this._cboShipTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboShipTo.AutoSize = false;
            this._cboShipTo.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboShipTo.Location = new System.Drawing.Point(129, 495);
            this._cboShipTo.Name = "_cboShipTo";
            this._cboShipTo.Size = new System.Drawing.Size(217, 22);
            this._cboShipTo.TabIndex = 13;
            // 
            // _chkDirect
            // 
            this._chkDirect.Location = new System.Drawing.Point(132, 526);
            this._chkDirect.Name = "_chkDirect";
            this._chkDirect.Size = new System.Drawing.Size(168, 18);
            this._chkDirect.TabIndex = 14;
            this._chkDirect.Text = "Direct To Customer";
            this._chkDirect.CheckedChanged += new System.EventHandler(this.chkDirect_CheckedChanged);
            // 
            // _Label1
            // 
            this._Label1.AutoSize = true;
            this._Label1.Location = new System.Drawing.Point(8, 500);
            this._Label1.Name = "_Label1";
            this._Label1.Size = new System.Drawing.Size(103, 25);
            this._Label1.TabIndex = 34;
            this._Label1.Text = "P.O.\'s ship to";
            // 
            // _txtDivisionName
            // 
            this._txtDivisionName.Location = new System.Drawing.Point(129, 4);
            this._txtDivisionName.Name = "_txtDivisionName";
            this._txtDivisionName.Size = new System.Drawing.Size(217, 32);
            this._txtDivisionName.TabIndex = 0;
            // 
            // _chkUseProjectTypes
            // 
            this._chkUseProjectTypes.Location = new System.Drawing.Point(466, 206);
            this._chkUseProjectTypes.Name = "_chkUseProjectTypes";
            this._chkUseProjectTypes.Size = new System.Drawing.Size(245, 37);
            this._chkUseProjectTypes.TabIndex = 22;
            this._chkUseProjectTypes.Text = "Use Project Types for QB Account Breakdown Instead of Product Types";
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(8, 8);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(115, 25);
            this._UltraLabel1.TabIndex = 0;
            this._UltraLabel1.Text = "Division Name";
            // 
            // _chkUseSif
            // 
            this._chkUseSif.Location = new System.Drawing.Point(466, 184);
            this._chkUseSif.Name = "_chkUseSif";
            this._chkUseSif.Size = new System.Drawing.Size(312, 25);
            this._chkUseSif.TabIndex = 21;
            this._chkUseSif.Text = "This Division Uses .sif / .xml Files to Import BOM";
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(8, 35);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(91, 25);
            this._UltraLabel2.TabIndex = 2;
            this._UltraLabel2.Text = "Description";
            // 
            // _chkUseQBTax
            // 
            this._chkUseQBTax.Location = new System.Drawing.Point(466, 161);
            this._chkUseQBTax.Name = "_chkUseQBTax";
            this._chkUseQBTax.Size = new System.Drawing.Size(213, 22);
            this._chkUseQBTax.TabIndex = 20;
            this._chkUseQBTax.Text = "QuickBooks Figures Sales Tax";
            // 
            // _txtDivisionDescrtipion
            // 
            this._txtDivisionDescrtipion.Location = new System.Drawing.Point(129, 31);
            this._txtDivisionDescrtipion.Name = "_txtDivisionDescrtipion";
            this._txtDivisionDescrtipion.Size = new System.Drawing.Size(217, 32);
            this._txtDivisionDescrtipion.TabIndex = 1;
            // 
            // _UltraLabel8
            // 
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(356, 64);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(120, 25);
            this._UltraLabel8.TabIndex = 20;
            this._UltraLabel8.Text = "Comm Pay Day";
            // 
            // _TextComboBox1
            // 
            this._TextComboBox1.AutoSize = false;
            this._TextComboBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._TextComboBox1.Location = new System.Drawing.Point(129, 81);
            this._TextComboBox1.Name = "_TextComboBox1";
            this._TextComboBox1.Size = new System.Drawing.Size(217, 22);
            this._TextComboBox1.TabIndex = 2;
            // 
            // _UltraComboEditor1
            // 
            this._UltraComboEditor1.AutoSize = false;
            ValueListItem5.DataValue = "1st Day of Month";
            ValueListItem6.DataValue = "15th Day of Month";
            ValueListItem7.DataValue = "Last Day of Month";
            this._UltraComboEditor1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem5,
            ValueListItem6,
            ValueListItem7});
            this._UltraComboEditor1.Location = new System.Drawing.Point(466, 60);
            this._UltraComboEditor1.Name = "_UltraComboEditor1";
            this._UltraComboEditor1.Size = new System.Drawing.Size(231, 22);
            this._UltraComboEditor1.TabIndex = 16;
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(8, 85);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(102, 25);
            this._UltraLabel3.TabIndex = 5;
            this._UltraLabel3.Text = "Def QB Class";
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(356, 89);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(86, 25);
            this._UltraLabel7.TabIndex = 18;
            this._UltraLabel7.Text = "GSA Tax %";
            // 
            // _TextComboBox6
            // 
            this._TextComboBox6.AutoSize = false;
            this._TextComboBox6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._TextComboBox6.Location = new System.Drawing.Point(129, 106);
            this._TextComboBox6.Name = "_TextComboBox6";
            this._TextComboBox6.Size = new System.Drawing.Size(217, 22);
            this._TextComboBox6.TabIndex = 3;
            // 
            // _TextBoxEx1
            // 
            this._TextBoxEx1.AutoSize = false;
            this._TextBoxEx1.Location = new System.Drawing.Point(466, 85);
            this._TextBoxEx1.MaskInput = "{double:-3.2}";
            this._TextBoxEx1.Name = "_TextBoxEx1";
            this._TextBoxEx1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this._TextBoxEx1.Size = new System.Drawing.Size(57, 22);
            this._TextBoxEx1.TabIndex = 17;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(8, 110);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(124, 25);
            this._UltraLabel4.TabIndex = 7;
            this._UltraLabel4.Text = "Def Comm Acct";
            // 
            // _btnDelete
            // 
            this._btnDelete.Location = new System.Drawing.Point(528, 400);
            this._btnDelete.Name = "_btnDelete";
            this._btnDelete.Size = new System.Drawing.Size(60, 23);
            this._btnDelete.TabIndex = 29;
            this._btnDelete.Text = "Delete";
            this._btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // _TextComboBox5
            // 
            this._TextComboBox5.AutoSize = false;
            this._TextComboBox5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._TextComboBox5.Location = new System.Drawing.Point(129, 131);
            this._TextComboBox5.Name = "_TextComboBox5";
            this._TextComboBox5.Size = new System.Drawing.Size(217, 22);
            this._TextComboBox5.TabIndex = 4;
            // 
            // _btnNew
            // 
            this._btnNew.Location = new System.Drawing.Point(591, 400);
            this._btnNew.Name = "_btnNew";
            this._btnNew.Size = new System.Drawing.Size(45, 23);
            this._btnNew.TabIndex = 28;
            this._btnNew.Text = "New";
            this._btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(8, 135);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(105, 25);
            this._UltraLabel5.TabIndex = 9;
            this._UltraLabel5.Text = "Def Dep Acct";
            // 
            // _btnSave
            // 
            this._btnSave.Location = new System.Drawing.Point(639, 400);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new System.Drawing.Size(45, 23);
            this._btnSave.TabIndex = 27;
            this._btnSave.Text = "Save";
            this._btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // _TextComboBox2
            // 
            this._TextComboBox2.AutoSize = false;
            ValueListItem8.DataValue = "Lump Sum Sale";
            ValueListItem9.DataValue = "Lump Sum Sale + Tax";
            ValueListItem10.DataValue = "Discount From List";
            ValueListItem11.DataValue = "Markup";
            this._TextComboBox2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem8,
            ValueListItem9,
            ValueListItem10,
            ValueListItem11});
            this._TextComboBox2.Location = new System.Drawing.Point(466, 4);
            this._TextComboBox2.Name = "_TextComboBox2";
            this._TextComboBox2.Size = new System.Drawing.Size(231, 22);
            this._TextComboBox2.TabIndex = 15;
            // 
            // _CheckBoxEx1
            // 
            this._CheckBoxEx1.Location = new System.Drawing.Point(466, 137);
            this._CheckBoxEx1.Name = "_CheckBoxEx1";
            this._CheckBoxEx1.Size = new System.Drawing.Size(122, 20);
            this._CheckBoxEx1.TabIndex = 19;
            this._CheckBoxEx1.Text = "Use Tax Codes";
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(356, 8);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(129, 25);
            this._UltraLabel6.TabIndex = 11;
            this._UltraLabel6.Text = "Def Pricing Type";
            // 
            // _chkDivisionActive
            // 
            this._chkDivisionActive.Location = new System.Drawing.Point(466, 113);
            this._chkDivisionActive.Name = "_chkDivisionActive";
            this._chkDivisionActive.Size = new System.Drawing.Size(64, 20);
            this._chkDivisionActive.TabIndex = 18;
            this._chkDivisionActive.Text = "Active";
            // 
            // _UltraTabPageControl4
            // 
            this._UltraTabPageControl4.Controls.Add(this._pnlUserAssignment);
            this._UltraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl4.Name = "_UltraTabPageControl4";
            this._UltraTabPageControl4.Size = new System.Drawing.Size(1213, 669);
            // 
            // _pnlUserAssignment
            // 
            this._pnlUserAssignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlUserAssignment.Location = new System.Drawing.Point(0, 0);
            this._pnlUserAssignment.Name = "_pnlUserAssignment";
            this._pnlUserAssignment.Size = new System.Drawing.Size(1213, 669);
            this._pnlUserAssignment.TabIndex = 0;
            // 
            // _UltraTabPageControl2
            // 
            this._UltraTabPageControl2.Controls.Add(this._pnlDDListItems);
            this._UltraTabPageControl2.Controls.Add(this._Splitter3);
            this._UltraTabPageControl2.Controls.Add(this._pnlDetails);
            this._UltraTabPageControl2.Controls.Add(this._Splitter2);
            this._UltraTabPageControl2.Controls.Add(this._pnlDDLists);
            this._UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
            this._UltraTabPageControl2.Size = new System.Drawing.Size(1213, 669);
            // 
            // _pnlDDListItems
            // 
            this._pnlDDListItems.Controls.Add(this._cboInventoryAccount);
            this._pnlDDListItems.Controls.Add(this._cboWipAccount);
            this._pnlDDListItems.Controls.Add(this._cboGridCOGS);
            this._pnlDDListItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlDDListItems.Location = new System.Drawing.Point(351, 0);
            this._pnlDDListItems.Name = "_pnlDDListItems";
            this._pnlDDListItems.Size = new System.Drawing.Size(538, 669);
            this._pnlDDListItems.TabIndex = 2;
            // 
            // _cboInventoryAccount
            // 
            this._cboInventoryAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboInventoryAccount.AutoSize = false;
            this._cboInventoryAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboInventoryAccount.Location = new System.Drawing.Point(-500, 297);
            this._cboInventoryAccount.Name = "_cboInventoryAccount";
            this._cboInventoryAccount.Size = new System.Drawing.Size(179, 21);
            this._cboInventoryAccount.TabIndex = 1162;
            this._cboInventoryAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _cboWipAccount
            // 
            this._cboWipAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboWipAccount.AutoSize = false;
            this._cboWipAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboWipAccount.Location = new System.Drawing.Point(-500, 297);
            this._cboWipAccount.Name = "_cboWipAccount";
            this._cboWipAccount.Size = new System.Drawing.Size(179, 21);
            this._cboWipAccount.TabIndex = 1161;
            this._cboWipAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _cboGridCOGS
            // 
            this._cboGridCOGS.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboGridCOGS.AutoSize = false;
            this._cboGridCOGS.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboGridCOGS.Location = new System.Drawing.Point(-500, -550);
            this._cboGridCOGS.Name = "_cboGridCOGS";
            this._cboGridCOGS.Size = new System.Drawing.Size(179, 21);
            this._cboGridCOGS.TabIndex = 1160;
            this._cboGridCOGS.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _Splitter3
            // 
            this._Splitter3.Dock = System.Windows.Forms.DockStyle.Right;
            this._Splitter3.Location = new System.Drawing.Point(889, 0);
            this._Splitter3.Name = "_Splitter3";
            this._Splitter3.Size = new System.Drawing.Size(3, 669);
            this._Splitter3.TabIndex = 4;
            this._Splitter3.TabStop = false;
            // 
            // _pnlDetails
            // 
            this._pnlDetails.Controls.Add(this._pnlSalesperson);
            this._pnlDetails.Controls.Add(this._pnlPartsCategories);
            this._pnlDetails.Controls.Add(this._pnlProbability);
            this._pnlDetails.Controls.Add(this._pnlTerms);
            this._pnlDetails.Controls.Add(this._pnlContactTypes);
            this._pnlDetails.Controls.Add(this._pnlOrderTypes);
            this._pnlDetails.Controls.Add(this._pnlProjectType);
            this._pnlDetails.Controls.Add(this._pnlCompanies);
            this._pnlDetails.Controls.Add(this._pnlProductType);
            this._pnlDetails.Controls.Add(this._Splitter4);
            this._pnlDetails.Controls.Add(this._pnlNewListItem);
            this._pnlDetails.Dock = System.Windows.Forms.DockStyle.Right;
            this._pnlDetails.Location = new System.Drawing.Point(892, 0);
            this._pnlDetails.Name = "_pnlDetails";
            this._pnlDetails.Size = new System.Drawing.Size(321, 669);
            this._pnlDetails.TabIndex = 3;
            // 
            // _pnlSalesperson
            // 
            this._pnlSalesperson.AutoScroll = true;
            this._pnlSalesperson.Controls.Add(this._txtGlobalFGKeyCode);
            this._pnlSalesperson.Controls.Add(this.ultraLabel7);
            this._pnlSalesperson.Controls.Add(this.txtDealerSellerNumber);
            this._pnlSalesperson.Controls.Add(this.lblDealerSellerNumber);
            this._pnlSalesperson.Controls.Add(this._txtIxrelinPIN);
            this._pnlSalesperson.Controls.Add(this._UltraLabel22);
            this._pnlSalesperson.Controls.Add(this._UltraLabel14);
            this._pnlSalesperson.Controls.Add(this._cboRemitTo);
            this._pnlSalesperson.Controls.Add(this._Label26);
            this._pnlSalesperson.Controls.Add(this._ListView1);
            this._pnlSalesperson.Controls.Add(this._ListView2);
            this._pnlSalesperson.Controls.Add(this._Label20);
            this._pnlSalesperson.Controls.Add(this._UltraLabel13);
            this._pnlSalesperson.Controls.Add(this._chkSalesPerformance);
            this._pnlSalesperson.Controls.Add(this._txtRedLeads);
            this._pnlSalesperson.Controls.Add(this._UltraLabel12);
            this._pnlSalesperson.Controls.Add(this._cboDivision);
            this._pnlSalesperson.Controls.Add(this._Label27);
            this._pnlSalesperson.Location = new System.Drawing.Point(6, 188);
            this._pnlSalesperson.Name = "_pnlSalesperson";
            this._pnlSalesperson.Size = new System.Drawing.Size(303, 365);
            this._pnlSalesperson.TabIndex = 75;
            this._pnlSalesperson.Visible = false;
            // 
            // _txtGlobalFGKeyCode
            // 
            this._txtGlobalFGKeyCode.Location = new System.Drawing.Point(95, 152);
            this._txtGlobalFGKeyCode.Name = "_txtGlobalFGKeyCode";
            this._txtGlobalFGKeyCode.Size = new System.Drawing.Size(179, 32);
            this._txtGlobalFGKeyCode.TabIndex = 126;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(9, 156);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(150, 23);
            this.ultraLabel7.TabIndex = 125;
            this.ultraLabel7.Text = "GlobalFG Key Code";
            // 
            // txtDealerSellerNumber
            // 
            this.txtDealerSellerNumber.Location = new System.Drawing.Point(95, 190);
            this.txtDealerSellerNumber.Name = "txtDealerSellerNumber";
            this.txtDealerSellerNumber.Size = new System.Drawing.Size(179, 32);
            this.txtDealerSellerNumber.TabIndex = 124;
            this.txtDealerSellerNumber.Visible = false;
            // 
            // lblDealerSellerNumber
            // 
            this.lblDealerSellerNumber.AutoSize = true;
            this.lblDealerSellerNumber.Location = new System.Drawing.Point(8, 195);
            this.lblDealerSellerNumber.Name = "lblDealerSellerNumber";
            this.lblDealerSellerNumber.Size = new System.Drawing.Size(115, 25);
            this.lblDealerSellerNumber.TabIndex = 123;
            this.lblDealerSellerNumber.Text = "Dealer Seller #";
            this.lblDealerSellerNumber.Visible = false;
            // 
            // _txtIxrelinPIN
            // 
            this._txtIxrelinPIN.Location = new System.Drawing.Point(95, 114);
            this._txtIxrelinPIN.Name = "_txtIxrelinPIN";
            this._txtIxrelinPIN.Size = new System.Drawing.Size(179, 32);
            this._txtIxrelinPIN.TabIndex = 122;
            // 
            // _UltraLabel22
            // 
            this._UltraLabel22.AutoSize = true;
            this._UltraLabel22.Location = new System.Drawing.Point(9, 118);
            this._UltraLabel22.Name = "_UltraLabel22";
            this._UltraLabel22.Size = new System.Drawing.Size(93, 25);
            this._UltraLabel22.TabIndex = 121;
            this._UltraLabel22.Text = "Ixrelin PIN";
            // 
            // _UltraLabel14
            // 
            this._UltraLabel14.AutoSize = true;
            this._UltraLabel14.Location = new System.Drawing.Point(6, 88);
            this._UltraLabel14.Name = "_UltraLabel14";
            this._UltraLabel14.Size = new System.Drawing.Size(128, 25);
            this._UltraLabel14.TabIndex = 120;
            this._UltraLabel14.Text = "Comm Remit To";
            // 
            // _cboRemitTo
            // 
            this._cboRemitTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ValueListItem12.DataValue = "Lump Sum Sale";
            ValueListItem13.DataValue = "Lump Sum Sale + Tax";
            ValueListItem14.DataValue = "Discount From List";
            ValueListItem15.DataValue = "Markup";
            this._cboRemitTo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem12,
            ValueListItem13,
            ValueListItem14,
            ValueListItem15});
            this._cboRemitTo.Location = new System.Drawing.Point(95, 84);
            this._cboRemitTo.Name = "_cboRemitTo";
            this._cboRemitTo.Size = new System.Drawing.Size(179, 32);
            this._cboRemitTo.TabIndex = 119;
            // 
            // _Label26
            // 
            this._Label26.Location = new System.Drawing.Point(9, 415);
            this._Label26.Name = "_Label26";
            this._Label26.Size = new System.Drawing.Size(272, 29);
            this._Label26.TabIndex = 118;
            this._Label26.Text = "Check all e-manage users that will receive action items for the selected salesper" +
    "son";
            // 
            // _ListView1
            // 
            this._ListView1.Location = new System.Drawing.Point(9, 450);
            this._ListView1.MainColumn.DataType = typeof(string);
            this._ListView1.MainColumn.Text = "User";
            this._ListView1.MainColumn.Width = 220;
            this._ListView1.Name = "_ListView1";
            this._ListView1.Size = new System.Drawing.Size(248, 195);
            this._ListView1.TabIndex = 117;
            this._ListView1.Text = "UltraListView1";
            this._ListView1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._ListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SingleColumn;
            this._ListView1.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this._ListView1.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.ListView1_ItemCheckStateChanged);
            // 
            // _ListView2
            // 
            this._ListView2.Location = new System.Drawing.Point(9, 252);
            this._ListView2.MainColumn.DataType = typeof(string);
            this._ListView2.MainColumn.Text = "User";
            this._ListView2.MainColumn.Width = 220;
            this._ListView2.Name = "_ListView2";
            this._ListView2.Size = new System.Drawing.Size(265, 157);
            this._ListView2.TabIndex = 116;
            this._ListView2.Text = "UltraListView1";
            this._ListView2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._ListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SingleColumn;
            this._ListView2.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this._ListView2.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.ListView2_ItemCheckStateChanged);
            // 
            // _Label20
            // 
            this._Label20.Location = new System.Drawing.Point(9, 220);
            this._Label20.Name = "_Label20";
            this._Label20.Size = new System.Drawing.Size(272, 29);
            this._Label20.TabIndex = 115;
            this._Label20.Text = "Check all e-manage users that will have access to the selected salesperson\'s acco" +
    "unts and projects";
            // 
            // _UltraLabel13
            // 
            this._UltraLabel13.AutoSize = true;
            this._UltraLabel13.Location = new System.Drawing.Point(6, 38);
            this._UltraLabel13.Name = "_UltraLabel13";
            this._UltraLabel13.Size = new System.Drawing.Size(120, 25);
            this._UltraLabel13.TabIndex = 114;
            this._UltraLabel13.Text = "Lead Threshold";
            // 
            // _chkSalesPerformance
            // 
            this._chkSalesPerformance.AutoSize = true;
            this._chkSalesPerformance.Location = new System.Drawing.Point(97, 62);
            this._chkSalesPerformance.Name = "_chkSalesPerformance";
            this._chkSalesPerformance.Size = new System.Drawing.Size(186, 28);
            this._chkSalesPerformance.TabIndex = 113;
            this._chkSalesPerformance.Text = "Performance Tracking";
            // 
            // _txtRedLeads
            // 
            this._txtRedLeads.Location = new System.Drawing.Point(95, 34);
            this._txtRedLeads.Name = "_txtRedLeads";
            this._txtRedLeads.Size = new System.Drawing.Size(96, 32);
            this._txtRedLeads.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this._txtRedLeads.SpinIncrement = 1;
            this._txtRedLeads.TabIndex = 83;
            this._txtRedLeads.Value = 14;
            // 
            // _UltraLabel12
            // 
            this._UltraLabel12.AutoSize = true;
            this._UltraLabel12.Location = new System.Drawing.Point(6, 13);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(108, 25);
            this._UltraLabel12.TabIndex = 82;
            this._UltraLabel12.Text = "Sales Division";
            // 
            // _cboDivision
            // 
            ValueListItem16.DataValue = "Lump Sum Sale";
            ValueListItem17.DataValue = "Lump Sum Sale + Tax";
            ValueListItem18.DataValue = "Discount From List";
            ValueListItem19.DataValue = "Markup";
            this._cboDivision.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem16,
            ValueListItem17,
            ValueListItem18,
            ValueListItem19});
            this._cboDivision.Location = new System.Drawing.Point(95, 9);
            this._cboDivision.Name = "_cboDivision";
            this._cboDivision.Size = new System.Drawing.Size(179, 32);
            this._cboDivision.TabIndex = 81;
            // 
            // _Label27
            // 
            this._Label27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._Label27.Location = new System.Drawing.Point(258, 226);
            this._Label27.Margin = new System.Windows.Forms.Padding(0);
            this._Label27.Name = "_Label27";
            this._Label27.Size = new System.Drawing.Size(1, 19);
            this._Label27.TabIndex = 77;
            // 
            // _pnlPartsCategories
            // 
            this._pnlPartsCategories.AutoScroll = true;
            this._pnlPartsCategories.BackColor = System.Drawing.Color.Transparent;
            this._pnlPartsCategories.Controls.Add(this._chkIsReceivable);
            this._pnlPartsCategories.Controls.Add(this._pnlTaxableStates);
            this._pnlPartsCategories.Controls.Add(this._UltraLabel37);
            this._pnlPartsCategories.Controls.Add(this._chkPST);
            this._pnlPartsCategories.Controls.Add(this._chkGST);
            this._pnlPartsCategories.Controls.Add(this._chkApplyMarkup);
            this._pnlPartsCategories.Controls.Add(this._chkDefCustDisc);
            this._pnlPartsCategories.Controls.Add(this._chkDefProf);
            this._pnlPartsCategories.Controls.Add(this._chkAdjustable);
            this._pnlPartsCategories.Controls.Add(this._chkTaxable);
            this._pnlPartsCategories.Location = new System.Drawing.Point(3, 586);
            this._pnlPartsCategories.Name = "_pnlPartsCategories";
            this._pnlPartsCategories.Size = new System.Drawing.Size(317, 296);
            this._pnlPartsCategories.TabIndex = 79;
            this._pnlPartsCategories.Visible = false;
            // 
            // _chkIsReceivable
            // 
            this._chkIsReceivable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._chkIsReceivable.Location = new System.Drawing.Point(190, 7);
            this._chkIsReceivable.Name = "_chkIsReceivable";
            this._chkIsReceivable.Size = new System.Drawing.Size(123, 31);
            this._chkIsReceivable.TabIndex = 121;
            this._chkIsReceivable.Text = "I Receive Items of This Parts Category";
            // 
            // _pnlTaxableStates
            // 
            this._pnlTaxableStates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pnlTaxableStates.Location = new System.Drawing.Point(3, 89);
            this._pnlTaxableStates.Name = "_pnlTaxableStates";
            this._pnlTaxableStates.Size = new System.Drawing.Size(311, 204);
            this._pnlTaxableStates.TabIndex = 120;
            // 
            // _UltraLabel37
            // 
            this._UltraLabel37.Location = new System.Drawing.Point(3, 70);
            this._UltraLabel37.Name = "_UltraLabel37";
            this._UltraLabel37.Size = new System.Drawing.Size(169, 17);
            this._UltraLabel37.TabIndex = 119;
            this._UltraLabel37.Text = "Check States That ARE Taxable";
            // 
            // _chkPST
            // 
            this._chkPST.Location = new System.Drawing.Point(190, 43);
            this._chkPST.Name = "_chkPST";
            this._chkPST.Size = new System.Drawing.Size(109, 20);
            this._chkPST.TabIndex = 118;
            this._chkPST.Text = "PST Tax Applies";
            // 
            // _chkGST
            // 
            this._chkGST.Location = new System.Drawing.Point(7, 32);
            this._chkGST.Name = "_chkGST";
            this._chkGST.Size = new System.Drawing.Size(112, 20);
            this._chkGST.TabIndex = 117;
            this._chkGST.Text = "GST Tax Appies";
            // 
            // _chkApplyMarkup
            // 
            this._chkApplyMarkup.Location = new System.Drawing.Point(-272, 118);
            this._chkApplyMarkup.Name = "_chkApplyMarkup";
            this._chkApplyMarkup.Size = new System.Drawing.Size(144, 20);
            this._chkApplyMarkup.TabIndex = 116;
            this._chkApplyMarkup.Text = "Apply Default Markup";
            this._chkApplyMarkup.Visible = false;
            // 
            // _chkDefCustDisc
            // 
            this._chkDefCustDisc.Location = new System.Drawing.Point(-272, 92);
            this._chkDefCustDisc.Name = "_chkDefCustDisc";
            this._chkDefCustDisc.Size = new System.Drawing.Size(191, 20);
            this._chkDefCustDisc.TabIndex = 115;
            this._chkDefCustDisc.Text = "Apply Default Customer Discount";
            this._chkDefCustDisc.Visible = false;
            // 
            // _chkDefProf
            // 
            this._chkDefProf.Location = new System.Drawing.Point(-272, 66);
            this._chkDefProf.Name = "_chkDefProf";
            this._chkDefProf.Size = new System.Drawing.Size(121, 20);
            this._chkDefProf.TabIndex = 114;
            this._chkDefProf.Text = "Apply Default Profit";
            this._chkDefProf.Visible = false;
            // 
            // _chkAdjustable
            // 
            this._chkAdjustable.Location = new System.Drawing.Point(7, 7);
            this._chkAdjustable.Name = "_chkAdjustable";
            this._chkAdjustable.Size = new System.Drawing.Size(74, 20);
            this._chkAdjustable.TabIndex = 113;
            this._chkAdjustable.Text = "Adjustable";
            // 
            // _chkTaxable
            // 
            this._chkTaxable.Location = new System.Drawing.Point(-272, 14);
            this._chkTaxable.Name = "_chkTaxable";
            this._chkTaxable.Size = new System.Drawing.Size(74, 20);
            this._chkTaxable.TabIndex = 112;
            this._chkTaxable.Text = "Taxable";
            this._chkTaxable.Visible = false;
            // 
            // _pnlProbability
            // 
            this._pnlProbability.Controls.Add(this._chkAllowDeposit);
            this._pnlProbability.Controls.Add(this._UltraComboEditor3);
            this._pnlProbability.Location = new System.Drawing.Point(18, 351);
            this._pnlProbability.Name = "_pnlProbability";
            this._pnlProbability.Size = new System.Drawing.Size(285, 35);
            this._pnlProbability.TabIndex = 108;
            this._pnlProbability.Visible = false;
            // 
            // _chkAllowDeposit
            // 
            this._chkAllowDeposit.Location = new System.Drawing.Point(10, 9);
            this._chkAllowDeposit.Name = "_chkAllowDeposit";
            this._chkAllowDeposit.Size = new System.Drawing.Size(261, 18);
            this._chkAllowDeposit.TabIndex = 1160;
            this._chkAllowDeposit.Text = "Show Deposits at Probability on Today";
            // 
            // _UltraComboEditor3
            // 
            this._UltraComboEditor3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._UltraComboEditor3.AutoSize = false;
            this._UltraComboEditor3.Location = new System.Drawing.Point(60, -500);
            this._UltraComboEditor3.Name = "_UltraComboEditor3";
            this._UltraComboEditor3.Size = new System.Drawing.Size(179, 21);
            this._UltraComboEditor3.TabIndex = 1159;
            this._UltraComboEditor3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _pnlTerms
            // 
            this._pnlTerms.Controls.Add(this._txtPass);
            this._pnlTerms.Controls.Add(this._chkPaymentTaxable);
            this._pnlTerms.Controls.Add(this._txtPaymenTermsText);
            this._pnlTerms.Controls.Add(this._UltraLabel33);
            this._pnlTerms.Controls.Add(this._UltraButton4);
            this._pnlTerms.Controls.Add(this._UltraLabel32);
            this._pnlTerms.Controls.Add(this._numPercentOrderDue);
            this._pnlTerms.Controls.Add(this._UltraLabel30);
            this._pnlTerms.Controls.Add(this._pnlPaymentSchedule);
            this._pnlTerms.Controls.Add(this._UltraLabel31);
            this._pnlTerms.Controls.Add(this._numRequiredDepositPercent);
            this._pnlTerms.Controls.Add(this._UltraLabel11);
            this._pnlTerms.Controls.Add(this._UltraLabel10);
            this._pnlTerms.Controls.Add(this._nupTerms);
            this._pnlTerms.Enabled = false;
            this._pnlTerms.Location = new System.Drawing.Point(-1, 163);
            this._pnlTerms.Name = "_pnlTerms";
            this._pnlTerms.Size = new System.Drawing.Size(321, 320);
            this._pnlTerms.TabIndex = 78;
            this._pnlTerms.Visible = false;
            // 
            // _txtPass
            // 
            this._txtPass.AutoSize = false;
            this._txtPass.Location = new System.Drawing.Point(-9000, -9000);
            this._txtPass.Name = "_txtPass";
            this._txtPass.PasswordChar = '*';
            this._txtPass.Size = new System.Drawing.Size(209, 21);
            this._txtPass.TabIndex = 300;
            this._txtPass.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _chkPaymentTaxable
            // 
            this._chkPaymentTaxable.Location = new System.Drawing.Point(187, 94);
            this._chkPaymentTaxable.Name = "_chkPaymentTaxable";
            this._chkPaymentTaxable.Size = new System.Drawing.Size(72, 18);
            this._chkPaymentTaxable.TabIndex = 298;
            this._chkPaymentTaxable.Text = "Taxable";
            this._chkPaymentTaxable.Visible = false;
            // 
            // _txtPaymenTermsText
            // 
            this._txtPaymenTermsText.AutoSize = false;
            this._txtPaymenTermsText.Location = new System.Drawing.Point(104, 68);
            this._txtPaymenTermsText.Name = "_txtPaymenTermsText";
            this._txtPaymenTermsText.Size = new System.Drawing.Size(209, 21);
            this._txtPaymenTermsText.TabIndex = 296;
            this._txtPaymenTermsText.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _UltraLabel33
            // 
            this._UltraLabel33.Location = new System.Drawing.Point(6, 71);
            this._UltraLabel33.Name = "_UltraLabel33";
            this._UltraLabel33.Size = new System.Drawing.Size(96, 17);
            this._UltraLabel33.TabIndex = 78;
            this._UltraLabel33.Text = "Schedule Text";
            // 
            // _UltraButton4
            // 
            this._UltraButton4.Location = new System.Drawing.Point(275, 92);
            this._UltraButton4.Name = "_UltraButton4";
            this._UltraButton4.Size = new System.Drawing.Size(38, 21);
            this._UltraButton4.TabIndex = 299;
            this._UltraButton4.Text = "Save";
            this._UltraButton4.Click += new System.EventHandler(this.UltraButton4_Click_1);
            // 
            // _UltraLabel32
            // 
            this._UltraLabel32.Location = new System.Drawing.Point(6, 96);
            this._UltraLabel32.Name = "_UltraLabel32";
            this._UltraLabel32.Size = new System.Drawing.Size(96, 15);
            this._UltraLabel32.TabIndex = 76;
            this._UltraLabel32.Text = "% of Order Due";
            // 
            // _numPercentOrderDue
            // 
            this._numPercentOrderDue.AutoSize = false;
            this._numPercentOrderDue.Location = new System.Drawing.Point(104, 92);
            this._numPercentOrderDue.MaskInput = "nnn.nn";
            this._numPercentOrderDue.MaxValue = 1999;
            this._numPercentOrderDue.MinValue = 0;
            this._numPercentOrderDue.Name = "_numPercentOrderDue";
            this._numPercentOrderDue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this._numPercentOrderDue.Size = new System.Drawing.Size(75, 21);
            this._numPercentOrderDue.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this._numPercentOrderDue.SpinIncrement = 1;
            this._numPercentOrderDue.TabIndex = 297;
            // 
            // _UltraLabel30
            // 
            this._UltraLabel30.Location = new System.Drawing.Point(2, 123);
            this._UltraLabel30.Name = "_UltraLabel30";
            this._UltraLabel30.Size = new System.Drawing.Size(164, 15);
            this._UltraLabel30.TabIndex = 74;
            this._UltraLabel30.Text = "Payment Schedule for Terms";
            // 
            // _pnlPaymentSchedule
            // 
            this._pnlPaymentSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pnlPaymentSchedule.Location = new System.Drawing.Point(2, 141);
            this._pnlPaymentSchedule.Name = "_pnlPaymentSchedule";
            this._pnlPaymentSchedule.Size = new System.Drawing.Size(317, 177);
            this._pnlPaymentSchedule.TabIndex = 73;
            // 
            // _UltraLabel31
            // 
            this._UltraLabel31.Location = new System.Drawing.Point(6, 35);
            this._UltraLabel31.Name = "_UltraLabel31";
            this._UltraLabel31.Size = new System.Drawing.Size(96, 15);
            this._UltraLabel31.TabIndex = 72;
            this._UltraLabel31.Text = "Deposit %";
            // 
            // _numRequiredDepositPercent
            // 
            this._numRequiredDepositPercent.AutoSize = false;
            EditorButton5.Text = "Set";
            this._numRequiredDepositPercent.ButtonsRight.Add(EditorButton5);
            this._numRequiredDepositPercent.Location = new System.Drawing.Point(104, 31);
            this._numRequiredDepositPercent.MaskInput = "nnn.nn";
            this._numRequiredDepositPercent.MaxValue = 1999;
            this._numRequiredDepositPercent.MinValue = 0;
            this._numRequiredDepositPercent.Name = "_numRequiredDepositPercent";
            this._numRequiredDepositPercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this._numRequiredDepositPercent.Size = new System.Drawing.Size(85, 21);
            this._numRequiredDepositPercent.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this._numRequiredDepositPercent.SpinIncrement = 1;
            this._numRequiredDepositPercent.TabIndex = 295;
            this._numRequiredDepositPercent.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.numRequiredDepositPercent_EditorButtonClick);
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.Location = new System.Drawing.Point(192, 10);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(46, 15);
            this._UltraLabel11.TabIndex = 70;
            this._UltraLabel11.Text = "Day(s)";
            // 
            // _UltraLabel10
            // 
            this._UltraLabel10.Location = new System.Drawing.Point(6, 11);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(96, 15);
            this._UltraLabel10.TabIndex = 69;
            this._UltraLabel10.Text = "Invoice Due In";
            // 
            // _nupTerms
            // 
            this._nupTerms.AutoSize = false;
            this._nupTerms.Location = new System.Drawing.Point(104, 7);
            this._nupTerms.MaskInput = "nnnn";
            this._nupTerms.MaxValue = 1999;
            this._nupTerms.MinValue = 0;
            this._nupTerms.Name = "_nupTerms";
            this._nupTerms.Size = new System.Drawing.Size(85, 21);
            this._nupTerms.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this._nupTerms.SpinIncrement = 1;
            this._nupTerms.TabIndex = 294;
            // 
            // _pnlContactTypes
            // 
            this._pnlContactTypes.Controls.Add(this._chkAddToMailingList);
            this._pnlContactTypes.Controls.Add(this._chkRequireEmailEntry);
            this._pnlContactTypes.Location = new System.Drawing.Point(-3, 222);
            this._pnlContactTypes.Name = "_pnlContactTypes";
            this._pnlContactTypes.Size = new System.Drawing.Size(250, 61);
            this._pnlContactTypes.TabIndex = 80;
            this._pnlContactTypes.Visible = false;
            // 
            // _chkAddToMailingList
            // 
            this._chkAddToMailingList.AutoSize = true;
            this._chkAddToMailingList.Location = new System.Drawing.Point(17, 9);
            this._chkAddToMailingList.Name = "_chkAddToMailingList";
            this._chkAddToMailingList.Size = new System.Drawing.Size(275, 28);
            this._chkAddToMailingList.TabIndex = 91;
            this._chkAddToMailingList.Tag = "";
            this._chkAddToMailingList.Text = "Automatically Add To Mailing List";
            // 
            // _chkRequireEmailEntry
            // 
            this._chkRequireEmailEntry.AutoSize = true;
            this._chkRequireEmailEntry.Location = new System.Drawing.Point(17, 34);
            this._chkRequireEmailEntry.Name = "_chkRequireEmailEntry";
            this._chkRequireEmailEntry.Size = new System.Drawing.Size(327, 28);
            this._chkRequireEmailEntry.TabIndex = 90;
            this._chkRequireEmailEntry.Tag = "";
            this._chkRequireEmailEntry.Text = "Require e-mail Address for Contact Type";
            // 
            // _pnlOrderTypes
            // 
            this._pnlOrderTypes.Controls.Add(this._UltraLabel27);
            this._pnlOrderTypes.Controls.Add(this._UltraComboEditor2);
            this._pnlOrderTypes.Controls.Add(this._UltraLabel28);
            this._pnlOrderTypes.Controls.Add(this._nupDefExpComplete);
            this._pnlOrderTypes.Location = new System.Drawing.Point(245, 173);
            this._pnlOrderTypes.Name = "_pnlOrderTypes";
            this._pnlOrderTypes.Size = new System.Drawing.Size(285, 35);
            this._pnlOrderTypes.TabIndex = 107;
            this._pnlOrderTypes.Visible = false;
            // 
            // _UltraLabel27
            // 
            this._UltraLabel27.Location = new System.Drawing.Point(235, 11);
            this._UltraLabel27.Name = "_UltraLabel27";
            this._UltraLabel27.Size = new System.Drawing.Size(46, 15);
            this._UltraLabel27.TabIndex = 1162;
            this._UltraLabel27.Text = "Day(s)";
            // 
            // _UltraComboEditor2
            // 
            this._UltraComboEditor2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._UltraComboEditor2.AutoSize = false;
            this._UltraComboEditor2.Location = new System.Drawing.Point(60, -500);
            this._UltraComboEditor2.Name = "_UltraComboEditor2";
            this._UltraComboEditor2.Size = new System.Drawing.Size(179, 21);
            this._UltraComboEditor2.TabIndex = 1159;
            this._UltraComboEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _UltraLabel28
            // 
            this._UltraLabel28.Location = new System.Drawing.Point(5, 11);
            this._UltraLabel28.Name = "_UltraLabel28";
            this._UltraLabel28.Size = new System.Drawing.Size(136, 15);
            this._UltraLabel28.TabIndex = 1161;
            this._UltraLabel28.Text = "Default Exp Complete To";
            // 
            // _nupDefExpComplete
            // 
            this._nupDefExpComplete.Location = new System.Drawing.Point(143, 7);
            this._nupDefExpComplete.MaskInput = "nnnn";
            this._nupDefExpComplete.MaxValue = 1999;
            this._nupDefExpComplete.MinValue = 0;
            this._nupDefExpComplete.Name = "_nupDefExpComplete";
            this._nupDefExpComplete.Size = new System.Drawing.Size(84, 32);
            this._nupDefExpComplete.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this._nupDefExpComplete.SpinIncrement = 1;
            this._nupDefExpComplete.TabIndex = 1160;
            // 
            // _pnlProjectType
            // 
            this._pnlProjectType.Controls.Add(this._gridQBClass);
            this._pnlProjectType.Controls.Add(this._UltraLabel20);
            this._pnlProjectType.Controls.Add(this._qbClass);
            this._pnlProjectType.Controls.Add(this._CheckBoxEx13);
            this._pnlProjectType.Location = new System.Drawing.Point(20, 162);
            this._pnlProjectType.Name = "_pnlProjectType";
            this._pnlProjectType.Size = new System.Drawing.Size(299, 66);
            this._pnlProjectType.TabIndex = 79;
            this._pnlProjectType.Visible = false;
            // 
            // _gridQBClass
            // 
            this._gridQBClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._gridQBClass.AutoSize = false;
            this._gridQBClass.Location = new System.Drawing.Point(60, -500);
            this._gridQBClass.Name = "_gridQBClass";
            this._gridQBClass.Size = new System.Drawing.Size(179, 21);
            this._gridQBClass.TabIndex = 1159;
            this._gridQBClass.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _UltraLabel20
            // 
            this._UltraLabel20.AutoSize = true;
            this._UltraLabel20.Location = new System.Drawing.Point(8, 36);
            this._UltraLabel20.Name = "_UltraLabel20";
            this._UltraLabel20.Size = new System.Drawing.Size(71, 25);
            this._UltraLabel20.TabIndex = 1158;
            this._UltraLabel20.Text = "QB Class";
            this._UltraLabel20.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _qbClass
            // 
            this._qbClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._qbClass.AutoSize = false;
            this._qbClass.Location = new System.Drawing.Point(69, 32);
            this._qbClass.Name = "_qbClass";
            this._qbClass.Size = new System.Drawing.Size(207, 21);
            this._qbClass.TabIndex = 1157;
            this._qbClass.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _CheckBoxEx13
            // 
            this._CheckBoxEx13.AutoSize = true;
            this._CheckBoxEx13.Location = new System.Drawing.Point(71, 7);
            this._CheckBoxEx13.Name = "_CheckBoxEx13";
            this._CheckBoxEx13.Size = new System.Drawing.Size(212, 28);
            this._CheckBoxEx13.TabIndex = 89;
            this._CheckBoxEx13.Tag = "";
            this._CheckBoxEx13.Text = "Requires Implementation";
            // 
            // _pnlCompanies
            // 
            this._pnlCompanies.AutoScroll = true;
            this._pnlCompanies.Controls.Add(this._chkCreditHoldDefault);
            this._pnlCompanies.Controls.Add(this._chkDefaultTermsRequired);
            this._pnlCompanies.Controls.Add(this._chkNumberOfEmployeesRequired);
            this._pnlCompanies.Controls.Add(this._chkReferredByRequired);
            this._pnlCompanies.Controls.Add(this._chkStatusRequired);
            this._pnlCompanies.Controls.Add(this._chkMarketTypeRequired);
            this._pnlCompanies.Controls.Add(this._chkSalesTerritoryRequired);
            this._pnlCompanies.Controls.Add(this._chkAllSalespeople);
            this._pnlCompanies.Controls.Add(this._chkUser4Required);
            this._pnlCompanies.Controls.Add(this._chkUser3Required);
            this._pnlCompanies.Controls.Add(this._chkUser2Required);
            this._pnlCompanies.Controls.Add(this._chkUser1Required);
            this._pnlCompanies.Controls.Add(this._chkDropDownRequired);
            this._pnlCompanies.Controls.Add(this._chkLocationRequired);
            this._pnlCompanies.Location = new System.Drawing.Point(0, 190);
            this._pnlCompanies.Name = "_pnlCompanies";
            this._pnlCompanies.Size = new System.Drawing.Size(239, 376);
            this._pnlCompanies.TabIndex = 76;
            this._pnlCompanies.Visible = false;
            // 
            // _chkCreditHoldDefault
            // 
            this._chkCreditHoldDefault.AutoSize = true;
            this._chkCreditHoldDefault.Location = new System.Drawing.Point(25, 276);
            this._chkCreditHoldDefault.Name = "_chkCreditHoldDefault";
            this._chkCreditHoldDefault.Size = new System.Drawing.Size(168, 28);
            this._chkCreditHoldDefault.TabIndex = 93;
            this._chkCreditHoldDefault.Text = "Credit Hold Default";
            // 
            // _chkDefaultTermsRequired
            // 
            this._chkDefaultTermsRequired.AutoSize = true;
            this._chkDefaultTermsRequired.Location = new System.Drawing.Point(25, 253);
            this._chkDefaultTermsRequired.Name = "_chkDefaultTermsRequired";
            this._chkDefaultTermsRequired.Size = new System.Drawing.Size(216, 28);
            this._chkDefaultTermsRequired.TabIndex = 92;
            this._chkDefaultTermsRequired.Text = "Default Terms Is Required";
            // 
            // _chkNumberOfEmployeesRequired
            // 
            this._chkNumberOfEmployeesRequired.AutoSize = true;
            this._chkNumberOfEmployeesRequired.Location = new System.Drawing.Point(25, 133);
            this._chkNumberOfEmployeesRequired.Name = "_chkNumberOfEmployeesRequired";
            this._chkNumberOfEmployeesRequired.Size = new System.Drawing.Size(278, 28);
            this._chkNumberOfEmployeesRequired.TabIndex = 91;
            this._chkNumberOfEmployeesRequired.Text = "Number of Employees Is Required";
            // 
            // _chkReferredByRequired
            // 
            this._chkReferredByRequired.AutoSize = true;
            this._chkReferredByRequired.Location = new System.Drawing.Point(25, 109);
            this._chkReferredByRequired.Name = "_chkReferredByRequired";
            this._chkReferredByRequired.Size = new System.Drawing.Size(199, 28);
            this._chkReferredByRequired.TabIndex = 90;
            this._chkReferredByRequired.Text = "Referred By Is Required";
            // 
            // _chkStatusRequired
            // 
            this._chkStatusRequired.AutoSize = true;
            this._chkStatusRequired.Location = new System.Drawing.Point(25, 85);
            this._chkStatusRequired.Name = "_chkStatusRequired";
            this._chkStatusRequired.Size = new System.Drawing.Size(158, 28);
            this._chkStatusRequired.TabIndex = 89;
            this._chkStatusRequired.Text = "Status Is Required";
            // 
            // _chkMarketTypeRequired
            // 
            this._chkMarketTypeRequired.AutoSize = true;
            this._chkMarketTypeRequired.Location = new System.Drawing.Point(25, 61);
            this._chkMarketTypeRequired.Name = "_chkMarketTypeRequired";
            this._chkMarketTypeRequired.Size = new System.Drawing.Size(205, 28);
            this._chkMarketTypeRequired.TabIndex = 88;
            this._chkMarketTypeRequired.Text = "Market Type Is Required";
            // 
            // _chkSalesTerritoryRequired
            // 
            this._chkSalesTerritoryRequired.AutoSize = true;
            this._chkSalesTerritoryRequired.Location = new System.Drawing.Point(25, 37);
            this._chkSalesTerritoryRequired.Name = "_chkSalesTerritoryRequired";
            this._chkSalesTerritoryRequired.Size = new System.Drawing.Size(218, 28);
            this._chkSalesTerritoryRequired.TabIndex = 87;
            this._chkSalesTerritoryRequired.Text = "Sales Territory Is Required";
            // 
            // _chkAllSalespeople
            // 
            this._chkAllSalespeople.AutoSize = true;
            this._chkAllSalespeople.Location = new System.Drawing.Point(25, 299);
            this._chkAllSalespeople.Name = "_chkAllSalespeople";
            this._chkAllSalespeople.Size = new System.Drawing.Size(295, 28);
            this._chkAllSalespeople.TabIndex = 86;
            this._chkAllSalespeople.Text = "Can Be Accessed By All Salespeople";
            // 
            // _chkUser4Required
            // 
            this._chkUser4Required.AutoSize = true;
            this._chkUser4Required.Location = new System.Drawing.Point(25, 229);
            this._chkUser4Required.Name = "_chkUser4Required";
            this._chkUser4Required.Size = new System.Drawing.Size(200, 28);
            this._chkUser4Required.TabIndex = 85;
            this._chkUser4Required.Text = "User Field 4 Is Required";
            // 
            // _chkUser3Required
            // 
            this._chkUser3Required.AutoSize = true;
            this._chkUser3Required.Location = new System.Drawing.Point(25, 205);
            this._chkUser3Required.Name = "_chkUser3Required";
            this._chkUser3Required.Size = new System.Drawing.Size(200, 28);
            this._chkUser3Required.TabIndex = 84;
            this._chkUser3Required.Text = "User Field 3 Is Required";
            // 
            // _chkUser2Required
            // 
            this._chkUser2Required.AutoSize = true;
            this._chkUser2Required.Location = new System.Drawing.Point(25, 181);
            this._chkUser2Required.Name = "_chkUser2Required";
            this._chkUser2Required.Size = new System.Drawing.Size(200, 28);
            this._chkUser2Required.TabIndex = 83;
            this._chkUser2Required.Text = "User Field 2 Is Required";
            // 
            // _chkUser1Required
            // 
            this._chkUser1Required.AutoSize = true;
            this._chkUser1Required.Location = new System.Drawing.Point(25, 157);
            this._chkUser1Required.Name = "_chkUser1Required";
            this._chkUser1Required.Size = new System.Drawing.Size(200, 28);
            this._chkUser1Required.TabIndex = 82;
            this._chkUser1Required.Text = "User Field 1 Is Required";
            // 
            // _chkDropDownRequired
            // 
            this._chkDropDownRequired.AutoSize = true;
            this._chkDropDownRequired.Location = new System.Drawing.Point(25, 349);
            this._chkDropDownRequired.Name = "_chkDropDownRequired";
            this._chkDropDownRequired.Size = new System.Drawing.Size(219, 28);
            this._chkDropDownRequired.TabIndex = 81;
            this._chkDropDownRequired.Text = "Drop Downs Are Required";
            this._chkDropDownRequired.Visible = false;
            // 
            // _chkLocationRequired
            // 
            this._chkLocationRequired.AutoSize = true;
            this._chkLocationRequired.Location = new System.Drawing.Point(25, 13);
            this._chkLocationRequired.Name = "_chkLocationRequired";
            this._chkLocationRequired.Size = new System.Drawing.Size(225, 28);
            this._chkLocationRequired.TabIndex = 80;
            this._chkLocationRequired.Text = "Location Name Is Required";
            // 
            // _pnlProductType
            // 
            this._pnlProductType.Controls.Add(this._UltraLabel21);
            this._pnlProductType.Controls.Add(this._cboCOGS);
            this._pnlProductType.Controls.Add(this._gridglTaxAccount);
            this._pnlProductType.Controls.Add(this._gridglAccount);
            this._pnlProductType.Controls.Add(this._UltraLabel19);
            this._pnlProductType.Controls.Add(this._glTaxAccount);
            this._pnlProductType.Controls.Add(this._UltraLabel18);
            this._pnlProductType.Controls.Add(this._glAccount);
            this._pnlProductType.Controls.Add(this._CheckBoxEx12);
            this._pnlProductType.Controls.Add(this._chkCommissionable);
            this._pnlProductType.Location = new System.Drawing.Point(10, 162);
            this._pnlProductType.Name = "_pnlProductType";
            this._pnlProductType.Size = new System.Drawing.Size(299, 62);
            this._pnlProductType.TabIndex = 80;
            this._pnlProductType.Visible = false;
            // 
            // _UltraLabel21
            // 
            this._UltraLabel21.AutoSize = true;
            this._UltraLabel21.Location = new System.Drawing.Point(19, 117);
            this._UltraLabel21.Name = "_UltraLabel21";
            this._UltraLabel21.Size = new System.Drawing.Size(114, 25);
            this._UltraLabel21.TabIndex = 1160;
            this._UltraLabel21.Text = "QB COGS Acct";
            this._UltraLabel21.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._UltraLabel21.Visible = false;
            // 
            // _cboCOGS
            // 
            this._cboCOGS.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboCOGS.AutoSize = false;
            this._cboCOGS.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboCOGS.Location = new System.Drawing.Point(111, 113);
            this._cboCOGS.Name = "_cboCOGS";
            this._cboCOGS.Size = new System.Drawing.Size(179, 21);
            this._cboCOGS.TabIndex = 1159;
            this._cboCOGS.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._cboCOGS.Visible = false;
            // 
            // _gridglTaxAccount
            // 
            this._gridglTaxAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._gridglTaxAccount.AutoSize = false;
            this._gridglTaxAccount.Location = new System.Drawing.Point(60, -600);
            this._gridglTaxAccount.Name = "_gridglTaxAccount";
            this._gridglTaxAccount.Size = new System.Drawing.Size(179, 21);
            this._gridglTaxAccount.TabIndex = 1158;
            this._gridglTaxAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _gridglAccount
            // 
            this._gridglAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._gridglAccount.AutoSize = false;
            this._gridglAccount.Location = new System.Drawing.Point(60, -500);
            this._gridglAccount.Name = "_gridglAccount";
            this._gridglAccount.Size = new System.Drawing.Size(179, 21);
            this._gridglAccount.TabIndex = 1157;
            this._gridglAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _UltraLabel19
            // 
            this._UltraLabel19.AutoSize = true;
            this._UltraLabel19.Location = new System.Drawing.Point(19, 90);
            this._UltraLabel19.Name = "_UltraLabel19";
            this._UltraLabel19.Size = new System.Drawing.Size(96, 25);
            this._UltraLabel19.TabIndex = 1156;
            this._UltraLabel19.Text = "QB Tax Acct";
            this._UltraLabel19.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._UltraLabel19.Visible = false;
            // 
            // _glTaxAccount
            // 
            this._glTaxAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._glTaxAccount.AutoSize = false;
            this._glTaxAccount.Location = new System.Drawing.Point(111, 86);
            this._glTaxAccount.Name = "_glTaxAccount";
            this._glTaxAccount.Size = new System.Drawing.Size(179, 21);
            this._glTaxAccount.TabIndex = 1155;
            this._glTaxAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._glTaxAccount.Visible = false;
            // 
            // _UltraLabel18
            // 
            this._UltraLabel18.AutoSize = true;
            this._UltraLabel18.Location = new System.Drawing.Point(19, 63);
            this._UltraLabel18.Name = "_UltraLabel18";
            this._UltraLabel18.Size = new System.Drawing.Size(126, 25);
            this._UltraLabel18.TabIndex = 1154;
            this._UltraLabel18.Text = "QB Income Acct";
            this._UltraLabel18.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._UltraLabel18.Visible = false;
            // 
            // _glAccount
            // 
            this._glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._glAccount.AutoSize = false;
            this._glAccount.Location = new System.Drawing.Point(111, 59);
            this._glAccount.Name = "_glAccount";
            this._glAccount.Size = new System.Drawing.Size(179, 21);
            this._glAccount.TabIndex = 1153;
            this._glAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._glAccount.Visible = false;
            // 
            // _CheckBoxEx12
            // 
            this._CheckBoxEx12.AutoSize = true;
            this._CheckBoxEx12.Location = new System.Drawing.Point(19, 35);
            this._CheckBoxEx12.Name = "_CheckBoxEx12";
            this._CheckBoxEx12.Size = new System.Drawing.Size(124, 28);
            this._CheckBoxEx12.TabIndex = 88;
            this._CheckBoxEx12.Text = "Apply Freight";
            // 
            // _chkCommissionable
            // 
            this._chkCommissionable.AutoSize = true;
            this._chkCommissionable.Location = new System.Drawing.Point(19, 11);
            this._chkCommissionable.Name = "_chkCommissionable";
            this._chkCommissionable.Size = new System.Drawing.Size(147, 28);
            this._chkCommissionable.TabIndex = 87;
            this._chkCommissionable.Text = "Commissionable";
            // 
            // _Splitter4
            // 
            this._Splitter4.Dock = System.Windows.Forms.DockStyle.Top;
            this._Splitter4.Location = new System.Drawing.Point(0, 164);
            this._Splitter4.Name = "_Splitter4";
            this._Splitter4.Size = new System.Drawing.Size(321, 3);
            this._Splitter4.TabIndex = 1;
            this._Splitter4.TabStop = false;
            // 
            // _pnlNewListItem
            // 
            this._pnlNewListItem.Controls.Add(this._UltraButton2);
            this._pnlNewListItem.Controls.Add(this._UltraButton1);
            this._pnlNewListItem.Controls.Add(this._lvwAvailableDivisions);
            this._pnlNewListItem.Controls.Add(this._Button3);
            this._pnlNewListItem.Controls.Add(this._Button10);
            this._pnlNewListItem.Controls.Add(this._Button8);
            this._pnlNewListItem.Controls.Add(this._Button9);
            this._pnlNewListItem.Controls.Add(this._ListViewEx1);
            this._pnlNewListItem.Controls.Add(this._TextBoxEx2);
            this._pnlNewListItem.Controls.Add(this._UltraLabel9);
            this._pnlNewListItem.Dock = System.Windows.Forms.DockStyle.Top;
            this._pnlNewListItem.Location = new System.Drawing.Point(0, 0);
            this._pnlNewListItem.Name = "_pnlNewListItem";
            this._pnlNewListItem.Size = new System.Drawing.Size(321, 164);
            this._pnlNewListItem.TabIndex = 0;
            // 
            // _UltraButton2
            // 
            this._UltraButton2.Location = new System.Drawing.Point(148, 81);
            this._UltraButton2.Name = "_UltraButton2";
            this._UltraButton2.Size = new System.Drawing.Size(22, 23);
            this._UltraButton2.TabIndex = 11;
            this._UltraButton2.Text = "<";
            this._UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            // 
            // _UltraButton1
            // 
            this._UltraButton1.Location = new System.Drawing.Point(148, 55);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.Size = new System.Drawing.Size(22, 23);
            this._UltraButton1.TabIndex = 10;
            this._UltraButton1.Text = ">";
            this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // _lvwAvailableDivisions
            // 
            this._lvwAvailableDivisions.Location = new System.Drawing.Point(6, 34);
            this._lvwAvailableDivisions.MainColumn.DataType = typeof(string);
            this._lvwAvailableDivisions.MainColumn.Text = "Corporate Division";
            this._lvwAvailableDivisions.MainColumn.Width = 220;
            this._lvwAvailableDivisions.Name = "_lvwAvailableDivisions";
            this._lvwAvailableDivisions.Size = new System.Drawing.Size(136, 93);
            this._lvwAvailableDivisions.TabIndex = 9;
            this._lvwAvailableDivisions.Text = "UltraListView1";
            this._lvwAvailableDivisions.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._lvwAvailableDivisions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SingleColumn;
            this._lvwAvailableDivisions.ViewSettingsDetails.FullRowSelect = true;
            // 
            // _Button3
            // 
            this._Button3.Location = new System.Drawing.Point(63, 133);
            this._Button3.Name = "_Button3";
            this._Button3.Size = new System.Drawing.Size(117, 23);
            this._Button3.TabIndex = 8;
            this._Button3.Text = "Alphabetize Items";
            this._Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // _Button10
            // 
            this._Button10.Location = new System.Drawing.Point(182, 133);
            this._Button10.Name = "_Button10";
            this._Button10.Size = new System.Drawing.Size(50, 23);
            this._Button10.TabIndex = 7;
            this._Button10.Text = "Delete";
            this._Button10.Click += new System.EventHandler(this.Button10_Click);
            // 
            // _Button8
            // 
            this._Button8.Location = new System.Drawing.Point(234, 133);
            this._Button8.Name = "_Button8";
            this._Button8.Size = new System.Drawing.Size(38, 23);
            this._Button8.TabIndex = 6;
            this._Button8.Text = "New";
            this._Button8.Click += new System.EventHandler(this.Button8_Click);
            // 
            // _Button9
            // 
            this._Button9.Location = new System.Drawing.Point(274, 133);
            this._Button9.Name = "_Button9";
            this._Button9.Size = new System.Drawing.Size(38, 23);
            this._Button9.TabIndex = 5;
            this._Button9.Text = "Save";
            this._Button9.Click += new System.EventHandler(this.Button9_Click);
            // 
            // _ListViewEx1
            // 
            this._ListViewEx1.Location = new System.Drawing.Point(176, 34);
            this._ListViewEx1.MainColumn.DataType = typeof(string);
            this._ListViewEx1.MainColumn.Text = "Corporate Division";
            this._ListViewEx1.MainColumn.Width = 220;
            this._ListViewEx1.Name = "_ListViewEx1";
            this._ListViewEx1.Size = new System.Drawing.Size(136, 93);
            this._ListViewEx1.TabIndex = 4;
            this._ListViewEx1.Text = "UltraListView1";
            this._ListViewEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._ListViewEx1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SingleColumn;
            this._ListViewEx1.ViewSettingsDetails.FullRowSelect = true;
            // 
            // _TextBoxEx2
            // 
            this._TextBoxEx2.AutoSize = false;
            this._TextBoxEx2.Location = new System.Drawing.Point(63, 8);
            this._TextBoxEx2.Name = "_TextBoxEx2";
            this._TextBoxEx2.Size = new System.Drawing.Size(249, 21);
            this._TextBoxEx2.TabIndex = 3;
            this._TextBoxEx2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._TextBoxEx2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxEx2_KeyDown);
            // 
            // _UltraLabel9
            // 
            this._UltraLabel9.Location = new System.Drawing.Point(9, 12);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(47, 17);
            this._UltraLabel9.TabIndex = 2;
            this._UltraLabel9.Text = "List Item";
            // 
            // _Splitter2
            // 
            this._Splitter2.Location = new System.Drawing.Point(348, 0);
            this._Splitter2.Name = "_Splitter2";
            this._Splitter2.Size = new System.Drawing.Size(3, 669);
            this._Splitter2.TabIndex = 1;
            this._Splitter2.TabStop = false;
            // 
            // _pnlDDLists
            // 
            this._pnlDDLists.Dock = System.Windows.Forms.DockStyle.Left;
            this._pnlDDLists.Location = new System.Drawing.Point(0, 0);
            this._pnlDDLists.Name = "_pnlDDLists";
            this._pnlDDLists.Size = new System.Drawing.Size(348, 669);
            this._pnlDDLists.TabIndex = 0;
            // 
            // _UltraTabPageControl3
            // 
            this._UltraTabPageControl3.Controls.Add(this._chkTravelTime2);
            this._UltraTabPageControl3.Controls.Add(this._chkTravelTime1);
            this._UltraTabPageControl3.Controls.Add(this._UltraLabel17);
            this._UltraTabPageControl3.Controls.Add(this._cboLogo);
            this._UltraTabPageControl3.Controls.Add(this._UltraButton3);
            this._UltraTabPageControl3.Controls.Add(this._txtWebUrl);
            this._UltraTabPageControl3.Controls.Add(this._UltraLabel15);
            this._UltraTabPageControl3.Controls.Add(this._txtWebName);
            this._UltraTabPageControl3.Controls.Add(this._UltraLabel16);
            this._UltraTabPageControl3.Controls.Add(this._chkKnowledgeBase);
            this._UltraTabPageControl3.Controls.Add(this._chkHelpDesk);
            this._UltraTabPageControl3.Controls.Add(this._chkReorder);
            this._UltraTabPageControl3.Controls.Add(this._chkLargeProjects);
            this._UltraTabPageControl3.Controls.Add(this._chkShoppingCart);
            this._UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl3.Name = "_UltraTabPageControl3";
            this._UltraTabPageControl3.Size = new System.Drawing.Size(1213, 669);
            // 
            // _chkTravelTime2
            // 
            this._chkTravelTime2.Location = new System.Drawing.Point(115, 231);
            this._chkTravelTime2.Name = "_chkTravelTime2";
            this._chkTravelTime2.Size = new System.Drawing.Size(260, 20);
            this._chkTravelTime2.TabIndex = 42;
            this._chkTravelTime2.Text = "Enable Travel Time 2 On Web Time Sheets";
            // 
            // _chkTravelTime1
            // 
            this._chkTravelTime1.Location = new System.Drawing.Point(115, 208);
            this._chkTravelTime1.Name = "_chkTravelTime1";
            this._chkTravelTime1.Size = new System.Drawing.Size(260, 20);
            this._chkTravelTime1.TabIndex = 41;
            this._chkTravelTime1.Text = "Enable Travel Time 1 On Web Time Sheets";
            // 
            // _UltraLabel17
            // 
            this._UltraLabel17.Location = new System.Drawing.Point(11, 63);
            this._UltraLabel17.Name = "_UltraLabel17";
            this._UltraLabel17.Size = new System.Drawing.Size(84, 15);
            this._UltraLabel17.TabIndex = 37;
            this._UltraLabel17.Text = "Report Logo";
            // 
            // _cboLogo
            // 
            this._cboLogo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboLogo.Location = new System.Drawing.Point(111, 59);
            this._cboLogo.Name = "_cboLogo";
            this._cboLogo.Size = new System.Drawing.Size(231, 32);
            this._cboLogo.TabIndex = 34;
            // 
            // _UltraButton3
            // 
            this._UltraButton3.Location = new System.Drawing.Point(287, 273);
            this._UltraButton3.Name = "_UltraButton3";
            this._UltraButton3.Size = new System.Drawing.Size(45, 23);
            this._UltraButton3.TabIndex = 40;
            this._UltraButton3.Text = "Save";
            this._UltraButton3.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // _txtWebUrl
            // 
            this._txtWebUrl.Location = new System.Drawing.Point(111, 33);
            this._txtWebUrl.Name = "_txtWebUrl";
            this._txtWebUrl.Size = new System.Drawing.Size(231, 32);
            this._txtWebUrl.TabIndex = 33;
            // 
            // _UltraLabel15
            // 
            this._UltraLabel15.Location = new System.Drawing.Point(11, 37);
            this._UltraLabel15.Name = "_UltraLabel15";
            this._UltraLabel15.Size = new System.Drawing.Size(84, 15);
            this._UltraLabel15.TabIndex = 33;
            this._UltraLabel15.Text = "Web Address";
            // 
            // _txtWebName
            // 
            this._txtWebName.Location = new System.Drawing.Point(111, 7);
            this._txtWebName.Name = "_txtWebName";
            this._txtWebName.Size = new System.Drawing.Size(231, 32);
            this._txtWebName.TabIndex = 32;
            // 
            // _UltraLabel16
            // 
            this._UltraLabel16.Location = new System.Drawing.Point(11, 11);
            this._UltraLabel16.Name = "_UltraLabel16";
            this._UltraLabel16.Size = new System.Drawing.Size(84, 15);
            this._UltraLabel16.TabIndex = 31;
            this._UltraLabel16.Text = "Web Name";
            // 
            // _chkKnowledgeBase
            // 
            this._chkKnowledgeBase.Location = new System.Drawing.Point(115, 185);
            this._chkKnowledgeBase.Name = "_chkKnowledgeBase";
            this._chkKnowledgeBase.Size = new System.Drawing.Size(227, 20);
            this._chkKnowledgeBase.TabIndex = 39;
            this._chkKnowledgeBase.Text = "Enable Customer Knowledge Base";
            // 
            // _chkHelpDesk
            // 
            this._chkHelpDesk.Location = new System.Drawing.Point(115, 162);
            this._chkHelpDesk.Name = "_chkHelpDesk";
            this._chkHelpDesk.Size = new System.Drawing.Size(227, 20);
            this._chkHelpDesk.TabIndex = 38;
            this._chkHelpDesk.Text = "Enable Customer Help Desk";
            // 
            // _chkReorder
            // 
            this._chkReorder.Location = new System.Drawing.Point(115, 139);
            this._chkReorder.Name = "_chkReorder";
            this._chkReorder.Size = new System.Drawing.Size(227, 20);
            this._chkReorder.TabIndex = 37;
            this._chkReorder.Text = "Enable Customer Dupe of Projects";
            // 
            // _chkLargeProjects
            // 
            this._chkLargeProjects.Location = new System.Drawing.Point(115, 116);
            this._chkLargeProjects.Name = "_chkLargeProjects";
            this._chkLargeProjects.Size = new System.Drawing.Size(227, 20);
            this._chkLargeProjects.TabIndex = 36;
            this._chkLargeProjects.Text = "Enable Customer Large Projects";
            // 
            // _chkShoppingCart
            // 
            this._chkShoppingCart.Location = new System.Drawing.Point(115, 93);
            this._chkShoppingCart.Name = "_chkShoppingCart";
            this._chkShoppingCart.Size = new System.Drawing.Size(227, 20);
            this._chkShoppingCart.TabIndex = 35;
            this._chkShoppingCart.Text = "Enable Customer Shopping Cart";
            // 
            // _Panel6
            // 
            this._Panel6.BackColor = System.Drawing.Color.Transparent;
            this._Panel6.Controls.Add(this._Splitter1);
            this._Panel6.Controls.Add(this._Panel11);
            this._Panel6.Controls.Add(this._pnlDivisions);
            this._Panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel6.Location = new System.Drawing.Point(2, 2);
            this._Panel6.Name = "_Panel6";
            this._Panel6.Size = new System.Drawing.Size(1217, 885);
            this._Panel6.TabIndex = 102;
            // 
            // _Splitter1
            // 
            this._Splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._Splitter1.Location = new System.Drawing.Point(0, 171);
            this._Splitter1.Name = "_Splitter1";
            this._Splitter1.Size = new System.Drawing.Size(1217, 3);
            this._Splitter1.TabIndex = 4;
            this._Splitter1.TabStop = false;
            // 
            // _Panel11
            // 
            this._Panel11.Controls.Add(this._UltraTabControl1);
            this._Panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel11.Location = new System.Drawing.Point(0, 171);
            this._Panel11.Name = "_Panel11";
            this._Panel11.Size = new System.Drawing.Size(1217, 714);
            this._Panel11.TabIndex = 3;
            // 
            // _UltraTabControl1
            // 
            this._UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl2);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl3);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl4);
            this._UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraTabControl1.Location = new System.Drawing.Point(0, 0);
            this._UltraTabControl1.Name = "_UltraTabControl1";
            this._UltraTabControl1.SharedControlsPage = this._UltraTabSharedControlsPage1;
            this._UltraTabControl1.Size = new System.Drawing.Size(1217, 714);
            this._UltraTabControl1.TabIndex = 0;
            this._UltraTabControl1.TabPadding = new System.Drawing.Size(1, 6);
            _UltraTab1.TabPage = this._UltraTabPageControl1;
            _UltraTab1.Text = "Division Setup";
            _UltraTab2.TabPage = this._UltraTabPageControl4;
            _UltraTab2.Text = "Division Access Control";
            _UltraTab3.TabPage = this._UltraTabPageControl2;
            _UltraTab3.Text = "Drop Down List Setup";
            _UltraTab4.TabPage = this._UltraTabPageControl3;
            _UltraTab4.Text = "Web Settings";
            this._UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _UltraTab1,
            _UltraTab2,
            _UltraTab3,
            _UltraTab4});
            // 
            // _UltraTabSharedControlsPage1
            // 
            this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(1213, 669);
            // 
            // _pnlDivisions
            // 
            this._pnlDivisions.Dock = System.Windows.Forms.DockStyle.Top;
            this._pnlDivisions.Location = new System.Drawing.Point(0, 0);
            this._pnlDivisions.Name = "_pnlDivisions";
            this._pnlDivisions.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this._pnlDivisions.Size = new System.Drawing.Size(1217, 171);
            this._pnlDivisions.TabIndex = 0;
            // 
            // __ProjectInvoice_Toolbars_Dock_Area_Top
            // 
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(2, 2);
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4);
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.Name = "__ProjectInvoice_Toolbars_Dock_Area_Top";
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1217, 0);
            this.__ProjectInvoice_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _UltraToolbarsManager1
            // 
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            ClassContextMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.MenuToolArrow;
            ClassContextMenu.SharedPropsInternal.Caption = "ClassContextMenu";
            ClassContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SetGridSalesTaxAccount,
            SetGridSalesTaxAccount1,
            SetGridSalesAccount2,
            SetGridSalesAccount21});
            SetGridSalesTaxAccount11.ControlName = "cboGridTax";
            SetGridSalesTaxAccount11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.MenuToolArrow;
            SetGridSalesTaxAccount11.SharedPropsInternal.Caption = "Set QB Sales Tax Account";
            SetGridSalesAccount.ControlName = "cboGridIncome";
            SetGridSalesAccount.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.MenuToolArrow;
            SetGridSalesAccount.SharedPropsInternal.Caption = "Set QB Sales Account";
            SetGridSalesAccount22.ControlName = "cboGridCOGS2";
            SetGridSalesAccount22.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.MenuToolArrow;
            SetGridSalesAccount22.SharedPropsInternal.Caption = "Set QB COGS Account";
            SetGridSalesAccount211.ControlName = "cboGridWIP";
            SetGridSalesAccount211.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.MenuToolArrow;
            SetGridSalesAccount211.SharedPropsInternal.Caption = "Set QB WIP Account";
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ClassContextMenu,
            SetGridSalesTaxAccount11,
            SetGridSalesAccount,
            SetGridSalesAccount22,
            SetGridSalesAccount211});
            // 
            // __ProjectInvoice_Toolbars_Dock_Area_Bottom
            // 
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(2, 887);
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4);
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.Name = "__ProjectInvoice_Toolbars_Dock_Area_Bottom";
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1217, 0);
            this.__ProjectInvoice_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __ProjectInvoice_Toolbars_Dock_Area_Left
            // 
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(2, 2);
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4);
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.Name = "__ProjectInvoice_Toolbars_Dock_Area_Left";
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 885);
            this.__ProjectInvoice_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __ProjectInvoice_Toolbars_Dock_Area_Right
            // 
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1219, 2);
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4);
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.Name = "__ProjectInvoice_Toolbars_Dock_Area_Right";
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 885);
            this.__ProjectInvoice_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // cboDefInstallStart
            // 
            this.cboDefInstallStart.EditValue = new System.DateTime(2026, 3, 16, 0, 0, 0, 0);
            this.cboDefInstallStart.Location = new System.Drawing.Point(129, 547);
            this.cboDefInstallStart.Name = "cboDefInstallStart";
            this.cboDefInstallStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDefInstallStart.Size = new System.Drawing.Size(150, 40);
            this.cboDefInstallStart.TabIndex = 638;
            // 
            // cboDefInstallEnd
            // 
            this.cboDefInstallEnd.EditValue = new System.DateTime(2026, 3, 16, 0, 0, 0, 0);
            this.cboDefInstallEnd.Location = new System.Drawing.Point(129, 593);
            this.cboDefInstallEnd.Name = "cboDefInstallEnd";
            this.cboDefInstallEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDefInstallEnd.Size = new System.Drawing.Size(150, 40);
            this.cboDefInstallEnd.TabIndex = 639;
            // 
            // CorporateDivisions
            // 
            this.AccessibleDescription = "Corporate Division Configuration";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._Panel6);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CorporateDivisions";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1221, 889);
            this._UltraTabPageControl1.ResumeLayout(false);
            this._UltraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtGlobalFGPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGlobalFGUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGlobalFGCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWorkOrderCompleteAI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMyCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOriginTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtQUATERELPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtQUATERELUserLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtQUATERELDealerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseQBO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboAccruedLiabilitiesAcct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZALVEBEXPartnerNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkNoDoubleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZalvovexDealerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZalvovexDealerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChkUseReverseWIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtHermanMillerAccountNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDoNotReplaceApproxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkRequireMarketingCamapaign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSpaceNetID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridWIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridCOGS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIxrelinAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDirect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDivisionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseProjectTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseSif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseQBTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDivisionDescrtipion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDivisionActive)).EndInit();
            this._UltraTabPageControl4.ResumeLayout(false);
            this._UltraTabPageControl2.ResumeLayout(false);
            this._pnlDDListItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._cboInventoryAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboWipAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridCOGS)).EndInit();
            this._pnlDetails.ResumeLayout(false);
            this._pnlSalesperson.ResumeLayout(false);
            this._pnlSalesperson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtGlobalFGKeyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerSellerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIxrelinPIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboRemitTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ListView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ListView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkSalesPerformance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRedLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboDivision)).EndInit();
            this._pnlPartsCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._chkIsReceivable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkPST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkApplyMarkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDefCustDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDefProf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkAdjustable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkTaxable)).EndInit();
            this._pnlProbability.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._chkAllowDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraComboEditor3)).EndInit();
            this._pnlTerms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkPaymentTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPaymenTermsText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numPercentOrderDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numRequiredDepositPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nupTerms)).EndInit();
            this._pnlContactTypes.ResumeLayout(false);
            this._pnlContactTypes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkAddToMailingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkRequireEmailEntry)).EndInit();
            this._pnlOrderTypes.ResumeLayout(false);
            this._pnlOrderTypes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nupDefExpComplete)).EndInit();
            this._pnlProjectType.ResumeLayout(false);
            this._pnlProjectType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridQBClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._qbClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx13)).EndInit();
            this._pnlCompanies.ResumeLayout(false);
            this._pnlCompanies.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkCreditHoldDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDefaultTermsRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkNumberOfEmployeesRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkReferredByRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkStatusRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkMarketTypeRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkSalesTerritoryRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkAllSalespeople)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUser4Required)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUser3Required)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUser2Required)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUser1Required)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkDropDownRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkLocationRequired)).EndInit();
            this._pnlProductType.ResumeLayout(false);
            this._pnlProductType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboCOGS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridglTaxAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridglAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._glTaxAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._glAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CheckBoxEx12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkCommissionable)).EndInit();
            this._pnlNewListItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._lvwAvailableDivisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ListViewEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextBoxEx2)).EndInit();
            this._UltraTabPageControl3.ResumeLayout(false);
            this._UltraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkTravelTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkTravelTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtWebUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtWebName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkKnowledgeBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkHelpDesk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkReorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkLargeProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkShoppingCart)).EndInit();
            this._Panel6.ResumeLayout(false);
            this._Panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._UltraTabControl1)).EndInit();
            this._UltraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefInstallStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefInstallEnd.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
