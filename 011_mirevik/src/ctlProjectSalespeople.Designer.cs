namespace mirevik
{
    partial class ctlProjectSalespeople
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlSales;
        private DevExpress.XtraGrid.GridControl gridSalespeople;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSalespeople;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboSalesCredit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCreditType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboSalesperson;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboSalesDivision;
        private DevExpress.XtraGrid.Columns.GridColumn salesID;
        private DevExpress.XtraGrid.Columns.GridColumn salesSalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn salesCredit;
        private DevExpress.XtraGrid.Columns.GridColumn salesCreditType;
        private DevExpress.XtraGrid.Columns.GridColumn salesDivision;
        private DevExpress.XtraGrid.Columns.GridColumn salesProjID;
        private DevExpress.XtraGrid.Columns.GridColumn salesSTID;
        private DevExpress.XtraGrid.Columns.GridColumn salesSAID;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRemove;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        internal DevExpress.XtraLayout.LayoutControl layoutControlSalesControl;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlProjectSalespeople));
            this.layoutControlSalesControl = new DevExpress.XtraLayout.LayoutControl();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateControlSales = new mirevik.Grid_Template.GridTemplateControl();
            this.gridSalespeople = new DevExpress.XtraGrid.GridControl();
            this.viewSalespeople = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.salesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboSalesperson = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.salesCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboSalesCredit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.salesCreditType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboCreditType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.salesDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboSalesDivision = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.salesProjID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesSTID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesSAID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSalesControl)).BeginInit();
            this.layoutControlSalesControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSales.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSales.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSales.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlSales.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlSales.SplitContainer.SuspendLayout();
            this.gridTemplateControlSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalespeople)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSalespeople)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreditType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlSalesControl
            // 
            this.layoutControlSalesControl.Controls.Add(this.btnRemove);
            this.layoutControlSalesControl.Controls.Add(this.btnAdd);
            this.layoutControlSalesControl.Controls.Add(this.gridTemplateControlSales);
            this.layoutControlSalesControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSalesControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSalesControl.Name = "layoutControlSalesControl";
            this.layoutControlSalesControl.Root = this.Root;
            this.layoutControlSalesControl.Size = new System.Drawing.Size(307, 249);
            this.layoutControlSalesControl.TabIndex = 2;
            this.layoutControlSalesControl.Text = "layoutControl1";
            // 
            // btnRemove
            // 
            this.btnRemove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRemove.ImageOptions.SvgImage")));
            this.btnRemove.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRemove.Location = new System.Drawing.Point(115, 215);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(95, 32);
            this.btnRemove.StyleController = this.layoutControlSalesControl;
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAdd.Location = new System.Drawing.Point(214, 215);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(91, 32);
            this.btnAdd.StyleController = this.layoutControlSalesControl;
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gridTemplateControlSales
            // 
            this.gridTemplateControlSales.Location = new System.Drawing.Point(2, 2);
            this.gridTemplateControlSales.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlSales.Name = "gridTemplateControlSales";
            this.gridTemplateControlSales.Size = new System.Drawing.Size(303, 209);
            // 
            // gridTemplateControlSales.SplitContainer
            // 
            this.gridTemplateControlSales.SplitContainer.Collapsed = true;
            this.gridTemplateControlSales.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlSales.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlSales.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlSales.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlSales.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControlSales.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControlSales.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControlSales.SplitContainer.Panel2.Controls.Add(this.gridSalespeople);
            this.gridTemplateControlSales.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlSales.SplitContainer.Size = new System.Drawing.Size(303, 209);
            this.gridTemplateControlSales.SplitContainer.SplitterPosition = 150;
            this.gridTemplateControlSales.SplitContainer.TabIndex = 1;
            this.gridTemplateControlSales.TabIndex = 4;
            // 
            // gridSalespeople
            // 
            this.gridSalespeople.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSalespeople.Location = new System.Drawing.Point(0, 0);
            this.gridSalespeople.MainView = this.viewSalespeople;
            this.gridSalespeople.Name = "gridSalespeople";
            this.gridSalespeople.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboSalesCredit,
            this.cboCreditType,
            this.cboSalesperson,
            this.cboSalesDivision});
            this.gridSalespeople.Size = new System.Drawing.Size(285, 209);
            this.gridSalespeople.TabIndex = 0;
            this.gridSalespeople.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSalespeople});
            // 
            // viewSalespeople
            // 
            this.viewSalespeople.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.salesID,
            this.salesSalesperson,
            this.salesCredit,
            this.salesCreditType,
            this.salesDivision,
            this.salesProjID,
            this.salesSTID,
            this.salesSAID});
            this.viewSalespeople.GridControl = this.gridSalespeople;
            this.viewSalespeople.Name = "viewSalespeople";
            this.viewSalespeople.OptionsView.ShowGroupPanel = false;
            this.viewSalespeople.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewSalespeople_CellValueChanged);
            this.viewSalespeople.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewSalespeople_CellValueChanging);
            this.viewSalespeople.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewSalespeople_CustomColumnDisplayText);
            // 
            // salesID
            // 
            this.salesID.Caption = "ID";
            this.salesID.FieldName = "ProjectSalespersonID";
            this.salesID.MinWidth = 30;
            this.salesID.Name = "salesID";
            this.salesID.Width = 112;
            // 
            // salesSalesperson
            // 
            this.salesSalesperson.Caption = "Salesperson";
            this.salesSalesperson.ColumnEdit = this.cboSalesperson;
            this.salesSalesperson.FieldName = "Salesperson";
            this.salesSalesperson.MinWidth = 30;
            this.salesSalesperson.Name = "salesSalesperson";
            this.salesSalesperson.Visible = true;
            this.salesSalesperson.VisibleIndex = 0;
            this.salesSalesperson.Width = 195;
            // 
            // cboSalesperson
            // 
            this.cboSalesperson.AutoHeight = false;
            this.cboSalesperson.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesperson.Name = "cboSalesperson";
            this.cboSalesperson.NullText = "";
            // 
            // salesCredit
            // 
            this.salesCredit.Caption = "Credit %";
            this.salesCredit.ColumnEdit = this.cboSalesCredit;
            this.salesCredit.FieldName = "SalesCredit";
            this.salesCredit.MinWidth = 30;
            this.salesCredit.Name = "salesCredit";
            this.salesCredit.Visible = true;
            this.salesCredit.VisibleIndex = 1;
            this.salesCredit.Width = 932;
            // 
            // cboSalesCredit
            // 
            this.cboSalesCredit.AutoHeight = false;
            this.cboSalesCredit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesCredit.Name = "cboSalesCredit";
            this.cboSalesCredit.NullText = "";
            // 
            // salesCreditType
            // 
            this.salesCreditType.Caption = "Credit Type";
            this.salesCreditType.ColumnEdit = this.cboCreditType;
            this.salesCreditType.FieldName = "SalesCreditType";
            this.salesCreditType.MinWidth = 30;
            this.salesCreditType.Name = "salesCreditType";
            this.salesCreditType.Width = 112;
            // 
            // cboCreditType
            // 
            this.cboCreditType.AutoHeight = false;
            this.cboCreditType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCreditType.Name = "cboCreditType";
            this.cboCreditType.NullText = "";
            // 
            // salesDivision
            // 
            this.salesDivision.Caption = "Division";
            this.salesDivision.ColumnEdit = this.cboSalesDivision;
            this.salesDivision.FieldName = "Division";
            this.salesDivision.MinWidth = 30;
            this.salesDivision.Name = "salesDivision";
            this.salesDivision.Width = 759;
            // 
            // cboSalesDivision
            // 
            this.cboSalesDivision.AutoHeight = false;
            this.cboSalesDivision.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesDivision.Name = "cboSalesDivision";
            this.cboSalesDivision.NullText = "";
            // 
            // salesProjID
            // 
            this.salesProjID.Caption = "Project ID";
            this.salesProjID.FieldName = "ProjectID";
            this.salesProjID.MinWidth = 30;
            this.salesProjID.Name = "salesProjID";
            this.salesProjID.Width = 112;
            // 
            // salesSTID
            // 
            this.salesSTID.Caption = "Service Ticket ID";
            this.salesSTID.FieldName = "ServiceTicketID";
            this.salesSTID.MinWidth = 30;
            this.salesSTID.Name = "salesSTID";
            this.salesSTID.Width = 112;
            // 
            // salesSAID
            // 
            this.salesSAID.Caption = "Service Agreement ID";
            this.salesSAID.FieldName = "ServiceAgreementID";
            this.salesSAID.MinWidth = 30;
            this.salesSAID.Name = "salesSAID";
            this.salesSAID.Width = 112;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemAdd,
            this.layoutItemRemove,
            this.emptySpaceItem1,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(307, 249);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateControlSales;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(307, 213);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemAdd
            // 
            this.layoutItemAdd.Control = this.btnAdd;
            this.layoutItemAdd.Location = new System.Drawing.Point(212, 213);
            this.layoutItemAdd.Name = "layoutItemAdd";
            this.layoutItemAdd.Size = new System.Drawing.Size(95, 36);
            this.layoutItemAdd.TextVisible = false;
            // 
            // layoutItemRemove
            // 
            this.layoutItemRemove.Control = this.btnRemove;
            this.layoutItemRemove.Location = new System.Drawing.Point(113, 213);
            this.layoutItemRemove.Name = "layoutItemRemove";
            this.layoutItemRemove.Size = new System.Drawing.Size(99, 36);
            this.layoutItemRemove.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 213);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(56, 36);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(56, 213);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(57, 36);
            // 
            // ctlProjectSalespeople
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControlSalesControl);
            this.Name = "ctlProjectSalespeople";
            this.Size = new System.Drawing.Size(307, 249);
            this.Load += new System.EventHandler(this.ctlProjectSalespeople_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSalesControl)).EndInit();
            this.layoutControlSalesControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSales.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSales.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlSales.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlSales.SplitContainer)).EndInit();
            this.gridTemplateControlSales.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlSales.ResumeLayout(false);
            this.gridTemplateControlSales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalespeople)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSalespeople)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreditType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
