namespace ItemSpecificationV5
{
    partial class ItemSpecificationForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSpecificationForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.c1DockingTabCatalogReader = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPageCatalogReader = new C1.Win.C1Command.C1DockingTabPage();
            this.catalogReaderControl1 = new EnterpriseManagerControl.CatalogReaderControl();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLogIn = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlItem = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStripMsg = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTabCatalogReader)).BeginInit();
            this.c1DockingTabCatalogReader.SuspendLayout();
            this.c1DockingTabPageCatalogReader.SuspendLayout();
            this.pnlItem.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStripMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1DockingTabCatalogReader
            // 
            this.c1DockingTabCatalogReader.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.c1DockingTabCatalogReader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1DockingTabCatalogReader.Controls.Add(this.c1DockingTabPageCatalogReader);
            this.c1DockingTabCatalogReader.Location = new System.Drawing.Point(0, 29);
            this.c1DockingTabCatalogReader.Name = "c1DockingTabCatalogReader";
            this.c1DockingTabCatalogReader.ShowCaption = true;
            this.c1DockingTabCatalogReader.ShowTabs = false;
            this.c1DockingTabCatalogReader.Size = new System.Drawing.Size(410, 601);
            this.c1DockingTabCatalogReader.TabIndex = 0;
            this.c1DockingTabCatalogReader.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.Fit;
            this.c1DockingTabCatalogReader.TabsSpacing = 5;
            this.c1DockingTabCatalogReader.VisualStyle = C1.Win.C1Command.VisualStyle.Custom;
            // 
            // c1DockingTabPageCatalogReader
            // 
            this.c1DockingTabPageCatalogReader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTabPageCatalogReader.BackColor = System.Drawing.SystemColors.Control;
            this.c1DockingTabPageCatalogReader.CaptionVisible = true;
            this.c1DockingTabPageCatalogReader.Controls.Add(this.catalogReaderControl1);
            this.c1DockingTabPageCatalogReader.Location = new System.Drawing.Point(1, 1);
            this.c1DockingTabPageCatalogReader.Name = "c1DockingTabPageCatalogReader";
            this.c1DockingTabPageCatalogReader.Size = new System.Drawing.Size(408, 599);
            this.c1DockingTabPageCatalogReader.TabIndex = 0;
            this.c1DockingTabPageCatalogReader.Text = "Catalog Information";
            // 
            // catalogReaderControl1
            // 
            this.catalogReaderControl1.AutoOption = false;
            this.catalogReaderControl1.AutoScroll = true;
            this.catalogReaderControl1.CallingApplication = default(EnterpriseManagerControl.CatalogReaderControl.CallingApplicationEnum);
            this.catalogReaderControl1.CurrentPart = null;
            this.catalogReaderControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.catalogReaderControl1.DraggedItem = null;
            this.catalogReaderControl1.dtCatalogInformation = null;
            this.catalogReaderControl1.dtEnterprise = null;
            this.catalogReaderControl1.dtPartData = null;
            this.catalogReaderControl1.dtPartDetailInformation = null;
            this.catalogReaderControl1.dtPartPrices = null;
            this.catalogReaderControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.catalogReaderControl1.ForceAcceptSelection = false;
            this.catalogReaderControl1.GenerateXMLOutput = false;
            this.catalogReaderControl1.Location = new System.Drawing.Point(0, 24);
            this.catalogReaderControl1.Name = "catalogReaderControl1";
            this.catalogReaderControl1.OptionGroupsToProcess = ((System.Collections.Generic.LinkedList<string>)(resources.GetObject("catalogReaderControl1.OptionGroupsToProcess")));
            this.catalogReaderControl1.OptionPartOnDragOperation = false;
            this.catalogReaderControl1.OptionsProcessed = ((System.Collections.Generic.Stack<EnterpriseManagerControl.ProcessedOption>)(resources.GetObject("catalogReaderControl1.OptionsProcessed")));
            this.catalogReaderControl1.OriginalOptionGroupList = null;
            this.catalogReaderControl1.PerformingF2Operation = false;
            this.catalogReaderControl1.PreviousPart = null;
            this.catalogReaderControl1.Size = new System.Drawing.Size(408, 575);
            this.catalogReaderControl1.StandardOptioning = false;
            this.catalogReaderControl1.TabIndex = 0;
            this.catalogReaderControl1.TestingApplication = false;
            this.catalogReaderControl1.TestingCatalogData = null;
            this.catalogReaderControl1.Load += new System.EventHandler(this.catalogReaderControl1_Load);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(706, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = " ";
            this.label1.Visible = false;
            // 
            // lblLogIn
            // 
            this.lblLogIn.BackColor = System.Drawing.SystemColors.Info;
            this.lblLogIn.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLogIn.Image = ((System.Drawing.Image)(resources.GetObject("lblLogIn.Image")));
            this.lblLogIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLogIn.Location = new System.Drawing.Point(0, 0);
            this.lblLogIn.Name = "lblLogIn";
            this.lblLogIn.Size = new System.Drawing.Size(410, 29);
            this.lblLogIn.TabIndex = 16;
            this.lblLogIn.Text = "Sign In...";
            this.lblLogIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLogIn.Click += new System.EventHandler(this.lblLogIn_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(706, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = " ";
            // 
            // pnlItem
            // 
            this.pnlItem.BackColor = System.Drawing.SystemColors.Control;
            this.pnlItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItem.Controls.Add(this.panel1);
            this.pnlItem.Controls.Add(this.lblLogIn);
            this.pnlItem.Controls.Add(this.c1DockingTabCatalogReader);
            this.pnlItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem.Location = new System.Drawing.Point(0, 0);
            this.pnlItem.Name = "pnlItem";
            this.pnlItem.Size = new System.Drawing.Size(412, 659);
            this.pnlItem.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.statusStripMsg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 630);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 27);
            this.panel1.TabIndex = 18;
            // 
            // statusStripMsg
            // 
            this.statusStripMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.statusStripMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStripMsg.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.statusStripMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripStatusLabel});
            this.statusStripMsg.Location = new System.Drawing.Point(0, 0);
            this.statusStripMsg.Name = "statusStripMsg";
            this.statusStripMsg.Size = new System.Drawing.Size(408, 25);
            this.statusStripMsg.TabIndex = 17;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 22);
            this.toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ItemSpecificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(412, 659);
            this.Controls.Add(this.pnlItem);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ItemSpecificationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Specification";
            this.Load += new System.EventHandler(this.ItemSpecification_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTabCatalogReader)).EndInit();
            this.c1DockingTabCatalogReader.ResumeLayout(false);
            this.c1DockingTabPageCatalogReader.ResumeLayout(false);
            this.pnlItem.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStripMsg.ResumeLayout(false);
            this.statusStripMsg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private C1.Win.C1Command.C1DockingTab c1DockingTabCatalogReader;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPageCatalogReader;
        private EnterpriseManagerControl.CatalogReaderControl catalogReaderControl1;
        private System.Windows.Forms.Label lblLogIn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip statusStripMsg;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripLabel toolStripStatusLabel;
        private System.Windows.Forms.Panel panel1;
    }
}
