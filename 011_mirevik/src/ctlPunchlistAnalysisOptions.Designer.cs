namespace mirevik
{
    partial class ctlPunchlistAnalysisOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlPunchlistAnalysisOptions));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlPunchlistAnalysisOptions = new DevExpress.XtraLayout.LayoutControl();
            this.btnResetFilters = new DevExpress.XtraEditors.SimpleButton();
            this.btnRunQuery = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupPunchlistCompleted = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupProjectCreated = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupCreated = new DevExpress.XtraEditors.RadioGroup();
            this.txtQuery = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupQuery = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQuery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupFilters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCreatedOnGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectCreated = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCompletedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPunchlistAnalysisOptions)).BeginInit();
            this.layoutControlPunchlistAnalysisOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPunchlistCompleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupProjectCreated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCreated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatedOnGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectCreated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompletedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlPunchlistAnalysisOptions
            // 
            this.layoutControlPunchlistAnalysisOptions.Controls.Add(this.btnResetFilters);
            this.layoutControlPunchlistAnalysisOptions.Controls.Add(this.btnRunQuery);
            this.layoutControlPunchlistAnalysisOptions.Controls.Add(this.radioGroupPunchlistCompleted);
            this.layoutControlPunchlistAnalysisOptions.Controls.Add(this.radioGroupProjectCreated);
            this.layoutControlPunchlistAnalysisOptions.Controls.Add(this.radioGroupCreated);
            this.layoutControlPunchlistAnalysisOptions.Controls.Add(this.txtQuery);
            this.layoutControlPunchlistAnalysisOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPunchlistAnalysisOptions.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPunchlistAnalysisOptions.Name = "layoutControlPunchlistAnalysisOptions";
            this.layoutControlPunchlistAnalysisOptions.Root = this.Root;
            this.layoutControlPunchlistAnalysisOptions.Size = new System.Drawing.Size(889, 942);
            this.layoutControlPunchlistAnalysisOptions.TabIndex = 0;
            this.layoutControlPunchlistAnalysisOptions.Text = "layoutControl1";
            // 
            // btnResetFilters
            // 
            this.btnResetFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnResetFilters.ImageOptions.SvgImage")));
            this.btnResetFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnResetFilters.Location = new System.Drawing.Point(11, 899);
            this.btnResetFilters.Name = "btnResetFilters";
            this.btnResetFilters.Size = new System.Drawing.Size(198, 32);
            this.btnResetFilters.StyleController = this.layoutControlPunchlistAnalysisOptions;
            this.btnResetFilters.TabIndex = 9;
            this.btnResetFilters.Text = "Reset Filters";
            this.btnResetFilters.Click += new System.EventHandler(this.btnResetFilters_Click);
            // 
            // btnRunQuery
            // 
            this.btnRunQuery.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRunQuery.ImageOptions.SvgImage")));
            this.btnRunQuery.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRunQuery.Location = new System.Drawing.Point(659, 899);
            this.btnRunQuery.Name = "btnRunQuery";
            this.btnRunQuery.Size = new System.Drawing.Size(219, 32);
            this.btnRunQuery.StyleController = this.layoutControlPunchlistAnalysisOptions;
            this.btnRunQuery.TabIndex = 8;
            this.btnRunQuery.Text = "Run Query";
            this.btnRunQuery.Click += new System.EventHandler(this.btnRunQuery_Click);
            // 
            // radioGroupPunchlistCompleted
            // 
            this.radioGroupPunchlistCompleted.EditValue = ((short)(10));
            this.radioGroupPunchlistCompleted.Location = new System.Drawing.Point(172, 454);
            this.radioGroupPunchlistCompleted.Name = "radioGroupPunchlistCompleted";
            this.radioGroupPunchlistCompleted.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Today", true, null, "createdToday"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Yesterday", true, null, "createdYesterday"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "This Week", true, null, "createdThisWeek"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Last Week", true, null, "createdLastWeek"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(4)), "Last Month", true, null, "createdLastMonth"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(5)), "Last Quarter", true, null, "createdLastQuarter"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(6)), "Last Year", true, null, "createdLastYear"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(7)), "Last 2 Years", true, null, "createdLast2Years"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(8)), "Any Time", true, null, "createdAnyTime"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(9)), "Never"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(10)), "All")});
            this.radioGroupPunchlistCompleted.Size = new System.Drawing.Size(701, 205);
            this.radioGroupPunchlistCompleted.StyleController = this.layoutControlPunchlistAnalysisOptions;
            this.radioGroupPunchlistCompleted.TabIndex = 7;
            this.radioGroupPunchlistCompleted.SelectedIndexChanged += new System.EventHandler(this.radioGroupPunchlistCompleted_SelectedIndexChanged);
            // 
            // radioGroupProjectCreated
            // 
            this.radioGroupProjectCreated.EditValue = ((short)(8));
            this.radioGroupProjectCreated.Location = new System.Drawing.Point(172, 254);
            this.radioGroupProjectCreated.Name = "radioGroupProjectCreated";
            this.radioGroupProjectCreated.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Today", true, null, "createdToday"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Yesterday", true, null, "createdYesterday"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "This Week", true, null, "createdThisWeek"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Last Week", true, null, "createdLastWeek"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(4)), "Last Month", true, null, "createdLastMonth"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(5)), "Last Quarter", true, null, "createdLastQuarter"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(6)), "Last Year", true, null, "createdLastYear"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(7)), "Last 2 Years", true, null, "createdLast2Years"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(8)), "Any Time", true, null, "createdAnyTime")});
            this.radioGroupProjectCreated.Size = new System.Drawing.Size(701, 186);
            this.radioGroupProjectCreated.StyleController = this.layoutControlPunchlistAnalysisOptions;
            this.radioGroupProjectCreated.TabIndex = 6;
            this.radioGroupProjectCreated.SelectedIndexChanged += new System.EventHandler(this.radioGroupProjectCreated_SelectedIndexChanged);
            // 
            // radioGroupCreated
            // 
            this.radioGroupCreated.EditValue = ((short)(8));
            this.radioGroupCreated.Location = new System.Drawing.Point(172, 53);
            this.radioGroupCreated.Name = "radioGroupCreated";
            this.radioGroupCreated.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Today", true, null, "createdToday"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Yesterday", true, null, "createdYesterday"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "This Week", true, null, "createdThisWeek"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Last Week", true, null, "createdLastWeek"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(4)), "Last Month", true, null, "createdLastMonth"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(5)), "Last Quarter", true, null, "createdLastQuarter"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(6)), "Last Year", true, null, "createdLastYear"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(7)), "Last 2 Years", true, null, "createdLast2Years"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(8)), "Any Time", true, null, "createdAnyTime")});
            this.radioGroupCreated.Size = new System.Drawing.Size(701, 187);
            this.radioGroupCreated.StyleController = this.layoutControlPunchlistAnalysisOptions;
            this.radioGroupCreated.TabIndex = 5;
            this.radioGroupCreated.SelectedIndexChanged += new System.EventHandler(this.radioGroupCreated_SelectedIndexChanged);
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(16, 741);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(857, 149);
            this.txtQuery.StyleController = this.layoutControlPunchlistAnalysisOptions;
            this.txtQuery.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupQuery,
            this.layoutGroupFilters,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(889, 942);
            this.Root.TextVisible = false;
            // 
            // layoutGroupQuery
            // 
            this.layoutGroupQuery.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupQuery.CaptionImageOptions.SvgImage")));
            this.layoutGroupQuery.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupQuery.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupQuery.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemQuery});
            this.layoutGroupQuery.Location = new System.Drawing.Point(0, 689);
            this.layoutGroupQuery.Name = "layoutGroupQuery";
            this.layoutGroupQuery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupQuery.Size = new System.Drawing.Size(871, 199);
            this.layoutGroupQuery.Text = "Query";
            // 
            // layoutItemQuery
            // 
            this.layoutItemQuery.Control = this.txtQuery;
            this.layoutItemQuery.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQuery.Name = "layoutItemQuery";
            this.layoutItemQuery.Size = new System.Drawing.Size(861, 153);
            this.layoutItemQuery.Text = "Query";
            this.layoutItemQuery.TextVisible = false;
            // 
            // layoutGroupFilters
            // 
            this.layoutGroupFilters.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupFilters.CaptionImageOptions.SvgImage")));
            this.layoutGroupFilters.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Filter Columns";
            toolTipItem1.Text = "Open a seperate window to select which columns should\r\nbe loaded into the Analysis grid. \r\n\r\nRemoving unnecessary columns can drastically enhance \r\nperformance.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.layoutGroupFilters.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Filter Columns", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnFilterColumns", -1)});
            this.layoutGroupFilters.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupFilters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCreatedOnGroup,
            this.layoutItemProjectCreated,
            this.layoutItemCompletedOn,
            this.emptySpaceItem3,
            this.emptySpaceItem4});
            this.layoutGroupFilters.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupFilters.Name = "layoutGroupFilters";
            this.layoutGroupFilters.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupFilters.Size = new System.Drawing.Size(871, 657);
            this.layoutGroupFilters.Text = "Filters";
            this.layoutGroupFilters.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupFilters_CustomButtonClick);
            // 
            // layoutItemCreatedOnGroup
            // 
            this.layoutItemCreatedOnGroup.Control = this.radioGroupCreated;
            this.layoutItemCreatedOnGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCreatedOnGroup.Name = "layoutItemCreatedOnGroup";
            this.layoutItemCreatedOnGroup.Size = new System.Drawing.Size(861, 191);
            this.layoutItemCreatedOnGroup.Text = "Punchlist Created";
            this.layoutItemCreatedOnGroup.TextSize = new System.Drawing.Size(144, 19);
            // 
            // layoutItemProjectCreated
            // 
            this.layoutItemProjectCreated.Control = this.radioGroupProjectCreated;
            this.layoutItemProjectCreated.Location = new System.Drawing.Point(0, 201);
            this.layoutItemProjectCreated.Name = "layoutItemProjectCreated";
            this.layoutItemProjectCreated.Size = new System.Drawing.Size(861, 190);
            this.layoutItemProjectCreated.Text = "Project Created";
            this.layoutItemProjectCreated.TextSize = new System.Drawing.Size(144, 19);
            // 
            // layoutItemCompletedOn
            // 
            this.layoutItemCompletedOn.Control = this.radioGroupPunchlistCompleted;
            this.layoutItemCompletedOn.Location = new System.Drawing.Point(0, 401);
            this.layoutItemCompletedOn.Name = "layoutItemCompletedOn";
            this.layoutItemCompletedOn.Size = new System.Drawing.Size(861, 209);
            this.layoutItemCompletedOn.Text = "Punchlist Completed";
            this.layoutItemCompletedOn.TextSize = new System.Drawing.Size(144, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 191);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(861, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 391);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(861, 10);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnRunQuery;
            this.layoutControlItem1.Location = new System.Drawing.Point(648, 888);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(223, 36);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(202, 888);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(446, 36);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 657);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 32);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 32);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(871, 32);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnResetFilters;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 888);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(202, 36);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ctlPunchlistAnalysisOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlPunchlistAnalysisOptions);
            this.Name = "ctlPunchlistAnalysisOptions";
            this.Size = new System.Drawing.Size(889, 942);
            this.Load += new System.EventHandler(this.ctlPunchlistAnalysisOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPunchlistAnalysisOptions)).EndInit();
            this.layoutControlPunchlistAnalysisOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPunchlistCompleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupProjectCreated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCreated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatedOnGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectCreated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompletedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlPunchlistAnalysisOptions;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.MemoEdit txtQuery;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuery;
        private DevExpress.XtraEditors.RadioGroup radioGroupCreated;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreatedOnGroup;
        private DevExpress.XtraEditors.RadioGroup radioGroupPunchlistCompleted;
        private DevExpress.XtraEditors.RadioGroup radioGroupProjectCreated;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectCreated;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompletedOn;
        private DevExpress.XtraEditors.SimpleButton btnRunQuery;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupFilters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton btnResetFilters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
