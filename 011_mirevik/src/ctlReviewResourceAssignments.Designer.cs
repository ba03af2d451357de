namespace mirevik
{
    partial class ctlReviewResourceAssignments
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlReviewResourceAssignments));
            this.layoutControlResourceAssignmentsMain = new DevExpress.XtraLayout.LayoutControl();
            this.cboInstalling = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFocusedAssignment = new DevExpress.XtraEditors.LabelControl();
            this.btnScheduleSelected = new DevExpress.XtraEditors.SimpleButton();
            this.roundedSkinPanel2 = new DevExpress.XtraEditors.RoundedSkinPanel();
            this.txtConflictDetails = new DevExpress.XtraEditors.MemoEdit();
            this.pnlConflictLabel = new DevExpress.XtraEditors.RoundedSkinPanel();
            this.lblConflictLabel = new DevExpress.XtraEditors.LabelControl();
            this.txtProprosed = new DevExpress.XtraEditors.TextEdit();
            this.txtResourceType = new DevExpress.XtraEditors.TextEdit();
            this.txtResourceName = new DevExpress.XtraEditors.TextEdit();
            this.txtPhase = new DevExpress.XtraEditors.TextEdit();
            this.txtOrder = new DevExpress.XtraEditors.TextEdit();
            this.txtInstallTime = new DevExpress.XtraEditors.TextEdit();
            this.txtProject = new DevExpress.XtraEditors.TextEdit();
            this.gridTemplatePlannedAssignments = new mirevik.Grid_Template.GridTemplateControl();
            this.gridReviewResourceAssignments = new DevExpress.XtraGrid.GridControl();
            this.viewResourceAssignments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssignmentsInstallation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridInstallation = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colAssignmentsResource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentsResourceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentsStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridStartTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colAssignmentsEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridEndTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colAssignmentsQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAssignmentsStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentsInstalling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridInstalling = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlSummaryTable = new DevExpress.Utils.Layout.TablePanel();
            this.pnlConflictCount = new DevExpress.XtraEditors.RoundedSkinPanel();
            this.lblConflictCount = new DevExpress.XtraEditors.LabelControl();
            this.pnlConflictFreeCount = new DevExpress.XtraEditors.RoundedSkinPanel();
            this.lblConflictFreeCount = new DevExpress.XtraEditors.LabelControl();
            this.pnlProposedAssignmentCount = new DevExpress.XtraEditors.RoundedSkinPanel();
            this.lblProposedAssignmentCount = new DevExpress.XtraEditors.LabelControl();
            this.pnlInstallationCount = new DevExpress.XtraEditors.RoundedSkinPanel();
            this.lblInstallationCount = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSummary = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupInstallation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInstallTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupResource = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProposed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemResourceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemResourceName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupConflict = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemConflictLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemConflictDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemInstalling = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlResourceAssignmentsMain)).BeginInit();
            this.layoutControlResourceAssignmentsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstalling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roundedSkinPanel2)).BeginInit();
            this.roundedSkinPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConflictDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConflictLabel)).BeginInit();
            this.pnlConflictLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProprosed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResourceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResourceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePlannedAssignments.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePlannedAssignments.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePlannedAssignments.SplitContainer.Panel2)).BeginInit();
            this.gridTemplatePlannedAssignments.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplatePlannedAssignments.SplitContainer.SuspendLayout();
            this.gridTemplatePlannedAssignments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReviewResourceAssignments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResourceAssignments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridInstallation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridInstalling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSummaryTable)).BeginInit();
            this.pnlSummaryTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConflictCount)).BeginInit();
            this.pnlConflictCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConflictFreeCount)).BeginInit();
            this.pnlConflictFreeCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProposedAssignmentCount)).BeginInit();
            this.pnlProposedAssignmentCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInstallationCount)).BeginInit();
            this.pnlInstallationCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstallation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProposed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemResourceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemResourceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConflict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConflictLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConflictDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstalling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlResourceAssignmentsMain
            // 
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.cboInstalling);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.lblFocusedAssignment);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.btnScheduleSelected);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.roundedSkinPanel2);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.pnlConflictLabel);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.txtProprosed);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.txtResourceType);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.txtResourceName);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.txtPhase);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.txtOrder);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.txtInstallTime);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.txtProject);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.gridTemplatePlannedAssignments);
            this.layoutControlResourceAssignmentsMain.Controls.Add(this.pnlSummaryTable);
            this.layoutControlResourceAssignmentsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlResourceAssignmentsMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlResourceAssignmentsMain.Name = "layoutControlResourceAssignmentsMain";
            this.layoutControlResourceAssignmentsMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2142, 985, 975, 600);
            this.layoutControlResourceAssignmentsMain.Root = this.Root;
            this.layoutControlResourceAssignmentsMain.Size = new System.Drawing.Size(1999, 1099);
            this.layoutControlResourceAssignmentsMain.TabIndex = 0;
            this.layoutControlResourceAssignmentsMain.Text = "layoutControl1";
            // 
            // cboInstalling
            // 
            this.cboInstalling.Location = new System.Drawing.Point(1590, 147);
            this.cboInstalling.Name = "cboInstalling";
            this.cboInstalling.Properties.ActionButtonIndex = 1;
            this.cboInstalling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Update Selected", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstalling.Properties.NullText = "";
            this.cboInstalling.Size = new System.Drawing.Size(399, 32);
            this.cboInstalling.StyleController = this.layoutControlResourceAssignmentsMain;
            this.cboInstalling.TabIndex = 20;
            this.cboInstalling.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboInstalling_ButtonClick);
            // 
            // lblFocusedAssignment
            // 
            this.lblFocusedAssignment.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblFocusedAssignment.Appearance.Options.UseFont = true;
            this.lblFocusedAssignment.Location = new System.Drawing.Point(1590, 210);
            this.lblFocusedAssignment.Name = "lblFocusedAssignment";
            this.lblFocusedAssignment.Size = new System.Drawing.Size(288, 34);
            this.lblFocusedAssignment.StyleController = this.layoutControlResourceAssignmentsMain;
            this.lblFocusedAssignment.TabIndex = 19;
            this.lblFocusedAssignment.Text = "Focused Assignment";
            // 
            // btnScheduleSelected
            // 
            this.btnScheduleSelected.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnScheduleSelected.ImageOptions.SvgImage")));
            this.btnScheduleSelected.Location = new System.Drawing.Point(1590, 1035);
            this.btnScheduleSelected.Name = "btnScheduleSelected";
            this.btnScheduleSelected.Size = new System.Drawing.Size(399, 54);
            this.btnScheduleSelected.StyleController = this.layoutControlResourceAssignmentsMain;
            this.btnScheduleSelected.TabIndex = 18;
            this.btnScheduleSelected.Text = "Schedule Selected";
            this.btnScheduleSelected.Click += new System.EventHandler(this.btnScheduleSelected_Click);
            // 
            // roundedSkinPanel2
            // 
            this.roundedSkinPanel2.Controls.Add(this.txtConflictDetails);
            this.roundedSkinPanel2.Location = new System.Drawing.Point(1601, 786);
            this.roundedSkinPanel2.Name = "roundedSkinPanel2";
            this.roundedSkinPanel2.Size = new System.Drawing.Size(377, 50);
            this.roundedSkinPanel2.TabIndex = 17;
            this.roundedSkinPanel2.Text = "roundedSkinPanel2";
            // 
            // txtConflictDetails
            // 
            this.txtConflictDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConflictDetails.LayoutControlAutoHeightMode = DevExpress.XtraEditors.MemoEditLayoutControlAutoHeightMode.GrowAndShrink;
            this.txtConflictDetails.Location = new System.Drawing.Point(10, 10);
            this.txtConflictDetails.MinimumSize = new System.Drawing.Size(32, 32);
            this.txtConflictDetails.Name = "txtConflictDetails";
            this.txtConflictDetails.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.txtConflictDetails.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtConflictDetails.Properties.ReadOnly = true;
            this.txtConflictDetails.Properties.UseReadOnlyAppearance = false;
            this.txtConflictDetails.Size = new System.Drawing.Size(357, 32);
            this.txtConflictDetails.TabIndex = 15;
            // 
            // pnlConflictLabel
            // 
            this.pnlConflictLabel.Controls.Add(this.lblConflictLabel);
            this.pnlConflictLabel.Location = new System.Drawing.Point(1601, 729);
            this.pnlConflictLabel.Name = "pnlConflictLabel";
            this.pnlConflictLabel.Size = new System.Drawing.Size(151, 51);
            this.pnlConflictLabel.TabIndex = 16;
            this.pnlConflictLabel.Text = "roundedSkinPanel1";
            // 
            // lblConflictLabel
            // 
            this.lblConflictLabel.AllowHtmlString = true;
            this.lblConflictLabel.Appearance.Options.UseTextOptions = true;
            this.lblConflictLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblConflictLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblConflictLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblConflictLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConflictLabel.Location = new System.Drawing.Point(10, 10);
            this.lblConflictLabel.MinimumSize = new System.Drawing.Size(32, 32);
            this.lblConflictLabel.Name = "lblConflictLabel";
            this.lblConflictLabel.Padding = new System.Windows.Forms.Padding(7);
            this.lblConflictLabel.Size = new System.Drawing.Size(131, 32);
            this.lblConflictLabel.TabIndex = 0;
            this.lblConflictLabel.Text = "Conflict Detected";
            // 
            // txtProprosed
            // 
            this.txtProprosed.Location = new System.Drawing.Point(1796, 618);
            this.txtProprosed.Name = "txtProprosed";
            this.txtProprosed.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtProprosed.Properties.ReadOnly = true;
            this.txtProprosed.Properties.UseReadOnlyAppearance = false;
            this.txtProprosed.Size = new System.Drawing.Size(182, 32);
            this.txtProprosed.StyleController = this.layoutControlResourceAssignmentsMain;
            this.txtProprosed.TabIndex = 14;
            // 
            // txtResourceType
            // 
            this.txtResourceType.Location = new System.Drawing.Point(1796, 580);
            this.txtResourceType.Name = "txtResourceType";
            this.txtResourceType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtResourceType.Properties.ReadOnly = true;
            this.txtResourceType.Properties.UseReadOnlyAppearance = false;
            this.txtResourceType.Size = new System.Drawing.Size(182, 32);
            this.txtResourceType.StyleController = this.layoutControlResourceAssignmentsMain;
            this.txtResourceType.TabIndex = 13;
            // 
            // txtResourceName
            // 
            this.txtResourceName.Location = new System.Drawing.Point(1796, 542);
            this.txtResourceName.Name = "txtResourceName";
            this.txtResourceName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtResourceName.Properties.ReadOnly = true;
            this.txtResourceName.Properties.UseReadOnlyAppearance = false;
            this.txtResourceName.Size = new System.Drawing.Size(182, 32);
            this.txtResourceName.StyleController = this.layoutControlResourceAssignmentsMain;
            this.txtResourceName.TabIndex = 12;
            // 
            // txtPhase
            // 
            this.txtPhase.Location = new System.Drawing.Point(1796, 433);
            this.txtPhase.Name = "txtPhase";
            this.txtPhase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPhase.Properties.ReadOnly = true;
            this.txtPhase.Properties.UseReadOnlyAppearance = false;
            this.txtPhase.Size = new System.Drawing.Size(182, 32);
            this.txtPhase.StyleController = this.layoutControlResourceAssignmentsMain;
            this.txtPhase.TabIndex = 11;
            // 
            // txtOrder
            // 
            this.txtOrder.Location = new System.Drawing.Point(1796, 395);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtOrder.Properties.ReadOnly = true;
            this.txtOrder.Properties.UseReadOnlyAppearance = false;
            this.txtOrder.Size = new System.Drawing.Size(182, 32);
            this.txtOrder.StyleController = this.layoutControlResourceAssignmentsMain;
            this.txtOrder.TabIndex = 10;
            // 
            // txtInstallTime
            // 
            this.txtInstallTime.Location = new System.Drawing.Point(1796, 357);
            this.txtInstallTime.Name = "txtInstallTime";
            this.txtInstallTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtInstallTime.Properties.ReadOnly = true;
            this.txtInstallTime.Properties.UseReadOnlyAppearance = false;
            this.txtInstallTime.Size = new System.Drawing.Size(182, 32);
            this.txtInstallTime.StyleController = this.layoutControlResourceAssignmentsMain;
            this.txtInstallTime.TabIndex = 9;
            // 
            // txtProject
            // 
            this.txtProject.Location = new System.Drawing.Point(1796, 319);
            this.txtProject.Name = "txtProject";
            this.txtProject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtProject.Properties.ReadOnly = true;
            this.txtProject.Properties.UseReadOnlyAppearance = false;
            this.txtProject.Size = new System.Drawing.Size(182, 32);
            this.txtProject.StyleController = this.layoutControlResourceAssignmentsMain;
            this.txtProject.TabIndex = 8;
            // 
            // gridTemplatePlannedAssignments
            // 
            this.gridTemplatePlannedAssignments.Location = new System.Drawing.Point(10, 120);
            this.gridTemplatePlannedAssignments.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplatePlannedAssignments.Name = "gridTemplatePlannedAssignments";
            this.gridTemplatePlannedAssignments.Size = new System.Drawing.Size(1556, 969);
            // 
            // gridTemplatePlannedAssignments.SplitContainer
            // 
            this.gridTemplatePlannedAssignments.SplitContainer.Collapsed = true;
            this.gridTemplatePlannedAssignments.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplatePlannedAssignments.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplatePlannedAssignments.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplatePlannedAssignments.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplatePlannedAssignments.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplatePlannedAssignments.SplitContainer.Panel1
            // 
            this.gridTemplatePlannedAssignments.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplatePlannedAssignments.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplatePlannedAssignments.SplitContainer.Panel2
            // 
            this.gridTemplatePlannedAssignments.SplitContainer.Panel2.Controls.Add(this.gridReviewResourceAssignments);
            this.gridTemplatePlannedAssignments.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplatePlannedAssignments.SplitContainer.Size = new System.Drawing.Size(1556, 969);
            this.gridTemplatePlannedAssignments.SplitContainer.SplitterPosition = 378;
            this.gridTemplatePlannedAssignments.SplitContainer.TabIndex = 1;
            this.gridTemplatePlannedAssignments.TabIndex = 5;
            // 
            // gridReviewResourceAssignments
            // 
            this.gridReviewResourceAssignments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReviewResourceAssignments.Location = new System.Drawing.Point(0, 0);
            this.gridReviewResourceAssignments.MainView = this.viewResourceAssignments;
            this.gridReviewResourceAssignments.Name = "gridReviewResourceAssignments";
            this.gridReviewResourceAssignments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridStartTime,
            this.txtGridEndTime,
            this.txtGridQuantity,
            this.txtGridInstallation,
            this.cboGridInstalling});
            this.gridReviewResourceAssignments.Size = new System.Drawing.Size(1538, 969);
            this.gridReviewResourceAssignments.TabIndex = 0;
            this.gridReviewResourceAssignments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewResourceAssignments});
            // 
            // viewResourceAssignments
            // 
            this.viewResourceAssignments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssignmentsInstallation,
            this.colAssignmentsResource,
            this.colAssignmentsResourceType,
            this.colAssignmentsStartTime,
            this.colAssignmentsEndTime,
            this.colAssignmentsQuantity,
            this.colAssignmentsStatus,
            this.colAssignmentsInstalling});
            this.viewResourceAssignments.GridControl = this.gridReviewResourceAssignments;
            this.viewResourceAssignments.GroupCount = 1;
            this.viewResourceAssignments.Name = "viewResourceAssignments";
            this.viewResourceAssignments.OptionsBehavior.AutoExpandAllGroups = true;
            this.viewResourceAssignments.OptionsDetail.EnableMasterViewMode = false;
            this.viewResourceAssignments.OptionsFind.AlwaysVisible = true;
            this.viewResourceAssignments.OptionsSelection.MultiSelect = true;
            this.viewResourceAssignments.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewResourceAssignments.OptionsView.RowAutoHeight = true;
            this.viewResourceAssignments.OptionsView.ShowGroupedColumns = true;
            this.viewResourceAssignments.OptionsView.ShowGroupPanel = false;
            this.viewResourceAssignments.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewResourceAssignments.OptionsView.ShowPreview = true;
            this.viewResourceAssignments.PreviewFieldName = "StartEndTime";
            this.viewResourceAssignments.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAssignmentsInstallation, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewResourceAssignments.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewResourceAssignments_CustomDrawCell);
            this.viewResourceAssignments.CustomDrawRowPreview += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.viewResourceAssignments_CustomDrawRowPreview);
            this.viewResourceAssignments.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewResourceAssignments_RowCellStyle);
            this.viewResourceAssignments.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewResourceAssignments_ShowingEditor);
            this.viewResourceAssignments.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewResourceAssignments_FocusedRowChanged);
            this.viewResourceAssignments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewResourceAssignments_CellValueChanged);
            // 
            // colAssignmentsInstallation
            // 
            this.colAssignmentsInstallation.AppearanceCell.Options.UseTextOptions = true;
            this.colAssignmentsInstallation.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAssignmentsInstallation.Caption = "Installation";
            this.colAssignmentsInstallation.ColumnEdit = this.txtGridInstallation;
            this.colAssignmentsInstallation.FieldName = "Installation.ResourcePlannerDisplay";
            this.colAssignmentsInstallation.GroupFormat.FormatString = "{0}";
            this.colAssignmentsInstallation.MinWidth = 30;
            this.colAssignmentsInstallation.Name = "colAssignmentsInstallation";
            this.colAssignmentsInstallation.OptionsColumn.AllowEdit = false;
            this.colAssignmentsInstallation.Visible = true;
            this.colAssignmentsInstallation.VisibleIndex = 1;
            this.colAssignmentsInstallation.Width = 400;
            // 
            // txtGridInstallation
            // 
            this.txtGridInstallation.Appearance.Options.UseTextOptions = true;
            this.txtGridInstallation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtGridInstallation.Name = "txtGridInstallation";
            // 
            // colAssignmentsResource
            // 
            this.colAssignmentsResource.Caption = "Resource";
            this.colAssignmentsResource.FieldName = "Resource.Name";
            this.colAssignmentsResource.MinWidth = 30;
            this.colAssignmentsResource.Name = "colAssignmentsResource";
            this.colAssignmentsResource.OptionsColumn.AllowEdit = false;
            this.colAssignmentsResource.Visible = true;
            this.colAssignmentsResource.VisibleIndex = 2;
            this.colAssignmentsResource.Width = 133;
            // 
            // colAssignmentsResourceType
            // 
            this.colAssignmentsResourceType.Caption = "Type";
            this.colAssignmentsResourceType.FieldName = "Resource.ResourceType";
            this.colAssignmentsResourceType.MinWidth = 30;
            this.colAssignmentsResourceType.Name = "colAssignmentsResourceType";
            this.colAssignmentsResourceType.OptionsColumn.AllowEdit = false;
            this.colAssignmentsResourceType.Visible = true;
            this.colAssignmentsResourceType.VisibleIndex = 3;
            this.colAssignmentsResourceType.Width = 102;
            // 
            // colAssignmentsStartTime
            // 
            this.colAssignmentsStartTime.Caption = "Start Time";
            this.colAssignmentsStartTime.ColumnEdit = this.txtGridStartTime;
            this.colAssignmentsStartTime.FieldName = "StartTime";
            this.colAssignmentsStartTime.MinWidth = 30;
            this.colAssignmentsStartTime.Name = "colAssignmentsStartTime";
            this.colAssignmentsStartTime.Visible = true;
            this.colAssignmentsStartTime.VisibleIndex = 4;
            this.colAssignmentsStartTime.Width = 173;
            // 
            // txtGridStartTime
            // 
            this.txtGridStartTime.AutoHeight = false;
            this.txtGridStartTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGridStartTime.Name = "txtGridStartTime";
            // 
            // colAssignmentsEndTime
            // 
            this.colAssignmentsEndTime.Caption = "End Time";
            this.colAssignmentsEndTime.ColumnEdit = this.txtGridEndTime;
            this.colAssignmentsEndTime.FieldName = "EndTime";
            this.colAssignmentsEndTime.MinWidth = 30;
            this.colAssignmentsEndTime.Name = "colAssignmentsEndTime";
            this.colAssignmentsEndTime.Visible = true;
            this.colAssignmentsEndTime.VisibleIndex = 5;
            this.colAssignmentsEndTime.Width = 162;
            // 
            // txtGridEndTime
            // 
            this.txtGridEndTime.AutoHeight = false;
            this.txtGridEndTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGridEndTime.Name = "txtGridEndTime";
            // 
            // colAssignmentsQuantity
            // 
            this.colAssignmentsQuantity.Caption = "Qty";
            this.colAssignmentsQuantity.ColumnEdit = this.txtGridQuantity;
            this.colAssignmentsQuantity.FieldName = "Quantity";
            this.colAssignmentsQuantity.MinWidth = 30;
            this.colAssignmentsQuantity.Name = "colAssignmentsQuantity";
            this.colAssignmentsQuantity.Visible = true;
            this.colAssignmentsQuantity.VisibleIndex = 6;
            this.colAssignmentsQuantity.Width = 82;
            // 
            // txtGridQuantity
            // 
            this.txtGridQuantity.AutoHeight = false;
            this.txtGridQuantity.IsFloatValue = false;
            this.txtGridQuantity.MaskSettings.Set("mask", "N00");
            this.txtGridQuantity.Name = "txtGridQuantity";
            // 
            // colAssignmentsStatus
            // 
            this.colAssignmentsStatus.Caption = "Status";
            this.colAssignmentsStatus.FieldName = "Status";
            this.colAssignmentsStatus.MinWidth = 30;
            this.colAssignmentsStatus.Name = "colAssignmentsStatus";
            this.colAssignmentsStatus.OptionsColumn.AllowEdit = false;
            this.colAssignmentsStatus.Visible = true;
            this.colAssignmentsStatus.VisibleIndex = 8;
            this.colAssignmentsStatus.Width = 135;
            // 
            // colAssignmentsInstalling
            // 
            this.colAssignmentsInstalling.Caption = "Installing";
            this.colAssignmentsInstalling.ColumnEdit = this.cboGridInstalling;
            this.colAssignmentsInstalling.FieldName = "Installing";
            this.colAssignmentsInstalling.MinWidth = 30;
            this.colAssignmentsInstalling.Name = "colAssignmentsInstalling";
            this.colAssignmentsInstalling.Visible = true;
            this.colAssignmentsInstalling.VisibleIndex = 7;
            this.colAssignmentsInstalling.Width = 112;
            // 
            // cboGridInstalling
            // 
            this.cboGridInstalling.AutoHeight = false;
            this.cboGridInstalling.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridInstalling.Name = "cboGridInstalling";
            this.cboGridInstalling.NullText = "";
            // 
            // pnlSummaryTable
            // 
            this.pnlSummaryTable.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F)});
            this.pnlSummaryTable.Controls.Add(this.pnlConflictCount);
            this.pnlSummaryTable.Controls.Add(this.pnlConflictFreeCount);
            this.pnlSummaryTable.Controls.Add(this.pnlProposedAssignmentCount);
            this.pnlSummaryTable.Controls.Add(this.pnlInstallationCount);
            this.pnlSummaryTable.Location = new System.Drawing.Point(10, 10);
            this.pnlSummaryTable.Name = "pnlSummaryTable";
            this.pnlSummaryTable.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 80F)});
            this.pnlSummaryTable.Size = new System.Drawing.Size(1979, 88);
            this.pnlSummaryTable.TabIndex = 4;
            // 
            // pnlConflictCount
            // 
            this.pnlSummaryTable.SetColumn(this.pnlConflictCount, 3);
            this.pnlConflictCount.Controls.Add(this.lblConflictCount);
            this.pnlConflictCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConflictCount.Location = new System.Drawing.Point(1487, 3);
            this.pnlConflictCount.Name = "pnlConflictCount";
            this.pnlSummaryTable.SetRow(this.pnlConflictCount, 0);
            this.pnlConflictCount.Size = new System.Drawing.Size(489, 82);
            this.pnlConflictCount.TabIndex = 3;
            this.pnlConflictCount.Text = "roundedSkinPanel4";
            // 
            // lblConflictCount
            // 
            this.lblConflictCount.AllowHtmlString = true;
            this.lblConflictCount.Appearance.Options.UseTextOptions = true;
            this.lblConflictCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblConflictCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblConflictCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblConflictCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblConflictCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConflictCount.Location = new System.Drawing.Point(10, 10);
            this.lblConflictCount.MinimumSize = new System.Drawing.Size(32, 32);
            this.lblConflictCount.Name = "lblConflictCount";
            this.lblConflictCount.Padding = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.lblConflictCount.Size = new System.Drawing.Size(469, 32);
            this.lblConflictCount.TabIndex = 0;
            this.lblConflictCount.Text = "CONFLICTS";
            // 
            // pnlConflictFreeCount
            // 
            this.pnlSummaryTable.SetColumn(this.pnlConflictFreeCount, 2);
            this.pnlConflictFreeCount.Controls.Add(this.lblConflictFreeCount);
            this.pnlConflictFreeCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConflictFreeCount.Location = new System.Drawing.Point(993, 3);
            this.pnlConflictFreeCount.Name = "pnlConflictFreeCount";
            this.pnlSummaryTable.SetRow(this.pnlConflictFreeCount, 0);
            this.pnlConflictFreeCount.Size = new System.Drawing.Size(489, 82);
            this.pnlConflictFreeCount.TabIndex = 2;
            this.pnlConflictFreeCount.Text = "roundedSkinPanel3";
            // 
            // lblConflictFreeCount
            // 
            this.lblConflictFreeCount.AllowHtmlString = true;
            this.lblConflictFreeCount.Appearance.Options.UseTextOptions = true;
            this.lblConflictFreeCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblConflictFreeCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblConflictFreeCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblConflictFreeCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblConflictFreeCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConflictFreeCount.Location = new System.Drawing.Point(10, 10);
            this.lblConflictFreeCount.MinimumSize = new System.Drawing.Size(32, 32);
            this.lblConflictFreeCount.Name = "lblConflictFreeCount";
            this.lblConflictFreeCount.Padding = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.lblConflictFreeCount.Size = new System.Drawing.Size(469, 32);
            this.lblConflictFreeCount.TabIndex = 0;
            this.lblConflictFreeCount.Text = "CONFLICT-FREE";
            // 
            // pnlProposedAssignmentCount
            // 
            this.pnlSummaryTable.SetColumn(this.pnlProposedAssignmentCount, 1);
            this.pnlProposedAssignmentCount.Controls.Add(this.lblProposedAssignmentCount);
            this.pnlProposedAssignmentCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProposedAssignmentCount.Location = new System.Drawing.Point(498, 3);
            this.pnlProposedAssignmentCount.Name = "pnlProposedAssignmentCount";
            this.pnlSummaryTable.SetRow(this.pnlProposedAssignmentCount, 0);
            this.pnlProposedAssignmentCount.Size = new System.Drawing.Size(489, 82);
            this.pnlProposedAssignmentCount.TabIndex = 1;
            this.pnlProposedAssignmentCount.Text = "roundedSkinPanel2";
            // 
            // lblProposedAssignmentCount
            // 
            this.lblProposedAssignmentCount.AllowHtmlString = true;
            this.lblProposedAssignmentCount.Appearance.Options.UseTextOptions = true;
            this.lblProposedAssignmentCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProposedAssignmentCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblProposedAssignmentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProposedAssignmentCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblProposedAssignmentCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProposedAssignmentCount.Location = new System.Drawing.Point(10, 10);
            this.lblProposedAssignmentCount.MinimumSize = new System.Drawing.Size(32, 32);
            this.lblProposedAssignmentCount.Name = "lblProposedAssignmentCount";
            this.lblProposedAssignmentCount.Padding = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.lblProposedAssignmentCount.Size = new System.Drawing.Size(469, 32);
            this.lblProposedAssignmentCount.TabIndex = 0;
            this.lblProposedAssignmentCount.Text = "PROPOSED ASSIGNMENTS";
            // 
            // pnlInstallationCount
            // 
            this.pnlSummaryTable.SetColumn(this.pnlInstallationCount, 0);
            this.pnlInstallationCount.Controls.Add(this.lblInstallationCount);
            this.pnlInstallationCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInstallationCount.Location = new System.Drawing.Point(3, 3);
            this.pnlInstallationCount.Name = "pnlInstallationCount";
            this.pnlSummaryTable.SetRow(this.pnlInstallationCount, 0);
            this.pnlInstallationCount.Size = new System.Drawing.Size(489, 82);
            this.pnlInstallationCount.TabIndex = 0;
            this.pnlInstallationCount.Text = "roundedSkinPanel1";
            // 
            // lblInstallationCount
            // 
            this.lblInstallationCount.AllowHtmlString = true;
            this.lblInstallationCount.Appearance.Options.UseTextOptions = true;
            this.lblInstallationCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblInstallationCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblInstallationCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInstallationCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblInstallationCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInstallationCount.Location = new System.Drawing.Point(10, 10);
            this.lblInstallationCount.MinimumSize = new System.Drawing.Size(32, 32);
            this.lblInstallationCount.Name = "lblInstallationCount";
            this.lblInstallationCount.Padding = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.lblInstallationCount.Size = new System.Drawing.Size(469, 32);
            this.lblInstallationCount.TabIndex = 0;
            this.lblInstallationCount.Text = "INSTALLATIONS";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSummary,
            this.layoutItemGrid,
            this.layoutControlItem1,
            this.layoutGroupInstallation,
            this.layoutGroupResource,
            this.layoutGroupConflict,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem2,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutItemInstalling,
            this.emptySpaceItem7,
            this.splitterItem1,
            this.emptySpaceItem8});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1999, 1099);
            this.Root.TextVisible = false;
            // 
            // layoutItemSummary
            // 
            this.layoutItemSummary.Control = this.pnlSummaryTable;
            this.layoutItemSummary.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSummary.MaxSize = new System.Drawing.Size(0, 94);
            this.layoutItemSummary.MinSize = new System.Drawing.Size(7, 94);
            this.layoutItemSummary.Name = "layoutItemSummary";
            this.layoutItemSummary.Size = new System.Drawing.Size(1985, 94);
            this.layoutItemSummary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemSummary.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplatePlannedAssignments;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 110);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1562, 975);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnScheduleSelected;
            this.layoutControlItem1.Location = new System.Drawing.Point(1580, 1025);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(405, 60);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutGroupInstallation
            // 
            this.layoutGroupInstallation.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutGroupInstallation.AppearanceGroup.Options.UseFont = true;
            this.layoutGroupInstallation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProject,
            this.layoutItemInstallTime,
            this.layoutItemOrder,
            this.layoutItemPhase});
            this.layoutGroupInstallation.Location = new System.Drawing.Point(1580, 268);
            this.layoutGroupInstallation.Name = "layoutGroupInstallation";
            this.layoutGroupInstallation.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupInstallation.Size = new System.Drawing.Size(405, 204);
            this.layoutGroupInstallation.Text = "Installation";
            // 
            // layoutItemProject
            // 
            this.layoutItemProject.Control = this.txtProject;
            this.layoutItemProject.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProject.Name = "layoutItemProject";
            this.layoutItemProject.Size = new System.Drawing.Size(383, 38);
            this.layoutItemProject.Text = "Project";
            this.layoutItemProject.TextSize = new System.Drawing.Size(177, 19);
            // 
            // layoutItemInstallTime
            // 
            this.layoutItemInstallTime.Control = this.txtInstallTime;
            this.layoutItemInstallTime.Location = new System.Drawing.Point(0, 38);
            this.layoutItemInstallTime.Name = "layoutItemInstallTime";
            this.layoutItemInstallTime.Size = new System.Drawing.Size(383, 38);
            this.layoutItemInstallTime.Text = "Install Time";
            this.layoutItemInstallTime.TextSize = new System.Drawing.Size(177, 19);
            // 
            // layoutItemOrder
            // 
            this.layoutItemOrder.Control = this.txtOrder;
            this.layoutItemOrder.Location = new System.Drawing.Point(0, 76);
            this.layoutItemOrder.Name = "layoutItemOrder";
            this.layoutItemOrder.Size = new System.Drawing.Size(383, 38);
            this.layoutItemOrder.Text = "Order";
            this.layoutItemOrder.TextSize = new System.Drawing.Size(177, 19);
            // 
            // layoutItemPhase
            // 
            this.layoutItemPhase.Control = this.txtPhase;
            this.layoutItemPhase.Location = new System.Drawing.Point(0, 114);
            this.layoutItemPhase.Name = "layoutItemPhase";
            this.layoutItemPhase.Size = new System.Drawing.Size(383, 38);
            this.layoutItemPhase.Text = "Phase";
            this.layoutItemPhase.TextSize = new System.Drawing.Size(177, 19);
            // 
            // layoutGroupResource
            // 
            this.layoutGroupResource.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutGroupResource.AppearanceGroup.Options.UseFont = true;
            this.layoutGroupResource.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProposed,
            this.layoutItemResourceType,
            this.layoutItemResourceName});
            this.layoutGroupResource.Location = new System.Drawing.Point(1580, 491);
            this.layoutGroupResource.Name = "layoutGroupResource";
            this.layoutGroupResource.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupResource.Size = new System.Drawing.Size(405, 166);
            this.layoutGroupResource.Text = "Resource";
            // 
            // layoutItemProposed
            // 
            this.layoutItemProposed.Control = this.txtProprosed;
            this.layoutItemProposed.Location = new System.Drawing.Point(0, 76);
            this.layoutItemProposed.Name = "layoutItemProposed";
            this.layoutItemProposed.Size = new System.Drawing.Size(383, 38);
            this.layoutItemProposed.Text = "Proposed";
            this.layoutItemProposed.TextSize = new System.Drawing.Size(177, 19);
            // 
            // layoutItemResourceType
            // 
            this.layoutItemResourceType.Control = this.txtResourceType;
            this.layoutItemResourceType.Location = new System.Drawing.Point(0, 38);
            this.layoutItemResourceType.Name = "layoutItemResourceType";
            this.layoutItemResourceType.Size = new System.Drawing.Size(383, 38);
            this.layoutItemResourceType.Text = "Type";
            this.layoutItemResourceType.TextSize = new System.Drawing.Size(177, 19);
            // 
            // layoutItemResourceName
            // 
            this.layoutItemResourceName.Control = this.txtResourceName;
            this.layoutItemResourceName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemResourceName.Name = "layoutItemResourceName";
            this.layoutItemResourceName.Size = new System.Drawing.Size(383, 38);
            this.layoutItemResourceName.Text = "Name";
            this.layoutItemResourceName.TextSize = new System.Drawing.Size(177, 19);
            // 
            // layoutGroupConflict
            // 
            this.layoutGroupConflict.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutGroupConflict.AppearanceGroup.Options.UseFont = true;
            this.layoutGroupConflict.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutItemConflictLabel,
            this.layoutItemConflictDetails});
            this.layoutGroupConflict.Location = new System.Drawing.Point(1580, 678);
            this.layoutGroupConflict.Name = "layoutGroupConflict";
            this.layoutGroupConflict.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupConflict.Size = new System.Drawing.Size(405, 165);
            this.layoutGroupConflict.Text = "Conflict";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(157, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(226, 57);
            // 
            // layoutItemConflictLabel
            // 
            this.layoutItemConflictLabel.Control = this.pnlConflictLabel;
            this.layoutItemConflictLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemConflictLabel.Name = "layoutItemConflictLabel";
            this.layoutItemConflictLabel.Size = new System.Drawing.Size(157, 57);
            this.layoutItemConflictLabel.TextVisible = false;
            // 
            // layoutItemConflictDetails
            // 
            this.layoutItemConflictDetails.Control = this.roundedSkinPanel2;
            this.layoutItemConflictDetails.Location = new System.Drawing.Point(0, 57);
            this.layoutItemConflictDetails.Name = "layoutItemConflictDetails";
            this.layoutItemConflictDetails.Size = new System.Drawing.Size(383, 56);
            this.layoutItemConflictDetails.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(1580, 843);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(405, 182);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(1580, 657);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 21);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 21);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(405, 21);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(1580, 472);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 19);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 19);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(405, 19);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblFocusedAssignment;
            this.layoutControlItem2.Location = new System.Drawing.Point(1580, 200);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(294, 40);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(1874, 200);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(111, 40);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(1580, 240);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 28);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 28);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(405, 28);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemInstalling
            // 
            this.layoutItemInstalling.Control = this.cboInstalling;
            this.layoutItemInstalling.Location = new System.Drawing.Point(1580, 110);
            this.layoutItemInstalling.Name = "layoutItemInstalling";
            this.layoutItemInstalling.Size = new System.Drawing.Size(405, 65);
            this.layoutItemInstalling.Text = "Installation Product Type";
            this.layoutItemInstalling.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemInstalling.TextSize = new System.Drawing.Size(177, 19);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(1580, 175);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(0, 25);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 25);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(405, 25);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(1562, 110);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 975);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 94);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(0, 16);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(10, 16);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(1985, 16);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // ctlReviewResourceAssignments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlResourceAssignmentsMain);
            this.Name = "ctlReviewResourceAssignments";
            this.Size = new System.Drawing.Size(1999, 1099);
            this.Load += new System.EventHandler(this.ctlReviewResourceAssignments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlResourceAssignmentsMain)).EndInit();
            this.layoutControlResourceAssignmentsMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboInstalling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roundedSkinPanel2)).EndInit();
            this.roundedSkinPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtConflictDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConflictLabel)).EndInit();
            this.pnlConflictLabel.ResumeLayout(false);
            this.pnlConflictLabel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProprosed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResourceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResourceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePlannedAssignments.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePlannedAssignments.SplitContainer.Panel2)).EndInit();
            this.gridTemplatePlannedAssignments.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePlannedAssignments.SplitContainer)).EndInit();
            this.gridTemplatePlannedAssignments.SplitContainer.ResumeLayout(false);
            this.gridTemplatePlannedAssignments.ResumeLayout(false);
            this.gridTemplatePlannedAssignments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReviewResourceAssignments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResourceAssignments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridInstallation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridInstalling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSummaryTable)).EndInit();
            this.pnlSummaryTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlConflictCount)).EndInit();
            this.pnlConflictCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlConflictFreeCount)).EndInit();
            this.pnlConflictFreeCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlProposedAssignmentCount)).EndInit();
            this.pnlProposedAssignmentCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlInstallationCount)).EndInit();
            this.pnlInstallationCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstallation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProposed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemResourceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemResourceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConflict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConflictLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConflictDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstalling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlResourceAssignmentsMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.Utils.Layout.TablePanel pnlSummaryTable;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSummary;
        private DevExpress.XtraEditors.RoundedSkinPanel pnlInstallationCount;
        private DevExpress.XtraEditors.RoundedSkinPanel pnlConflictCount;
        private DevExpress.XtraEditors.RoundedSkinPanel pnlConflictFreeCount;
        private DevExpress.XtraEditors.RoundedSkinPanel pnlProposedAssignmentCount;
        private DevExpress.XtraEditors.LabelControl lblConflictCount;
        private DevExpress.XtraEditors.LabelControl lblConflictFreeCount;
        private DevExpress.XtraEditors.LabelControl lblProposedAssignmentCount;
        private DevExpress.XtraEditors.LabelControl lblInstallationCount;
        private mirevik.Grid_Template.GridTemplateControl gridTemplatePlannedAssignments;
        private DevExpress.XtraGrid.GridControl gridReviewResourceAssignments;
        private DevExpress.XtraGrid.Views.Grid.GridView viewResourceAssignments;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentsInstallation;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentsResource;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentsResourceType;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentsStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentsEndTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit txtGridStartTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit txtGridEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentsQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentsStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridInstallation;
        private DevExpress.XtraEditors.TextEdit txtPhase;
        private DevExpress.XtraEditors.TextEdit txtOrder;
        private DevExpress.XtraEditors.TextEdit txtInstallTime;
        private DevExpress.XtraEditors.TextEdit txtProject;
        private DevExpress.XtraEditors.TextEdit txtProprosed;
        private DevExpress.XtraEditors.TextEdit txtResourceType;
        private DevExpress.XtraEditors.TextEdit txtResourceName;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.RoundedSkinPanel roundedSkinPanel2;
        private DevExpress.XtraEditors.MemoEdit txtConflictDetails;
        private DevExpress.XtraEditors.RoundedSkinPanel pnlConflictLabel;
        private DevExpress.XtraEditors.LabelControl lblConflictLabel;
        private DevExpress.XtraEditors.SimpleButton btnScheduleSelected;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lblFocusedAssignment;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInstallation;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhase;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupResource;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProposed;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemResourceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemResourceName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupConflict;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemConflictLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemConflictDetails;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LookUpEdit cboInstalling;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentsInstalling;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridInstalling;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstalling;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    }
}
