using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json.Linq;
using jalvoTec;
using mirevik.Updates;
using System.Net.Http;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;
using System.Text.Json;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;


namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlDayPlanner : DevExpress.XtraEditors.XtraForm, Infragistics.Win.IUIElementCreationFilter
    {

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlDayPlanner));
            var superToolTip1 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            SplitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            Panel1 = new System.Windows.Forms.Panel();
            Panel3 = new System.Windows.Forms.Panel();
            layoutControlDayplannerItems = new DevExpress.XtraLayout.LayoutControl();
            btnSaveStartup = new DevExpress.XtraEditors.SimpleButton();
            btnRefreshList = new DevExpress.XtraEditors.SimpleButton();
            listDayplannerItems = new DevExpress.XtraTreeList.TreeList();
            colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            searchControl1 = new DevExpress.XtraEditors.SearchControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSearch = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemRefreshList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            utDayPlanner = new Infragistics.Win.Misc.UltraTilePanel();
            saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            labelSave = new DevExpress.XtraEditors.LabelControl();
            layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel1).BeginInit();
            SplitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel2).BeginInit();
            SplitContainerControl1.Panel2.SuspendLayout();
            SplitContainerControl1.SuspendLayout();
            Panel1.SuspendLayout();
            Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlDayplannerItems).BeginInit();
            layoutControlDayplannerItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listDayplannerItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRefreshList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)utDayPlanner).BeginInit();
            utDayPlanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).BeginInit();
            saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).BeginInit();
            saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).BeginInit();
            layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveLabel).BeginInit();
            SuspendLayout();
            // 
            // SplitContainerControl1
            // 
            SplitContainerControl1.Appearance.BackColor = Color.Transparent;
            SplitContainerControl1.Appearance.Options.UseBackColor = true;
            SplitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            SplitContainerControl1.Dock = DockStyle.Fill;
            SplitContainerControl1.Location = new Point(0, 0);
            SplitContainerControl1.Margin = new Padding(6);
            SplitContainerControl1.Name = "SplitContainerControl1";
            // 
            // SplitContainerControl1.Panel1
            // 
            SplitContainerControl1.Panel1.Controls.Add(Panel1);
            SplitContainerControl1.Panel1.Text = "Panel1";
            // 
            // SplitContainerControl1.Panel2
            // 
            SplitContainerControl1.Panel2.Controls.Add(utDayPlanner);
            SplitContainerControl1.Panel2.Text = "Panel2";
            SplitContainerControl1.Size = new Size(1456, 939);
            SplitContainerControl1.SplitterPosition = 289;
            SplitContainerControl1.TabIndex = 8;
            SplitContainerControl1.Text = "SplitContainerControl1";
            SplitContainerControl1.SplitGroupPanelCollapsed += SplitContainerControl1_SplitGroupPanelCollapsed;
            //
            // Panel1
            //
            Panel1.Controls.Add(Panel3);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(0, 0);
            Panel1.Margin = new Padding(6);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(289, 939);
            Panel1.TabIndex = 2;
            // 
            // Panel3
            // 
            Panel3.Controls.Add(layoutControlDayplannerItems);
            Panel3.Dock = DockStyle.Fill;
            Panel3.Location = new Point(0, 0);
            Panel3.Margin = new Padding(6);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(289, 939);
            Panel3.TabIndex = 1;
            // 
            // layoutControlDayplannerItems
            // 
            layoutControlDayplannerItems.Controls.Add(btnSaveStartup);
            layoutControlDayplannerItems.Controls.Add(btnRefreshList);
            layoutControlDayplannerItems.Controls.Add(listDayplannerItems);
            layoutControlDayplannerItems.Controls.Add(searchControl1);
            layoutControlDayplannerItems.Dock = DockStyle.Fill;
            layoutControlDayplannerItems.Location = new Point(0, 0);
            layoutControlDayplannerItems.Name = "layoutControlDayplannerItems";
            layoutControlDayplannerItems.Root = Root;
            layoutControlDayplannerItems.Size = new Size(289, 939);
            layoutControlDayplannerItems.TabIndex = 6;
            layoutControlDayplannerItems.Text = "layoutControl1";
            // 
            // btnSaveStartup
            // 
            btnSaveStartup.Appearance.Options.UseTextOptions = true;
            btnSaveStartup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnSaveStartup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveStartup.ImageOptions.SvgImage");
            btnSaveStartup.ImageOptions.SvgImageSize = new Size(20, 20);
            btnSaveStartup.Location = new Point(3, 900);
            btnSaveStartup.Name = "btnSaveStartup";
            btnSaveStartup.Size = new Size(283, 36);
            btnSaveStartup.StyleController = layoutControlDayplannerItems;
            toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem1.ImageOptions.SvgImageSize = new Size(16, 16);
            toolTipTitleItem1.Text = "Save as Startup Items";
            toolTipItem1.Text = "Save the currently selected items as your\r\ndefault startup items. These will open\r\neverytime you open e-manage.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            btnSaveStartup.SuperTip = superToolTip1;
            btnSaveStartup.TabIndex = 6;
            btnSaveStartup.Text = "Save as Startup Items";
            btnSaveStartup.Click += btnSaveStartup_Click;
            // 
            // btnRefreshList
            // 
            btnRefreshList.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefreshList.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefreshList.ImageOptions.SvgImage");
            btnRefreshList.ImageOptions.SvgImageSize = new Size(16, 16);
            btnRefreshList.Location = new Point(252, 3);
            btnRefreshList.Margin = new Padding(0);
            btnRefreshList.MaximumSize = new Size(35, 41);
            btnRefreshList.Name = "btnRefreshList";
            btnRefreshList.Size = new Size(34, 32);
            btnRefreshList.StyleController = layoutControlDayplannerItems;
            btnRefreshList.TabIndex = 2;
            btnRefreshList.ToolTip = "Click here to reload this tree with any new day planner items";
            btnRefreshList.Click += btnRefreshList_Click;
            // 
            // listDayplannerItems
            // 
            listDayplannerItems.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colName });
            listDayplannerItems.Location = new Point(3, 41);
            listDayplannerItems.Name = "listDayplannerItems";
            listDayplannerItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            listDayplannerItems.OptionsSelection.EnableAppearanceFocusedRow = false;
            listDayplannerItems.OptionsSelection.MultiSelect = true;
            listDayplannerItems.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            listDayplannerItems.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
            listDayplannerItems.OptionsView.ShowColumns = false;
            listDayplannerItems.OptionsView.ShowHorzLines = false;
            listDayplannerItems.OptionsView.ShowIndentAsRowStyle = true;
            listDayplannerItems.OptionsView.ShowIndicator = false;
            listDayplannerItems.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
            listDayplannerItems.OptionsView.ShowVertLines = false;
            listDayplannerItems.Size = new Size(283, 853);
            listDayplannerItems.TabIndex = 4;
            listDayplannerItems.NodeCellStyle += listDayplannerItems_NodeCellStyle;
            listDayplannerItems.AfterCheckNode += listDayplannerItems_AfterCheckNode;
            // 
            // colName
            // 
            colName.Caption = "Name";
            colName.FieldName = "Text";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            // 
            // searchControl1
            // 
            searchControl1.Client = listDayplannerItems;
            searchControl1.Location = new Point(3, 3);
            searchControl1.Name = "searchControl1";
            // 
            // searchControl1.Properties
            // 
            searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            searchControl1.Properties.Client = listDayplannerItems;
            searchControl1.Size = new Size(243, 32);
            searchControl1.StyleController = layoutControlDayplannerItems;
            searchControl1.TabIndex = 5;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSearch, layoutItemList, layoutItemRefreshList, layoutControlItem2 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(289, 939);
            Root.TextVisible = false;
            // 
            // layoutItemSearch
            // 
            layoutItemSearch.Control = searchControl1;
            layoutItemSearch.Location = new Point(0, 0);
            layoutItemSearch.Name = "layoutItemSearch";
            layoutItemSearch.Size = new Size(249, 38);
            layoutItemSearch.TextVisible = false;
            // 
            // layoutItemList
            // 
            layoutItemList.Control = listDayplannerItems;
            layoutItemList.Location = new Point(0, 38);
            layoutItemList.Name = "layoutItemList";
            layoutItemList.Size = new Size(289, 859);
            layoutItemList.TextVisible = false;
            // 
            // layoutItemRefreshList
            // 
            layoutItemRefreshList.Control = btnRefreshList;
            layoutItemRefreshList.Location = new Point(249, 0);
            layoutItemRefreshList.Name = "layoutItemRefreshList";
            layoutItemRefreshList.Size = new Size(40, 38);
            layoutItemRefreshList.Text = "layoutItemRefresh";
            layoutItemRefreshList.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btnSaveStartup;
            layoutControlItem2.Location = new Point(0, 897);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(289, 42);
            layoutControlItem2.TextVisible = false;
            // 
            // utDayPlanner
            // 
            utDayPlanner.Dock = DockStyle.Fill;
            utDayPlanner.Location = new Point(0, 0);
            utDayPlanner.Margin = new Padding(6);
            utDayPlanner.MaximumVisibleLargeTiles = 2;
            utDayPlanner.Name = "utDayPlanner";
            utDayPlanner.NormalModeDimensions = new Size(0, 0);
            utDayPlanner.Size = new Size(1149, 939);
            utDayPlanner.TabIndex = 0;
            //
            // saveFlyoutPanel
            //
            saveFlyoutPanel.AnimationRate = 60;
            saveFlyoutPanel.Controls.Add(saveFlyoutPanelControl);
            saveFlyoutPanel.Location = new Point(544, 434);
            saveFlyoutPanel.Margin = new Padding(4);
            saveFlyoutPanel.Name = "saveFlyoutPanel";
            saveFlyoutPanel.Options.CloseOnOuterClick = true;
            saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            saveFlyoutPanel.OwnerControl = Panel3;
            saveFlyoutPanel.Size = new Size(369, 70);
            saveFlyoutPanel.TabIndex = 391;
            // 
            // saveFlyoutPanelControl
            //
            saveFlyoutPanelControl.Appearance.BackColor = Color.LightGreen;
            saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            saveFlyoutPanelControl.Controls.Add(layoutControlSave);
            saveFlyoutPanelControl.Dock = DockStyle.Fill;
            saveFlyoutPanelControl.FlyoutPanel = saveFlyoutPanel;
            saveFlyoutPanelControl.Location = new Point(0, 0);
            saveFlyoutPanelControl.Margin = new Padding(4);
            saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            saveFlyoutPanelControl.Size = new Size(369, 70);
            saveFlyoutPanelControl.TabIndex = 162;
            // 
            // layoutControlSave
            //
            layoutControlSave.Controls.Add(labelSave);
            layoutControlSave.Dock = DockStyle.Fill;
            layoutControlSave.Location = new Point(2, 2);
            layoutControlSave.Margin = new Padding(4);
            layoutControlSave.Name = "layoutControlSave";
            // 
            // layoutControlSave.OptionsCustomizationForm
            // 
            layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(695, 0, 650, 400);
            layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlSave.Root = layoutGroupSave;
            layoutControlSave.Size = new Size(365, 66);
            layoutControlSave.TabIndex = 163;
            layoutControlSave.Text = "layoutControl2";
            // 
            // labelSave
            //
            labelSave.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            labelSave.Appearance.Options.UseFont = true;
            labelSave.Location = new Point(156, 22);
            labelSave.Margin = new Padding(4);
            labelSave.Name = "labelSave";
            labelSave.Size = new Size(52, 21);
            labelSave.StyleController = layoutControlSave;
            labelSave.TabIndex = 167;
            labelSave.Text = "Saved";
            // 
            // layoutGroupSave
            //
            layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSave.GroupBordersVisible = false;
            layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSaveLabel });
            layoutGroupSave.Name = "layoutGroupSave";
            layoutGroupSave.Size = new Size(365, 66);
            layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaveLabel
            //
            layoutItemSaveLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutItemSaveLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutItemSaveLabel.Control = labelSave;
            layoutItemSaveLabel.Location = new Point(0, 0);
            layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            layoutItemSaveLabel.Size = new Size(347, 48);
            layoutItemSaveLabel.TextVisible = false;
            // 
            // ctlDayPlanner
            //
            AccessibleDescription = "e-manage | ONE Day Planner";
            Appearance.Options.UseFont = true;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1456, 939);
            Controls.Add(saveFlyoutPanel);
            Controls.Add(SplitContainerControl1);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point);
            Name = "ctlDayPlanner";
            Text = "Day Planner";
            Load += ctlDayPlanner_Load;
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel1).EndInit();
            SplitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel2).EndInit();
            SplitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).EndInit();
            SplitContainerControl1.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlDayplannerItems).EndInit();
            layoutControlDayplannerItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listDayplannerItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRefreshList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)utDayPlanner).EndInit();
            utDayPlanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).EndInit();
            saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).EndInit();
            saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).EndInit();
            layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveLabel).EndInit();
            ResumeLayout(false);
        }
        private sealed class DayplannerNode
        {

            public string ID { get; set; }
            public int? DayPlannerItemID { get; set; }
            public string Text { get; set; }
            public string ParentCategory { get; set; }
            public bool IsCategory { get; set; }

        }
        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl1;
        internal Infragistics.Win.Misc.UltraTilePanel utDayPlanner;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel Panel3;
        internal SimpleButton btnRefreshList;
        private DevExpress.XtraTreeList.TreeList listDayplannerItems;
        private LayoutControl layoutControlDayplannerItems;
        private SearchControl searchControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutItemSearch;
        private LayoutControlItem layoutItemList;
        private SimpleButton btnSaveStartup;
        private LayoutControlItem layoutItemRefreshList;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private LayoutControl layoutControlSave;
        private LabelControl labelSave;
        private LayoutControlGroup layoutGroupSave;
        private LayoutControlItem layoutItemSaveLabel;
        private Infragistics.Win.UltraWinDock.DockableGroupPane dGroup;
        private UltraTile currentclosedTile;
        private TileHeaderButtonUIElement hButtonElement;
        private bool autoLoadedFirstTime;
        private int lastPositionInNormalMode;


        #region  CTOR & LOAD 
        public ctlDayPlanner()
        {
            InitializeComponent();
            SplitContainerControl1.Collapsed = Globals.LoggedInUser.DayPlannerState;
        }

        private async void ctlDayPlanner_Load(object sender, EventArgs e)
        {
            subs.FormatTilePanel(utDayPlanner);
            utDayPlanner.TileSettings.ShowCloseButton = DefaultableBoolean.True;
            utDayPlanner.CreationFilter = this;
            // Load data
            await LoadCategories(true);
        }

        #endregion
        #region  EVENTS

        public void itile_VisibleChanged(object sender, EventArgs e)
        {
            if (currentclosedTile is not null)
            {
                int tagForFind = Conversions.ToInteger(currentclosedTile.Tag);
                if (!(tagForFind == 0))
                {
                    currentclosedTile.VisibleChanged -= itile_VisibleChanged;
                    var selectedItemFound = listDayplannerItems.FindNodeByFieldValue("DayPlannerItemID", tagForFind);
                    listDayplannerItems.AfterCheckNode -= listDayplannerItems_AfterCheckNode;        // To avoid actions from close event
                    selectedItemFound.Checked = false;
                    listDayplannerItems.AfterCheckNode += listDayplannerItems_AfterCheckNode;
                    if (currentclosedTile.Control is not null)
                    {
                        currentclosedTile.Control.Dispose();
                        currentclosedTile.Control = null;
                    }

                    utDayPlanner.Tiles.Remove(currentclosedTile);
                    if (currentclosedTile is not null)
                    {
                        ((IDisposable)currentclosedTile).Dispose();
                        currentclosedTile = null;
                    }
                }
            }
        }

        #endregion
        #region  METHODS

        public async void LoadStartupItems()
        {
            var checkedNodes = new List<TreeListNode>();
            using (var dCon = new SqlConnection(Functions.ADONet))
            {
                using (var dCom = new SqlCommand("", dCon))
                {
                    dCon.Open();
                    dCom.CommandText = "Select * from UserDayPlannerStartup where userid = @userid order by SortOrder";
                    dCom.Parameters.AddWithValue("@userid", em7User.CurrentUser.UserID);
                    using (SqlDataReader dr = dCom.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            int planID = Conversions.ToInteger(dr["DayPlannerItemID"] ?? 0);
                            if (planID == 0) return;
                            var nodeToCheck = listDayplannerItems.FindNodeByFieldValue("DayPlannerItemID", planID);
                            if (nodeToCheck is not null)
                            {
                                nodeToCheck.Checked = true;
                                checkedNodes.Add(nodeToCheck);
                            }
                        }
                    }
                    dCon.Close();

                    List<Task> tasks = new List<Task>();
                    foreach (var item in checkedNodes)
                    {
                        tasks.Add(HandleDayplannerItemChecked(item));
                    }

                    await Task.WhenAll(tasks);
                }
            }
        }

        public async System.Threading.Tasks.Task LoadCategories(bool initialLoad)
        {
            listDayplannerItems.AfterCheckNode -= listDayplannerItems_AfterCheckNode;  // Remove event to avoid DB call in the next step

            var nodes = new List<DayplannerNode>();

            using (var context = new EMDataContext())
            {
                var conn = context.Database.GetDbConnection();
                bool shouldClose = false;
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    await conn.OpenAsync();
                    shouldClose = true;
                }

                try
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "Select DISTINCT Category, DayPlannerItemID, DayPlannerItem from DayPlannerItemsView where UserID = @UserID";
                        var userIdParam = cmd.CreateParameter();
                        userIdParam.ParameterName = "@UserID";
                        userIdParam.Value = context.CurrentUserID;
                        cmd.Parameters.Add(userIdParam);
                        cmd.CommandTimeout = 3600000;

                        using (var dr = await cmd.ExecuteReaderAsync())
                        {
                            var categoryKeys = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                            var itemKeys = new HashSet<string>();

                            while (await dr.ReadAsync())
                            {
                                string category = dr["Category"]?.ToString()?.Trim();
                                int itemId = Convert.ToInt32(dr["DayPlannerItemID"]);
                                string itemText = dr["DayPlannerItem"]?.ToString()?.Trim();

                                // Skip empty entries
                                if (string.IsNullOrWhiteSpace(category) || string.IsNullOrWhiteSpace(itemText))
                                    continue;

                                string categoryKey = $"CAT_{category}";
                                string itemKey = $"ITEM_{itemId}";

                                // Skip if this item already exists
                                if (!itemKeys.Add(itemKey))
                                    continue;

                                // Add parent node only once
                                if (!categoryKeys.Contains(categoryKey))
                                {
                                    nodes.Add(new DayplannerNode
                                    {
                                        ID = categoryKey,
                                        ParentCategory = null,
                                        Text = category,
                                        IsCategory = true,
                                        DayPlannerItemID = null
                                    });
                                    categoryKeys.Add(categoryKey);
                                }

                                // Add child node
                                nodes.Add(new DayplannerNode
                                {
                                    ID = itemKey,
                                    ParentCategory = categoryKey,
                                    Text = itemText,
                                    IsCategory = false,
                                    DayPlannerItemID = itemId
                                });
                            }
                        }
                    }
                }
                finally
                {
                    if (shouldClose && conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                }
            }

            // Assign data source
            listDayplannerItems.DataSource = nodes;
            listDayplannerItems.ParentFieldName = "ParentCategory";
            listDayplannerItems.ExpandAll();

            if (!initialLoad)
            {
                foreach (UltraTile it in utDayPlanner.Tiles)
                {
                    int tile_ID = Conversions.ToInteger(it.Tag);
                    if (tile_ID > 0)
                    {
                        var tileToCheck = listDayplannerItems.FindNodeByFieldValue("DayPlannerItemID", tile_ID);
                        if (tileToCheck is not null)
                            tileToCheck.Checked = true;
                    }
                }
            }

            listDayplannerItems.AfterCheckNode += listDayplannerItems_AfterCheckNode;

            if (initialLoad)
            {
                LoadStartupItems();
            }
        }

        private async void btnSaveStartup_Click(object sender, EventArgs e)
        {
            subs.PerformUpdateQry("Delete from UserDayPlannerStartup where userid = " + em7User.CurrentUser.UserID);

            string lTileName = "";

            // Temporarily restore the tile if maximized, so its size is normal and gets saved as startup in normal mode
            if (utDayPlanner.LargeTiles.Count > 0)
            {
                lTileName = utDayPlanner.LargeTiles[0].Name;
                utDayPlanner.Tiles[lTileName].SetState(TileState.Normal, false);
            }

            // Save
            foreach (UltraTile uTile in utDayPlanner.Tiles)
                subs.PerformUpdateQry("Insert UserDayPlannerStartup(UserID, DayPlannerItemID, SortOrder) VALUES(" + em7User.CurrentUser.UserID + "," + uTile.Tag + ", '" + uTile.PositionInNormalMode.X.ToString() + "," + uTile.PositionInNormalMode.Y.ToString() + "')");

            // Restore maximized state if it was changed temporarily
            if (!string.IsNullOrEmpty(lTileName))
            {
                utDayPlanner.Tiles[lTileName].SetState(TileState.Large, false);
            }

            saveFlyoutPanel.ShowPopup();
            await System.Threading.Tasks.Task.Delay(2000);
            saveFlyoutPanel.HidePopup();
        }

        private async void btnRefreshList_Click(object sender, EventArgs e)
        {
            await LoadCategories(false);
        }

        private void SplitContainerControl1_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e)
        {
            using (var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                short newState = (short)(e.Collapsed ? 1 : 0);  // 1 = collapsed, 0 = expanded

                var user = new Users
                {
                    UserId = Globals.LoggedInUser.ID,
                    StartDayPlannerMinimized = newState
                };

                db.Attach(user);
                db.Entry(user).Property(x => x.StartDayPlannerMinimized).IsModified = true;
                db.SaveChanges();
                Globals.LoggedInUser.DayPlannerState = newState == 1;
            }
        }
        #endregion
        #region  EVENTS

        private async void listDayplannerItems_AfterCheckNode(object sender, NodeEventArgs e)
        {
            await HandleDayplannerItemChecked(e.Node);
        }
        #endregion
        #region  METHODS

        private async Task HandleDayplannerItemChecked(TreeListNode node)
        {
            if (!(listDayplannerItems.GetDataRecordByNode(node) is DayplannerNode curRow) || curRow.DayPlannerItemID is null) return;  // Abort if node is not a DayplannerItem object

            string curId = curRow.DayPlannerItemID.Value.ToString();

            if (node.Checked)
            {
                var dplanTile = new UltraTile(curRow.Text);
                dplanTile.Name = curId;
                dplanTile.Tag = curRow.DayPlannerItemID.Value;
                var dPlanItem = new ctlNewDayPlannerItem(curRow.DayPlannerItemID.Value);
                dPlanItem.Dock = DockStyle.Fill;

                utDayPlanner.Tiles.Add(dplanTile);
                utDayPlanner.Tiles[curId].Control = dPlanItem;
                utDayPlanner.Tiles[curId].SetState(TileState.Normal, false);

                dplanTile.VisibleChanged += itile_VisibleChanged;
                await dPlanItem.LoadGrid();
            }
            else
            {
                UltraTile closingPlannerItem = null;
                if ((utDayPlanner.Tiles[curId] is not null))
                {
                    closingPlannerItem = utDayPlanner.Tiles[curId];
                }

                if (closingPlannerItem is not null)
                {
                    try
                    {
                        if (closingPlannerItem.Control is not null)
                        {
                            closingPlannerItem.Control.Dispose();
                            closingPlannerItem.Control = null;
                        }

                        utDayPlanner.Tiles.Remove(closingPlannerItem);
                        if (closingPlannerItem is not null)
                        {
                            ((IDisposable)closingPlannerItem).Dispose();
                            closingPlannerItem = null;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }


        private void listDayplannerItems_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (listDayplannerItems.GetDataRecordByNode(e.Node) is DayplannerNode item && item.IsCategory)
            {
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
        }




        public bool BeforeCreateChildElements(UIElement parent)
        {
            return false;
        }

        public void AfterCreateChildElements(UIElement parent)
        {
        }

        #endregion
    }
}
