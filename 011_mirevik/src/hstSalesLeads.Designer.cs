namespace mirevik
{
    partial class hstSalesLeads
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
            this.sqlGridTemplateLeadHistory = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridLeadHistory = new DevExpress.XtraGrid.GridControl();
            this.viewContactLeadHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLeadHistory.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLeadHistory.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLeadHistory.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateLeadHistory.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateLeadHistory.SplitContainer.SuspendLayout();
            this.sqlGridTemplateLeadHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeadHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContactLeadHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // sqlGridTemplateLeadHistory
            // 
            this.sqlGridTemplateLeadHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateLeadHistory.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateLeadHistory.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateLeadHistory.Name = "sqlGridTemplateLeadHistory";
            this.sqlGridTemplateLeadHistory.Size = new System.Drawing.Size(1430, 865);
            // 
            // sqlGridTemplateLeadHistory.SplitContainer
            // 
            this.sqlGridTemplateLeadHistory.SplitContainer.Collapsed = true;
            this.sqlGridTemplateLeadHistory.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateLeadHistory.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateLeadHistory.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateLeadHistory.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateLeadHistory.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateLeadHistory.SplitContainer.Panel1
            // 
            this.sqlGridTemplateLeadHistory.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sqlGridTemplateLeadHistory.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateLeadHistory.SplitContainer.Panel2
            // 
            this.sqlGridTemplateLeadHistory.SplitContainer.Panel2.Controls.Add(this.gridLeadHistory);
            this.sqlGridTemplateLeadHistory.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateLeadHistory.SplitContainer.Size = new System.Drawing.Size(1430, 865);
            this.sqlGridTemplateLeadHistory.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateLeadHistory.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateLeadHistory.SQLQuery = null;
            this.sqlGridTemplateLeadHistory.TabIndex = 0;
            // 
            // gridLeadHistory
            // 
            this.gridLeadHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLeadHistory.Location = new System.Drawing.Point(0, 0);
            this.gridLeadHistory.MainView = this.viewContactLeadHistory;
            this.gridLeadHistory.Name = "gridLeadHistory";
            this.gridLeadHistory.Size = new System.Drawing.Size(1412, 865);
            this.gridLeadHistory.TabIndex = 0;
            this.gridLeadHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewContactLeadHistory });
            // 
            // viewContactLeadHistory
            // 
            this.viewContactLeadHistory.GridControl = this.gridLeadHistory;
            this.viewContactLeadHistory.Name = "viewContactLeadHistory";
            this.viewContactLeadHistory.OptionsFind.AlwaysVisible = true;
            this.viewContactLeadHistory.OptionsView.ShowGroupPanel = false;
            this.viewContactLeadHistory.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewContactLeadHistory_RowClick);
            // 
            // hstSalesLeads
            // 
            this.Controls.Add(this.sqlGridTemplateLeadHistory);
            this.Name = "hstSalesLeads";
            this.Size = new System.Drawing.Size(1430, 865);
            this.Load += new System.EventHandler(this.hstSalesLeads_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLeadHistory.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLeadHistory.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateLeadHistory.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLeadHistory.SplitContainer)).EndInit();
            this.sqlGridTemplateLeadHistory.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateLeadHistory.ResumeLayout(false);
            this.sqlGridTemplateLeadHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeadHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContactLeadHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private mirevik.Grid_Template.SQLGridTemplateControl sqlGridTemplateLeadHistory;
        private DevExpress.XtraGrid.GridControl gridLeadHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewContactLeadHistory;
    }
}
