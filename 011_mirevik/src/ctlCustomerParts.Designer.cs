namespace mirevik
{
    partial class ctlCustomerParts
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCustomerParts));
            this.rbnCompanyPartsSearch = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barPeriod = new DevExpress.XtraBars.BarEditItem();
            this.cboPeriod = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barStartDate = new DevExpress.XtraBars.BarEditItem();
            this.dtStartDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEndDate = new DevExpress.XtraBars.BarEditItem();
            this.dtEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barSource = new DevExpress.XtraBars.BarEditItem();
            this.radioGroupSource = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.chkLocations = new DevExpress.XtraBars.BarCheckItem();
            this.barLoad = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnSource = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupDates = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupLocations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupLoad = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.sqlGridTemplateCompanyParts = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridCompanyPartSearch = new DevExpress.XtraGrid.GridControl();
            this.viewCompanyPartSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.rbnCompanyPartsSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCompanyParts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCompanyParts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCompanyParts.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateCompanyParts.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateCompanyParts.SplitContainer.SuspendLayout();
            this.sqlGridTemplateCompanyParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanyPartSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompanyPartSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnCompanyPartsSearch
            // 
            this.rbnCompanyPartsSearch.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnCompanyPartsSearch.ExpandCollapseItem.Id = 0;
            this.rbnCompanyPartsSearch.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnCompanyPartsSearch.ExpandCollapseItem,
            this.barPeriod,
            this.barStartDate,
            this.barEndDate,
            this.barSource,
            this.chkLocations,
            this.barLoad});
            this.rbnCompanyPartsSearch.Location = new System.Drawing.Point(0, 0);
            this.rbnCompanyPartsSearch.MaxItemId = 7;
            this.rbnCompanyPartsSearch.Name = "rbnCompanyPartsSearch";
            this.rbnCompanyPartsSearch.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.rbnCompanyPartsSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboPeriod,
            this.dtStartDate,
            this.dtEndDate,
            this.radioGroupSource});
            this.rbnCompanyPartsSearch.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCompanyPartsSearch.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCompanyPartsSearch.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCompanyPartsSearch.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCompanyPartsSearch.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCompanyPartsSearch.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.rbnCompanyPartsSearch.ShowPageKeyTipsMode = DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode.Hide;
            this.rbnCompanyPartsSearch.ShowQatLocationSelector = false;
            this.rbnCompanyPartsSearch.ShowToolbarCustomizeItem = false;
            this.rbnCompanyPartsSearch.Size = new System.Drawing.Size(1879, 86);
            this.rbnCompanyPartsSearch.Toolbar.ShowCustomizeItem = false;
            this.rbnCompanyPartsSearch.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barPeriod
            // 
            this.barPeriod.Edit = this.cboPeriod;
            this.barPeriod.EditWidth = 150;
            this.barPeriod.Id = 1;
            this.barPeriod.Name = "barPeriod";
            this.barPeriod.EditValueChanged += new System.EventHandler(this.barPeriod_EditValueChanged);
            // 
            // cboPeriod
            // 
            this.cboPeriod.AutoHeight = false;
            this.cboPeriod.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.NullText = "[Select a Period]";
            // 
            // barStartDate
            // 
            this.barStartDate.Caption = "Start Date";
            this.barStartDate.Edit = this.dtStartDate;
            this.barStartDate.EditWidth = 150;
            this.barStartDate.Id = 2;
            this.barStartDate.Name = "barStartDate";
            // 
            // dtStartDate
            // 
            this.dtStartDate.AutoHeight = false;
            this.dtStartDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Name = "dtStartDate";
            // 
            // barEndDate
            // 
            this.barEndDate.Caption = "End Date";
            this.barEndDate.Edit = this.dtEndDate;
            this.barEndDate.EditWidth = 150;
            this.barEndDate.Id = 3;
            this.barEndDate.Name = "barEndDate";
            // 
            // dtEndDate
            // 
            this.dtEndDate.AutoHeight = false;
            this.dtEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Name = "dtEndDate";
            // 
            // barSource
            // 
            this.barSource.Edit = this.radioGroupSource;
            this.barSource.EditWidth = 325;
            this.barSource.Id = 4;
            this.barSource.Name = "barSource";
            // 
            // radioGroupSource
            // 
            this.radioGroupSource.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Quote", "Parts from Quote", true, "Quote", "Parts from Quote"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Order", "Parts from Order", true, null, "Parts from Order"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PO", "Parts from PO", true, null, "Parts from PO")});
            this.radioGroupSource.Name = "radioGroupSource";
            // 
            // chkLocations
            // 
            this.chkLocations.BindableChecked = true;
            this.chkLocations.Caption = "Include All Locations";
            this.chkLocations.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkLocations.Checked = true;
            this.chkLocations.Id = 5;
            this.chkLocations.Name = "chkLocations";
            // 
            // barLoad
            // 
            this.barLoad.Caption = "Load";
            this.barLoad.Id = 6;
            this.barLoad.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLoad.ImageOptions.SvgImage")));
            this.barLoad.Name = "barLoad";
            this.barLoad.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLoad_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnSource,
            this.rbnGroupDates,
            this.rbnGroupLocations,
            this.rbnGroupLoad});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // rbnSource
            // 
            this.rbnSource.ItemLinks.Add(this.barSource);
            this.rbnSource.Name = "rbnSource";
            this.rbnSource.Text = "Source";
            // 
            // rbnGroupDates
            // 
            this.rbnGroupDates.ItemLinks.Add(this.barPeriod);
            this.rbnGroupDates.ItemLinks.Add(this.barStartDate);
            this.rbnGroupDates.ItemLinks.Add(this.barEndDate);
            this.rbnGroupDates.Name = "rbnGroupDates";
            this.rbnGroupDates.Text = "Date Range";
            // 
            // rbnGroupLocations
            // 
            this.rbnGroupLocations.ItemLinks.Add(this.chkLocations);
            this.rbnGroupLocations.Name = "rbnGroupLocations";
            this.rbnGroupLocations.Text = "Locations";
            // 
            // rbnGroupLoad
            // 
            this.rbnGroupLoad.ItemLinks.Add(this.barLoad);
            this.rbnGroupLoad.Name = "rbnGroupLoad";
            this.rbnGroupLoad.Text = "Load";
            // 
            // sqlGridTemplateCompanyParts
            // 
            this.sqlGridTemplateCompanyParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateCompanyParts.Location = new System.Drawing.Point(0, 86);
            this.sqlGridTemplateCompanyParts.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateCompanyParts.Name = "sqlGridTemplateCompanyParts";
            this.sqlGridTemplateCompanyParts.Size = new System.Drawing.Size(1879, 1144);
            // 
            // sqlGridTemplateCompanyParts.SplitContainer
            // 
            this.sqlGridTemplateCompanyParts.SplitContainer.Collapsed = true;
            this.sqlGridTemplateCompanyParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateCompanyParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateCompanyParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateCompanyParts.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateCompanyParts.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateCompanyParts.SplitContainer.Panel1
            // 
            this.sqlGridTemplateCompanyParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sqlGridTemplateCompanyParts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateCompanyParts.SplitContainer.Panel2
            // 
            this.sqlGridTemplateCompanyParts.SplitContainer.Panel2.Controls.Add(this.gridCompanyPartSearch);
            this.sqlGridTemplateCompanyParts.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateCompanyParts.SplitContainer.Size = new System.Drawing.Size(1879, 1144);
            this.sqlGridTemplateCompanyParts.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateCompanyParts.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateCompanyParts.SQLQuery = null;
            this.sqlGridTemplateCompanyParts.TabIndex = 2;
            // 
            // gridCompanyPartSearch
            // 
            this.gridCompanyPartSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompanyPartSearch.Location = new System.Drawing.Point(0, 0);
            this.gridCompanyPartSearch.MainView = this.viewCompanyPartSearch;
            this.gridCompanyPartSearch.MenuManager = this.rbnCompanyPartsSearch;
            this.gridCompanyPartSearch.Name = "gridCompanyPartSearch";
            this.gridCompanyPartSearch.Size = new System.Drawing.Size(1861, 1144);
            this.gridCompanyPartSearch.TabIndex = 0;
            this.gridCompanyPartSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCompanyPartSearch});
            // 
            // viewCompanyPartSearch
            // 
            this.viewCompanyPartSearch.GridControl = this.gridCompanyPartSearch;
            this.viewCompanyPartSearch.Name = "viewCompanyPartSearch";
            this.viewCompanyPartSearch.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.viewCompanyPartSearch.OptionsView.ShowGroupPanel = false;
            this.viewCompanyPartSearch.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewCompanyPartSearch_RowClick);
            // 
            // ctlCustomerParts
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.sqlGridTemplateCompanyParts);
            this.Controls.Add(this.rbnCompanyPartsSearch);
            this.Name = "ctlCustomerParts";
            this.Size = new System.Drawing.Size(1879, 1230);
            this.Load += new System.EventHandler(this.ctlCustomerParts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnCompanyPartsSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCompanyParts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCompanyParts.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateCompanyParts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCompanyParts.SplitContainer)).EndInit();
            this.sqlGridTemplateCompanyParts.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateCompanyParts.ResumeLayout(false);
            this.sqlGridTemplateCompanyParts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanyPartSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompanyPartSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnCompanyPartsSearch;
        private DevExpress.XtraBars.BarEditItem barPeriod;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboPeriod;
        private DevExpress.XtraBars.BarEditItem barStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtStartDate;
        private DevExpress.XtraBars.BarEditItem barEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtEndDate;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupDates;
        private DevExpress.XtraBars.BarEditItem barSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup radioGroupSource;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnSource;
        private DevExpress.XtraBars.BarCheckItem chkLocations;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupLocations;
        private DevExpress.XtraBars.BarButtonItem barLoad;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupLoad;
        private mirevik.Grid_Template.SQLGridTemplateControl sqlGridTemplateCompanyParts;
        private DevExpress.XtraGrid.GridControl gridCompanyPartSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCompanyPartSearch;
    }
}
