namespace mirevik.MainForms
{
    partial class ctlOpportunities
    {
        private DevExpress.XtraTab.XtraTabControl tabControlOpportunities;
        private DevExpress.XtraTab.XtraTabPage tabPageHome;
        private DevExpress.XtraTab.XtraTabPage tabPageLeads;
        private DevExpress.XtraTab.XtraTabPage tabPageCurrentOpps;
        private Grid_Template.SQLGridTemplateControl gridTemplateCurrentOpps;
        private DevExpress.XtraGrid.GridControl gridNewCurrentOpportunities;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNewCurrentOpportunities;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ctlOpportunities));

            tabControlOpportunities = new DevExpress.XtraTab.XtraTabControl();
            tabPageHome = new DevExpress.XtraTab.XtraTabPage();
            tabPageLeads = new DevExpress.XtraTab.XtraTabPage();
            tabPageCurrentOpps = new DevExpress.XtraTab.XtraTabPage();
            gridTemplateCurrentOpps = new Grid_Template.SQLGridTemplateControl();
            gridNewCurrentOpportunities = new DevExpress.XtraGrid.GridControl();
            viewNewCurrentOpportunities = new DevExpress.XtraGrid.Views.Grid.GridView();

            ((System.ComponentModel.ISupportInitialize)(tabControlOpportunities)).BeginInit();
            tabControlOpportunities.SuspendLayout();
            tabPageCurrentOpps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCurrentOpps.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCurrentOpps.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCurrentOpps.SplitContainer.Panel2)).BeginInit();
            gridTemplateCurrentOpps.SplitContainer.Panel2.SuspendLayout();
            gridTemplateCurrentOpps.SplitContainer.SuspendLayout();
            gridTemplateCurrentOpps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridNewCurrentOpportunities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewNewCurrentOpportunities)).BeginInit();
            SuspendLayout();

            tabControlOpportunities.AccessibleName = "";
            tabControlOpportunities.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlOpportunities.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            tabControlOpportunities.Location = new System.Drawing.Point(0, 0);
            tabControlOpportunities.Name = "tabControlOpportunities";
            tabControlOpportunities.SelectedTabPage = tabPageHome;
            tabControlOpportunities.Size = new System.Drawing.Size(2337, 1126);
            tabControlOpportunities.TabIndex = 0;
            tabControlOpportunities.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabPageHome, tabPageLeads, tabPageCurrentOpps });
            tabControlOpportunities.SelectedPageChanged += tabControlOpportunities_SelectedPageChanged;

            tabPageHome.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageHome.ImageOptions.SvgImage");
            tabPageHome.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageHome.Name = "tabPageHome";
            tabPageHome.Size = new System.Drawing.Size(2335, 1084);
            tabPageHome.Text = "Home";

            tabPageLeads.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageLeads.ImageOptions.SvgImage");
            tabPageLeads.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageLeads.Name = "tabPageLeads";
            tabPageLeads.Size = new System.Drawing.Size(2335, 1084);
            tabPageLeads.Text = "Leads";

            tabPageCurrentOpps.Controls.Add(gridTemplateCurrentOpps);
            tabPageCurrentOpps.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageCurrentOpps.ImageOptions.SvgImage");
            tabPageCurrentOpps.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabPageCurrentOpps.Name = "tabPageCurrentOpps";
            tabPageCurrentOpps.Size = new System.Drawing.Size(2335, 1084);
            tabPageCurrentOpps.Text = "Current Opportunities";

            gridTemplateCurrentOpps.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateCurrentOpps.Location = new System.Drawing.Point(0, 0);
            gridTemplateCurrentOpps.Margin = new System.Windows.Forms.Padding(4);
            gridTemplateCurrentOpps.Name = "gridTemplateCurrentOpps";
            gridTemplateCurrentOpps.Size = new System.Drawing.Size(2335, 1084);

            gridTemplateCurrentOpps.SplitContainer.Collapsed = true;
            gridTemplateCurrentOpps.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateCurrentOpps.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateCurrentOpps.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateCurrentOpps.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            gridTemplateCurrentOpps.SplitContainer.Name = "SplitContainer";

            gridTemplateCurrentOpps.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateCurrentOpps.SplitContainer.Panel1.Text = "Panel1";

            gridTemplateCurrentOpps.SplitContainer.Panel2.Controls.Add(gridNewCurrentOpportunities);
            gridTemplateCurrentOpps.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateCurrentOpps.SplitContainer.Size = new System.Drawing.Size(2335, 1084);
            gridTemplateCurrentOpps.SplitContainer.SplitterPosition = 378;
            gridTemplateCurrentOpps.SplitContainer.TabIndex = 1;
            gridTemplateCurrentOpps.SQLQuery = null;
            gridTemplateCurrentOpps.TabIndex = 0;

            gridNewCurrentOpportunities.Dock = System.Windows.Forms.DockStyle.Fill;
            gridNewCurrentOpportunities.Location = new System.Drawing.Point(0, 0);
            gridNewCurrentOpportunities.MainView = viewNewCurrentOpportunities;
            gridNewCurrentOpportunities.Name = "gridNewCurrentOpportunities";
            gridNewCurrentOpportunities.Size = new System.Drawing.Size(1939, 1084);
            gridNewCurrentOpportunities.TabIndex = 0;
            gridNewCurrentOpportunities.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewNewCurrentOpportunities });

            viewNewCurrentOpportunities.GridControl = gridNewCurrentOpportunities;
            viewNewCurrentOpportunities.Name = "viewNewCurrentOpportunities";

            AccessibleName = "Opportunities";
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tabControlOpportunities);
            Name = "ctlOpportunities";
            Size = new System.Drawing.Size(2337, 1126);
            Load += ctlOpportunities_Load;

            ((System.ComponentModel.ISupportInitialize)(tabControlOpportunities)).EndInit();
            tabControlOpportunities.ResumeLayout(false);
            tabPageCurrentOpps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCurrentOpps.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCurrentOpps.SplitContainer.Panel2)).EndInit();
            gridTemplateCurrentOpps.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCurrentOpps.SplitContainer)).EndInit();
            gridTemplateCurrentOpps.SplitContainer.ResumeLayout(false);
            gridTemplateCurrentOpps.ResumeLayout(false);
            gridTemplateCurrentOpps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gridNewCurrentOpportunities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(viewNewCurrentOpportunities)).EndInit();
            ResumeLayout(false);
        }
    }
}
