namespace mirevik.NewAnalysis.AnalysisOptions
{
    partial class ctlCustomerInvoiceAnalysisOptions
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCustomerInvoiceAnalysisOptions));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlCustomerInvoiceAnalysisOptions = new DevExpress.XtraLayout.LayoutControl();
            this.txtSearchDropDowns = new DevExpress.XtraEditors.SearchControl();
            this.listDropDowns = new DevExpress.XtraTreeList.TreeList();
            this.colText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.cboInvoiceDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDueDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboPaymentDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCreateDate = new DevExpress.XtraEditors.LookUpEdit();
            this.dtInvoicedStart = new DevExpress.XtraEditors.DateEdit();
            this.dtInvoicedEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtDueStart = new DevExpress.XtraEditors.DateEdit();
            this.dtDueEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtPaidStart = new DevExpress.XtraEditors.DateEdit();
            this.dtPaidEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtCreatedStart = new DevExpress.XtraEditors.DateEdit();
            this.dtCreatedEnd = new DevExpress.XtraEditors.DateEdit();
            this.chkInvoiceEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.chkDueEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.chkPaidEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.chkCreateEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.rgInvoiceType = new DevExpress.XtraEditors.RadioGroup();
            this.chkHasBalance = new DevExpress.XtraEditors.CheckEdit();
            this.chkPaidInFull = new DevExpress.XtraEditors.CheckEdit();
            this.btnClearFilters = new DevExpress.XtraEditors.SimpleButton();
            this.txtQuery = new DevExpress.XtraEditors.MemoEdit();
            this.btnRunQuery = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRunQuery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupQuery = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQueryText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemClearFilters = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPredefinedRanges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInvoiceDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaymentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreateDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupCustomDateRanges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInvoicedStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoicedEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaidStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaidEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreatedStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreatedEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaidEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreateEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupOtherFilters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInvoiceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemHasBalance = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemPaidInFull = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupDropDowns = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDropDownList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCorporateDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSearchDropDowns = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCustomerInvoiceAnalysisOptions)).BeginInit();
            this.layoutControlCustomerInvoiceAnalysisOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDropDowns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listDropDowns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDueEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaidEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaidInFull.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRunQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQueryText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClearFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPredefinedRanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCustomDateRanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicedStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicedEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatedStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatedEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOtherFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHasBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidInFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDropDowns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchDropDowns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlCustomerInvoiceAnalysisOptions
            // 
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.txtSearchDropDowns);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.listDropDowns);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.cboCorpDiv);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.cboInvoiceDate);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.cboDueDate);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.cboPaymentDate);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.cboCreateDate);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.dtInvoicedStart);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.dtInvoicedEnd);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.dtDueStart);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.dtDueEnd);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.dtPaidStart);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.dtPaidEnd);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.dtCreatedStart);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.dtCreatedEnd);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.chkInvoiceEmpty);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.chkDueEmpty);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.chkPaidEmpty);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.chkCreateEmpty);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.rgInvoiceType);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.chkHasBalance);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.chkPaidInFull);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.btnClearFilters);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.txtQuery);
            this.layoutControlCustomerInvoiceAnalysisOptions.Controls.Add(this.btnRunQuery);
            this.layoutControlCustomerInvoiceAnalysisOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCustomerInvoiceAnalysisOptions.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCustomerInvoiceAnalysisOptions.Name = "layoutControlCustomerInvoiceAnalysisOptions";
            this.layoutControlCustomerInvoiceAnalysisOptions.Root = this.Root;
            this.layoutControlCustomerInvoiceAnalysisOptions.Size = new System.Drawing.Size(1681, 863);
            this.layoutControlCustomerInvoiceAnalysisOptions.TabIndex = 0;
            this.layoutControlCustomerInvoiceAnalysisOptions.Text = "layoutControl1";
            // 
            // txtSearchDropDowns
            // 
            this.txtSearchDropDowns.Client = this.listDropDowns;
            this.txtSearchDropDowns.Location = new System.Drawing.Point(17, 104);
            this.txtSearchDropDowns.Name = "txtSearchDropDowns";
            this.txtSearchDropDowns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.txtSearchDropDowns.Properties.Client = this.listDropDowns;
            this.txtSearchDropDowns.Size = new System.Drawing.Size(256, 32);
            this.txtSearchDropDowns.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.txtSearchDropDowns.TabIndex = 51;
            // 
            // listDropDowns
            // 
            this.listDropDowns.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colText});
            this.listDropDowns.FixedLineWidth = 3;
            this.listDropDowns.HorzScrollStep = 4;
            this.listDropDowns.Location = new System.Drawing.Point(14, 139);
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
            this.listDropDowns.Size = new System.Drawing.Size(262, 710);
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
            this.cboCorpDiv.Location = new System.Drawing.Point(84, 53);
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorpDiv.Properties.NullText = "";
            this.cboCorpDiv.Size = new System.Drawing.Size(189, 32);
            this.cboCorpDiv.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.cboCorpDiv.TabIndex = 45;
            this.cboCorpDiv.EditValueChanged += new System.EventHandler(this.cboCorpDiv_EditValueChanged);
            // 
            // cboInvoiceDate
            // 
            this.cboInvoiceDate.Location = new System.Drawing.Point(439, 63);
            this.cboInvoiceDate.Name = "cboInvoiceDate";
            this.cboInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInvoiceDate.Properties.NullText = "";
            this.cboInvoiceDate.Properties.PopupSizeable = false;
            this.cboInvoiceDate.Size = new System.Drawing.Size(206, 32);
            this.cboInvoiceDate.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.cboInvoiceDate.TabIndex = 7;
            this.cboInvoiceDate.EditValueChanged += new System.EventHandler(this.cboInvoiceDate_EditValueChanged);
            // 
            // cboDueDate
            // 
            this.cboDueDate.Location = new System.Drawing.Point(439, 101);
            this.cboDueDate.Name = "cboDueDate";
            this.cboDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDueDate.Properties.NullText = "";
            this.cboDueDate.Properties.PopupSizeable = false;
            this.cboDueDate.Size = new System.Drawing.Size(206, 32);
            this.cboDueDate.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.cboDueDate.TabIndex = 8;
            this.cboDueDate.EditValueChanged += new System.EventHandler(this.cboDueDate_EditValueChanged);
            // 
            // cboPaymentDate
            // 
            this.cboPaymentDate.Location = new System.Drawing.Point(439, 139);
            this.cboPaymentDate.Name = "cboPaymentDate";
            this.cboPaymentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPaymentDate.Properties.NullText = "";
            this.cboPaymentDate.Properties.PopupSizeable = false;
            this.cboPaymentDate.Size = new System.Drawing.Size(206, 32);
            this.cboPaymentDate.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.cboPaymentDate.TabIndex = 9;
            this.cboPaymentDate.EditValueChanged += new System.EventHandler(this.cboPaymentDate_EditValueChanged);
            // 
            // cboCreateDate
            // 
            this.cboCreateDate.Location = new System.Drawing.Point(439, 177);
            this.cboCreateDate.Name = "cboCreateDate";
            this.cboCreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCreateDate.Properties.NullText = "";
            this.cboCreateDate.Properties.PopupSizeable = false;
            this.cboCreateDate.Size = new System.Drawing.Size(206, 32);
            this.cboCreateDate.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.cboCreateDate.TabIndex = 10;
            this.cboCreateDate.EditValueChanged += new System.EventHandler(this.cboCreateDate_EditValueChanged);
            // 
            // dtInvoicedStart
            // 
            this.dtInvoicedStart.EditValue = null;
            this.dtInvoicedStart.Location = new System.Drawing.Point(821, 63);
            this.dtInvoicedStart.Name = "dtInvoicedStart";
            this.dtInvoicedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedStart.Size = new System.Drawing.Size(197, 32);
            this.dtInvoicedStart.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.dtInvoicedStart.TabIndex = 13;
            this.dtInvoicedStart.EditValueChanged += new System.EventHandler(this.dtInvoicedStart_EditValueChanged);
            // 
            // dtInvoicedEnd
            // 
            this.dtInvoicedEnd.EditValue = null;
            this.dtInvoicedEnd.Location = new System.Drawing.Point(1043, 63);
            this.dtInvoicedEnd.Name = "dtInvoicedEnd";
            this.dtInvoicedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoicedEnd.Size = new System.Drawing.Size(212, 32);
            this.dtInvoicedEnd.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.dtInvoicedEnd.TabIndex = 14;
            this.dtInvoicedEnd.EditValueChanged += new System.EventHandler(this.dtInvoicedEnd_EditValueChanged);
            // 
            // dtDueStart
            // 
            this.dtDueStart.EditValue = null;
            this.dtDueStart.Location = new System.Drawing.Point(821, 101);
            this.dtDueStart.Name = "dtDueStart";
            this.dtDueStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueStart.Size = new System.Drawing.Size(197, 32);
            this.dtDueStart.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.dtDueStart.TabIndex = 15;
            this.dtDueStart.EditValueChanged += new System.EventHandler(this.dtDueStart_EditValueChanged);
            // 
            // dtDueEnd
            // 
            this.dtDueEnd.EditValue = null;
            this.dtDueEnd.Location = new System.Drawing.Point(1043, 101);
            this.dtDueEnd.Name = "dtDueEnd";
            this.dtDueEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueEnd.Size = new System.Drawing.Size(212, 32);
            this.dtDueEnd.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.dtDueEnd.TabIndex = 16;
            this.dtDueEnd.EditValueChanged += new System.EventHandler(this.dtDueEnd_EditValueChanged);
            // 
            // dtPaidStart
            // 
            this.dtPaidStart.EditValue = null;
            this.dtPaidStart.Location = new System.Drawing.Point(821, 139);
            this.dtPaidStart.Name = "dtPaidStart";
            this.dtPaidStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPaidStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPaidStart.Size = new System.Drawing.Size(197, 32);
            this.dtPaidStart.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.dtPaidStart.TabIndex = 17;
            this.dtPaidStart.EditValueChanged += new System.EventHandler(this.dtPaidStart_EditValueChanged);
            // 
            // dtPaidEnd
            // 
            this.dtPaidEnd.EditValue = null;
            this.dtPaidEnd.Location = new System.Drawing.Point(1043, 139);
            this.dtPaidEnd.Name = "dtPaidEnd";
            this.dtPaidEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPaidEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPaidEnd.Size = new System.Drawing.Size(212, 32);
            this.dtPaidEnd.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.dtPaidEnd.TabIndex = 18;
            this.dtPaidEnd.EditValueChanged += new System.EventHandler(this.dtPaidEnd_EditValueChanged);
            // 
            // dtCreatedStart
            // 
            this.dtCreatedStart.EditValue = null;
            this.dtCreatedStart.Location = new System.Drawing.Point(821, 177);
            this.dtCreatedStart.Name = "dtCreatedStart";
            this.dtCreatedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedStart.Size = new System.Drawing.Size(197, 32);
            this.dtCreatedStart.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.dtCreatedStart.TabIndex = 21;
            this.dtCreatedStart.EditValueChanged += new System.EventHandler(this.dtCreatedStart_EditValueChanged);
            // 
            // dtCreatedEnd
            // 
            this.dtCreatedEnd.EditValue = null;
            this.dtCreatedEnd.Location = new System.Drawing.Point(1043, 177);
            this.dtCreatedEnd.Name = "dtCreatedEnd";
            this.dtCreatedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreatedEnd.Size = new System.Drawing.Size(212, 32);
            this.dtCreatedEnd.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.dtCreatedEnd.TabIndex = 22;
            this.dtCreatedEnd.EditValueChanged += new System.EventHandler(this.dtCreatedEnd_EditValueChanged);
            // 
            // chkInvoiceEmpty
            // 
            this.chkInvoiceEmpty.Location = new System.Drawing.Point(679, 215);
            this.chkInvoiceEmpty.Name = "chkInvoiceEmpty";
            this.chkInvoiceEmpty.Properties.Caption = "Invoice Date Is Empty";
            this.chkInvoiceEmpty.Size = new System.Drawing.Size(264, 28);
            this.chkInvoiceEmpty.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.chkInvoiceEmpty.TabIndex = 29;
            this.chkInvoiceEmpty.CheckedChanged += new System.EventHandler(this.chkInvoiceEmpty_CheckedChanged);
            // 
            // chkDueEmpty
            // 
            this.chkDueEmpty.Location = new System.Drawing.Point(949, 215);
            this.chkDueEmpty.Name = "chkDueEmpty";
            this.chkDueEmpty.Properties.Caption = "Due Date Is Empty";
            this.chkDueEmpty.Size = new System.Drawing.Size(306, 28);
            this.chkDueEmpty.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.chkDueEmpty.TabIndex = 30;
            this.chkDueEmpty.CheckedChanged += new System.EventHandler(this.chkDueEmpty_CheckedChanged);
            // 
            // chkPaidEmpty
            // 
            this.chkPaidEmpty.Location = new System.Drawing.Point(679, 249);
            this.chkPaidEmpty.Name = "chkPaidEmpty";
            this.chkPaidEmpty.Properties.Caption = "Payment Date Is Empty";
            this.chkPaidEmpty.Size = new System.Drawing.Size(264, 28);
            this.chkPaidEmpty.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.chkPaidEmpty.TabIndex = 31;
            this.chkPaidEmpty.CheckedChanged += new System.EventHandler(this.chkPaidEmpty_CheckedChanged);
            // 
            // chkCreateEmpty
            // 
            this.chkCreateEmpty.Location = new System.Drawing.Point(949, 249);
            this.chkCreateEmpty.Name = "chkCreateEmpty";
            this.chkCreateEmpty.Properties.Caption = "Create Date Is Empty";
            this.chkCreateEmpty.Size = new System.Drawing.Size(306, 28);
            this.chkCreateEmpty.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.chkCreateEmpty.TabIndex = 32;
            this.chkCreateEmpty.CheckedChanged += new System.EventHandler(this.chkCreateEmpty_CheckedChanged);
            // 
            // rgInvoiceType
            // 
            this.rgInvoiceType.EditValue = 0;
            this.rgInvoiceType.Location = new System.Drawing.Point(1431, 63);
            this.rgInvoiceType.Name = "rgInvoiceType";
            this.rgInvoiceType.Properties.Columns = 1;
            this.rgInvoiceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Projects"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Service Tickets"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Agreements")});
            this.rgInvoiceType.Size = new System.Drawing.Size(223, 128);
            this.rgInvoiceType.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.rgInvoiceType.TabIndex = 33;
            this.rgInvoiceType.EditValueChanged += new System.EventHandler(this.rgInvoiceType_EditValueChanged);
            // 
            // chkHasBalance
            // 
            this.chkHasBalance.Location = new System.Drawing.Point(1289, 212);
            this.chkHasBalance.Name = "chkHasBalance";
            this.chkHasBalance.Properties.Caption = "Invoice Has Balance";
            this.chkHasBalance.Size = new System.Drawing.Size(175, 28);
            this.chkHasBalance.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.chkHasBalance.TabIndex = 34;
            this.chkHasBalance.CheckedChanged += new System.EventHandler(this.chkHasBalance_CheckedChanged);
            // 
            // chkPaidInFull
            // 
            this.chkPaidInFull.Location = new System.Drawing.Point(1485, 212);
            this.chkPaidInFull.Name = "chkPaidInFull";
            this.chkPaidInFull.Properties.Caption = "Invoice Paid in Full";
            this.chkPaidInFull.Size = new System.Drawing.Size(169, 28);
            this.chkPaidInFull.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.chkPaidInFull.TabIndex = 35;
            this.chkPaidInFull.CheckedChanged += new System.EventHandler(this.chkPaidInFull_CheckedChanged);
            // 
            // btnClearFilters
            // 
            this.btnClearFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearFilters.ImageOptions.SvgImage")));
            this.btnClearFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnClearFilters.Location = new System.Drawing.Point(1117, 814);
            this.btnClearFilters.Name = "btnClearFilters";
            this.btnClearFilters.Size = new System.Drawing.Size(255, 36);
            this.btnClearFilters.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.btnClearFilters.TabIndex = 6;
            this.btnClearFilters.Text = "Clear Filters";
            this.btnClearFilters.Click += new System.EventHandler(this.btnClearFilters_Click);
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(287, 515);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Properties.ReadOnly = true;
            this.txtQuery.Size = new System.Drawing.Size(1377, 262);
            this.txtQuery.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
            this.txtQuery.TabIndex = 5;
            // 
            // btnRunQuery
            // 
            this.btnRunQuery.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRunQuery.ImageOptions.SvgImage")));
            this.btnRunQuery.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRunQuery.Location = new System.Drawing.Point(1378, 814);
            this.btnRunQuery.Name = "btnRunQuery";
            this.btnRunQuery.Size = new System.Drawing.Size(290, 36);
            this.btnRunQuery.StyleController = this.layoutControlCustomerInvoiceAnalysisOptions;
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
            this.layoutItemClearFilters,
            this.layoutGroupPredefinedRanges,
            this.layoutGroupCustomDateRanges,
            this.layoutGroupOtherFilters,
            this.emptySpaceItem5,
            this.emptySpaceItem4,
            this.emptySpaceItem8,
            this.layoutGroupDropDowns});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.Root.Size = new System.Drawing.Size(1681, 863);
            this.Root.TextVisible = false;
            // 
            // layoutItemRunQuery
            // 
            this.layoutItemRunQuery.Control = this.btnRunQuery;
            this.layoutItemRunQuery.Location = new System.Drawing.Point(1365, 801);
            this.layoutItemRunQuery.Name = "layoutItemRunQuery";
            this.layoutItemRunQuery.Size = new System.Drawing.Size(296, 42);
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
            this.layoutGroupQuery.Location = new System.Drawing.Point(270, 461);
            this.layoutGroupQuery.Name = "layoutGroupQuery";
            this.layoutGroupQuery.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupQuery.Size = new System.Drawing.Size(1391, 313);
            this.layoutGroupQuery.Text = "Query";
            this.layoutGroupQuery.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupQuery_CustomButtonClick);
            // 
            // layoutItemQueryText
            // 
            this.layoutItemQueryText.Control = this.txtQuery;
            this.layoutItemQueryText.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQueryText.Name = "layoutItemQueryText";
            this.layoutItemQueryText.Size = new System.Drawing.Size(1383, 268);
            this.layoutItemQueryText.TextVisible = false;
            // 
            // layoutItemClearFilters
            // 
            this.layoutItemClearFilters.Control = this.btnClearFilters;
            this.layoutItemClearFilters.Location = new System.Drawing.Point(1104, 801);
            this.layoutItemClearFilters.Name = "layoutItemClearFilters";
            this.layoutItemClearFilters.Size = new System.Drawing.Size(261, 42);
            this.layoutItemClearFilters.TextVisible = false;
            // 
            // layoutGroupPredefinedRanges
            // 
            this.layoutGroupPredefinedRanges.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPredefinedRanges.CaptionImageOptions.SvgImage")));
            this.layoutGroupPredefinedRanges.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPredefinedRanges.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInvoiceDate,
            this.layoutItemDueDate,
            this.layoutItemPaymentDate,
            this.layoutItemCreateDate,
            this.emptySpaceItem3});
            this.layoutGroupPredefinedRanges.Location = new System.Drawing.Point(270, 0);
            this.layoutGroupPredefinedRanges.Name = "layoutGroupPredefinedRanges";
            this.layoutGroupPredefinedRanges.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutGroupPredefinedRanges.Size = new System.Drawing.Size(382, 442);
            this.layoutGroupPredefinedRanges.Text = "Predefined Date Ranges";
            // 
            // layoutItemInvoiceDate
            // 
            this.layoutItemInvoiceDate.Control = this.cboInvoiceDate;
            this.layoutItemInvoiceDate.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInvoiceDate.Name = "layoutItemInvoiceDate";
            this.layoutItemInvoiceDate.Size = new System.Drawing.Size(354, 38);
            this.layoutItemInvoiceDate.Text = "Invoice Date";
            this.layoutItemInvoiceDate.TextSize = new System.Drawing.Size(124, 19);
            // 
            // layoutItemDueDate
            // 
            this.layoutItemDueDate.Control = this.cboDueDate;
            this.layoutItemDueDate.Location = new System.Drawing.Point(0, 38);
            this.layoutItemDueDate.Name = "layoutItemDueDate";
            this.layoutItemDueDate.Size = new System.Drawing.Size(354, 38);
            this.layoutItemDueDate.Text = "Due Date";
            this.layoutItemDueDate.TextSize = new System.Drawing.Size(124, 19);
            // 
            // layoutItemPaymentDate
            // 
            this.layoutItemPaymentDate.Control = this.cboPaymentDate;
            this.layoutItemPaymentDate.Location = new System.Drawing.Point(0, 76);
            this.layoutItemPaymentDate.Name = "layoutItemPaymentDate";
            this.layoutItemPaymentDate.Size = new System.Drawing.Size(354, 38);
            this.layoutItemPaymentDate.Text = "Payment Date";
            this.layoutItemPaymentDate.TextSize = new System.Drawing.Size(124, 19);
            // 
            // layoutItemCreateDate
            // 
            this.layoutItemCreateDate.Control = this.cboCreateDate;
            this.layoutItemCreateDate.Location = new System.Drawing.Point(0, 114);
            this.layoutItemCreateDate.Name = "layoutItemCreateDate";
            this.layoutItemCreateDate.Size = new System.Drawing.Size(354, 38);
            this.layoutItemCreateDate.Text = "Create Date";
            this.layoutItemCreateDate.TextSize = new System.Drawing.Size(124, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 152);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(354, 226);
            // 
            // layoutGroupCustomDateRanges
            // 
            this.layoutGroupCustomDateRanges.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCustomDateRanges.CaptionImageOptions.SvgImage")));
            this.layoutGroupCustomDateRanges.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupCustomDateRanges.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInvoicedStart,
            this.layoutItemInvoicedEnd,
            this.layoutItemDueStart,
            this.layoutItemDueEnd,
            this.layoutItemPaidStart,
            this.layoutItemPaidEnd,
            this.layoutItemCreatedStart,
            this.layoutItemCreatedEnd,
            this.layoutItemInvoiceEmpty,
            this.layoutItemDueEmpty,
            this.layoutItemPaidEmpty,
            this.layoutItemCreateEmpty,
            this.emptySpaceItem2,
            this.emptySpaceItem10});
            this.layoutGroupCustomDateRanges.Location = new System.Drawing.Point(652, 0);
            this.layoutGroupCustomDateRanges.Name = "layoutGroupCustomDateRanges";
            this.layoutGroupCustomDateRanges.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutGroupCustomDateRanges.Size = new System.Drawing.Size(610, 442);
            this.layoutGroupCustomDateRanges.Text = "Custom Date Ranges";
            // 
            // layoutItemInvoicedStart
            // 
            this.layoutItemInvoicedStart.Control = this.dtInvoicedStart;
            this.layoutItemInvoicedStart.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInvoicedStart.Name = "layoutItemInvoicedStart";
            this.layoutItemInvoicedStart.Size = new System.Drawing.Size(345, 38);
            this.layoutItemInvoicedStart.Text = "Invoiced Between";
            this.layoutItemInvoicedStart.TextSize = new System.Drawing.Size(124, 19);
            // 
            // layoutItemInvoicedEnd
            // 
            this.layoutItemInvoicedEnd.Control = this.dtInvoicedEnd;
            this.layoutItemInvoicedEnd.Location = new System.Drawing.Point(364, 0);
            this.layoutItemInvoicedEnd.Name = "layoutItemInvoicedEnd";
            this.layoutItemInvoicedEnd.Size = new System.Drawing.Size(218, 38);
            this.layoutItemInvoicedEnd.TextVisible = false;
            // 
            // layoutItemDueStart
            // 
            this.layoutItemDueStart.Control = this.dtDueStart;
            this.layoutItemDueStart.Location = new System.Drawing.Point(0, 38);
            this.layoutItemDueStart.Name = "layoutItemDueStart";
            this.layoutItemDueStart.Size = new System.Drawing.Size(345, 38);
            this.layoutItemDueStart.Text = "Due Between";
            this.layoutItemDueStart.TextSize = new System.Drawing.Size(124, 19);
            // 
            // layoutItemDueEnd
            // 
            this.layoutItemDueEnd.Control = this.dtDueEnd;
            this.layoutItemDueEnd.Location = new System.Drawing.Point(364, 38);
            this.layoutItemDueEnd.Name = "layoutItemDueEnd";
            this.layoutItemDueEnd.Size = new System.Drawing.Size(218, 38);
            this.layoutItemDueEnd.TextVisible = false;
            // 
            // layoutItemPaidStart
            // 
            this.layoutItemPaidStart.Control = this.dtPaidStart;
            this.layoutItemPaidStart.Location = new System.Drawing.Point(0, 76);
            this.layoutItemPaidStart.Name = "layoutItemPaidStart";
            this.layoutItemPaidStart.Size = new System.Drawing.Size(345, 38);
            this.layoutItemPaidStart.Text = "Paid Between";
            this.layoutItemPaidStart.TextSize = new System.Drawing.Size(124, 19);
            // 
            // layoutItemPaidEnd
            // 
            this.layoutItemPaidEnd.Control = this.dtPaidEnd;
            this.layoutItemPaidEnd.Location = new System.Drawing.Point(364, 76);
            this.layoutItemPaidEnd.Name = "layoutItemPaidEnd";
            this.layoutItemPaidEnd.Size = new System.Drawing.Size(218, 38);
            this.layoutItemPaidEnd.TextVisible = false;
            // 
            // layoutItemCreatedStart
            // 
            this.layoutItemCreatedStart.Control = this.dtCreatedStart;
            this.layoutItemCreatedStart.Location = new System.Drawing.Point(0, 114);
            this.layoutItemCreatedStart.Name = "layoutItemCreatedStart";
            this.layoutItemCreatedStart.Size = new System.Drawing.Size(345, 38);
            this.layoutItemCreatedStart.Text = "Created Between";
            this.layoutItemCreatedStart.TextSize = new System.Drawing.Size(124, 19);
            // 
            // layoutItemCreatedEnd
            // 
            this.layoutItemCreatedEnd.Control = this.dtCreatedEnd;
            this.layoutItemCreatedEnd.Location = new System.Drawing.Point(364, 114);
            this.layoutItemCreatedEnd.Name = "layoutItemCreatedEnd";
            this.layoutItemCreatedEnd.Size = new System.Drawing.Size(218, 38);
            this.layoutItemCreatedEnd.TextVisible = false;
            // 
            // layoutItemInvoiceEmpty
            // 
            this.layoutItemInvoiceEmpty.Control = this.chkInvoiceEmpty;
            this.layoutItemInvoiceEmpty.Location = new System.Drawing.Point(0, 152);
            this.layoutItemInvoiceEmpty.Name = "layoutItemInvoiceEmpty";
            this.layoutItemInvoiceEmpty.Size = new System.Drawing.Size(270, 34);
            this.layoutItemInvoiceEmpty.TextVisible = false;
            // 
            // layoutItemDueEmpty
            // 
            this.layoutItemDueEmpty.Control = this.chkDueEmpty;
            this.layoutItemDueEmpty.Location = new System.Drawing.Point(270, 152);
            this.layoutItemDueEmpty.Name = "layoutItemDueEmpty";
            this.layoutItemDueEmpty.Size = new System.Drawing.Size(312, 34);
            this.layoutItemDueEmpty.TextVisible = false;
            // 
            // layoutItemPaidEmpty
            // 
            this.layoutItemPaidEmpty.Control = this.chkPaidEmpty;
            this.layoutItemPaidEmpty.Location = new System.Drawing.Point(0, 186);
            this.layoutItemPaidEmpty.Name = "layoutItemPaidEmpty";
            this.layoutItemPaidEmpty.Size = new System.Drawing.Size(270, 34);
            this.layoutItemPaidEmpty.TextVisible = false;
            // 
            // layoutItemCreateEmpty
            // 
            this.layoutItemCreateEmpty.Control = this.chkCreateEmpty;
            this.layoutItemCreateEmpty.Location = new System.Drawing.Point(270, 186);
            this.layoutItemCreateEmpty.Name = "layoutItemCreateEmpty";
            this.layoutItemCreateEmpty.Size = new System.Drawing.Size(312, 34);
            this.layoutItemCreateEmpty.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(345, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(19, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(19, 15);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(19, 152);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 220);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(582, 158);
            // 
            // layoutGroupOtherFilters
            // 
            this.layoutGroupOtherFilters.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOtherFilters.CaptionImageOptions.SvgImage")));
            this.layoutGroupOtherFilters.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOtherFilters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInvoiceType,
            this.emptySpaceItem1,
            this.layoutItemHasBalance,
            this.emptySpaceItem7,
            this.layoutItemPaidInFull,
            this.emptySpaceItem6});
            this.layoutGroupOtherFilters.Location = new System.Drawing.Point(1262, 0);
            this.layoutGroupOtherFilters.Name = "layoutGroupOtherFilters";
            this.layoutGroupOtherFilters.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutGroupOtherFilters.Size = new System.Drawing.Size(399, 442);
            this.layoutGroupOtherFilters.Text = "Other Filters";
            // 
            // layoutItemInvoiceType
            // 
            this.layoutItemInvoiceType.Control = this.rgInvoiceType;
            this.layoutItemInvoiceType.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInvoiceType.Name = "layoutItemInvoiceType";
            this.layoutItemInvoiceType.Size = new System.Drawing.Size(371, 134);
            this.layoutItemInvoiceType.Text = "Invoice Type";
            this.layoutItemInvoiceType.TextSize = new System.Drawing.Size(124, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 134);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(15, 15);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(371, 15);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemHasBalance
            // 
            this.layoutItemHasBalance.Control = this.chkHasBalance;
            this.layoutItemHasBalance.Location = new System.Drawing.Point(0, 149);
            this.layoutItemHasBalance.Name = "layoutItemHasBalance";
            this.layoutItemHasBalance.Size = new System.Drawing.Size(181, 34);
            this.layoutItemHasBalance.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(181, 149);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(15, 0);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(15, 15);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(15, 34);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemPaidInFull
            // 
            this.layoutItemPaidInFull.Control = this.chkPaidInFull;
            this.layoutItemPaidInFull.Location = new System.Drawing.Point(196, 149);
            this.layoutItemPaidInFull.Name = "layoutItemPaidInFull";
            this.layoutItemPaidInFull.Size = new System.Drawing.Size(175, 34);
            this.layoutItemPaidInFull.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 183);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(371, 195);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(270, 774);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 27);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(15, 27);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1391, 27);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(270, 442);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 19);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(15, 19);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1391, 19);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(270, 801);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(834, 42);
            // 
            // layoutGroupDropDowns
            // 
            this.layoutGroupDropDowns.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.layoutGroupDropDowns.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutGroupDropDowns.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupDropDowns.CaptionImageOptions.SvgImage")));
            this.layoutGroupDropDowns.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupDropDowns.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDropDownList,
            this.layoutItemCorporateDivision,
            this.layoutItemSearchDropDowns,
            this.emptySpaceItem9});
            this.layoutGroupDropDowns.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupDropDowns.Name = "layoutGroupDropDowns";
            this.layoutGroupDropDowns.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupDropDowns.Size = new System.Drawing.Size(270, 843);
            this.layoutGroupDropDowns.Text = "Drop Down Lists";
            // 
            // layoutItemDropDownList
            // 
            this.layoutItemDropDownList.Control = this.listDropDowns;
            this.layoutItemDropDownList.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemDropDownList.Location = new System.Drawing.Point(0, 89);
            this.layoutItemDropDownList.Name = "layoutItemDropDownList";
            this.layoutItemDropDownList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemDropDownList.Size = new System.Drawing.Size(262, 710);
            this.layoutItemDropDownList.TextVisible = false;
            // 
            // layoutItemCorporateDivision
            // 
            this.layoutItemCorporateDivision.Control = this.cboCorpDiv;
            this.layoutItemCorporateDivision.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCorporateDivision.Name = "layoutItemCorporateDivision";
            this.layoutItemCorporateDivision.OptionsToolTip.ToolTip = "Selecting a Corporate Division is required to load Drop Down filters. The system will automatically only load corporate divisions you have access to in the query.";
            this.layoutItemCorporateDivision.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemCorporateDivision.OptionsToolTip.ToolTipTitle = "Corporate Division";
            this.layoutItemCorporateDivision.Size = new System.Drawing.Size(262, 38);
            this.layoutItemCorporateDivision.Text = "Corp Div";
            this.layoutItemCorporateDivision.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItemCorporateDivision.TextSize = new System.Drawing.Size(62, 19);
            this.layoutItemCorporateDivision.TextToControlDistance = 5;
            // 
            // layoutItemSearchDropDowns
            // 
            this.layoutItemSearchDropDowns.Control = this.txtSearchDropDowns;
            this.layoutItemSearchDropDowns.Location = new System.Drawing.Point(0, 51);
            this.layoutItemSearchDropDowns.Name = "layoutItemSearchDropDowns";
            this.layoutItemSearchDropDowns.Size = new System.Drawing.Size(262, 38);
            this.layoutItemSearchDropDowns.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 38);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(262, 13);
            // 
            // ctlCustomerInvoiceAnalysisOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlCustomerInvoiceAnalysisOptions);
            this.Name = "ctlCustomerInvoiceAnalysisOptions";
            this.Size = new System.Drawing.Size(1681, 863);
            this.Load += new System.EventHandler(this.ctlCustomerInvoiceAnalysisOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCustomerInvoiceAnalysisOptions)).EndInit();
            this.layoutControlCustomerInvoiceAnalysisOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDropDowns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listDropDowns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoicedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreatedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDueEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaidEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaidInFull.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRunQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQueryText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClearFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPredefinedRanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCustomDateRanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicedStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicedEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatedStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatedEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOtherFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHasBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidInFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDropDowns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchDropDowns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlCustomerInvoiceAnalysisOptions;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SearchControl txtSearchDropDowns;
        private DevExpress.XtraTreeList.TreeList listDropDowns;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colText;
        private DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
        private DevExpress.XtraEditors.LookUpEdit cboInvoiceDate;
        private DevExpress.XtraEditors.LookUpEdit cboDueDate;
        private DevExpress.XtraEditors.LookUpEdit cboPaymentDate;
        private DevExpress.XtraEditors.LookUpEdit cboCreateDate;
        private DevExpress.XtraEditors.DateEdit dtInvoicedStart;
        private DevExpress.XtraEditors.DateEdit dtInvoicedEnd;
        private DevExpress.XtraEditors.DateEdit dtDueStart;
        private DevExpress.XtraEditors.DateEdit dtDueEnd;
        private DevExpress.XtraEditors.DateEdit dtPaidStart;
        private DevExpress.XtraEditors.DateEdit dtPaidEnd;
        private DevExpress.XtraEditors.DateEdit dtCreatedStart;
        private DevExpress.XtraEditors.DateEdit dtCreatedEnd;
        private DevExpress.XtraEditors.CheckEdit chkInvoiceEmpty;
        private DevExpress.XtraEditors.CheckEdit chkDueEmpty;
        private DevExpress.XtraEditors.CheckEdit chkPaidEmpty;
        private DevExpress.XtraEditors.CheckEdit chkCreateEmpty;
        private DevExpress.XtraEditors.RadioGroup rgInvoiceType;
        private DevExpress.XtraEditors.CheckEdit chkHasBalance;
        private DevExpress.XtraEditors.CheckEdit chkPaidInFull;
        private DevExpress.XtraEditors.SimpleButton btnClearFilters;
        private DevExpress.XtraEditors.MemoEdit txtQuery;
        private DevExpress.XtraEditors.SimpleButton btnRunQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRunQuery;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQueryText;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemClearFilters;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPredefinedRanges;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaymentDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreateDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCustomDateRanges;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoicedStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoicedEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaidStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaidEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreatedStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreatedEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceEmpty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueEmpty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaidEmpty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreateEmpty;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOtherFilters;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHasBalance;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaidInFull;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDropDowns;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDropDownList;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCorporateDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearchDropDowns;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    }
}
