namespace mirevik.NewAnalysis.AnalysisOptions
{
    partial class ctlOrderAnalysisOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOrderAnalysisOptions));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlOrderAnalysisOptions = new DevExpress.XtraLayout.LayoutControl();
            this.txtSearchDropDowns = new DevExpress.XtraEditors.SearchControl();
            this.listDropDowns = new DevExpress.XtraTreeList.TreeList();
            this.colText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.cboOrderBookDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboFinalInvoice = new DevExpress.XtraEditors.LookUpEdit();
            this.cboInstallCompleted = new DevExpress.XtraEditors.LookUpEdit();
            this.cboFinalPayment = new DevExpress.XtraEditors.LookUpEdit();
            this.dtBookedStart = new DevExpress.XtraEditors.DateEdit();
            this.dtBookedEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtCreatedStart = new DevExpress.XtraEditors.DateEdit();
            this.dtCreatedEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtJobBookedStart = new DevExpress.XtraEditors.DateEdit();
            this.dtJobBookedEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtInvoicedStart = new DevExpress.XtraEditors.DateEdit();
            this.dtInvoicedEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtReqShipStart = new DevExpress.XtraEditors.DateEdit();
            this.dtReqShipEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtReqInstallStart = new DevExpress.XtraEditors.DateEdit();
            this.dtReqInstallEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtReqCompleteStart = new DevExpress.XtraEditors.DateEdit();
            this.dtReqCompleteEnd = new DevExpress.XtraEditors.DateEdit();
            this.chkInvoiceEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.chkShipEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.chkInstallEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.chkCompleteEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.chkRequiresInstall = new DevExpress.XtraEditors.CheckEdit();
            this.chkGSA = new DevExpress.XtraEditors.CheckEdit();
            this.chkCreditHold = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenReceivables = new DevExpress.XtraEditors.CheckEdit();
            this.chkComplete = new DevExpress.XtraEditors.CheckEdit();
            this.chkOrderNotComplete = new DevExpress.XtraEditors.CheckEdit();
            this.chkIncludeCancelled = new DevExpress.XtraEditors.CheckEdit();
            this.chkCancelledOnly = new DevExpress.XtraEditors.CheckEdit();
            this.cboEndUser = new DevExpress.XtraEditors.LookUpEdit();
            this.cboBillTo = new DevExpress.XtraEditors.LookUpEdit();
            this.btnClearFilters = new DevExpress.XtraEditors.SimpleButton();
            this.txtQuery = new DevExpress.XtraEditors.MemoEdit();
            this.btnRunQuery = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRunQuery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupQuery = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQueryText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPredefinedRanges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOrderBookDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFinalInvoice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInstallCompleted = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFinalPayment = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupCustomDateRanges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemBookStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBookEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreateStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreateEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemJobBookStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemJobBookEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqShipStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqShipEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqInstallStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqInstallEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqCompleteStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqCompleteEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInstallEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCompleteEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupOtherFilters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRequiresInstall = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDirectBill = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreditHold = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOpenReceivables = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderNotComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIncludeCancelled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancelledOnly = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEndUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupDropDowns = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCorporateDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSearchDropDowns = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOrderAnalysisOptions)).BeginInit();
            this.layoutControlOrderAnalysisOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDropDowns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listDropDowns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderBookDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinalInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallCompleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinalPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJobBookedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJobBookedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJobBookedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJobBookedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShipEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompleteEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiresInstall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditHold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenReceivables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderNotComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeCancelled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelledOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRunQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQueryText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPredefinedRanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderBookDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFinalInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFinalPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCustomDateRanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBookStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBookEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJobBookStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJobBookEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShipStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShipEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqInstallStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqInstallEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqCompleteStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqCompleteEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompleteEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOtherFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequiresInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreditHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenReceivables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderNotComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeCancelled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelledOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDropDowns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchDropDowns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlOrderAnalysisOptions
            // 
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.txtSearchDropDowns);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.listDropDowns);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.cboCorpDiv);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.cboOrderBookDate);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.cboFinalInvoice);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.cboInstallCompleted);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.cboFinalPayment);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtBookedStart);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtBookedEnd);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtCreatedStart);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtCreatedEnd);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtJobBookedStart);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtJobBookedEnd);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtInvoicedStart);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtInvoicedEnd);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtReqShipStart);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtReqShipEnd);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtReqInstallStart);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtReqInstallEnd);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtReqCompleteStart);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.dtReqCompleteEnd);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkInvoiceEmpty);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkShipEmpty);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkInstallEmpty);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkCompleteEmpty);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkRequiresInstall);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkGSA);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkCreditHold);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkOpenReceivables);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkComplete);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkOrderNotComplete);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkIncludeCancelled);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.chkCancelledOnly);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.cboEndUser);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.cboBillTo);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.btnClearFilters);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.txtQuery);
            this.layoutControlOrderAnalysisOptions.Controls.Add(this.btnRunQuery);
            this.layoutControlOrderAnalysisOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlOrderAnalysisOptions.Location = new System.Drawing.Point(0, 0);
            this.layoutControlOrderAnalysisOptions.Name = "layoutControlOrderAnalysisOptions";
            this.layoutControlOrderAnalysisOptions.Root = this.Root;
            this.layoutControlOrderAnalysisOptions.Size = new System.Drawing.Size(1728, 889);
            this.layoutControlOrderAnalysisOptions.TabIndex = 0;
            this.layoutControlOrderAnalysisOptions.Text = "layoutControl1";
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
            this.txtSearchDropDowns.StyleController = this.layoutControlOrderAnalysisOptions;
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
            this.listDropDowns.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.None;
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
            // cboCorpDiv
            // 
            this.cboCorpDiv.Location = new System.Drawing.Point(81, 50);
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorpDiv.Properties.NullText = "";
            this.cboCorpDiv.Size = new System.Drawing.Size(211, 32);
            this.cboCorpDiv.StyleController = this.layoutControlOrderAnalysisOptions;
            this.cboCorpDiv.TabIndex = 45;
            this.cboCorpDiv.EditValueChanged += new System.EventHandler(this.cboCorpDiv_EditValueChanged);
            // 
            // cboOrderBookDate
            // 
            this.cboOrderBookDate.Location = new System.Drawing.Point(494, 57);
            this.cboOrderBookDate.Name = "cboOrderBookDate";
            this.cboOrderBookDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrderBookDate.Properties.NullText = "";
            this.cboOrderBookDate.Properties.PopupSizeable = false;
            this.cboOrderBookDate.Size = new System.Drawing.Size(185, 32);
            this.cboOrderBookDate.StyleController = this.layoutControlOrderAnalysisOptions;
            this.cboOrderBookDate.TabIndex = 7;
            this.cboOrderBookDate.EditValueChanged += new System.EventHandler(this.cboOrderBookDate_EditValueChanged);
            // 
            // cboFinalInvoice
            // 
            this.cboFinalInvoice.Location = new System.Drawing.Point(494, 95);
            this.cboFinalInvoice.Name = "cboFinalInvoice";
            this.cboFinalInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFinalInvoice.Properties.NullText = "";
            this.cboFinalInvoice.Properties.PopupSizeable = false;
            this.cboFinalInvoice.Size = new System.Drawing.Size(185, 32);
            this.cboFinalInvoice.StyleController = this.layoutControlOrderAnalysisOptions;
            this.cboFinalInvoice.TabIndex = 8;
            this.cboFinalInvoice.EditValueChanged += new System.EventHandler(this.cboFinalInvoice_EditValueChanged);
            // 
            // cboInstallCompleted
            // 
            this.cboInstallCompleted.Location = new System.Drawing.Point(494, 133);
            this.cboInstallCompleted.Name = "cboInstallCompleted";
            this.cboInstallCompleted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstallCompleted.Properties.NullText = "";
            this.cboInstallCompleted.Properties.PopupSizeable = false;
            this.cboInstallCompleted.Size = new System.Drawing.Size(185, 32);
            this.cboInstallCompleted.StyleController = this.layoutControlOrderAnalysisOptions;
            this.cboInstallCompleted.TabIndex = 9;
            this.cboInstallCompleted.EditValueChanged += new System.EventHandler(this.cboInstallCompleted_EditValueChanged);
            // 
            // cboFinalPayment
            // 
            this.cboFinalPayment.Location = new System.Drawing.Point(494, 171);
            this.cboFinalPayment.Name = "cboFinalPayment";
            this.cboFinalPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFinalPayment.Properties.NullText = "";
            this.cboFinalPayment.Properties.PopupSizeable = false;
            this.cboFinalPayment.Size = new System.Drawing.Size(185, 32);
            this.cboFinalPayment.StyleController = this.layoutControlOrderAnalysisOptions;
            this.cboFinalPayment.TabIndex = 10;
            this.cboFinalPayment.EditValueChanged += new System.EventHandler(this.cboFinalPayment_EditValueChanged);
            // 
            // dtBookedStart
            // 
            this.dtBookedStart.EditValue = null;
            this.dtBookedStart.Location = new System.Drawing.Point(888, 57);
            this.dtBookedStart.Name = "dtBookedStart";
            this.dtBookedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookedStart.Size = new System.Drawing.Size(176, 32);
            this.dtBookedStart.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtBookedStart.TabIndex = 13;
            this.dtBookedStart.EditValueChanged += new System.EventHandler(this.dtBookedStart_EditValueChanged);
            // 
            // dtBookedEnd
            // 
            this.dtBookedEnd.EditValue = null;
            this.dtBookedEnd.Location = new System.Drawing.Point(1083, 57);
            this.dtBookedEnd.Name = "dtBookedEnd";
            this.dtBookedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookedEnd.Size = new System.Drawing.Size(182, 32);
            this.dtBookedEnd.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtBookedEnd.TabIndex = 14;
            this.dtBookedEnd.EditValueChanged += new System.EventHandler(this.dtBookedEnd_EditValueChanged);
            // 
            // dtCreatedStart
            // 
            this.dtCreatedStart.EditValue = null;
            this.dtCreatedStart.Location = new System.Drawing.Point(888, 95);
            this.dtCreatedStart.Name = "dtCreatedStart";
            this.dtCreatedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedStart.Size = new System.Drawing.Size(176, 32);
            this.dtCreatedStart.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtCreatedStart.TabIndex = 15;
            this.dtCreatedStart.EditValueChanged += new System.EventHandler(this.dtCreatedStart_EditValueChanged);
            // 
            // dtCreatedEnd
            // 
            this.dtCreatedEnd.EditValue = null;
            this.dtCreatedEnd.Location = new System.Drawing.Point(1083, 95);
            this.dtCreatedEnd.Name = "dtCreatedEnd";
            this.dtCreatedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedEnd.Size = new System.Drawing.Size(182, 32);
            this.dtCreatedEnd.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtCreatedEnd.TabIndex = 16;
            this.dtCreatedEnd.EditValueChanged += new System.EventHandler(this.dtCreatedEnd_EditValueChanged);
            // 
            // dtJobBookedStart
            // 
            this.dtJobBookedStart.EditValue = null;
            this.dtJobBookedStart.Location = new System.Drawing.Point(888, 133);
            this.dtJobBookedStart.Name = "dtJobBookedStart";
            this.dtJobBookedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtJobBookedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtJobBookedStart.Size = new System.Drawing.Size(176, 32);
            this.dtJobBookedStart.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtJobBookedStart.TabIndex = 17;
            this.dtJobBookedStart.EditValueChanged += new System.EventHandler(this.dtJobBookedStart_EditValueChanged);
            // 
            // dtJobBookedEnd
            // 
            this.dtJobBookedEnd.EditValue = null;
            this.dtJobBookedEnd.Location = new System.Drawing.Point(1083, 133);
            this.dtJobBookedEnd.Name = "dtJobBookedEnd";
            this.dtJobBookedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtJobBookedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtJobBookedEnd.Size = new System.Drawing.Size(182, 32);
            this.dtJobBookedEnd.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtJobBookedEnd.TabIndex = 18;
            this.dtJobBookedEnd.EditValueChanged += new System.EventHandler(this.dtJobBookedEnd_EditValueChanged);
            // 
            // dtInvoicedStart
            // 
            this.dtInvoicedStart.EditValue = null;
            this.dtInvoicedStart.Location = new System.Drawing.Point(888, 171);
            this.dtInvoicedStart.Name = "dtInvoicedStart";
            this.dtInvoicedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedStart.Size = new System.Drawing.Size(176, 32);
            this.dtInvoicedStart.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtInvoicedStart.TabIndex = 21;
            this.dtInvoicedStart.EditValueChanged += new System.EventHandler(this.dtInvoicedStart_EditValueChanged);
            // 
            // dtInvoicedEnd
            // 
            this.dtInvoicedEnd.EditValue = null;
            this.dtInvoicedEnd.Location = new System.Drawing.Point(1083, 171);
            this.dtInvoicedEnd.Name = "dtInvoicedEnd";
            this.dtInvoicedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedEnd.Size = new System.Drawing.Size(182, 32);
            this.dtInvoicedEnd.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtInvoicedEnd.TabIndex = 22;
            this.dtInvoicedEnd.EditValueChanged += new System.EventHandler(this.dtInvoicedEnd_EditValueChanged);
            // 
            // dtReqShipStart
            // 
            this.dtReqShipStart.EditValue = null;
            this.dtReqShipStart.Location = new System.Drawing.Point(888, 209);
            this.dtReqShipStart.Name = "dtReqShipStart";
            this.dtReqShipStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqShipStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqShipStart.Size = new System.Drawing.Size(176, 32);
            this.dtReqShipStart.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtReqShipStart.TabIndex = 23;
            this.dtReqShipStart.EditValueChanged += new System.EventHandler(this.dtReqShipStart_EditValueChanged);
            // 
            // dtReqShipEnd
            // 
            this.dtReqShipEnd.EditValue = null;
            this.dtReqShipEnd.Location = new System.Drawing.Point(1083, 209);
            this.dtReqShipEnd.Name = "dtReqShipEnd";
            this.dtReqShipEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqShipEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqShipEnd.Size = new System.Drawing.Size(182, 32);
            this.dtReqShipEnd.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtReqShipEnd.TabIndex = 24;
            this.dtReqShipEnd.EditValueChanged += new System.EventHandler(this.dtReqShipEnd_EditValueChanged);
            // 
            // dtReqInstallStart
            // 
            this.dtReqInstallStart.EditValue = null;
            this.dtReqInstallStart.Location = new System.Drawing.Point(888, 247);
            this.dtReqInstallStart.Name = "dtReqInstallStart";
            this.dtReqInstallStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqInstallStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqInstallStart.Size = new System.Drawing.Size(176, 32);
            this.dtReqInstallStart.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtReqInstallStart.TabIndex = 25;
            this.dtReqInstallStart.EditValueChanged += new System.EventHandler(this.dtReqInstallStart_EditValueChanged);
            // 
            // dtReqInstallEnd
            // 
            this.dtReqInstallEnd.EditValue = null;
            this.dtReqInstallEnd.Location = new System.Drawing.Point(1083, 247);
            this.dtReqInstallEnd.Name = "dtReqInstallEnd";
            this.dtReqInstallEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqInstallEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqInstallEnd.Size = new System.Drawing.Size(182, 32);
            this.dtReqInstallEnd.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtReqInstallEnd.TabIndex = 26;
            this.dtReqInstallEnd.EditValueChanged += new System.EventHandler(this.dtReqInstallEnd_EditValueChanged);
            // 
            // dtReqCompleteStart
            // 
            this.dtReqCompleteStart.EditValue = null;
            this.dtReqCompleteStart.Location = new System.Drawing.Point(888, 285);
            this.dtReqCompleteStart.Name = "dtReqCompleteStart";
            this.dtReqCompleteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqCompleteStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqCompleteStart.Size = new System.Drawing.Size(176, 32);
            this.dtReqCompleteStart.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtReqCompleteStart.TabIndex = 27;
            this.dtReqCompleteStart.EditValueChanged += new System.EventHandler(this.dtReqCompleteStart_EditValueChanged);
            // 
            // dtReqCompleteEnd
            // 
            this.dtReqCompleteEnd.EditValue = null;
            this.dtReqCompleteEnd.Location = new System.Drawing.Point(1083, 285);
            this.dtReqCompleteEnd.Name = "dtReqCompleteEnd";
            this.dtReqCompleteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqCompleteEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqCompleteEnd.Size = new System.Drawing.Size(182, 32);
            this.dtReqCompleteEnd.StyleController = this.layoutControlOrderAnalysisOptions;
            this.dtReqCompleteEnd.TabIndex = 28;
            this.dtReqCompleteEnd.EditValueChanged += new System.EventHandler(this.dtReqCompleteEnd_EditValueChanged);
            // 
            // chkInvoiceEmpty
            // 
            this.chkInvoiceEmpty.Location = new System.Drawing.Point(707, 323);
            this.chkInvoiceEmpty.Name = "chkInvoiceEmpty";
            this.chkInvoiceEmpty.Properties.Caption = "Invoice Date Is Empty";
            this.chkInvoiceEmpty.Size = new System.Drawing.Size(278, 28);
            this.chkInvoiceEmpty.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkInvoiceEmpty.TabIndex = 29;
            this.chkInvoiceEmpty.CheckedChanged += new System.EventHandler(this.chkInvoiceEmpty_CheckedChanged);
            // 
            // chkShipEmpty
            // 
            this.chkShipEmpty.Location = new System.Drawing.Point(989, 323);
            this.chkShipEmpty.Name = "chkShipEmpty";
            this.chkShipEmpty.Properties.Caption = "Req Ship Is Empty";
            this.chkShipEmpty.Size = new System.Drawing.Size(278, 28);
            this.chkShipEmpty.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkShipEmpty.TabIndex = 30;
            this.chkShipEmpty.CheckedChanged += new System.EventHandler(this.chkShipEmpty_CheckedChanged);
            // 
            // chkInstallEmpty
            // 
            this.chkInstallEmpty.Location = new System.Drawing.Point(707, 357);
            this.chkInstallEmpty.Name = "chkInstallEmpty";
            this.chkInstallEmpty.Properties.Caption = "Req Install Is Empty";
            this.chkInstallEmpty.Size = new System.Drawing.Size(278, 28);
            this.chkInstallEmpty.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkInstallEmpty.TabIndex = 31;
            this.chkInstallEmpty.CheckedChanged += new System.EventHandler(this.chkInstallEmpty_CheckedChanged);
            // 
            // chkCompleteEmpty
            // 
            this.chkCompleteEmpty.Location = new System.Drawing.Point(989, 357);
            this.chkCompleteEmpty.Name = "chkCompleteEmpty";
            this.chkCompleteEmpty.Properties.Caption = "Req Complete Is Empty";
            this.chkCompleteEmpty.Size = new System.Drawing.Size(278, 28);
            this.chkCompleteEmpty.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkCompleteEmpty.TabIndex = 32;
            this.chkCompleteEmpty.CheckedChanged += new System.EventHandler(this.chkCompleteEmpty_CheckedChanged);
            // 
            // chkRequiresInstall
            // 
            this.chkRequiresInstall.Location = new System.Drawing.Point(1293, 57);
            this.chkRequiresInstall.Name = "chkRequiresInstall";
            this.chkRequiresInstall.Properties.Caption = "Requires Install";
            this.chkRequiresInstall.Size = new System.Drawing.Size(220, 28);
            this.chkRequiresInstall.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkRequiresInstall.TabIndex = 33;
            this.chkRequiresInstall.CheckedChanged += new System.EventHandler(this.chkRequiresInstall_CheckedChanged);
            // 
            // chkGSA
            // 
            this.chkGSA.Location = new System.Drawing.Point(1529, 57);
            this.chkGSA.Name = "chkGSA";
            this.chkGSA.Properties.Caption = "GSA / Direct Bill";
            this.chkGSA.Size = new System.Drawing.Size(178, 28);
            this.chkGSA.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkGSA.TabIndex = 34;
            this.chkGSA.CheckedChanged += new System.EventHandler(this.chkGSA_CheckedChanged);
            // 
            // chkCreditHold
            // 
            this.chkCreditHold.Location = new System.Drawing.Point(1293, 91);
            this.chkCreditHold.Name = "chkCreditHold";
            this.chkCreditHold.Properties.Caption = "On Credit Hold";
            this.chkCreditHold.Size = new System.Drawing.Size(220, 28);
            this.chkCreditHold.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkCreditHold.TabIndex = 35;
            this.chkCreditHold.CheckedChanged += new System.EventHandler(this.chkCreditHold_CheckedChanged);
            // 
            // chkOpenReceivables
            // 
            this.chkOpenReceivables.Location = new System.Drawing.Point(1529, 91);
            this.chkOpenReceivables.Name = "chkOpenReceivables";
            this.chkOpenReceivables.Properties.Caption = "Open Receivables";
            this.chkOpenReceivables.Size = new System.Drawing.Size(178, 28);
            this.chkOpenReceivables.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkOpenReceivables.TabIndex = 36;
            this.chkOpenReceivables.CheckedChanged += new System.EventHandler(this.chkOpenReceivables_CheckedChanged);
            // 
            // chkComplete
            // 
            this.chkComplete.Location = new System.Drawing.Point(1293, 125);
            this.chkComplete.Name = "chkComplete";
            this.chkComplete.Properties.Caption = "Order Complete";
            this.chkComplete.Size = new System.Drawing.Size(220, 28);
            this.chkComplete.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkComplete.TabIndex = 37;
            this.chkComplete.CheckedChanged += new System.EventHandler(this.chkComplete_CheckedChanged);
            // 
            // chkOrderNotComplete
            // 
            this.chkOrderNotComplete.Location = new System.Drawing.Point(1529, 125);
            this.chkOrderNotComplete.Name = "chkOrderNotComplete";
            this.chkOrderNotComplete.Properties.Caption = "Order Not Complete";
            this.chkOrderNotComplete.Size = new System.Drawing.Size(178, 28);
            this.chkOrderNotComplete.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkOrderNotComplete.TabIndex = 38;
            this.chkOrderNotComplete.CheckedChanged += new System.EventHandler(this.chkOrderNotComplete_CheckedChanged);
            // 
            // chkIncludeCancelled
            // 
            this.chkIncludeCancelled.Location = new System.Drawing.Point(1293, 159);
            this.chkIncludeCancelled.Name = "chkIncludeCancelled";
            this.chkIncludeCancelled.Properties.Caption = "Include Cancelled";
            this.chkIncludeCancelled.Size = new System.Drawing.Size(220, 28);
            this.chkIncludeCancelled.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkIncludeCancelled.TabIndex = 39;
            this.chkIncludeCancelled.CheckedChanged += new System.EventHandler(this.chkIncludeCancelled_CheckedChanged);
            // 
            // chkCancelledOnly
            // 
            this.chkCancelledOnly.Location = new System.Drawing.Point(1529, 159);
            this.chkCancelledOnly.Name = "chkCancelledOnly";
            this.chkCancelledOnly.Properties.Caption = "Cancelled Only";
            this.chkCancelledOnly.Size = new System.Drawing.Size(178, 28);
            this.chkCancelledOnly.StyleController = this.layoutControlOrderAnalysisOptions;
            this.chkCancelledOnly.TabIndex = 40;
            this.chkCancelledOnly.CheckedChanged += new System.EventHandler(this.chkCancelledOnly_CheckedChanged);
            // 
            // cboEndUser
            // 
            this.cboEndUser.Location = new System.Drawing.Point(1474, 203);
            this.cboEndUser.Name = "cboEndUser";
            this.cboEndUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEndUser.Properties.NullText = "";
            this.cboEndUser.Size = new System.Drawing.Size(233, 32);
            this.cboEndUser.StyleController = this.layoutControlOrderAnalysisOptions;
            this.cboEndUser.TabIndex = 41;
            this.cboEndUser.EditValueChanged += new System.EventHandler(this.cboEndUser_EditValueChanged);
            // 
            // cboBillTo
            // 
            this.cboBillTo.Location = new System.Drawing.Point(1474, 241);
            this.cboBillTo.Name = "cboBillTo";
            this.cboBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillTo.Properties.NullText = "";
            this.cboBillTo.Size = new System.Drawing.Size(233, 32);
            this.cboBillTo.StyleController = this.layoutControlOrderAnalysisOptions;
            this.cboBillTo.TabIndex = 42;
            this.cboBillTo.EditValueChanged += new System.EventHandler(this.cboBillTo_EditValueChanged);
            // 
            // btnClearFilters
            // 
            this.btnClearFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearFilters.ImageOptions.SvgImage")));
            this.btnClearFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnClearFilters.Location = new System.Drawing.Point(1163, 843);
            this.btnClearFilters.Name = "btnClearFilters";
            this.btnClearFilters.Size = new System.Drawing.Size(263, 36);
            this.btnClearFilters.StyleController = this.layoutControlOrderAnalysisOptions;
            this.btnClearFilters.TabIndex = 6;
            this.btnClearFilters.Text = "Clear Filters";
            this.btnClearFilters.Click += new System.EventHandler(this.btnClearFilters_Click);
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(306, 528);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(1408, 287);
            this.txtQuery.StyleController = this.layoutControlOrderAnalysisOptions;
            this.txtQuery.TabIndex = 5;
            // 
            // btnRunQuery
            // 
            this.btnRunQuery.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRunQuery.ImageOptions.SvgImage")));
            this.btnRunQuery.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRunQuery.Location = new System.Drawing.Point(1432, 843);
            this.btnRunQuery.Name = "btnRunQuery";
            this.btnRunQuery.Size = new System.Drawing.Size(286, 36);
            this.btnRunQuery.StyleController = this.layoutControlOrderAnalysisOptions;
            this.btnRunQuery.TabIndex = 4;
            this.btnRunQuery.Text = "Run Query";
            this.btnRunQuery.Click += new System.EventHandler(this.btnRunQuery_Click);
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
            toolTipItem1.Text = "Select which columns you would actually to load in.\r\n\r\nReducing the selected columns may dramatically improve\r\nperformance.";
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
            this.layoutItemOrderBookDate,
            this.layoutItemFinalInvoice,
            this.layoutItemInstallCompleted,
            this.layoutItemFinalPayment,
            this.emptySpaceItem3});
            this.layoutGroupPredefinedRanges.Location = new System.Drawing.Point(292, 0);
            this.layoutGroupPredefinedRanges.Name = "layoutGroupPredefinedRanges";
            this.layoutGroupPredefinedRanges.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupPredefinedRanges.Size = new System.Drawing.Size(394, 464);
            this.layoutGroupPredefinedRanges.Text = "Predefined Date Ranges";
            // 
            // layoutItemOrderBookDate
            // 
            this.layoutItemOrderBookDate.Control = this.cboOrderBookDate;
            this.layoutItemOrderBookDate.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOrderBookDate.Name = "layoutItemOrderBookDate";
            this.layoutItemOrderBookDate.Size = new System.Drawing.Size(372, 38);
            this.layoutItemOrderBookDate.Text = "Order Book Date";
            this.layoutItemOrderBookDate.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemFinalInvoice
            // 
            this.layoutItemFinalInvoice.Control = this.cboFinalInvoice;
            this.layoutItemFinalInvoice.Location = new System.Drawing.Point(0, 38);
            this.layoutItemFinalInvoice.Name = "layoutItemFinalInvoice";
            this.layoutItemFinalInvoice.Size = new System.Drawing.Size(372, 38);
            this.layoutItemFinalInvoice.Text = "Final Invoice";
            this.layoutItemFinalInvoice.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemInstallCompleted
            // 
            this.layoutItemInstallCompleted.Control = this.cboInstallCompleted;
            this.layoutItemInstallCompleted.Location = new System.Drawing.Point(0, 76);
            this.layoutItemInstallCompleted.Name = "layoutItemInstallCompleted";
            this.layoutItemInstallCompleted.Size = new System.Drawing.Size(372, 38);
            this.layoutItemInstallCompleted.Text = "Imp. Completed";
            this.layoutItemInstallCompleted.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemFinalPayment
            // 
            this.layoutItemFinalPayment.Control = this.cboFinalPayment;
            this.layoutItemFinalPayment.Location = new System.Drawing.Point(0, 114);
            this.layoutItemFinalPayment.Name = "layoutItemFinalPayment";
            this.layoutItemFinalPayment.Size = new System.Drawing.Size(372, 38);
            this.layoutItemFinalPayment.Text = "Final Payment";
            this.layoutItemFinalPayment.TextSize = new System.Drawing.Size(163, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 152);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(372, 254);
            // 
            // layoutGroupCustomDateRanges
            // 
            this.layoutGroupCustomDateRanges.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCustomDateRanges.CaptionImageOptions.SvgImage")));
            this.layoutGroupCustomDateRanges.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupCustomDateRanges.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemBookStart,
            this.layoutItemBookEnd,
            this.layoutItemCreateStart,
            this.layoutItemCreateEnd,
            this.layoutItemJobBookStart,
            this.layoutItemJobBookEnd,
            this.layoutItemInvoiceStart,
            this.layoutItemInvoiceEnd,
            this.layoutItemReqShipStart,
            this.layoutItemReqShipEnd,
            this.layoutItemReqInstallStart,
            this.layoutItemReqInstallEnd,
            this.layoutItemReqCompleteStart,
            this.layoutItemReqCompleteEnd,
            this.layoutItemInvoiceEmpty,
            this.layoutItemShipEmpty,
            this.layoutItemInstallEmpty,
            this.layoutItemCompleteEmpty,
            this.emptySpaceItem2,
            this.emptySpaceItem10});
            this.layoutGroupCustomDateRanges.Location = new System.Drawing.Point(686, 0);
            this.layoutGroupCustomDateRanges.Name = "layoutGroupCustomDateRanges";
            this.layoutGroupCustomDateRanges.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupCustomDateRanges.Size = new System.Drawing.Size(586, 464);
            this.layoutGroupCustomDateRanges.Text = "Custom Date Ranges";
            // 
            // layoutItemBookStart
            // 
            this.layoutItemBookStart.Control = this.dtBookedStart;
            this.layoutItemBookStart.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBookStart.Name = "layoutItemBookStart";
            this.layoutItemBookStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemBookStart.Text = "Order Booked Between";
            this.layoutItemBookStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemBookEnd
            // 
            this.layoutItemBookEnd.Control = this.dtBookedEnd;
            this.layoutItemBookEnd.Location = new System.Drawing.Point(376, 0);
            this.layoutItemBookEnd.Name = "layoutItemBookEnd";
            this.layoutItemBookEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemBookEnd.TextVisible = false;
            // 
            // layoutItemCreateStart
            // 
            this.layoutItemCreateStart.Control = this.dtCreatedStart;
            this.layoutItemCreateStart.Location = new System.Drawing.Point(0, 38);
            this.layoutItemCreateStart.Name = "layoutItemCreateStart";
            this.layoutItemCreateStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemCreateStart.Text = "Order Created Between";
            this.layoutItemCreateStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemCreateEnd
            // 
            this.layoutItemCreateEnd.Control = this.dtCreatedEnd;
            this.layoutItemCreateEnd.Location = new System.Drawing.Point(376, 38);
            this.layoutItemCreateEnd.Name = "layoutItemCreateEnd";
            this.layoutItemCreateEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemCreateEnd.TextVisible = false;
            // 
            // layoutItemJobBookStart
            // 
            this.layoutItemJobBookStart.Control = this.dtJobBookedStart;
            this.layoutItemJobBookStart.Location = new System.Drawing.Point(0, 76);
            this.layoutItemJobBookStart.Name = "layoutItemJobBookStart";
            this.layoutItemJobBookStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemJobBookStart.Text = "Job Booked Between";
            this.layoutItemJobBookStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemJobBookEnd
            // 
            this.layoutItemJobBookEnd.Control = this.dtJobBookedEnd;
            this.layoutItemJobBookEnd.Location = new System.Drawing.Point(376, 76);
            this.layoutItemJobBookEnd.Name = "layoutItemJobBookEnd";
            this.layoutItemJobBookEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemJobBookEnd.TextVisible = false;
            // 
            // layoutItemInvoiceStart
            // 
            this.layoutItemInvoiceStart.Control = this.dtInvoicedStart;
            this.layoutItemInvoiceStart.Location = new System.Drawing.Point(0, 114);
            this.layoutItemInvoiceStart.Name = "layoutItemInvoiceStart";
            this.layoutItemInvoiceStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemInvoiceStart.Text = "Invoiced Between";
            this.layoutItemInvoiceStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemInvoiceEnd
            // 
            this.layoutItemInvoiceEnd.Control = this.dtInvoicedEnd;
            this.layoutItemInvoiceEnd.Location = new System.Drawing.Point(376, 114);
            this.layoutItemInvoiceEnd.Name = "layoutItemInvoiceEnd";
            this.layoutItemInvoiceEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemInvoiceEnd.TextVisible = false;
            // 
            // layoutItemReqShipStart
            // 
            this.layoutItemReqShipStart.Control = this.dtReqShipStart;
            this.layoutItemReqShipStart.Location = new System.Drawing.Point(0, 152);
            this.layoutItemReqShipStart.Name = "layoutItemReqShipStart";
            this.layoutItemReqShipStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemReqShipStart.Text = "Req Ship Between";
            this.layoutItemReqShipStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemReqShipEnd
            // 
            this.layoutItemReqShipEnd.Control = this.dtReqShipEnd;
            this.layoutItemReqShipEnd.Location = new System.Drawing.Point(376, 152);
            this.layoutItemReqShipEnd.Name = "layoutItemReqShipEnd";
            this.layoutItemReqShipEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemReqShipEnd.TextVisible = false;
            // 
            // layoutItemReqInstallStart
            // 
            this.layoutItemReqInstallStart.Control = this.dtReqInstallStart;
            this.layoutItemReqInstallStart.Location = new System.Drawing.Point(0, 190);
            this.layoutItemReqInstallStart.Name = "layoutItemReqInstallStart";
            this.layoutItemReqInstallStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemReqInstallStart.Text = "Req Install Between";
            this.layoutItemReqInstallStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemReqInstallEnd
            // 
            this.layoutItemReqInstallEnd.Control = this.dtReqInstallEnd;
            this.layoutItemReqInstallEnd.Location = new System.Drawing.Point(376, 190);
            this.layoutItemReqInstallEnd.Name = "layoutItemReqInstallEnd";
            this.layoutItemReqInstallEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemReqInstallEnd.TextVisible = false;
            // 
            // layoutItemReqCompleteStart
            // 
            this.layoutItemReqCompleteStart.Control = this.dtReqCompleteStart;
            this.layoutItemReqCompleteStart.Location = new System.Drawing.Point(0, 228);
            this.layoutItemReqCompleteStart.Name = "layoutItemReqCompleteStart";
            this.layoutItemReqCompleteStart.Size = new System.Drawing.Size(363, 38);
            this.layoutItemReqCompleteStart.Text = "Req Complete Between";
            this.layoutItemReqCompleteStart.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemReqCompleteEnd
            // 
            this.layoutItemReqCompleteEnd.Control = this.dtReqCompleteEnd;
            this.layoutItemReqCompleteEnd.Location = new System.Drawing.Point(376, 228);
            this.layoutItemReqCompleteEnd.Name = "layoutItemReqCompleteEnd";
            this.layoutItemReqCompleteEnd.Size = new System.Drawing.Size(188, 38);
            this.layoutItemReqCompleteEnd.TextVisible = false;
            // 
            // layoutItemInvoiceEmpty
            // 
            this.layoutItemInvoiceEmpty.Control = this.chkInvoiceEmpty;
            this.layoutItemInvoiceEmpty.Location = new System.Drawing.Point(0, 266);
            this.layoutItemInvoiceEmpty.Name = "layoutItemInvoiceEmpty";
            this.layoutItemInvoiceEmpty.Size = new System.Drawing.Size(282, 34);
            this.layoutItemInvoiceEmpty.TextVisible = false;
            // 
            // layoutItemShipEmpty
            // 
            this.layoutItemShipEmpty.Control = this.chkShipEmpty;
            this.layoutItemShipEmpty.Location = new System.Drawing.Point(282, 266);
            this.layoutItemShipEmpty.Name = "layoutItemShipEmpty";
            this.layoutItemShipEmpty.Size = new System.Drawing.Size(282, 34);
            this.layoutItemShipEmpty.TextVisible = false;
            // 
            // layoutItemInstallEmpty
            // 
            this.layoutItemInstallEmpty.Control = this.chkInstallEmpty;
            this.layoutItemInstallEmpty.Location = new System.Drawing.Point(0, 300);
            this.layoutItemInstallEmpty.Name = "layoutItemInstallEmpty";
            this.layoutItemInstallEmpty.Size = new System.Drawing.Size(282, 34);
            this.layoutItemInstallEmpty.TextVisible = false;
            // 
            // layoutItemCompleteEmpty
            // 
            this.layoutItemCompleteEmpty.Control = this.chkCompleteEmpty;
            this.layoutItemCompleteEmpty.Location = new System.Drawing.Point(282, 300);
            this.layoutItemCompleteEmpty.Name = "layoutItemCompleteEmpty";
            this.layoutItemCompleteEmpty.Size = new System.Drawing.Size(282, 34);
            this.layoutItemCompleteEmpty.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(363, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(13, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(13, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(13, 266);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 334);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(564, 72);
            // 
            // layoutGroupOtherFilters
            // 
            this.layoutGroupOtherFilters.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOtherFilters.CaptionImageOptions.SvgImage")));
            this.layoutGroupOtherFilters.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOtherFilters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemRequiresInstall,
            this.layoutItemDirectBill,
            this.layoutItemCreditHold,
            this.layoutItemOpenReceivables,
            this.layoutItemComplete,
            this.layoutItemOrderNotComplete,
            this.layoutItemIncludeCancelled,
            this.layoutItemCancelledOnly,
            this.emptySpaceItem7,
            this.emptySpaceItem1,
            this.layoutItemEndUser,
            this.layoutItemBillTo,
            this.emptySpaceItem6});
            this.layoutGroupOtherFilters.Location = new System.Drawing.Point(1272, 0);
            this.layoutGroupOtherFilters.Name = "layoutGroupOtherFilters";
            this.layoutGroupOtherFilters.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupOtherFilters.Size = new System.Drawing.Size(442, 464);
            this.layoutGroupOtherFilters.Text = "Other Filters";
            // 
            // layoutItemRequiresInstall
            // 
            this.layoutItemRequiresInstall.Control = this.chkRequiresInstall;
            this.layoutItemRequiresInstall.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRequiresInstall.Name = "layoutItemRequiresInstall";
            this.layoutItemRequiresInstall.Size = new System.Drawing.Size(226, 34);
            this.layoutItemRequiresInstall.TextVisible = false;
            // 
            // layoutItemDirectBill
            // 
            this.layoutItemDirectBill.Control = this.chkGSA;
            this.layoutItemDirectBill.Location = new System.Drawing.Point(236, 0);
            this.layoutItemDirectBill.Name = "layoutItemDirectBill";
            this.layoutItemDirectBill.Size = new System.Drawing.Size(184, 34);
            this.layoutItemDirectBill.TextVisible = false;
            // 
            // layoutItemCreditHold
            // 
            this.layoutItemCreditHold.Control = this.chkCreditHold;
            this.layoutItemCreditHold.Location = new System.Drawing.Point(0, 34);
            this.layoutItemCreditHold.Name = "layoutItemCreditHold";
            this.layoutItemCreditHold.Size = new System.Drawing.Size(226, 34);
            this.layoutItemCreditHold.TextVisible = false;
            // 
            // layoutItemOpenReceivables
            // 
            this.layoutItemOpenReceivables.Control = this.chkOpenReceivables;
            this.layoutItemOpenReceivables.Location = new System.Drawing.Point(236, 34);
            this.layoutItemOpenReceivables.Name = "layoutItemOpenReceivables";
            this.layoutItemOpenReceivables.Size = new System.Drawing.Size(184, 34);
            this.layoutItemOpenReceivables.TextVisible = false;
            // 
            // layoutItemComplete
            // 
            this.layoutItemComplete.Control = this.chkComplete;
            this.layoutItemComplete.Location = new System.Drawing.Point(0, 68);
            this.layoutItemComplete.Name = "layoutItemComplete";
            this.layoutItemComplete.Size = new System.Drawing.Size(226, 34);
            this.layoutItemComplete.TextVisible = false;
            // 
            // layoutItemOrderNotComplete
            // 
            this.layoutItemOrderNotComplete.Control = this.chkOrderNotComplete;
            this.layoutItemOrderNotComplete.Location = new System.Drawing.Point(236, 68);
            this.layoutItemOrderNotComplete.Name = "layoutItemOrderNotComplete";
            this.layoutItemOrderNotComplete.Size = new System.Drawing.Size(184, 34);
            this.layoutItemOrderNotComplete.TextVisible = false;
            // 
            // layoutItemIncludeCancelled
            // 
            this.layoutItemIncludeCancelled.Control = this.chkIncludeCancelled;
            this.layoutItemIncludeCancelled.Location = new System.Drawing.Point(0, 102);
            this.layoutItemIncludeCancelled.Name = "layoutItemIncludeCancelled";
            this.layoutItemIncludeCancelled.Size = new System.Drawing.Size(226, 34);
            this.layoutItemIncludeCancelled.TextVisible = false;
            // 
            // layoutItemCancelledOnly
            // 
            this.layoutItemCancelledOnly.Control = this.chkCancelledOnly;
            this.layoutItemCancelledOnly.Location = new System.Drawing.Point(236, 102);
            this.layoutItemCancelledOnly.Name = "layoutItemCancelledOnly";
            this.layoutItemCancelledOnly.Size = new System.Drawing.Size(184, 34);
            this.layoutItemCancelledOnly.TextVisible = false;
            // 
            // layoutItemEndUser
            // 
            this.layoutItemEndUser.Control = this.cboEndUser;
            this.layoutItemEndUser.Location = new System.Drawing.Point(0, 146);
            this.layoutItemEndUser.Name = "layoutItemEndUser";
            this.layoutItemEndUser.Size = new System.Drawing.Size(420, 38);
            this.layoutItemEndUser.Text = "End User";
            this.layoutItemEndUser.TextSize = new System.Drawing.Size(163, 19);
            // 
            // layoutItemBillTo
            // 
            this.layoutItemBillTo.Control = this.cboBillTo;
            this.layoutItemBillTo.Location = new System.Drawing.Point(0, 184);
            this.layoutItemBillTo.Name = "layoutItemBillTo";
            this.layoutItemBillTo.Size = new System.Drawing.Size(420, 38);
            this.layoutItemBillTo.Text = "Bill To";
            this.layoutItemBillTo.TextSize = new System.Drawing.Size(163, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 136);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(420, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 222);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(420, 184);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(226, 0);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 136);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(284, 741);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutItemCorporateDivision
            // 
            this.layoutItemCorporateDivision.Control = this.cboCorpDiv;
            this.layoutItemCorporateDivision.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCorporateDivision.Name = "layoutItemCorporateDivision";
            this.layoutItemCorporateDivision.OptionsToolTip.ToolTip = "Selecting a Corporate Division is required to load Drop Down filters. The system will automatically only load corporate divisions you have access to in the query.";
            this.layoutItemCorporateDivision.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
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
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(292, 464);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 13);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 13);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1422, 13);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(292, 833);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(861, 42);
            // 
            // ctlOrderAnalysisOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlOrderAnalysisOptions);
            this.Name = "ctlOrderAnalysisOptions";
            this.Size = new System.Drawing.Size(1728, 889);
            this.Load += new System.EventHandler(this.ctlOrderAnalysisOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOrderAnalysisOptions)).EndInit();
            this.layoutControlOrderAnalysisOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDropDowns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listDropDowns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderBookDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinalInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallCompleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinalPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJobBookedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJobBookedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJobBookedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJobBookedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqShipEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqInstallEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqCompleteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShipEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompleteEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiresInstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditHold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenReceivables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderNotComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeCancelled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelledOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRunQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQueryText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPredefinedRanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderBookDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFinalInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFinalPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCustomDateRanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBookStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBookEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJobBookStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJobBookEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShipStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqShipEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqInstallStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqInstallEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqCompleteStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqCompleteEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompleteEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOtherFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequiresInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreditHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenReceivables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderNotComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeCancelled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelledOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDropDowns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchDropDowns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlOrderAnalysisOptions;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SearchControl txtSearchDropDowns;
        private DevExpress.XtraTreeList.TreeList listDropDowns;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colText;
        private DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
        private DevExpress.XtraEditors.LookUpEdit cboOrderBookDate;
        private DevExpress.XtraEditors.LookUpEdit cboFinalInvoice;
        private DevExpress.XtraEditors.LookUpEdit cboInstallCompleted;
        private DevExpress.XtraEditors.LookUpEdit cboFinalPayment;
        private DevExpress.XtraEditors.DateEdit dtBookedStart;
        private DevExpress.XtraEditors.DateEdit dtBookedEnd;
        private DevExpress.XtraEditors.DateEdit dtCreatedStart;
        private DevExpress.XtraEditors.DateEdit dtCreatedEnd;
        private DevExpress.XtraEditors.DateEdit dtJobBookedStart;
        private DevExpress.XtraEditors.DateEdit dtJobBookedEnd;
        private DevExpress.XtraEditors.DateEdit dtInvoicedStart;
        private DevExpress.XtraEditors.DateEdit dtInvoicedEnd;
        private DevExpress.XtraEditors.DateEdit dtReqShipStart;
        private DevExpress.XtraEditors.DateEdit dtReqShipEnd;
        private DevExpress.XtraEditors.DateEdit dtReqInstallStart;
        private DevExpress.XtraEditors.DateEdit dtReqInstallEnd;
        private DevExpress.XtraEditors.DateEdit dtReqCompleteStart;
        private DevExpress.XtraEditors.DateEdit dtReqCompleteEnd;
        private DevExpress.XtraEditors.CheckEdit chkInvoiceEmpty;
        private DevExpress.XtraEditors.CheckEdit chkShipEmpty;
        private DevExpress.XtraEditors.CheckEdit chkInstallEmpty;
        private DevExpress.XtraEditors.CheckEdit chkCompleteEmpty;
        private DevExpress.XtraEditors.CheckEdit chkRequiresInstall;
        private DevExpress.XtraEditors.CheckEdit chkGSA;
        private DevExpress.XtraEditors.CheckEdit chkCreditHold;
        private DevExpress.XtraEditors.CheckEdit chkOpenReceivables;
        private DevExpress.XtraEditors.CheckEdit chkComplete;
        private DevExpress.XtraEditors.CheckEdit chkOrderNotComplete;
        private DevExpress.XtraEditors.CheckEdit chkIncludeCancelled;
        private DevExpress.XtraEditors.CheckEdit chkCancelledOnly;
        private DevExpress.XtraEditors.LookUpEdit cboEndUser;
        private DevExpress.XtraEditors.LookUpEdit cboBillTo;
        private DevExpress.XtraEditors.SimpleButton btnClearFilters;
        private DevExpress.XtraEditors.MemoEdit txtQuery;
        private DevExpress.XtraEditors.SimpleButton btnRunQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRunQuery;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQueryText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPredefinedRanges;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderBookDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFinalInvoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallCompleted;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFinalPayment;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCustomDateRanges;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBookStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBookEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreateStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreateEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemJobBookStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemJobBookEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqShipStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqShipEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqInstallStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqInstallEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqCompleteStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqCompleteEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceEmpty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipEmpty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallEmpty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompleteEmpty;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOtherFilters;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequiresInstall;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDirectBill;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreditHold;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOpenReceivables;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemComplete;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderNotComplete;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIncludeCancelled;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancelledOnly;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBillTo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDropDowns;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCorporateDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearchDropDowns;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    }
}
