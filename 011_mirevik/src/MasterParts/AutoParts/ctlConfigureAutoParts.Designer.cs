using System;

namespace mirevik.MasterParts.AutoParts
{
    partial class ctlConfigureAutoParts
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlConfigureAutoParts));
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            var superHelpGuide = new DevExpress.Utils.SuperToolTip();
            var helpGuideTitle = new DevExpress.Utils.ToolTipTitleItem();
            var helpGuideSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var helpGuideBody = new DevExpress.Utils.ToolTipItem();
            helpGuideTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage6");
            helpGuideTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            helpGuideTitle.Text = "Help Guide";
            helpGuideBody.Text = "Open the Configure Auto Parts help article in" + Environment.NewLine + "Confluence.";
            superHelpGuide.Items.Add(helpGuideTitle);
            superHelpGuide.Items.Add(helpGuideSeparator);
            superHelpGuide.Items.Add(helpGuideBody);
            this.btnHelpGuide.SuperTip = superHelpGuide;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // btnNewLibraryPart
            // 
            this.btnNewLibraryPart.Caption = "New";
            this.btnNewLibraryPart.Id = 8;
            this.btnNewLibraryPart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewLibraryPart.ImageOptions.SvgImage")));
            this.btnNewLibraryPart.Name = "btnNewLibraryPart";
            var superNewLibraryPart = new DevExpress.Utils.SuperToolTip();
            var newLibraryPartTitle = new DevExpress.Utils.ToolTipTitleItem();
            var newLibraryPartSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var newLibraryPartBody = new DevExpress.Utils.ToolTipItem();
            newLibraryPartTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage7");
            newLibraryPartTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            newLibraryPartTitle.Text = "New";
            newLibraryPartBody.Text = "Search master parts and create new auto parts in" + Environment.NewLine + "the library, not assigned to any template.";
            superNewLibraryPart.Items.Add(newLibraryPartTitle);
            superNewLibraryPart.Items.Add(newLibraryPartSeparator);
            superNewLibraryPart.Items.Add(newLibraryPartBody);
            this.btnNewLibraryPart.SuperTip = superNewLibraryPart;
            this.btnNewLibraryPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewLibraryPart_ItemClick);
            // 
            // btnSaveLibraryPart
            // 
            this.btnSaveLibraryPart.Caption = "Save";
            this.btnSaveLibraryPart.Id = 9;
            this.btnSaveLibraryPart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveLibraryPart.ImageOptions.SvgImage")));
            this.btnSaveLibraryPart.Name = "btnSaveLibraryPart";
            var superSaveLibraryPart = new DevExpress.Utils.SuperToolTip();
            var saveLibraryPartTitle = new DevExpress.Utils.ToolTipTitleItem();
            var saveLibraryPartSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var saveLibraryPartBody = new DevExpress.Utils.ToolTipItem();
            saveLibraryPartTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage8");
            saveLibraryPartTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            saveLibraryPartTitle.Text = "Save";
            saveLibraryPartBody.Text = "Save the changes made to the selected auto part." + Environment.NewLine + "They apply to every template that uses it.";
            superSaveLibraryPart.Items.Add(saveLibraryPartTitle);
            superSaveLibraryPart.Items.Add(saveLibraryPartSeparator);
            superSaveLibraryPart.Items.Add(saveLibraryPartBody);
            this.btnSaveLibraryPart.SuperTip = superSaveLibraryPart;
            this.btnSaveLibraryPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveLibraryPart_ItemClick);
            // 
            // btnDeleteLibraryPart
            // 
            this.btnDeleteLibraryPart.Caption = "Delete";
            this.btnDeleteLibraryPart.Id = 10;
            this.btnDeleteLibraryPart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteLibraryPart.ImageOptions.SvgImage")));
            this.btnDeleteLibraryPart.Name = "btnDeleteLibraryPart";
            var superDeleteLibraryPart = new DevExpress.Utils.SuperToolTip();
            var deleteLibraryPartTitle = new DevExpress.Utils.ToolTipTitleItem();
            var deleteLibraryPartSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var deleteLibraryPartBody = new DevExpress.Utils.ToolTipItem();
            deleteLibraryPartTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage9");
            deleteLibraryPartTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            deleteLibraryPartTitle.Text = "Delete";
            deleteLibraryPartBody.Text = "Delete the selected auto part. A part used on" + Environment.NewLine + "existing quotes is retired instead.";
            superDeleteLibraryPart.Items.Add(deleteLibraryPartTitle);
            superDeleteLibraryPart.Items.Add(deleteLibraryPartSeparator);
            superDeleteLibraryPart.Items.Add(deleteLibraryPartBody);
            this.btnDeleteLibraryPart.SuperTip = superDeleteLibraryPart;
            this.btnDeleteLibraryPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteLibraryPart_ItemClick);
            // 
            // btnMergeLibraryParts
            // 
            this.btnMergeLibraryParts.Caption = "Merge Selected Parts";
            this.btnMergeLibraryParts.Id = 11;
            this.btnMergeLibraryParts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMergeLibraryParts.ImageOptions.SvgImage")));
            this.btnMergeLibraryParts.Name = "btnMergeLibraryParts";
            var superMergeLibraryParts = new DevExpress.Utils.SuperToolTip();
            var mergeLibraryPartsTitle = new DevExpress.Utils.ToolTipTitleItem();
            var mergeLibraryPartsSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var mergeLibraryPartsBody = new DevExpress.Utils.ToolTipItem();
            mergeLibraryPartsTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage10");
            mergeLibraryPartsTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            mergeLibraryPartsTitle.Text = "Merge Selected Parts";
            mergeLibraryPartsBody.Text = "Combine two or more selected auto parts for the" + Environment.NewLine + "same master part into one.";
            superMergeLibraryParts.Items.Add(mergeLibraryPartsTitle);
            superMergeLibraryParts.Items.Add(mergeLibraryPartsSeparator);
            superMergeLibraryParts.Items.Add(mergeLibraryPartsBody);
            this.btnMergeLibraryParts.SuperTip = superMergeLibraryParts;
            this.btnMergeLibraryParts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMergeLibraryParts_ItemClick);
            // 
            // btnRefreshLibrary
            // 
            this.btnRefreshLibrary.Caption = "Refresh";
            this.btnRefreshLibrary.Id = 12;
            this.btnRefreshLibrary.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshLibrary.ImageOptions.SvgImage")));
            this.btnRefreshLibrary.Name = "btnRefreshLibrary";
            var superRefreshLibrary = new DevExpress.Utils.SuperToolTip();
            var refreshLibraryTitle = new DevExpress.Utils.ToolTipTitleItem();
            var refreshLibrarySeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var refreshLibraryBody = new DevExpress.Utils.ToolTipItem();
            refreshLibraryTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage11");
            refreshLibraryTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            refreshLibraryTitle.Text = "Refresh";
            refreshLibraryBody.Text = "Reload all auto parts, including master part" + Environment.NewLine + "changes and changes made by other users.";
            superRefreshLibrary.Items.Add(refreshLibraryTitle);
            superRefreshLibrary.Items.Add(refreshLibrarySeparator);
            superRefreshLibrary.Items.Add(refreshLibraryBody);
            this.btnRefreshLibrary.SuperTip = superRefreshLibrary;
            this.btnRefreshLibrary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshLibrary_ItemClick);
            // 
            // btnSaveAssignments
            // 
            this.btnSaveAssignments.Caption = "Save";
            this.btnSaveAssignments.Id = 13;
            this.btnSaveAssignments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAssignments.ImageOptions.SvgImage")));
            this.btnSaveAssignments.Name = "btnSaveAssignments";
            var superSaveAssignments = new DevExpress.Utils.SuperToolTip();
            var saveAssignmentsTitle = new DevExpress.Utils.ToolTipTitleItem();
            var saveAssignmentsSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var saveAssignmentsBody = new DevExpress.Utils.ToolTipItem();
            saveAssignmentsTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage12");
            saveAssignmentsTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            saveAssignmentsTitle.Text = "Save";
            saveAssignmentsBody.Text = "Save the checked changes for the selected value." + Environment.NewLine + "Only the parts you changed are updated.";
            superSaveAssignments.Items.Add(saveAssignmentsTitle);
            superSaveAssignments.Items.Add(saveAssignmentsSeparator);
            superSaveAssignments.Items.Add(saveAssignmentsBody);
            this.btnSaveAssignments.SuperTip = superSaveAssignments;
            this.btnSaveAssignments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAssignments_ItemClick);
            // 
            // btnRefreshAssignments
            // 
            this.btnRefreshAssignments.Caption = "Refresh";
            this.btnRefreshAssignments.Id = 14;
            this.btnRefreshAssignments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshAssignments.ImageOptions.SvgImage")));
            this.btnRefreshAssignments.Name = "btnRefreshAssignments";
            var superRefreshAssignments = new DevExpress.Utils.SuperToolTip();
            var refreshAssignmentsTitle = new DevExpress.Utils.ToolTipTitleItem();
            var refreshAssignmentsSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var refreshAssignmentsBody = new DevExpress.Utils.ToolTipItem();
            refreshAssignmentsTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage13");
            refreshAssignmentsTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            refreshAssignmentsTitle.Text = "Refresh";
            refreshAssignmentsBody.Text = "Reload all auto parts, CAT codes and classifications," + Environment.NewLine + "including changes made by other users.";
            superRefreshAssignments.Items.Add(refreshAssignmentsTitle);
            superRefreshAssignments.Items.Add(refreshAssignmentsSeparator);
            superRefreshAssignments.Items.Add(refreshAssignmentsBody);
            this.btnRefreshAssignments.SuperTip = superRefreshAssignments;
            this.btnRefreshAssignments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshAssignments_ItemClick);
            // 
            // btnAssignExisting
            // 
            this.btnAssignExisting.Caption = "Assign Existing";
            this.btnAssignExisting.Id = 15;
            this.btnAssignExisting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAssignExisting.ImageOptions.SvgImage")));
            this.btnAssignExisting.Name = "btnAssignExisting";
            var superAssignExisting = new DevExpress.Utils.SuperToolTip();
            var assignExistingTitle = new DevExpress.Utils.ToolTipTitleItem();
            var assignExistingSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var assignExistingBody = new DevExpress.Utils.ToolTipItem();
            assignExistingTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage14");
            assignExistingTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            assignExistingTitle.Text = "Assign Existing";
            assignExistingBody.Text = "Pick auto parts already in the library and add" + Environment.NewLine + "them to this template.";
            superAssignExisting.Items.Add(assignExistingTitle);
            superAssignExisting.Items.Add(assignExistingSeparator);
            superAssignExisting.Items.Add(assignExistingBody);
            this.btnAssignExisting.SuperTip = superAssignExisting;
            this.btnAssignExisting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAssignExisting_ItemClick);
            // 
            // btnNewAutoPart
            // 
            this.btnNewAutoPart.Caption = "New Auto Part";
            this.btnNewAutoPart.Id = 16;
            this.btnNewAutoPart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewAutoPart.ImageOptions.SvgImage")));
            this.btnNewAutoPart.Name = "btnNewAutoPart";
            var superNewAutoPart = new DevExpress.Utils.SuperToolTip();
            var newAutoPartTitle = new DevExpress.Utils.ToolTipTitleItem();
            var newAutoPartSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var newAutoPartBody = new DevExpress.Utils.ToolTipItem();
            newAutoPartTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage15");
            newAutoPartTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            newAutoPartTitle.Text = "New Auto Part";
            newAutoPartBody.Text = "Search master parts and create new library auto" + Environment.NewLine + "parts assigned to this template.";
            superNewAutoPart.Items.Add(newAutoPartTitle);
            superNewAutoPart.Items.Add(newAutoPartSeparator);
            superNewAutoPart.Items.Add(newAutoPartBody);
            this.btnNewAutoPart.SuperTip = superNewAutoPart;
            this.btnNewAutoPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewAutoPart_ItemClick);
            // 
            // btnEditInLibrary
            // 
            this.btnEditInLibrary.Caption = "Edit in Library";
            this.btnEditInLibrary.Id = 17;
            this.btnEditInLibrary.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditInLibrary.ImageOptions.SvgImage")));
            this.btnEditInLibrary.Name = "btnEditInLibrary";
            var superEditInLibrary = new DevExpress.Utils.SuperToolTip();
            var editInLibraryTitle = new DevExpress.Utils.ToolTipTitleItem();
            var editInLibrarySeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var editInLibraryBody = new DevExpress.Utils.ToolTipItem();
            editInLibraryTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage16");
            editInLibraryTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            editInLibraryTitle.Text = "Edit in Library";
            editInLibraryBody.Text = "Open the selected auto part in the Auto Parts" + Environment.NewLine + "Library. You can also double-click a part.";
            superEditInLibrary.Items.Add(editInLibraryTitle);
            superEditInLibrary.Items.Add(editInLibrarySeparator);
            superEditInLibrary.Items.Add(editInLibraryBody);
            this.btnEditInLibrary.SuperTip = superEditInLibrary;
            this.btnEditInLibrary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditInLibrary_ItemClick);
            // 
            // btnRemoveFromTemplate
            // 
            this.btnRemoveFromTemplate.Caption = "Remove from Template";
            this.btnRemoveFromTemplate.Id = 18;
            this.btnRemoveFromTemplate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRemoveFromTemplate.ImageOptions.SvgImage")));
            this.btnRemoveFromTemplate.Name = "btnRemoveFromTemplate";
            var superRemoveFromTemplate = new DevExpress.Utils.SuperToolTip();
            var removeFromTemplateTitle = new DevExpress.Utils.ToolTipTitleItem();
            var removeFromTemplateSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var removeFromTemplateBody = new DevExpress.Utils.ToolTipItem();
            removeFromTemplateTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage17");
            removeFromTemplateTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            removeFromTemplateTitle.Text = "Remove from Template";
            removeFromTemplateBody.Text = "Remove the selected auto part from this template." + Environment.NewLine + "It stays in the library and in other templates.";
            superRemoveFromTemplate.Items.Add(removeFromTemplateTitle);
            superRemoveFromTemplate.Items.Add(removeFromTemplateSeparator);
            superRemoveFromTemplate.Items.Add(removeFromTemplateBody);
            this.btnRemoveFromTemplate.SuperTip = superRemoveFromTemplate;
            this.btnRemoveFromTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveFromTemplate_ItemClick);
            // 
            // btnEditMasterPart
            // 
            this.btnEditMasterPart.Caption = "Edit Master Part";
            this.btnEditMasterPart.Id = 19;
            this.btnEditMasterPart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditMasterPart.ImageOptions.SvgImage")));
            this.btnEditMasterPart.Name = "btnEditMasterPart";
            var superEditMasterPart = new DevExpress.Utils.SuperToolTip();
            var editMasterPartTitle = new DevExpress.Utils.ToolTipTitleItem();
            var editMasterPartSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var editMasterPartBody = new DevExpress.Utils.ToolTipItem();
            editMasterPartTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage18");
            editMasterPartTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            editMasterPartTitle.Text = "Edit Master Part";
            editMasterPartBody.Text = "Open the master part for this auto part. Click" + Environment.NewLine + "Refresh afterwards to see your changes here.";
            superEditMasterPart.Items.Add(editMasterPartTitle);
            superEditMasterPart.Items.Add(editMasterPartSeparator);
            superEditMasterPart.Items.Add(editMasterPartBody);
            this.btnEditMasterPart.SuperTip = superEditMasterPart;
            this.btnEditMasterPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditMasterPart_ItemClick);
            // 
            // btnChooseOneCalculateFrom
            // 
            this.btnChooseOneCalculateFrom.Caption = "Choose Calculate From";
            this.btnChooseOneCalculateFrom.Id = 20;
            this.btnChooseOneCalculateFrom.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnChooseOneCalculateFrom.ImageOptions.SvgImage")));
            this.btnChooseOneCalculateFrom.Name = "btnChooseOneCalculateFrom";
            var superChooseOne = new DevExpress.Utils.SuperToolTip();
            var chooseOneTitle = new DevExpress.Utils.ToolTipTitleItem();
            var chooseOneSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var chooseOneBody = new DevExpress.Utils.ToolTipItem();
            chooseOneTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage19");
            chooseOneTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            chooseOneTitle.Text = "Choose Calculate From";
            chooseOneBody.Text = "Unlock Calculate from so you can replace the" + Environment.NewLine + "legacy settings with a single option.";
            superChooseOne.Items.Add(chooseOneTitle);
            superChooseOne.Items.Add(chooseOneSeparator);
            superChooseOne.Items.Add(chooseOneBody);
            this.btnChooseOneCalculateFrom.SuperTip = superChooseOne;
            this.btnChooseOneCalculateFrom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChooseOneCalculateFrom_ItemClick);
            // 
            // btnTickSuggested
            // 
            this.btnTickSuggested.Caption = "Tick Suggested";
            this.btnTickSuggested.Id = 21;
            this.btnTickSuggested.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTickSuggested.ImageOptions.SvgImage")));
            this.btnTickSuggested.Name = "btnTickSuggested";
            var superTickSuggested = new DevExpress.Utils.SuperToolTip();
            var tickSuggestedTitle = new DevExpress.Utils.ToolTipTitleItem();
            var tickSuggestedSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            var tickSuggestedBody = new DevExpress.Utils.ToolTipItem();
            tickSuggestedTitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage20");
            tickSuggestedTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            tickSuggestedTitle.Text = "Tick Suggested";
            tickSuggestedBody.Text = "Check every part that already includes another" + Environment.NewLine + "CAT code from the same manufacturer.";
            superTickSuggested.Items.Add(tickSuggestedTitle);
            superTickSuggested.Items.Add(tickSuggestedSeparator);
            superTickSuggested.Items.Add(tickSuggestedBody);
            this.btnTickSuggested.SuperTip = superTickSuggested;
            this.btnTickSuggested.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTickSuggested_ItemClick);
            // 
            // ribbonPageTemplates
            // 
            this.ribbonPageTemplates.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonGroupTemplates,
            this.ribbonGroupTemplateParts,
            this.ribbonGroupTemplatesHelp});
            this.ribbonPageTemplates.Name = "ribbonPageTemplates";
            this.ribbonPageTemplates.Text = "Templates";
            // 
            // ribbonGroupTemplates
            // 
            this.ribbonGroupTemplates.ItemLinks.Add(this.btnNewTemplate);
            this.ribbonGroupTemplates.ItemLinks.Add(this.btnSaveTemplate);
            this.ribbonGroupTemplates.ItemLinks.Add(this.btnDeleteTemplate);
            this.ribbonGroupTemplates.ItemLinks.Add(this.btnCopyTemplate);
            this.ribbonGroupTemplates.ItemLinks.Add(this.btnRefreshTemplates);
            this.ribbonGroupTemplates.Name = "ribbonGroupTemplates";
            this.ribbonGroupTemplates.Text = "Templates";
            // 
            // ribbonGroupTemplateParts
            // 
            this.ribbonGroupTemplateParts.ItemLinks.Add(this.btnAssignExisting);
            this.ribbonGroupTemplateParts.ItemLinks.Add(this.btnNewAutoPart);
            this.ribbonGroupTemplateParts.ItemLinks.Add(this.btnEditInLibrary);
            this.ribbonGroupTemplateParts.ItemLinks.Add(this.btnRemoveFromTemplate);
            this.ribbonGroupTemplateParts.Name = "ribbonGroupTemplateParts";
            this.ribbonGroupTemplateParts.Text = "Template Parts";
            // 
            // ribbonGroupTemplatesHelp
            // 
            this.ribbonGroupTemplatesHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonGroupTemplatesHelp.ItemLinks.Add(this.btnWalkthroughGuide);
            this.ribbonGroupTemplatesHelp.ItemLinks.Add(this.btnHelpGuide);
            this.ribbonGroupTemplatesHelp.Name = "ribbonGroupTemplatesHelp";
            this.ribbonGroupTemplatesHelp.Text = "Help";
            // 
            // ribbonPageLibrary
            // 
            this.ribbonPageLibrary.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonGroupLibrary,
            this.ribbonGroupAutoPart,
            this.ribbonGroupLibraryHelp});
            this.ribbonPageLibrary.Name = "ribbonPageLibrary";
            this.ribbonPageLibrary.Text = "Auto Parts Library";
            // 
            // ribbonGroupLibrary
            // 
            this.ribbonGroupLibrary.ItemLinks.Add(this.btnNewLibraryPart);
            this.ribbonGroupLibrary.ItemLinks.Add(this.btnSaveLibraryPart);
            this.ribbonGroupLibrary.ItemLinks.Add(this.btnDeleteLibraryPart);
            this.ribbonGroupLibrary.ItemLinks.Add(this.btnMergeLibraryParts);
            this.ribbonGroupLibrary.ItemLinks.Add(this.btnRefreshLibrary);
            this.ribbonGroupLibrary.Name = "ribbonGroupLibrary";
            this.ribbonGroupLibrary.Text = "Auto Parts Library";
            // 
            // ribbonGroupAutoPart
            // 
            this.ribbonGroupAutoPart.ItemLinks.Add(this.btnEditMasterPart);
            this.ribbonGroupAutoPart.ItemLinks.Add(this.btnChooseOneCalculateFrom);
            this.ribbonGroupAutoPart.Name = "ribbonGroupAutoPart";
            this.ribbonGroupAutoPart.Text = "Auto Part";
            // 
            // ribbonGroupLibraryHelp
            // 
            this.ribbonGroupLibraryHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonGroupLibraryHelp.ItemLinks.Add(this.btnWalkthroughGuide);
            this.ribbonGroupLibraryHelp.ItemLinks.Add(this.btnHelpGuide);
            this.ribbonGroupLibraryHelp.Name = "ribbonGroupLibraryHelp";
            this.ribbonGroupLibraryHelp.Text = "Help";
            // 
            // ribbonPageAssignments
            // 
            this.ribbonPageAssignments.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonGroupAssignments,
            this.ribbonGroupAssignmentsHelp});
            this.ribbonPageAssignments.Name = "ribbonPageAssignments";
            this.ribbonPageAssignments.Text = "Calculation Assignments";
            // 
            // ribbonGroupAssignments
            // 
            this.ribbonGroupAssignments.ItemLinks.Add(this.btnSaveAssignments);
            this.ribbonGroupAssignments.ItemLinks.Add(this.btnRefreshAssignments);
            this.ribbonGroupAssignments.ItemLinks.Add(this.btnTickSuggested);
            this.ribbonGroupAssignments.Name = "ribbonGroupAssignments";
            this.ribbonGroupAssignments.Text = "Assignments";
            // 
            // ribbonGroupAssignmentsHelp
            // 
            this.ribbonGroupAssignmentsHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonGroupAssignmentsHelp.ItemLinks.Add(this.btnWalkthroughGuide);
            this.ribbonGroupAssignmentsHelp.ItemLinks.Add(this.btnHelpGuide);
            this.ribbonGroupAssignmentsHelp.Name = "ribbonGroupAssignmentsHelp";
            this.ribbonGroupAssignmentsHelp.Text = "Help";
            // 
            // navigationFrameViews
            // 
            this.navigationFrameViews.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.navigationFrameViews.Controls.Add(this.navigationPageTemplates);
            this.navigationFrameViews.Controls.Add(this.navigationPageLibrary);
            this.navigationFrameViews.Controls.Add(this.navigationPageAssignments);
            this.navigationFrameViews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrameViews.Location = new System.Drawing.Point(0, 189);
            this.navigationFrameViews.Name = "navigationFrameViews";
            this.navigationFrameViews.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPageTemplates,
            this.navigationPageLibrary,
            this.navigationPageAssignments});
            this.navigationFrameViews.SelectedPage = this.navigationPageTemplates;
            this.navigationFrameViews.Size = new System.Drawing.Size(1800, 811);
            this.navigationFrameViews.TabIndex = 1;
            this.navigationFrameViews.Text = "navigationFrameViews";
            // 
            // navigationPageTemplates
            // 
            this.navigationPageTemplates.Controls.Add(this.layoutControlTemplates);
            this.navigationPageTemplates.Name = "navigationPageTemplates";
            this.navigationPageTemplates.Size = new System.Drawing.Size(1800, 811);
            // 
            // layoutControlTemplates
            //
            this.layoutControlTemplates.Controls.Add(this.gridTemplateAutoPartTemplateList);
            this.layoutControlTemplates.Controls.Add(this.txtTemplateName);
            this.layoutControlTemplates.Controls.Add(this.txtTemplateDescription);
            this.layoutControlTemplates.Controls.Add(this.cboTemplateCategory);
            this.layoutControlTemplates.Controls.Add(this.cboTemplateDivision);
            this.layoutControlTemplates.Controls.Add(this.chkAllDivisions);
            this.layoutControlTemplates.Controls.Add(this.gridTemplateAutoPartTemplateParts);
            this.layoutControlTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlTemplates.Location = new System.Drawing.Point(0, 0);
            this.layoutControlTemplates.Name = "layoutControlTemplates";
            this.layoutControlTemplates.Root = this.Root;
            this.layoutControlTemplates.Size = new System.Drawing.Size(1800, 811);
            this.layoutControlTemplates.TabIndex = 0;
            this.layoutControlTemplates.Text = "layoutControl1";
            // 
            // gridTemplateAutoPartTemplateList
            // 
            this.gridTemplateAutoPartTemplateList.Location = new System.Drawing.Point(13, 13);
            this.gridTemplateAutoPartTemplateList.Name = "gridTemplateAutoPartTemplateList";
            this.gridTemplateAutoPartTemplateList.Size = new System.Drawing.Size(692, 785);
            this.gridTemplateAutoPartTemplateList.SplitContainer.Collapsed = true;
            this.gridTemplateAutoPartTemplateList.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAutoPartTemplateList.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoPartTemplateList.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAutoPartTemplateList.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAutoPartTemplateList.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAutoPartTemplateList.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateAutoPartTemplateList.SplitContainer.Panel2.Controls.Add(this.gridAutoPartTemplateList);
            this.gridTemplateAutoPartTemplateList.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAutoPartTemplateList.SplitContainer.Size = new System.Drawing.Size(692, 785);
            this.gridTemplateAutoPartTemplateList.SplitContainer.SplitterPosition = 252;
            this.gridTemplateAutoPartTemplateList.SplitContainer.TabIndex = 1;
            this.gridTemplateAutoPartTemplateList.TabIndex = 4;
            // 
            // gridAutoPartTemplateList
            // 
            this.gridAutoPartTemplateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutoPartTemplateList.Location = new System.Drawing.Point(0, 0);
            this.gridAutoPartTemplateList.MainView = this.viewAutoPartTemplateList;
            this.gridAutoPartTemplateList.MenuManager = this.ribbonConfigureAutoParts;
            this.gridAutoPartTemplateList.Name = "gridAutoPartTemplateList";
            this.gridAutoPartTemplateList.Size = new System.Drawing.Size(692, 785);
            this.gridAutoPartTemplateList.TabIndex = 0;
            this.gridAutoPartTemplateList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewAutoPartTemplateList });
            // 
            // viewAutoPartTemplateList
            // 
            this.viewAutoPartTemplateList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTemplateName,
            this.colTemplateCategory,
            this.colTemplateDivision,
            this.colTemplatePartCount,
            this.colTemplateID});
            this.viewAutoPartTemplateList.GridControl = this.gridAutoPartTemplateList;
            this.viewAutoPartTemplateList.Name = "viewAutoPartTemplateList";
            this.viewAutoPartTemplateList.OptionsBehavior.Editable = false;
            this.viewAutoPartTemplateList.OptionsBehavior.ReadOnly = true;
            this.viewAutoPartTemplateList.OptionsDetail.EnableMasterViewMode = false;
            this.viewAutoPartTemplateList.OptionsFind.AlwaysVisible = true;
            this.viewAutoPartTemplateList.OptionsView.ShowGroupPanel = false;
            this.viewAutoPartTemplateList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTemplateName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewAutoPartTemplateList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewTemplates_FocusedRowChanged);
            this.viewAutoPartTemplateList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewTemplates_CustomColumnDisplayText);
            // 
            // colTemplateName
            // 
            this.colTemplateName.Caption = "Template";
            this.colTemplateName.FieldName = "Name";
            this.colTemplateName.MinWidth = 30;
            this.colTemplateName.Name = "colTemplateName";
            this.colTemplateName.Visible = true;
            this.colTemplateName.VisibleIndex = 0;
            this.colTemplateName.Width = 300;
            // 
            // colTemplateCategory
            // 
            this.colTemplateCategory.Caption = "Category";
            this.colTemplateCategory.FieldName = "Category";
            this.colTemplateCategory.MinWidth = 30;
            this.colTemplateCategory.Name = "colTemplateCategory";
            this.colTemplateCategory.Visible = true;
            this.colTemplateCategory.VisibleIndex = 1;
            this.colTemplateCategory.Width = 160;
            // 
            // colTemplateDivision
            // 
            this.colTemplateDivision.Caption = "Division";
            this.colTemplateDivision.FieldName = "CorporateDivisionID";
            this.colTemplateDivision.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTemplateDivision.MinWidth = 30;
            this.colTemplateDivision.Name = "colTemplateDivision";
            this.colTemplateDivision.Visible = true;
            this.colTemplateDivision.VisibleIndex = 2;
            this.colTemplateDivision.Width = 130;
            // 
            // colTemplatePartCount
            // 
            this.colTemplatePartCount.Caption = "Assigned Parts";
            this.colTemplatePartCount.FieldName = "PartCount";
            this.colTemplatePartCount.MinWidth = 30;
            this.colTemplatePartCount.Name = "colTemplatePartCount";
            this.colTemplatePartCount.Visible = true;
            this.colTemplatePartCount.VisibleIndex = 3;
            this.colTemplatePartCount.Width = 100;
            // 
            // colTemplateID
            // 
            this.colTemplateID.Caption = "Template ID";
            this.colTemplateID.FieldName = "ID";
            this.colTemplateID.MinWidth = 30;
            this.colTemplateID.Name = "colTemplateID";
            this.colTemplateID.Width = 90;
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.Location = new System.Drawing.Point(890, 66);
            this.txtTemplateName.MenuManager = this.ribbonConfigureAutoParts;
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Properties.MaxLength = 255;
            this.txtTemplateName.Size = new System.Drawing.Size(880, 32);
            this.txtTemplateName.StyleController = this.layoutControlTemplates;
            this.txtTemplateName.TabIndex = 5;
            // 
            // txtTemplateDescription
            //
            this.txtTemplateDescription.Location = new System.Drawing.Point(890, 104);
            this.txtTemplateDescription.MenuManager = this.ribbonConfigureAutoParts;
            this.txtTemplateDescription.Name = "txtTemplateDescription";
            this.txtTemplateDescription.Properties.MaxLength = 800;
            this.txtTemplateDescription.Size = new System.Drawing.Size(880, 77);
            this.txtTemplateDescription.StyleController = this.layoutControlTemplates;
            this.txtTemplateDescription.TabIndex = 6;
            // 
            // cboTemplateCategory
            // 
            this.cboTemplateCategory.Location = new System.Drawing.Point(890, 187);
            this.cboTemplateCategory.MenuManager = this.ribbonConfigureAutoParts;
            this.cboTemplateCategory.Name = "cboTemplateCategory";
            this.cboTemplateCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboTemplateCategory.Properties.MaxLength = 125;
            this.cboTemplateCategory.Size = new System.Drawing.Size(880, 32);
            this.cboTemplateCategory.StyleController = this.layoutControlTemplates;
            this.cboTemplateCategory.TabIndex = 7;
            // 
            // cboTemplateDivision
            // 
            this.cboTemplateDivision.Location = new System.Drawing.Point(890, 225);
            this.cboTemplateDivision.MenuManager = this.ribbonConfigureAutoParts;
            this.cboTemplateDivision.Name = "cboTemplateDivision";
            this.cboTemplateDivision.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboTemplateDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboTemplateDivision.Properties.NullText = "";
            this.cboTemplateDivision.Size = new System.Drawing.Size(540, 32);
            this.cboTemplateDivision.StyleController = this.layoutControlTemplates;
            this.cboTemplateDivision.TabIndex = 8;
            this.cboTemplateDivision.EditValueChanged += new System.EventHandler(this.cboTemplateDivision_EditValueChanged);
            // 
            // chkAllDivisions
            // 
            this.chkAllDivisions.Location = new System.Drawing.Point(1436, 225);
            this.chkAllDivisions.MenuManager = this.ribbonConfigureAutoParts;
            this.chkAllDivisions.Name = "chkAllDivisions";
            this.chkAllDivisions.Properties.Caption = "All Divisions";
            this.chkAllDivisions.Size = new System.Drawing.Size(334, 28);
            this.chkAllDivisions.StyleController = this.layoutControlTemplates;
            this.chkAllDivisions.TabIndex = 9;
            // 
            // gridTemplateAutoPartTemplateParts
            // 
            this.gridTemplateAutoPartTemplateParts.Location = new System.Drawing.Point(746, 327);
            this.gridTemplateAutoPartTemplateParts.Name = "gridTemplateAutoPartTemplateParts";
            this.gridTemplateAutoPartTemplateParts.Size = new System.Drawing.Size(1024, 454);
            this.gridTemplateAutoPartTemplateParts.SplitContainer.Collapsed = true;
            this.gridTemplateAutoPartTemplateParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAutoPartTemplateParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAutoPartTemplateParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAutoPartTemplateParts.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAutoPartTemplateParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAutoPartTemplateParts.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateAutoPartTemplateParts.SplitContainer.Panel2.Controls.Add(this.gridAutoPartTemplateParts);
            this.gridTemplateAutoPartTemplateParts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAutoPartTemplateParts.SplitContainer.Size = new System.Drawing.Size(1024, 454);
            this.gridTemplateAutoPartTemplateParts.SplitContainer.SplitterPosition = 252;
            this.gridTemplateAutoPartTemplateParts.SplitContainer.TabIndex = 1;
            this.gridTemplateAutoPartTemplateParts.TabIndex = 15;
            // 
            // gridAutoPartTemplateParts
            // 
            this.gridAutoPartTemplateParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutoPartTemplateParts.Location = new System.Drawing.Point(0, 0);
            this.gridAutoPartTemplateParts.MainView = this.viewAutoPartTemplateParts;
            this.gridAutoPartTemplateParts.MenuManager = this.ribbonConfigureAutoParts;
            this.gridAutoPartTemplateParts.Name = "gridAutoPartTemplateParts";
            this.gridAutoPartTemplateParts.Size = new System.Drawing.Size(1024, 454);
            this.gridAutoPartTemplateParts.TabIndex = 0;
            this.gridAutoPartTemplateParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewAutoPartTemplateParts });
            // 
            // viewAutoPartTemplateParts
            // 
            this.viewAutoPartTemplateParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPartNumber,
            this.colPartDescription,
            this.colPartAddedAs,
            this.colPartCalculateFrom,
            this.colPartCalculateOn,
            this.colPartTemplateCount,
            this.colPartAutoPartID,
            this.colPartMasterPartID});
            this.viewAutoPartTemplateParts.GridControl = this.gridAutoPartTemplateParts;
            this.viewAutoPartTemplateParts.Name = "viewAutoPartTemplateParts";
            this.viewAutoPartTemplateParts.OptionsBehavior.Editable = false;
            this.viewAutoPartTemplateParts.OptionsBehavior.ReadOnly = true;
            this.viewAutoPartTemplateParts.OptionsDetail.EnableMasterViewMode = false;
            this.viewAutoPartTemplateParts.OptionsFind.AlwaysVisible = true;
            this.viewAutoPartTemplateParts.OptionsView.ShowGroupPanel = false;
            this.viewAutoPartTemplateParts.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewTemplateParts_RowClick);
            this.viewAutoPartTemplateParts.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewTemplateParts_FocusedRowChanged);
            this.viewAutoPartTemplateParts.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewAutoParts_CustomUnboundColumnData);
            // 
            // colPartNumber
            // 
            this.colPartNumber.Caption = "Master Part #";
            this.colPartNumber.FieldName = "MasterPart.PartNumber";
            this.colPartNumber.MinWidth = 30;
            this.colPartNumber.Name = "colPartNumber";
            this.colPartNumber.Visible = true;
            this.colPartNumber.VisibleIndex = 0;
            this.colPartNumber.Width = 180;
            // 
            // colPartDescription
            // 
            this.colPartDescription.Caption = "Description";
            this.colPartDescription.FieldName = "MasterPart.Description";
            this.colPartDescription.MinWidth = 30;
            this.colPartDescription.Name = "colPartDescription";
            this.colPartDescription.Visible = true;
            this.colPartDescription.VisibleIndex = 1;
            this.colPartDescription.Width = 300;
            // 
            // colPartAddedAs
            // 
            this.colPartAddedAs.Caption = "Added as";
            this.colPartAddedAs.FieldName = "AddedAs";
            this.colPartAddedAs.MinWidth = 30;
            this.colPartAddedAs.Name = "colPartAddedAs";
            this.colPartAddedAs.UnboundDataType = typeof(string);
            this.colPartAddedAs.Visible = true;
            this.colPartAddedAs.VisibleIndex = 2;
            this.colPartAddedAs.Width = 100;
            // 
            // colPartCalculateFrom
            // 
            this.colPartCalculateFrom.Caption = "Calculate from";
            this.colPartCalculateFrom.FieldName = "CalculateFromLabel";
            this.colPartCalculateFrom.MinWidth = 30;
            this.colPartCalculateFrom.Name = "colPartCalculateFrom";
            this.colPartCalculateFrom.UnboundDataType = typeof(string);
            this.colPartCalculateFrom.Visible = true;
            this.colPartCalculateFrom.VisibleIndex = 3;
            this.colPartCalculateFrom.Width = 130;
            // 
            // colPartCalculateOn
            // 
            this.colPartCalculateOn.Caption = "Calculate on";
            this.colPartCalculateOn.FieldName = "CalculateOnSummary";
            this.colPartCalculateOn.MinWidth = 30;
            this.colPartCalculateOn.Name = "colPartCalculateOn";
            this.colPartCalculateOn.Visible = true;
            this.colPartCalculateOn.VisibleIndex = 4;
            this.colPartCalculateOn.Width = 220;
            // 
            // colPartTemplateCount
            // 
            this.colPartTemplateCount.Caption = "Assigned to Templates";
            this.colPartTemplateCount.FieldName = "TemplateCount";
            this.colPartTemplateCount.MinWidth = 30;
            this.colPartTemplateCount.Name = "colPartTemplateCount";
            this.colPartTemplateCount.Visible = true;
            this.colPartTemplateCount.VisibleIndex = 5;
            this.colPartTemplateCount.Width = 140;
            // 
            // colPartAutoPartID
            // 
            this.colPartAutoPartID.Caption = "Auto Part ID";
            this.colPartAutoPartID.FieldName = "ID";
            this.colPartAutoPartID.MinWidth = 30;
            this.colPartAutoPartID.Name = "colPartAutoPartID";
            this.colPartAutoPartID.Width = 90;
            // 
            // colPartMasterPartID
            // 
            this.colPartMasterPartID.Caption = "Master Part ID";
            this.colPartMasterPartID.FieldName = "PartID";
            this.colPartMasterPartID.MinWidth = 30;
            this.colPartMasterPartID.Name = "colPartMasterPartID";
            this.colPartMasterPartID.Width = 90;
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemTemplates,
            this.splitterTemplates,
            this.layoutGroupTemplate,
            this.layoutGroupTemplateParts});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.Root.Size = new System.Drawing.Size(1800, 811);
            this.Root.TextVisible = false;
            // 
            // layoutItemTemplates
            //
            this.layoutItemTemplates.Control = this.gridTemplateAutoPartTemplateList;
            this.layoutItemTemplates.Location = new System.Drawing.Point(0, 0);
            this.layoutItemTemplates.Name = "layoutItemTemplates";
            this.layoutItemTemplates.Size = new System.Drawing.Size(698, 791);
            this.layoutItemTemplates.TextVisible = false;
            // 
            // splitterTemplates
            //
            this.splitterTemplates.Location = new System.Drawing.Point(698, 0);
            this.splitterTemplates.Name = "splitterTemplates";
            this.splitterTemplates.Size = new System.Drawing.Size(18, 791);
            // 
            // layoutGroupTemplate
            //
            this.layoutGroupTemplate.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupTemplate.CaptionImageOptions.SvgImage")));
            this.layoutGroupTemplate.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupTemplate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemTemplateName,
            this.layoutItemTemplateDescription,
            this.layoutItemTemplateCategory,
            this.layoutItemTemplateDivision,
            this.layoutItemAllDivisions});
            this.layoutGroupTemplate.Location = new System.Drawing.Point(716, 0);
            this.layoutGroupTemplate.Name = "layoutGroupTemplate";
            this.layoutGroupTemplate.Size = new System.Drawing.Size(1064, 267);
            this.layoutGroupTemplate.Text = "Template";
            //
            // layoutItemTemplateName
            //
            this.layoutItemTemplateName.AllowHtmlStringInCaption = true;
            this.layoutItemTemplateName.Control = this.txtTemplateName;
            this.layoutItemTemplateName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemTemplateName.Name = "layoutItemTemplateName";
            this.layoutItemTemplateName.Size = new System.Drawing.Size(1030, 38);
            this.layoutItemTemplateName.Text = "Template Name <color=red>*</color>";
            this.layoutItemTemplateName.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemTemplateDescription
            //
            this.layoutItemTemplateDescription.Control = this.txtTemplateDescription;
            this.layoutItemTemplateDescription.Location = new System.Drawing.Point(0, 38);
            this.layoutItemTemplateDescription.Name = "layoutItemTemplateDescription";
            this.layoutItemTemplateDescription.Size = new System.Drawing.Size(1030, 83);
            this.layoutItemTemplateDescription.Text = "Description";
            this.layoutItemTemplateDescription.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemTemplateCategory
            //
            this.layoutItemTemplateCategory.Control = this.cboTemplateCategory;
            this.layoutItemTemplateCategory.Location = new System.Drawing.Point(0, 121);
            this.layoutItemTemplateCategory.Name = "layoutItemTemplateCategory";
            this.layoutItemTemplateCategory.Size = new System.Drawing.Size(1030, 38);
            this.layoutItemTemplateCategory.Text = "Category";
            this.layoutItemTemplateCategory.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemTemplateDivision
            //
            this.layoutItemTemplateDivision.Control = this.cboTemplateDivision;
            this.layoutItemTemplateDivision.Location = new System.Drawing.Point(0, 159);
            this.layoutItemTemplateDivision.Name = "layoutItemTemplateDivision";
            this.layoutItemTemplateDivision.Size = new System.Drawing.Size(690, 38);
            this.layoutItemTemplateDivision.Text = "Division";
            this.layoutItemTemplateDivision.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemAllDivisions
            //
            this.layoutItemAllDivisions.Control = this.chkAllDivisions;
            this.layoutItemAllDivisions.Location = new System.Drawing.Point(690, 159);
            this.layoutItemAllDivisions.Name = "layoutItemAllDivisions";
        }

        public ctlConfigureAutoParts()
        {
            InitializeComponent();
        }

        // The designer's first part, which the pieces lack: it creates the controls the other parts lay out
        // (InitializeComponentPart2 to Part6), then runs those parts in order.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.guideViews = new DevExpress.Utils.VisualEffects.Guide();
            this.guideTemplateActions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideTemplates = new DevExpress.Utils.VisualEffects.Guide();
            this.guideTemplateDetails = new DevExpress.Utils.VisualEffects.Guide();
            this.guideTemplateParts = new DevExpress.Utils.VisualEffects.Guide();
            this.guideLibraryActions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideLibrary = new DevExpress.Utils.VisualEffects.Guide();
            this.guideLibraryPart = new DevExpress.Utils.VisualEffects.Guide();
            this.guideAutoPartEditor = new DevExpress.Utils.VisualEffects.Guide();
            this.guideAssignmentActions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideAssignmentValues = new DevExpress.Utils.VisualEffects.Guide();
            this.guideAssignmentParts = new DevExpress.Utils.VisualEffects.Guide();
            this.flyoutPanelPhase = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlPhase = new DevExpress.Utils.FlyoutPanelControl();
            this.ctlPhaseEditor = new ctlAutoPartPhaseEditor();
            this.addedFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.addedFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlAdded = new DevExpress.XtraLayout.LayoutControl();
            this.lblAdded = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupAdded = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAdded = new DevExpress.XtraLayout.LayoutControlItem();
            this.addedTimer = new System.Windows.Forms.Timer(this.components);
            this.flyoutPanelMerge = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlMerge = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlMerge = new DevExpress.XtraLayout.LayoutControl();
            this.lblMergeHeading = new DevExpress.XtraEditors.LabelControl();
            this.gridTemplateAutoPartMergeParts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAutoPartMergeParts = new DevExpress.XtraGrid.GridControl();
            this.viewAutoPartMergeParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMergePartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMergeAddedAs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMergeCalculateFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMergeCalculateOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMergeTemplateCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMergeAutoPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMergeMasterPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblMergePreview = new DevExpress.XtraEditors.LabelControl();
            this.btnMergeConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnMergeCancel = new DevExpress.XtraEditors.SimpleButton();
            this.RootMerge = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMergeHeading = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMergeParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMergePreview = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceMergeButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemMergeConfirm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMergeCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAssignSelected = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelAssign = new DevExpress.XtraEditors.SimpleButton();
            this.RootAssignParts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAssignPartsHeading = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAssignParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceAssignButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemAssignSelected = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancelAssign = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridTemplateAutoPartAssignParts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAutoPartAssignParts = new DevExpress.XtraGrid.GridControl();
            this.viewAutoPartAssignParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.flyoutPanelAssignParts = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlAssignParts = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlAssignParts = new DevExpress.XtraLayout.LayoutControl();
            this.lblAssignPartsHeading = new DevExpress.XtraEditors.LabelControl();
            this.colAssignPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignCalculateOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignAutoPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignMasterPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flyoutPanelGuide = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlGuide = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlGuide = new DevExpress.XtraLayout.LayoutControl();
            this.lblGuideTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblGuideStep = new DevExpress.XtraEditors.LabelControl();
            this.lblGuideDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnGuideSkip = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuideBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuideNext = new DevExpress.XtraEditors.SimpleButton();
            this.RootGuide = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGuideTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGuideStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGuideDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGuideSkip = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceGuideButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemGuideBack = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGuideNext = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RootAssignments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RootCalculation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RootGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RootLibrary = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnAssignExisting = new DevExpress.XtraBars.BarButtonItem();
            this.btnChooseOneCalculateFrom = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteLibraryPart = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditInLibrary = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditMasterPart = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.btnMergeLibraryParts = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewAutoPart = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewLibraryPart = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshAssignments = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshLibrary = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshTemplates = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoveFromTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveAssignments = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveLibraryPart = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnTickSuggested = new DevExpress.XtraBars.BarButtonItem();
            this.btnWalkthroughGuide = new DevExpress.XtraBars.BarButtonItem();
            this.cboAssembly = new DevExpress.XtraEditors.LookUpEdit();
            this.cboAssignmentDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCalculateFrom = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCriteriaDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.cboPhase = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTemplateCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboTemplateDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.chkAdjustable = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllDivisions = new DevExpress.XtraEditors.CheckEdit();
            this.chkMegaPart = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowSelectedOnly = new DevExpress.XtraEditors.CheckEdit();
            this.colAssignmentAutoPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentCalculateFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentIncludes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentManufacturerCodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentMasterPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentPartsUsing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentSortRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentTemplateCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentUsedIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignmentValueID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatCodeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatProductLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryAddedAs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryAutoPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryCalculateFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryCalculateOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryCustomerPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryMasterPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryTemplateCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLibraryUseCustomerPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartAddedAs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartAutoPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartCalculateFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartCalculateOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartMasterPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartTemplateCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartsCategoryDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartsCategoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartsCategoryValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCategoryDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCategoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCategoryValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplatePartCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsageCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsageOpen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsageTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsageTemplateID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emptySpaceGeneral = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridAutoPartAssignmentParts = new DevExpress.XtraGrid.GridControl();
            this.gridAutoPartAssignmentValues = new DevExpress.XtraGrid.GridControl();
            this.gridAutoPartCatCodes = new DevExpress.XtraGrid.GridControl();
            this.gridAutoPartPartsCategories = new DevExpress.XtraGrid.GridControl();
            this.gridAutoPartProductCategories = new DevExpress.XtraGrid.GridControl();
            this.gridAutoPartProductTypes = new DevExpress.XtraGrid.GridControl();
            this.gridAutoPartTemplateList = new DevExpress.XtraGrid.GridControl();
            this.gridAutoPartTemplateParts = new DevExpress.XtraGrid.GridControl();
            this.gridAutoPartTemplateUsage = new DevExpress.XtraGrid.GridControl();
            this.gridAutoPartsLibrary = new DevExpress.XtraGrid.GridControl();
            this.gridTemplateAutoPartAssignmentParts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplateAutoPartAssignmentValues = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplateAutoPartCatCodes = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplateAutoPartPartsCategories = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplateAutoPartProductCategories = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplateAutoPartProductTypes = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplateAutoPartTemplateList = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplateAutoPartTemplateParts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplateAutoPartTemplateUsage = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplateAutoPartsLibrary = new mirevik.Grid_Template.GridTemplateControl();
            this.layoutControlAssignments = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlCalculation = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGeneral = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlLibrary = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlTemplates = new DevExpress.XtraLayout.LayoutControl();
            this.layoutGroupAssignmentParts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupAssignmentValues = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupLibraryPart = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupTemplate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupTemplateParts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAddAs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAdjustable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAllDivisions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAssembly = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAssignmentCriterion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAssignmentDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAssignmentHeading = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAssignmentParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAssignmentValues = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAutoPartEditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCalculateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCriteria = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCriteriaDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFactor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFixedQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibrary = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMasterPartInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMasterPartPrices = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMegaPart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMultipleWarning = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhaseQtyUom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSharedWarning = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShowSelectedOnly = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTemplateCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTemplateDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTemplateDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTemplateName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTemplateParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTemplates = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAssignmentHeading = new DevExpress.XtraEditors.LabelControl();
            this.lblMasterPartInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblMasterPartPrices = new DevExpress.XtraEditors.LabelControl();
            this.lblMultipleWarning = new DevExpress.XtraEditors.LabelControl();
            this.lblPhaseQtyUom = new DevExpress.XtraEditors.LabelControl();
            this.lblSharedWarning = new DevExpress.XtraEditors.LabelControl();
            this.navigationFrameViews = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navigationPageAssignments = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPageLibrary = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPageTemplates = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.rdoAddAs = new DevExpress.XtraEditors.RadioGroup();
            this.rdoAssignmentCriterion = new DevExpress.XtraEditors.RadioGroup();
            this.repositoryItemOpenTemplate = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ribbonConfigureAutoParts = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonGroupAssignments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupAssignmentsHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupAutoPart = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupLibrary = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupLibraryHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupTemplateParts = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupTemplates = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupTemplatesHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageAssignments = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageLibrary = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageTemplates = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.splitterAssignments = new DevExpress.XtraLayout.SplitterItem();
            this.splitterLibrary = new DevExpress.XtraLayout.SplitterItem();
            this.splitterTemplates = new DevExpress.XtraLayout.SplitterItem();
            this.tabAutoPartEditor = new DevExpress.XtraTab.XtraTabControl();
            this.tabCriteria = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageCalculation = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageCatCodes = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.tabPagePartsCategories = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageProductCategories = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageProductTypes = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageTemplateUsage = new DevExpress.XtraTab.XtraTabPage();
            this.txtFactor = new DevExpress.XtraEditors.SpinEdit();
            this.txtFixedQuantity = new DevExpress.XtraEditors.SpinEdit();
            this.txtTemplateDescription = new DevExpress.XtraEditors.TextEdit();
            this.txtTemplateName = new DevExpress.XtraEditors.TextEdit();
            this.viewAutoPartAssignmentParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewAutoPartAssignmentValues = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewAutoPartCatCodes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewAutoPartPartsCategories = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewAutoPartProductCategories = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewAutoPartProductTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewAutoPartTemplateList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewAutoPartTemplateParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewAutoPartTemplateUsage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewAutoPartsLibrary = new DevExpress.XtraGrid.Views.Grid.GridView();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            // The buttons' and controls' handlers, by their names.
            this.btnCopyTemplate.ItemClick += this.btnCopyTemplate_ItemClick;
            this.btnDeleteTemplate.ItemClick += this.btnDeleteTemplate_ItemClick;
            this.btnNewTemplate.ItemClick += this.btnNewTemplate_ItemClick;
            this.btnRefreshTemplates.ItemClick += this.btnRefreshTemplates_ItemClick;
            this.btnSaveTemplate.ItemClick += this.btnSaveTemplate_ItemClick;
            this.btnWalkthroughGuide.ItemClick += this.btnWalkthroughGuide_ItemClick;
            this.ribbonConfigureAutoParts.SelectedPageChanged += this.ribbonConfigureAutoParts_SelectedPageChanged;
            this.ribbonConfigureAutoParts.SelectedPageChanging += this.ribbonConfigureAutoParts_SelectedPageChanging;
            this.ctlPhaseEditor.OnPhaseDeleted = () => this.ctlPhaseEditor_PhaseDeleted(this.ctlPhaseEditor, System.EventArgs.Empty);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup RootAssignments;
        private DevExpress.XtraLayout.LayoutControlGroup RootCalculation;
        private DevExpress.XtraLayout.LayoutControlGroup RootGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup RootLibrary;
        private DevExpress.XtraBars.BarButtonItem btnAssignExisting;
        private DevExpress.XtraBars.BarButtonItem btnChooseOneCalculateFrom;
        private DevExpress.XtraBars.BarButtonItem btnCopyTemplate;
        private DevExpress.XtraBars.BarButtonItem btnDeleteLibraryPart;
        private DevExpress.XtraBars.BarButtonItem btnDeleteTemplate;
        private DevExpress.XtraBars.BarButtonItem btnEditInLibrary;
        private DevExpress.XtraBars.BarButtonItem btnEditMasterPart;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.BarButtonItem btnMergeLibraryParts;
        private DevExpress.XtraBars.BarButtonItem btnNewAutoPart;
        private DevExpress.XtraBars.BarButtonItem btnNewLibraryPart;
        private DevExpress.XtraBars.BarButtonItem btnNewTemplate;
        private DevExpress.XtraBars.BarButtonItem btnRefreshAssignments;
        private DevExpress.XtraBars.BarButtonItem btnRefreshLibrary;
        private DevExpress.XtraBars.BarButtonItem btnRefreshTemplates;
        private DevExpress.XtraBars.BarButtonItem btnRemoveFromTemplate;
        private DevExpress.XtraBars.BarButtonItem btnSaveAssignments;
        private DevExpress.XtraBars.BarButtonItem btnSaveLibraryPart;
        private DevExpress.XtraBars.BarButtonItem btnSaveTemplate;
        private DevExpress.XtraBars.BarButtonItem btnTickSuggested;
        private DevExpress.XtraBars.BarButtonItem btnWalkthroughGuide;
        private DevExpress.XtraEditors.LookUpEdit cboAssembly;
        private DevExpress.XtraEditors.LookUpEdit cboAssignmentDivision;
        private DevExpress.XtraEditors.LookUpEdit cboCalculateFrom;
        private DevExpress.XtraEditors.LookUpEdit cboCriteriaDivision;
        private DevExpress.XtraEditors.LookUpEdit cboPhase;
        private DevExpress.XtraEditors.ComboBoxEdit cboTemplateCategory;
        private DevExpress.XtraEditors.LookUpEdit cboTemplateDivision;
        private DevExpress.XtraEditors.CheckEdit chkAdjustable;
        private DevExpress.XtraEditors.CheckEdit chkAllDivisions;
        private DevExpress.XtraEditors.CheckEdit chkMegaPart;
        private DevExpress.XtraEditors.CheckEdit chkShowSelectedOnly;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentAutoPartID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentCalculateFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentIncludes;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentManufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentManufacturerCodes;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentMasterPartID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentPartsUsing;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentSortRank;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentTemplateCount;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentUsedIn;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentValue;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignmentValueID;
        private DevExpress.XtraGrid.Columns.GridColumn colCatCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCatCodeID;
        private DevExpress.XtraGrid.Columns.GridColumn colCatDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colCatManufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn colCatProductLine;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryAddedAs;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryAutoPartID;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryCalculateFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryCalculateOn;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryCost;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryCustomerPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryList;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryMasterPartID;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryTemplateCount;
        private DevExpress.XtraGrid.Columns.GridColumn colLibraryUseCustomerPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPartAddedAs;
        private DevExpress.XtraGrid.Columns.GridColumn colPartAutoPartID;
        private DevExpress.XtraGrid.Columns.GridColumn colPartCalculateFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colPartCalculateOn;
        private DevExpress.XtraGrid.Columns.GridColumn colPartDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPartMasterPartID;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPartTemplateCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPartsCategoryDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colPartsCategoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colPartsCategoryValue;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCategoryDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCategoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCategoryValue;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateID;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateName;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplatePartCount;
        private DevExpress.XtraGrid.Columns.GridColumn colUsageCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colUsageOpen;
        private DevExpress.XtraGrid.Columns.GridColumn colUsageTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colUsageTemplateID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceGeneral;
        private DevExpress.XtraGrid.GridControl gridAutoPartAssignmentParts;
        private DevExpress.XtraGrid.GridControl gridAutoPartAssignmentValues;
        private DevExpress.XtraGrid.GridControl gridAutoPartCatCodes;
        private DevExpress.XtraGrid.GridControl gridAutoPartPartsCategories;
        private DevExpress.XtraGrid.GridControl gridAutoPartProductCategories;
        private DevExpress.XtraGrid.GridControl gridAutoPartProductTypes;
        private DevExpress.XtraGrid.GridControl gridAutoPartTemplateList;
        private DevExpress.XtraGrid.GridControl gridAutoPartTemplateParts;
        private DevExpress.XtraGrid.GridControl gridAutoPartTemplateUsage;
        private DevExpress.XtraGrid.GridControl gridAutoPartsLibrary;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartAssignmentParts;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartAssignmentValues;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartCatCodes;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartPartsCategories;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartProductCategories;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartProductTypes;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartTemplateList;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartTemplateParts;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartTemplateUsage;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAutoPartsLibrary;
        private DevExpress.XtraLayout.LayoutControl layoutControlAssignments;
        private DevExpress.XtraLayout.LayoutControl layoutControlCalculation;
        private DevExpress.XtraLayout.LayoutControl layoutControlGeneral;
        private DevExpress.XtraLayout.LayoutControl layoutControlLibrary;
        private DevExpress.XtraLayout.LayoutControl layoutControlTemplates;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAssignmentParts;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAssignmentValues;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupLibraryPart;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTemplate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTemplateParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddAs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAdjustable;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAllDivisions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssembly;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignmentCriterion;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignmentDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignmentHeading;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignmentParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignmentValues;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAutoPartEditor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCalculateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCriteria;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCriteriaDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFactor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFixedQuantity;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLibrary;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMasterPartInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMasterPartPrices;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMegaPart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMultipleWarning;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhase;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseQtyUom;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSharedWarning;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowSelectedOnly;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTemplateCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTemplateDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTemplateDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTemplateName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTemplateParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTemplates;
        private DevExpress.XtraEditors.LabelControl lblAssignmentHeading;
        private DevExpress.XtraEditors.LabelControl lblMasterPartInfo;
        private DevExpress.XtraEditors.LabelControl lblMasterPartPrices;
        private DevExpress.XtraEditors.LabelControl lblMultipleWarning;
        private DevExpress.XtraEditors.LabelControl lblPhaseQtyUom;
        private DevExpress.XtraEditors.LabelControl lblSharedWarning;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrameViews;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageAssignments;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageLibrary;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageTemplates;
        private DevExpress.XtraEditors.RadioGroup rdoAddAs;
        private DevExpress.XtraEditors.RadioGroup rdoAssignmentCriterion;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemOpenTemplate;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonConfigureAutoParts;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupAssignments;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupAssignmentsHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupAutoPart;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupLibrary;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupLibraryHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupTemplateParts;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupTemplates;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupTemplatesHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAssignments;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLibrary;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageTemplates;
        private DevExpress.XtraLayout.SplitterItem splitterAssignments;
        private DevExpress.XtraLayout.SplitterItem splitterLibrary;
        private DevExpress.XtraLayout.SplitterItem splitterTemplates;
        private DevExpress.XtraTab.XtraTabControl tabAutoPartEditor;
        private DevExpress.XtraTab.XtraTabControl tabCriteria;
        private DevExpress.XtraTab.XtraTabPage tabPageCalculation;
        private DevExpress.XtraTab.XtraTabPage tabPageCatCodes;
        private DevExpress.XtraTab.XtraTabPage tabPageGeneral;
        private DevExpress.XtraTab.XtraTabPage tabPagePartsCategories;
        private DevExpress.XtraTab.XtraTabPage tabPageProductCategories;
        private DevExpress.XtraTab.XtraTabPage tabPageProductTypes;
        private DevExpress.XtraTab.XtraTabPage tabPageTemplateUsage;
        private DevExpress.XtraEditors.SpinEdit txtFactor;
        private DevExpress.XtraEditors.SpinEdit txtFixedQuantity;
        private DevExpress.XtraEditors.TextEdit txtTemplateDescription;
        private DevExpress.XtraEditors.TextEdit txtTemplateName;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartAssignmentParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartAssignmentValues;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartCatCodes;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartPartsCategories;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartProductCategories;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartProductTypes;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartTemplateList;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartTemplateParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartTemplateUsage;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutoPartsLibrary;
    }
}
