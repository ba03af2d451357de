namespace mirevik
{
    partial class frmTeamCommissionPayments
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTeamCommissionPayments));
            this.layoutControlTeamPayment = new DevExpress.XtraLayout.LayoutControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTeamCommPayments = new DevExpress.XtraGrid.GridControl();
            this.viewTeamCommPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaymentsUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsCommPlan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboCommPlan = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPaymentsPayUsing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboPayUsing = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPaymentsCommRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCommRate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPaymentsPayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPayAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPaymentsPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtPayDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colPaymentsCommProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsProfitMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtProfitMargin = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPaymentsCommPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsUnbilledCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboPayType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPaymentsNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colPaymentsCalcForProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCalcForProject = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutGroupTeamPayment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPaymentGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTeamPayment)).BeginInit();
            this.layoutControlTeamPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTeamCommPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTeamCommPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPayUsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPayType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalcForProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTeamPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlTeamPayment
            // 
            this.layoutControlTeamPayment.Controls.Add(this.btnHelp);
            this.layoutControlTeamPayment.Controls.Add(this.gridTemplateControl1);
            this.layoutControlTeamPayment.Controls.Add(this.btnCancel);
            this.layoutControlTeamPayment.Controls.Add(this.btnSave);
            this.layoutControlTeamPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlTeamPayment.Location = new System.Drawing.Point(0, 0);
            this.layoutControlTeamPayment.Name = "layoutControlTeamPayment";
            this.layoutControlTeamPayment.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1532, 521, 975, 600);
            this.layoutControlTeamPayment.Root = this.layoutGroupTeamPayment;
            this.layoutControlTeamPayment.Size = new System.Drawing.Size(1967, 868);
            this.layoutControlTeamPayment.TabIndex = 0;
            this.layoutControlTeamPayment.Text = "layoutControl1";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnHelp.Location = new System.Drawing.Point(1536, 814);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(49, 48);
            this.btnHelp.StyleController = this.layoutControlTeamPayment;
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(6, 6);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1955, 783);
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridTeamCommPayments);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1955, 783);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 6;
            // 
            // gridTeamCommPayments
            // 
            this.gridTeamCommPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTeamCommPayments.Location = new System.Drawing.Point(0, 0);
            this.gridTeamCommPayments.MainView = this.viewTeamCommPayments;
            this.gridTeamCommPayments.Name = "gridTeamCommPayments";
            this.gridTeamCommPayments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboPayUsing,
            this.cboCommPlan,
            this.txtPayAmount,
            this.dtPayDate,
            this.cboPayType,
            this.txtNote,
            this.chkCalcForProject,
            this.txtCommRate,
            this.txtProfitMargin});
            this.gridTeamCommPayments.Size = new System.Drawing.Size(1937, 783);
            this.gridTeamCommPayments.TabIndex = 0;
            this.gridTeamCommPayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTeamCommPayments});
            // 
            // viewTeamCommPayments
            // 
            this.viewTeamCommPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaymentsUser,
            this.colPaymentsCommPlan,
            this.colPaymentsPayUsing,
            this.colPaymentsCommRate,
            this.colPaymentsPayAmount,
            this.colPaymentsPayDate,
            this.colPaymentsCommProfit,
            this.colPaymentsProfitMargin,
            this.colPaymentsCommPaid,
            this.colPaymentsUnbilledCost,
            this.colPaymentsType,
            this.colPaymentsNote,
            this.colPaymentsCalcForProject});
            this.viewTeamCommPayments.GridControl = this.gridTeamCommPayments;
            this.viewTeamCommPayments.Name = "viewTeamCommPayments";
            this.viewTeamCommPayments.OptionsSelection.MultiSelect = true;
            this.viewTeamCommPayments.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewTeamCommPayments.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.viewTeamCommPayments.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewTeamCommPayments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewTeamCommPayments_CellValueChanged);
            this.viewTeamCommPayments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewTeamCommPayments_KeyDown);
            // 
            // colPaymentsUser
            // 
            this.colPaymentsUser.Caption = "User";
            this.colPaymentsUser.FieldName = "OtherUser.FullName";
            this.colPaymentsUser.MinWidth = 30;
            this.colPaymentsUser.Name = "colPaymentsUser";
            this.colPaymentsUser.OptionsColumn.AllowEdit = false;
            this.colPaymentsUser.OptionsColumn.ReadOnly = true;
            this.colPaymentsUser.Visible = true;
            this.colPaymentsUser.VisibleIndex = 1;
            this.colPaymentsUser.Width = 112;
            // 
            // colPaymentsCommPlan
            // 
            this.colPaymentsCommPlan.Caption = "Plan";
            this.colPaymentsCommPlan.ColumnEdit = this.cboCommPlan;
            this.colPaymentsCommPlan.FieldName = "CommissionPlan";
            this.colPaymentsCommPlan.MinWidth = 30;
            this.colPaymentsCommPlan.Name = "colPaymentsCommPlan";
            this.colPaymentsCommPlan.Visible = true;
            this.colPaymentsCommPlan.VisibleIndex = 2;
            this.colPaymentsCommPlan.Width = 112;
            // 
            // cboCommPlan
            // 
            this.cboCommPlan.AutoHeight = false;
            this.cboCommPlan.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCommPlan.Name = "cboCommPlan";
            // 
            // colPaymentsPayUsing
            // 
            this.colPaymentsPayUsing.Caption = "Pay Using";
            this.colPaymentsPayUsing.ColumnEdit = this.cboPayUsing;
            this.colPaymentsPayUsing.FieldName = "PayUsing";
            this.colPaymentsPayUsing.MinWidth = 30;
            this.colPaymentsPayUsing.Name = "colPaymentsPayUsing";
            this.colPaymentsPayUsing.Visible = true;
            this.colPaymentsPayUsing.VisibleIndex = 3;
            this.colPaymentsPayUsing.Width = 112;
            // 
            // cboPayUsing
            // 
            this.cboPayUsing.AutoHeight = false;
            this.cboPayUsing.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPayUsing.Name = "cboPayUsing";
            // 
            // colPaymentsCommRate
            // 
            this.colPaymentsCommRate.Caption = "Comm %";
            this.colPaymentsCommRate.ColumnEdit = this.txtCommRate;
            this.colPaymentsCommRate.DisplayFormat.FormatString = "P2";
            this.colPaymentsCommRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsCommRate.FieldName = "CommissionRate";
            this.colPaymentsCommRate.MinWidth = 30;
            this.colPaymentsCommRate.Name = "colPaymentsCommRate";
            this.colPaymentsCommRate.OptionsColumn.AllowEdit = false;
            this.colPaymentsCommRate.OptionsColumn.ReadOnly = true;
            this.colPaymentsCommRate.Visible = true;
            this.colPaymentsCommRate.VisibleIndex = 4;
            this.colPaymentsCommRate.Width = 112;
            // 
            // txtCommRate
            // 
            this.txtCommRate.AutoHeight = false;
            this.txtCommRate.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtCommRate.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtCommRate.MaskSettings.Set("mask", "P2");
            this.txtCommRate.Name = "txtCommRate";
            this.txtCommRate.UseMaskAsDisplayFormat = true;
            // 
            // colPaymentsPayAmount
            // 
            this.colPaymentsPayAmount.Caption = "Amount";
            this.colPaymentsPayAmount.ColumnEdit = this.txtPayAmount;
            this.colPaymentsPayAmount.FieldName = "PayAmount";
            this.colPaymentsPayAmount.MinWidth = 30;
            this.colPaymentsPayAmount.Name = "colPaymentsPayAmount";
            this.colPaymentsPayAmount.Visible = true;
            this.colPaymentsPayAmount.VisibleIndex = 5;
            this.colPaymentsPayAmount.Width = 112;
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.AutoHeight = false;
            this.txtPayAmount.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPayAmount.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtPayAmount.MaskSettings.Set("mask", "C2");
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.UseMaskAsDisplayFormat = true;
            // 
            // colPaymentsPayDate
            // 
            this.colPaymentsPayDate.Caption = "Pay On";
            this.colPaymentsPayDate.ColumnEdit = this.dtPayDate;
            this.colPaymentsPayDate.FieldName = "PayOn";
            this.colPaymentsPayDate.MinWidth = 30;
            this.colPaymentsPayDate.Name = "colPaymentsPayDate";
            this.colPaymentsPayDate.Visible = true;
            this.colPaymentsPayDate.VisibleIndex = 6;
            this.colPaymentsPayDate.Width = 112;
            // 
            // dtPayDate
            // 
            this.dtPayDate.AutoHeight = false;
            this.dtPayDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPayDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPayDate.Name = "dtPayDate";
            // 
            // colPaymentsCommProfit
            // 
            this.colPaymentsCommProfit.Caption = "Profit";
            this.colPaymentsCommProfit.DisplayFormat.FormatString = "C2";
            this.colPaymentsCommProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsCommProfit.FieldName = "CommissionableProfit";
            this.colPaymentsCommProfit.MinWidth = 30;
            this.colPaymentsCommProfit.Name = "colPaymentsCommProfit";
            this.colPaymentsCommProfit.OptionsColumn.AllowEdit = false;
            this.colPaymentsCommProfit.OptionsColumn.ReadOnly = true;
            this.colPaymentsCommProfit.Visible = true;
            this.colPaymentsCommProfit.VisibleIndex = 7;
            this.colPaymentsCommProfit.Width = 112;
            // 
            // colPaymentsProfitMargin
            // 
            this.colPaymentsProfitMargin.Caption = "Profit %";
            this.colPaymentsProfitMargin.ColumnEdit = this.txtProfitMargin;
            this.colPaymentsProfitMargin.DisplayFormat.FormatString = "P2";
            this.colPaymentsProfitMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsProfitMargin.FieldName = "CommissionableProfitMargin";
            this.colPaymentsProfitMargin.MinWidth = 30;
            this.colPaymentsProfitMargin.Name = "colPaymentsProfitMargin";
            this.colPaymentsProfitMargin.OptionsColumn.AllowEdit = false;
            this.colPaymentsProfitMargin.OptionsColumn.ReadOnly = true;
            this.colPaymentsProfitMargin.Width = 112;
            // 
            // txtProfitMargin
            // 
            this.txtProfitMargin.AutoHeight = false;
            this.txtProfitMargin.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProfitMargin.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProfitMargin.MaskSettings.Set("mask", "P2");
            this.txtProfitMargin.Name = "txtProfitMargin";
            this.txtProfitMargin.UseMaskAsDisplayFormat = true;
            // 
            // colPaymentsCommPaid
            // 
            this.colPaymentsCommPaid.Caption = "Comm. Paid";
            this.colPaymentsCommPaid.DisplayFormat.FormatString = "C2";
            this.colPaymentsCommPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsCommPaid.FieldName = "TotalCommissionsPaid";
            this.colPaymentsCommPaid.MinWidth = 30;
            this.colPaymentsCommPaid.Name = "colPaymentsCommPaid";
            this.colPaymentsCommPaid.OptionsColumn.AllowEdit = false;
            this.colPaymentsCommPaid.OptionsColumn.ReadOnly = true;
            this.colPaymentsCommPaid.Width = 112;
            // 
            // colPaymentsUnbilledCost
            // 
            this.colPaymentsUnbilledCost.Caption = "UnbilledCost";
            this.colPaymentsUnbilledCost.DisplayFormat.FormatString = "C2";
            this.colPaymentsUnbilledCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsUnbilledCost.FieldName = "UnbilledCost";
            this.colPaymentsUnbilledCost.MinWidth = 30;
            this.colPaymentsUnbilledCost.Name = "colPaymentsUnbilledCost";
            this.colPaymentsUnbilledCost.OptionsColumn.AllowEdit = false;
            this.colPaymentsUnbilledCost.OptionsColumn.ReadOnly = true;
            this.colPaymentsUnbilledCost.Width = 112;
            // 
            // colPaymentsType
            // 
            this.colPaymentsType.Caption = "Type";
            this.colPaymentsType.ColumnEdit = this.cboPayType;
            this.colPaymentsType.FieldName = "Type";
            this.colPaymentsType.MinWidth = 30;
            this.colPaymentsType.Name = "colPaymentsType";
            this.colPaymentsType.Visible = true;
            this.colPaymentsType.VisibleIndex = 8;
            this.colPaymentsType.Width = 112;
            // 
            // cboPayType
            // 
            this.cboPayType.AutoHeight = false;
            this.cboPayType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPayType.Name = "cboPayType";
            // 
            // colPaymentsNote
            // 
            this.colPaymentsNote.Caption = "Note";
            this.colPaymentsNote.ColumnEdit = this.txtNote;
            this.colPaymentsNote.FieldName = "Note";
            this.colPaymentsNote.MinWidth = 30;
            this.colPaymentsNote.Name = "colPaymentsNote";
            this.colPaymentsNote.Visible = true;
            this.colPaymentsNote.VisibleIndex = 10;
            this.colPaymentsNote.Width = 112;
            // 
            // txtNote
            // 
            this.txtNote.Name = "txtNote";
            // 
            // colPaymentsCalcForProject
            // 
            this.colPaymentsCalcForProject.Caption = "Calc for Project";
            this.colPaymentsCalcForProject.ColumnEdit = this.chkCalcForProject;
            this.colPaymentsCalcForProject.FieldName = "CalculateForProject";
            this.colPaymentsCalcForProject.MinWidth = 30;
            this.colPaymentsCalcForProject.Name = "colPaymentsCalcForProject";
            this.colPaymentsCalcForProject.Visible = true;
            this.colPaymentsCalcForProject.VisibleIndex = 9;
            this.colPaymentsCalcForProject.Width = 112;
            // 
            // chkCalcForProject
            // 
            this.chkCalcForProject.AutoHeight = false;
            this.chkCalcForProject.Name = "chkCalcForProject";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1591, 814);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(181, 32);
            this.btnCancel.StyleController = this.layoutControlTeamPayment;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1778, 814);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(183, 32);
            this.btnSave.StyleController = this.layoutControlTeamPayment;
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutGroupTeamPayment
            // 
            this.layoutGroupTeamPayment.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupTeamPayment.GroupBordersVisible = false;
            this.layoutGroupTeamPayment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPaymentGrid,
            this.layoutItemSave,
            this.layoutItemCancel,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutItemHelp});
            this.layoutGroupTeamPayment.Name = "Root";
            this.layoutGroupTeamPayment.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupTeamPayment.Size = new System.Drawing.Size(1967, 868);
            this.layoutGroupTeamPayment.TextVisible = false;
            // 
            // layoutItemPaymentGrid
            // 
            this.layoutItemPaymentGrid.Control = this.gridTemplateControl1;
            this.layoutItemPaymentGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPaymentGrid.Name = "layoutItemPaymentGrid";
            this.layoutItemPaymentGrid.Size = new System.Drawing.Size(1961, 789);
            this.layoutItemPaymentGrid.TextVisible = false;
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(1772, 808);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(189, 54);
            this.layoutItemSave.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(1585, 808);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(187, 54);
            this.layoutItemCancel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 808);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1530, 54);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 789);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1961, 19);
            // 
            // layoutItemHelp
            // 
            this.layoutItemHelp.Control = this.btnHelp;
            this.layoutItemHelp.Location = new System.Drawing.Point(1530, 808);
            this.layoutItemHelp.MaxSize = new System.Drawing.Size(55, 54);
            this.layoutItemHelp.MinSize = new System.Drawing.Size(55, 54);
            this.layoutItemHelp.Name = "layoutItemHelp";
            this.layoutItemHelp.Size = new System.Drawing.Size(55, 54);
            this.layoutItemHelp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemHelp.TextVisible = false;
            // 
            // frmTeamCommissionPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1967, 868);
            this.Controls.Add(this.layoutControlTeamPayment);
            this.Name = "frmTeamCommissionPayments";
            this.Text = "Schedule Commissions for Team Members";
            this.Load += new System.EventHandler(this.frmTeamCommissionPayments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTeamPayment)).EndInit();
            this.layoutControlTeamPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTeamCommPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTeamCommPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPayUsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPayType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalcForProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTeamPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlTeamPayment;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTeamPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaymentGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraGrid.GridControl gridTeamCommPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTeamCommPayments;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsUser;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCommPlan;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsPayUsing;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCommRate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsPayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsPayDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCommProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsProfitMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCommPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsUnbilledCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsType;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsNote;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCalcForProject;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCommPlan;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboPayUsing;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPayAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtPayDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboPayType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtNote;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCalcForProject;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCommRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProfitMargin;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHelp;
    }
}
