using System;


namespace mirevik.MasterParts.AutoParts
{
    // ****************************************************************************
    // * This code section is continued from the original designer file.
    // ****************************************************************************
    public partial class ctlConfigureAutoParts : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlConfigureAutoParts));
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            // 
            // btnAssignSelected
            // 
            this.btnAssignSelected.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAssignSelected.ImageOptions.SvgImage")));
            this.btnAssignSelected.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAssignSelected.Location = new System.Drawing.Point(651, 551);
            this.btnAssignSelected.Name = "btnAssignSelected";
            this.btnAssignSelected.Size = new System.Drawing.Size(113, 32);
            this.btnAssignSelected.StyleController = this.layoutControlAssignParts;
            toolTipTitleItem13.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage21"))); toolTipTitleItem13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16); toolTipTitleItem13.Text = "Assign";
            toolTipItem13.Text = "Add the checked auto parts to this template.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.btnAssignSelected.SuperTip = superToolTip13;
            this.btnAssignSelected.TabIndex = 6;
            this.btnAssignSelected.Text = "Assign";
            this.btnAssignSelected.Click += new System.EventHandler(this.btnAssignSelected_Click);
            // 
            // btnCancelAssign
            // 
            this.btnCancelAssign.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelAssign.ImageOptions.SvgImage")));
            this.btnCancelAssign.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCancelAssign.Location = new System.Drawing.Point(770, 551);
            this.btnCancelAssign.Name = "btnCancelAssign";
            this.btnCancelAssign.Size = new System.Drawing.Size(113, 32);
            this.btnCancelAssign.StyleController = this.layoutControlAssignParts;
            toolTipTitleItem14.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage22"))); toolTipTitleItem14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16); toolTipTitleItem14.Text = "Cancel";
            toolTipItem14.Text = "Close without assigning any auto parts.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.btnCancelAssign.SuperTip = superToolTip14;
            this.btnCancelAssign.TabIndex = 7;
            this.btnCancelAssign.Text = "Cancel";
            this.btnCancelAssign.Click += new System.EventHandler(this.btnCancelAssign_Click);
            // 
            // RootAssignParts
            // 
            this.RootAssignParts.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.RootAssignParts.GroupBordersVisible = false;
            this.RootAssignParts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAssignPartsHeading,
            this.layoutItemAssignParts,
            this.emptySpaceAssignButtons,
            this.layoutItemAssignSelected,
            this.layoutItemCancelAssign});
            this.RootAssignParts.Name = "RootAssignParts";
            this.RootAssignParts.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.RootAssignParts.Size = new System.Drawing.Size(896, 596);
            this.RootAssignParts.TextVisible = false;
            // 
            // layoutItemAssignPartsHeading
            // 
            this.layoutItemAssignPartsHeading.Control = this.lblAssignPartsHeading;
            this.layoutItemAssignPartsHeading.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAssignPartsHeading.Name = "layoutItemAssignPartsHeading";
            this.layoutItemAssignPartsHeading.Size = new System.Drawing.Size(876, 25);
            this.layoutItemAssignPartsHeading.TextVisible = false;
            // 
            // layoutItemAssignParts
            // 
            this.layoutItemAssignParts.Control = this.gridTemplateAutoPartAssignParts;
            this.layoutItemAssignParts.Location = new System.Drawing.Point(0, 25);
            this.layoutItemAssignParts.Name = "layoutItemAssignParts";
            this.layoutItemAssignParts.Size = new System.Drawing.Size(876, 513);
            this.layoutItemAssignParts.TextVisible = false;
            // 
            // emptySpaceAssignButtons
            // 
            this.emptySpaceAssignButtons.Location = new System.Drawing.Point(0, 538);
            this.emptySpaceAssignButtons.Name = "emptySpaceAssignButtons";
            this.emptySpaceAssignButtons.Size = new System.Drawing.Size(638, 38);
            // 
            // layoutItemAssignSelected
            // 
            this.layoutItemAssignSelected.Control = this.btnAssignSelected;
            this.layoutItemAssignSelected.Location = new System.Drawing.Point(638, 538);
            this.layoutItemAssignSelected.Name = "layoutItemAssignSelected";
            this.layoutItemAssignSelected.Size = new System.Drawing.Size(119, 38);
            this.layoutItemAssignSelected.TextVisible = false;
            // 
            // layoutItemCancelAssign
            // 
            this.layoutItemCancelAssign.Control = this.btnCancelAssign;
            this.layoutItemCancelAssign.Location = new System.Drawing.Point(757, 538);
            this.layoutItemCancelAssign.Name = "layoutItemCancelAssign";
            this.layoutItemCancelAssign.Size = new System.Drawing.Size(119, 38);
            this.layoutItemCancelAssign.TextVisible = false;
            // 
            // gridAutoPartAssignParts
            // 
            this.gridAutoPartAssignParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutoPartAssignParts.Location = new System.Drawing.Point(0, 0);
            this.gridAutoPartAssignParts.MainView = this.viewAutoPartAssignParts;
            this.gridAutoPartAssignParts.MenuManager = this.ribbonConfigureAutoParts;
            this.gridAutoPartAssignParts.Name = "gridAutoPartAssignParts";
            this.gridAutoPartAssignParts.Size = new System.Drawing.Size(870, 507);
            this.gridAutoPartAssignParts.TabIndex = 0;
            this.gridAutoPartAssignParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAutoPartAssignParts});
            // 
            // viewAutoPartAssignParts
            // 
            this.viewAutoPartAssignParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssignPartNumber,
            this.colAssignDescription,
            this.colAssignCalculateOn,
            this.colAssignStatus,
            this.colAssignAutoPartID,
            this.colAssignMasterPartID});
            this.viewAutoPartAssignParts.GridControl = this.gridAutoPartAssignParts;
            this.viewAutoPartAssignParts.Name = "viewAutoPartAssignParts";
            this.viewAutoPartAssignParts.OptionsBehavior.Editable = false;
            this.viewAutoPartAssignParts.OptionsBehavior.ReadOnly = true;
            this.viewAutoPartAssignParts.OptionsDetail.EnableMasterViewMode = false;
            this.viewAutoPartAssignParts.OptionsFind.AlwaysVisible = true;
            this.viewAutoPartAssignParts.OptionsSelection.CheckBoxSelectorField = "Use";
            this.viewAutoPartAssignParts.OptionsSelection.MultiSelect = true;
            this.viewAutoPartAssignParts.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewAutoPartAssignParts.OptionsView.ShowGroupPanel = false;
            this.viewAutoPartAssignParts.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewAssignParts_RowStyle);
            this.viewAutoPartAssignParts.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewAssignParts_SelectionChanged);
            this.viewAutoPartAssignParts.SelectionChanging += new DevExpress.Data.SelectionChangingEventHandler(this.viewAssignParts_SelectionChanging);
            this.viewAutoPartAssignParts.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewAutoParts_CustomUnboundColumnData);
            // 
            // colAssignPartNumber
            // 
            this.colAssignPartNumber.Caption = "Master Part";
            this.colAssignPartNumber.FieldName = "MasterPart.PartNumber";
            this.colAssignPartNumber.MinWidth = 30;
            this.colAssignPartNumber.Name = "colAssignPartNumber";
            this.colAssignPartNumber.Visible = true;
            this.colAssignPartNumber.VisibleIndex = 1;
            this.colAssignPartNumber.Width = 180;
            // 
            // colAssignDescription
            // 
            this.colAssignDescription.Caption = "Description";
            this.colAssignDescription.FieldName = "MasterPart.Description";
            this.colAssignDescription.MinWidth = 30;
            this.colAssignDescription.Name = "colAssignDescription";
            this.colAssignDescription.Visible = true;
            this.colAssignDescription.VisibleIndex = 2;
            this.colAssignDescription.Width = 300;
            // 
            // colAssignCalculateOn
            // 
            this.colAssignCalculateOn.Caption = "Calculate on";
            this.colAssignCalculateOn.FieldName = "CalculateOnSummary";
            this.colAssignCalculateOn.MinWidth = 30;
            this.colAssignCalculateOn.Name = "colAssignCalculateOn";
            this.colAssignCalculateOn.Visible = true;
            this.colAssignCalculateOn.VisibleIndex = 3;
            this.colAssignCalculateOn.Width = 220;
            // 
            // colAssignStatus
            // 
            this.colAssignStatus.Caption = "Status";
            this.colAssignStatus.FieldName = "AssignStatus";
            this.colAssignStatus.MinWidth = 30;
            this.colAssignStatus.Name = "colAssignStatus";
            this.colAssignStatus.UnboundDataType = typeof(string);
            this.colAssignStatus.Visible = true;
            this.colAssignStatus.VisibleIndex = 4;
            this.colAssignStatus.Width = 200;
            // 
            // colAssignAutoPartID
            // 
            this.colAssignAutoPartID.Caption = "Auto Part ID";
            this.colAssignAutoPartID.FieldName = "ID";
            this.colAssignAutoPartID.MinWidth = 30;
            this.colAssignAutoPartID.Name = "colAssignAutoPartID";
            this.colAssignAutoPartID.Width = 90;
            // 
            // colAssignMasterPartID
            // 
            this.colAssignMasterPartID.Caption = "Master Part ID";
            this.colAssignMasterPartID.FieldName = "PartID";
            this.colAssignMasterPartID.MinWidth = 30;
            this.colAssignMasterPartID.Name = "colAssignMasterPartID";
            this.colAssignMasterPartID.Width = 90;
            // 
            // gridTemplateAutoPartAssignParts
            // 
            // 
            // gridTemplateAutoPartAssignParts.SplitContainer
            // 
            this.gridTemplateAutoPartAssignParts.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAutoPartAssignParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAutoPartAssignParts.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateAutoPartAssignParts.SplitContainer.Panel2.Controls.Add(this.gridAutoPartAssignParts);
            this.gridTemplateAutoPartAssignParts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAutoPartAssignParts.SplitContainer.Size = new System.Drawing.Size(870, 507);
            this.gridTemplateAutoPartAssignParts.SplitContainer.SplitterPosition = 252;
            this.gridTemplateAutoPartAssignParts.SplitContainer.TabIndex = 1;
            this.gridTemplateAutoPartAssignParts.TabIndex = 5;
            // 
            // flyoutPanelGuide
            // 
            this.flyoutPanelGuide.Controls.Add(this.flyoutPanelControlGuide);
            this.flyoutPanelGuide.Location = new System.Drawing.Point(300, 300);
            this.flyoutPanelGuide.Name = "flyoutPanelGuide";
            this.flyoutPanelGuide.OwnerControl = this;
            this.flyoutPanelGuide.Size = new System.Drawing.Size(460, 300);
            this.flyoutPanelGuide.TabIndex = 3;
            // 
            // flyoutPanelControlGuide
            // 
            this.flyoutPanelControlGuide.Controls.Add(this.layoutControlGuide);
            this.flyoutPanelControlGuide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlGuide.FlyoutPanel = this.flyoutPanelGuide;
            this.flyoutPanelControlGuide.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlGuide.Name = "flyoutPanelControlGuide";
            this.flyoutPanelControlGuide.Size = new System.Drawing.Size(460, 300);
            this.flyoutPanelControlGuide.TabIndex = 0;
            // 
            // layoutControlGuide
            // 
            this.layoutControlGuide.Controls.Add(this.lblGuideTitle);
            this.layoutControlGuide.Controls.Add(this.lblGuideStep);
            this.layoutControlGuide.Controls.Add(this.lblGuideDescription);
            this.layoutControlGuide.Controls.Add(this.btnGuideSkip);
            this.layoutControlGuide.Controls.Add(this.btnGuideBack);
            this.layoutControlGuide.Controls.Add(this.btnGuideNext);
            this.layoutControlGuide.Location = new System.Drawing.Point(2, 2);
            this.layoutControlGuide.Name = "layoutControlGuide";
            this.layoutControlGuide.Root = this.RootGuide;
            this.layoutControlGuide.Size = new System.Drawing.Size(456, 296);
            this.layoutControlGuide.TabIndex = 0;
            this.layoutControlGuide.Text = "layoutControl1";
            // 
            // lblGuideTitle
            // 
            this.lblGuideTitle.Appearance.FontSizeDelta = 2;
            this.lblGuideTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblGuideTitle.Appearance.Options.UseFont = true;
            this.lblGuideTitle.Location = new System.Drawing.Point(13, 13);
            this.lblGuideTitle.Name = "lblGuideTitle";
            this.lblGuideTitle.Size = new System.Drawing.Size(44, 24);
            this.lblGuideTitle.StyleController = this.layoutControlGuide;
            this.lblGuideTitle.TabIndex = 4;
            this.lblGuideTitle.Text = "Title";
            // 
            // lblGuideStep
            // 
            this.lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            this.lblGuideStep.Appearance.Options.UseForeColor = true;
            this.lblGuideStep.Location = new System.Drawing.Point(13, 43);
            this.lblGuideStep.Name = "lblGuideStep";
            this.lblGuideStep.Size = new System.Drawing.Size(78, 19);
            this.lblGuideStep.StyleController = this.layoutControlGuide;
            this.lblGuideStep.TabIndex = 5;
            this.lblGuideStep.Text = "Step 1 of 1";
            // 
            // lblGuideDescription
            // 
            this.lblGuideDescription.Appearance.Options.UseTextOptions = true;
            this.lblGuideDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblGuideDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblGuideDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGuideDescription.Location = new System.Drawing.Point(13, 68);
            this.lblGuideDescription.Name = "lblGuideDescription";
            this.lblGuideDescription.Size = new System.Drawing.Size(430, 19);
            this.lblGuideDescription.StyleController = this.layoutControlGuide;
            this.lblGuideDescription.TabIndex = 6;
            this.lblGuideDescription.Text = "Description";
            // 
            // btnGuideSkip
            // 
            this.btnGuideSkip.Location = new System.Drawing.Point(13, 93);
            this.btnGuideSkip.Name = "btnGuideSkip";
            this.btnGuideSkip.Size = new System.Drawing.Size(93, 32);
            this.btnGuideSkip.StyleController = this.layoutControlGuide;
            this.btnGuideSkip.TabIndex = 7;
            this.btnGuideSkip.Text = "Skip";
            this.btnGuideSkip.Click += new System.EventHandler(this.btnGuideSkip_Click);
            // 
            // btnGuideBack
            // 
            this.btnGuideBack.Location = new System.Drawing.Point(252, 93);
            this.btnGuideBack.Name = "btnGuideBack";
            this.btnGuideBack.Size = new System.Drawing.Size(92, 32);
            this.btnGuideBack.StyleController = this.layoutControlGuide;
            this.btnGuideBack.TabIndex = 8;
            this.btnGuideBack.Text = "Back";
            this.btnGuideBack.Click += new System.EventHandler(this.btnGuideBack_Click);
            // 
            // btnGuideNext
            // 
            this.btnGuideNext.Location = new System.Drawing.Point(350, 93);
            this.btnGuideNext.Name = "btnGuideNext";
            this.btnGuideNext.Size = new System.Drawing.Size(93, 32);
            this.btnGuideNext.StyleController = this.layoutControlGuide;
            this.btnGuideNext.TabIndex = 9;
            this.btnGuideNext.Text = "Next";
            this.btnGuideNext.Click += new System.EventHandler(this.btnGuideNext_Click);
            // 
            // RootGuide
            // 
            this.RootGuide.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.RootGuide.GroupBordersVisible = false;
            this.RootGuide.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGuideTitle,
            this.layoutItemGuideStep,
            this.layoutItemGuideDescription,
            this.layoutItemGuideSkip,
            this.emptySpaceGuideButtons,
            this.layoutItemGuideBack,
            this.layoutItemGuideNext});
            this.RootGuide.Name = "RootGuide";
            this.RootGuide.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.RootGuide.Size = new System.Drawing.Size(456, 296);
            this.RootGuide.TextVisible = false;
            // 
            // layoutItemGuideTitle
            // 
            this.layoutItemGuideTitle.Control = this.lblGuideTitle;
            this.layoutItemGuideTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGuideTitle.Name = "layoutItemGuideTitle";
            this.layoutItemGuideTitle.Size = new System.Drawing.Size(436, 30);
            this.layoutItemGuideTitle.TextVisible = false;
            // 
            // layoutItemGuideStep
            // 
            this.layoutItemGuideStep.Control = this.lblGuideStep;
            this.layoutItemGuideStep.Location = new System.Drawing.Point(0, 30);
            this.layoutItemGuideStep.Name = "layoutItemGuideStep";
            this.layoutItemGuideStep.Size = new System.Drawing.Size(436, 25);
            this.layoutItemGuideStep.TextVisible = false;
            // 
            // layoutItemGuideDescription
            // 
            this.layoutItemGuideDescription.Control = this.lblGuideDescription;
            this.layoutItemGuideDescription.Location = new System.Drawing.Point(0, 55);
            this.layoutItemGuideDescription.Name = "layoutItemGuideDescription";
            this.layoutItemGuideDescription.Size = new System.Drawing.Size(436, 25);
            this.layoutItemGuideDescription.TextVisible = false;
            // 
            // layoutItemGuideSkip
            // 
            this.layoutItemGuideSkip.Control = this.btnGuideSkip;
            this.layoutItemGuideSkip.Location = new System.Drawing.Point(0, 80);
            this.layoutItemGuideSkip.Name = "layoutItemGuideSkip";
            this.layoutItemGuideSkip.Size = new System.Drawing.Size(99, 196);
            this.layoutItemGuideSkip.TextVisible = false;
            // 
            // emptySpaceGuideButtons
            // 
            this.emptySpaceGuideButtons.Location = new System.Drawing.Point(99, 80);
            this.emptySpaceGuideButtons.Name = "emptySpaceGuideButtons";
            this.emptySpaceGuideButtons.Size = new System.Drawing.Size(140, 196);
            // 
            // layoutItemGuideBack
            // 
            this.layoutItemGuideBack.Control = this.btnGuideBack;
            this.layoutItemGuideBack.Location = new System.Drawing.Point(239, 80);
            this.layoutItemGuideBack.Name = "layoutItemGuideBack";
            this.layoutItemGuideBack.Size = new System.Drawing.Size(98, 196);
            this.layoutItemGuideBack.TextVisible = false;
            // 
            // layoutItemGuideNext
            // 
            this.layoutItemGuideNext.Control = this.btnGuideNext;
            this.layoutItemGuideNext.Location = new System.Drawing.Point(337, 80);
            this.layoutItemGuideNext.Name = "layoutItemGuideNext";
            this.layoutItemGuideNext.Size = new System.Drawing.Size(99, 196);
            this.layoutItemGuideNext.TextVisible = false;
            // 
            // adornerUIManagerGuides
            // 
            this.adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            this.adornerUIManagerGuides.AllowTabNavigation = false;
            this.adornerUIManagerGuides.Elements.Add(this.guideViews);
            this.adornerUIManagerGuides.Elements.Add(this.guideTemplateActions);
            this.adornerUIManagerGuides.Elements.Add(this.guideTemplates);
            this.adornerUIManagerGuides.Elements.Add(this.guideTemplateDetails);
            this.adornerUIManagerGuides.Elements.Add(this.guideTemplateParts);
            this.adornerUIManagerGuides.Elements.Add(this.guideLibraryActions);
            this.adornerUIManagerGuides.Elements.Add(this.guideLibrary);
            this.adornerUIManagerGuides.Elements.Add(this.guideLibraryPart);
            this.adornerUIManagerGuides.Elements.Add(this.guideAutoPartEditor);
            this.adornerUIManagerGuides.Elements.Add(this.guideAssignmentActions);
            this.adornerUIManagerGuides.Elements.Add(this.guideAssignmentValues);
            this.adornerUIManagerGuides.Elements.Add(this.guideAssignmentParts);
            this.adornerUIManagerGuides.Owner = this;
            this.adornerUIManagerGuides.QueryGuideFlyoutControl += new DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler(this.adornerUIManagerGuides_QueryGuideFlyoutControl);
            // 
            // guideViews
            // 
            this.guideViews.TargetElement = this.ribbonConfigureAutoParts;
            // 
            // guideTemplateActions
            // 
            this.guideTemplateActions.TargetElement = this.ribbonGroupTemplates;
            // 
            // guideTemplates
            // 
            this.guideTemplates.TargetElement = this.gridAutoPartTemplateList;
            // 
            // guideTemplateDetails
            // 
            this.guideTemplateDetails.TargetElement = this.txtTemplateName;
            // 
            // guideTemplateParts
            // 
            this.guideTemplateParts.TargetElement = this.gridAutoPartTemplateParts;
            // 
            // guideLibraryActions
            // 
            this.guideLibraryActions.TargetElement = this.ribbonGroupLibrary;
            // 
            // guideLibrary
            // 
            this.guideLibrary.TargetElement = this.gridAutoPartsLibrary;
            // 
            // guideLibraryPart
            // 
            this.guideLibraryPart.TargetElement = this.lblMasterPartInfo;
            // 
            // guideAutoPartEditor
            // 
            this.guideAutoPartEditor.TargetElement = this.tabPageGeneral;
            // 
            // guideAssignmentActions
            // 
            this.guideAssignmentActions.TargetElement = this.ribbonGroupAssignments;
            // 
            // guideAssignmentValues
            // 
            this.guideAssignmentValues.TargetElement = this.gridAutoPartAssignmentValues;
            // 
            // guideAssignmentParts
            // 
            this.guideAssignmentParts.TargetElement = this.gridAutoPartAssignmentParts;
            // 
            // flyoutPanelPhase
            // 
            this.flyoutPanelPhase.Controls.Add(this.flyoutPanelControlPhase);
            this.flyoutPanelPhase.Location = new System.Drawing.Point(100, 220);
            this.flyoutPanelPhase.Name = "flyoutPanelPhase";
            this.flyoutPanelPhase.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Top;
            this.flyoutPanelPhase.Options.HorzIndent = 10;
            this.flyoutPanelPhase.Options.VertIndent = 10;
            this.flyoutPanelPhase.OwnerControl = this.navigationFrameViews;
            this.flyoutPanelPhase.Size = new System.Drawing.Size(900, 560);
            this.flyoutPanelPhase.TabIndex = 4;
            // 
            // flyoutPanelControlPhase
            // 
            this.flyoutPanelControlPhase.Controls.Add(this.ctlPhaseEditor);
            this.flyoutPanelControlPhase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlPhase.FlyoutPanel = this.flyoutPanelPhase;
            this.flyoutPanelControlPhase.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlPhase.Name = "flyoutPanelControlPhase";
            this.flyoutPanelControlPhase.Size = new System.Drawing.Size(900, 560);
            this.flyoutPanelControlPhase.TabIndex = 0;
            // 
            // ctlPhaseEditor
            // 
            this.ctlPhaseEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlPhaseEditor.Location = new System.Drawing.Point(2, 2);
            this.ctlPhaseEditor.Name = "ctlPhaseEditor";
            this.ctlPhaseEditor.OnClosed = null;
            this.ctlPhaseEditor.OnPhaseDeleted = null;
            this.ctlPhaseEditor.OnPhaseSaved = null;
            this.ctlPhaseEditor.Size = new System.Drawing.Size(896, 556);
            this.ctlPhaseEditor.TabIndex = 0;
            // 
            // addedFlyoutPanel
            // 
            this.addedFlyoutPanel.Controls.Add(this.addedFlyoutPanelControl);
            this.addedFlyoutPanel.Location = new System.Drawing.Point(0, 0);
            this.addedFlyoutPanel.Name = "addedFlyoutPanel";
            this.addedFlyoutPanel.Options.CloseOnOuterClick = true;
            this.addedFlyoutPanel.OwnerControl = this;
            this.addedFlyoutPanel.Size = new System.Drawing.Size(520, 62);
            this.addedFlyoutPanel.TabIndex = 6;
            // 
            // addedFlyoutPanelControl
            // 
            this.addedFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.addedFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.addedFlyoutPanelControl.Controls.Add(this.layoutControlAdded);
            this.addedFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addedFlyoutPanelControl.FlyoutPanel = this.addedFlyoutPanel;
            this.addedFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.addedFlyoutPanelControl.Name = "addedFlyoutPanelControl";
            this.addedFlyoutPanelControl.Size = new System.Drawing.Size(520, 62);
            this.addedFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControlAdded
            // 
            this.layoutControlAdded.Controls.Add(this.lblAdded);
            this.layoutControlAdded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAdded.Location = new System.Drawing.Point(2, 2);
            this.layoutControlAdded.Name = "layoutControlAdded";
            this.layoutControlAdded.Root = this.layoutGroupAdded;
            this.layoutControlAdded.Size = new System.Drawing.Size(516, 58);
            this.layoutControlAdded.TabIndex = 0;
            this.layoutControlAdded.Text = "layoutControlAdded";
            // 
            // lblAdded
            // 
            this.lblAdded.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblAdded.Appearance.Options.UseFont = true;
            this.lblAdded.Location = new System.Drawing.Point(213, 19);
            this.lblAdded.Name = "lblAdded";
            this.lblAdded.Size = new System.Drawing.Size(90, 19);
            this.lblAdded.StyleController = this.layoutControlAdded;
            this.lblAdded.TabIndex = 0;
            this.lblAdded.Text = "Part Added";
            // 
            // layoutGroupAdded
            // 
            this.layoutGroupAdded.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupAdded.GroupBordersVisible = false;
            this.layoutGroupAdded.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAdded});
            this.layoutGroupAdded.Name = "layoutGroupAdded";
            this.layoutGroupAdded.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupAdded.Size = new System.Drawing.Size(516, 58);
            this.layoutGroupAdded.TextVisible = false;
            // 
            // layoutItemAdded
            // 
            this.layoutItemAdded.Control = this.lblAdded;
            this.layoutItemAdded.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemAdded.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemAdded.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAdded.Name = "layoutItemAdded";
            this.layoutItemAdded.Size = new System.Drawing.Size(516, 58);
            this.layoutItemAdded.TextVisible = false;
            // 
            // addedTimer
            // 
            this.addedTimer.Interval = 2500;
            this.addedTimer.Tick += new System.EventHandler(this.addedTimer_Tick);
            // 
            // flyoutPanelMerge
            // 
            this.flyoutPanelMerge.Controls.Add(this.flyoutPanelControlMerge);
            this.flyoutPanelMerge.Location = new System.Drawing.Point(500, 220);
            this.flyoutPanelMerge.Name = "flyoutPanelMerge";
            this.flyoutPanelMerge.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Top;
            this.flyoutPanelMerge.Options.HorzIndent = 10;
            this.flyoutPanelMerge.Options.VertIndent = 10;
            this.flyoutPanelMerge.OwnerControl = this.navigationFrameViews;
            this.flyoutPanelMerge.Size = new System.Drawing.Size(760, 520);
            this.flyoutPanelMerge.TabIndex = 5;
            // 
            // flyoutPanelControlMerge
            // 
            this.flyoutPanelControlMerge.Controls.Add(this.layoutControlMerge);
            this.flyoutPanelControlMerge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlMerge.FlyoutPanel = this.flyoutPanelMerge;
            this.flyoutPanelControlMerge.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlMerge.Name = "flyoutPanelControlMerge";
            this.flyoutPanelControlMerge.Size = new System.Drawing.Size(760, 520);
            this.flyoutPanelControlMerge.TabIndex = 0;
            // 
            // layoutControlMerge
            // 
            this.layoutControlMerge.Controls.Add(this.lblMergeHeading);
            this.layoutControlMerge.Controls.Add(this.gridTemplateAutoPartMergeParts);
            this.layoutControlMerge.Controls.Add(this.lblMergePreview);
            this.layoutControlMerge.Controls.Add(this.btnMergeConfirm);
            this.layoutControlMerge.Controls.Add(this.btnMergeCancel);
            this.layoutControlMerge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMerge.Location = new System.Drawing.Point(2, 2);
            this.layoutControlMerge.Name = "layoutControlMerge";
            this.layoutControlMerge.Root = this.RootMerge;
            this.layoutControlMerge.Size = new System.Drawing.Size(756, 516);
            this.layoutControlMerge.TabIndex = 0;
            this.layoutControlMerge.Text = "layoutControl1";
            // 
            // lblMergeHeading
            // 
            this.lblMergeHeading.Appearance.Options.UseTextOptions = true;
            this.lblMergeHeading.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblMergeHeading.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMergeHeading.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMergeHeading.Location = new System.Drawing.Point(13, 13);
            this.lblMergeHeading.Name = "lblMergeHeading";
            this.lblMergeHeading.Size = new System.Drawing.Size(730, 38);
            this.lblMergeHeading.StyleController = this.layoutControlMerge;
            this.lblMergeHeading.TabIndex = 4;
            this.lblMergeHeading.Text = "Select the auto part to keep. Its settings and calculation criteria are kept; the" +
    " others are retired and point to it.";
            // 
            // gridTemplateAutoPartMergeParts
            // 
            this.gridTemplateAutoPartMergeParts.Location = new System.Drawing.Point(13, 57);
            this.gridTemplateAutoPartMergeParts.Name = "gridTemplateAutoPartMergeParts";
            this.gridTemplateAutoPartMergeParts.Size = new System.Drawing.Size(730, 401);
            // 
            // gridTemplateAutoPartMergeParts.SplitContainer
            // 
            this.gridTemplateAutoPartMergeParts.SplitContainer.Collapsed = true;
            this.gridTemplateAutoPartMergeParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAutoPartMergeParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoPartMergeParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAutoPartMergeParts.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAutoPartMergeParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAutoPartMergeParts.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateAutoPartMergeParts.SplitContainer.Panel2.Controls.Add(this.gridAutoPartMergeParts);
            this.gridTemplateAutoPartMergeParts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAutoPartMergeParts.SplitContainer.Size = new System.Drawing.Size(730, 401);
            this.gridTemplateAutoPartMergeParts.SplitContainer.SplitterPosition = 252;
            this.gridTemplateAutoPartMergeParts.SplitContainer.TabIndex = 1;
            this.gridTemplateAutoPartMergeParts.TabIndex = 5;
            // 
            // gridAutoPartMergeParts
            // 
            this.gridAutoPartMergeParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutoPartMergeParts.Location = new System.Drawing.Point(0, 0);
            this.gridAutoPartMergeParts.MainView = this.viewAutoPartMergeParts;
            this.gridAutoPartMergeParts.MenuManager = this.ribbonConfigureAutoParts;
            this.gridAutoPartMergeParts.Name = "gridAutoPartMergeParts";
            this.gridAutoPartMergeParts.Size = new System.Drawing.Size(730, 401);
            this.gridAutoPartMergeParts.TabIndex = 0;
            this.gridAutoPartMergeParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAutoPartMergeParts});
            // 
            // viewAutoPartMergeParts
            // 
            this.viewAutoPartMergeParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMergePartNumber,
            this.colMergeAddedAs,
            this.colMergeCalculateFrom,
            this.colMergeCalculateOn,
            this.colMergeTemplateCount,
            this.colMergeAutoPartID,
            this.colMergeMasterPartID});
            this.viewAutoPartMergeParts.GridControl = this.gridAutoPartMergeParts;
            this.viewAutoPartMergeParts.Name = "viewAutoPartMergeParts";
            this.viewAutoPartMergeParts.OptionsBehavior.Editable = false;
            this.viewAutoPartMergeParts.OptionsBehavior.ReadOnly = true;
            this.viewAutoPartMergeParts.OptionsDetail.EnableMasterViewMode = false;
            this.viewAutoPartMergeParts.OptionsFind.AlwaysVisible = true;
            this.viewAutoPartMergeParts.OptionsView.ShowGroupPanel = false;
            this.viewAutoPartMergeParts.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewMergeParts_FocusedRowChanged);
            this.viewAutoPartMergeParts.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewAutoParts_CustomUnboundColumnData);
            // 
            // colMergePartNumber
            // 
            this.colMergePartNumber.Caption = "Master Part #";
            this.colMergePartNumber.FieldName = "MasterPart.PartNumber";
            this.colMergePartNumber.MinWidth = 30;
            this.colMergePartNumber.Name = "colMergePartNumber";
            this.colMergePartNumber.Visible = true;
            this.colMergePartNumber.VisibleIndex = 0;
            this.colMergePartNumber.Width = 150;
            // 
            // colMergeAddedAs
            // 
            this.colMergeAddedAs.Caption = "Added as";
            this.colMergeAddedAs.FieldName = "AddedAs";
            this.colMergeAddedAs.MinWidth = 30;
            this.colMergeAddedAs.Name = "colMergeAddedAs";
            this.colMergeAddedAs.UnboundDataType = typeof(string);
            this.colMergeAddedAs.Visible = true;
            this.colMergeAddedAs.VisibleIndex = 1;
            this.colMergeAddedAs.Width = 90;
            // 
            // colMergeCalculateFrom
            // 
            this.colMergeCalculateFrom.Caption = "Calculate from";
            this.colMergeCalculateFrom.FieldName = "CalculateFromLabel";
            this.colMergeCalculateFrom.MinWidth = 30;
            this.colMergeCalculateFrom.Name = "colMergeCalculateFrom";
            this.colMergeCalculateFrom.UnboundDataType = typeof(string);
            this.colMergeCalculateFrom.Visible = true;
            this.colMergeCalculateFrom.VisibleIndex = 2;
            this.colMergeCalculateFrom.Width = 120;
            // 
            // colMergeCalculateOn
            // 
            this.colMergeCalculateOn.Caption = "Calculate on";
            this.colMergeCalculateOn.FieldName = "CalculateOnSummary";
            this.colMergeCalculateOn.MinWidth = 30;
            this.colMergeCalculateOn.Name = "colMergeCalculateOn";
            this.colMergeCalculateOn.Visible = true;
            this.colMergeCalculateOn.VisibleIndex = 3;
            this.colMergeCalculateOn.Width = 220;
            // 
            // colMergeTemplateCount
            // 
            this.colMergeTemplateCount.Caption = "Assigned to Templates";
            this.colMergeTemplateCount.FieldName = "TemplateCount";
            this.colMergeTemplateCount.MinWidth = 30;
            this.colMergeTemplateCount.Name = "colMergeTemplateCount";
            this.colMergeTemplateCount.Visible = true;
            this.colMergeTemplateCount.VisibleIndex = 4;
            this.colMergeTemplateCount.Width = 120;
            // 
            // colMergeAutoPartID
            // 
            this.colMergeAutoPartID.Caption = "Auto Part ID";
            this.colMergeAutoPartID.FieldName = "ID";
            this.colMergeAutoPartID.MinWidth = 30;
            this.colMergeAutoPartID.Name = "colMergeAutoPartID";
            this.colMergeAutoPartID.Width = 90;
            // 
            // colMergeMasterPartID
            // 
            this.colMergeMasterPartID.Caption = "Master Part ID";
            this.colMergeMasterPartID.FieldName = "PartID";
            this.colMergeMasterPartID.MinWidth = 30;
            this.colMergeMasterPartID.Name = "colMergeMasterPartID";
            this.colMergeMasterPartID.Width = 90;
            // 
            // lblMergePreview
            // 
            this.lblMergePreview.Appearance.Options.UseTextOptions = true;
            this.lblMergePreview.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblMergePreview.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMergePreview.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMergePreview.Location = new System.Drawing.Point(13, 464);
            this.lblMergePreview.Name = "lblMergePreview";
            this.lblMergePreview.Size = new System.Drawing.Size(730, 1);
            this.lblMergePreview.StyleController = this.layoutControlMerge;
            this.lblMergePreview.TabIndex = 6;
            // 
            // btnMergeConfirm
            // 
            this.btnMergeConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMergeConfirm.ImageOptions.SvgImage")));
            this.btnMergeConfirm.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnMergeConfirm.Location = new System.Drawing.Point(512, 471);
            this.btnMergeConfirm.Name = "btnMergeConfirm";
            this.btnMergeConfirm.Size = new System.Drawing.Size(112, 32);
            this.btnMergeConfirm.StyleController = this.layoutControlMerge;
            toolTipTitleItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage23"))); toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16); toolTipTitleItem11.Text = "Merge";
            toolTipItem11.Text = "Merge the listed auto parts into the selected\r\none.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.btnMergeConfirm.SuperTip = superToolTip11;
            this.btnMergeConfirm.TabIndex = 7;
            this.btnMergeConfirm.Text = "Merge";
            this.btnMergeConfirm.Click += new System.EventHandler(this.btnMergeConfirm_Click);
            // 
            // btnMergeCancel
            // 
            this.btnMergeCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMergeCancel.ImageOptions.SvgImage")));
            this.btnMergeCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnMergeCancel.Location = new System.Drawing.Point(630, 471);
            this.btnMergeCancel.Name = "btnMergeCancel";
            this.btnMergeCancel.Size = new System.Drawing.Size(113, 32);
            this.btnMergeCancel.StyleController = this.layoutControlMerge;
            toolTipTitleItem12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage24"))); toolTipTitleItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16); toolTipTitleItem12.Text = "Cancel";
            toolTipItem12.Text = "Close without merging.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.btnMergeCancel.SuperTip = superToolTip12;
            this.btnMergeCancel.TabIndex = 8;
            this.btnMergeCancel.Text = "Cancel";
            this.btnMergeCancel.Click += new System.EventHandler(this.btnMergeCancel_Click);
            // 
            // RootMerge
            // 
            this.RootMerge.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.RootMerge.GroupBordersVisible = false;
            this.RootMerge.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMergeHeading,
            this.layoutItemMergeParts,
            this.layoutItemMergePreview,
            this.emptySpaceMergeButtons,
            this.layoutItemMergeConfirm,
            this.layoutItemMergeCancel});
            this.RootMerge.Name = "RootMerge";
            this.RootMerge.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.RootMerge.Size = new System.Drawing.Size(756, 516);
            this.RootMerge.TextVisible = false;
            // 
            // layoutItemMergeHeading
            // 
            this.layoutItemMergeHeading.Control = this.lblMergeHeading;
            this.layoutItemMergeHeading.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMergeHeading.Name = "layoutItemMergeHeading";
            this.layoutItemMergeHeading.Size = new System.Drawing.Size(736, 44);
            this.layoutItemMergeHeading.TextVisible = false;
            // 
            // layoutItemMergeParts
            // 
            this.layoutItemMergeParts.Control = this.gridTemplateAutoPartMergeParts;
            this.layoutItemMergeParts.Location = new System.Drawing.Point(0, 44);
            this.layoutItemMergeParts.Name = "layoutItemMergeParts";
            this.layoutItemMergeParts.Size = new System.Drawing.Size(736, 407);
            this.layoutItemMergeParts.TextVisible = false;
            // 
            // layoutItemMergePreview
            // 
            this.layoutItemMergePreview.Control = this.lblMergePreview;
            this.layoutItemMergePreview.Location = new System.Drawing.Point(0, 451);
            this.layoutItemMergePreview.Name = "layoutItemMergePreview";
            this.layoutItemMergePreview.Size = new System.Drawing.Size(736, 7);
            this.layoutItemMergePreview.TextVisible = false;
            // 
            // emptySpaceMergeButtons
            // 
            this.emptySpaceMergeButtons.Location = new System.Drawing.Point(0, 458);
            this.emptySpaceMergeButtons.Name = "emptySpaceMergeButtons";
            this.emptySpaceMergeButtons.Size = new System.Drawing.Size(499, 38);
            // 
            // layoutItemMergeConfirm
            // 
            this.layoutItemMergeConfirm.Control = this.btnMergeConfirm;
            this.layoutItemMergeConfirm.Location = new System.Drawing.Point(499, 458);
            this.layoutItemMergeConfirm.Name = "layoutItemMergeConfirm";
            this.layoutItemMergeConfirm.Size = new System.Drawing.Size(118, 38);
            this.layoutItemMergeConfirm.TextVisible = false;
            // 
            // layoutItemMergeCancel
            // 
            this.layoutItemMergeCancel.Control = this.btnMergeCancel;
            this.layoutItemMergeCancel.Location = new System.Drawing.Point(617, 458);
            this.layoutItemMergeCancel.Name = "layoutItemMergeCancel";
            this.layoutItemMergeCancel.Size = new System.Drawing.Size(119, 38);
            this.layoutItemMergeCancel.TextVisible = false;
            // 
            // ctlConfigureAutoParts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addedFlyoutPanel);
            this.Controls.Add(this.flyoutPanelMerge);
            this.Controls.Add(this.flyoutPanelPhase);
            this.Controls.Add(this.flyoutPanelGuide);
            this.Controls.Add(this.flyoutPanelAssignParts);
            this.Controls.Add(this.navigationFrameViews);
            this.Controls.Add(this.ribbonConfigureAutoParts);
            this.Name = "ctlConfigureAutoParts";
            this.Size = new System.Drawing.Size(1800, 1000);
            this.Load += new System.EventHandler(this.ctlConfigureAutoParts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonConfigureAutoParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrameViews)).EndInit();
            ((System.Windows.Forms.Control)this.navigationFrameViews).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.navigationPageTemplates).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTemplates)).EndInit();
            ((System.Windows.Forms.Control)this.layoutControlTemplates).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoPartTemplateList.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoPartTemplateList.SplitContainer.Panel2)).EndInit();
            ((System.Windows.Forms.Control)this.gridTemplateAutoPartTemplateList.SplitContainer.Panel2).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoPartTemplateList.SplitContainer)).EndInit();
            ((System.Windows.Forms.Control)this.gridTemplateAutoPartTemplateList.SplitContainer).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.gridTemplateAutoPartTemplateList).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.gridTemplateAutoPartTemplateList).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutoPartTemplateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAutoPartTemplateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplateCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplateDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDivisions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoPartTemplateParts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoPartTemplateParts.SplitContainer.Panel2)).EndInit();
            ((System.Windows.Forms.Control)this.gridTemplateAutoPartTemplateParts.SplitContainer.Panel2).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAutoPartTemplateParts.SplitContainer)).EndInit();
            ((System.Windows.Forms.Control)this.gridTemplateAutoPartTemplateParts.SplitContainer).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.gridTemplateAutoPartTemplateParts).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.gridTemplateAutoPartTemplateParts).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutoPartTemplateParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAutoPartTemplateParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
        }

        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManagerGuides;
        private DevExpress.Utils.VisualEffects.Guide guideViews;
        private DevExpress.Utils.VisualEffects.Guide guideTemplateActions;
        private DevExpress.Utils.VisualEffects.Guide guideTemplates;
        private DevExpress.Utils.VisualEffects.Guide guideTemplateDetails;
        private DevExpress.Utils.VisualEffects.Guide guideTemplateParts;
        private DevExpress.Utils.VisualEffects.Guide guideLibraryActions;
        private DevExpress.Utils.VisualEffects.Guide guideLibrary;
        private DevExpress.Utils.VisualEffects.Guide guideLibraryPart;
        private DevExpress.Utils.VisualEffects.Guide guideAutoPartEditor;
        private DevExpress.Utils.VisualEffects.Guide guideAssignmentActions;
        private DevExpress.Utils.VisualEffects.Guide guideAssignmentValues;
        private DevExpress.Utils.VisualEffects.Guide guideAssignmentParts;

        /// <summary>
        /// The detail panel for a calculation phase, anchored to the navigationFrameViews.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel flyoutPanelPhase;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlPhase;
        private ctlAutoPartPhaseEditor ctlPhaseEditor;

        /// <summary>
        /// A brief green confirmation shown after a part is added.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel addedFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl addedFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlAdded;
        private DevExpress.XtraEditors.LabelControl lblAdded;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAdded;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAdded;
        private System.Windows.Forms.Timer addedTimer;

        /// <summary>
        /// The merge flow: a flyout picks the auto part to keep, then asks for confirmation on the preview.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel flyoutPanelMerge;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlMerge;
        private DevExpress.XtraLayout.LayoutControl layoutControlMerge;
        private DevExpress.XtraEditors.LabelControl lblMergeHeading;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartMergeParts;
        private DevExpress.XtraGrid.GridControl gridAutoPartMergeParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartMergeParts;
        private DevExpress.XtraGrid.Columns.GridColumn colMergePartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMergeAddedAs;
        private DevExpress.XtraGrid.Columns.GridColumn colMergeCalculateFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colMergeCalculateOn;
        private DevExpress.XtraGrid.Columns.GridColumn colMergeTemplateCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMergeAutoPartID;
        private DevExpress.XtraGrid.Columns.GridColumn colMergeMasterPartID;
        private DevExpress.XtraEditors.LabelControl lblMergePreview;
        private DevExpress.XtraEditors.SimpleButton btnMergeConfirm;
        private DevExpress.XtraEditors.SimpleButton btnMergeCancel;
        private DevExpress.XtraLayout.LayoutControlGroup RootMerge;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMergeHeading;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMergeParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMergePreview;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceMergeButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMergeConfirm;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMergeCancel;

        private DevExpress.XtraEditors.SimpleButton btnAssignSelected;
        private DevExpress.XtraEditors.SimpleButton btnCancelAssign;
        private DevExpress.XtraLayout.LayoutControlGroup RootAssignParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignPartsHeading;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignParts;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceAssignButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignSelected;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancelAssign;

        // Class variables
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartAssignParts;
        private DevExpress.XtraGrid.GridControl gridAutoPartAssignParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartAssignParts;
        private DevExpress.Utils.FlyoutPanel flyoutPanelAssignParts;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlAssignParts;
        private DevExpress.XtraLayout.LayoutControl layoutControlAssignParts;
        private DevExpress.XtraEditors.LabelControl lblAssignPartsHeading;

        private DevExpress.XtraGrid.Columns.GridColumn colAssignPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignCalculateOn;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignAutoPartID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignMasterPartID;

        /// <summary>
        /// Navigation guide panel: a step-by-step walkthrough for the module.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel flyoutPanelGuide;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlGuide;
        private DevExpress.XtraLayout.LayoutControl layoutControlGuide;
        private DevExpress.XtraEditors.LabelControl lblGuideTitle;
        private DevExpress.XtraEditors.LabelControl lblGuideStep;
        private DevExpress.XtraEditors.LabelControl lblGuideDescription;
        private DevExpress.XtraEditors.SimpleButton btnGuideSkip;
        private DevExpress.XtraEditors.SimpleButton btnGuideBack;
        private DevExpress.XtraEditors.SimpleButton btnGuideNext;
        private DevExpress.XtraLayout.LayoutControlGroup RootGuide;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGuideTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGuideStep;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGuideDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGuideSkip;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceGuideButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGuideBack;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGuideNext;
    }
}
