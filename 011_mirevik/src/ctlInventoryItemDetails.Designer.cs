namespace mirevik
{
    partial class ctlInventoryItemDetails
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridInventoryItemDetails = new DevExpress.XtraGrid.GridControl();
            this.viewInventoryItemDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGridInventoryItemDetails = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryItemDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryItemDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridInventoryItemDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridTemplateControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1479, 767);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(10, 10);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1459, 747);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridInventoryItemDetails);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1459, 747);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 4;
            // 
            // gridInventoryItemDetails
            // 
            this.gridInventoryItemDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInventoryItemDetails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridInventoryItemDetails.Location = new System.Drawing.Point(0, 0);
            this.gridInventoryItemDetails.MainView = this.viewInventoryItemDetails;
            this.gridInventoryItemDetails.Margin = new System.Windows.Forms.Padding(4);
            this.gridInventoryItemDetails.Name = "gridInventoryItemDetails";
            this.gridInventoryItemDetails.Size = new System.Drawing.Size(1441, 747);
            this.gridInventoryItemDetails.TabIndex = 0;
            this.gridInventoryItemDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInventoryItemDetails});
            // 
            // viewInventoryItemDetails
            // 
            this.viewInventoryItemDetails.DetailHeight = 512;
            this.viewInventoryItemDetails.GridControl = this.gridInventoryItemDetails;
            this.viewInventoryItemDetails.Name = "viewInventoryItemDetails";
            this.viewInventoryItemDetails.OptionsEditForm.PopupEditFormWidth = 1200;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGridInventoryItemDetails});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1479, 767);
            this.Root.TextVisible = false;
            // 
            // layoutItemGridInventoryItemDetails
            // 
            this.layoutItemGridInventoryItemDetails.Control = this.gridTemplateControl1;
            this.layoutItemGridInventoryItemDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGridInventoryItemDetails.Name = "layoutItemGridInventoryItemDetails";
            this.layoutItemGridInventoryItemDetails.Size = new System.Drawing.Size(1465, 753);
            this.layoutItemGridInventoryItemDetails.TextVisible = false;
            // 
            // ctlInventoryItemDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctlInventoryItemDetails";
            this.Size = new System.Drawing.Size(1479, 767);
            this.Load += new System.EventHandler(this.ctlInventoryItemDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryItemDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryItemDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridInventoryItemDetails)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridInventoryItemDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInventoryItemDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGridInventoryItemDetails;
    }
}
