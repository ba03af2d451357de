/*
 * Sets the last layout items, note-group Builder buttons and tag rows of the quote settings
 * control, binds the data source and spell checker, hooks Load to SetupBindings(null,
 * ParentBOMWindow), then ends component initialization and resumes layout.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace mirevik {
    public partial class QuoteSettings : UserControl {
        /// <summary>
        /// Every property is set before the closing EndInit and ResumeLayout(false) calls, so each
        /// component applies its settings together.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteSettings));
            // 
            // layoutItemTermsOfSale
            // 
            layoutItemTermsOfSale.Size = new System.Drawing.Size(327, 26);
            layoutItemTermsOfSale.Text = "Terms of Sale";
            layoutItemTermsOfSale.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutItemTermsOfSale.TextSize = new System.Drawing.Size(102, 13);
            layoutItemTermsOfSale.TextToControlDistance = 5;
            // 
            // EmptySpaceItem15
            // 
            EmptySpaceItem15.Location = new System.Drawing.Point(327, 182);
            EmptySpaceItem15.Name = "EmptySpaceItem15";
            EmptySpaceItem15.Size = new System.Drawing.Size(29, 26);
            // 
            // layoutItemTAndC
            // 
            layoutItemTAndC.Control = cboTermsAndConditions;
            layoutItemTAndC.Location = new System.Drawing.Point(0, 156);
            layoutItemTAndC.Name = "layoutItemTAndC";
            layoutItemTAndC.Size = new System.Drawing.Size(435, 26);
            layoutItemTAndC.Text = "Terms / Conditions";
            layoutItemTAndC.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutItemTAndC.TextSize = new System.Drawing.Size(102, 13);
            layoutItemTAndC.TextToControlDistance = 5;
            // 
            // layoutItemNewViewTandC
            // 
            layoutItemNewViewTandC.Control = btnManageTandC;
            layoutItemNewViewTandC.Location = new System.Drawing.Point(435, 156);
            layoutItemNewViewTandC.Name = "layoutItemNewViewTandC";
            layoutItemNewViewTandC.Size = new System.Drawing.Size(98, 26);
            layoutItemNewViewTandC.TextVisible = false;
            // 
            // layoutItemDBVendor
            // 
            layoutItemDBVendor.Control = cboDirectBillVendor;
            layoutItemDBVendor.Location = new System.Drawing.Point(0, 130);
            layoutItemDBVendor.Name = "layoutItemDBVendor";
            layoutItemDBVendor.Size = new System.Drawing.Size(533, 26);
            layoutItemDBVendor.Text = "Direct Bill Vendor";
            layoutItemDBVendor.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutItemDBVendor.TextSize = new System.Drawing.Size(102, 13);
            layoutItemDBVendor.TextToControlDistance = 5;
            // 
            // layoutItemSummaryPageType
            // 
            layoutItemSummaryPageType.Control = cboSummaryType;
            layoutItemSummaryPageType.Location = new System.Drawing.Point(0, 104);
            layoutItemSummaryPageType.Name = "layoutItemSummaryPageType";
            layoutItemSummaryPageType.Size = new System.Drawing.Size(435, 26);
            layoutItemSummaryPageType.Text = "Summary Page Type";
            layoutItemSummaryPageType.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutItemSummaryPageType.TextSize = new System.Drawing.Size(102, 13);
            layoutItemSummaryPageType.TextToControlDistance = 5;
            // 
            // layoutItemPreparedFor
            // 
            layoutItemPreparedFor.Control = txtPreparedFor;
            layoutItemPreparedFor.Location = new System.Drawing.Point(0, 52);
            layoutItemPreparedFor.Name = "layoutItemPreparedFor";
            layoutItemPreparedFor.Size = new System.Drawing.Size(533, 26);
            layoutItemPreparedFor.Text = "Prepared For";
            layoutItemPreparedFor.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutItemPreparedFor.TextSize = new System.Drawing.Size(102, 13);
            layoutItemPreparedFor.TextToControlDistance = 5;
            // 
            // layoutItemTitle
            // 
            layoutItemTitle.Control = txtCoverPageTitle;
            layoutItemTitle.CustomizationFormText = "Cover Page Title";
            layoutItemTitle.Location = new System.Drawing.Point(0, 26);
            layoutItemTitle.Name = "layoutItemTitle";
            layoutItemTitle.Size = new System.Drawing.Size(435, 26);
            layoutItemTitle.Text = "Cover Page Title";
            layoutItemTitle.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutItemTitle.TextSize = new System.Drawing.Size(102, 13);
            layoutItemTitle.TextToControlDistance = 5;
            // 
            // layoutItemQuoteName
            // 
            layoutItemQuoteName.Control = txtQuoteName;
            layoutItemQuoteName.CustomizationFormText = "Quote Name";
            layoutItemQuoteName.Location = new System.Drawing.Point(0, 0);
            layoutItemQuoteName.Name = "layoutItemQuoteName";
            layoutItemQuoteName.Size = new System.Drawing.Size(533, 26);
            layoutItemQuoteName.Text = "Quote Name";
            layoutItemQuoteName.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutItemQuoteName.TextSize = new System.Drawing.Size(102, 13);
            layoutItemQuoteName.TextToControlDistance = 5;
            // 
            // layoutItemShowCover
            // 
            layoutItemShowCover.Control = chkShowQuoteCoverPage;
            layoutItemShowCover.Location = new System.Drawing.Point(435, 26);
            layoutItemShowCover.Name = "layoutItemShowCover";
            layoutItemShowCover.Size = new System.Drawing.Size(98, 26);
            layoutItemShowCover.TextVisible = false;
            // 
            // layoutItemShowSummary
            // 
            layoutItemShowSummary.Control = chkShowSummaryPage;
            layoutItemShowSummary.Location = new System.Drawing.Point(435, 104);
            layoutItemShowSummary.Name = "layoutItemShowSummary";
            layoutItemShowSummary.Size = new System.Drawing.Size(98, 26);
            layoutItemShowSummary.TextVisible = false;
            // 
            // layoutGroupDepositNote
            // 
            layoutGroupDepositNote.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupDepositNote.CaptionImageOptions.SvgImage");
            layoutGroupDepositNote.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupDepositNote.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnBuilder", -1) });
            layoutGroupDepositNote.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupDepositNote.Items.AddRange(new LayoutControlItem[] { layoutItemDepositNote });
            layoutGroupDepositNote.Location = new System.Drawing.Point(389, 273);
            layoutGroupDepositNote.Name = "layoutGroupDepositNote";
            layoutGroupDepositNote.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupDepositNote.Size = new System.Drawing.Size(263, 198);
            layoutGroupDepositNote.Text = "Deposit Note";
            layoutGroupDepositNote.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupDepositNote_CustomButtonClick);
            // 
            // layoutItemDepositNote
            // 
            layoutItemDepositNote.Control = txtDepositNote;
            layoutItemDepositNote.Location = new System.Drawing.Point(0, 0);
            layoutItemDepositNote.Name = "layoutItemDepositNote";
            layoutItemDepositNote.Size = new System.Drawing.Size(255, 166);
            layoutItemDepositNote.Text = "Deposit Note";
            layoutItemDepositNote.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutItemDepositNote.TextToControlDistance = 0;
            layoutItemDepositNote.TextVisible = false;
            // 
            // layoutGroupAvailableOptions
            // 
            layoutGroupAvailableOptions.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupAvailableOptions.CaptionImageOptions.SvgImage");
            layoutGroupAvailableOptions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupAvailableOptions.Items.AddRange(new LayoutControlItem[] { layoutItemAvailableOptionGrid });
            layoutGroupAvailableOptions.Location = new System.Drawing.Point(389, 478);
            layoutGroupAvailableOptions.Name = "layoutGroupAvailableOptions";
            layoutGroupAvailableOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupAvailableOptions.Size = new System.Drawing.Size(541, 191);
            layoutGroupAvailableOptions.Text = "Available Options (Check to include in Quote)";
            // 
            // layoutItemAvailableOptionGrid
            // 
            layoutItemAvailableOptionGrid.Control = gridAvailableOptions;
            layoutItemAvailableOptionGrid.Location = new System.Drawing.Point(0, 0);
            layoutItemAvailableOptionGrid.Name = "layoutItemAvailableOptionGrid";
            layoutItemAvailableOptionGrid.Size = new System.Drawing.Size(535, 161);
            layoutItemAvailableOptionGrid.TextVisible = false;
            // 
            // layoutGroupSignOffNote
            // 
            layoutGroupSignOffNote.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupSignOffNote.CaptionImageOptions.SvgImage");
            layoutGroupSignOffNote.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions5.SvgImage")));
            buttonImageOptions5.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupSignOffNote.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnBuilder", -1) });
            layoutGroupSignOffNote.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupSignOffNote.Items.AddRange(new LayoutControlItem[] { layoutItemSignOffNote });
            layoutGroupSignOffNote.Location = new System.Drawing.Point(664, 273);
            layoutGroupSignOffNote.Name = "layoutGroupSignOffNote";
            layoutGroupSignOffNote.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupSignOffNote.Size = new System.Drawing.Size(266, 198);
            layoutGroupSignOffNote.Text = "Sign-Off Note";
            layoutGroupSignOffNote.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupSignOffNote_CustomButtonClick);
            // 
            // layoutItemSignOffNote
            // 
            layoutItemSignOffNote.Control = txtSignOffNote;
            layoutItemSignOffNote.Location = new System.Drawing.Point(0, 0);
            layoutItemSignOffNote.Name = "layoutItemSignOffNote";
            layoutItemSignOffNote.Size = new System.Drawing.Size(258, 166);
            layoutItemSignOffNote.Text = "Sign-Off Note";
            layoutItemSignOffNote.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutItemSignOffNote.TextToControlDistance = 0;
            layoutItemSignOffNote.TextVisible = false;
            // 
            // splitterItem2
            // 
            splitterItem2.Location = new System.Drawing.Point(652, 273);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new System.Drawing.Size(12, 198);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.Location = new System.Drawing.Point(389, 471);
            emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 7);
            emptySpaceItem5.MinSize = new System.Drawing.Size(7, 7);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(541, 7);
            emptySpaceItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.Location = new System.Drawing.Point(389, 266);
            emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 7);
            emptySpaceItem6.MinSize = new System.Drawing.Size(7, 7);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(541, 7);
            emptySpaceItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(0, 473);
            emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 7);
            emptySpaceItem4.MinSize = new System.Drawing.Size(7, 7);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(373, 7);
            emptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // LayoutControlGroup2
            // 
            LayoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { SplitterItem1, layoutItemAltScope });
            LayoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup2.Name = "LayoutControlGroup2";
            LayoutControlGroup2.Size = new System.Drawing.Size(930, 669);
            LayoutControlGroup2.Text = "Alternate Scope (Summary Description)";
            // 
            // SplitterItem1
            // 
            SplitterItem1.Location = new System.Drawing.Point(0, 657);
            SplitterItem1.Name = "SplitterItem1";
            SplitterItem1.Size = new System.Drawing.Size(930, 12);
            // 
            // layoutItemAltScope
            // 
            layoutItemAltScope.Control = pnlAltScope;
            layoutItemAltScope.Location = new System.Drawing.Point(0, 0);
            layoutItemAltScope.Name = "layoutItemAltScope";
            layoutItemAltScope.Size = new System.Drawing.Size(930, 657);
            layoutItemAltScope.TextVisible = false;
            // 
            // LayoutControlGroup5
            // 
            LayoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { layoutItemHeader });
            LayoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup5.Name = "LayoutControlGroup5";
            LayoutControlGroup5.Size = new System.Drawing.Size(930, 669);
            LayoutControlGroup5.Text = "Header";
            // 
            // layoutItemHeader
            // 
            layoutItemHeader.Control = pnlHeader;
            layoutItemHeader.Location = new System.Drawing.Point(0, 0);
            layoutItemHeader.Name = "layoutItemHeader";
            layoutItemHeader.Size = new System.Drawing.Size(930, 669);
            layoutItemHeader.TextVisible = false;
            // 
            // LayoutControlGroup6
            // 
            LayoutControlGroup6.Items.AddRange(new BaseLayoutItem[] { layoutItemFooter });
            LayoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup6.Name = "LayoutControlGroup6";
            LayoutControlGroup6.Size = new System.Drawing.Size(930, 669);
            LayoutControlGroup6.Text = "Footer";
            // 
            // layoutGroupTagSettings
            // 
            layoutGroupTagSettings.Items.AddRange(new BaseLayoutItem[] { labelTagUseHeader, labelTagCaptionHeader, layoutItemShowTag1, layoutItemTag1Caption, layoutItemShowTag2, layoutItemTag2Caption, layoutItemShowTag3, layoutItemTag3Caption, layoutItemShowTag4, layoutItemTag4Caption, layoutItemShowTag5, layoutItemTag5Caption, labelTagInfo, emptySpaceTagSettings });
            layoutGroupTagSettings.Location = new System.Drawing.Point(0, 0);
            layoutGroupTagSettings.Name = "layoutGroupTagSettings";
            layoutGroupTagSettings.Size = new System.Drawing.Size(930, 669);
            layoutGroupTagSettings.Text = "Tag Settings";
            // 
            // labelTagUseHeader
            // 
            labelTagUseHeader.AllowHotTrack = false;
            labelTagUseHeader.Location = new System.Drawing.Point(0, 0);
            labelTagUseHeader.Name = "labelTagUseHeader";
            labelTagUseHeader.Size = new System.Drawing.Size(200, 17);
            labelTagUseHeader.Text = "Use  /  Tag Field";
            labelTagUseHeader.TextAlignMode = TextAlignModeItem.AutoSize;
            // 
            // labelTagCaptionHeader
            // 
            labelTagCaptionHeader.AllowHotTrack = false;
            labelTagCaptionHeader.Location = new System.Drawing.Point(200, 0);
            labelTagCaptionHeader.Name = "labelTagCaptionHeader";
            labelTagCaptionHeader.Size = new System.Drawing.Size(730, 17);
            labelTagCaptionHeader.Text = "Caption";
            labelTagCaptionHeader.TextAlignMode = TextAlignModeItem.AutoSize;
            // 
            // layoutItemShowTag1
            // 
            layoutItemShowTag1.Control = chkShowTag1;
            layoutItemShowTag1.Location = new System.Drawing.Point(0, 17);
            layoutItemShowTag1.Name = "layoutItemShowTag1";
            layoutItemShowTag1.Size = new System.Drawing.Size(200, 24);
            layoutItemShowTag1.TextSize = new System.Drawing.Size(0, 0);
            layoutItemShowTag1.TextVisible = false;
            // 
            // layoutItemTag1Caption
            // 
            layoutItemTag1Caption.Control = txtTag1Caption;
            layoutItemTag1Caption.Location = new System.Drawing.Point(200, 17);
            layoutItemTag1Caption.Name = "layoutItemTag1Caption";
            layoutItemTag1Caption.Size = new System.Drawing.Size(730, 24);
            layoutItemTag1Caption.TextSize = new System.Drawing.Size(0, 0);
            layoutItemTag1Caption.TextVisible = false;
            // 
            // layoutItemShowTag2
            // 
            layoutItemShowTag2.Control = chkShowTag2;
            layoutItemShowTag2.Location = new System.Drawing.Point(0, 41);
            layoutItemShowTag2.Name = "layoutItemShowTag2";
            layoutItemShowTag2.Size = new System.Drawing.Size(200, 24);
            layoutItemShowTag2.TextSize = new System.Drawing.Size(0, 0);
            layoutItemShowTag2.TextVisible = false;
            // 
            // layoutItemTag2Caption
            // 
            layoutItemTag2Caption.Control = txtTag2Caption;
            layoutItemTag2Caption.Location = new System.Drawing.Point(200, 41);
            layoutItemTag2Caption.Name = "layoutItemTag2Caption";
            layoutItemTag2Caption.Size = new System.Drawing.Size(730, 24);
            layoutItemTag2Caption.TextSize = new System.Drawing.Size(0, 0);
            layoutItemTag2Caption.TextVisible = false;
            // 
            // layoutItemShowTag3
            // 
            layoutItemShowTag3.Control = chkShowTag3;
            layoutItemShowTag3.Location = new System.Drawing.Point(0, 65);
            layoutItemShowTag3.Name = "layoutItemShowTag3";
            layoutItemShowTag3.Size = new System.Drawing.Size(200, 24);
            layoutItemShowTag3.TextSize = new System.Drawing.Size(0, 0);
            layoutItemShowTag3.TextVisible = false;
            // 
            // layoutItemTag3Caption
            // 
            layoutItemTag3Caption.Control = txtTag3Caption;
            layoutItemTag3Caption.Location = new System.Drawing.Point(200, 65);
            layoutItemTag3Caption.Name = "layoutItemTag3Caption";
            layoutItemTag3Caption.Size = new System.Drawing.Size(730, 24);
            layoutItemTag3Caption.TextSize = new System.Drawing.Size(0, 0);
            layoutItemTag3Caption.TextVisible = false;
            // 
            // layoutItemShowTag4
            // 
            layoutItemShowTag4.Control = chkShowTag4;
            layoutItemShowTag4.Location = new System.Drawing.Point(0, 89);
            layoutItemShowTag4.Name = "layoutItemShowTag4";
            layoutItemShowTag4.Size = new System.Drawing.Size(200, 24);
            layoutItemShowTag4.TextSize = new System.Drawing.Size(0, 0);
            layoutItemShowTag4.TextVisible = false;
            // 
            // layoutItemTag4Caption
            // 
            layoutItemTag4Caption.Control = txtTag4Caption;
            layoutItemTag4Caption.Location = new System.Drawing.Point(200, 89);
            layoutItemTag4Caption.Name = "layoutItemTag4Caption";
            layoutItemTag4Caption.Size = new System.Drawing.Size(730, 24);
            layoutItemTag4Caption.TextSize = new System.Drawing.Size(0, 0);
            layoutItemTag4Caption.TextVisible = false;
            // 
            // layoutItemShowTag5
            // 
            layoutItemShowTag5.Control = chkShowTag5;
            layoutItemShowTag5.Location = new System.Drawing.Point(0, 113);
            layoutItemShowTag5.Name = "layoutItemShowTag5";
            layoutItemShowTag5.Size = new System.Drawing.Size(200, 24);
            layoutItemShowTag5.TextSize = new System.Drawing.Size(0, 0);
            layoutItemShowTag5.TextVisible = false;
            // 
            // layoutItemTag5Caption
            // 
            layoutItemTag5Caption.Control = txtTag5Caption;
            layoutItemTag5Caption.Location = new System.Drawing.Point(200, 113);
            layoutItemTag5Caption.Name = "layoutItemTag5Caption";
            layoutItemTag5Caption.Size = new System.Drawing.Size(730, 24);
            layoutItemTag5Caption.TextSize = new System.Drawing.Size(0, 0);
            layoutItemTag5Caption.TextVisible = false;
            // 
            // labelTagInfo
            // 
            labelTagInfo.AllowHotTrack = false;
            labelTagInfo.Location = new System.Drawing.Point(0, 137);
            labelTagInfo.Name = "labelTagInfo";
            labelTagInfo.Size = new System.Drawing.Size(930, 17);
            labelTagInfo.Text = "Tags print under each line item on Line Item quotes. They are always hidden on Ph" +
    "ase quotes.";
            labelTagInfo.TextAlignMode = TextAlignModeItem.AutoSize;
            // 
            // emptySpaceTagSettings
            // 
            emptySpaceTagSettings.AllowHotTrack = false;
            emptySpaceTagSettings.Location = new System.Drawing.Point(0, 154);
            emptySpaceTagSettings.Name = "emptySpaceTagSettings";
            emptySpaceTagSettings.Size = new System.Drawing.Size(930, 515);
            emptySpaceTagSettings.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemFooter
            // 
            layoutItemFooter.Control = pnlFooter;
            layoutItemFooter.Location = new System.Drawing.Point(0, 0);
            layoutItemFooter.Name = "layoutItemFooter";
            layoutItemFooter.Size = new System.Drawing.Size(930, 669);
            layoutItemFooter.TextVisible = false;
            // 
            // LayoutControlGroup7
            // 
            LayoutControlGroup7.Items.AddRange(new BaseLayoutItem[] { LayoutControlItem65, EmptySpaceItem8, layoutItemOpenResponseXML, layoutItemOpenSubmittedXML });
            LayoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroup7.Name = "LayoutControlGroup7";
            LayoutControlGroup7.Size = new System.Drawing.Size(930, 669);
            LayoutControlGroup7.Text = "MFG Pricing Request History";
            // 
            // LayoutControlItem65
            // 
            LayoutControlItem65.Control = gridWebServiceSubmissions;
            LayoutControlItem65.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem65.Name = "LayoutControlItem65";
            LayoutControlItem65.Size = new System.Drawing.Size(930, 643);
            LayoutControlItem65.TextVisible = false;
            // 
            // EmptySpaceItem8
            // 
            EmptySpaceItem8.Location = new System.Drawing.Point(0, 643);
            EmptySpaceItem8.Name = "EmptySpaceItem8";
            EmptySpaceItem8.Size = new System.Drawing.Size(464, 26);
            // 
            // layoutItemOpenResponseXML
            // 
            layoutItemOpenResponseXML.Control = btnOpenResponseXML;
            layoutItemOpenResponseXML.Location = new System.Drawing.Point(464, 643);
            layoutItemOpenResponseXML.Name = "layoutItemOpenResponseXML";
            layoutItemOpenResponseXML.Size = new System.Drawing.Size(231, 26);
            layoutItemOpenResponseXML.TextVisible = false;
            // 
            // layoutItemOpenSubmittedXML
            // 
            layoutItemOpenSubmittedXML.Control = btnOpenSubmittedXML;
            layoutItemOpenSubmittedXML.Location = new System.Drawing.Point(695, 643);
            layoutItemOpenSubmittedXML.Name = "layoutItemOpenSubmittedXML";
            layoutItemOpenSubmittedXML.Size = new System.Drawing.Size(235, 26);
            layoutItemOpenSubmittedXML.TextVisible = false;
            // 
            // layoutItemSaveAndImport
            // 
            layoutItemSaveAndImport.Control = btnSaveAndImport;
            layoutItemSaveAndImport.Location = new System.Drawing.Point(531, 753);
            layoutItemSaveAndImport.Name = "layoutItemSaveAndImport";
            layoutItemSaveAndImport.Size = new System.Drawing.Size(137, 26);
            layoutItemSaveAndImport.TextVisible = false;
            layoutItemSaveAndImport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemSaveAndEdit
            // 
            layoutItemSaveAndEdit.Control = btnSaveAndEditParts;
            layoutItemSaveAndEdit.Location = new System.Drawing.Point(668, 753);
            layoutItemSaveAndEdit.Name = "layoutItemSaveAndEdit";
            layoutItemSaveAndEdit.Size = new System.Drawing.Size(137, 26);
            layoutItemSaveAndEdit.TextVisible = false;
            layoutItemSaveAndEdit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // CheckEdit61
            // 
            CheckEdit61.Location = new System.Drawing.Point(36, 335);
            CheckEdit61.Name = "CheckEdit61";
            CheckEdit61.Properties.Caption = "CheckEdit6";
            CheckEdit61.Size = new System.Drawing.Size(75, 19);
            CheckEdit61.TabIndex = 22;
            // 
            // CheckEdit81
            // 
            CheckEdit81.Location = new System.Drawing.Point(36, 381);
            CheckEdit81.Name = "CheckEdit81";
            CheckEdit81.Properties.Caption = "CheckEdit8";
            CheckEdit81.Size = new System.Drawing.Size(75, 19);
            CheckEdit81.TabIndex = 20;
            // 
            // CheckEdit51
            // 
            CheckEdit51.Location = new System.Drawing.Point(36, 312);
            CheckEdit51.Name = "CheckEdit51";
            CheckEdit51.Properties.Caption = "CheckEdit5";
            CheckEdit51.Size = new System.Drawing.Size(75, 19);
            CheckEdit51.TabIndex = 21;
            // 
            // CheckEdit41
            // 
            CheckEdit41.Location = new System.Drawing.Point(36, 289);
            CheckEdit41.Name = "CheckEdit41";
            CheckEdit41.Properties.Caption = "CheckEdit4";
            CheckEdit41.Size = new System.Drawing.Size(75, 19);
            CheckEdit41.TabIndex = 18;
            // 
            // LayoutControlItem32
            // 
            LayoutControlItem32.Control = txtQuoteName;
            LayoutControlItem32.Location = new System.Drawing.Point(391, 0);
            LayoutControlItem32.Name = "LayoutControlItem32";
            LayoutControlItem32.Size = new System.Drawing.Size(508, 24);
            LayoutControlItem32.TextAlignMode = TextAlignModeItem.AutoSize;
            LayoutControlItem32.TextSize = new System.Drawing.Size(102, 13);
            LayoutControlItem32.TextToControlDistance = 5;
            // 
            // EMWebServiceSubmssionBindingSource
            // 
            EMWebServiceSubmssionBindingSource.DataSource = typeof(jalvoTec.BusinessObjects.EMWebServiceSubmssion);
            // 
            // spellChecker1
            // 
            spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            spellChecker1.ParentContainer = this;
            spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.OnDemand;
            // 
            // CheckEdit31
            // 
            CheckEdit31.Location = new System.Drawing.Point(36, 266);
            CheckEdit31.Name = "CheckEdit31";
            CheckEdit31.Properties.Caption = "CheckEdit3";
            CheckEdit31.Size = new System.Drawing.Size(75, 28);
            CheckEdit31.TabIndex = 17;
            // 
            // QuoteSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Controls.Add(LayoutControlQuoteSettings);
            Name = "QuoteSettings";
            Size = new System.Drawing.Size(962, 799);
            Load += (sender, e) => SetupBindings(null, ParentBOMWindow);
            ((System.ComponentModel.ISupportInitialize)LayoutControlQuoteSettings).EndInit();
            LayoutControlQuoteSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtInstallAtAttention.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EMQuoteBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlAltScope).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlFooter).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridAvailableOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvAvailableOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkOptionGridCurrent).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridPaymentSchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewQuotePaymentSchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowMFGOnLineItems.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTag1Caption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTag2Caption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTag3Caption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTag4Caption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTag5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTag5Caption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPrintFooterSeparately.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTaxOnEachLine.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAddCustInitialsToFooter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowOptionNames.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowPhaseNames.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowPhaseTotals.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPreferFooterAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowPartNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowDiscList.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowBaseItemsTotal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkOptionalItemsTotalled.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHideBOMItemPictures.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)radioQuotePrintType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPreparedFor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCoverPageTitle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtQuoteName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowQuoteCoverPage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowSummaryPage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtExpiresOn.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtExpiresOn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDepositPercentage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesperson.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSummaryType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDirectBillVendor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTermsAndConditions.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTermsOfSale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDepositInvoiceType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridWebServiceSubmissions).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvWebServiceSubmissions).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSubsGridURL).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboQuoteTemplate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EMQuoteSettingsTemplateBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDepositNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSignOffNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBillTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBillTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBillToAttention.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboShipTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtShipTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtShipToAttention.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboInstallAt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInstallAt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDeliverTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDeliverTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDeliverToAttention.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemQuoteTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveAndPrint).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddQuoteTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEditQuoteTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDeleteQuoteTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblQuoteNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblQuoteTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblSplitter).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedGroupQuoteSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutGroupQuoteOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutGroupPrintTypeOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCompanies).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTabbedCompanies).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupBillTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBillToInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBillTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBillToAttention).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupShipTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShipTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShipToInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShipToAttn).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupDeliverTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDeliverTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDelivertoInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDeliverToAttention).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInstallAt).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInstallAt).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInstallAtInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInstallAtAttention).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupPrintOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowPartNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowDiscList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowOptionNames).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowPhaseTotals).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowPhaseNames).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPreferFooterAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBaseTotalled).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptionalTotalled).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemHideBOMPics).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSeperateFooter).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTaxEachLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemFooterCustInitials).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMFGOnLines).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemQuotePrintType).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupPaymentSchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPaymentScheduleGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupPrimaryInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesperson).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem47).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemExpiresOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDepositPercent).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDepositInvType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTermsOfSale).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTAndC).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNewViewTandC).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDBVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSummaryPageType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPreparedFor).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemQuoteName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowCover).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowSummary).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupDepositNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDepositNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAvailableOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAvailableOptionGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSignOffNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSignOffNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)SplitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAltScope).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTagSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag1Caption).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag2Caption).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag3Caption).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag4Caption).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowTag5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTag5Caption).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelTagUseHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelTagCaptionHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelTagInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceTagSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemFooter).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup7).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem65).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOpenResponseXML).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOpenSubmittedXML).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveAndImport).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveAndEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit61.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit81.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit51.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit41.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem32).EndInit();
            ((System.ComponentModel.ISupportInitialize)EMWebServiceSubmssionBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)StyleController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidator).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEdit31.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
