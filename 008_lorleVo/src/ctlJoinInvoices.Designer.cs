namespace lorleVo
{
    partial class ctlJoinInvoices
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateControlJoinInvoices = new mirevik.Grid_Template.GridTemplateControl();
            this.gridJoinInvoices = new DevExpress.XtraGrid.GridControl();
            this.viewJoinInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.invoiceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoiceDocNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoiceCustomerRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoiceTxnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoiceDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoiceCustomerMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoiceTotalAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoiceBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoiceEMInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboEMInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGridJoinInvoices = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBtnApply = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlJoinInvoices.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlJoinInvoices.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlJoinInvoices.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlJoinInvoices.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlJoinInvoices.SplitContainer.SuspendLayout();
            this.gridTemplateControlJoinInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridJoinInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewJoinInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEMInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGridJoinInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBtnApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnRefresh);
            this.layoutControl1.Controls.Add(this.pBar);
            this.layoutControl1.Controls.Add(this.btnApply);
            this.layoutControl1.Controls.Add(this.gridTemplateControlJoinInvoices);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(800, 600);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(12, 12);
            this.btnApply.MaximumSize = new System.Drawing.Size(100, 22);
            this.btnApply.MinimumSize = new System.Drawing.Size(100, 22);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(100, 22);
            this.btnApply.StyleController = this.layoutControl1;
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // gridTemplateControlJoinInvoices
            // 
            this.gridTemplateControlJoinInvoices.Location = new System.Drawing.Point(12, 38);
            this.gridTemplateControlJoinInvoices.Name = "gridTemplateControlJoinInvoices";
            this.gridTemplateControlJoinInvoices.Size = new System.Drawing.Size(776, 550);
            // 
            // gridTemplateControlJoinInvoices.SplitContainer
            // 
            this.gridTemplateControlJoinInvoices.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlJoinInvoices.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlJoinInvoices.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlJoinInvoices.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControlJoinInvoices.SplitContainer.Panel1
            // 
            this.gridTemplateControlJoinInvoices.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlJoinInvoices.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlJoinInvoices.SplitContainer.Panel2
            // 
            this.gridTemplateControlJoinInvoices.SplitContainer.Panel2.Controls.Add(this.gridJoinInvoices);
            this.gridTemplateControlJoinInvoices.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlJoinInvoices.SplitContainer.Size = new System.Drawing.Size(776, 550);
            this.gridTemplateControlJoinInvoices.SplitContainer.SplitterPosition = 252;
            this.gridTemplateControlJoinInvoices.SplitContainer.TabIndex = 1;
            this.gridTemplateControlJoinInvoices.TabIndex = 4;
            // 
            // gridJoinInvoices
            // 
            this.gridJoinInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridJoinInvoices.Location = new System.Drawing.Point(0, 0);
            this.gridJoinInvoices.MainView = this.viewJoinInvoices;
            this.gridJoinInvoices.Name = "gridJoinInvoices";
            this.gridJoinInvoices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboEMInvoice});
            this.gridJoinInvoices.Size = new System.Drawing.Size(514, 550);
            this.gridJoinInvoices.TabIndex = 0;
            this.gridJoinInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewJoinInvoices});
            // 
            // viewJoinInvoices
            // 
            this.viewJoinInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.invoiceId,
            this.invoiceDocNumber,
            this.invoiceCustomerRef,
            this.invoiceTxnDate,
            this.invoiceDueDate,
            this.invoiceCustomerMemo,
            this.invoiceTotalAmt,
            this.invoiceBalance,
            this.invoiceEMInvoice});
            this.viewJoinInvoices.GridControl = this.gridJoinInvoices;
            this.viewJoinInvoices.Name = "viewJoinInvoices";
            this.viewJoinInvoices.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewJoinInvoices.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewJoinInvoices_CellValueChanged);
            // 
            // invoiceId
            // 
            this.invoiceId.Caption = "Id";
            this.invoiceId.FieldName = "QBInvoice.Id";
            this.invoiceId.Name = "invoiceId";
            this.invoiceId.OptionsColumn.ReadOnly = true;
            this.invoiceId.Visible = true;
            this.invoiceId.VisibleIndex = 0;
            // 
            // invoiceDocNumber
            // 
            this.invoiceDocNumber.Caption = "Invoice Number";
            this.invoiceDocNumber.FieldName = "QBInvoice.DocNumber";
            this.invoiceDocNumber.Name = "invoiceDocNumber";
            this.invoiceDocNumber.OptionsColumn.ReadOnly = true;
            this.invoiceDocNumber.Visible = true;
            this.invoiceDocNumber.VisibleIndex = 1;
            // 
            // invoiceCustomerRef
            // 
            this.invoiceCustomerRef.Caption = "Customer Name";
            this.invoiceCustomerRef.FieldName = "QBInvoice.CustomerRef.name";
            this.invoiceCustomerRef.Name = "invoiceCustomerRef";
            this.invoiceCustomerRef.OptionsColumn.ReadOnly = true;
            this.invoiceCustomerRef.Visible = true;
            this.invoiceCustomerRef.VisibleIndex = 2;
            // 
            // invoiceTxnDate
            // 
            this.invoiceTxnDate.Caption = "Transaction Date";
            this.invoiceTxnDate.DisplayFormat.FormatString = "d";
            this.invoiceTxnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.invoiceTxnDate.FieldName = "QBInvoice.TxnDate";
            this.invoiceTxnDate.GroupFormat.FormatString = "d";
            this.invoiceTxnDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.invoiceTxnDate.Name = "invoiceTxnDate";
            this.invoiceTxnDate.OptionsColumn.ReadOnly = true;
            this.invoiceTxnDate.Visible = true;
            this.invoiceTxnDate.VisibleIndex = 3;
            // 
            // invoiceDueDate
            // 
            this.invoiceDueDate.Caption = "Due Date";
            this.invoiceDueDate.DisplayFormat.FormatString = "d";
            this.invoiceDueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.invoiceDueDate.FieldName = "QBInvoice.DueDate";
            this.invoiceDueDate.GroupFormat.FormatString = "d";
            this.invoiceDueDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.invoiceDueDate.Name = "invoiceDueDate";
            this.invoiceDueDate.OptionsColumn.ReadOnly = true;
            this.invoiceDueDate.Visible = true;
            this.invoiceDueDate.VisibleIndex = 4;
            // 
            // invoiceCustomerMemo
            // 
            this.invoiceCustomerMemo.Caption = "Memo";
            this.invoiceCustomerMemo.FieldName = "QBInvoice.CustomerMemo.MemoRef.value";
            this.invoiceCustomerMemo.Name = "invoiceCustomerMemo";
            this.invoiceCustomerMemo.OptionsColumn.ReadOnly = true;
            this.invoiceCustomerMemo.Visible = true;
            this.invoiceCustomerMemo.VisibleIndex = 5;
            // 
            // invoiceTotalAmt
            // 
            this.invoiceTotalAmt.Caption = "Total Amount";
            this.invoiceTotalAmt.DisplayFormat.FormatString = "c";
            this.invoiceTotalAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.invoiceTotalAmt.FieldName = "QBInvoice.TotalAmt";
            this.invoiceTotalAmt.GroupFormat.FormatString = "c";
            this.invoiceTotalAmt.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.invoiceTotalAmt.Name = "invoiceTotalAmt";
            this.invoiceTotalAmt.OptionsColumn.ReadOnly = true;
            this.invoiceTotalAmt.Visible = true;
            this.invoiceTotalAmt.VisibleIndex = 6;
            // 
            // invoiceBalance
            // 
            this.invoiceBalance.Caption = "Balance";
            this.invoiceBalance.DisplayFormat.FormatString = "c";
            this.invoiceBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.invoiceBalance.FieldName = "QBInvoice.Balance";
            this.invoiceBalance.GroupFormat.FormatString = "c";
            this.invoiceBalance.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.invoiceBalance.Name = "invoiceBalance";
            this.invoiceBalance.OptionsColumn.ReadOnly = true;
            this.invoiceBalance.Visible = true;
            this.invoiceBalance.VisibleIndex = 7;
            // 
            // invoiceEMInvoice
            // 
            this.invoiceEMInvoice.Caption = "EM Invoice";
            this.invoiceEMInvoice.ColumnEdit = this.cboEMInvoice;
            this.invoiceEMInvoice.FieldName = "EMInvoice";
            this.invoiceEMInvoice.Name = "invoiceEMInvoice";
            this.invoiceEMInvoice.Visible = true;
            this.invoiceEMInvoice.VisibleIndex = 8;
            // 
            // cboEMInvoice
            // 
            this.cboEMInvoice.AutoHeight = false;
            this.cboEMInvoice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEMInvoice.DisplayMember = "InvoiceNumber";
            this.cboEMInvoice.EditValueType = DevExpress.XtraEditors.Repository.LookUpEditValueType.ValueList;
            this.cboEMInvoice.Name = "cboEMInvoice";
            this.cboEMInvoice.NullText = "";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGridJoinInvoices,
            this.layoutBtnApply,
            this.emptySpaceItem1,
            this.layoutProgressBar,
            this.emptySpaceItem2,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 600);
            this.Root.TextVisible = false;
            // 
            // layoutGridJoinInvoices
            // 
            this.layoutGridJoinInvoices.Control = this.gridTemplateControlJoinInvoices;
            this.layoutGridJoinInvoices.Location = new System.Drawing.Point(0, 26);
            this.layoutGridJoinInvoices.Name = "layoutGridJoinInvoices";
            this.layoutGridJoinInvoices.Size = new System.Drawing.Size(780, 554);
            this.layoutGridJoinInvoices.TextSize = new System.Drawing.Size(0, 0);
            this.layoutGridJoinInvoices.TextVisible = false;
            // 
            // layoutBtnApply
            // 
            this.layoutBtnApply.Control = this.btnApply;
            this.layoutBtnApply.Location = new System.Drawing.Point(0, 0);
            this.layoutBtnApply.Name = "layoutBtnApply";
            this.layoutBtnApply.Size = new System.Drawing.Size(104, 26);
            this.layoutBtnApply.TextSize = new System.Drawing.Size(0, 0);
            this.layoutBtnApply.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(433, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(347, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // pBar
            // 
            this.pBar.Location = new System.Drawing.Point(241, 12);
            this.pBar.MaximumSize = new System.Drawing.Size(200, 22);
            this.pBar.MinimumSize = new System.Drawing.Size(200, 22);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(200, 22);
            this.pBar.StyleController = this.layoutControl1;
            this.pBar.TabIndex = 6;
            // 
            // layoutProgressBar
            // 
            this.layoutProgressBar.Control = this.pBar;
            this.layoutProgressBar.Location = new System.Drawing.Point(229, 0);
            this.layoutProgressBar.Name = "layoutProgressBar";
            this.layoutProgressBar.Size = new System.Drawing.Size(204, 26);
            this.layoutProgressBar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutProgressBar.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(208, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(21, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(116, 12);
            this.btnRefresh.MaximumSize = new System.Drawing.Size(100, 22);
            this.btnRefresh.MinimumSize = new System.Drawing.Size(100, 22);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 22);
            this.btnRefresh.StyleController = this.layoutControl1;
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.ToolTip = "Refreshing may take a while, please wait\r\n";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnRefresh;
            this.layoutControlItem1.Location = new System.Drawing.Point(104, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ctlJoinInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ctlJoinInvoices";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ctlJoinInvoices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlJoinInvoices.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlJoinInvoices.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlJoinInvoices.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlJoinInvoices.SplitContainer)).EndInit();
            this.gridTemplateControlJoinInvoices.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlJoinInvoices.ResumeLayout(false);
            this.gridTemplateControlJoinInvoices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridJoinInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewJoinInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEMInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGridJoinInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBtnApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlJoinInvoices;
        private DevExpress.XtraLayout.LayoutControlItem layoutGridJoinInvoices;
        private DevExpress.XtraGrid.GridControl gridJoinInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView viewJoinInvoices;
        private DevExpress.XtraGrid.Columns.GridColumn invoiceId;
        private DevExpress.XtraGrid.Columns.GridColumn invoiceDocNumber;
        private DevExpress.XtraGrid.Columns.GridColumn invoiceCustomerRef;
        private DevExpress.XtraGrid.Columns.GridColumn invoiceTxnDate;
        private DevExpress.XtraGrid.Columns.GridColumn invoiceDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn invoiceCustomerMemo;
        private DevExpress.XtraGrid.Columns.GridColumn invoiceTotalAmt;
        private DevExpress.XtraGrid.Columns.GridColumn invoiceBalance;
        private DevExpress.XtraGrid.Columns.GridColumn invoiceEMInvoice;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboEMInvoice;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraLayout.LayoutControlItem layoutBtnApply;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ProgressBarControl pBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutProgressBar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
