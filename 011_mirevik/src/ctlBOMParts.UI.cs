/*
 * Finishes the designer setup of the control's layout, search editors, file watcher, timer and
 * docking panels, then calls EndInit and ResumeLayout across its components.
 */
using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


namespace mirevik
{
    public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// DebuggerStepThrough makes the debugger step over this setup method instead of into it.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlBOMParts));
            var superToolTip2 = new SuperToolTip();
            var superToolTip3 = new SuperToolTip();
            var superToolTip4 = new SuperToolTip();
            // 
            // layoutItemSearch
            // 
            layoutItemSearch.Control = cboSearch;
            layoutItemSearch.Location = new Point(405, 0);
            layoutItemSearch.Name = "layoutItemSearch";
            layoutItemSearch.Size = new Size(1507, 38);
            layoutItemSearch.Text = "Search";
            layoutItemSearch.TextSize = new Size(89, 19);
            // 
            // layoutItemSearchGrid
            // 
            layoutItemSearchGrid.Control = pnlSearch;
            layoutItemSearchGrid.Location = new Point(0, 38);
            layoutItemSearchGrid.Name = "layoutControlItem1";
            layoutItemSearchGrid.Size = new Size(1912, 252);
            layoutItemSearchGrid.TextVisible = false;
            layoutItemSearchGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemGrid
            // 
            layoutItemGrid.Control = gridTemplateParts;
            layoutItemGrid.Location = new Point(0, 290);
            layoutItemGrid.Name = "layoutControlItem2";
            layoutItemGrid.Size = new Size(1912, 358);
            layoutItemGrid.TextVisible = false;
            // 
            // txtSearchDescription
            // 
            txtSearchDescription.Appearance.Options.UseTextOptions = true;
            txtSearchDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtSearchDescription.Name = "txtSearchDescription";
            txtSearchDescription.ScrollBars = ScrollBars.None;
            // 
            // txtSearchSell
            // 
            txtSearchSell.AutoHeight = false;
            txtSearchSell.MaskSettings.Set("MaskManagerType", typeof(NumericMaskManager));
            txtSearchSell.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtSearchSell.MaskSettings.Set("mask", "c");
            txtSearchSell.Name = "txtSearchSell";
            txtSearchSell.UseMaskAsDisplayFormat = true;
            // 
            // txtSearchCost
            // 
            txtSearchCost.AutoHeight = false;
            txtSearchCost.MaskSettings.Set("MaskManagerType", typeof(NumericMaskManager));
            txtSearchCost.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtSearchCost.MaskSettings.Set("mask", "c");
            txtSearchCost.Name = "txtSearchCost";
            txtSearchCost.UseMaskAsDisplayFormat = true;
            // 
            // txtSearchList
            // 
            txtSearchList.AutoHeight = false;
            txtSearchList.MaskSettings.Set("MaskManagerType", typeof(NumericMaskManager));
            txtSearchList.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtSearchList.MaskSettings.Set("mask", "c");
            txtSearchList.Name = "txtSearchList";
            txtSearchList.UseMaskAsDisplayFormat = true;
            // 
            // specFileWatcher
            // 
            specFileWatcher.EnableRaisingEvents = true;
            specFileWatcher.SynchronizingObject = this;
            specFileWatcher.Created += specFileWatcher_Created;
            // 
            // specTimer
            // 
            specTimer.Tick += specTimer_Tick;
            // 
            // dockManagerBOMParts
            // 
            dockManagerBOMParts.DockingOptions.ShowCloseButton = false;
            dockManagerBOMParts.DockingOptions.SnapMode = DevExpress.Utils.Controls.SnapMode.All;
            dockManagerBOMParts.Form = this;
            dockManagerBOMParts.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { PartsDockPanel, panelContainer1 });
            dockManagerBOMParts.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Navigation.OfficeNavigationBar", "DevExpress.XtraBars.Navigation.TileNavPane", "DevExpress.XtraBars.TabFormControl", "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl", "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl" });
            dockManagerBOMParts.ActivePanelChanged += dockManagerBOMParts_ActivePanelChanged;
            // 
            // PartsDockPanel
            // 
            PartsDockPanel.Controls.Add(dockPanel4_Container);
            var customHeaderButtonImageOptions10 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions10.SvgImage"), SvgImageColorizationMode = SvgImageColorizationMode.None, SvgImageSize = new Size(16, 16) };
            var toolTipItem20 = new ToolTipTitleItem() { ImageOptions = { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage6"), SvgImageSize = new Size(16, 16) }, Text = "Fullscreen" };
            var toolTipItem21 = new ToolTipItem() { Text = "Fullscreen this Grid and hide the others.\r\n\r\nClick again to restore the normal layout." };
            var superToolTip5 = new SuperToolTip();
            superToolTip5.Items.Add(toolTipItem20);
            superToolTip5.Items.Add(new ToolTipSeparatorItem());
            superToolTip5.Items.Add(toolTipItem21);
            var customHeaderButtonImageOptions11 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions11.SvgImage"), SvgImageColorizationMode = SvgImageColorizationMode.None, SvgImageSize = new Size(16, 16) };
            var customHeaderButtonImageOptions12 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions12.SvgImage"), SvgImageColorizationMode = SvgImageColorizationMode.None, SvgImageSize = new Size(16, 16) };
            var customHeaderButtonImageOptions13 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions13.SvgImage"), SvgImageColorizationMode = SvgImageColorizationMode.None, SvgImageSize = new Size(16, 16) };
            PartsDockPanel.CustomHeaderButtons.AddRange(new IButton[] { new CustomHeaderButton("", true, customHeaderButtonImageOptions10, ButtonStyle.PushButton, "", -1, true, superToolTip5, true, false, true, new SerializableAppearanceObject(), "btnFullscreen", -1), new CustomHeaderButton("Accept Changes", true, customHeaderButtonImageOptions11, ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, false, new SerializableAppearanceObject(), "btnApplySort", -1), new CustomHeaderButton("Cancel", true, customHeaderButtonImageOptions12, ButtonStyle.PushButton, "", -1, true, superToolTip3, true, false, false, new SerializableAppearanceObject(), "btnCancelSort", -1), new CustomHeaderButton("Edit Sort", true, customHeaderButtonImageOptions13, ButtonStyle.PushButton, "", -1, true, superToolTip4, true, false, true, new SerializableAppearanceObject(), "btnEditSort", -1) });
            PartsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            PartsDockPanel.FloatVertical = true;
            PartsDockPanel.ID = new Guid("2303d62e-784a-4bb6-80f1-3ee96d0df4d0");
            PartsDockPanel.Location = new Point(0, 376);
            PartsDockPanel.Margin = new Padding(0);
            PartsDockPanel.Name = "PartsDockPanel";
            PartsDockPanel.Options.ShowMaximizeButton = false;
            PartsDockPanel.OriginalSize = new Size(2340, 704);
            PartsDockPanel.Size = new Size(1920, 704);
            PartsDockPanel.Text = "Parts";
            PartsDockPanel.CustomButtonClick += DockPanels_CustomButtonClick;
            // 
            // dockPanel4_Container
            // 
            dockPanel4_Container.Controls.Add(layoutControlBOMParts);
            dockPanel4_Container.Location = new Point(4, 52);
            dockPanel4_Container.Name = "dockPanel4_Container";
            dockPanel4_Container.Size = new Size(1912, 648);
            dockPanel4_Container.TabIndex = 0;
            // 
            // panelContainer1
            // 
            panelContainer1.ChildPanelOrientation = DevExpress.XtraBars.Docking.LayoutOrientation.Horizontal;
            panelContainer1.Controls.Add(OptionsDockPanel);
            panelContainer1.Controls.Add(PhasesDockPanel);
            panelContainer1.Controls.Add(BOMsDockPanel);
            panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            panelContainer1.FloatVertical = true;
            panelContainer1.ID = new Guid("dd6f09c2-f561-43d1-a95e-57698409babd");
            panelContainer1.Location = new Point(0, 0);
            panelContainer1.Name = "panelContainer1";
            panelContainer1.OriginalSize = new Size(1920, 413);
            panelContainer1.Size = new Size(1920, 376);
            panelContainer1.Text = "panelContainer1";
            // 
            // OptionsDockPanel
            // 
            OptionsDockPanel.Controls.Add(dockPanel1_Container);
            var customHeaderButtonImageOptions1 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions1.SvgImage"), SvgImageColorizationMode = SvgImageColorizationMode.None, SvgImageSize = new Size(16, 16) };
            var toolTipItem = new ToolTipTitleItem() { ImageOptions = { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage"), SvgImageSize = new Size(16, 16) }, Text = "Fullscreen" };
            var toolTipItem2 = new ToolTipItem() { Text = "Fullscreen this Grid and hide the others.\r\n\r\nClick again to restore the normal layout." };
            var superToolTip = new SuperToolTip();
            superToolTip.Items.Add(toolTipItem);
            superToolTip.Items.Add(new ToolTipSeparatorItem());
            superToolTip.Items.Add(toolTipItem2);
            var customHeaderButtonImageOptions2 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions2.SvgImage"), SvgImageColorizationMode = SvgImageColorizationMode.None, SvgImageSize = new Size(16, 16) };
            var toolTipItem3 = new ToolTipTitleItem() { ImageOptions = { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage1"), SvgImageSize = new Size(16, 16) }, Text = "Apply New Sort" };
            var toolTipItem4 = new ToolTipItem() { Text = "Apply the current sort to all visible Options." };
            superToolTip2.Items.Add(toolTipItem3);
            superToolTip2.Items.Add(new ToolTipSeparatorItem());
            superToolTip2.Items.Add(toolTipItem4);
            var customHeaderButtonImageOptions3 = new CustomHeaderButtonImageOptions() { SvgImageColorizationMode = SvgImageColorizationMode.None, SvgImageSize = new Size(16, 16) };
            var toolTipItem5 = new ToolTipTitleItem() { ImageOptions = { SvgImageSize = new Size(16, 16) }, Text = "Cancel Edit Sort" };
            var toolTipItem6 = new ToolTipItem() { Text = "Cancel sorting and return to the previous sort order." };
            superToolTip3.Items.Add(toolTipItem5);
            superToolTip3.Items.Add(new ToolTipSeparatorItem());
            superToolTip3.Items.Add(toolTipItem6);
            var customHeaderButtonImageOptions4 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions4.SvgImage"), SvgImageColorizationMode = SvgImageColorizationMode.None, SvgImageSize = new Size(16, 16) };
            var toolTipItem7 = new ToolTipTitleItem() { ImageOptions = { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage2"), SvgImageSize = new Size(16, 16) }, Text = "Edit Option Sort" };
            var toolTipItem8 = new ToolTipItem() { Text = "Enable Edit Mode for Option Sort. This will allow you to\r\ndrag + drop options in the grid to automatically populate\r\nthe Sort column." };
            superToolTip4.Items.Add(toolTipItem7);
            superToolTip4.Items.Add(new ToolTipSeparatorItem());
            superToolTip4.Items.Add(toolTipItem8);
            OptionsDockPanel.CustomHeaderButtons.AddRange(new IButton[] { new CustomHeaderButton("", true, customHeaderButtonImageOptions1, ButtonStyle.PushButton, "", -1, true, superToolTip, true, false, true, new SerializableAppearanceObject(), "btnFullscreen", -1), new CustomHeaderButton("Accept Changes", true, customHeaderButtonImageOptions2, ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, false, new SerializableAppearanceObject(), "btnApplySort", -1), new CustomHeaderButton("Cancel", true, customHeaderButtonImageOptions3, ButtonStyle.PushButton, "", -1, true, superToolTip3, true, false, false, new SerializableAppearanceObject(), "btnCancelSort", -1), new CustomHeaderButton("Edit Sort", true, customHeaderButtonImageOptions4, ButtonStyle.PushButton, "", -1, true, superToolTip4, true, false, true, new SerializableAppearanceObject(), "btnEditSort", -1) });
            OptionsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            OptionsDockPanel.FloatVertical = true;
            OptionsDockPanel.ID = new Guid("cd674855-2881-4ca3-8a19-73ab77b2f4fe");
            OptionsDockPanel.Location = new Point(0, 0);
            OptionsDockPanel.Name = "OptionsDockPanel";
            OptionsDockPanel.Options.ShowMaximizeButton = false;
            OptionsDockPanel.OriginalSize = new Size(640, 362);
            OptionsDockPanel.Size = new Size(640, 376);
            OptionsDockPanel.Text = "Options";
            OptionsDockPanel.CustomButtonClick += DockPanels_CustomButtonClick;
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(gridTemplateOptions);
            dockPanel1_Container.Location = new Point(4, 49);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new Size(629, 323);
            dockPanel1_Container.TabIndex = 0;
            // 
            // PhasesDockPanel
            // 
            PhasesDockPanel.Controls.Add(dockPanel2_Container);
            var customHeaderButtonImageOptions5 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions5.SvgImage"), SvgImageColorizationMode = SvgImageColorizationMode.None, SvgImageSize = new Size(16, 16) };
            var toolTipItem14 = new ToolTipTitleItem() { ImageOptions = { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage3"), SvgImageSize = new Size(16, 16) }, Text = "Fullscreen" };
            var toolTipItem15 = new ToolTipItem() { Text = "Fullscreen this Grid and hide the others.\r\n\r\nClick again to restore the normal layout." };
            var superToolTip9 = new SuperToolTip();
            superToolTip9.Items.Add(toolTipItem14);
            superToolTip9.Items.Add(new ToolTipSeparatorItem());
            superToolTip9.Items.Add(toolTipItem15);
            var customHeaderButtonImageOptions6 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions6.SvgImage"), SvgImageColorizationMode = SvgImageColorizationMode.None, SvgImageSize = new Size(16, 16) };
            var customHeaderButtonImageOptions7 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions7.SvgImage"), SvgImageColorizationMode = SvgImageColorizationMode.None, SvgImageSize = new Size(16, 16) };
            var customHeaderButtonImageOptions8 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions8.SvgImage"), SvgImageSize = new Size(16, 16) };
            var toolTipItem16 = new ToolTipTitleItem() { ImageOptions = { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage4"), SvgImageSize = new Size(16, 16) }, Text = "Edit Sort Order" };
            var toolTipItem17 = new ToolTipItem() { Text = "Enable Edit Mode for Phase Sort. This will allow you to\r\ndrag + drop phases in the grid to automatically populate\r\nthe Sort column." };
            var superToolTip10 = new SuperToolTip();
            superToolTip10.Items.Add(toolTipItem16);
            superToolTip10.Items.Add(new ToolTipSeparatorItem());
            superToolTip10.Items.Add(toolTipItem17);
            PhasesDockPanel.CustomHeaderButtons.AddRange(new IButton[] { new CustomHeaderButton("", true, customHeaderButtonImageOptions5, ButtonStyle.PushButton, "", -1, true, superToolTip9, true, false, true, new SerializableAppearanceObject(), "btnFullscreen", -1), new CustomHeaderButton("Accept Changes", true, customHeaderButtonImageOptions6, ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, false, new SerializableAppearanceObject(), "btnApplySort", -1), new CustomHeaderButton("Cancel", true, customHeaderButtonImageOptions7, ButtonStyle.PushButton, "", -1, true, superToolTip3, true, false, false, new SerializableAppearanceObject(), "btnCancelSort", -1), new CustomHeaderButton("Edit Sort", true, customHeaderButtonImageOptions8, ButtonStyle.PushButton, "", -1, true, superToolTip10, true, false, true, new SerializableAppearanceObject(), null, -1) });
            PhasesDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            PhasesDockPanel.FloatVertical = true;
            PhasesDockPanel.ID = new Guid("b93e1f65-0839-4942-b7dd-21302ea6f964");
            PhasesDockPanel.Location = new Point(640, 0);
            PhasesDockPanel.Name = "PhasesDockPanel";
            PhasesDockPanel.Options.ShowMaximizeButton = false;
            PhasesDockPanel.OriginalSize = new Size(640, 362);
            PhasesDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            PhasesDockPanel.SavedIndex = 1;
            PhasesDockPanel.SavedParent = panelContainer1;
            PhasesDockPanel.SavedSizeFactor = 0.99866d;
            PhasesDockPanel.Size = new Size(640, 376);
            PhasesDockPanel.Text = "Phases";
            PhasesDockPanel.CustomButtonClick += DockPanels_CustomButtonClick;
            // 
            // dockPanel2_Container
            // 
            dockPanel2_Container.Controls.Add(gridTemplatePhases);
            dockPanel2_Container.Location = new Point(4, 49);
            dockPanel2_Container.Name = "dockPanel2_Container";
            dockPanel2_Container.Size = new Size(629, 323);
            dockPanel2_Container.TabIndex = 0;
            // 
            // BOMsDockPanel
            // 
            BOMsDockPanel.Controls.Add(dockPanel3_Container);
            var customHeaderButtonImageOptions9 = new CustomHeaderButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions9.SvgImage"), SvgImageSize = new Size(16, 16) };
            var toolTipItem18 = new ToolTipTitleItem() { ImageOptions = { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage5"), SvgImageSize = new Size(16, 16) }, Text = "Fullscreen" };
            var toolTipItem19 = new ToolTipItem() { Text = "Fullscreen this Grid and hide the others.\r\n\r\nClick again to restore the normal layout." };
            var superToolTip11 = new SuperToolTip();
            superToolTip11.Items.Add(toolTipItem18);
            superToolTip11.Items.Add(new ToolTipSeparatorItem());
            superToolTip11.Items.Add(toolTipItem19);
            BOMsDockPanel.CustomHeaderButtons.AddRange(new IButton[] { new CustomHeaderButton("", true, customHeaderButtonImageOptions9, ButtonStyle.PushButton, "", -1, true, superToolTip11, true, false, true, new SerializableAppearanceObject(), "btnFullscreen", -1) });
            BOMsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            BOMsDockPanel.FloatVertical = true;
            BOMsDockPanel.ID = new Guid("609a4d76-143f-4923-b18a-7455194841b3");
            BOMsDockPanel.Location = new Point(1280, 0);
            BOMsDockPanel.Name = "BOMsDockPanel";
            BOMsDockPanel.Options.ShowMaximizeButton = false;
            BOMsDockPanel.OriginalSize = new Size(640, 362);
            BOMsDockPanel.Size = new Size(640, 376);
            BOMsDockPanel.Text = "BOMs";
            BOMsDockPanel.CustomButtonClick += DockPanels_CustomButtonClick;
            // 
            // dockPanel3_Container
            // 
            dockPanel3_Container.Controls.Add(gridTemplateBOMs);
            dockPanel3_Container.Location = new Point(4, 49);
            dockPanel3_Container.Name = "dockPanel3_Container";
            dockPanel3_Container.Size = new Size(632, 323);
            dockPanel3_Container.TabIndex = 0;
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.Add("EditInactive", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.EditInactive"));
            svgImageCollection1.Add("FullscreenInactive", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.FullscreenInactive"));
            svgImageCollection1.Add("SaveInactive", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.SaveInactive"));
            svgImageCollection1.Add("EditActive", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.EditActive"));
            svgImageCollection1.Add("FullscreenActive", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.FullscreenActive"));
            svgImageCollection1.Add("ActiveInactiveCancel", "image://svgimages/scheduling/delete.svg");
            svgImageCollection1.Add("SaveActive", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.SaveActive"));
            // 
            // spellChecker1
            // 
            spellChecker1.Culture = new System.Globalization.CultureInfo("en-CA");
            // 
            // colPartsPanelLabel
            // 
            colPartsPanelLabel.Caption = "Panel Label";
            colPartsPanelLabel.FieldName = "PanelLabel";
            colPartsPanelLabel.MinWidth = 30;
            colPartsPanelLabel.Name = "colPartsPanelLabel";
            colPartsPanelLabel.Visible = true;
            colPartsPanelLabel.VisibleIndex = 44;
            colPartsPanelLabel.Width = 112;
            // 
            // ctlBOMParts
            // 
            AutoScaleDimensions = new SizeF(144f, 144f);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(panelContainer1);
            Controls.Add(PartsDockPanel);
            Margin = new Padding(4);
            Name = "ctlBOMParts";
            Size = new Size(1920, 1080);
            this.Load += new EventHandler(this.ctlBOMParts_Load);
            ((ISupportInitialize)viewBOMFinishes).EndInit();
            ((ISupportInitialize)viewFinishesTxtPriority).EndInit();
            ((ISupportInitialize)viewFinishesTxtList).EndInit();
            ((ISupportInitialize)chkError).EndInit();
            ((ISupportInitialize)gridBOMParts).EndInit();
            ((ISupportInitialize)viewBOMParts).EndInit();
            ((ISupportInitialize)cboGridVendor).EndInit();
            ((ISupportInitialize)txtPartQty).EndInit();
            ((ISupportInitialize)txtPartNumber).EndInit();
            ((ISupportInitialize)txtInternalPartNumber).EndInit();
            ((ISupportInitialize)txtDescription).EndInit();
            ((ISupportInitialize)cboGridUOM).EndInit();
            ((ISupportInitialize)txtWeightEa).EndInit();
            ((ISupportInitialize)txtCostEa).EndInit();
            ((ISupportInitialize)txtListEa).EndInit();
            ((ISupportInitialize)txtCustomerDiscount).EndInit();
            ((ISupportInitialize)txtDiscount).EndInit();
            ((ISupportInitialize)txtTotalWeight).EndInit();
            ((ISupportInitialize)txtTotalCost).EndInit();
            ((ISupportInitialize)chkCommissionable).EndInit();
            ((ISupportInitialize)txtGridTaxRate).EndInit();
            ((ISupportInitialize)txtTax).EndInit();
            ((ISupportInitialize)txtTaxedTotal).EndInit();
            ((ISupportInitialize)txtProfit).EndInit();
            ((ISupportInitialize)txtProfitMargin).EndInit();
            ((ISupportInitialize)cboGridProductType).EndInit();
            ((ISupportInitialize)cboGridPartsCategory).EndInit();
            ((ISupportInitialize)chkAdjustable).EndInit();
            ((ISupportInitialize)chkShowOnQuote).EndInit();
            ((ISupportInitialize)txtUseTaxRate).EndInit();
            ((ISupportInitialize)txtPriceEa).EndInit();
            ((ISupportInitialize)txtMarkUp).EndInit();
            ((ISupportInitialize)chkLineError).EndInit();
            ((ISupportInitialize)txtMFGCode).EndInit();
            ((ISupportInitialize)txtPriority).EndInit();
            ((ISupportInitialize)txtUseTax).EndInit();
            ((ISupportInitialize)chkTaxable).EndInit();
            ((ISupportInitialize)txtGSTRate).EndInit();
            ((ISupportInitialize)txtPSTRate).EndInit();
            ((ISupportInitialize)txtGST).EndInit();
            ((ISupportInitialize)txtPST).EndInit();
            ((ISupportInitialize)chkHideOpts).EndInit();
            ((ISupportInitialize)txtVendorRef).EndInit();
            ((ISupportInitialize)cboGridProductCategory).EndInit();
            ((ISupportInitialize)txtTotalSale).EndInit();
            ((ISupportInitialize)txtGridVendorComm).EndInit();
            ((ISupportInitialize)txtGridPartsSquareFoot).EndInit();
            ((ISupportInitialize)txtGridPartsSquareFootAdd).EndInit();
            ((ISupportInitialize)txtGridPartsLinealFootAdd).EndInit();
            ((ISupportInitialize)txtGridPartsLinealFoot).EndInit();
            ((ISupportInitialize)txtGridPartsFullDescription).EndInit();
            ((ISupportInitialize)gridTemplateBOMs.SplitContainer.Panel1).EndInit();
            ((ISupportInitialize)gridTemplateBOMs.SplitContainer.Panel2).EndInit();
            gridTemplateBOMs.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateBOMs.SplitContainer).EndInit();
            gridTemplateBOMs.SplitContainer.ResumeLayout(false);
            gridTemplateBOMs.ResumeLayout(false);
            gridTemplateBOMs.PerformLayout();
            ((ISupportInitialize)gridBOMBOMs).EndInit();
            ((ISupportInitialize)viewBOMBOMs).EndInit();
            ((ISupportInitialize)txtGridBOMsMargin).EndInit();
            ((ISupportInitialize)txtGridBOMsMarkup).EndInit();
            ((ISupportInitialize)txtGridBOMsDiscount).EndInit();
            ((ISupportInitialize)txtGridBOMsMFGDiscount).EndInit();
            ((ISupportInitialize)txtGridBOMsStarters).EndInit();
            ((ISupportInitialize)gridTemplatePhases.SplitContainer.Panel1).EndInit();
            ((ISupportInitialize)gridTemplatePhases.SplitContainer.Panel2).EndInit();
            gridTemplatePhases.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)gridTemplatePhases.SplitContainer).EndInit();
            gridTemplatePhases.SplitContainer.ResumeLayout(false);
            gridTemplatePhases.ResumeLayout(false);
            gridTemplatePhases.PerformLayout();
            ((ISupportInitialize)gridBOMPhases).EndInit();
            ((ISupportInitialize)viewBOMPhases).EndInit();
            ((ISupportInitialize)txtPhaseDescription).EndInit();
            ((ISupportInitialize)txtGridHTMLPhaseDescription).EndInit();
            ((ISupportInitialize)cboGridPhasesUOM).EndInit();
            ((ISupportInitialize)txtPhasesGridMargin).EndInit();
            ((ISupportInitialize)txtPhasesGridMarkup).EndInit();
            ((ISupportInitialize)txtPhasesGridDiscount).EndInit();
            ((ISupportInitialize)txtGridPhaseMFGDiscount).EndInit();
            ((ISupportInitialize)txtPhaseGridInstallationDays).EndInit();
            ((ISupportInitialize)txtPhaseGridInstallersPerDay).EndInit();
            ((ISupportInitialize)gridTemplateOptions.SplitContainer.Panel1).EndInit();
            ((ISupportInitialize)gridTemplateOptions.SplitContainer.Panel2).EndInit();
            gridTemplateOptions.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateOptions.SplitContainer).EndInit();
            gridTemplateOptions.SplitContainer.ResumeLayout(false);
            gridTemplateOptions.ResumeLayout(false);
            gridTemplateOptions.PerformLayout();
            ((ISupportInitialize)gridBOMOptions).EndInit();
            ((ISupportInitialize)viewBOMOptions).EndInit();
            ((ISupportInitialize)txtOptionsGridDescription).EndInit();
            ((ISupportInitialize)txtGridHTMLOptionDescription).EndInit();
            ((ISupportInitialize)txtOptionsGridMargin).EndInit();
            ((ISupportInitialize)txtOptionsGridDiscount).EndInit();
            ((ISupportInitialize)txtOptionsGridMarkup).EndInit();
            ((ISupportInitialize)txtGridOptionMFGDiscount).EndInit();
            ((ISupportInitialize)pnlSearch).EndInit();
            pnlSearch.ResumeLayout(false);
            ((ISupportInitialize)popupContainerSearch).EndInit();
            popupContainerSearch.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateSearch.SplitContainer.Panel1).EndInit();
            ((ISupportInitialize)gridTemplateSearch.SplitContainer.Panel2).EndInit();
            gridTemplateSearch.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateSearch.SplitContainer).EndInit();
            gridTemplateSearch.SplitContainer.ResumeLayout(false);
            gridTemplateSearch.ResumeLayout(false);
            gridTemplateSearch.PerformLayout();
            ((ISupportInitialize)gridSearchBOM).EndInit();
            ((ISupportInitialize)viewSearch).EndInit();
            ((ISupportInitialize)viewSearchInventory).EndInit();
            ((ISupportInitialize)cboSearch.Properties).EndInit();
            ((ISupportInitialize)layoutControlBOMParts).EndInit();
            layoutControlBOMParts.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateParts.SplitContainer.Panel1).EndInit();
            ((ISupportInitialize)gridTemplateParts.SplitContainer.Panel2).EndInit();
            gridTemplateParts.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateParts.SplitContainer).EndInit();
            gridTemplateParts.SplitContainer.ResumeLayout(false);
            gridTemplateParts.ResumeLayout(false);
            gridTemplateParts.PerformLayout();
            ((ISupportInitialize)txtQty.Properties).EndInit();
            ((ISupportInitialize)cboSearchFrom.Properties).EndInit();
            ((ISupportInitialize)layoutGroupParts).EndInit();
            ((ISupportInitialize)layoutItemQty).EndInit();
            ((ISupportInitialize)layoutItemSearchFrom).EndInit();
            ((ISupportInitialize)layoutItemSearch).EndInit();
            ((ISupportInitialize)layoutItemSearchGrid).EndInit();
            ((ISupportInitialize)layoutItemGrid).EndInit();
            ((ISupportInitialize)txtSearchDescription).EndInit();
            ((ISupportInitialize)txtSearchSell).EndInit();
            ((ISupportInitialize)txtSearchCost).EndInit();
            ((ISupportInitialize)txtSearchList).EndInit();
            ((ISupportInitialize)specFileWatcher).EndInit();
            ((ISupportInitialize)dockManagerBOMParts).EndInit();
            PartsDockPanel.ResumeLayout(false);
            dockPanel4_Container.ResumeLayout(false);
            panelContainer1.ResumeLayout(false);
            OptionsDockPanel.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            PhasesDockPanel.ResumeLayout(false);
            dockPanel2_Container.ResumeLayout(false);
            BOMsDockPanel.ResumeLayout(false);
            dockPanel3_Container.ResumeLayout(false);
            ((ISupportInitialize)svgImageCollection1).EndInit();
            ResumeLayout(false);
        }
    }
}
