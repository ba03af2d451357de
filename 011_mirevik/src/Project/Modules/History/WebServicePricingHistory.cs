/*
 * A WinForms user control that lists one project's web-service pricing submissions in a read-only
 * grid and offers ribbon buttons to inspect them. On Load and on Refresh, LoadGrid queries the
 * submissions for the project given to the constructor, binds them, then shows nested-path columns
 * for the quote name and creator. The XML buttons work on every selected row and open one viewer
 * for all of them. The portal, error and quote settings buttons demand exactly one selected row
 * and read their value from the focused row.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace mirevik.Project.Modules.History
{
    public class WebServicePricingHistory : XtraUserControl
    {
        /// <summary>
        /// The project whose submissions are listed; it supplies the ID for the repository query
        /// and becomes the parent of any quote opened from the grid.
        /// </summary>
        private EMProject ParentProject;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridOFDAHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewWebServicePricingHistory;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem btnOpenSubmitted;
        private DevExpress.XtraBars.BarButtonItem btnOpenReturned;
        private DevExpress.XtraBars.BarButtonItem btnOpenMFGSite;
        private DevExpress.XtraBars.BarButtonItem btnOpenErrorMessage;
        private DevExpress.XtraBars.BarButtonItem btnOpenQuoteSettings;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first and hooks Load, and the project is stored before the
        /// control is shown, so LoadGrid always finds it set.
        /// </summary>
        public WebServicePricingHistory(EMProject project)
        {
            InitializeComponent();
            this.ParentProject = project;
        }

        private async void WebServicePricingHistory_Load(object sender, EventArgs e)
        {
            await LoadGrid();
        }

        /// <summary>
        /// Shows the loading panel while awaiting the query, binds the returned list as the grid's
        /// data source, then adjusts columns. The Quote and CreatedBy columns it hides come from
        /// the bound type, so this step runs after the data source is set.
        /// </summary>
        private async System.Threading.Tasks.Task LoadGrid()
        {
            viewWebServicePricingHistory.LoadingPanelVisible = true;
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, ((EMObject)Globals.LoggedInUser).ID))
            {
                EMWebServiceSubmssionRepository webServRepo = new EMWebServiceSubmssionRepository(context);
                List<EMWebServiceSubmssion> submissionsList = await webServRepo.GetForProject(ParentProject.ID);
                gridOFDAHistory.DataSource = submissionsList;
            }
            viewWebServicePricingHistory.LoadingPanelVisible = false;

            // The null check lets a second call, such as from Refresh, reuse the Quote.Name column
            // instead of adding another one.
            if (viewWebServicePricingHistory.Columns["Quote.Name"] == null)
                viewWebServicePricingHistory.Columns.AddField("Quote.Name");
            viewWebServicePricingHistory.Columns["Quote.Name"].Visible = true;
            viewWebServicePricingHistory.Columns["Quote.Name"].Caption = "Quote Name";
            if (viewWebServicePricingHistory.Columns["CreatedBy.FullName"] == null)
                viewWebServicePricingHistory.Columns.AddField("CreatedBy.FullName");
            viewWebServicePricingHistory.Columns["CreatedBy.FullName"].Visible = true;
            viewWebServicePricingHistory.Columns["CreatedBy.FullName"].Caption = "Created By";
            // Hides the object-valued columns whose readable text now shows through the
            // nested-path columns above. Quote stays in the view, hidden, so the quote settings
            // button can still read its value.
            viewWebServicePricingHistory.Columns["Quote"].Visible = false;
            viewWebServicePricingHistory.Columns["CreatedBy"].Visible = false;
        }

        private void btnOpenSubmitted_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowSubmissionXml("Submitted XML", "Submitted on",
                s => s.CreateDate, s => s.SubmittedXML);
        }

        private void btnOpenReturned_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowSubmissionXml("Response XML", "Received on",
                s => s.ReturnedDate, s => s.ReturnedXML);
        }

        /// <summary>
        /// Maps each selected row handle to its submission and passes the list to
        /// XmlViewer.FormatSubmissions with the two delegates, which pick the date and XML text per
        /// row. For example, the submitted button passes CreateDate and SubmittedXML under the
        /// label "Submitted on". The viewer is modeless and owned by the hosting form.
        /// </summary>
        private void ShowSubmissionXml(string caption, string dateLabel,
            System.Func<EMWebServiceSubmssion, DateTime?> getDate,
            System.Func<EMWebServiceSubmssion, string> getXml)
        {
            List<EMWebServiceSubmssion> selected = viewWebServicePricingHistory.GetSelectedRows()
                .Select(handle => (EMWebServiceSubmssion)viewWebServicePricingHistory.GetRow(handle))
                .ToList();

            // With no selection nothing happens and no message is shown, unlike the single-row
            // buttons.
            if (selected.Count == 0) return;

            var viewer = new XmlViewer(caption,
                XmlViewer.FormatSubmissions(selected, dateLabel, getDate, getXml));
            viewer.Show(FindForm());
        }

        private void btnOpenMFGSite_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedHandles = viewWebServicePricingHistory.GetSelectedRows();
            // Count() != 1 rejects both an empty and a multiple selection; the URL itself is read
            // from the focused row, not from the selected handle.
            if (selectedHandles.Count() != 1)
            {
                XtraMessageBox.Show("Please ensure you only have one row selected when trying to open the MFG website.", "Select a Row", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    string url = viewWebServicePricingHistory.GetFocusedRowCellValue("URLToDocument")?.ToString();
                    // A null URL becomes an empty string, and any exception Process.Start raises
                    // for it or for a bad target ends in the warning box below.
                    Process.Start(url ?? "");

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Open MFG Portal", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
        }

        private void btnOpenErrorMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedHandles = viewWebServicePricingHistory.GetSelectedRows();
            if (selectedHandles.Count() != 1)
            {
                XtraMessageBox.Show("Please ensure you only have one row selected when trying to open the errors returned from the MFG.", "Select a Row", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                string errorList = viewWebServicePricingHistory.GetFocusedRowCellValue("ReturnedError")?.ToString();
                // A null or empty ReturnedError is replaced with placeholder text, so the viewer
                // always opens with something to show.
                if (string.IsNullOrEmpty(errorList))
                {
                    errorList = "No Errors to display.";
                }

                var form = new XmlViewer("Returned Error(s)", errorList);
                form.Show(FindForm());
            }
        }

        private async void btnOpenQuoteSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedHandles = viewWebServicePricingHistory.GetSelectedRows();
            if (selectedHandles.Count() != 1)
            {
                XtraMessageBox.Show("Please ensure you only have one row selected when trying to open the errors returned from the MFG.", "Select a Row", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                // Reads the hidden Quote column; a quote whose ID is 0 opens nothing and shows no
                // message.
                EMQuote objSelectedQuote = viewWebServicePricingHistory.GetFocusedRowCellValue("Quote") as EMQuote;
                int quoteId = objSelectedQuote.ID;

                if (quoteId != 0)
                {
                    viewWebServicePricingHistory.LoadingPanelVisible = true;
                    // Unlike LoadGrid, this context is built from Functions.ADONet and
                    // em7User.CurrentUser rather than from Globals.
                    EMDataContext db_Context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                    EMQuoteRepository quoteRepo = new EMQuoteRepository(db_Context);
                    // Base settings are loaded first, then the quote's ParentProject is set to
                    // this control's project before QuoteSettings receives it and
                    // subs.AddDXToolWindow opens it as a tool window.
                    EMQuote objQuote = await quoteRepo.GetBaseSettings(quoteId, ParentProject);
                    objQuote.ParentProject = this.ParentProject;
                    QuoteSettings frmQuotes = new QuoteSettings(objQuote, null);
                    subs.AddDXToolWindow(frmQuotes, "Create / Edit Customer Quote");

                    viewWebServicePricingHistory.LoadingPanelVisible = false;
                }
            }
        }

        /// <summary>
        /// Reruns the full query and rebinding; the column setup in LoadGrid reuses the columns it
        /// created earlier.
        /// </summary>
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a ribbon with one group of six buttons, each wired to its click handler. It
        /// places the grid in the second panel of the template's split container with the first
        /// panel collapsed, makes the view read-only and hooks Load to
        /// WebServicePricingHistory_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebServicePricingHistory));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnOpenSubmitted = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenReturned = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenMFGSite = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenErrorMessage = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenQuoteSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridOFDAHistory = new DevExpress.XtraGrid.GridControl();
            this.viewWebServicePricingHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOFDAHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewWebServicePricingHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnOpenSubmitted,
            this.btnOpenReturned,
            this.btnOpenMFGSite,
            this.btnOpenErrorMessage,
            this.btnOpenQuoteSettings,
            this.btnRefresh});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbonControl1.MaxItemId = 7;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsMenuMinWidth = 495;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Microsoft365;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(2122, 86);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnOpenSubmitted
            // 
            this.btnOpenSubmitted.Caption = "Open Submitted XML";
            this.btnOpenSubmitted.Id = 1;
            this.btnOpenSubmitted.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenSubmitted.ImageOptions.SvgImage")));
            this.btnOpenSubmitted.Name = "btnOpenSubmitted";
            this.btnOpenSubmitted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenSubmitted_ItemClick);
            // 
            // btnOpenReturned
            // 
            this.btnOpenReturned.Caption = "Open Returned XML";
            this.btnOpenReturned.Id = 2;
            this.btnOpenReturned.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenReturned.ImageOptions.SvgImage")));
            this.btnOpenReturned.Name = "btnOpenReturned";
            this.btnOpenReturned.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenReturned_ItemClick);
            // 
            // btnOpenMFGSite
            // 
            this.btnOpenMFGSite.Caption = "Open MFG Portal";
            this.btnOpenMFGSite.Id = 3;
            this.btnOpenMFGSite.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenMFGSite.ImageOptions.SvgImage")));
            this.btnOpenMFGSite.Name = "btnOpenMFGSite";
            this.btnOpenMFGSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenMFGSite_ItemClick);
            // 
            // btnOpenErrorMessage
            // 
            this.btnOpenErrorMessage.Caption = "Open Error Message";
            this.btnOpenErrorMessage.Id = 4;
            this.btnOpenErrorMessage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenErrorMessage.ImageOptions.SvgImage")));
            this.btnOpenErrorMessage.Name = "btnOpenErrorMessage";
            this.btnOpenErrorMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenErrorMessage_ItemClick);
            // 
            // btnOpenQuoteSettings
            // 
            this.btnOpenQuoteSettings.Caption = "Open Quote Settings";
            this.btnOpenQuoteSettings.Id = 5;
            this.btnOpenQuoteSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenQuoteSettings.ImageOptions.SvgImage")));
            this.btnOpenQuoteSettings.Name = "btnOpenQuoteSettings";
            this.btnOpenQuoteSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenQuoteSettings_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 6;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOpenSubmitted);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOpenReturned);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOpenMFGSite);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOpenErrorMessage);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOpenQuoteSettings);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridTemplateControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 86);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(2122, 1047);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(16, 16);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(2090, 1015);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridOFDAHistory);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(2090, 1015);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 4;
            // 
            // gridOFDAHistory
            // 
            this.gridOFDAHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOFDAHistory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridOFDAHistory.Location = new System.Drawing.Point(0, 0);
            this.gridOFDAHistory.MainView = this.viewWebServicePricingHistory;
            this.gridOFDAHistory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridOFDAHistory.MenuManager = this.ribbonControl1;
            this.gridOFDAHistory.Name = "gridOFDAHistory";
            this.gridOFDAHistory.Size = new System.Drawing.Size(2072, 1015);
            this.gridOFDAHistory.TabIndex = 0;
            this.gridOFDAHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewWebServicePricingHistory});
            // 
            // viewWebServicePricingHistory
            // 
            this.viewWebServicePricingHistory.DetailHeight = 512;
            this.viewWebServicePricingHistory.GridControl = this.gridOFDAHistory;
            this.viewWebServicePricingHistory.Name = "viewWebServicePricingHistory";
            this.viewWebServicePricingHistory.OptionsBehavior.ReadOnly = true;
            this.viewWebServicePricingHistory.OptionsEditForm.PopupEditFormWidth = 1200;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(2122, 1047);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTemplateControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(2096, 1021);
            this.layoutControlItem1.TextVisible = false;
            // 
            // WebServicePricingHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "WebServicePricingHistory";
            this.Size = new System.Drawing.Size(2122, 1133);
            this.Load += new System.EventHandler(this.WebServicePricingHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOFDAHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewWebServicePricingHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
