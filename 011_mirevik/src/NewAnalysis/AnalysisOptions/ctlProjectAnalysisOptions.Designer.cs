using DevExpress.LookAndFeel;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

namespace mirevik.NewAnalysis.AnalysisOptions
{
	public partial class ctlProjectAnalysisOptions : XtraUserControl
	{
		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlProjectAnalysisOptions));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlProjectAnalysisOptions = new DevExpress.XtraLayout.LayoutControl();
            this.txtSearchDropDowns = new DevExpress.XtraEditors.SearchControl();
            this.listDropDowns = new DevExpress.XtraTreeList.TreeList();
            this.colText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cboEndUser = new DevExpress.XtraEditors.LookUpEdit();
            this.cboBillTo = new DevExpress.XtraEditors.LookUpEdit();
            this.cboNextTouchDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.chkPunchlist = new DevExpress.XtraEditors.CheckEdit();
            this.chkGSA = new DevExpress.XtraEditors.CheckEdit();
            this.cboArchitect = new DevExpress.XtraEditors.LookUpEdit();
            this.cboFurnitureDealer = new DevExpress.XtraEditors.LookUpEdit();
            this.txtApproxValueMax = new DevExpress.XtraEditors.SpinEdit();
            this.txtApproxValueMin = new DevExpress.XtraEditors.SpinEdit();
            this.chkBid = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenReceivables = new DevExpress.XtraEditors.CheckEdit();
            this.chkComplete = new DevExpress.XtraEditors.CheckEdit();
            this.chkCancelledOnly = new DevExpress.XtraEditors.CheckEdit();
            this.chkIncludeCancelled = new DevExpress.XtraEditors.CheckEdit();
            this.chkRequiresInstall = new DevExpress.XtraEditors.CheckEdit();
            this.chkCreditHold = new DevExpress.XtraEditors.CheckEdit();
            this.chkInvoiced = new DevExpress.XtraEditors.CheckEdit();
            this.chkBooked = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpportunities = new DevExpress.XtraEditors.CheckEdit();
            this.dtReqCompleteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtReqCompleteStart = new DevExpress.XtraEditors.DateEdit();
            this.dtReqInstallEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtReqInstallStart = new DevExpress.XtraEditors.DateEdit();
            this.dtReqShipEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtReqShipStart = new DevExpress.XtraEditors.DateEdit();
            this.dtInvoicedEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtInvoicedStart = new DevExpress.XtraEditors.DateEdit();
            this.dtBookedEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtBookedStart = new DevExpress.XtraEditors.DateEdit();
            this.dtCreatedEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtDecisionEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtCreatedStart = new DevExpress.XtraEditors.DateEdit();
            this.dtQuotedEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtDecisionStart = new DevExpress.XtraEditors.DateEdit();
            this.dtQuotedStart = new DevExpress.XtraEditors.DateEdit();
            this.cboInstallCompleted = new DevExpress.XtraEditors.LookUpEdit();
            this.cboLastFinalInvoiceDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboBookDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboQuoteDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDecisionDate = new DevExpress.XtraEditors.LookUpEdit();
            this.btnClearFilters = new DevExpress.XtraEditors.SimpleButton();
            this.txtQuery = new DevExpress.XtraEditors.MemoEdit();
            this.btnRunQuery = new DevExpress.XtraEditors.SimpleButton();
            this.cboProjectCreateDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboEstOrderDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboEstInstallDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboEstComplete = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRunQuery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupQuery = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQueryText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPredefinedRanges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCreated = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDecisionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQuoteDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLastFinalInvoice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInstallCompleted = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemNextTouchDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEstOrderDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEstInstallDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEstCompletionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupCustomDateRanges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQuoteStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDecisionStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreateStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBookStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBookEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDecisionEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQuoteEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreateEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqShipStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqShipEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqInstallStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqInstallEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqCompleteStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqCompleteEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupOtherFilters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOpportunities = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRequiresInstall = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemArchitect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApproxValueMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFurnitureDealer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApproxValueMax = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemCreditHold = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDirectBill = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOpenReceivables = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancelledOnly = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiced = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBooked = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPunchlist = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBid = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemEndUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancelled = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupDropDowns = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCorporateDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSearchDropDowns = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlProjectAnalysisOptions)).BeginInit();
            this.layoutControlProjectAnalysisOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDropDowns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listDropDowns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNextTouchDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPunchlist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchitect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFurnitureDealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxValueMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxValueMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenReceivables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelledOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeCancelled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiresInstall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditHold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBooked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpportunities.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQuotedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQuotedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQuotedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQuotedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallCompleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLastFinalInvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBookDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboQuoteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDecisionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstInstallDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRunQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQueryText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPredefinedRanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecisionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLastFinalInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNextTouchDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstOrderDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstInstallDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstCompletionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCustomDateRanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecisionStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBookStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBookEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecisionEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShipStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShipEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqInstallStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqInstallEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqCompleteStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqCompleteEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOtherFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpportunities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequiresInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemArchitect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApproxValueMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFurnitureDealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApproxValueMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreditHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenReceivables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelledOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBooked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPunchlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDropDowns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchDropDowns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlProjectAnalysisOptions
            // 
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.txtSearchDropDowns);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboEndUser);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboBillTo);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboNextTouchDate);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboCorpDiv);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkPunchlist);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkGSA);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboArchitect);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboFurnitureDealer);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.txtApproxValueMax);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.txtApproxValueMin);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkBid);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkOpenReceivables);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkComplete);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkCancelledOnly);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkIncludeCancelled);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkRequiresInstall);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkCreditHold);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkInvoiced);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkBooked);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.chkOpportunities);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtReqCompleteEnd);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtReqCompleteStart);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtReqInstallEnd);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtReqInstallStart);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtReqShipEnd);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtReqShipStart);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtInvoicedEnd);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtInvoicedStart);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtBookedEnd);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtBookedStart);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtCreatedEnd);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtDecisionEnd);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtCreatedStart);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtQuotedEnd);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtDecisionStart);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.dtQuotedStart);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboInstallCompleted);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboLastFinalInvoiceDate);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboBookDate);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboQuoteDate);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboDecisionDate);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.btnClearFilters);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.txtQuery);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.btnRunQuery);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboProjectCreateDate);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.listDropDowns);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboEstOrderDate);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboEstInstallDate);
            this.layoutControlProjectAnalysisOptions.Controls.Add(this.cboEstComplete);
            this.layoutControlProjectAnalysisOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlProjectAnalysisOptions.Location = new System.Drawing.Point(0, 0);
            this.layoutControlProjectAnalysisOptions.Name = "layoutControlProjectAnalysisOptions";
            this.layoutControlProjectAnalysisOptions.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2283, 931, 975, 600);
            this.layoutControlProjectAnalysisOptions.Root = this.Root;
            this.layoutControlProjectAnalysisOptions.Size = new System.Drawing.Size(1728, 889);
            this.layoutControlProjectAnalysisOptions.TabIndex = 0;
            this.layoutControlProjectAnalysisOptions.Text = "layoutControl1";
            // 
            // txtSearchDropDowns
            // 
            this.txtSearchDropDowns.Client = this.listDropDowns;
            this.txtSearchDropDowns.Location = new System.Drawing.Point(14, 102);
            this.txtSearchDropDowns.Name = "txtSearchDropDowns";
            this.txtSearchDropDowns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.txtSearchDropDowns.Properties.Client = this.listDropDowns;
            this.txtSearchDropDowns.Size = new System.Drawing.Size(278, 32);
            this.txtSearchDropDowns.StyleController = this.layoutControlProjectAnalysisOptions;
            this.txtSearchDropDowns.TabIndex = 51;
            // 
            // listDropDowns
            // 
            this.listDropDowns.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colText});
            this.listDropDowns.FixedLineWidth = 3;
            this.listDropDowns.HorzScrollStep = 4;
            this.listDropDowns.Location = new System.Drawing.Point(11, 137);
            this.listDropDowns.Margin = new System.Windows.Forms.Padding(4);
            this.listDropDowns.MinWidth = 30;
            this.listDropDowns.Name = "listDropDowns";
            this.listDropDowns.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.listDropDowns.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.listDropDowns.OptionsSelection.MultiSelect = true;
            this.listDropDowns.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.listDropDowns.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
            this.listDropDowns.OptionsView.ShowColumns = false;
            this.listDropDowns.OptionsView.ShowHorzLines = false;
            this.listDropDowns.OptionsView.ShowIndentAsRowStyle = true;
            this.listDropDowns.OptionsView.ShowIndicator = false;
            this.listDropDowns.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
            this.listDropDowns.OptionsView.ShowVertLines = false;
            this.listDropDowns.Size = new System.Drawing.Size(284, 741);
            this.listDropDowns.TabIndex = 19;
            this.listDropDowns.TreeLevelWidth = 36;
            this.listDropDowns.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.listDropDowns_NodeCellStyle);
            this.listDropDowns.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.listDropDowns_AfterCheckNode);
            // 
            // colText
            // 
            this.colText.Caption = "Text";
            this.colText.FieldName = "Text";
            this.colText.MinWidth = 30;
            this.colText.Name = "colText";
            this.colText.Visible = true;
            this.colText.VisibleIndex = 0;
            this.colText.Width = 112;
            // 
            // cboEndUser
            // 
            this.cboEndUser.Location = new System.Drawing.Point(1474, 309);
            this.cboEndUser.Name = "cboEndUser";
            this.cboEndUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEndUser.Properties.NullText = "";
            this.cboEndUser.Size = new System.Drawing.Size(233, 32);
            this.cboEndUser.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboEndUser.TabIndex = 50;
            this.cboEndUser.EditValueChanged += new System.EventHandler(this.cboEndUser_EditValueChanged);
            // 
            // cboBillTo
            // 
            this.cboBillTo.Location = new System.Drawing.Point(1474, 347);
            this.cboBillTo.Name = "cboBillTo";
            this.cboBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillTo.Properties.NullText = "";
            this.cboBillTo.Size = new System.Drawing.Size(233, 32);
            this.cboBillTo.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboBillTo.TabIndex = 52;
            this.cboBillTo.EditValueChanged += new System.EventHandler(this.cboBillTo_EditValueChanged);
            // 
            // cboNextTouchDate
            // 
            this.cboNextTouchDate.Location = new System.Drawing.Point(494, 399);
            this.cboNextTouchDate.Name = "cboNextTouchDate";
            this.cboNextTouchDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNextTouchDate.Properties.NullText = "";
            this.cboNextTouchDate.Size = new System.Drawing.Size(185, 32);
            this.cboNextTouchDate.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboNextTouchDate.TabIndex = 46;
            this.cboNextTouchDate.EditValueChanged += new System.EventHandler(this.cboNextTouchDate_EditValueChanged);
            // 
            // cboCorpDiv
            // 
            this.cboCorpDiv.Location = new System.Drawing.Point(81, 50);
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorpDiv.Properties.NullText = "";
            this.cboCorpDiv.Size = new System.Drawing.Size(211, 32);
            this.cboCorpDiv.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboCorpDiv.TabIndex = 45;
            this.cboCorpDiv.EditValueChanged += new System.EventHandler(this.cboCorpDiv_EditValueChanged);
            // 
            // chkPunchlist
            // 
            this.chkPunchlist.Location = new System.Drawing.Point(1529, 227);
            this.chkPunchlist.Name = "chkPunchlist";
            this.chkPunchlist.Properties.Caption = "Punchlist";
            this.chkPunchlist.Size = new System.Drawing.Size(178, 28);
            this.chkPunchlist.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkPunchlist.TabIndex = 44;
            this.chkPunchlist.CheckedChanged += new System.EventHandler(this.chkPunchlist_CheckedChanged);
            // 
            // chkGSA
            // 
            this.chkGSA.Location = new System.Drawing.Point(1529, 125);
            this.chkGSA.Name = "chkGSA";
            this.chkGSA.Properties.Caption = "GSA / Direct Bill";
            this.chkGSA.Size = new System.Drawing.Size(178, 28);
            this.chkGSA.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkGSA.TabIndex = 43;
            this.chkGSA.CheckedChanged += new System.EventHandler(this.chkGSA_CheckedChanged);
            // 
            // cboArchitect
            // 
            this.cboArchitect.Location = new System.Drawing.Point(1474, 385);
            this.cboArchitect.Name = "cboArchitect";
            this.cboArchitect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboArchitect.Properties.NullText = "";
            this.cboArchitect.Size = new System.Drawing.Size(233, 32);
            this.cboArchitect.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboArchitect.TabIndex = 42;
            this.cboArchitect.EditValueChanged += new System.EventHandler(this.cboArchitect_EditValueChanged);
            // 
            // cboFurnitureDealer
            // 
            this.cboFurnitureDealer.Location = new System.Drawing.Point(1474, 347);
            this.cboFurnitureDealer.Name = "cboFurnitureDealer";
            this.cboFurnitureDealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFurnitureDealer.Properties.NullText = "";
            this.cboFurnitureDealer.Size = new System.Drawing.Size(233, 32);
            this.cboFurnitureDealer.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboFurnitureDealer.TabIndex = 41;
            this.cboFurnitureDealer.EditValueChanged += new System.EventHandler(this.cboFurnitureDealer_EditValueChanged);
            // 
            // txtApproxValueMax
            // 
            this.txtApproxValueMax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtApproxValueMax.Location = new System.Drawing.Point(1592, 271);
            this.txtApproxValueMax.Name = "txtApproxValueMax";
            this.txtApproxValueMax.Properties.DisplayFormat.FormatString = "C2";
            this.txtApproxValueMax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtApproxValueMax.Size = new System.Drawing.Size(115, 32);
            this.txtApproxValueMax.StyleController = this.layoutControlProjectAnalysisOptions;
            this.txtApproxValueMax.TabIndex = 40;
            this.txtApproxValueMax.ValueChanged += new System.EventHandler(this.txtApproxValueMax_ValueChanged);
            // 
            // txtApproxValueMin
            // 
            this.txtApproxValueMin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtApproxValueMin.Location = new System.Drawing.Point(1474, 271);
            this.txtApproxValueMin.Name = "txtApproxValueMin";
            this.txtApproxValueMin.Properties.DisplayFormat.FormatString = "C2";
            this.txtApproxValueMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtApproxValueMin.Size = new System.Drawing.Size(112, 32);
            this.txtApproxValueMin.StyleController = this.layoutControlProjectAnalysisOptions;
            this.txtApproxValueMin.TabIndex = 39;
            this.txtApproxValueMin.ValueChanged += new System.EventHandler(this.txtApproxValueMin_ValueChanged);
            // 
            // chkBid
            // 
            this.chkBid.Location = new System.Drawing.Point(1529, 159);
            this.chkBid.Name = "chkBid";
            this.chkBid.Properties.Caption = "Bid";
            this.chkBid.Size = new System.Drawing.Size(178, 28);
            this.chkBid.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkBid.TabIndex = 38;
            this.chkBid.CheckedChanged += new System.EventHandler(this.chkBid_CheckedChanged);
            // 
            // chkOpenReceivables
            // 
            this.chkOpenReceivables.Location = new System.Drawing.Point(1293, 193);
            this.chkOpenReceivables.Name = "chkOpenReceivables";
            this.chkOpenReceivables.Properties.Caption = "Open Receivables";
            this.chkOpenReceivables.Size = new System.Drawing.Size(220, 28);
            this.chkOpenReceivables.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkOpenReceivables.TabIndex = 37;
            this.chkOpenReceivables.CheckedChanged += new System.EventHandler(this.chkOpenReceivables_CheckedChanged);
            // 
            // chkComplete
            // 
            this.chkComplete.Location = new System.Drawing.Point(1293, 227);
            this.chkComplete.Name = "chkComplete";
            this.chkComplete.Properties.Caption = "Complete";
            this.chkComplete.Size = new System.Drawing.Size(220, 28);
            this.chkComplete.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkComplete.TabIndex = 36;
            this.chkComplete.CheckedChanged += new System.EventHandler(this.chkComplete_CheckedChanged);
            // 
            // chkCancelledOnly
            // 
            this.chkCancelledOnly.Location = new System.Drawing.Point(1529, 57);
            this.chkCancelledOnly.Name = "chkCancelledOnly";
            this.chkCancelledOnly.Properties.Caption = "Cancelled Only";
            this.chkCancelledOnly.Size = new System.Drawing.Size(178, 28);
            this.chkCancelledOnly.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkCancelledOnly.TabIndex = 35;
            this.chkCancelledOnly.CheckedChanged += new System.EventHandler(this.chkCancelledOnly_CheckedChanged);
            // 
            // chkIncludeCancelled
            // 
            this.chkIncludeCancelled.Location = new System.Drawing.Point(1529, 193);
            this.chkIncludeCancelled.Name = "chkIncludeCancelled";
            this.chkIncludeCancelled.Properties.Caption = "Include Cancelled";
            this.chkIncludeCancelled.Size = new System.Drawing.Size(178, 28);
            this.chkIncludeCancelled.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkIncludeCancelled.TabIndex = 34;
            this.chkIncludeCancelled.CheckedChanged += new System.EventHandler(this.chkIncludeCancelled_CheckedChanged);
            // 
            // chkRequiresInstall
            // 
            this.chkRequiresInstall.Location = new System.Drawing.Point(1293, 159);
            this.chkRequiresInstall.Name = "chkRequiresInstall";
            this.chkRequiresInstall.Properties.Caption = "Requires Install";
            this.chkRequiresInstall.Size = new System.Drawing.Size(220, 28);
            this.chkRequiresInstall.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkRequiresInstall.TabIndex = 33;
            this.chkRequiresInstall.CheckedChanged += new System.EventHandler(this.chkRequiresInstall_CheckedChanged);
            // 
            // chkCreditHold
            // 
            this.chkCreditHold.Location = new System.Drawing.Point(1293, 125);
            this.chkCreditHold.Name = "chkCreditHold";
            this.chkCreditHold.Properties.Caption = "On Credit Hold";
            this.chkCreditHold.Size = new System.Drawing.Size(220, 28);
            this.chkCreditHold.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkCreditHold.TabIndex = 32;
            this.chkCreditHold.CheckedChanged += new System.EventHandler(this.chkCreditHold_CheckedChanged);
            // 
            // chkInvoiced
            // 
            this.chkInvoiced.Location = new System.Drawing.Point(1293, 91);
            this.chkInvoiced.Name = "chkInvoiced";
            this.chkInvoiced.Properties.Caption = "Invoiced";
            this.chkInvoiced.Size = new System.Drawing.Size(220, 28);
            this.chkInvoiced.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkInvoiced.TabIndex = 31;
            this.chkInvoiced.CheckedChanged += new System.EventHandler(this.chkInvoiced_CheckedChanged);
            // 
            // chkBooked
            // 
            this.chkBooked.Location = new System.Drawing.Point(1529, 91);
            this.chkBooked.Name = "chkBooked";
            this.chkBooked.Properties.Caption = "Booked";
            this.chkBooked.Size = new System.Drawing.Size(178, 28);
            this.chkBooked.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkBooked.TabIndex = 30;
            this.chkBooked.CheckedChanged += new System.EventHandler(this.chkBooked_CheckedChanged);
            // 
            // chkOpportunities
            // 
            this.chkOpportunities.Location = new System.Drawing.Point(1293, 57);
            this.chkOpportunities.Name = "chkOpportunities";
            this.chkOpportunities.Properties.Caption = "Opportunities";
            this.chkOpportunities.Size = new System.Drawing.Size(220, 28);
            this.chkOpportunities.StyleController = this.layoutControlProjectAnalysisOptions;
            this.chkOpportunities.TabIndex = 29;
            this.chkOpportunities.CheckedChanged += new System.EventHandler(this.chkOpportunities_CheckedChanged);
            // 
            // dtReqCompleteEnd
            // 
            this.dtReqCompleteEnd.EditValue = null;
            this.dtReqCompleteEnd.Location = new System.Drawing.Point(1083, 323);
            this.dtReqCompleteEnd.Name = "dtReqCompleteEnd";
            this.dtReqCompleteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqCompleteEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqCompleteEnd.Size = new System.Drawing.Size(182, 32);
            this.dtReqCompleteEnd.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtReqCompleteEnd.TabIndex = 28;
            this.dtReqCompleteEnd.EditValueChanged += new System.EventHandler(this.dtReqCompleteEnd_EditValueChanged);
            // 
            // dtReqCompleteStart
            // 
            this.dtReqCompleteStart.EditValue = null;
            this.dtReqCompleteStart.Location = new System.Drawing.Point(888, 323);
            this.dtReqCompleteStart.Name = "dtReqCompleteStart";
            this.dtReqCompleteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqCompleteStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqCompleteStart.Size = new System.Drawing.Size(176, 32);
            this.dtReqCompleteStart.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtReqCompleteStart.TabIndex = 27;
            this.dtReqCompleteStart.EditValueChanged += new System.EventHandler(this.dtReqCompleteStart_EditValueChanged);
            // 
            // dtReqInstallEnd
            // 
            this.dtReqInstallEnd.EditValue = null;
            this.dtReqInstallEnd.Location = new System.Drawing.Point(1083, 285);
            this.dtReqInstallEnd.Name = "dtReqInstallEnd";
            this.dtReqInstallEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqInstallEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqInstallEnd.Size = new System.Drawing.Size(182, 32);
            this.dtReqInstallEnd.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtReqInstallEnd.TabIndex = 26;
            this.dtReqInstallEnd.EditValueChanged += new System.EventHandler(this.dtReqInstallEnd_EditValueChanged);
            // 
            // dtReqInstallStart
            // 
            this.dtReqInstallStart.EditValue = null;
            this.dtReqInstallStart.Location = new System.Drawing.Point(888, 285);
            this.dtReqInstallStart.Name = "dtReqInstallStart";
            this.dtReqInstallStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqInstallStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqInstallStart.Size = new System.Drawing.Size(176, 32);
            this.dtReqInstallStart.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtReqInstallStart.TabIndex = 25;
            this.dtReqInstallStart.EditValueChanged += new System.EventHandler(this.dtReqInstallStart_EditValueChanged);
            // 
            // dtReqShipEnd
            // 
            this.dtReqShipEnd.EditValue = null;
            this.dtReqShipEnd.Location = new System.Drawing.Point(1083, 247);
            this.dtReqShipEnd.Name = "dtReqShipEnd";
            this.dtReqShipEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqShipEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqShipEnd.Size = new System.Drawing.Size(182, 32);
            this.dtReqShipEnd.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtReqShipEnd.TabIndex = 24;
            this.dtReqShipEnd.EditValueChanged += new System.EventHandler(this.dtReqShipEnd_EditValueChanged);
            // 
            // dtReqShipStart
            // 
            this.dtReqShipStart.EditValue = null;
            this.dtReqShipStart.Location = new System.Drawing.Point(888, 247);
            this.dtReqShipStart.Name = "dtReqShipStart";
            this.dtReqShipStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqShipStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqShipStart.Size = new System.Drawing.Size(176, 32);
            this.dtReqShipStart.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtReqShipStart.TabIndex = 23;
            this.dtReqShipStart.EditValueChanged += new System.EventHandler(this.dtReqShipStart_EditValueChanged);
            // 
            // dtInvoicedEnd
            // 
            this.dtInvoicedEnd.EditValue = null;
            this.dtInvoicedEnd.Location = new System.Drawing.Point(1083, 209);
            this.dtInvoicedEnd.Name = "dtInvoicedEnd";
            this.dtInvoicedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedEnd.Size = new System.Drawing.Size(182, 32);
            this.dtInvoicedEnd.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtInvoicedEnd.TabIndex = 22;
            this.dtInvoicedEnd.EditValueChanged += new System.EventHandler(this.dtInvoicedEnd_EditValueChanged);
            // 
            // dtInvoicedStart
            // 
            this.dtInvoicedStart.EditValue = null;
            this.dtInvoicedStart.Location = new System.Drawing.Point(888, 209);
            this.dtInvoicedStart.Name = "dtInvoicedStart";
            this.dtInvoicedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedStart.Size = new System.Drawing.Size(176, 32);
            this.dtInvoicedStart.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtInvoicedStart.TabIndex = 21;
            this.dtInvoicedStart.EditValueChanged += new System.EventHandler(this.dtInvoicedStart_EditValueChanged);
            // 
            // dtBookedEnd
            // 
            this.dtBookedEnd.EditValue = null;
            this.dtBookedEnd.Location = new System.Drawing.Point(1083, 171);
            this.dtBookedEnd.Name = "dtBookedEnd";
            this.dtBookedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookedEnd.Size = new System.Drawing.Size(182, 32);
            this.dtBookedEnd.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtBookedEnd.TabIndex = 20;
            this.dtBookedEnd.EditValueChanged += new System.EventHandler(this.dtBookedEnd_EditValueChanged);
            // 
            // dtBookedStart
            // 
            this.dtBookedStart.EditValue = null;
            this.dtBookedStart.Location = new System.Drawing.Point(888, 171);
            this.dtBookedStart.Name = "dtBookedStart";
            this.dtBookedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookedStart.Size = new System.Drawing.Size(176, 32);
            this.dtBookedStart.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtBookedStart.TabIndex = 19;
            this.dtBookedStart.EditValueChanged += new System.EventHandler(this.dtBookedStart_EditValueChanged);
            // 
            // dtCreatedEnd
            // 
            this.dtCreatedEnd.EditValue = null;
            this.dtCreatedEnd.Location = new System.Drawing.Point(1083, 133);
            this.dtCreatedEnd.Name = "dtCreatedEnd";
            this.dtCreatedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedEnd.Size = new System.Drawing.Size(182, 32);
            this.dtCreatedEnd.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtCreatedEnd.TabIndex = 18;
            this.dtCreatedEnd.EditValueChanged += new System.EventHandler(this.dtCreatedEnd_EditValueChanged);
            // 
            // dtDecisionEnd
            // 
            this.dtDecisionEnd.EditValue = null;
            this.dtDecisionEnd.Location = new System.Drawing.Point(1083, 95);
            this.dtDecisionEnd.Name = "dtDecisionEnd";
            this.dtDecisionEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDecisionEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDecisionEnd.Size = new System.Drawing.Size(182, 32);
            this.dtDecisionEnd.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtDecisionEnd.TabIndex = 17;
            this.dtDecisionEnd.EditValueChanged += new System.EventHandler(this.dtDecisionEnd_EditValueChanged);
            // 
            // dtCreatedStart
            // 
            this.dtCreatedStart.EditValue = null;
            this.dtCreatedStart.Location = new System.Drawing.Point(888, 133);
            this.dtCreatedStart.Name = "dtCreatedStart";
            this.dtCreatedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedStart.Size = new System.Drawing.Size(176, 32);
            this.dtCreatedStart.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtCreatedStart.TabIndex = 16;
            this.dtCreatedStart.EditValueChanged += new System.EventHandler(this.dtCreatedStart_EditValueChanged);
            // 
            // dtQuotedEnd
            // 
            this.dtQuotedEnd.EditValue = null;
            this.dtQuotedEnd.Location = new System.Drawing.Point(1083, 57);
            this.dtQuotedEnd.Name = "dtQuotedEnd";
            this.dtQuotedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtQuotedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtQuotedEnd.Size = new System.Drawing.Size(182, 32);
            this.dtQuotedEnd.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtQuotedEnd.TabIndex = 15;
            this.dtQuotedEnd.EditValueChanged += new System.EventHandler(this.dtQuotedEnd_EditValueChanged);
            // 
            // dtDecisionStart
            // 
            this.dtDecisionStart.EditValue = null;
            this.dtDecisionStart.Location = new System.Drawing.Point(888, 95);
            this.dtDecisionStart.Name = "dtDecisionStart";
            this.dtDecisionStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDecisionStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDecisionStart.Size = new System.Drawing.Size(176, 32);
            this.dtDecisionStart.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtDecisionStart.TabIndex = 14;
            this.dtDecisionStart.EditValueChanged += new System.EventHandler(this.dtDecisionStart_EditValueChanged);
            // 
            // dtQuotedStart
            // 
            this.dtQuotedStart.EditValue = null;
            this.dtQuotedStart.Location = new System.Drawing.Point(888, 57);
            this.dtQuotedStart.Name = "dtQuotedStart";
            this.dtQuotedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtQuotedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtQuotedStart.Size = new System.Drawing.Size(176, 32);
            this.dtQuotedStart.StyleController = this.layoutControlProjectAnalysisOptions;
            this.dtQuotedStart.TabIndex = 13;
            this.dtQuotedStart.EditValueChanged += new System.EventHandler(this.dtQuotedStart_EditValueChanged);
            // 
            // cboInstallCompleted
            // 
            this.cboInstallCompleted.Location = new System.Drawing.Point(494, 247);
            this.cboInstallCompleted.Name = "cboInstallCompleted";
            this.cboInstallCompleted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstallCompleted.Properties.NullText = "";
            this.cboInstallCompleted.Size = new System.Drawing.Size(185, 32);
            this.cboInstallCompleted.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboInstallCompleted.TabIndex = 12;
            this.cboInstallCompleted.EditValueChanged += new System.EventHandler(this.cboInstallCompleted_EditValueChanged);
            // 
            // cboLastFinalInvoiceDate
            // 
            this.cboLastFinalInvoiceDate.Location = new System.Drawing.Point(494, 209);
            this.cboLastFinalInvoiceDate.Name = "cboLastFinalInvoiceDate";
            this.cboLastFinalInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLastFinalInvoiceDate.Properties.NullText = "";
            this.cboLastFinalInvoiceDate.Size = new System.Drawing.Size(185, 32);
            this.cboLastFinalInvoiceDate.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboLastFinalInvoiceDate.TabIndex = 11;
            this.cboLastFinalInvoiceDate.EditValueChanged += new System.EventHandler(this.cboLastFinalInvoiceDate_EditValueChanged);
            // 
            // cboBookDate
            // 
            this.cboBookDate.Location = new System.Drawing.Point(494, 171);
            this.cboBookDate.Name = "cboBookDate";
            this.cboBookDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBookDate.Properties.NullText = "";
            this.cboBookDate.Size = new System.Drawing.Size(185, 32);
            this.cboBookDate.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboBookDate.TabIndex = 10;
            this.cboBookDate.EditValueChanged += new System.EventHandler(this.cboBookDate_EditValueChanged);
            // 
            // cboQuoteDate
            // 
            this.cboQuoteDate.Location = new System.Drawing.Point(494, 133);
            this.cboQuoteDate.Name = "cboQuoteDate";
            this.cboQuoteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboQuoteDate.Properties.NullText = "";
            this.cboQuoteDate.Size = new System.Drawing.Size(185, 32);
            this.cboQuoteDate.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboQuoteDate.TabIndex = 9;
            this.cboQuoteDate.EditValueChanged += new System.EventHandler(this.cboQuoteDate_EditValueChanged);
            // 
            // cboDecisionDate
            // 
            this.cboDecisionDate.Location = new System.Drawing.Point(494, 95);
            this.cboDecisionDate.Name = "cboDecisionDate";
            this.cboDecisionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDecisionDate.Properties.NullText = "";
            this.cboDecisionDate.Size = new System.Drawing.Size(185, 32);
            this.cboDecisionDate.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboDecisionDate.TabIndex = 8;
            this.cboDecisionDate.EditValueChanged += new System.EventHandler(this.cboDecisionDate_EditValueChanged);
            // 
            // btnClearFilters
            // 
            this.btnClearFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearFilters.ImageOptions.SvgImage")));
            this.btnClearFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnClearFilters.Location = new System.Drawing.Point(1163, 843);
            this.btnClearFilters.Name = "btnClearFilters";
            this.btnClearFilters.Size = new System.Drawing.Size(263, 36);
            this.btnClearFilters.StyleController = this.layoutControlProjectAnalysisOptions;
            this.btnClearFilters.TabIndex = 6;
            this.btnClearFilters.Text = "Clear Filters";
            this.btnClearFilters.Click += new System.EventHandler(this.btnClearFilters_Click);
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(306, 528);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(1408, 287);
            this.txtQuery.StyleController = this.layoutControlProjectAnalysisOptions;
            this.txtQuery.TabIndex = 5;
            // 
            // btnRunQuery
            // 
            this.btnRunQuery.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRunQuery.ImageOptions.SvgImage")));
            this.btnRunQuery.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRunQuery.Location = new System.Drawing.Point(1432, 843);
            this.btnRunQuery.Name = "btnRunQuery";
            this.btnRunQuery.Size = new System.Drawing.Size(286, 36);
            this.btnRunQuery.StyleController = this.layoutControlProjectAnalysisOptions;
            this.btnRunQuery.TabIndex = 4;
            this.btnRunQuery.Text = "Run Query";
            this.btnRunQuery.Click += new System.EventHandler(this.btnRunQuery_Click);
            // 
            // cboProjectCreateDate
            // 
            this.cboProjectCreateDate.Location = new System.Drawing.Point(494, 57);
            this.cboProjectCreateDate.Name = "cboProjectCreateDate";
            this.cboProjectCreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectCreateDate.Properties.NullText = "";
            this.cboProjectCreateDate.Properties.PopupSizeable = false;
            this.cboProjectCreateDate.Size = new System.Drawing.Size(185, 32);
            this.cboProjectCreateDate.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboProjectCreateDate.TabIndex = 7;
            this.cboProjectCreateDate.EditValueChanged += new System.EventHandler(this.cboProjectCreateDate_EditValueChanged);
            // 
            // cboEstOrderDate
            // 
            this.cboEstOrderDate.Location = new System.Drawing.Point(494, 285);
            this.cboEstOrderDate.Name = "cboEstOrderDate";
            this.cboEstOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEstOrderDate.Properties.DisplayFormat.FormatString = "d";
            this.cboEstOrderDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboEstOrderDate.Properties.EditFormat.FormatString = "d";
            this.cboEstOrderDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboEstOrderDate.Properties.NullText = "";
            this.cboEstOrderDate.Properties.PopupSizeable = false;
            this.cboEstOrderDate.Size = new System.Drawing.Size(185, 32);
            this.cboEstOrderDate.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboEstOrderDate.TabIndex = 47;
            this.cboEstOrderDate.EditValueChanged += new System.EventHandler(this.cboEstOrderDate_EditValueChanged);
            // 
            // cboEstInstallDate
            // 
            this.cboEstInstallDate.Location = new System.Drawing.Point(494, 323);
            this.cboEstInstallDate.Name = "cboEstInstallDate";
            this.cboEstInstallDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEstInstallDate.Properties.DisplayFormat.FormatString = "d";
            this.cboEstInstallDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboEstInstallDate.Properties.EditFormat.FormatString = "d";
            this.cboEstInstallDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboEstInstallDate.Properties.NullText = "";
            this.cboEstInstallDate.Size = new System.Drawing.Size(185, 32);
            this.cboEstInstallDate.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboEstInstallDate.TabIndex = 48;
            this.cboEstInstallDate.EditValueChanged += new System.EventHandler(this.cboEstInstallDate_EditValueChanged);
            // 
            // cboEstComplete
            // 
            this.cboEstComplete.Location = new System.Drawing.Point(494, 361);
            this.cboEstComplete.Name = "cboEstComplete";
            this.cboEstComplete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEstComplete.Properties.DisplayFormat.FormatString = "d";
            this.cboEstComplete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboEstComplete.Properties.EditFormat.FormatString = "d";
            this.cboEstComplete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboEstComplete.Properties.NullText = "";
            this.cboEstComplete.Size = new System.Drawing.Size(185, 32);
            this.cboEstComplete.StyleController = this.layoutControlProjectAnalysisOptions;
            this.cboEstComplete.TabIndex = 49;
            this.cboEstComplete.EditValueChanged += new System.EventHandler(this.cboEstComplete_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemRunQuery,
            this.layoutGroupQuery,
            this.layoutControlItem1,
            this.layoutGroupPredefinedRanges,
            this.layoutGroupCustomDateRanges,
            this.layoutGroupOtherFilters,
            this.emptySpaceItem5,
            this.emptySpaceItem4,
            this.emptySpaceItem8,
            this.layoutGroupDropDowns});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1728, 889);
            this.Root.TextVisible = false;
            // 
            // layoutItemRunQuery
            // 
            this.layoutItemRunQuery.Control = this.btnRunQuery;
            this.layoutItemRunQuery.Location = new System.Drawing.Point(1422, 833);
            this.layoutItemRunQuery.Name = "layoutItemRunQuery";
            this.layoutItemRunQuery.Size = new System.Drawing.Size(292, 42);
            this.layoutItemRunQuery.TextVisible = false;
            // 
            // layoutGroupQuery
            // 
            this.layoutGroupQuery.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupQuery.CaptionImageOptions.SvgImage")));
            this.layoutGroupQuery.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Filter Columns";
            toolTipItem1.Text = "Select which columns you would actually to load in.\r\n\r\nReducing the selected colu" +
    "mns may dramatically improve\r\nperformance.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.layoutGroupQuery.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Filter Columns", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnFilterColumns", -1)});
            this.layoutGroupQuery.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupQuery.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemQueryText});
            this.layoutGroupQuery.Location = new System.Drawing.Point(292, 477);
            this.layoutGroupQuery.Name = "layoutGroupQuery";
            this.layoutGroupQuery.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupQuery.Size = new System.Drawing.Size(1422, 338);
            this.layoutGroupQuery.Text = "Query";
            this.layoutGroupQuery.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupQuery_CustomButtonClick);
            // 
            // layoutItemQueryText
            // 
            this.layoutItemQueryText.Control = this.txtQuery;
            this.layoutItemQueryText.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQueryText.Name = "layoutItemQueryText";
            this.layoutItemQueryText.Size = new System.Drawing.Size(1414, 293);
            this.layoutItemQueryText.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnClearFilters;
            this.layoutControlItem1.Location = new System.Drawing.Point(1153, 833);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(269, 42);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutGroupPredefinedRanges
            // 
            this.layoutGroupPredefinedRanges.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPredefinedRanges.CaptionImageOptions.SvgImage")));
            this.layoutGroupPredefinedRanges.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPredefinedRanges.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCreated,
            this.layoutItemDecisionDate,
            this.layoutItemQuoteDate,
            this.layoutControlItem4,
            this.layoutItemLastFinalInvoice,
            this.layoutItemInstallCompleted,
            this.emptySpaceItem3,
            this.layoutItemNextTouchDate,
            this.layoutItemEstOrderDate,
            this.layoutItemEstInstallDate,
            this.layoutItemEstCompletionDate});
            this.layoutGroupPredefinedRanges.Location = new System.Drawing.Point(292, 0);
            this.layoutGroupPredefinedRanges.Name = "layoutGroupPredefinedRanges";
            this.layoutGroupPredefinedRanges.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupPredefinedRanges.Size = new System.Drawing.Size(394, 464);
            this.layoutGroupPredefinedRanges.Text = "Predefined Date Ranges";
            // 
            // layoutItemCreated
            // 
            this.layoutItemCreated.Control = this.cboProjectCreateDate;
            this.layoutItemCreated.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCreated.Name = "layoutItemCreated";
            this.layoutItemCreated.Size = new System.Drawing.Size(372, 38);
            this.layoutItemCreated.Text = "Created";
            this.layoutItemCreated.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemDecisionDate
            // 
            this.layoutItemDecisionDate.Control = this.cboDecisionDate;
            this.layoutItemDecisionDate.Location = new System.Drawing.Point(0, 38);
            this.layoutItemDecisionDate.Name = "layoutItemDecisionDate";
            this.layoutItemDecisionDate.Size = new System.Drawing.Size(372, 38);
            this.layoutItemDecisionDate.Text = "Decision ";
            this.layoutItemDecisionDate.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemQuoteDate
            // 
            this.layoutItemQuoteDate.Control = this.cboQuoteDate;
            this.layoutItemQuoteDate.Location = new System.Drawing.Point(0, 76);
            this.layoutItemQuoteDate.Name = "layoutItemQuoteDate";
            this.layoutItemQuoteDate.Size = new System.Drawing.Size(372, 38);
            this.layoutItemQuoteDate.Text = "Quote ";
            this.layoutItemQuoteDate.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cboBookDate;
            this.layoutControlItem4.CustomizationFormText = "layoutItemJobBookDate";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(372, 38);
            this.layoutControlItem4.Text = "Book Date";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemLastFinalInvoice
            // 
            this.layoutItemLastFinalInvoice.Control = this.cboLastFinalInvoiceDate;
            this.layoutItemLastFinalInvoice.Location = new System.Drawing.Point(0, 152);
            this.layoutItemLastFinalInvoice.Name = "layoutItemLastFinalInvoice";
            this.layoutItemLastFinalInvoice.Size = new System.Drawing.Size(372, 38);
            this.layoutItemLastFinalInvoice.Text = "Last Final Invoice";
            this.layoutItemLastFinalInvoice.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemInstallCompleted
            // 
            this.layoutItemInstallCompleted.Control = this.cboInstallCompleted;
            this.layoutItemInstallCompleted.Location = new System.Drawing.Point(0, 190);
            this.layoutItemInstallCompleted.Name = "layoutItemInstallCompleted";
            this.layoutItemInstallCompleted.Size = new System.Drawing.Size(372, 38);
            this.layoutItemInstallCompleted.Text = "Install Completed";
            this.layoutItemInstallCompleted.TextSize = new System.Drawing.Size(163, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 380);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(372, 26);
            // 
            // layoutItemNextTouchDate
            // 
            this.layoutItemNextTouchDate.Control = this.cboNextTouchDate;
            this.layoutItemNextTouchDate.Location = new System.Drawing.Point(0, 342);
            this.layoutItemNextTouchDate.Name = "layoutItemNextTouchDate";
            this.layoutItemNextTouchDate.Size = new System.Drawing.Size(372, 38);
            this.layoutItemNextTouchDate.Text = "Next Touch";
            this.layoutItemNextTouchDate.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemEstOrderDate
            // 
            this.layoutItemEstOrderDate.Control = this.cboEstOrderDate;
            this.layoutItemEstOrderDate.Location = new System.Drawing.Point(0, 228);
            this.layoutItemEstOrderDate.Name = "layoutItemEstOrderDate";
            this.layoutItemEstOrderDate.Size = new System.Drawing.Size(372, 38);
            this.layoutItemEstOrderDate.Text = "Est Order";
            this.layoutItemEstOrderDate.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemEstInstallDate
            // 
            this.layoutItemEstInstallDate.Control = this.cboEstInstallDate;
            this.layoutItemEstInstallDate.Location = new System.Drawing.Point(0, 266);
            this.layoutItemEstInstallDate.Name = "layoutItemEstInstallDate";
            this.layoutItemEstInstallDate.Size = new System.Drawing.Size(372, 38);
            this.layoutItemEstInstallDate.Text = "Est Install";
            this.layoutItemEstInstallDate.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemEstCompletionDate
            // 
            this.layoutItemEstCompletionDate.Control = this.cboEstComplete;
            this.layoutItemEstCompletionDate.Location = new System.Drawing.Point(0, 304);
            this.layoutItemEstCompletionDate.Name = "layoutItemEstCompletionDate";
            this.layoutItemEstCompletionDate.Size = new System.Drawing.Size(372, 38);
            this.layoutItemEstCompletionDate.Text = "Est Complete";
            this.layoutItemEstCompletionDate.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutGroupCustomDateRanges
            // 
            this.layoutGroupCustomDateRanges.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCustomDateRanges.CaptionImageOptions.SvgImage")));
            this.layoutGroupCustomDateRanges.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupCustomDateRanges.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemQuoteStart,
            this.layoutItemDecisionStart,
            this.layoutItemCreateStart,
            this.layoutItemBookStart,
            this.layoutItemInvoiceStart,
            this.layoutItemInvoiceEnd,
            this.layoutItemBookEnd,
            this.layoutItemDecisionEnd,
            this.layoutItemQuoteEnd,
            this.layoutItemCreateEnd,
            this.layoutItemReqShipStart,
            this.layoutItemReqShipEnd,
            this.layoutItemReqInstallStart,
            this.layoutItemReqInstallEnd,
            this.layoutItemReqCompleteStart,
            this.layoutItemReqCompleteEnd,
            this.emptySpaceItem2,
            this.emptySpaceItem10,
            this.emptySpaceItem11});
            this.layoutGroupCustomDateRanges.Location = new System.Drawing.Point(686, 0);
            this.layoutGroupCustomDateRanges.Name = "layoutGroupCustomDateRanges";
            this.layoutGroupCustomDateRanges.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupCustomDateRanges.Size = new System.Drawing.Size(586, 464);
            this.layoutGroupCustomDateRanges.Text = "Custom Date Ranges";
            // 
            // layoutItemQuoteStart
            // 
            this.layoutItemQuoteStart.Control = this.dtQuotedStart;
            this.layoutItemQuoteStart.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQuoteStart.Name = "layoutItemQuoteStart";
            this.layoutItemQuoteStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemQuoteStart.Text = "Quoted Between";
            this.layoutItemQuoteStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemDecisionStart
            // 
            this.layoutItemDecisionStart.Control = this.dtDecisionStart;
            this.layoutItemDecisionStart.Location = new System.Drawing.Point(0, 38);
            this.layoutItemDecisionStart.Name = "layoutItemDecisionStart";
            this.layoutItemDecisionStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemDecisionStart.Text = "Decision Date Between";
            this.layoutItemDecisionStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemCreateStart
            // 
            this.layoutItemCreateStart.Control = this.dtCreatedStart;
            this.layoutItemCreateStart.Location = new System.Drawing.Point(0, 76);
            this.layoutItemCreateStart.Name = "layoutItemCreateStart";
            this.layoutItemCreateStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemCreateStart.Text = "Created Between";
            this.layoutItemCreateStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemBookStart
            // 
            this.layoutItemBookStart.Control = this.dtBookedStart;
            this.layoutItemBookStart.Location = new System.Drawing.Point(0, 114);
            this.layoutItemBookStart.Name = "layoutItemBookStart";
            this.layoutItemBookStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemBookStart.Text = "Booked Between";
            this.layoutItemBookStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemInvoiceStart
            // 
            this.layoutItemInvoiceStart.Control = this.dtInvoicedStart;
            this.layoutItemInvoiceStart.Location = new System.Drawing.Point(0, 152);
            this.layoutItemInvoiceStart.Name = "layoutItemInvoiceStart";
            this.layoutItemInvoiceStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemInvoiceStart.Text = "Invoiced Between";
            this.layoutItemInvoiceStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemInvoiceEnd
            // 
            this.layoutItemInvoiceEnd.Control = this.dtInvoicedEnd;
            this.layoutItemInvoiceEnd.Location = new System.Drawing.Point(376, 152);
            this.layoutItemInvoiceEnd.Name = "layoutItemInvoiceEnd";
            this.layoutItemInvoiceEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemInvoiceEnd.TextVisible = false;
            // 
            // layoutItemBookEnd
            // 
            this.layoutItemBookEnd.Control = this.dtBookedEnd;
            this.layoutItemBookEnd.Location = new System.Drawing.Point(376, 114);
            this.layoutItemBookEnd.Name = "layoutItemBookEnd";
            this.layoutItemBookEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemBookEnd.TextVisible = false;
            // 
            // layoutItemDecisionEnd
            // 
            this.layoutItemDecisionEnd.Control = this.dtDecisionEnd;
            this.layoutItemDecisionEnd.Location = new System.Drawing.Point(376, 38);
            this.layoutItemDecisionEnd.Name = "layoutItemDecisionEnd";
            this.layoutItemDecisionEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemDecisionEnd.TextVisible = false;
            // 
            // layoutItemQuoteEnd
            // 
            this.layoutItemQuoteEnd.Control = this.dtQuotedEnd;
            this.layoutItemQuoteEnd.Location = new System.Drawing.Point(376, 0);
            this.layoutItemQuoteEnd.Name = "layoutItemQuoteEnd";
            this.layoutItemQuoteEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemQuoteEnd.TextVisible = false;
            // 
            // layoutItemCreateEnd
            // 
            this.layoutItemCreateEnd.Control = this.dtCreatedEnd;
            this.layoutItemCreateEnd.Location = new System.Drawing.Point(376, 76);
            this.layoutItemCreateEnd.Name = "layoutItemCreateEnd";
            this.layoutItemCreateEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemCreateEnd.TextVisible = false;
            // 
            // layoutItemReqShipStart
            // 
            this.layoutItemReqShipStart.Control = this.dtReqShipStart;
            this.layoutItemReqShipStart.Location = new System.Drawing.Point(0, 190);
            this.layoutItemReqShipStart.Name = "layoutItemReqShipStart";
            this.layoutItemReqShipStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemReqShipStart.Text = "Req Ship Between";
            this.layoutItemReqShipStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemReqShipEnd
            // 
            this.layoutItemReqShipEnd.Control = this.dtReqShipEnd;
            this.layoutItemReqShipEnd.Location = new System.Drawing.Point(376, 190);
            this.layoutItemReqShipEnd.Name = "layoutItemReqShipEnd";
            this.layoutItemReqShipEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemReqShipEnd.TextVisible = false;
            // 
            // layoutItemReqInstallStart
            // 
            this.layoutItemReqInstallStart.Control = this.dtReqInstallStart;
            this.layoutItemReqInstallStart.Location = new System.Drawing.Point(0, 228);
            this.layoutItemReqInstallStart.Name = "layoutItemReqInstallStart";
            this.layoutItemReqInstallStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemReqInstallStart.Text = "Req Install Between";
            this.layoutItemReqInstallStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemReqInstallEnd
            // 
            this.layoutItemReqInstallEnd.Control = this.dtReqInstallEnd;
            this.layoutItemReqInstallEnd.Location = new System.Drawing.Point(376, 228);
            this.layoutItemReqInstallEnd.Name = "layoutItemReqInstallEnd";
            this.layoutItemReqInstallEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemReqInstallEnd.TextVisible = false;
            // 
            // layoutItemReqCompleteStart
            // 
            this.layoutItemReqCompleteStart.Control = this.dtReqCompleteStart;
            this.layoutItemReqCompleteStart.Location = new System.Drawing.Point(0, 266);
            this.layoutItemReqCompleteStart.Name = "layoutItemReqCompleteStart";
            this.layoutItemReqCompleteStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemReqCompleteStart.Text = "Req Complete Between";
            this.layoutItemReqCompleteStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemReqCompleteEnd
            // 
            this.layoutItemReqCompleteEnd.Control = this.dtReqCompleteEnd;
            this.layoutItemReqCompleteEnd.Location = new System.Drawing.Point(376, 266);
            this.layoutItemReqCompleteEnd.Name = "layoutItemReqCompleteEnd";
            this.layoutItemReqCompleteEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemReqCompleteEnd.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(363, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(13, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(13, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(13, 406);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutGroupOtherFilters
            // 
            this.layoutGroupOtherFilters.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOtherFilters.CaptionImageOptions.SvgImage")));
            this.layoutGroupOtherFilters.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOtherFilters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOpportunities,
            this.layoutItemRequiresInstall,
            this.layoutItemArchitect,
            this.layoutItemApproxValueMin,
            this.layoutItemFurnitureDealer,
            this.layoutItemApproxValueMax,
            this.emptySpaceItem1,
            this.layoutItemCreditHold,
            this.layoutItemDirectBill,
            this.layoutItemOpenReceivables,
            this.layoutItemCancelledOnly,
            this.layoutItemInvoiced,
            this.layoutItemBooked,
            this.layoutItemComplete,
            this.layoutItemPunchlist,
            this.layoutItemBid,
            this.emptySpaceItem7,
            this.layoutItemEndUser,
            this.layoutItemBillTo,
            this.layoutItemCancelled,
            this.emptySpaceItem6});
            this.layoutGroupOtherFilters.Location = new System.Drawing.Point(1272, 0);
            this.layoutGroupOtherFilters.Name = "layoutGroupOtherFilters";
            this.layoutGroupOtherFilters.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupOtherFilters.Size = new System.Drawing.Size(442, 464);
            this.layoutGroupOtherFilters.Text = "Other Filters";
            // 
            // layoutItemOpportunities
            // 
            this.layoutItemOpportunities.Control = this.chkOpportunities;
            this.layoutItemOpportunities.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOpportunities.Name = "layoutItemOpportunities";
            this.layoutItemOpportunities.Size = new System.Drawing.Size(226, 34);
            this.layoutItemOpportunities.TextVisible = false;
            // 
            // layoutItemRequiresInstall
            // 
            this.layoutItemRequiresInstall.Control = this.chkRequiresInstall;
            this.layoutItemRequiresInstall.Location = new System.Drawing.Point(0, 102);
            this.layoutItemRequiresInstall.Name = "layoutItemRequiresInstall";
            this.layoutItemRequiresInstall.Size = new System.Drawing.Size(226, 34);
            this.layoutItemRequiresInstall.TextVisible = false;
            // 
            // layoutItemArchitect
            // 
            this.layoutItemArchitect.Control = this.cboArchitect;
            this.layoutItemArchitect.Location = new System.Drawing.Point(0, 366);
            this.layoutItemArchitect.Name = "layoutItemArchitect";
            this.layoutItemArchitect.Size = new System.Drawing.Size(420, 38);
            this.layoutItemArchitect.Text = "Architect";
            this.layoutItemArchitect.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemApproxValueMin
            // 
            this.layoutItemApproxValueMin.Control = this.txtApproxValueMin;
            this.layoutItemApproxValueMin.Location = new System.Drawing.Point(0, 214);
            this.layoutItemApproxValueMin.Name = "layoutItemApproxValueMin";
            this.layoutItemApproxValueMin.Size = new System.Drawing.Size(299, 38);
            this.layoutItemApproxValueMin.Text = "Approx Value Between";
            this.layoutItemApproxValueMin.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemFurnitureDealer
            // 
            this.layoutItemFurnitureDealer.Control = this.cboFurnitureDealer;
            this.layoutItemFurnitureDealer.Location = new System.Drawing.Point(0, 328);
            this.layoutItemFurnitureDealer.Name = "layoutItemFurnitureDealer";
            this.layoutItemFurnitureDealer.Size = new System.Drawing.Size(420, 38);
            this.layoutItemFurnitureDealer.Text = "Furniture Dealer";
            this.layoutItemFurnitureDealer.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemApproxValueMax
            // 
            this.layoutItemApproxValueMax.Control = this.txtApproxValueMax;
            this.layoutItemApproxValueMax.Location = new System.Drawing.Point(299, 214);
            this.layoutItemApproxValueMax.Name = "layoutItemApproxValueMax";
            this.layoutItemApproxValueMax.Size = new System.Drawing.Size(121, 38);
            this.layoutItemApproxValueMax.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 204);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(420, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemCreditHold
            // 
            this.layoutItemCreditHold.Control = this.chkCreditHold;
            this.layoutItemCreditHold.Location = new System.Drawing.Point(0, 68);
            this.layoutItemCreditHold.Name = "layoutItemCreditHold";
            this.layoutItemCreditHold.Size = new System.Drawing.Size(226, 34);
            this.layoutItemCreditHold.TextVisible = false;
            // 
            // layoutItemDirectBill
            // 
            this.layoutItemDirectBill.Control = this.chkGSA;
            this.layoutItemDirectBill.Location = new System.Drawing.Point(236, 68);
            this.layoutItemDirectBill.Name = "layoutItemDirectBill";
            this.layoutItemDirectBill.Size = new System.Drawing.Size(184, 34);
            this.layoutItemDirectBill.TextVisible = false;
            // 
            // layoutItemOpenReceivables
            // 
            this.layoutItemOpenReceivables.Control = this.chkOpenReceivables;
            this.layoutItemOpenReceivables.Location = new System.Drawing.Point(0, 136);
            this.layoutItemOpenReceivables.Name = "layoutItemOpenReceivables";
            this.layoutItemOpenReceivables.Size = new System.Drawing.Size(226, 34);
            this.layoutItemOpenReceivables.TextVisible = false;
            // 
            // layoutItemCancelledOnly
            // 
            this.layoutItemCancelledOnly.Control = this.chkCancelledOnly;
            this.layoutItemCancelledOnly.Location = new System.Drawing.Point(236, 0);
            this.layoutItemCancelledOnly.Name = "layoutItemCancelledOnly";
            this.layoutItemCancelledOnly.Size = new System.Drawing.Size(184, 34);
            this.layoutItemCancelledOnly.TextVisible = false;
            // 
            // layoutItemInvoiced
            // 
            this.layoutItemInvoiced.Control = this.chkInvoiced;
            this.layoutItemInvoiced.Location = new System.Drawing.Point(0, 34);
            this.layoutItemInvoiced.Name = "layoutItemInvoiced";
            this.layoutItemInvoiced.Size = new System.Drawing.Size(226, 34);
            this.layoutItemInvoiced.TextVisible = false;
            // 
            // layoutItemBooked
            // 
            this.layoutItemBooked.Control = this.chkBooked;
            this.layoutItemBooked.Location = new System.Drawing.Point(236, 34);
            this.layoutItemBooked.Name = "layoutItemBooked";
            this.layoutItemBooked.Size = new System.Drawing.Size(184, 34);
            this.layoutItemBooked.TextVisible = false;
            // 
            // layoutItemComplete
            // 
            this.layoutItemComplete.Control = this.chkComplete;
            this.layoutItemComplete.Location = new System.Drawing.Point(0, 170);
            this.layoutItemComplete.Name = "layoutItemComplete";
            this.layoutItemComplete.Size = new System.Drawing.Size(226, 34);
            this.layoutItemComplete.TextVisible = false;
            // 
            // layoutItemPunchlist
            // 
            this.layoutItemPunchlist.Control = this.chkPunchlist;
            this.layoutItemPunchlist.Location = new System.Drawing.Point(236, 170);
            this.layoutItemPunchlist.Name = "layoutItemPunchlist";
            this.layoutItemPunchlist.Size = new System.Drawing.Size(184, 34);
            this.layoutItemPunchlist.TextVisible = false;
            // 
            // layoutItemBid
            // 
            this.layoutItemBid.Control = this.chkBid;
            this.layoutItemBid.Location = new System.Drawing.Point(236, 102);
            this.layoutItemBid.Name = "layoutItemBid";
            this.layoutItemBid.Size = new System.Drawing.Size(184, 34);
            this.layoutItemBid.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(226, 0);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 204);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemEndUser
            // 
            this.layoutItemEndUser.Control = this.cboEndUser;
            this.layoutItemEndUser.Location = new System.Drawing.Point(0, 252);
            this.layoutItemEndUser.Name = "layoutItemEndUser";
            this.layoutItemEndUser.Size = new System.Drawing.Size(420, 38);
            this.layoutItemEndUser.Text = "End User";
            this.layoutItemEndUser.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemBillTo
            // 
            this.layoutItemBillTo.Control = this.cboBillTo;
            this.layoutItemBillTo.Location = new System.Drawing.Point(0, 290);
            this.layoutItemBillTo.Name = "layoutItemBillTo";
            this.layoutItemBillTo.Size = new System.Drawing.Size(420, 38);
            this.layoutItemBillTo.Text = "Bill To";
            this.layoutItemBillTo.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemCancelled
            // 
            this.layoutItemCancelled.Control = this.chkIncludeCancelled;
            this.layoutItemCancelled.Location = new System.Drawing.Point(236, 136);
            this.layoutItemCancelled.Name = "layoutItemCancelled";
            this.layoutItemCancelled.Size = new System.Drawing.Size(184, 34);
            this.layoutItemCancelled.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(292, 815);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 18);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 18);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1422, 18);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(292, 464);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 13);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 13);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1422, 13);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(292, 833);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(861, 42);
            // 
            // layoutGroupDropDowns
            // 
            this.layoutGroupDropDowns.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.layoutGroupDropDowns.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutGroupDropDowns.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupDropDowns.CaptionImageOptions.SvgImage")));
            this.layoutGroupDropDowns.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupDropDowns.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutItemCorporateDivision,
            this.layoutItemSearchDropDowns,
            this.emptySpaceItem9});
            this.layoutGroupDropDowns.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupDropDowns.Name = "layoutGroupDropDowns";
            this.layoutGroupDropDowns.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupDropDowns.Size = new System.Drawing.Size(292, 875);
            this.layoutGroupDropDowns.Text = "Drop Down Lists";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.listDropDowns;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(284, 741);
            this.layoutControlItem2.Text = "layoutControlItem1";
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutItemCorporateDivision
            // 
            this.layoutItemCorporateDivision.Control = this.cboCorpDiv;
            this.layoutItemCorporateDivision.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCorporateDivision.Name = "layoutItemCorporateDivision";
            this.layoutItemCorporateDivision.OptionsToolTip.ToolTip = "Selecting a Corporate Division is required to load Drop Down filters. The system " +
    "will automatically only load corporate divisions you have access to in the query" +
    ".";
            this.layoutItemCorporateDivision.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.layoutItemCorporateDivision.OptionsToolTip.ToolTipTitle = "Corporate Division";
            this.layoutItemCorporateDivision.Size = new System.Drawing.Size(284, 38);
            this.layoutItemCorporateDivision.Text = "Corp Div";
            this.layoutItemCorporateDivision.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItemCorporateDivision.TextSize = new System.Drawing.Size(62, 19);
            this.layoutItemCorporateDivision.TextToControlDistance = 5;
            // 
            // layoutItemSearchDropDowns
            // 
            this.layoutItemSearchDropDowns.Control = this.txtSearchDropDowns;
            this.layoutItemSearchDropDowns.Location = new System.Drawing.Point(0, 52);
            this.layoutItemSearchDropDowns.Name = "layoutItemSearchDropDowns";
            this.layoutItemSearchDropDowns.Size = new System.Drawing.Size(284, 38);
            this.layoutItemSearchDropDowns.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 38);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(284, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 404);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(420, 2);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 304);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(363, 102);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.Location = new System.Drawing.Point(376, 304);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(188, 102);
            // 
            // ctlProjectAnalysisOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlProjectAnalysisOptions);
            this.Name = "ctlProjectAnalysisOptions";
            this.Size = new System.Drawing.Size(1728, 889);
            this.Load += new System.EventHandler(this.ctlProjectAnalysisOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlProjectAnalysisOptions)).EndInit();
            this.layoutControlProjectAnalysisOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDropDowns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listDropDowns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNextTouchDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPunchlist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchitect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFurnitureDealer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxValueMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxValueMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenReceivables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelledOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeCancelled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiresInstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditHold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBooked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpportunities.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQuotedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQuotedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQuotedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQuotedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallCompleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLastFinalInvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBookDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboQuoteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDecisionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstInstallDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRunQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQueryText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPredefinedRanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecisionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLastFinalInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNextTouchDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstOrderDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstInstallDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstCompletionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCustomDateRanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecisionStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBookStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBookEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecisionEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShipStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShipEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqInstallStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqInstallEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqCompleteStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqCompleteEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOtherFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpportunities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequiresInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemArchitect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApproxValueMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFurnitureDealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApproxValueMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreditHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenReceivables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelledOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBooked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPunchlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDropDowns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchDropDowns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            this.ResumeLayout(false);
		}


		#endregion
    }
}
