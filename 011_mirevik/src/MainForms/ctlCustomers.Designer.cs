using DevExpress.Utils;
using DevExpress.XtraTab;
using mirevik;

namespace mirevik.MainForms
{
    public partial class ctlCustomers : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraTab.XtraTabControl tabControlCustomers;
        private DevExpress.XtraTab.XtraTabPage tabPageCompanies;
        private DevExpress.XtraTab.XtraTabPage tabPageContacts;
        private DevExpress.XtraTab.XtraTabPage tabPageHome;
        private mirevik.Grid_Template.SQLGridTemplateControl gridTemplateCompanies;
        private DevExpress.XtraGrid.GridControl gridNewMainCompanyView;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNewMainCompanyView;
        private mirevik.Grid_Template.SQLGridTemplateControl gridTemplateContacts;
        private DevExpress.XtraGrid.GridControl gridMainContactView;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMainContactView;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCustomers));
            this.tabControlCustomers = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageHome = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageCompanies = new DevExpress.XtraTab.XtraTabPage();
            this.gridTemplateCompanies = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridNewMainCompanyView = new DevExpress.XtraGrid.GridControl();
            this.viewNewMainCompanyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPageContacts = new DevExpress.XtraTab.XtraTabPage();
            this.gridTemplateContacts = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridMainContactView = new DevExpress.XtraGrid.GridControl();
            this.viewMainContactView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCustomers)).BeginInit();
            this.tabControlCustomers.SuspendLayout();
            this.tabPageCompanies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompanies.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompanies.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompanies.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateCompanies.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateCompanies.SplitContainer.SuspendLayout();
            this.gridTemplateCompanies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNewMainCompanyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNewMainCompanyView)).BeginInit();
            this.tabPageContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateContacts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateContacts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateContacts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateContacts.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateContacts.SplitContainer.SuspendLayout();
            this.gridTemplateContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMainContactView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMainContactView)).BeginInit();
            this.SuspendLayout();
            //
            // tabControlCustomers
            //
            this.tabControlCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlCustomers.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabControlCustomers.Location = new System.Drawing.Point(0, 0);
            this.tabControlCustomers.Name = "tabControlCustomers";
            this.tabControlCustomers.SelectedTabPage = this.tabPageHome;
            this.tabControlCustomers.Size = new System.Drawing.Size(2157, 1044);
            this.tabControlCustomers.TabIndex = 0;
            this.tabControlCustomers.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageHome,
            this.tabPageCompanies,
            this.tabPageContacts});
            this.tabControlCustomers.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlCustomers_SelectedPageChanged);
            //
            // tabPageHome
            //
            this.tabPageHome.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageHome.ImageOptions.SvgImage")));
            this.tabPageHome.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageHome.Name = "tabPageHome";
            this.tabPageHome.Size = new System.Drawing.Size(2155, 1002);
            this.tabPageHome.Text = "Home";
            //
            // tabPageCompanies
            //
            this.tabPageCompanies.Controls.Add(this.gridTemplateCompanies);
            this.tabPageCompanies.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageCompanies.ImageOptions.SvgImage")));
            this.tabPageCompanies.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageCompanies.Name = "tabPageCompanies";
            this.tabPageCompanies.Size = new System.Drawing.Size(2155, 1002);
            this.tabPageCompanies.Text = "Companies";
            //
            // gridTemplateCompanies
            //
            this.gridTemplateCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateCompanies.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateCompanies.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateCompanies.Name = "gridTemplateCompanies";
            this.gridTemplateCompanies.Size = new System.Drawing.Size(2155, 1002);
            //
            // gridTemplateCompanies.SplitContainer
            //
            this.gridTemplateCompanies.SplitContainer.Collapsed = true;
            this.gridTemplateCompanies.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateCompanies.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateCompanies.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateCompanies.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateCompanies.SplitContainer.Name = "SplitContainer";
            this.gridTemplateCompanies.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateCompanies.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateCompanies.SplitContainer.Panel2.Controls.Add(this.gridNewMainCompanyView);
            this.gridTemplateCompanies.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateCompanies.SplitContainer.Size = new System.Drawing.Size(2155, 1002);
            this.gridTemplateCompanies.SplitContainer.SplitterPosition = 378;
            this.gridTemplateCompanies.SplitContainer.TabIndex = 1;
            this.gridTemplateCompanies.SQLQuery = null;
            this.gridTemplateCompanies.TabIndex = 0;
            //
            // gridNewMainCompanyView
            //
            this.gridNewMainCompanyView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNewMainCompanyView.Location = new System.Drawing.Point(0, 0);
            this.gridNewMainCompanyView.MainView = this.viewNewMainCompanyView;
            this.gridNewMainCompanyView.Name = "gridNewMainCompanyView";
            this.gridNewMainCompanyView.Size = new System.Drawing.Size(2137, 1002);
            this.gridNewMainCompanyView.TabIndex = 0;
            this.gridNewMainCompanyView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewNewMainCompanyView});

            //
            // viewNewMainCompanyView
            //
            this.viewNewMainCompanyView.GridControl = this.gridNewMainCompanyView;
            this.viewNewMainCompanyView.Name = "viewNewMainCompanyView";
            //
            // tabPageContacts
            //
            this.tabPageContacts.Controls.Add(this.gridTemplateContacts);
            this.tabPageContacts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageContacts.ImageOptions.SvgImage")));
            this.tabPageContacts.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageContacts.Name = "tabPageContacts";
            this.tabPageContacts.Size = new System.Drawing.Size(2155, 1002);
            this.tabPageContacts.Text = "Contacts";
            //
            // gridTemplateContacts
            //
            this.gridTemplateContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateContacts.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateContacts.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateContacts.Name = "gridTemplateContacts";
            this.gridTemplateContacts.Size = new System.Drawing.Size(2155, 1002);
            //
            // gridTemplateContacts.SplitContainer
            //
            this.gridTemplateContacts.SplitContainer.Collapsed = true;
            this.gridTemplateContacts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateContacts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateContacts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateContacts.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateContacts.SplitContainer.Name = "SplitContainer";
            this.gridTemplateContacts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateContacts.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateContacts.SplitContainer.Panel2.Controls.Add(this.gridMainContactView);
            this.gridTemplateContacts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateContacts.SplitContainer.Size = new System.Drawing.Size(2155, 1002);
            this.gridTemplateContacts.SplitContainer.SplitterPosition = 378;
            this.gridTemplateContacts.SplitContainer.TabIndex = 1;
            this.gridTemplateContacts.SQLQuery = null;
            this.gridTemplateContacts.TabIndex = 0;
            //
            // gridMainContactView
            //
            this.gridMainContactView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMainContactView.Location = new System.Drawing.Point(0, 0);
            this.gridMainContactView.MainView = this.viewMainContactView;
            this.gridMainContactView.Name = "gridMainContactView";
            this.gridMainContactView.Size = new System.Drawing.Size(2137, 1002);
            this.gridMainContactView.TabIndex = 0;
            this.gridMainContactView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMainContactView});

            //
            // viewMainContactView
            //
            this.viewMainContactView.GridControl = this.gridMainContactView;
            this.viewMainContactView.Name = "viewMainContactView";
            //
            // ctlCustomers
            //
            this.AccessibleName = "Customers";
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlCustomers);
            this.Name = "ctlCustomers";
            this.Size = new System.Drawing.Size(2157, 1044);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCustomers)).EndInit();
            this.tabControlCustomers.ResumeLayout(false);
            this.tabPageCompanies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompanies.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompanies.SplitContainer.Panel2)).EndInit();
            this.gridTemplateCompanies.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompanies.SplitContainer)).EndInit();
            this.gridTemplateCompanies.SplitContainer.ResumeLayout(false);
            this.gridTemplateCompanies.ResumeLayout(false);
            this.gridTemplateCompanies.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNewMainCompanyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNewMainCompanyView)).EndInit();
            this.tabPageContacts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateContacts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateContacts.SplitContainer.Panel2)).EndInit();
            this.gridTemplateContacts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateContacts.SplitContainer)).EndInit();
            this.gridTemplateContacts.SplitContainer.ResumeLayout(false);
            this.gridTemplateContacts.ResumeLayout(false);
            this.gridTemplateContacts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMainContactView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMainContactView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
