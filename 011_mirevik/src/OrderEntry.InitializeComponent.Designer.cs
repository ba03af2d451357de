using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace mirevik
{
	public partial class OrderEntry : UserControl
	{
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance Appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance206 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance207 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton UltraEditorButton27 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance Appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance75 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance74 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance76 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance79 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance78 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance80 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance81 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance82 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton UltraEditorButton28 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinEditors.EditorButton UltraEditorButton29 = new Infragistics.Win.UltraWinEditors.EditorButton("SP");
			Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton UltraEditorButton30 = new Infragistics.Win.UltraWinEditors.EditorButton("Blank");
			Infragistics.Win.UltraWinEditors.EditorButton UltraEditorButton31 = new Infragistics.Win.UltraWinEditors.EditorButton("Print");
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton UltraEditorButton32 = new Infragistics.Win.UltraWinEditors.EditorButton("Set");
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool OptionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("OptionsMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool NewOption_Number = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewOptionNumber");
			Infragistics.Win.UltraWinToolbars.ButtonTool MultipleOptions = new Infragistics.Win.UltraWinToolbars.ButtonTool("MultipleOptions");
			Infragistics.Win.UltraWinToolbars.ButtonTool DeleteOption = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteOption");
			Infragistics.Win.UltraWinToolbars.ButtonTool NewOption_Number3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewOptionNumber");
			Infragistics.Win.Appearance Appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool MultipleOptions4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MultipleOptions");
			Infragistics.Win.Appearance Appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool DeleteOption3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteOption");
			Infragistics.Win.Appearance Appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance43 = new Infragistics.Win.Appearance();
			this._UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this._Panel4 = new System.Windows.Forms.Panel();
			this._UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this._Panel3 = new Infragistics.Win.Misc.UltraPanel();
			this._cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel43 = new Infragistics.Win.Misc.UltraLabel();
			this._cboPhase = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel42 = new Infragistics.Win.Misc.UltraLabel();
			this._cboProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._lblProductType = new Infragistics.Win.Misc.UltraLabel();
			this._txtTotalWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._txtWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._txtTaxRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._txtQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this._chkPack = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._txtPartNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._ButtonEx9 = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this._Button3 = new Infragistics.Win.Misc.UltraButton();
			this._txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._ButtonEx6 = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this._cboUOM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._txtLineTotal = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			this._txtTax = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this._txtPrice = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._txtNonCommIncome = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this._txtCommIncome = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this._pnlGInvList = new System.Windows.Forms.Panel();
			this._UTPBilTo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this._UTShipTo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this._UTEndUser = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this._UTDeliverTo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this._UltraButton3 = new Infragistics.Win.Misc.UltraButton();
			this._btnProcessBOM = new Infragistics.Win.Misc.UltraButton();
			this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this._btnInvoice = new Infragistics.Win.Misc.UltraButton();
			this._btnPrintOrder = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this._btnNewOrder = new Infragistics.Win.Misc.UltraButton();
			this._btnSaveOrder = new Infragistics.Win.Misc.UltraButton();
			this._TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboOrderType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._lblMarket = new Infragistics.Win.Misc.UltraLabel();
			this._lblSalesTerritory = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this._lblLocation = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._txtTaxCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._Axaeentrybox9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntrybox10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntrybox11 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this._dtOrderbookDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntrybox12 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this._datepicker1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this._dtJobBookDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this._txtJobNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this._chkRequiresInstallation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._cboMoveToOrder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboChosenQuote = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel40 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this._UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this._UltraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this._UltraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this._Panel19 = new System.Windows.Forms.Panel();
			this._UltraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._UltraNumericEditor2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._UltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			this._UltraButton4 = new Infragistics.Win.Misc.UltraButton();
			this._UltraButton5 = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraCurrencyEditor2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraButton6 = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraCurrencyEditor3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel32 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraCurrencyEditor4 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel33 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraCurrencyEditor5 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel34 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this._UltraLabel35 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this._UltraLabel36 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel37 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel38 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel39 = new Infragistics.Win.Misc.UltraLabel();
			this._pnlHost = new System.Windows.Forms.Panel();
			this._pnlOrderItems = new System.Windows.Forms.Panel();
			this._pnlTabControl = new System.Windows.Forms.Panel();
			this._pnlButtons = new System.Windows.Forms.Panel();
			this._UltraButton7 = new Infragistics.Win.Misc.UltraButton();
			this._btnAddDeposit = new Infragistics.Win.Misc.UltraButton();
			this._btnDuplicate = new Infragistics.Win.Misc.UltraButton();
			this._UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
			this._pnlTop = new System.Windows.Forms.Panel();
			this.lblAutomations = new Infragistics.Win.Misc.UltraLabel();
			this.chkUseAutomations = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraLabel45 = new Infragistics.Win.Misc.UltraLabel();
			this._lblRequiresInstallation = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel41 = new Infragistics.Win.Misc.UltraLabel();
			this._dtExpectedComplete = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._cboOrderStaus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._chkPortfolioItem = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this._pnlOrderListing = new System.Windows.Forms.Panel();
			this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
			this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.lblSaved = new DevExpress.XtraEditors.LabelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutcontrolSave = new DevExpress.XtraLayout.LayoutControlItem();
			this._glPartNumber = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.__OrderEntry_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__OrderEntry_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__OrderEntry_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__OrderEntry_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.panelTimer = new System.Windows.Forms.Timer(this.components);
			this.btnBetaOE = new Infragistics.Win.Misc.UltraButton();
			this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._UltraTabPageControl1.SuspendLayout();
			this._UltraTabPageControl2.SuspendLayout();
			this._Panel3.ClientArea.SuspendLayout();
			this._Panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._cboVendor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboPhase).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboProductType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtTotalWeight).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtWeight).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtTaxRate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtQty).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._chkPack).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtPartNumber).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtDescription).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboUOM).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtLineTotal).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtTax).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtPrice).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtNonCommIncome).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtCommIncome).BeginInit();
			this._UltraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._TextComboBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboOrderType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtTaxCode).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._Axaeentrybox9).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox10).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox11).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._dtOrderbookDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox12).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._datepicker1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._dtJobBookDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtJobNumber).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._chkRequiresInstallation).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboMoveToOrder).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboChosenQuote).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).BeginInit();
			this._UltraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._UltraTabControl2).BeginInit();
			this._UltraTabControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._UltraNumericEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraNumericEditor2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCheckEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCurrencyEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCurrencyEditor2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCurrencyEditor3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCurrencyEditor4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCurrencyEditor5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraComboEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraTextEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraTextEditor2).BeginInit();
			this._pnlHost.SuspendLayout();
			this._pnlOrderItems.SuspendLayout();
			this._pnlTabControl.SuspendLayout();
			this._pnlButtons.SuspendLayout();
			this._pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chkUseAutomations).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._dtExpectedComplete).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboOrderStaus).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._chkPortfolioItem).BeginInit();
			this._pnlOrderListing.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.saveFlyoutPanel).BeginInit();
			this.saveFlyoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.saveFlyoutPanelControl).BeginInit();
			this.saveFlyoutPanelControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutcontrolSave).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._glPartNumber).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._glAccount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
			this.SuspendLayout();
			//
			//_UltraTabPageControl1
			//
			this._UltraTabPageControl1.Controls.Add(this._Panel4);
			this._UltraTabPageControl1.Location = new System.Drawing.Point(1, 32);
			this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
			this._UltraTabPageControl1.Size = new System.Drawing.Size(1120, 369);
			//
			//_Panel4
			//
			this._Panel4.BackColor = System.Drawing.Color.Transparent;
			this._Panel4.Dock = DockStyle.Fill;
			this._Panel4.Location = new System.Drawing.Point(0, 0);
			this._Panel4.Name = "_Panel4";
			this._Panel4.Size = new System.Drawing.Size(1120, 369);
			this._Panel4.TabIndex = 207;
			//
			//_UltraTabPageControl2
			//
			this._UltraTabPageControl2.Controls.Add(this._Panel3);
			this._UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
			this._UltraTabPageControl2.Size = new System.Drawing.Size(1120, 369);
			//
			//_Panel3
			//
			this._Panel3.AutoScroll = true;
			//
			//_Panel3.ClientArea
			//
			this._Panel3.ClientArea.Controls.Add(this._cboVendor);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel43);
			this._Panel3.ClientArea.Controls.Add(this._cboPhase);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel42);
			this._Panel3.ClientArea.Controls.Add(this._cboProductType);
			this._Panel3.ClientArea.Controls.Add(this._lblProductType);
			this._Panel3.ClientArea.Controls.Add(this._txtTotalWeight);
			this._Panel3.ClientArea.Controls.Add(this._txtWeight);
			this._Panel3.ClientArea.Controls.Add(this._txtTaxRate);
			this._Panel3.ClientArea.Controls.Add(this._txtQty);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel16);
			this._Panel3.ClientArea.Controls.Add(this._chkPack);
			this._Panel3.ClientArea.Controls.Add(this._txtPartNumber);
			this._Panel3.ClientArea.Controls.Add(this._ButtonEx9);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel17);
			this._Panel3.ClientArea.Controls.Add(this._Button3);
			this._Panel3.ClientArea.Controls.Add(this._txtDescription);
			this._Panel3.ClientArea.Controls.Add(this._ButtonEx6);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel18);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel27);
			this._Panel3.ClientArea.Controls.Add(this._cboUOM);
			this._Panel3.ClientArea.Controls.Add(this._txtLineTotal);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel19);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel26);
			this._Panel3.ClientArea.Controls.Add(this._txtTax);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel20);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel25);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel21);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel24);
			this._Panel3.ClientArea.Controls.Add(this._txtPrice);
			this._Panel3.ClientArea.Controls.Add(this._txtNonCommIncome);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel22);
			this._Panel3.ClientArea.Controls.Add(this._UltraLabel23);
			this._Panel3.ClientArea.Controls.Add(this._txtCommIncome);
			this._Panel3.Dock = DockStyle.Fill;
			this._Panel3.Location = new System.Drawing.Point(0, 0);
			this._Panel3.Name = "_Panel3";
			this._Panel3.Size = new System.Drawing.Size(1120, 369);
			this._Panel3.TabIndex = 0;
			this._Panel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			//
			//_cboVendor
			//
			this._cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboVendor.AutoSize = false;
			this._cboVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this._cboVendor.Location = new System.Drawing.Point(105, 218);
			this._cboVendor.Name = "_cboVendor";
			this._cboVendor.Size = new System.Drawing.Size(202, 21);
			this._cboVendor.TabIndex = 6;
			//
			//_UltraLabel43
			//
			Appearance37.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel43.Appearance = Appearance37;
			this._UltraLabel43.Location = new System.Drawing.Point(10, 222);
			this._UltraLabel43.Name = "_UltraLabel43";
			this._UltraLabel43.Size = new System.Drawing.Size(91, 15);
			this._UltraLabel43.TabIndex = 1195;
			this._UltraLabel43.Text = "Vendor";
			//
			//_cboPhase
			//
			this._cboPhase.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboPhase.AutoSize = false;
			this._cboPhase.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this._cboPhase.Location = new System.Drawing.Point(105, 193);
			this._cboPhase.Name = "_cboPhase";
			this._cboPhase.Size = new System.Drawing.Size(202, 21);
			this._cboPhase.TabIndex = 5;
			//
			//_UltraLabel42
			//
			Appearance206.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance206.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel42.Appearance = Appearance206;
			this._UltraLabel42.Location = new System.Drawing.Point(10, 197);
			this._UltraLabel42.Name = "_UltraLabel42";
			this._UltraLabel42.Size = new System.Drawing.Size(91, 15);
			this._UltraLabel42.TabIndex = 1193;
			this._UltraLabel42.Text = "Phase";
			//
			//_cboProductType
			//
			this._cboProductType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboProductType.AutoSize = false;
			this._cboProductType.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this._cboProductType.Location = new System.Drawing.Point(105, 168);
			this._cboProductType.Name = "_cboProductType";
			this._cboProductType.Size = new System.Drawing.Size(202, 21);
			this._cboProductType.TabIndex = 4;
			//
			//_lblProductType
			//
			Appearance207.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance207.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._lblProductType.Appearance = Appearance207;
			this._lblProductType.Location = new System.Drawing.Point(10, 172);
			this._lblProductType.Name = "_lblProductType";
			this._lblProductType.Size = new System.Drawing.Size(91, 15);
			this._lblProductType.TabIndex = 1191;
			this._lblProductType.Text = "Product Type";
			//
			//_txtTotalWeight
			//
			this._txtTotalWeight.AutoSize = false;
			this._txtTotalWeight.Location = new System.Drawing.Point(441, 189);
			this._txtTotalWeight.Name = "_txtTotalWeight";
			this._txtTotalWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this._txtTotalWeight.Size = new System.Drawing.Size(100, 22);
			this._txtTotalWeight.TabIndex = 14;
			//
			//_txtWeight
			//
			this._txtWeight.AutoSize = false;
			this._txtWeight.Location = new System.Drawing.Point(441, 164);
			this._txtWeight.Name = "_txtWeight";
			this._txtWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this._txtWeight.Size = new System.Drawing.Size(100, 22);
			this._txtWeight.TabIndex = 13;
			this._txtWeight.ValueChanged += new System.EventHandler(this.txtWeight_TextChanged);
			//
			//_txtTaxRate
			//
			this._txtTaxRate.AutoSize = false;
			UltraEditorButton27.Text = "Default";
			this._txtTaxRate.ButtonsRight.Add(UltraEditorButton27);
			this._txtTaxRate.Location = new System.Drawing.Point(441, 89);
			this._txtTaxRate.MaskInput = "{double:-2.4}";
			this._txtTaxRate.Name = "_txtTaxRate";
			this._txtTaxRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this._txtTaxRate.Size = new System.Drawing.Size(100, 22);
			this._txtTaxRate.TabIndex = 10;
			this._txtTaxRate.ValueChanged += new System.EventHandler(this.txtTaxRate_TextChanged);
			this._txtTaxRate.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtTaxRate_EditorButtonClick);
			//
			//_txtQty
			//
			this._txtQty.AutoSize = false;
			this._txtQty.Location = new System.Drawing.Point(105, 14);
			this._txtQty.Name = "_txtQty";
			this._txtQty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this._txtQty.Size = new System.Drawing.Size(84, 22);
			this._txtQty.TabIndex = 0;
			this._txtQty.ValueChanged += new System.EventHandler(this.txtQty_TextChanged);
			//
			//_UltraLabel16
			//
			Appearance72.ForeColor = System.Drawing.Color.LightSlateGray;
			this._UltraLabel16.Appearance = Appearance72;
			this._UltraLabel16.Location = new System.Drawing.Point(10, 18);
			this._UltraLabel16.Name = "_UltraLabel16";
			this._UltraLabel16.Size = new System.Drawing.Size(90, 14);
			this._UltraLabel16.TabIndex = 0;
			this._UltraLabel16.Text = "Qty";
			//
			//_chkPack
			//
			this._chkPack.Location = new System.Drawing.Point(107, 251);
			this._chkPack.Name = "_chkPack";
			this._chkPack.Size = new System.Drawing.Size(134, 19);
			this._chkPack.TabIndex = 12;
			this._chkPack.Text = "Print On Packing Slip";
			//
			//_txtPartNumber
			//
			this._txtPartNumber.AutoSize = false;
			this._txtPartNumber.Location = new System.Drawing.Point(105, 40);
			this._txtPartNumber.Multiline = true;
			this._txtPartNumber.Name = "_txtPartNumber";
			this._txtPartNumber.Size = new System.Drawing.Size(202, 19);
			this._txtPartNumber.TabIndex = 1;
			this._txtPartNumber.Leave += new System.EventHandler(this.txtPartNumber_Leave);
			//
			//_ButtonEx9
			//
			this._ButtonEx9.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this._ButtonEx9.ImeMode = ImeMode.NoControl;
			this._ButtonEx9.Location = new System.Drawing.Point(407, 217);
			this._ButtonEx9.Name = "_ButtonEx9";
			this._ButtonEx9.ShowFocusRect = false;
			this._ButtonEx9.Size = new System.Drawing.Size(48, 18);
			this._ButtonEx9.TabIndex = 1189;
			this._ButtonEx9.Text = "Delete";
			this._ButtonEx9.Click += new System.EventHandler(this.ButtonEx9_Click);
			//
			//_UltraLabel17
			//
			Appearance71.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance71.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel17.Appearance = Appearance71;
			this._UltraLabel17.Location = new System.Drawing.Point(10, 43);
			this._UltraLabel17.Name = "_UltraLabel17";
			this._UltraLabel17.Size = new System.Drawing.Size(85, 14);
			this._UltraLabel17.TabIndex = 1161;
			this._UltraLabel17.Text = "Part #";
			//
			//_Button3
			//
			this._Button3.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this._Button3.ImeMode = ImeMode.NoControl;
			this._Button3.Location = new System.Drawing.Point(459, 217);
			this._Button3.Name = "_Button3";
			this._Button3.ShowFocusRect = false;
			this._Button3.Size = new System.Drawing.Size(39, 18);
			this._Button3.TabIndex = 1188;
			this._Button3.Text = "New";
			this._Button3.Click += new System.EventHandler(this.Button3_Click);
			//
			//_txtDescription
			//
			this._txtDescription.AutoSize = false;
			this._txtDescription.Location = new System.Drawing.Point(105, 63);
			this._txtDescription.Multiline = true;
			this._txtDescription.Name = "_txtDescription";
			this._txtDescription.Size = new System.Drawing.Size(202, 76);
			this._txtDescription.TabIndex = 2;
			//
			//_ButtonEx6
			//
			this._ButtonEx6.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this._ButtonEx6.ImeMode = ImeMode.NoControl;
			this._ButtonEx6.Location = new System.Drawing.Point(502, 217);
			this._ButtonEx6.Name = "_ButtonEx6";
			this._ButtonEx6.ShowFocusRect = false;
			this._ButtonEx6.Size = new System.Drawing.Size(39, 18);
			this._ButtonEx6.TabIndex = 15;
			this._ButtonEx6.Text = "Save";
			this._ButtonEx6.Click += new System.EventHandler(this.ButtonEx6_Click);
			//
			//_UltraLabel18
			//
			Appearance73.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance73.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel18.Appearance = Appearance73;
			this._UltraLabel18.Location = new System.Drawing.Point(10, 66);
			this._UltraLabel18.Name = "_UltraLabel18";
			this._UltraLabel18.Size = new System.Drawing.Size(92, 15);
			this._UltraLabel18.TabIndex = 1163;
			this._UltraLabel18.Text = "Description";
			//
			//_UltraLabel27
			//
			Appearance75.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance75.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel27.Appearance = Appearance75;
			this._UltraLabel27.Location = new System.Drawing.Point(333, 143);
			this._UltraLabel27.Name = "_UltraLabel27";
			this._UltraLabel27.Size = new System.Drawing.Size(103, 15);
			this._UltraLabel27.TabIndex = 1186;
			this._UltraLabel27.Text = "Sell";
			//
			//_cboUOM
			//
			this._cboUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboUOM.AutoSize = false;
			this._cboUOM.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this._cboUOM.Location = new System.Drawing.Point(105, 143);
			this._cboUOM.Name = "_cboUOM";
			this._cboUOM.Size = new System.Drawing.Size(202, 21);
			this._cboUOM.TabIndex = 3;
			//
			//_txtLineTotal
			//
			this._txtLineTotal.AutoSize = false;
			this._txtLineTotal.Location = new System.Drawing.Point(441, 139);
			this._txtLineTotal.MaskInput = "{currency:-9.2}";
			this._txtLineTotal.Name = "_txtLineTotal";
			this._txtLineTotal.Size = new System.Drawing.Size(100, 22);
			this._txtLineTotal.TabIndex = 12;
			this._txtLineTotal.TabStop = false;
			this._txtLineTotal.ValueChanged += new System.EventHandler(this.txtLineTotal_TextChanged);
			//
			//_UltraLabel19
			//
			Appearance74.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance74.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel19.Appearance = Appearance74;
			this._UltraLabel19.Location = new System.Drawing.Point(10, 147);
			this._UltraLabel19.Name = "_UltraLabel19";
			this._UltraLabel19.Size = new System.Drawing.Size(91, 15);
			this._UltraLabel19.TabIndex = 1169;
			this._UltraLabel19.Text = "Unit of Measure";
			//
			//_UltraLabel26
			//
			Appearance76.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance76.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel26.Appearance = Appearance76;
			this._UltraLabel26.Location = new System.Drawing.Point(333, 118);
			this._UltraLabel26.Name = "_UltraLabel26";
			this._UltraLabel26.Size = new System.Drawing.Size(104, 15);
			this._UltraLabel26.TabIndex = 1184;
			this._UltraLabel26.Text = "Tax";
			//
			//_txtTax
			//
			this._txtTax.AutoSize = false;
			this._txtTax.Location = new System.Drawing.Point(441, 114);
			this._txtTax.MaskInput = "{currency:-9.2}";
			this._txtTax.Name = "_txtTax";
			this._txtTax.Size = new System.Drawing.Size(100, 22);
			this._txtTax.TabIndex = 11;
			this._txtTax.TabStop = false;
			this._txtTax.ValueChanged += new System.EventHandler(this.txtTax_TextChanged);
			//
			//_UltraLabel20
			//
			Appearance79.ForeColor = System.Drawing.Color.LightSlateGray;
			this._UltraLabel20.Appearance = Appearance79;
			this._UltraLabel20.Location = new System.Drawing.Point(333, 168);
			this._UltraLabel20.Name = "_UltraLabel20";
			this._UltraLabel20.Size = new System.Drawing.Size(101, 14);
			this._UltraLabel20.TabIndex = 1171;
			this._UltraLabel20.Text = "Weight Each";
			//
			//_UltraLabel25
			//
			Appearance78.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance78.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel25.Appearance = Appearance78;
			this._UltraLabel25.Location = new System.Drawing.Point(333, 94);
			this._UltraLabel25.Name = "_UltraLabel25";
			this._UltraLabel25.Size = new System.Drawing.Size(102, 15);
			this._UltraLabel25.TabIndex = 1181;
			this._UltraLabel25.Text = "Tax Rate";
			//
			//_UltraLabel21
			//
			Appearance80.ForeColor = System.Drawing.Color.LightSlateGray;
			this._UltraLabel21.Appearance = Appearance80;
			this._UltraLabel21.Location = new System.Drawing.Point(333, 194);
			this._UltraLabel21.Name = "_UltraLabel21";
			this._UltraLabel21.Size = new System.Drawing.Size(103, 14);
			this._UltraLabel21.TabIndex = 1173;
			this._UltraLabel21.Text = "Total Weight";
			//
			//_UltraLabel24
			//
			Appearance81.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance81.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel24.Appearance = Appearance81;
			this._UltraLabel24.Location = new System.Drawing.Point(333, 69);
			this._UltraLabel24.Name = "_UltraLabel24";
			this._UltraLabel24.Size = new System.Drawing.Size(104, 15);
			this._UltraLabel24.TabIndex = 1179;
			this._UltraLabel24.Text = "Non Comm Income";
			//
			//_txtPrice
			//
			this._txtPrice.AutoSize = false;
			this._txtPrice.Location = new System.Drawing.Point(441, 14);
			this._txtPrice.MaskInput = "{currency:-9.2}";
			this._txtPrice.Name = "_txtPrice";
			this._txtPrice.Size = new System.Drawing.Size(100, 22);
			this._txtPrice.TabIndex = 7;
			this._txtPrice.TabStop = false;
			this._txtPrice.ValueChanged += new System.EventHandler(this.txtPrice_TextChanged);
			//
			//_txtNonCommIncome
			//
			this._txtNonCommIncome.AutoSize = false;
			this._txtNonCommIncome.Location = new System.Drawing.Point(441, 64);
			this._txtNonCommIncome.MaskInput = "{currency:-9.2}";
			this._txtNonCommIncome.Name = "_txtNonCommIncome";
			this._txtNonCommIncome.Size = new System.Drawing.Size(100, 22);
			this._txtNonCommIncome.TabIndex = 9;
			this._txtNonCommIncome.TabStop = false;
			this._txtNonCommIncome.ValueChanged += new System.EventHandler(this.txtNonCommIncome_TextChanged);
			//
			//_UltraLabel22
			//
			Appearance82.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance82.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel22.Appearance = Appearance82;
			this._UltraLabel22.Location = new System.Drawing.Point(333, 19);
			this._UltraLabel22.Name = "_UltraLabel22";
			this._UltraLabel22.Size = new System.Drawing.Size(104, 15);
			this._UltraLabel22.TabIndex = 1175;
			this._UltraLabel22.Text = "Price Each";
			//
			//_UltraLabel23
			//
			Appearance14.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel23.Appearance = Appearance14;
			this._UltraLabel23.Location = new System.Drawing.Point(333, 44);
			this._UltraLabel23.Name = "_UltraLabel23";
			this._UltraLabel23.Size = new System.Drawing.Size(105, 15);
			this._UltraLabel23.TabIndex = 7;
			this._UltraLabel23.Text = "Comm Income";
			//
			//_txtCommIncome
			//
			this._txtCommIncome.AutoSize = false;
			this._txtCommIncome.Location = new System.Drawing.Point(441, 39);
			this._txtCommIncome.MaskInput = "{currency:-9.2}";
			this._txtCommIncome.Name = "_txtCommIncome";
			this._txtCommIncome.Size = new System.Drawing.Size(100, 22);
			this._txtCommIncome.TabIndex = 8;
			this._txtCommIncome.TabStop = false;
			//
			//_UltraTabPageControl3
			//
			this._UltraTabPageControl3.Controls.Add(this._pnlGInvList);
			this._UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this._UltraTabPageControl3.Name = "_UltraTabPageControl3";
			this._UltraTabPageControl3.Size = new System.Drawing.Size(1120, 369);
			//
			//_pnlGInvList
			//
			this._pnlGInvList.BackColor = System.Drawing.Color.Transparent;
			this._pnlGInvList.Dock = DockStyle.Fill;
			this._pnlGInvList.Location = new System.Drawing.Point(0, 0);
			this._pnlGInvList.Name = "_pnlGInvList";
			this._pnlGInvList.Size = new System.Drawing.Size(1120, 369);
			this._pnlGInvList.TabIndex = 336;
			//
			//_UTPBilTo
			//
			this._UTPBilTo.Location = new System.Drawing.Point(1, 1);
			this._UTPBilTo.Name = "_UTPBilTo";
			this._UTPBilTo.Size = new System.Drawing.Size(269, 145);
			//
			//_UTShipTo
			//
			this._UTShipTo.Location = new System.Drawing.Point(-10000, -10000);
			this._UTShipTo.Name = "_UTShipTo";
			this._UTShipTo.Size = new System.Drawing.Size(269, 145);
			//
			//_UTEndUser
			//
			this._UTEndUser.Location = new System.Drawing.Point(-10000, -10000);
			this._UTEndUser.Name = "_UTEndUser";
			this._UTEndUser.Size = new System.Drawing.Size(269, 145);
			//
			//_UTDeliverTo
			//
			this._UTDeliverTo.Location = new System.Drawing.Point(-10000, -10000);
			this._UTDeliverTo.Name = "_UTDeliverTo";
			this._UTDeliverTo.Size = new System.Drawing.Size(269, 145);
			//
			//_UltraButton3
			//
			this._UltraButton3.ImeMode = ImeMode.NoControl;
			this._UltraButton3.Location = new System.Drawing.Point(413, 3);
			this._UltraButton3.Name = "_UltraButton3";
			this._UltraButton3.ShowFocusRect = false;
			this._UltraButton3.Size = new System.Drawing.Size(84, 22);
			this._UltraButton3.TabIndex = 360;
			this._UltraButton3.Text = "Packing Slip";
			this._UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
			//
			//_btnProcessBOM
			//
			this._btnProcessBOM.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			Appearance15.Image = mirevik.My.Resources.Resources.SaveAndNew_16x161;
			this._btnProcessBOM.Appearance = Appearance15;
			this._btnProcessBOM.ImeMode = ImeMode.NoControl;
			this._btnProcessBOM.Location = new System.Drawing.Point(892, 3);
			this._btnProcessBOM.Name = "_btnProcessBOM";
			this._btnProcessBOM.ShowFocusRect = false;
			this._btnProcessBOM.Size = new System.Drawing.Size(132, 22);
			this._btnProcessBOM.TabIndex = 361;
			this._btnProcessBOM.Text = "Save && Process BOM";
			this._btnProcessBOM.Click += new System.EventHandler(this.btnProcessBOM_Click);
			//
			//_UltraButton1
			//
			this._UltraButton1.ImeMode = ImeMode.NoControl;
			this._UltraButton1.Location = new System.Drawing.Point(4, 3);
			this._UltraButton1.Name = "_UltraButton1";
			this._UltraButton1.ShowFocusRect = false;
			this._UltraButton1.Size = new System.Drawing.Size(167, 20);
			this._UltraButton1.TabIndex = 355;
			this._UltraButton1.TabStop = false;
			this._UltraButton1.Text = "Move Selected To New Order";
			this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
			//
			//_btnInvoice
			//
			this._btnInvoice.ImeMode = ImeMode.NoControl;
			this._btnInvoice.Location = new System.Drawing.Point(566, 3);
			this._btnInvoice.Name = "_btnInvoice";
			this._btnInvoice.ShowFocusRect = false;
			this._btnInvoice.Size = new System.Drawing.Size(58, 22);
			this._btnInvoice.TabIndex = 359;
			this._btnInvoice.Text = "Invoice";
			this._btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
			//
			//_btnPrintOrder
			//
			this._btnPrintOrder.ImeMode = ImeMode.NoControl;
			this._btnPrintOrder.Location = new System.Drawing.Point(500, 3);
			this._btnPrintOrder.Name = "_btnPrintOrder";
			this._btnPrintOrder.ShowFocusRect = false;
			this._btnPrintOrder.Size = new System.Drawing.Size(63, 22);
			this._btnPrintOrder.TabIndex = 357;
			this._btnPrintOrder.Text = "Print Ack";
			this._btnPrintOrder.Click += new System.EventHandler(this.btnPrintOrder_Click);
			//
			//_UltraLabel14
			//
			this._UltraLabel14.AutoSize = true;
			this._UltraLabel14.ImeMode = ImeMode.NoControl;
			this._UltraLabel14.Location = new System.Drawing.Point(116, -83);
			this._UltraLabel14.Name = "_UltraLabel14";
			this._UltraLabel14.Size = new System.Drawing.Size(37, 25);
			this._UltraLabel14.TabIndex = 360;
			this._UltraLabel14.Text = "CC#";
			this._UltraLabel14.Visible = false;
			//
			//_btnNewOrder
			//
			this._btnNewOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this._btnNewOrder.ImeMode = ImeMode.NoControl;
			this._btnNewOrder.Location = new System.Drawing.Point(1078, 3);
			this._btnNewOrder.Name = "_btnNewOrder";
			this._btnNewOrder.ShowFocusRect = false;
			this._btnNewOrder.Size = new System.Drawing.Size(42, 22);
			this._btnNewOrder.TabIndex = 16;
			this._btnNewOrder.Text = "New";
			this._btnNewOrder.Click += new System.EventHandler(this.btnNewOrder_Click);
			//
			//_btnSaveOrder
			//
			this._btnSaveOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			Appearance16.Image = mirevik.My.Resources.Resources.Save_16x16;
			this._btnSaveOrder.Appearance = Appearance16;
			this._btnSaveOrder.ImeMode = ImeMode.NoControl;
			this._btnSaveOrder.Location = new System.Drawing.Point(1026, 3);
			this._btnSaveOrder.Name = "_btnSaveOrder";
			this._btnSaveOrder.ShowFocusRect = false;
			this._btnSaveOrder.Size = new System.Drawing.Size(49, 22);
			this._btnSaveOrder.TabIndex = 0;
			this._btnSaveOrder.Text = "Save";
			this._btnSaveOrder.Click += new System.EventHandler(this.btnSaveOrder_Click);
			//
			//_TextComboBox1
			//
			this._TextComboBox1.AutoSize = false;
			Appearance17.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._TextComboBox1.ButtonAppearance = Appearance17;
			this._TextComboBox1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this._TextComboBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._TextComboBox1.Location = new System.Drawing.Point(182, -87);
			this._TextComboBox1.Name = "_TextComboBox1";
			this._TextComboBox1.Size = new System.Drawing.Size(130, 20);
			this._TextComboBox1.TabIndex = 9;
			this._TextComboBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._TextComboBox1.Visible = false;
			//
			//_cboOrderType
			//
			this._cboOrderType.AutoSize = false;
			Appearance18.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboOrderType.ButtonAppearance = Appearance18;
			this._cboOrderType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this._cboOrderType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboOrderType.Location = new System.Drawing.Point(378, 53);
			this._cboOrderType.Name = "_cboOrderType";
			this._cboOrderType.Size = new System.Drawing.Size(158, 21);
			this._cboOrderType.TabIndex = 0;
			this._cboOrderType.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.cboOrderType_BeforeEnterEditMode);
			this._cboOrderType.Enter += new System.EventHandler(this.cboOrderType_Enter);
			//
			//_AxAeEntryBox2
			//
			this._AxAeEntryBox2.AutoSize = false;
			Appearance19.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._AxAeEntryBox2.ButtonAppearance = Appearance19;
			this._AxAeEntryBox2.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this._AxAeEntryBox2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._AxAeEntryBox2.Location = new System.Drawing.Point(378, 141);
			this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
			this._AxAeEntryBox2.Size = new System.Drawing.Size(158, 21);
			this._AxAeEntryBox2.TabIndex = 3;
			//
			//_lblMarket
			//
			this._lblMarket.AutoSize = true;
			this._lblMarket.ImeMode = ImeMode.NoControl;
			this._lblMarket.Location = new System.Drawing.Point(287, 143);
			this._lblMarket.Name = "_lblMarket";
			this._lblMarket.Size = new System.Drawing.Size(67, 25);
			this._lblMarket.TabIndex = 331;
			this._lblMarket.Text = "Ship Via";
			//
			//_lblSalesTerritory
			//
			this._lblSalesTerritory.AutoSize = true;
			this._lblSalesTerritory.ImeMode = ImeMode.NoControl;
			this._lblSalesTerritory.Location = new System.Drawing.Point(287, 99);
			this._lblSalesTerritory.Name = "_lblSalesTerritory";
			this._lblSalesTerritory.Size = new System.Drawing.Size(119, 25);
			this._lblSalesTerritory.TabIndex = 330;
			this._lblSalesTerritory.Text = "Terms of Sale *";
			//
			//_AxAeEntryBox3
			//
			this._AxAeEntryBox3.AutoSize = false;
			Appearance20.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._AxAeEntryBox3.ButtonAppearance = Appearance20;
			this._AxAeEntryBox3.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this._AxAeEntryBox3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._AxAeEntryBox3.Location = new System.Drawing.Point(378, 97);
			this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
			this._AxAeEntryBox3.Size = new System.Drawing.Size(158, 21);
			this._AxAeEntryBox3.TabIndex = 2;
			//
			//_lblDivision
			//
			this._lblDivision.AutoSize = true;
			this._lblDivision.ImeMode = ImeMode.NoControl;
			this._lblDivision.Location = new System.Drawing.Point(287, 55);
			this._lblDivision.Name = "_lblDivision";
			this._lblDivision.Size = new System.Drawing.Size(102, 25);
			this._lblDivision.TabIndex = 328;
			this._lblDivision.Text = "Order Type *";
			//
			//_UltraLabel2
			//
			this._UltraLabel2.AutoSize = true;
			this._UltraLabel2.ImeMode = ImeMode.NoControl;
			this._UltraLabel2.Location = new System.Drawing.Point(287, 77);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(122, 25);
			this._UltraLabel2.TabIndex = 329;
			this._UltraLabel2.Text = "Contract Type *";
			//
			//_AxAeEntryBox1
			//
			this._AxAeEntryBox1.AutoSize = false;
			Appearance21.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._AxAeEntryBox1.ButtonAppearance = Appearance21;
			this._AxAeEntryBox1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this._AxAeEntryBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._AxAeEntryBox1.Location = new System.Drawing.Point(378, 75);
			this._AxAeEntryBox1.Name = "_AxAeEntryBox1";
			this._AxAeEntryBox1.Size = new System.Drawing.Size(158, 21);
			this._AxAeEntryBox1.TabIndex = 1;
			//
			//_AxAeEntryBox8
			//
			this._AxAeEntryBox8.AutoSize = false;
			this._AxAeEntryBox8.Location = new System.Drawing.Point(885, 119);
			this._AxAeEntryBox8.MaskInput = "{currency:-7.2}";
			this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
			this._AxAeEntryBox8.ReadOnly = true;
			this._AxAeEntryBox8.Size = new System.Drawing.Size(125, 21);
			this._AxAeEntryBox8.TabIndex = 13;
			this._AxAeEntryBox8.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			//
			//_UltraLabel1
			//
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.ImeMode = ImeMode.NoControl;
			this._UltraLabel1.Location = new System.Drawing.Point(287, 121);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(105, 25);
			this._UltraLabel1.TabIndex = 335;
			this._UltraLabel1.Text = "Customer PO";
			//
			//_UltraLabel9
			//
			this._UltraLabel9.AutoSize = true;
			this._UltraLabel9.Location = new System.Drawing.Point(772, 121);
			this._UltraLabel9.Name = "_UltraLabel9";
			this._UltraLabel9.Size = new System.Drawing.Size(94, 25);
			this._UltraLabel9.TabIndex = 348;
			this._UltraLabel9.Text = "Book Credit";
			//
			//_lblLocation
			//
			this._lblLocation.AutoSize = true;
			this._lblLocation.ImeMode = ImeMode.NoControl;
			this._lblLocation.Location = new System.Drawing.Point(287, 165);
			this._lblLocation.Name = "_lblLocation";
			this._lblLocation.Size = new System.Drawing.Size(102, 25);
			this._lblLocation.TabIndex = 336;
			this._lblLocation.Text = "Approved By";
			//
			//_AxAeEntryBox5
			//
			this._AxAeEntryBox5.AutoSize = false;
			this._AxAeEntryBox5.Location = new System.Drawing.Point(378, 119);
			this._AxAeEntryBox5.Name = "_AxAeEntryBox5";
			this._AxAeEntryBox5.Size = new System.Drawing.Size(158, 21);
			this._AxAeEntryBox5.TabIndex = 4;
			//
			//_AxAeEntryBox4
			//
			this._AxAeEntryBox4.AutoSize = false;
			this._AxAeEntryBox4.Location = new System.Drawing.Point(378, 163);
			this._AxAeEntryBox4.Name = "_AxAeEntryBox4";
			this._AxAeEntryBox4.Size = new System.Drawing.Size(158, 21);
			this._AxAeEntryBox4.TabIndex = 5;
			//
			//_txtTaxCode
			//
			this._txtTaxCode.AutoSize = false;
			UltraEditorButton28.Text = "Apply";
			UltraEditorButton28.Width = 44;
			UltraEditorButton29.Key = "SP";
			UltraEditorButton29.Text = "SP";
			UltraEditorButton29.Width = 26;
			this._txtTaxCode.ButtonsRight.AddRange(new Infragistics.Win.UltraWinEditors.EditorButton[] {UltraEditorButton28, UltraEditorButton29});
			this._txtTaxCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._txtTaxCode.Location = new System.Drawing.Point(885, 97);
			this._txtTaxCode.Name = "_txtTaxCode";
			this._txtTaxCode.Size = new System.Drawing.Size(125, 21);
			this._txtTaxCode.TabIndex = 10;
			this._txtTaxCode.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtTaxCode_EditorButtonClick);
			//
			//_UltraLabel3
			//
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.ImeMode = ImeMode.NoControl;
			this._UltraLabel3.Location = new System.Drawing.Point(772, 99);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(75, 25);
			this._UltraLabel3.TabIndex = 339;
			this._UltraLabel3.Text = "Tax Code";
			//
			//_UltraLabel4
			//
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.ImeMode = ImeMode.NoControl;
			this._UltraLabel4.Location = new System.Drawing.Point(772, 77);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(60, 25);
			this._UltraLabel4.TabIndex = 337;
			this._UltraLabel4.Text = "Acct ID";
			//
			//_AxAeEntryBox7
			//
			this._AxAeEntryBox7.AutoSize = false;
			this._AxAeEntryBox7.Location = new System.Drawing.Point(885, 75);
			this._AxAeEntryBox7.Name = "_AxAeEntryBox7";
			this._AxAeEntryBox7.Size = new System.Drawing.Size(125, 21);
			this._AxAeEntryBox7.TabIndex = 8;
			//
			//_Axaeentrybox9
			//
			this._Axaeentrybox9.AutoSize = false;
			this._Axaeentrybox9.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._Axaeentrybox9.Location = new System.Drawing.Point(650, 141);
			this._Axaeentrybox9.Name = "_Axaeentrybox9";
			this._Axaeentrybox9.Size = new System.Drawing.Size(107, 21);
			this._Axaeentrybox9.TabIndex = 16;
			this._Axaeentrybox9.Value = null;
			//
			//_UltraLabel10
			//
			this._UltraLabel10.AutoSize = true;
			this._UltraLabel10.Location = new System.Drawing.Point(549, 143);
			this._UltraLabel10.Name = "_UltraLabel10";
			this._UltraLabel10.Size = new System.Drawing.Size(112, 25);
			this._UltraLabel10.TabIndex = 351;
			this._UltraLabel10.Text = "Req Complete";
			//
			//_AxAeEntrybox10
			//
			this._AxAeEntrybox10.AutoSize = false;
			this._AxAeEntrybox10.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._AxAeEntrybox10.Location = new System.Drawing.Point(650, 119);
			this._AxAeEntrybox10.Name = "_AxAeEntrybox10";
			this._AxAeEntrybox10.Size = new System.Drawing.Size(107, 21);
			this._AxAeEntrybox10.TabIndex = 15;
			this._AxAeEntrybox10.Value = null;
			//
			//_UltraLabel6
			//
			this._UltraLabel6.AutoSize = true;
			this._UltraLabel6.Location = new System.Drawing.Point(549, 121);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(122, 25);
			this._UltraLabel6.TabIndex = 342;
			this._UltraLabel6.Text = "Req Installation";
			//
			//_AxAeEntrybox11
			//
			this._AxAeEntrybox11.AutoSize = false;
			this._AxAeEntrybox11.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._AxAeEntrybox11.Location = new System.Drawing.Point(650, 97);
			this._AxAeEntrybox11.Name = "_AxAeEntrybox11";
			this._AxAeEntrybox11.Size = new System.Drawing.Size(107, 21);
			this._AxAeEntrybox11.TabIndex = 14;
			this._AxAeEntrybox11.Value = null;
			//
			//_UltraLabel5
			//
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.Location = new System.Drawing.Point(549, 99);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(72, 25);
			this._UltraLabel5.TabIndex = 340;
			this._UltraLabel5.Text = "Req Ship";
			//
			//_dtOrderbookDate
			//
			this._dtOrderbookDate.AutoSize = false;
			this._dtOrderbookDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtOrderbookDate.Location = new System.Drawing.Point(650, 75);
			this._dtOrderbookDate.Name = "_dtOrderbookDate";
			this._dtOrderbookDate.Size = new System.Drawing.Size(107, 21);
			this._dtOrderbookDate.TabIndex = 13;
			this._dtOrderbookDate.Value = null;
			//
			//_UltraLabel15
			//
			this._UltraLabel15.AutoSize = true;
			this._UltraLabel15.Location = new System.Drawing.Point(549, 77);
			this._UltraLabel15.Name = "_UltraLabel15";
			this._UltraLabel15.Size = new System.Drawing.Size(144, 25);
			this._UltraLabel15.TabIndex = 361;
			this._UltraLabel15.Text = "Order Book Date *";
			//
			//_AxAeEntrybox12
			//
			this._AxAeEntrybox12.AutoSize = false;
			this._AxAeEntrybox12.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._AxAeEntrybox12.Location = new System.Drawing.Point(885, 141);
			this._AxAeEntrybox12.Name = "_AxAeEntrybox12";
			this._AxAeEntrybox12.Size = new System.Drawing.Size(125, 21);
			this._AxAeEntrybox12.TabIndex = 18;
			this._AxAeEntrybox12.Value = null;
			//
			//_UltraLabel12
			//
			this._UltraLabel12.AutoSize = true;
			this._UltraLabel12.Location = new System.Drawing.Point(772, 143);
			this._UltraLabel12.Name = "_UltraLabel12";
			this._UltraLabel12.Size = new System.Drawing.Size(99, 25);
			this._UltraLabel12.TabIndex = 355;
			this._UltraLabel12.Text = "Final Invoice";
			//
			//_datepicker1
			//
			this._datepicker1.AutoSize = false;
			this._datepicker1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._datepicker1.Location = new System.Drawing.Point(650, 185);
			this._datepicker1.Name = "_datepicker1";
			this._datepicker1.Size = new System.Drawing.Size(107, 21);
			this._datepicker1.TabIndex = 17;
			this._datepicker1.Value = null;
			//
			//_UltraLabel11
			//
			this._UltraLabel11.AutoSize = true;
			this._UltraLabel11.Location = new System.Drawing.Point(549, 187);
			this._UltraLabel11.Name = "_UltraLabel11";
			this._UltraLabel11.Size = new System.Drawing.Size(121, 25);
			this._UltraLabel11.TabIndex = 353;
			this._UltraLabel11.Text = "Inst Completed";
			//
			//_dtJobBookDate
			//
			this._dtJobBookDate.AutoSize = false;
			this._dtJobBookDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtJobBookDate.Location = new System.Drawing.Point(650, 53);
			this._dtJobBookDate.Name = "_dtJobBookDate";
			this._dtJobBookDate.Size = new System.Drawing.Size(107, 21);
			this._dtJobBookDate.TabIndex = 12;
			this._dtJobBookDate.Value = null;
			//
			//_UltraLabel8
			//
			this._UltraLabel8.AutoSize = true;
			this._UltraLabel8.Location = new System.Drawing.Point(549, 55);
			this._UltraLabel8.Name = "_UltraLabel8";
			this._UltraLabel8.Size = new System.Drawing.Size(122, 25);
			this._UltraLabel8.TabIndex = 346;
			this._UltraLabel8.Text = "Job Book Date* ";
			//
			//_txtJobNumber
			//
			this._txtJobNumber.AutoSize = false;
			this._txtJobNumber.Location = new System.Drawing.Point(885, 53);
			this._txtJobNumber.Name = "_txtJobNumber";
			this._txtJobNumber.Size = new System.Drawing.Size(125, 21);
			this._txtJobNumber.TabIndex = 11;
			//
			//_UltraLabel7
			//
			this._UltraLabel7.AutoSize = true;
			this._UltraLabel7.ImeMode = ImeMode.NoControl;
			this._UltraLabel7.Location = new System.Drawing.Point(772, 55);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new System.Drawing.Size(47, 25);
			this._UltraLabel7.TabIndex = 345;
			this._UltraLabel7.Text = "Job #";
			//
			//_chkRequiresInstallation
			//
			this._chkRequiresInstallation.Location = new System.Drawing.Point(885, 164);
			this._chkRequiresInstallation.Name = "_chkRequiresInstallation";
			this._chkRequiresInstallation.Size = new System.Drawing.Size(19, 18);
			this._chkRequiresInstallation.TabIndex = 1200;
			//
			//_cboMoveToOrder
			//
			this._cboMoveToOrder.AutoSize = false;
			Appearance28.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboMoveToOrder.ButtonAppearance = Appearance28;
			this._cboMoveToOrder.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this._cboMoveToOrder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboMoveToOrder.Location = new System.Drawing.Point(177, 3);
			this._cboMoveToOrder.Name = "_cboMoveToOrder";
			this._cboMoveToOrder.NullText = "Move Selected To This Order";
			this._cboMoveToOrder.ReadOnly = true;
			this._cboMoveToOrder.Size = new System.Drawing.Size(180, 22);
			this._cboMoveToOrder.TabIndex = 1198;
			this._cboMoveToOrder.SelectionChanged += new System.EventHandler(this.cboMoveToOrder_SelectionChanged);
			//
			//_cboChosenQuote
			//
			this._cboChosenQuote.AutoSize = false;
			Appearance29.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboChosenQuote.ButtonAppearance = Appearance29;
			UltraEditorButton30.Key = "Blank";
			UltraEditorButton30.Text = "Create Blank";
			Appearance5.Image = mirevik.My.Resources.Resources.Print_16x16;
			UltraEditorButton31.Appearance = Appearance5;
			UltraEditorButton31.Key = "Print";
			UltraEditorButton31.Text = "";
			UltraEditorButton31.Width = 25;
			Appearance6.Image = mirevik.My.Resources.Resources.Save_16x16;
			UltraEditorButton32.Appearance = Appearance6;
			UltraEditorButton32.Key = "Set";
			UltraEditorButton32.Text = "";
			UltraEditorButton32.Width = 25;
			this._cboChosenQuote.ButtonsRight.AddRange(new Infragistics.Win.UltraWinEditors.EditorButton[] {UltraEditorButton30, UltraEditorButton31, UltraEditorButton32});
			this._cboChosenQuote.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this._cboChosenQuote.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboChosenQuote.Location = new System.Drawing.Point(378, 7);
			this._cboChosenQuote.Name = "_cboChosenQuote";
			this._cboChosenQuote.Size = new System.Drawing.Size(632, 21);
			this._cboChosenQuote.TabIndex = 7;
			this._cboChosenQuote.SelectionChanged += new System.EventHandler(this.cboChosenQuote_SelectionChanged);
			this._cboChosenQuote.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboChosenQuote_EditorButtonClick);
			//
			//_UltraLabel40
			//
			this._UltraLabel40.AutoSize = true;
			this._UltraLabel40.ImeMode = ImeMode.NoControl;
			this._UltraLabel40.Location = new System.Drawing.Point(287, 9);
			this._UltraLabel40.Name = "_UltraLabel40";
			this._UltraLabel40.Size = new System.Drawing.Size(125, 25);
			this._UltraLabel40.TabIndex = 1197;
			this._UltraLabel40.Text = "Chosen Quote *";
			//
			//_UltraTabControl1
			//
			this._UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
			this._UltraTabControl1.Controls.Add(this._UltraTabPageControl1);
			this._UltraTabControl1.Controls.Add(this._UltraTabPageControl2);
			this._UltraTabControl1.Controls.Add(this._UltraTabPageControl3);
			this._UltraTabControl1.Dock = DockStyle.Fill;
			this._UltraTabControl1.Location = new System.Drawing.Point(0, 0);
			this._UltraTabControl1.Name = "_UltraTabControl1";
			this._UltraTabControl1.SharedControlsPage = this._UltraTabSharedControlsPage1;
			this._UltraTabControl1.ShowPartialTabs = Infragistics.Win.DefaultableBoolean.False;
			this._UltraTabControl1.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
			this._UltraTabControl1.Size = new System.Drawing.Size(1124, 404);
			this._UltraTabControl1.TabIndex = 1194;
			this._UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
			UltraTab1.Key = "LineItems";
			UltraTab1.TabPage = this._UltraTabPageControl1;
			UltraTab1.Text = "Order Items";
			UltraTab2.Key = "NewPart";
			UltraTab2.TabPage = this._UltraTabPageControl2;
			UltraTab2.Text = "Create / Edit Line Item(s)";
			UltraTab3.Key = "QBAccountBreakout";
			UltraTab3.TabPage = this._UltraTabPageControl3;
			UltraTab3.Text = "QB Account Breakout";
			UltraTab3.Visible = false;
			this._UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {UltraTab1, UltraTab2, UltraTab3});
			this._UltraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.UltraTabControl1_SelectedTabChanging);
			//
			//_UltraTabSharedControlsPage1
			//
			this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
			this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(1120, 369);
			//
			//_UltraTabControl2
			//
			this._UltraTabControl2.Controls.Add(this._UltraTabSharedControlsPage2);
			this._UltraTabControl2.Controls.Add(this._UTPBilTo);
			this._UltraTabControl2.Controls.Add(this._UTShipTo);
			this._UltraTabControl2.Controls.Add(this._UTEndUser);
			this._UltraTabControl2.Controls.Add(this._UTDeliverTo);
			this._UltraTabControl2.Location = new System.Drawing.Point(5, 6);
			this._UltraTabControl2.Name = "_UltraTabControl2";
			this._UltraTabControl2.SharedControlsPage = this._UltraTabSharedControlsPage2;
			this._UltraTabControl2.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
			this._UltraTabControl2.Size = new System.Drawing.Size(273, 180);
			this._UltraTabControl2.TabIndex = 1195;
			this._UltraTabControl2.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
			UltraTab4.Key = "BillTo";
			UltraTab4.TabPage = this._UTPBilTo;
			UltraTab4.Text = "Bill To";
			UltraTab5.Key = "ShipTo";
			UltraTab5.TabPage = this._UTShipTo;
			UltraTab5.Text = "Ship To";
			UltraTab6.Key = "EndUser";
			UltraTab6.TabPage = this._UTEndUser;
			UltraTab6.Text = "End User";
			UltraTab7.Key = "DeliverTo";
			UltraTab7.TabPage = this._UTDeliverTo;
			UltraTab7.Text = "Deliver To";
			this._UltraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {UltraTab4, UltraTab5, UltraTab6, UltraTab7});
			//
			//_UltraTabSharedControlsPage2
			//
			this._UltraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
			this._UltraTabSharedControlsPage2.Name = "_UltraTabSharedControlsPage2";
			this._UltraTabSharedControlsPage2.Size = new System.Drawing.Size(269, 145);
			//
			//_Panel19
			//
			this._Panel19.Location = new System.Drawing.Point(-12000, -4000);
			this._Panel19.Name = "_Panel19";
			this._Panel19.Size = new System.Drawing.Size(624, 229);
			this._Panel19.TabIndex = 253;
			this._Panel19.Visible = false;
			//
			//_UltraNumericEditor1
			//
			this._UltraNumericEditor1.AutoSize = false;
			this._UltraNumericEditor1.Location = new System.Drawing.Point(440, 79);
			this._UltraNumericEditor1.Name = "_UltraNumericEditor1";
			this._UltraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this._UltraNumericEditor1.Size = new System.Drawing.Size(100, 22);
			this._UltraNumericEditor1.TabIndex = 1192;
			//
			//_UltraNumericEditor2
			//
			this._UltraNumericEditor2.AutoSize = false;
			this._UltraNumericEditor2.Location = new System.Drawing.Point(104, 7);
			this._UltraNumericEditor2.Name = "_UltraNumericEditor2";
			this._UltraNumericEditor2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this._UltraNumericEditor2.Size = new System.Drawing.Size(84, 22);
			this._UltraNumericEditor2.TabIndex = 1191;
			//
			//_UltraCheckEditor1
			//
			this._UltraCheckEditor1.Location = new System.Drawing.Point(443, 155);
			this._UltraCheckEditor1.Name = "_UltraCheckEditor1";
			this._UltraCheckEditor1.Size = new System.Drawing.Size(134, 19);
			this._UltraCheckEditor1.TabIndex = 1190;
			this._UltraCheckEditor1.Text = "Print On Packing Slip";
			//
			//_UltraButton2
			//
			this._UltraButton2.ImeMode = ImeMode.NoControl;
			this._UltraButton2.Location = new System.Drawing.Point(400, 186);
			this._UltraButton2.Name = "_UltraButton2";
			this._UltraButton2.ShowFocusRect = false;
			this._UltraButton2.Size = new System.Drawing.Size(48, 18);
			this._UltraButton2.TabIndex = 1189;
			this._UltraButton2.Text = "Delete";
			//
			//_UltraButton4
			//
			this._UltraButton4.ImeMode = ImeMode.NoControl;
			this._UltraButton4.Location = new System.Drawing.Point(452, 186);
			this._UltraButton4.Name = "_UltraButton4";
			this._UltraButton4.ShowFocusRect = false;
			this._UltraButton4.Size = new System.Drawing.Size(39, 18);
			this._UltraButton4.TabIndex = 1188;
			this._UltraButton4.Text = "New";
			//
			//_UltraButton5
			//
			this._UltraButton5.ImeMode = ImeMode.NoControl;
			this._UltraButton5.Location = new System.Drawing.Point(495, 186);
			this._UltraButton5.Name = "_UltraButton5";
			this._UltraButton5.ShowFocusRect = false;
			this._UltraButton5.Size = new System.Drawing.Size(39, 18);
			this._UltraButton5.TabIndex = 1187;
			this._UltraButton5.Text = "Save";
			//
			//_UltraLabel28
			//
			Appearance22.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel28.Appearance = Appearance22;
			this._UltraLabel28.Location = new System.Drawing.Point(332, 130);
			this._UltraLabel28.Name = "_UltraLabel28";
			this._UltraLabel28.Size = new System.Drawing.Size(102, 16);
			this._UltraLabel28.TabIndex = 1186;
			this._UltraLabel28.Text = "Sell";
			//
			//_UltraCurrencyEditor1
			//
			this._UltraCurrencyEditor1.AutoSize = false;
			this._UltraCurrencyEditor1.Location = new System.Drawing.Point(440, 126);
			this._UltraCurrencyEditor1.Name = "_UltraCurrencyEditor1";
			this._UltraCurrencyEditor1.Size = new System.Drawing.Size(100, 22);
			this._UltraCurrencyEditor1.TabIndex = 1185;
			this._UltraCurrencyEditor1.TabStop = false;
			//
			//_UltraLabel29
			//
			Appearance23.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel29.Appearance = Appearance23;
			this._UltraLabel29.Location = new System.Drawing.Point(332, 106);
			this._UltraLabel29.Name = "_UltraLabel29";
			this._UltraLabel29.Size = new System.Drawing.Size(102, 16);
			this._UltraLabel29.TabIndex = 1184;
			this._UltraLabel29.Text = "Tax";
			//
			//_UltraCurrencyEditor2
			//
			this._UltraCurrencyEditor2.AutoSize = false;
			this._UltraCurrencyEditor2.Location = new System.Drawing.Point(440, 102);
			this._UltraCurrencyEditor2.Name = "_UltraCurrencyEditor2";
			this._UltraCurrencyEditor2.Size = new System.Drawing.Size(100, 22);
			this._UltraCurrencyEditor2.TabIndex = 1183;
			this._UltraCurrencyEditor2.TabStop = false;
			//
			//_UltraButton6
			//
			this._UltraButton6.ImeMode = ImeMode.NoControl;
			this._UltraButton6.Location = new System.Drawing.Point(548, 81);
			this._UltraButton6.Name = "_UltraButton6";
			this._UltraButton6.ShowFocusRect = false;
			this._UltraButton6.Size = new System.Drawing.Size(69, 18);
			this._UltraButton6.TabIndex = 1182;
			this._UltraButton6.Text = "Default Tax";
			//
			//_UltraLabel30
			//
			Appearance11.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel30.Appearance = Appearance11;
			this._UltraLabel30.Location = new System.Drawing.Point(332, 83);
			this._UltraLabel30.Name = "_UltraLabel30";
			this._UltraLabel30.Size = new System.Drawing.Size(81, 16);
			this._UltraLabel30.TabIndex = 1181;
			this._UltraLabel30.Text = "Tax Rate";
			//
			//_UltraLabel31
			//
			Appearance30.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel31.Appearance = Appearance30;
			this._UltraLabel31.Location = new System.Drawing.Point(332, 59);
			this._UltraLabel31.Name = "_UltraLabel31";
			this._UltraLabel31.Size = new System.Drawing.Size(102, 16);
			this._UltraLabel31.TabIndex = 1179;
			this._UltraLabel31.Text = "Non Comm Income";
			//
			//_UltraCurrencyEditor3
			//
			this._UltraCurrencyEditor3.AutoSize = false;
			this._UltraCurrencyEditor3.Location = new System.Drawing.Point(440, 55);
			this._UltraCurrencyEditor3.Name = "_UltraCurrencyEditor3";
			this._UltraCurrencyEditor3.Size = new System.Drawing.Size(100, 22);
			this._UltraCurrencyEditor3.TabIndex = 1178;
			this._UltraCurrencyEditor3.TabStop = false;
			//
			//_UltraLabel32
			//
			Appearance24.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel32.Appearance = Appearance24;
			this._UltraLabel32.Location = new System.Drawing.Point(332, 35);
			this._UltraLabel32.Name = "_UltraLabel32";
			this._UltraLabel32.Size = new System.Drawing.Size(96, 16);
			this._UltraLabel32.TabIndex = 1177;
			this._UltraLabel32.Text = "Comm Income";
			//
			//_UltraCurrencyEditor4
			//
			this._UltraCurrencyEditor4.AutoSize = false;
			this._UltraCurrencyEditor4.Location = new System.Drawing.Point(440, 31);
			this._UltraCurrencyEditor4.Name = "_UltraCurrencyEditor4";
			this._UltraCurrencyEditor4.Size = new System.Drawing.Size(100, 22);
			this._UltraCurrencyEditor4.TabIndex = 1176;
			this._UltraCurrencyEditor4.TabStop = false;
			//
			//_UltraLabel33
			//
			Appearance31.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel33.Appearance = Appearance31;
			this._UltraLabel33.Location = new System.Drawing.Point(332, 11);
			this._UltraLabel33.Name = "_UltraLabel33";
			this._UltraLabel33.Size = new System.Drawing.Size(96, 16);
			this._UltraLabel33.TabIndex = 1175;
			this._UltraLabel33.Text = "Price Each";
			//
			//_UltraCurrencyEditor5
			//
			this._UltraCurrencyEditor5.AutoSize = false;
			this._UltraCurrencyEditor5.Location = new System.Drawing.Point(440, 7);
			this._UltraCurrencyEditor5.Name = "_UltraCurrencyEditor5";
			this._UltraCurrencyEditor5.Size = new System.Drawing.Size(100, 22);
			this._UltraCurrencyEditor5.TabIndex = 1174;
			this._UltraCurrencyEditor5.TabStop = false;
			//
			//_UltraLabel34
			//
			Appearance25.ForeColor = System.Drawing.Color.LightSlateGray;
			this._UltraLabel34.Appearance = Appearance25;
			this._UltraLabel34.Location = new System.Drawing.Point(9, 190);
			this._UltraLabel34.Name = "_UltraLabel34";
			this._UltraLabel34.Size = new System.Drawing.Size(73, 15);
			this._UltraLabel34.TabIndex = 1173;
			this._UltraLabel34.Text = "Total Weight";
			//
			//_UltraMaskedEdit1
			//
			Appearance26.TextHAlignAsString = "Right";
			this._UltraMaskedEdit1.Appearance = Appearance26;
			this._UltraMaskedEdit1.AutoSize = false;
			this._UltraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			this._UltraMaskedEdit1.InputMask = "{double:-4.2}";
			this._UltraMaskedEdit1.Location = new System.Drawing.Point(104, 186);
			this._UltraMaskedEdit1.Name = "_UltraMaskedEdit1";
			this._UltraMaskedEdit1.NonAutoSizeHeight = 0;
			this._UltraMaskedEdit1.Size = new System.Drawing.Size(84, 20);
			this._UltraMaskedEdit1.TabIndex = 1172;
			this._UltraMaskedEdit1.Text = "0.00";
			//
			//_UltraLabel35
			//
			Appearance27.ForeColor = System.Drawing.Color.LightSlateGray;
			this._UltraLabel35.Appearance = Appearance27;
			this._UltraLabel35.Location = new System.Drawing.Point(9, 165);
			this._UltraLabel35.Name = "_UltraLabel35";
			this._UltraLabel35.Size = new System.Drawing.Size(73, 15);
			this._UltraLabel35.TabIndex = 1171;
			this._UltraLabel35.Text = "Weight Each";
			//
			//_UltraMaskedEdit2
			//
			Appearance33.TextHAlignAsString = "Right";
			this._UltraMaskedEdit2.Appearance = Appearance33;
			this._UltraMaskedEdit2.AutoSize = false;
			this._UltraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			this._UltraMaskedEdit2.InputMask = "{double:-4.2}";
			this._UltraMaskedEdit2.Location = new System.Drawing.Point(104, 161);
			this._UltraMaskedEdit2.Name = "_UltraMaskedEdit2";
			this._UltraMaskedEdit2.NonAutoSizeHeight = 0;
			this._UltraMaskedEdit2.Size = new System.Drawing.Size(84, 20);
			this._UltraMaskedEdit2.TabIndex = 1170;
			this._UltraMaskedEdit2.Text = "0.00";
			//
			//_UltraLabel36
			//
			Appearance45.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel36.Appearance = Appearance45;
			this._UltraLabel36.Location = new System.Drawing.Point(9, 137);
			this._UltraLabel36.Name = "_UltraLabel36";
			this._UltraLabel36.Size = new System.Drawing.Size(91, 16);
			this._UltraLabel36.TabIndex = 1169;
			this._UltraLabel36.Text = "Unit of Measure";
			//
			//_UltraComboEditor1
			//
			this._UltraComboEditor1.AutoSize = false;
			this._UltraComboEditor1.Location = new System.Drawing.Point(104, 135);
			this._UltraComboEditor1.Name = "_UltraComboEditor1";
			this._UltraComboEditor1.Size = new System.Drawing.Size(202, 22);
			this._UltraComboEditor1.TabIndex = 1168;
			//
			//_UltraLabel37
			//
			Appearance34.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel37.Appearance = Appearance34;
			this._UltraLabel37.Location = new System.Drawing.Point(9, 58);
			this._UltraLabel37.Name = "_UltraLabel37";
			this._UltraLabel37.Size = new System.Drawing.Size(85, 16);
			this._UltraLabel37.TabIndex = 1163;
			this._UltraLabel37.Text = "Description";
			//
			//_UltraTextEditor1
			//
			this._UltraTextEditor1.AutoSize = false;
			this._UltraTextEditor1.Location = new System.Drawing.Point(104, 55);
			this._UltraTextEditor1.Multiline = true;
			this._UltraTextEditor1.Name = "_UltraTextEditor1";
			this._UltraTextEditor1.Size = new System.Drawing.Size(202, 76);
			this._UltraTextEditor1.TabIndex = 1162;
			//
			//_UltraLabel38
			//
			Appearance35.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel38.Appearance = Appearance35;
			this._UltraLabel38.Location = new System.Drawing.Point(9, 35);
			this._UltraLabel38.Name = "_UltraLabel38";
			this._UltraLabel38.Size = new System.Drawing.Size(85, 16);
			this._UltraLabel38.TabIndex = 1161;
			this._UltraLabel38.Text = "Part #";
			//
			//_UltraTextEditor2
			//
			this._UltraTextEditor2.AutoSize = false;
			this._UltraTextEditor2.Location = new System.Drawing.Point(104, 32);
			this._UltraTextEditor2.Multiline = true;
			this._UltraTextEditor2.Name = "_UltraTextEditor2";
			this._UltraTextEditor2.Size = new System.Drawing.Size(202, 19);
			this._UltraTextEditor2.TabIndex = 1160;
			//
			//_UltraLabel39
			//
			Appearance36.ForeColor = System.Drawing.Color.LightSlateGray;
			this._UltraLabel39.Appearance = Appearance36;
			this._UltraLabel39.Location = new System.Drawing.Point(9, 11);
			this._UltraLabel39.Name = "_UltraLabel39";
			this._UltraLabel39.Size = new System.Drawing.Size(73, 15);
			this._UltraLabel39.TabIndex = 1138;
			this._UltraLabel39.Text = "Qty";
			this._UltraLabel39.UseAppStyling = false;
			//
			//_pnlHost
			//
			this._pnlHost.Controls.Add(this._pnlOrderItems);
			this._pnlHost.Controls.Add(this._UltraSplitter2);
			this._pnlHost.Controls.Add(this._pnlTop);
			this._pnlHost.Controls.Add(this._UltraSplitter1);
			this._pnlHost.Controls.Add(this._pnlOrderListing);
			this._pnlHost.Dock = DockStyle.Fill;
			this._pnlHost.Location = new System.Drawing.Point(0, 0);
			this._pnlHost.Name = "_pnlHost";
			this._pnlHost.Size = new System.Drawing.Size(1124, 826);
			this._pnlHost.TabIndex = 1201;
			//
			//_pnlOrderItems
			//
			this._pnlOrderItems.Controls.Add(this._pnlTabControl);
			this._pnlOrderItems.Controls.Add(this._pnlButtons);
			this._pnlOrderItems.Dock = DockStyle.Fill;
			this._pnlOrderItems.Location = new System.Drawing.Point(0, 394);
			this._pnlOrderItems.Name = "_pnlOrderItems";
			this._pnlOrderItems.Size = new System.Drawing.Size(1124, 432);
			this._pnlOrderItems.TabIndex = 4;
			//
			//_pnlTabControl
			//
			this._pnlTabControl.Controls.Add(this._UltraTabControl1);
			this._pnlTabControl.Dock = DockStyle.Fill;
			this._pnlTabControl.Location = new System.Drawing.Point(0, 28);
			this._pnlTabControl.Name = "_pnlTabControl";
			this._pnlTabControl.Size = new System.Drawing.Size(1124, 404);
			this._pnlTabControl.TabIndex = 1201;
			//
			//_pnlButtons
			//
			this._pnlButtons.Controls.Add(this.btnBetaOE);
			this._pnlButtons.Controls.Add(this._UltraButton7);
			this._pnlButtons.Controls.Add(this._btnAddDeposit);
			this._pnlButtons.Controls.Add(this._btnDuplicate);
			this._pnlButtons.Controls.Add(this._UltraButton1);
			this._pnlButtons.Controls.Add(this._UltraButton3);
			this._pnlButtons.Controls.Add(this._btnSaveOrder);
			this._pnlButtons.Controls.Add(this._btnProcessBOM);
			this._pnlButtons.Controls.Add(this._btnInvoice);
			this._pnlButtons.Controls.Add(this._btnNewOrder);
			this._pnlButtons.Controls.Add(this._btnPrintOrder);
			this._pnlButtons.Controls.Add(this._cboMoveToOrder);
			this._pnlButtons.Dock = DockStyle.Top;
			this._pnlButtons.Location = new System.Drawing.Point(0, 0);
			this._pnlButtons.Name = "_pnlButtons";
			this._pnlButtons.Size = new System.Drawing.Size(1124, 28);
			this._pnlButtons.TabIndex = 1200;
			//
			//_UltraButton7
			//
			this._UltraButton7.ImeMode = ImeMode.NoControl;
			this._UltraButton7.Location = new System.Drawing.Point(96, 4);
			this._UltraButton7.Name = "_UltraButton7";
			this._UltraButton7.ShowFocusRect = false;
			this._UltraButton7.Size = new System.Drawing.Size(75, 20);
			this._UltraButton7.TabIndex = 1202;
			this._UltraButton7.TabStop = false;
			this._UltraButton7.Text = "Split Order";
			this._UltraButton7.Visible = false;
			this._UltraButton7.Click += new System.EventHandler(this.UltraButton7_Click);
			//
			//_btnAddDeposit
			//
			this._btnAddDeposit.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this._btnAddDeposit.Location = new System.Drawing.Point(626, 3);
			this._btnAddDeposit.Name = "_btnAddDeposit";
			this._btnAddDeposit.ShowFocusRect = false;
			this._btnAddDeposit.Size = new System.Drawing.Size(74, 22);
			this._btnAddDeposit.TabIndex = 1201;
			this._btnAddDeposit.TabStop = false;
			this._btnAddDeposit.Text = "Add Deposit";
			this._btnAddDeposit.Click += new System.EventHandler(this.btnAddDeposit_Click);
			//
			//_btnDuplicate
			//
			this._btnDuplicate.ImeMode = ImeMode.NoControl;
			this._btnDuplicate.Location = new System.Drawing.Point(702, 3);
			this._btnDuplicate.Name = "_btnDuplicate";
			this._btnDuplicate.ShowFocusRect = false;
			this._btnDuplicate.Size = new System.Drawing.Size(70, 22);
			this._btnDuplicate.TabIndex = 1200;
			this._btnDuplicate.Text = "Duplicate";
			this._btnDuplicate.Click += new System.EventHandler(this.btnDuplicate_Click);
			//
			//_UltraSplitter2
			//
			this._UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
			this._UltraSplitter2.Dock = DockStyle.Top;
			this._UltraSplitter2.Location = new System.Drawing.Point(0, 384);
			this._UltraSplitter2.Name = "_UltraSplitter2";
			this._UltraSplitter2.RestoreExtent = 6;
			this._UltraSplitter2.Size = new System.Drawing.Size(1124, 10);
			this._UltraSplitter2.TabIndex = 6;
			//
			//_pnlTop
			//
			this._pnlTop.AutoScroll = true;
			this._pnlTop.Controls.Add(this.lblAutomations);
			this._pnlTop.Controls.Add(this.chkUseAutomations);
			this._pnlTop.Controls.Add(this._UltraLabel45);
			this._pnlTop.Controls.Add(this._lblRequiresInstallation);
			this._pnlTop.Controls.Add(this._UltraLabel41);
			this._pnlTop.Controls.Add(this._dtExpectedComplete);
			this._pnlTop.Controls.Add(this._cboOrderStaus);
			this._pnlTop.Controls.Add(this._chkPortfolioItem);
			this._pnlTop.Controls.Add(this._UltraTabControl2);
			this._pnlTop.Controls.Add(this._chkRequiresInstallation);
			this._pnlTop.Controls.Add(this._UltraLabel11);
			this._pnlTop.Controls.Add(this._datepicker1);
			this._pnlTop.Controls.Add(this._UltraLabel12);
			this._pnlTop.Controls.Add(this._cboChosenQuote);
			this._pnlTop.Controls.Add(this._AxAeEntrybox12);
			this._pnlTop.Controls.Add(this._UltraLabel40);
			this._pnlTop.Controls.Add(this._TextComboBox1);
			this._pnlTop.Controls.Add(this._dtOrderbookDate);
			this._pnlTop.Controls.Add(this._UltraLabel14);
			this._pnlTop.Controls.Add(this._UltraLabel15);
			this._pnlTop.Controls.Add(this._lblDivision);
			this._pnlTop.Controls.Add(this._cboOrderType);
			this._pnlTop.Controls.Add(this._UltraLabel2);
			this._pnlTop.Controls.Add(this._AxAeEntryBox3);
			this._pnlTop.Controls.Add(this._txtJobNumber);
			this._pnlTop.Controls.Add(this._AxAeEntryBox1);
			this._pnlTop.Controls.Add(this._UltraLabel5);
			this._pnlTop.Controls.Add(this._lblSalesTerritory);
			this._pnlTop.Controls.Add(this._UltraLabel7);
			this._pnlTop.Controls.Add(this._AxAeEntryBox8);
			this._pnlTop.Controls.Add(this._AxAeEntrybox11);
			this._pnlTop.Controls.Add(this._lblMarket);
			this._pnlTop.Controls.Add(this._UltraLabel8);
			this._pnlTop.Controls.Add(this._UltraLabel1);
			this._pnlTop.Controls.Add(this._AxAeEntryBox2);
			this._pnlTop.Controls.Add(this._dtJobBookDate);
			this._pnlTop.Controls.Add(this._UltraLabel9);
			this._pnlTop.Controls.Add(this._UltraLabel6);
			this._pnlTop.Controls.Add(this._lblLocation);
			this._pnlTop.Controls.Add(this._AxAeEntrybox10);
			this._pnlTop.Controls.Add(this._AxAeEntryBox5);
			this._pnlTop.Controls.Add(this._AxAeEntryBox4);
			this._pnlTop.Controls.Add(this._UltraLabel10);
			this._pnlTop.Controls.Add(this._txtTaxCode);
			this._pnlTop.Controls.Add(this._UltraLabel3);
			this._pnlTop.Controls.Add(this._Axaeentrybox9);
			this._pnlTop.Controls.Add(this._UltraLabel4);
			this._pnlTop.Controls.Add(this._AxAeEntryBox7);
			this._pnlTop.Dock = DockStyle.Top;
			this._pnlTop.Location = new System.Drawing.Point(0, 156);
			this._pnlTop.Name = "_pnlTop";
			this._pnlTop.Size = new System.Drawing.Size(1124, 228);
			this._pnlTop.TabIndex = 2;
			//
			//lblAutomations
			//
			this.lblAutomations.AutoSize = true;
			this.lblAutomations.ImeMode = ImeMode.NoControl;
			this.lblAutomations.Location = new System.Drawing.Point(772, 208);
			this.lblAutomations.Name = "lblAutomations";
			this.lblAutomations.Size = new System.Drawing.Size(129, 25);
			this.lblAutomations.TabIndex = 1209;
			this.lblAutomations.Text = "Automations On";
			this.lblAutomations.Visible = false;
			//
			//chkUseAutomations
			//
			this.chkUseAutomations.Location = new System.Drawing.Point(885, 207);
			this.chkUseAutomations.Name = "chkUseAutomations";
			this.chkUseAutomations.RightToLeft = RightToLeft.No;
			this.chkUseAutomations.Size = new System.Drawing.Size(15, 20);
			this.chkUseAutomations.TabIndex = 1208;
			this.chkUseAutomations.Visible = false;
			//
			//_UltraLabel45
			//
			this._UltraLabel45.AutoSize = true;
			this._UltraLabel45.ImeMode = ImeMode.NoControl;
			this._UltraLabel45.Location = new System.Drawing.Point(772, 187);
			this._UltraLabel45.Name = "_UltraLabel45";
			this._UltraLabel45.Size = new System.Drawing.Size(138, 25);
			this._UltraLabel45.TabIndex = 1207;
			this._UltraLabel45.Text = "Add to Portfolio's";
			//
			//_lblRequiresInstallation
			//
			this._lblRequiresInstallation.AutoSize = true;
			this._lblRequiresInstallation.ImeMode = ImeMode.NoControl;
			this._lblRequiresInstallation.Location = new System.Drawing.Point(772, 165);
			this._lblRequiresInstallation.Name = "_lblRequiresInstallation";
			this._lblRequiresInstallation.Size = new System.Drawing.Size(158, 25);
			this._lblRequiresInstallation.TabIndex = 1206;
			this._lblRequiresInstallation.Text = "Requires Installation";
			//
			//_UltraLabel41
			//
			this._UltraLabel41.AutoSize = true;
			this._UltraLabel41.Location = new System.Drawing.Point(549, 165);
			this._UltraLabel41.Name = "_UltraLabel41";
			this._UltraLabel41.Size = new System.Drawing.Size(94, 25);
			this._UltraLabel41.TabIndex = 1204;
			this._UltraLabel41.Text = "Exp Comp *";
			//
			//_dtExpectedComplete
			//
			this._dtExpectedComplete.AutoSize = false;
			this._dtExpectedComplete.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtExpectedComplete.Location = new System.Drawing.Point(650, 163);
			this._dtExpectedComplete.Name = "_dtExpectedComplete";
			this._dtExpectedComplete.Size = new System.Drawing.Size(107, 21);
			this._dtExpectedComplete.TabIndex = 1203;
			this._dtExpectedComplete.Value = null;
			//
			//_cboOrderStaus
			//
			this._cboOrderStaus.Location = new System.Drawing.Point(-900, -900);
			this._cboOrderStaus.Name = "_cboOrderStaus";
			this._cboOrderStaus.Size = new System.Drawing.Size(144, 32);
			this._cboOrderStaus.TabIndex = 1202;
			//
			//_chkPortfolioItem
			//
			this._chkPortfolioItem.Location = new System.Drawing.Point(885, 188);
			this._chkPortfolioItem.Name = "_chkPortfolioItem";
			this._chkPortfolioItem.Size = new System.Drawing.Size(27, 14);
			this._chkPortfolioItem.TabIndex = 1201;
			this._chkPortfolioItem.CheckedChanged += new System.EventHandler(this.chkPortfolioItem_CheckedChanged);
			//
			//_UltraSplitter1
			//
			this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this._UltraSplitter1.Dock = DockStyle.Top;
			this._UltraSplitter1.Location = new System.Drawing.Point(0, 150);
			this._UltraSplitter1.Name = "_UltraSplitter1";
			this._UltraSplitter1.RestoreExtent = 150;
			this._UltraSplitter1.Size = new System.Drawing.Size(1124, 6);
			this._UltraSplitter1.TabIndex = 5;
			//
			//_pnlOrderListing
			//
			this._pnlOrderListing.AutoScroll = true;
			this._pnlOrderListing.Controls.Add(this.saveFlyoutPanel);
			this._pnlOrderListing.Dock = DockStyle.Top;
			this._pnlOrderListing.Location = new System.Drawing.Point(0, 0);
			this._pnlOrderListing.Name = "_pnlOrderListing";
			this._pnlOrderListing.Size = new System.Drawing.Size(1124, 150);
			this._pnlOrderListing.TabIndex = 0;
			this._pnlOrderListing.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlOrderListing_Paint);
			//
			//saveFlyoutPanel
			//
			this.saveFlyoutPanel.AnimationRate = 60;
			this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
			this.saveFlyoutPanel.Location = new System.Drawing.Point(366, 96);
			this.saveFlyoutPanel.Name = "saveFlyoutPanel";
			this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
			this.saveFlyoutPanel.OwnerControl = this;
			this.saveFlyoutPanel.Size = new System.Drawing.Size(246, 48);
			this.saveFlyoutPanel.TabIndex = 388;
			//
			//saveFlyoutPanelControl
			//
			this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
			this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
			this.saveFlyoutPanelControl.Controls.Add(this.layoutControl1);
			this.saveFlyoutPanelControl.Dock = DockStyle.Fill;
			this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
			this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
			this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
			this.saveFlyoutPanelControl.Size = new System.Drawing.Size(246, 48);
			this.saveFlyoutPanelControl.TabIndex = 0;
			//
			//layoutControl1
			//
			this.layoutControl1.Controls.Add(this.lblSaved);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(2, 2);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(242, 44);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			//
			//lblSaved
			//
			this.lblSaved.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblSaved.Appearance.Options.UseFont = true;
			this.lblSaved.Location = new System.Drawing.Point(95, 11);
			this.lblSaved.Name = "lblSaved";
			this.lblSaved.Size = new System.Drawing.Size(52, 21);
			this.lblSaved.StyleController = this.layoutControl1;
			this.lblSaved.TabIndex = 4;
			this.lblSaved.Text = "Saved";
			//
			//Root
			//
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutcontrolSave});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(242, 44);
			this.Root.TextVisible = false;
			//
			//layoutcontrolSave
			//
			this.layoutcontrolSave.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.layoutcontrolSave.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutcontrolSave.Control = this.lblSaved;
			this.layoutcontrolSave.Location = new System.Drawing.Point(0, 0);
			this.layoutcontrolSave.Name = "layoutcontrolSave";
			this.layoutcontrolSave.Size = new System.Drawing.Size(224, 26);
			this.layoutcontrolSave.TextVisible = false;
			//
			//_glPartNumber
			//
			this._glPartNumber.Location = new System.Drawing.Point(-900, -400);
			this._glPartNumber.Name = "_glPartNumber";
			this._glPartNumber.Size = new System.Drawing.Size(156, 32);
			this._glPartNumber.TabIndex = 1202;
			//
			//_glAccount
			//
			this._glAccount.Location = new System.Drawing.Point(-800, -500);
			this._glAccount.Name = "_glAccount";
			this._glAccount.Size = new System.Drawing.Size(192, 32);
			this._glAccount.TabIndex = 1203;
			//
			//__OrderEntry_Toolbars_Dock_Area_Left
			//
			this.__OrderEntry_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__OrderEntry_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this.__OrderEntry_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.__OrderEntry_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__OrderEntry_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this.__OrderEntry_Toolbars_Dock_Area_Left.Name = "__OrderEntry_Toolbars_Dock_Area_Left";
			this.__OrderEntry_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 826);
			this.__OrderEntry_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//__OrderEntry_Toolbars_Dock_Area_Right
			//
			this.__OrderEntry_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__OrderEntry_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this.__OrderEntry_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.__OrderEntry_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__OrderEntry_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1124, 0);
			this.__OrderEntry_Toolbars_Dock_Area_Right.Name = "__OrderEntry_Toolbars_Dock_Area_Right";
			this.__OrderEntry_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 826);
			this.__OrderEntry_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//__OrderEntry_Toolbars_Dock_Area_Top
			//
			this.__OrderEntry_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__OrderEntry_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this.__OrderEntry_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.__OrderEntry_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__OrderEntry_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this.__OrderEntry_Toolbars_Dock_Area_Top.Name = "__OrderEntry_Toolbars_Dock_Area_Top";
			this.__OrderEntry_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1124, 0);
			this.__OrderEntry_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//__OrderEntry_Toolbars_Dock_Area_Bottom
			//
			this.__OrderEntry_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__OrderEntry_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this.__OrderEntry_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this.__OrderEntry_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__OrderEntry_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 826);
			this.__OrderEntry_Toolbars_Dock_Area_Bottom.Name = "__OrderEntry_Toolbars_Dock_Area_Bottom";
			this.__OrderEntry_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1124, 0);
			this.__OrderEntry_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//panelTimer
			//
			this.panelTimer.Interval = 2000;
			this.panelTimer.Tick += new System.EventHandler(this.panelTimer_Tick);
			//
			//btnBetaOE
			//
			this.btnBetaOE.ImeMode = ImeMode.NoControl;
			this.btnBetaOE.Location = new System.Drawing.Point(778, 2);
			this.btnBetaOE.Name = "btnBetaOE";
			this.btnBetaOE.ShowFocusRect = false;
			this.btnBetaOE.Size = new System.Drawing.Size(108, 22);
			this.btnBetaOE.TabIndex = 1203;
			this.btnBetaOE.Text = "BETA Order Entry";
			this.btnBetaOE.Click += new System.EventHandler(this.btnBetaOE_Click);
			//
			//_UltraToolbarsManager1
			//
			this._UltraToolbarsManager1.DesignerFlags = 1;
			this._UltraToolbarsManager1.DockWithinContainer = this;
			OptionsMenu.SharedPropsInternal.Caption = "OptionsMenu";
			DeleteOption.InstanceProps.IsFirstInGroup = true;
			OptionsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {NewOption_Number, MultipleOptions, DeleteOption});
			Appearance46.Image = mirevik.My.Resources.Resources.Tools;
			NewOption_Number3.SharedPropsInternal.AppearancesLarge.Appearance = Appearance46;
			Appearance47.Image = mirevik.My.Resources.Resources.LaunchPadImage;
			NewOption_Number3.SharedPropsInternal.AppearancesSmall.Appearance = Appearance47;
			NewOption_Number3.SharedPropsInternal.Caption = "New Option Number";
			Appearance44.Image = mirevik.My.Resources.Resources.stackimage;
			MultipleOptions4.SharedPropsInternal.AppearancesSmall.Appearance = Appearance44;
			MultipleOptions4.SharedPropsInternal.Caption = "Change Multiple Options";
			Appearance42.Image = mirevik.My.Resources.Resources.Trash_Can;
			DeleteOption3.SharedPropsInternal.AppearancesLarge.Appearance = Appearance42;
			Appearance43.Image = mirevik.My.Resources.Resources.DelBW;
			DeleteOption3.SharedPropsInternal.AppearancesSmall.Appearance = Appearance43;
			DeleteOption3.SharedPropsInternal.Caption = "Delete Selected Option(s)";
			this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {OptionsMenu, NewOption_Number3, MultipleOptions4, DeleteOption3});
			this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
			this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			//
			//OrderEntry
			//
			this.AutoScaleMode = AutoScaleMode.None;
			this.AutoScroll = true;
			this.Controls.Add(this._glAccount);
			this.Controls.Add(this._glPartNumber);
			this.Controls.Add(this._pnlHost);
			this.Controls.Add(this._Panel19);
			this.Controls.Add(this.__OrderEntry_Toolbars_Dock_Area_Left);
			this.Controls.Add(this.__OrderEntry_Toolbars_Dock_Area_Right);
			this.Controls.Add(this.__OrderEntry_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.__OrderEntry_Toolbars_Dock_Area_Top);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Name = "OrderEntry";
			this.Size = new System.Drawing.Size(1124, 826);
			this._UltraTabPageControl1.ResumeLayout(false);
			this._UltraTabPageControl2.ResumeLayout(false);
			this._Panel3.ClientArea.ResumeLayout(false);
			this._Panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._cboVendor).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboPhase).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboProductType).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtTotalWeight).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtWeight).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtTaxRate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtQty).EndInit();
			((System.ComponentModel.ISupportInitialize)this._chkPack).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtPartNumber).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtDescription).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboUOM).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtLineTotal).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtTax).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtPrice).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtNonCommIncome).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtCommIncome).EndInit();
			this._UltraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._TextComboBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboOrderType).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox5).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtTaxCode).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).EndInit();
			((System.ComponentModel.ISupportInitialize)this._Axaeentrybox9).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox10).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox11).EndInit();
			((System.ComponentModel.ISupportInitialize)this._dtOrderbookDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox12).EndInit();
			((System.ComponentModel.ISupportInitialize)this._datepicker1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._dtJobBookDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtJobNumber).EndInit();
			((System.ComponentModel.ISupportInitialize)this._chkRequiresInstallation).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboMoveToOrder).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboChosenQuote).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).EndInit();
			this._UltraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._UltraTabControl2).EndInit();
			this._UltraTabControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._UltraNumericEditor1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraNumericEditor2).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCheckEditor1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCurrencyEditor1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCurrencyEditor2).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCurrencyEditor3).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCurrencyEditor4).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCurrencyEditor5).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraComboEditor1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraTextEditor1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraTextEditor2).EndInit();
			this._pnlHost.ResumeLayout(false);
			this._pnlOrderItems.ResumeLayout(false);
			this._pnlTabControl.ResumeLayout(false);
			this._pnlButtons.ResumeLayout(false);
			this._pnlTop.ResumeLayout(false);
			this._pnlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.chkUseAutomations).EndInit();
			((System.ComponentModel.ISupportInitialize)this._dtExpectedComplete).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboOrderStaus).EndInit();
			((System.ComponentModel.ISupportInitialize)this._chkPortfolioItem).EndInit();
			this._pnlOrderListing.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.saveFlyoutPanel).EndInit();
			this.saveFlyoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.saveFlyoutPanelControl).EndInit();
			this.saveFlyoutPanelControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			this.layoutControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.Root).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutcontrolSave).EndInit();
			((System.ComponentModel.ISupportInitialize)this._glPartNumber).EndInit();
			((System.ComponentModel.ISupportInitialize)this._glAccount).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
