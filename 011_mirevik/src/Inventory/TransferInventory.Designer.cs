namespace mirevik.Inventory
{
    partial class TransferInventory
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferInventory));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTransferInventory = new DevExpress.XtraGrid.GridControl();
            this.viewTransferInventory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnTransferInventory = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTransfer = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl.SplitContainer)).BeginInit();
            this.gridTemplateControl.SplitContainer.SuspendLayout();
            this.gridTemplateControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransferInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTransferInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridTemplateControl);
            this.layoutControl1.Controls.Add(this.btnTransferInventory);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1232, 794);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridTemplateControl
            // 
            this.gridTemplateControl.Location = new System.Drawing.Point(7, 7);
            this.gridTemplateControl.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl.Name = "gridTemplateControl";
            this.gridTemplateControl.Size = new System.Drawing.Size(1218, 738);
            // 
            // gridTemplateControl.SplitContainer
            // 
            this.gridTemplateControl.SplitContainer.Collapsed = true;
            this.gridTemplateControl.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl.SplitContainer.Panel1
            // 
            this.gridTemplateControl.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl.SplitContainer.Panel2
            // 
            this.gridTemplateControl.SplitContainer.Panel2.Controls.Add(this.gridTransferInventory);
            this.gridTemplateControl.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl.SplitContainer.Size = new System.Drawing.Size(1218, 738);
            this.gridTemplateControl.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl.SplitContainer.TabIndex = 1;
            this.gridTemplateControl.TabIndex = 4;
            // 
            // gridTransferInventory
            // 
            this.gridTransferInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransferInventory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridTransferInventory.Location = new System.Drawing.Point(0, 0);
            this.gridTransferInventory.MainView = this.viewTransferInventory;
            this.gridTransferInventory.Margin = new System.Windows.Forms.Padding(4);
            this.gridTransferInventory.Name = "gridTransferInventory";
            this.gridTransferInventory.Size = new System.Drawing.Size(1200, 738);
            this.gridTransferInventory.TabIndex = 0;
            this.gridTransferInventory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTransferInventory});
            // 
            // viewTransferInventory
            // 
            this.viewTransferInventory.DetailHeight = 512;
            this.viewTransferInventory.GridControl = this.gridTransferInventory;
            this.viewTransferInventory.Name = "viewTransferInventory";
            this.viewTransferInventory.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewTransferInventory.OptionsFind.AlwaysVisible = true;
            this.viewTransferInventory.OptionsView.ShowGroupPanel = false;
            // 
            // btnTransferInventory
            // 
            this.btnTransferInventory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTransferInventory.ImageOptions.SvgImage")));
            this.btnTransferInventory.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnTransferInventory.Location = new System.Drawing.Point(970, 751);
            this.btnTransferInventory.Name = "btnTransferInventory";
            this.btnTransferInventory.Size = new System.Drawing.Size(255, 36);
            this.btnTransferInventory.StyleController = this.layoutControl1;
            this.btnTransferInventory.TabIndex = 5;
            this.btnTransferInventory.Text = "Transfer Items";
            this.btnTransferInventory.Click += new System.EventHandler(this.btnTransferInventory_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemTransfer,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(1232, 794);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateControl;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1224, 744);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemTransfer
            // 
            this.layoutItemTransfer.Control = this.btnTransferInventory;
            this.layoutItemTransfer.Location = new System.Drawing.Point(963, 744);
            this.layoutItemTransfer.MaxSize = new System.Drawing.Size(261, 42);
            this.layoutItemTransfer.MinSize = new System.Drawing.Size(261, 42);
            this.layoutItemTransfer.Name = "layoutItemTransfer";
            this.layoutItemTransfer.Size = new System.Drawing.Size(261, 42);
            this.layoutItemTransfer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemTransfer.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 744);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(963, 42);
            // 
            // TransferInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TransferInventory";
            this.Size = new System.Drawing.Size(1232, 794);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl.SplitContainer)).EndInit();
            this.gridTemplateControl.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl.ResumeLayout(false);
            this.gridTemplateControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransferInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTransferInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Grid_Template.GridTemplateControl gridTemplateControl;
        private DevExpress.XtraGrid.GridControl gridTransferInventory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTransferInventory;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraEditors.SimpleButton btnTransferInventory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTransfer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
