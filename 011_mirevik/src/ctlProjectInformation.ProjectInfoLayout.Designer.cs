namespace mirevik
{
    public partial class ctlProjectInformation : DevExpress.XtraEditors.XtraUserControl
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlProjectInformation));
            
            txtApproxProfit.Properties.DisplayFormat.FormatString = "C2";
            txtApproxProfit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtApproxProfit.Properties.EditFormat.FormatString = "c2";
            txtApproxProfit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtApproxProfit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtApproxProfit_Properties_ButtonClick);
            txtApproxProfit.Size = new System.Drawing.Size(245, 32);
            txtApproxProfit.StyleController = layoutControlProjectInfoMain;
            txtApproxProfit.TabIndex = 173;
            txtApproxProfit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtApproxProfit_KeyPress);
            
            txtApproxValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", EMProjectBindingSource, "ApproxValue", true));
            txtApproxValue.EditValue = "0";
            txtApproxValue.Location = new System.Drawing.Point(157, 345);
            txtApproxValue.Margin = new System.Windows.Forms.Padding(4);
            txtApproxValue.MenuManager = ribbonControlContacts;
            txtApproxValue.Name = "txtApproxValue";
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            editorButtonImageOptions2.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions2.SvgImage");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(12, 12);
            txtApproxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Update both the Approx Value and Approx Profit based on Active & Most Likely Quotes in the BOM. New Values will be automatically saved.", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtApproxValue.Properties.DisplayFormat.FormatString = "C2";
            txtApproxValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtApproxValue.Properties.EditFormat.FormatString = "c2";
            txtApproxValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtApproxValue.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtApproxValue_Properties_ButtonClick);
            txtApproxValue.Size = new System.Drawing.Size(245, 32);
            txtApproxValue.StyleController = layoutControlProjectInfoMain;
            txtApproxValue.TabIndex = 9;
            txtApproxValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtApproxValue_KeyPress);
            
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {layoutGroupInfo, layoutGroupAdditionalDetails, splitterItemScopeGrids, layoutGroupChart, layoutGroupEndUser, layoutGroupSales, layoutGroupOppNotes, layoutItemSave, splitterItemInfoScope, splitterItemEndUserSales, layoutItemCancelled, layoutGroupScope, emptySpaceItem3, splitterItemInfoChart, splitterItemScopeNotes, splitterItemChartEndUser});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(1986, 1177);
            Root.TextVisible = false;
            
            layoutGroupInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupInfo.CaptionImageOptions.SvgImage");
            layoutGroupInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions1.SvgImage");
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions2.Location = DevExpress.XtraEditors.ButtonPanel.ImageLocation.AfterText;
            buttonImageOptions2.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions2.SvgImage");
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { 
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Copy the Project ID to your Clipboard.", -1, true, null, true, false, true, "Copy", -1), 
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Print ", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Print the Project Information Report.", -1, true, null, true, false, true, "Print", -1)});
            layoutGroupInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {layoutItemName, layoutItemCorporateDiv, layoutItemType, layoutItemStatus, layoutItemProbability, layoutItemProjectManager, layoutItemDecisionDate, layoutItemApproxValue, layoutItemDesigner, layoutItemTouchType, layoutItemNextTouchDate, layoutItemFurnDealer, layoutItemFurnContact, layoutItemArchCompany, layoutItemArchContact, emptySpaceItem2, layoutItemInstall, layoutItemTaxExempt, layoutItemDirectBill, layoutItemRegistered, layoutItemOriginTax, emptySpaceItem5, emptySpaceItem4, emptySpaceItem9, emptySpaceItem8, emptySpaceItem7, emptySpaceItem10, emptySpaceItem13, emptySpaceItem14, emptySpaceItem15, emptySpaceItem16, emptySpaceItem17, emptySpaceItem18, emptySpaceItem20, layoutItemEstOrderDate, layoutItemEstInstallDate, emptySpaceItem1, layoutItemEstCompleteDate, layoutItemApproxProfit, layoutItemAutomations});
            layoutGroupInfo.Location = new System.Drawing.Point(0, 0);
            layoutGroupInfo.Name = "layoutGroupInfo";
            layoutGroupInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupInfo.Size = new System.Drawing.Size(1171, 486);
            layoutGroupInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupInfo.Text = "Project Information";
            layoutGroupInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupInfo_CustomButtonClick);
            
            layoutItemName.Control = txtName;
            layoutItemName.Location = new System.Drawing.Point(0, 0);
            layoutItemName.Name = "layoutItemName";
            layoutItemName.Size = new System.Drawing.Size(1169, 38);
            layoutItemName.Text = "Name";
            layoutItemName.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemCorporateDiv.Control = cboCorpDiv;
            layoutItemCorporateDiv.Location = new System.Drawing.Point(0, 38);
            layoutItemCorporateDiv.Name = "layoutItemCorporateDiv";
            layoutItemCorporateDiv.Size = new System.Drawing.Size(404, 38);
            layoutItemCorporateDiv.Text = "Corporate Division";
            layoutItemCorporateDiv.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemType.Control = cboType;
            layoutItemType.Location = new System.Drawing.Point(0, 76);
            layoutItemType.Name = "layoutItemType";
            layoutItemType.Size = new System.Drawing.Size(404, 38);
            layoutItemType.Text = "Type";
            layoutItemType.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemStatus.Control = cboStatus;
            layoutItemStatus.Location = new System.Drawing.Point(0, 114);
            layoutItemStatus.Name = "layoutItemStatus";
            layoutItemStatus.Size = new System.Drawing.Size(404, 38);
            layoutItemStatus.Text = "Status";
            layoutItemStatus.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemProbability.Control = cboProbability;
            layoutItemProbability.Location = new System.Drawing.Point(0, 152);
            layoutItemProbability.Name = "layoutItemProbability";
            layoutItemProbability.Size = new System.Drawing.Size(404, 38);
            layoutItemProbability.Text = "Probability";
            layoutItemProbability.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemProjectManager.Control = cboProjectManager;
            layoutItemProjectManager.Location = new System.Drawing.Point(0, 190);
            layoutItemProjectManager.Name = "layoutItemProjectManager";
            layoutItemProjectManager.Size = new System.Drawing.Size(404, 38);
            layoutItemProjectManager.Text = "Project Manager";
            layoutItemProjectManager.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemDecisionDate.Control = dtDecisionDate;
            layoutItemDecisionDate.Location = new System.Drawing.Point(0, 266);
            layoutItemDecisionDate.Name = "layoutItemDecisionDate";
            layoutItemDecisionDate.Size = new System.Drawing.Size(404, 38);
            layoutItemDecisionDate.Text = "Decision Date";
            layoutItemDecisionDate.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemApproxValue.Control = txtApproxValue;
            layoutItemApproxValue.Location = new System.Drawing.Point(0, 304);
            layoutItemApproxValue.Name = "layoutItemApproxValue";
            layoutItemApproxValue.Size = new System.Drawing.Size(404, 38);
            layoutItemApproxValue.Text = "Approx. Value";
            layoutItemApproxValue.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemDesigner.Control = cboDesigner;
            layoutItemDesigner.Location = new System.Drawing.Point(0, 228);
            layoutItemDesigner.Name = "layoutItemDesigner";
            layoutItemDesigner.Size = new System.Drawing.Size(404, 38);
            layoutItemDesigner.Text = "Designer";
            layoutItemDesigner.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemTouchType.Control = cboTouchType;
            layoutItemTouchType.Location = new System.Drawing.Point(422, 38);
            layoutItemTouchType.Name = "layoutItemTouchType";
            layoutItemTouchType.Size = new System.Drawing.Size(406, 38);
            layoutItemTouchType.Text = "Next Touch Type";
            layoutItemTouchType.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemNextTouchDate.Control = dtTouchDate;
            layoutItemNextTouchDate.Location = new System.Drawing.Point(422, 76);
            layoutItemNextTouchDate.Name = "layoutItemNextTouchDate";
            layoutItemNextTouchDate.Size = new System.Drawing.Size(406, 38);
            layoutItemNextTouchDate.Text = "Next Touch Date";
            layoutItemNextTouchDate.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemFurnDealer.Control = cboFurnDealer;
            layoutItemFurnDealer.Location = new System.Drawing.Point(422, 114);
            layoutItemFurnDealer.Name = "layoutItemFurnDealer";
            layoutItemFurnDealer.Size = new System.Drawing.Size(406, 38);
            layoutItemFurnDealer.Text = "Furniture Dealer";
            layoutItemFurnDealer.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemFurnContact.Control = txtFurnContact;
            layoutItemFurnContact.Location = new System.Drawing.Point(422, 152);
            layoutItemFurnContact.Name = "layoutItemFurnContact";
            layoutItemFurnContact.Size = new System.Drawing.Size(406, 38);
            layoutItemFurnContact.Text = "Furniture Contact";
            layoutItemFurnContact.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemArchCompany.Control = cboArchCompany;
            layoutItemArchCompany.Location = new System.Drawing.Point(422, 190);
            layoutItemArchCompany.Name = "layoutItemArchCompany";
            layoutItemArchCompany.Size = new System.Drawing.Size(406, 38);
            layoutItemArchCompany.Text = "Architect Company";
            layoutItemArchCompany.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemArchContact.Control = txtArchContact;
            layoutItemArchContact.Location = new System.Drawing.Point(422, 228);
            layoutItemArchContact.Name = "layoutItemArchContact";
            layoutItemArchContact.Size = new System.Drawing.Size(406, 38);
            layoutItemArchContact.Text = "Architect Contact";
            layoutItemArchContact.TextSize = new System.Drawing.Size(135, 19);
            
            emptySpaceItem2.Location = new System.Drawing.Point(404, 38);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(18, 372);
            
            layoutItemInstall.Control = chkInstall;
            layoutItemInstall.CustomizationFormText = "Install";
            layoutItemInstall.Location = new System.Drawing.Point(846, 38);
            layoutItemInstall.Name = "layoutItemInstall";
            layoutItemInstall.Size = new System.Drawing.Size(323, 34);
            layoutItemInstall.TextVisible = false;
            
            layoutItemTaxExempt.Control = chkTaxExempt;
            layoutItemTaxExempt.CustomizationFormText = "TaxExempt";
            layoutItemTaxExempt.Location = new System.Drawing.Point(846, 72);
            layoutItemTaxExempt.Name = "layoutItemTaxExempt";
            layoutItemTaxExempt.Size = new System.Drawing.Size(323, 34);
            layoutItemTaxExempt.TextVisible = false;
            
            layoutItemDirectBill.Control = chkDirectBill;
            layoutItemDirectBill.CustomizationFormText = "DirectBill";
            layoutItemDirectBill.Location = new System.Drawing.Point(846, 106);
            layoutItemDirectBill.Name = "layoutItemDirectBill";
            layoutItemDirectBill.Size = new System.Drawing.Size(323, 34);
            layoutItemDirectBill.TextVisible = false;
            
            layoutItemRegistered.Control = chkRegistered;
            layoutItemRegistered.CustomizationFormText = "Registered";
            layoutItemRegistered.Location = new System.Drawing.Point(846, 140);
            layoutItemRegistered.Name = "layoutItemRegistered";
            layoutItemRegistered.Size = new System.Drawing.Size(323, 34);
            layoutItemRegistered.TextVisible = false;
            
            layoutItemOriginTax.Control = chkOriginTax;
            layoutItemOriginTax.CustomizationFormText = "OriginTax";
            layoutItemOriginTax.Location = new System.Drawing.Point(846, 174);
            layoutItemOriginTax.Name = "layoutItemOriginTax";
            layoutItemOriginTax.Size = new System.Drawing.Size(323, 34);
            layoutItemOriginTax.TextVisible = false;
            
            emptySpaceItem5.Location = new System.Drawing.Point(828, 38);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(18, 34);
            
            emptySpaceItem4.Location = new System.Drawing.Point(828, 72);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(18, 34);
            
            emptySpaceItem9.Location = new System.Drawing.Point(828, 106);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(18, 34);
            
            emptySpaceItem8.Location = new System.Drawing.Point(828, 140);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(18, 34);
            
            emptySpaceItem7.Location = new System.Drawing.Point(828, 174);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(18, 34);
            
            emptySpaceItem10.Location = new System.Drawing.Point(846, 304);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new System.Drawing.Size(323, 38);
            
            emptySpaceItem13.Location = new System.Drawing.Point(828, 208);
            emptySpaceItem13.Name = "emptySpaceItem13";
            emptySpaceItem13.Size = new System.Drawing.Size(18, 58);
            
            emptySpaceItem14.Location = new System.Drawing.Point(828, 266);
            emptySpaceItem14.Name = "emptySpaceItem14";
            emptySpaceItem14.Size = new System.Drawing.Size(18, 76);
            
            emptySpaceItem15.Location = new System.Drawing.Point(422, 380);
            emptySpaceItem15.Name = "emptySpaceItem15";
            emptySpaceItem15.Size = new System.Drawing.Size(406, 67);
            
            emptySpaceItem16.Location = new System.Drawing.Point(846, 342);
            emptySpaceItem16.Name = "emptySpaceItem16";
            emptySpaceItem16.Size = new System.Drawing.Size(323, 105);
            
            emptySpaceItem17.Location = new System.Drawing.Point(0, 380);
            emptySpaceItem17.Name = "emptySpaceItem17";
            emptySpaceItem17.Size = new System.Drawing.Size(404, 67);
            
            emptySpaceItem18.Location = new System.Drawing.Point(828, 342);
            emptySpaceItem18.Name = "emptySpaceItem18";
            emptySpaceItem18.Size = new System.Drawing.Size(18, 105);
            
            emptySpaceItem20.Location = new System.Drawing.Point(404, 410);
            emptySpaceItem20.Name = "emptySpaceItem20";
            emptySpaceItem20.Size = new System.Drawing.Size(18, 37);
            
            layoutItemEstOrderDate.Control = dtEstOrderDate;
            layoutItemEstOrderDate.Location = new System.Drawing.Point(422, 266);
            layoutItemEstOrderDate.Name = "layoutItemEstOrderDate";
            layoutItemEstOrderDate.Size = new System.Drawing.Size(406, 38);
            layoutItemEstOrderDate.Text = "Est. Order Date";
            layoutItemEstOrderDate.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemEstInstallDate.Control = dtEstInstallDate;
            layoutItemEstInstallDate.Location = new System.Drawing.Point(422, 304);
            layoutItemEstInstallDate.Name = "layoutItemEstInstallDate";
            layoutItemEstInstallDate.Size = new System.Drawing.Size(406, 38);
            layoutItemEstInstallDate.Text = "Est. Install Date";
            layoutItemEstInstallDate.TextSize = new System.Drawing.Size(135, 19);
            
            emptySpaceItem1.Location = new System.Drawing.Point(846, 266);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(323, 38);
            
            layoutItemEstCompleteDate.Control = dtEstCompleteDate;
            layoutItemEstCompleteDate.Location = new System.Drawing.Point(422, 342);
            layoutItemEstCompleteDate.Name = "layoutItemEstCompleteDate";
            layoutItemEstCompleteDate.Size = new System.Drawing.Size(406, 38);
            layoutItemEstCompleteDate.Text = "Est. Complete Date";
            layoutItemEstCompleteDate.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemApproxProfit.Control = txtApproxProfit;
            layoutItemApproxProfit.Location = new System.Drawing.Point(0, 342);
            layoutItemApproxProfit.Name = "layoutItemApproxProfit";
            layoutItemApproxProfit.Size = new System.Drawing.Size(404, 38);
            layoutItemApproxProfit.Text = "Approx. Profit";
            layoutItemApproxProfit.TextSize = new System.Drawing.Size(135, 19);
            
            layoutItemAutomations.Control = chkUseAutomations;
            layoutItemAutomations.Location = new System.Drawing.Point(846, 208);
            layoutItemAutomations.Name = "layoutItemAutomations";
            layoutItemAutomations.Size = new System.Drawing.Size(323, 58);
            layoutItemAutomations.TextVisible = false;
            layoutItemAutomations.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            
            layoutGroupAdditionalDetails.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupAdditionalDetails.CaptionImageOptions.SvgImage");
            layoutGroupAdditionalDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions3.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions3.SvgImage");
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupAdditionalDetails.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnFullscreen", -1) });
            layoutGroupAdditionalDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupAdditionalDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {layoutItemTabControl});
            layoutGroupAdditionalDetails.Location = new System.Drawing.Point(0, 807);
            layoutGroupAdditionalDetails.Name = "layoutGroupAdditionalDetails";
            layoutGroupAdditionalDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupAdditionalDetails.Size = new System.Drawing.Size(1986, 370);
            layoutGroupAdditionalDetails.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupAdditionalDetails.Text = "Additional Details";
            layoutGroupAdditionalDetails.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupAdditionalDetails_CustomButtonClick);
            
            layoutItemTabControl.Control = tabControlMain;
            layoutItemTabControl.CustomizationFormText = "TabControl";
            layoutItemTabControl.Location = new System.Drawing.Point(0, 0);
            layoutItemTabControl.Name = "layoutItemTabControl";
            layoutItemTabControl.Size = new System.Drawing.Size(1984, 331);
            layoutItemTabControl.TextVisible = false;
            
            splitterItemScopeGrids.Location = new System.Drawing.Point(0, 789);
            splitterItemScopeGrids.Name = "splitterItemScopeGrids";
            splitterItemScopeGrids.Size = new System.Drawing.Size(1986, 18);
            
            layoutGroupChart.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupChart.CaptionImageOptions.SvgImage");
            layoutGroupChart.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions4.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions4.SvgImage");
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupChart.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", false, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Refresh the Quote to Cash chart.", -1, true, null, true, false, true, null, -1) });
            layoutGroupChart.CustomizationFormText = "Chart Group";
            layoutGroupChart.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupChart.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {layoutItemChart});
            layoutGroupChart.Location = new System.Drawing.Point(1189, 0);
            layoutGroupChart.Name = "layoutGroupChart";
            layoutGroupChart.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupChart.Size = new System.Drawing.Size(797, 485);
            layoutGroupChart.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupChart.Text = "Quote to Cash";
            layoutGroupChart.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupChart_CustomButtonClick);
            
            layoutItemChart.Control = chartDollarInfo;
            layoutItemChart.CustomizationFormText = "Chart";
            layoutItemChart.Location = new System.Drawing.Point(0, 0);
            layoutItemChart.Name = "layoutItemChart";
            layoutItemChart.Size = new System.Drawing.Size(795, 447);
            layoutItemChart.TextVisible = false;
            
            layoutGroupEndUser.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupEndUser.CaptionImageOptions.SvgImage");
            layoutGroupEndUser.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions5.Location = DevExpress.XtraEditors.ButtonPanel.ImageLocation.AfterText;
            buttonImageOptions5.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions5.SvgImage");
            buttonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions6.Location = DevExpress.XtraEditors.ButtonPanel.ImageLocation.AfterText;
            buttonImageOptions6.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions6.SvgImage");
            buttonImageOptions6.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupEndUser.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { 
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Copy", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Copy the Company Name / Address information to your clipboard.", -1, true, null, true, false, true, null, -1), 
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Open", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Open the End User Company Record.", -1, true, null, true, false, true, null, -1)});
            layoutGroupEndUser.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupEndUser.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {layoutItemEndUserInfo, layoutItemEndUser});
            layoutGroupEndUser.Location = new System.Drawing.Point(1189, 503);
            layoutGroupEndUser.Name = "layoutGroupEndUser";
            layoutGroupEndUser.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupEndUser.Size = new System.Drawing.Size(394, 286);
            layoutGroupEndUser.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupEndUser.Text = "End User";
            layoutGroupEndUser.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupEndUser_CustomButtonClick);
            
            layoutItemEndUserInfo.Control = txtEndUser;
            layoutItemEndUserInfo.CustomizationFormText = "EndUserInfo";
            layoutItemEndUserInfo.Location = new System.Drawing.Point(0, 38);
            layoutItemEndUserInfo.Name = "layoutItemEndUserInfo";
            layoutItemEndUserInfo.Size = new System.Drawing.Size(390, 207);
            layoutItemEndUserInfo.TextVisible = false;
            
            layoutItemEndUser.Control = cboEndUser;
            layoutItemEndUser.CustomizationFormText = "EndUser";
            layoutItemEndUser.Location = new System.Drawing.Point(0, 0);
            layoutItemEndUser.Name = "layoutItemEndUser";
            layoutItemEndUser.Size = new System.Drawing.Size(390, 38);
            layoutItemEndUser.TextVisible = false;
            
            layoutGroupSales.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupSales.CaptionImageOptions.SvgImage");
            layoutGroupSales.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions7.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions7.SvgImage");
            buttonImageOptions7.SvgImageSize = new System.Drawing.Size(20, 20);
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Assign Sales Teams";
            toolTipItem8.Text = resources.GetString("toolTipItem8.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem8);
            layoutGroupSales.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Assign Sales Teams", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnAssignSalesTeams", -1) });
            layoutGroupSales.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupSales.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {layoutItemSales});
            layoutGroupSales.Location = new System.Drawing.Point(1601, 503);
            layoutGroupSales.Name = "layoutGroupSales";
            layoutGroupSales.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupSales.Size = new System.Drawing.Size(385, 286);
            layoutGroupSales.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupSales.Text = "Salespeople";
            layoutGroupSales.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupSales_CustomButtonClick);
            
            layoutItemSales.Control = pnlSales;
            layoutItemSales.CustomizationFormText = "Sales";
            layoutItemSales.Location = new System.Drawing.Point(0, 0);
            layoutItemSales.Name = "layoutItemSales";
            layoutItemSales.Size = new System.Drawing.Size(383, 247);
            layoutItemSales.TextVisible = false;
            
            layoutGroupOppNotes.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupOppNotes.CaptionImageOptions.SvgImage");
            layoutGroupOppNotes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions9 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions8.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions8.SvgImage");
            buttonImageOptions8.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions9.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions9.SvgImage");
            buttonImageOptions9.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupOppNotes.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { 
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Scope Builder", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnScopeBuilder", -1), 
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions9, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnFullscreen", -1)});
            layoutGroupOppNotes.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupOppNotes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {layoutItemOppNotes});
            layoutGroupOppNotes.Location = new System.Drawing.Point(595, 552);
            layoutGroupOppNotes.Name = "layoutGroupOppNotes";
            layoutGroupOppNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupOppNotes.Size = new System.Drawing.Size(576, 195);
            layoutGroupOppNotes.Text = "Opportunity Notes";
            layoutGroupOppNotes.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupOppNotes_CustomButtonClick);
            
            layoutItemOppNotes.Control = txtOppNotes;
            layoutItemOppNotes.Location = new System.Drawing.Point(0, 0);
            layoutItemOppNotes.Name = "layoutItemOppNotes";
            layoutItemOppNotes.Size = new System.Drawing.Size(566, 148);
            layoutItemOppNotes.Text = "Opportunity Notes";
            layoutItemOppNotes.TextVisible = false;
            
            layoutItemSave.Control = btnSave;
            layoutItemSave.Location = new System.Drawing.Point(1028, 747);
            layoutItemSave.Name = "layoutItemSave";
            layoutItemSave.Size = new System.Drawing.Size(143, 42);
            layoutItemSave.TextVisible = false;
            
            splitterItemInfoScope.Location = new System.Drawing.Point(0, 486);
            splitterItemInfoScope.Name = "splitterItemInfoScope";
            splitterItemInfoScope.Size = new System.Drawing.Size(1171, 18);
            
            splitterItemEndUserSales.Location = new System.Drawing.Point(1583, 503);
            splitterItemEndUserSales.Name = "splitterItemEndUserSales";
            splitterItemEndUserSales.Size = new System.Drawing.Size(18, 286);
            
            layoutItemCancelled.AppearanceItemCaptionDisabled.BackColor = System.Drawing.Color.Firebrick;
            layoutItemCancelled.AppearanceItemCaptionDisabled.Options.UseBackColor = true;
            layoutItemCancelled.Control = txtCancelled;
            layoutItemCancelled.Enabled = false;
            layoutItemCancelled.Location = new System.Drawing.Point(0, 504);
            layoutItemCancelled.Name = "layoutItemCancelled";
            layoutItemCancelled.Size = new System.Drawing.Size(1171, 48);
            layoutItemCancelled.TextVisible = false;
            layoutItemCancelled.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            
            layoutGroupScope.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupScope.CaptionImageOptions.SvgImage");
            layoutGroupScope.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions10 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions11 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions10.Location = DevExpress.XtraEditors.ButtonPanel.ImageLocation.AfterText;
            buttonImageOptions10.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions10.SvgImage");
            buttonImageOptions10.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions11.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions11.SvgImage");
            buttonImageOptions11.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupScope.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { 
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Scope Builder", true, buttonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnScopeBuilder", -1), 
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions11, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnFullscreen", -1)});
            layoutGroupScope.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupScope.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {layoutItemScope});
            layoutGroupScope.Location = new System.Drawing.Point(0, 552);
            layoutGroupScope.Name = "layoutGroupScope";
            layoutGroupScope.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupScope.Size = new System.Drawing.Size(577, 195);
            layoutGroupScope.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupScope.Text = "Scope of Work";
            layoutGroupScope.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupScope_CustomButtonClick);
            
            layoutItemScope.Control = txtScope;
            layoutItemScope.Location = new System.Drawing.Point(0, 0);
            layoutItemScope.Name = "layoutItemScope";
            layoutItemScope.Size = new System.Drawing.Size(573, 154);
            layoutItemScope.Text = "Scope of Work";
            layoutItemScope.TextLocation = DevExpress.Utils.Locations.Top;
            layoutItemScope.TextVisible = false;
            
            emptySpaceItem3.Location = new System.Drawing.Point(0, 747);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(1028, 42);
            
            splitterItemInfoChart.Location = new System.Drawing.Point(1171, 0);
            splitterItemInfoChart.Name = "splitterItemInfoChart";
            splitterItemInfoChart.Size = new System.Drawing.Size(18, 789);
            
            splitterItemScopeNotes.Location = new System.Drawing.Point(577, 552);
            splitterItemScopeNotes.Name = "splitterItemScopeNotes";
            splitterItemScopeNotes.Size = new System.Drawing.Size(18, 195);
            
            splitterItemChartEndUser.Location = new System.Drawing.Point(1189, 485);
            splitterItemChartEndUser.Name = "splitterItemChartEndUser";
            splitterItemChartEndUser.Size = new System.Drawing.Size(797, 18);
            
            emptySpaceItem6.Location = new System.Drawing.Point(0, 566);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(899, 36);
            
            saveTimer.Interval = 2000;
            saveTimer.Tick += new System.EventHandler(saveTimer_Tick);
            
            spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            
            colAOSTrackingNumber.Caption = "Tracking Number";
            colAOSTrackingNumber.FieldName = "TrackingNumber";
            colAOSTrackingNumber.MinWidth = 30;
            colAOSTrackingNumber.Name = "colAOSTrackingNumber";
            colAOSTrackingNumber.Visible = true;
            colAOSTrackingNumber.VisibleIndex = 19;
            colAOSTrackingNumber.Width = 112;
            
            AutoScaleDimensions = new System.Drawing.SizeF(9.0f, 19.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControlProjectInfoMain);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "ctlProjectInformation";
            Size = new System.Drawing.Size(1986, 1177);
            Load += new System.EventHandler(ctlProjectInformation_Load);
            ((System.ComponentModel.ISupportInitialize)viewProjOrderStatusAcks).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkOSShipped).EndInit();
        }
    }
}
