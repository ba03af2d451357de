namespace evneNix.CorporateDivision.DropDownLists
{
    partial class PartsCategorySettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlSettings = new DevExpress.XtraLayout.LayoutControl();
            this.chkIsReceivable = new DevExpress.XtraEditors.CheckEdit();
            this.chkTaxable = new DevExpress.XtraEditors.CheckEdit();
            this.chkAdjustable = new DevExpress.XtraEditors.CheckEdit();
            this.chkApplyMarkup = new DevExpress.XtraEditors.CheckEdit();
            this.chkApplyCustomerDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkApplyProfit = new DevExpress.XtraEditors.CheckEdit();
            this.chkGST = new DevExpress.XtraEditors.CheckEdit();
            this.chkPST = new DevExpress.XtraEditors.CheckEdit();
            this.gridStateTaxes = new DevExpress.XtraGrid.GridControl();
            this.viewStateTaxes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckTaxable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemIsReceivable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTaxable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAdjustable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApplyMarkup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApplyCustomerDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApplyProfit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGST = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPST = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpTaxableStates = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemStateTaxes = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkAllStates = new DevExpress.XtraEditors.CheckEdit();
            this.layoutItemAllStates = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSettings)).BeginInit();
            this.layoutControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdjustable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyMarkup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyCustomerDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyProfit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStateTaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStateTaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsReceivable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdjustable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyMarkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyCustomerDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTaxableStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStateTaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllStates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllStates)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlSettings
            // 
            this.layoutControlSettings.Controls.Add(this.chkAllStates);
            this.layoutControlSettings.Controls.Add(this.chkIsReceivable);
            this.layoutControlSettings.Controls.Add(this.chkTaxable);
            this.layoutControlSettings.Controls.Add(this.chkAdjustable);
            this.layoutControlSettings.Controls.Add(this.chkApplyMarkup);
            this.layoutControlSettings.Controls.Add(this.chkApplyCustomerDiscount);
            this.layoutControlSettings.Controls.Add(this.chkApplyProfit);
            this.layoutControlSettings.Controls.Add(this.chkGST);
            this.layoutControlSettings.Controls.Add(this.chkPST);
            this.layoutControlSettings.Controls.Add(this.gridStateTaxes);
            this.layoutControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSettings.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlSettings.Name = "layoutControlSettings";
            this.layoutControlSettings.Root = this.Root;
            this.layoutControlSettings.Size = new System.Drawing.Size(696, 789);
            this.layoutControlSettings.TabIndex = 0;
            // 
            // chkIsReceivable
            // 
            this.chkIsReceivable.Location = new System.Drawing.Point(4, 4);
            this.chkIsReceivable.Margin = new System.Windows.Forms.Padding(4);
            this.chkIsReceivable.Name = "chkIsReceivable";
            this.chkIsReceivable.Properties.Caption = "I Receive Items of This Parts Category";
            this.chkIsReceivable.Size = new System.Drawing.Size(326, 31);
            this.chkIsReceivable.StyleController = this.layoutControlSettings;
            this.chkIsReceivable.TabIndex = 0;
            this.chkIsReceivable.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // chkTaxable
            // 
            this.chkTaxable.Location = new System.Drawing.Point(4, 43);
            this.chkTaxable.Margin = new System.Windows.Forms.Padding(4);
            this.chkTaxable.Name = "chkTaxable";
            this.chkTaxable.Properties.Caption = "Taxable";
            this.chkTaxable.Size = new System.Drawing.Size(326, 31);
            this.chkTaxable.StyleController = this.layoutControlSettings;
            this.chkTaxable.TabIndex = 1;
            this.chkTaxable.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // chkAdjustable
            // 
            this.chkAdjustable.Location = new System.Drawing.Point(4, 82);
            this.chkAdjustable.Margin = new System.Windows.Forms.Padding(4);
            this.chkAdjustable.Name = "chkAdjustable";
            this.chkAdjustable.Properties.Caption = "Adjustable";
            this.chkAdjustable.Size = new System.Drawing.Size(326, 31);
            this.chkAdjustable.StyleController = this.layoutControlSettings;
            this.chkAdjustable.TabIndex = 2;
            this.chkAdjustable.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // chkApplyMarkup
            // 
            this.chkApplyMarkup.Location = new System.Drawing.Point(4, 121);
            this.chkApplyMarkup.Margin = new System.Windows.Forms.Padding(4);
            this.chkApplyMarkup.Name = "chkApplyMarkup";
            this.chkApplyMarkup.Properties.Caption = "Apply Default Markup";
            this.chkApplyMarkup.Size = new System.Drawing.Size(326, 31);
            this.chkApplyMarkup.StyleController = this.layoutControlSettings;
            this.chkApplyMarkup.TabIndex = 3;
            this.chkApplyMarkup.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // chkApplyCustomerDiscount
            // 
            this.chkApplyCustomerDiscount.Location = new System.Drawing.Point(4, 160);
            this.chkApplyCustomerDiscount.Margin = new System.Windows.Forms.Padding(4);
            this.chkApplyCustomerDiscount.Name = "chkApplyCustomerDiscount";
            this.chkApplyCustomerDiscount.Properties.Caption = "Apply Default Customer Discount";
            this.chkApplyCustomerDiscount.Size = new System.Drawing.Size(326, 31);
            this.chkApplyCustomerDiscount.StyleController = this.layoutControlSettings;
            this.chkApplyCustomerDiscount.TabIndex = 4;
            this.chkApplyCustomerDiscount.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // chkApplyProfit
            // 
            this.chkApplyProfit.Location = new System.Drawing.Point(4, 199);
            this.chkApplyProfit.Margin = new System.Windows.Forms.Padding(4);
            this.chkApplyProfit.Name = "chkApplyProfit";
            this.chkApplyProfit.Properties.Caption = "Apply Default Profit";
            this.chkApplyProfit.Size = new System.Drawing.Size(326, 31);
            this.chkApplyProfit.StyleController = this.layoutControlSettings;
            this.chkApplyProfit.TabIndex = 5;
            this.chkApplyProfit.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // chkGST
            // 
            this.chkGST.Location = new System.Drawing.Point(4, 238);
            this.chkGST.Margin = new System.Windows.Forms.Padding(4);
            this.chkGST.Name = "chkGST";
            this.chkGST.Properties.Caption = "GST Tax Applies";
            this.chkGST.Size = new System.Drawing.Size(326, 31);
            this.chkGST.StyleController = this.layoutControlSettings;
            this.chkGST.TabIndex = 6;
            this.chkGST.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // chkPST
            // 
            this.chkPST.Location = new System.Drawing.Point(4, 277);
            this.chkPST.Margin = new System.Windows.Forms.Padding(4);
            this.chkPST.Name = "chkPST";
            this.chkPST.Properties.Caption = "PST Tax Applies";
            this.chkPST.Size = new System.Drawing.Size(326, 31);
            this.chkPST.StyleController = this.layoutControlSettings;
            this.chkPST.TabIndex = 7;
            this.chkPST.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // gridStateTaxes
            // 
            this.gridStateTaxes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.gridStateTaxes.Location = new System.Drawing.Point(343, 89);
            this.gridStateTaxes.MainView = this.viewStateTaxes;
            this.gridStateTaxes.Margin = new System.Windows.Forms.Padding(4);
            this.gridStateTaxes.Name = "gridStateTaxes";
            this.gridStateTaxes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCheckTaxable});
            this.gridStateTaxes.Size = new System.Drawing.Size(344, 691);
            this.gridStateTaxes.TabIndex = 8;
            this.gridStateTaxes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewStateTaxes});
            // 
            // viewStateTaxes
            // 
            this.viewStateTaxes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colState,
            this.colStateTaxable});
            this.viewStateTaxes.DetailHeight = 512;
            this.viewStateTaxes.GridControl = this.gridStateTaxes;
            this.viewStateTaxes.Name = "viewStateTaxes";
            this.viewStateTaxes.OptionsDetail.EnableMasterViewMode = false;
            this.viewStateTaxes.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewStateTaxes.OptionsView.ShowGroupPanel = false;
            this.viewStateTaxes.OptionsView.ShowIndicator = false;
            this.viewStateTaxes.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewStateTaxes_CellValueChanged);
            // 
            // colState
            // 
            this.colState.Caption = "State";
            this.colState.FieldName = "State";
            this.colState.MinWidth = 45;
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.OptionsColumn.ReadOnly = true;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 0;
            this.colState.Width = 300;
            // 
            // colStateTaxable
            // 
            this.colStateTaxable.Caption = "Taxable";
            this.colStateTaxable.ColumnEdit = this.repoCheckTaxable;
            this.colStateTaxable.FieldName = "Taxable";
            this.colStateTaxable.MinWidth = 45;
            this.colStateTaxable.Name = "colStateTaxable";
            this.colStateTaxable.Visible = true;
            this.colStateTaxable.VisibleIndex = 1;
            this.colStateTaxable.Width = 150;
            // 
            // repoCheckTaxable
            // 
            this.repoCheckTaxable.AutoHeight = false;
            this.repoCheckTaxable.Name = "repoCheckTaxable";
            this.repoCheckTaxable.EditValueChanged += new System.EventHandler(this.repoCheckTaxable_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemIsReceivable,
            this.layoutItemTaxable,
            this.layoutItemAdjustable,
            this.layoutItemApplyMarkup,
            this.layoutItemApplyCustomerDiscount,
            this.layoutItemApplyProfit,
            this.layoutItemGST,
            this.layoutItemPST,
            this.grpTaxableStates});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(696, 789);
            this.Root.TextVisible = false;
            // 
            // layoutItemIsReceivable
            // 
            this.layoutItemIsReceivable.Control = this.chkIsReceivable;
            this.layoutItemIsReceivable.Location = new System.Drawing.Point(0, 0);
            this.layoutItemIsReceivable.Name = "layoutItemIsReceivable";
            this.layoutItemIsReceivable.Size = new System.Drawing.Size(334, 39);
            this.layoutItemIsReceivable.TextVisible = false;
            // 
            // layoutItemTaxable
            // 
            this.layoutItemTaxable.Control = this.chkTaxable;
            this.layoutItemTaxable.Location = new System.Drawing.Point(0, 39);
            this.layoutItemTaxable.Name = "layoutItemTaxable";
            this.layoutItemTaxable.Size = new System.Drawing.Size(334, 39);
            this.layoutItemTaxable.TextVisible = false;
            // 
            // layoutItemAdjustable
            // 
            this.layoutItemAdjustable.Control = this.chkAdjustable;
            this.layoutItemAdjustable.Location = new System.Drawing.Point(0, 78);
            this.layoutItemAdjustable.Name = "layoutItemAdjustable";
            this.layoutItemAdjustable.Size = new System.Drawing.Size(334, 39);
            this.layoutItemAdjustable.TextVisible = false;
            // 
            // layoutItemApplyMarkup
            // 
            this.layoutItemApplyMarkup.Control = this.chkApplyMarkup;
            this.layoutItemApplyMarkup.Location = new System.Drawing.Point(0, 117);
            this.layoutItemApplyMarkup.Name = "layoutItemApplyMarkup";
            this.layoutItemApplyMarkup.Size = new System.Drawing.Size(334, 39);
            this.layoutItemApplyMarkup.TextVisible = false;
            // 
            // layoutItemApplyCustomerDiscount
            // 
            this.layoutItemApplyCustomerDiscount.Control = this.chkApplyCustomerDiscount;
            this.layoutItemApplyCustomerDiscount.Location = new System.Drawing.Point(0, 156);
            this.layoutItemApplyCustomerDiscount.Name = "layoutItemApplyCustomerDiscount";
            this.layoutItemApplyCustomerDiscount.Size = new System.Drawing.Size(334, 39);
            this.layoutItemApplyCustomerDiscount.TextVisible = false;
            // 
            // layoutItemApplyProfit
            // 
            this.layoutItemApplyProfit.Control = this.chkApplyProfit;
            this.layoutItemApplyProfit.Location = new System.Drawing.Point(0, 195);
            this.layoutItemApplyProfit.Name = "layoutItemApplyProfit";
            this.layoutItemApplyProfit.Size = new System.Drawing.Size(334, 39);
            this.layoutItemApplyProfit.TextVisible = false;
            // 
            // layoutItemGST
            // 
            this.layoutItemGST.Control = this.chkGST;
            this.layoutItemGST.Location = new System.Drawing.Point(0, 234);
            this.layoutItemGST.Name = "layoutItemGST";
            this.layoutItemGST.Size = new System.Drawing.Size(334, 39);
            this.layoutItemGST.TextVisible = false;
            // 
            // layoutItemPST
            // 
            this.layoutItemPST.Control = this.chkPST;
            this.layoutItemPST.Location = new System.Drawing.Point(0, 273);
            this.layoutItemPST.Name = "layoutItemPST";
            this.layoutItemPST.Size = new System.Drawing.Size(334, 516);
            this.layoutItemPST.TextVisible = false;
            // 
            // grpTaxableStates
            // 
            this.grpTaxableStates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemStateTaxes,
            this.layoutItemAllStates});
            this.grpTaxableStates.Location = new System.Drawing.Point(334, 0);
            this.grpTaxableStates.Name = "grpTaxableStates";
            this.grpTaxableStates.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.grpTaxableStates.Size = new System.Drawing.Size(362, 789);
            this.grpTaxableStates.Text = "Taxable by State (applies to every division)";
            // 
            // layoutItemStateTaxes
            // 
            this.layoutItemStateTaxes.Control = this.gridStateTaxes;
            this.layoutItemStateTaxes.Location = new System.Drawing.Point(0, 39);
            this.layoutItemStateTaxes.Name = "layoutItemStateTaxes";
            this.layoutItemStateTaxes.Size = new System.Drawing.Size(352, 699);
            this.layoutItemStateTaxes.TextVisible = false;
            // 
            // chkAllStates
            // 
            this.chkAllStates.Location = new System.Drawing.Point(343, 50);
            this.chkAllStates.Name = "chkAllStates";
            this.chkAllStates.Properties.Caption = "All";
            this.chkAllStates.Size = new System.Drawing.Size(344, 31);
            this.chkAllStates.StyleController = this.layoutControlSettings;
            this.chkAllStates.TabIndex = 9;
            this.chkAllStates.CheckedChanged += new System.EventHandler(this.chkAllStates_CheckedChanged);
            // 
            // layoutItemAllStates
            // 
            this.layoutItemAllStates.Control = this.chkAllStates;
            this.layoutItemAllStates.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAllStates.Name = "layoutItemAllStates";
            this.layoutItemAllStates.Size = new System.Drawing.Size(352, 39);
            this.layoutItemAllStates.TextVisible = false;
            // 
            // PartsCategorySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlSettings);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PartsCategorySettings";
            this.Size = new System.Drawing.Size(696, 789);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSettings)).EndInit();
            this.layoutControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdjustable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyMarkup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyCustomerDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyProfit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStateTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStateTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsReceivable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdjustable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyMarkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyCustomerDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTaxableStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStateTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllStates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllStates)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlSettings;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit chkIsReceivable;
        private DevExpress.XtraEditors.CheckEdit chkTaxable;
        private DevExpress.XtraEditors.CheckEdit chkAdjustable;
        private DevExpress.XtraEditors.CheckEdit chkApplyMarkup;
        private DevExpress.XtraEditors.CheckEdit chkApplyCustomerDiscount;
        private DevExpress.XtraEditors.CheckEdit chkApplyProfit;
        private DevExpress.XtraEditors.CheckEdit chkGST;
        private DevExpress.XtraEditors.CheckEdit chkPST;
        private DevExpress.XtraGrid.GridControl gridStateTaxes;
        private DevExpress.XtraGrid.Views.Grid.GridView viewStateTaxes;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colStateTaxable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckTaxable;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIsReceivable;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTaxable;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAdjustable;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApplyMarkup;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApplyCustomerDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApplyProfit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGST;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPST;
        private DevExpress.XtraLayout.LayoutControlGroup grpTaxableStates;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStateTaxes;
        private DevExpress.XtraEditors.CheckEdit chkAllStates;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAllStates;
    }
}
