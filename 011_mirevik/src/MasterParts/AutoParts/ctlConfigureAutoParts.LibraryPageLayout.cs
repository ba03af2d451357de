/*
 * Lays out the auto parts library page: a read-only, multi-select grid sorted by master part
 * number, beside labels and a tabbed editor whose criteria grids tick rows through a
 * PartsCalculateOn checkbox field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Microsoft.Data.SqlClient;
using DevExpress.XtraGrid.Views.Layout;
using System.Reflection;
using System.Net.Http;
using System.Data.SqlTypes;
using System.Data.Common;

namespace mirevik.MasterParts.AutoParts
{
    public partial class ctlConfigureAutoParts : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The two image options and eight appearance objects exist only to build the phase combo's
        /// "New phase" and "Edit" buttons.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlConfigureAutoParts));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();

            layoutItemAllDivisions.Size = new System.Drawing.Size(340, 38);
            layoutItemAllDivisions.TextVisible = false;
            layoutGroupTemplateParts.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupTemplateParts.CaptionImageOptions.SvgImage");
            layoutGroupTemplateParts.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupTemplateParts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutItemTemplateParts });
            layoutGroupTemplateParts.Location = new Point(716, 267);
            layoutGroupTemplateParts.Name = "layoutGroupTemplateParts";
            layoutGroupTemplateParts.Size = new System.Drawing.Size(1064, 524);
            layoutGroupTemplateParts.Text = "Assigned Auto Parts";
            layoutItemTemplateParts.Control = gridTemplateAutoPartTemplateParts;
            layoutItemTemplateParts.Location = new System.Drawing.Point(0, 0);
            layoutItemTemplateParts.Name = "layoutItemTemplateParts";
            layoutItemTemplateParts.Size = new System.Drawing.Size(1030, 460);
            layoutItemTemplateParts.TextVisible = false;

            //
            // navigationPageLibrary
            //

            navigationPageLibrary.Controls.Add(layoutControlLibrary);
            navigationPageLibrary.Name = "navigationPageLibrary";
            navigationPageLibrary.Size = new System.Drawing.Size(1800, 811);

            //
            // layoutControlLibrary
            //

            layoutControlLibrary.Controls.Add(gridTemplateAutoPartsLibrary);
            layoutControlLibrary.Controls.Add(lblMasterPartInfo);
            layoutControlLibrary.Controls.Add(lblMasterPartPrices);
            layoutControlLibrary.Controls.Add(lblSharedWarning);
            layoutControlLibrary.Controls.Add(tabAutoPartEditor);

            layoutControlLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlLibrary.Location = new System.Drawing.Point(0, 0);
            layoutControlLibrary.Name = "layoutControlLibrary";
            layoutControlLibrary.Root = RootLibrary;
            layoutControlLibrary.Size = new System.Drawing.Size(1800, 811);
            layoutControlLibrary.TabIndex = 0;
            layoutControlLibrary.Text = "layoutControl1";

            //
            // gridTemplateAutoPartsLibrary
            //

            gridTemplateAutoPartsLibrary.Location = new System.Drawing.Point(13, 13);
            gridTemplateAutoPartsLibrary.Name = "gridTemplateAutoPartsLibrary";
            gridTemplateAutoPartsLibrary.Size = new System.Drawing.Size(1358, 785);
            gridTemplateAutoPartsLibrary.SplitContainer.Collapsed = true;
            gridTemplateAutoPartsLibrary.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateAutoPartsLibrary.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateAutoPartsLibrary.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateAutoPartsLibrary.SplitContainer.Name = "SplitContainer";
            gridTemplateAutoPartsLibrary.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateAutoPartsLibrary.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateAutoPartsLibrary.SplitContainer.Panel2.Controls.Add(gridAutoPartsLibrary);
            gridTemplateAutoPartsLibrary.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateAutoPartsLibrary.SplitContainer.Size = new System.Drawing.Size(1358, 785);
            gridTemplateAutoPartsLibrary.SplitContainer.SplitterPosition = 252;
            gridTemplateAutoPartsLibrary.SplitContainer.TabIndex = 1;
            gridTemplateAutoPartsLibrary.TabIndex = 4;

            //
            // gridAutoPartsLibrary
            //

            gridAutoPartsLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            gridAutoPartsLibrary.Location = new System.Drawing.Point(0, 0);
            gridAutoPartsLibrary.MainView = viewAutoPartsLibrary;
            gridAutoPartsLibrary.MenuManager = ribbonConfigureAutoParts;
            gridAutoPartsLibrary.Name = "gridAutoPartsLibrary";
            gridAutoPartsLibrary.Size = new System.Drawing.Size(1358, 785);
            gridAutoPartsLibrary.TabIndex = 0;
            gridAutoPartsLibrary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                viewAutoPartsLibrary
                });

            //
            // viewAutoPartsLibrary
            //

            viewAutoPartsLibrary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colLibraryPartNumber,
                colLibraryDescription,
                colLibraryAddedAs,
                colLibraryCalculateFrom,
                colLibraryCalculateOn,
                colLibraryCost,
                colLibraryList,
                colLibraryUseCustomerPrice,
                colLibraryCustomerPrice,
                colLibraryTemplateCount,
                colLibraryAutoPartID,
                colLibraryMasterPartID
                });
            viewAutoPartsLibrary.GridControl = gridAutoPartsLibrary;
            viewAutoPartsLibrary.Name = "viewAutoPartsLibrary";
            viewAutoPartsLibrary.OptionsBehavior.Editable = false;
            viewAutoPartsLibrary.OptionsBehavior.ReadOnly = true;
            viewAutoPartsLibrary.OptionsDetail.EnableMasterViewMode = false;
            viewAutoPartsLibrary.OptionsFind.AlwaysVisible = true;
            viewAutoPartsLibrary.OptionsSelection.MultiSelect = true;
            viewAutoPartsLibrary.OptionsView.ShowGroupPanel = false;
            viewAutoPartsLibrary.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colLibraryPartNumber, DevExpress.Data.ColumnSortOrder.Ascending)
                });
            viewAutoPartsLibrary.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewLibrary_FocusedRowChanged);
            viewAutoPartsLibrary.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewAutoParts_CustomUnboundColumnData);

            //
            // colLibraryPartNumber
            //

            colLibraryPartNumber.Caption = "Master Part #";
            colLibraryPartNumber.FieldName = "MasterPart.PartNumber";
            colLibraryPartNumber.MinWidth = 30;
            colLibraryPartNumber.Name = "colLibraryPartNumber";
            colLibraryPartNumber.Visible = true;
            colLibraryPartNumber.VisibleIndex = 0;
            colLibraryPartNumber.Width = 150;

            //
            // colLibraryDescription
            //

            colLibraryDescription.Caption = "Description";
            colLibraryDescription.FieldName = "MasterPart.Description";
            colLibraryDescription.MinWidth = 30;
            colLibraryDescription.Name = "colLibraryDescription";
            colLibraryDescription.Visible = true;
            colLibraryDescription.VisibleIndex = 1;
            colLibraryDescription.Width = 240;

            //
            // colLibraryAddedAs
            //

            colLibraryAddedAs.Caption = "Added as";
            colLibraryAddedAs.FieldName = "AddedAs";
            colLibraryAddedAs.MinWidth = 30;
            colLibraryAddedAs.Name = "colLibraryAddedAs";
            colLibraryAddedAs.UnboundDataType = typeof(string);
            colLibraryAddedAs.Visible = true;
            colLibraryAddedAs.VisibleIndex = 2;
            colLibraryAddedAs.Width = 90;

            //
            // colLibraryCalculateFrom
            //

            colLibraryCalculateFrom.Caption = "Calculate from";
            colLibraryCalculateFrom.FieldName = "CalculateFromLabel";
            colLibraryCalculateFrom.MinWidth = 30;
            colLibraryCalculateFrom.Name = "colLibraryCalculateFrom";
            colLibraryCalculateFrom.UnboundDataType = typeof(string);
            colLibraryCalculateFrom.Visible = true;
            colLibraryCalculateFrom.VisibleIndex = 3;
            colLibraryCalculateFrom.Width = 120;

            //
            // colLibraryCalculateOn
            //

            colLibraryCalculateOn.Caption = "Calculate on";
            colLibraryCalculateOn.FieldName = "CalculateOnSummary";
            colLibraryCalculateOn.MinWidth = 30;
            colLibraryCalculateOn.Name = "colLibraryCalculateOn";
            colLibraryCalculateOn.Visible = true;
            colLibraryCalculateOn.VisibleIndex = 4;
            colLibraryCalculateOn.Width = 220;

            //
            // colLibraryCost
            //

            colLibraryCost.Caption = "Cost";
            colLibraryCost.DisplayFormat.FormatString = "c2";
            colLibraryCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colLibraryCost.FieldName = "MasterPart.Cost";
            colLibraryCost.MinWidth = 30;
            colLibraryCost.Name = "colLibraryCost";
            colLibraryCost.Visible = true;
            colLibraryCost.VisibleIndex = 5;
            colLibraryCost.Width = 90;

            //
            // colLibraryList
            //

            colLibraryList.Caption = "List";
            colLibraryList.DisplayFormat.FormatString = "c2";
            colLibraryList.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colLibraryList.FieldName = "MasterPart.List";
            colLibraryList.MinWidth = 30;
            colLibraryList.Name = "colLibraryList";
            colLibraryList.Visible = true;
            colLibraryList.VisibleIndex = 6;
            colLibraryList.Width = 90;

            //
            // colLibraryUseCustomerPrice
            //

            colLibraryUseCustomerPrice.Caption = "Use Customer Price";
            colLibraryUseCustomerPrice.FieldName = "MasterPart.UseSetPrice";
            colLibraryUseCustomerPrice.MinWidth = 30;
            colLibraryUseCustomerPrice.Name = "colLibraryUseCustomerPrice";
            colLibraryUseCustomerPrice.Visible = true;
            colLibraryUseCustomerPrice.VisibleIndex = 7;
            colLibraryUseCustomerPrice.Width = 90;

            //
            // colLibraryCustomerPrice
            //

            colLibraryCustomerPrice.Caption = "Customer Price";
            colLibraryCustomerPrice.DisplayFormat.FormatString = "c2";
            colLibraryCustomerPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colLibraryCustomerPrice.FieldName = "MasterPart.SellPrice";
            colLibraryCustomerPrice.MinWidth = 30;
            colLibraryCustomerPrice.Name = "colLibraryCustomerPrice";
            colLibraryCustomerPrice.Visible = true;
            colLibraryCustomerPrice.VisibleIndex = 8;
            colLibraryCustomerPrice.Width = 100;

            //
            // colLibraryTemplateCount
            //

            colLibraryTemplateCount.Caption = "Assigned to Templates";
            colLibraryTemplateCount.FieldName = "TemplateCount";
            colLibraryTemplateCount.MinWidth = 30;
            colLibraryTemplateCount.Name = "colLibraryTemplateCount";
            colLibraryTemplateCount.Visible = true;
            colLibraryTemplateCount.VisibleIndex = 9;
            colLibraryTemplateCount.Width = 120;

            //
            // colLibraryAutoPartID
            //

            colLibraryAutoPartID.Caption = "Auto Part ID";
            colLibraryAutoPartID.FieldName = "ID";
            colLibraryAutoPartID.MinWidth = 30;
            colLibraryAutoPartID.Name = "colLibraryAutoPartID";
            colLibraryAutoPartID.Width = 90;

            //
            // colLibraryMasterPartID
            //

            colLibraryMasterPartID.Caption = "Master Part ID";
            colLibraryMasterPartID.FieldName = "PartID";
            colLibraryMasterPartID.MinWidth = 30;
            colLibraryMasterPartID.Name = "colLibraryMasterPartID";
            colLibraryMasterPartID.Width = 90;

            //
            // lblMasterPartInfo
            //

            lblMasterPartInfo.Appearance.Options.UseTextOptions = true;
            lblMasterPartInfo.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            lblMasterPartInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            lblMasterPartInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblMasterPartInfo.Location = new System.Drawing.Point(1412, 60);
            lblMasterPartInfo.Name = "lblMasterPartInfo";
            lblMasterPartInfo.Size = new System.Drawing.Size(358, 19);
            lblMasterPartInfo.StyleController = layoutControlLibrary;
            lblMasterPartInfo.TabIndex = 5;
            lblMasterPartInfo.Text = "Select an auto part.";

            //
            // lblMasterPartPrices
            //

            lblMasterPartPrices.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblMasterPartPrices.Location = new System.Drawing.Point(1412, 85);
            lblMasterPartPrices.Name = "lblMasterPartPrices";
            lblMasterPartPrices.Size = new System.Drawing.Size(358, 19);
            lblMasterPartPrices.StyleController = layoutControlLibrary;
            lblMasterPartPrices.TabIndex = 6;

            //
            // lblSharedWarning
            //

            lblSharedWarning.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Warning;
            lblSharedWarning.Appearance.Options.UseForeColor = true;
            lblSharedWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblSharedWarning.Location = new System.Drawing.Point(1412, 110);
            lblSharedWarning.Name = "lblSharedWarning";
            lblSharedWarning.Size = new System.Drawing.Size(358, 19);
            lblSharedWarning.StyleController = layoutControlLibrary;
            lblSharedWarning.TabIndex = 7;
            lblSharedWarning.Text = "Used in 0 templates. Changes apply to all of them.";

            //
            // tabAutoPartEditor
            //

            tabAutoPartEditor.Location = new System.Drawing.Point(1412, 135);
            tabAutoPartEditor.Name = "tabAutoPartEditor";
            tabAutoPartEditor.SelectedTabPage = tabPageGeneral;
            tabAutoPartEditor.Size = new System.Drawing.Size(358, 646);
            tabAutoPartEditor.TabIndex = 8;
            tabAutoPartEditor.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                tabPageGeneral,
                tabPageCalculation,
                tabPageTemplateUsage
                });

            //
            // tabPageGeneral
            //

            tabPageGeneral.Controls.Add(layoutControlGeneral);
            tabPageGeneral.Name = "tabPageGeneral";
            tabPageGeneral.Size = new System.Drawing.Size(356, 612);
            tabPageGeneral.Text = "General";

            //
            // layoutControlGeneral
            //

            layoutControlGeneral.Controls.Add(rdoAddAs);
            layoutControlGeneral.Controls.Add(cboPhase);
            layoutControlGeneral.Controls.Add(lblPhaseQtyUom);
            layoutControlGeneral.Controls.Add(cboAssembly);
            layoutControlGeneral.Controls.Add(cboCalculateFrom);
            layoutControlGeneral.Controls.Add(lblMultipleWarning);
            layoutControlGeneral.Controls.Add(txtFixedQuantity);
            layoutControlGeneral.Controls.Add(txtFactor);
            layoutControlGeneral.Controls.Add(chkAdjustable);
            layoutControlGeneral.Controls.Add(chkMegaPart);
            layoutControlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlGeneral.Location = new System.Drawing.Point(0, 0);
            layoutControlGeneral.Name = "layoutControlGeneral";
            layoutControlGeneral.Root = RootGeneral;
            layoutControlGeneral.Size = new System.Drawing.Size(356, 612);
            layoutControlGeneral.TabIndex = 0;
            layoutControlGeneral.Text = "layoutControl1";

            //
            // rdoAddAs
            //

            rdoAddAs.Location = new System.Drawing.Point(133, 13);
            rdoAddAs.MenuManager = ribbonConfigureAutoParts;
            rdoAddAs.Name = "rdoAddAs";
            rdoAddAs.Properties.Columns = 2;
            rdoAddAs.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "BOM line"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Phase")
                });
            rdoAddAs.Size = new System.Drawing.Size(259, 52);
            rdoAddAs.StyleController = layoutControlGeneral;
            rdoAddAs.TabIndex = 4;
            rdoAddAs.EditValueChanged += new System.EventHandler(this.rdoAddAs_EditValueChanged);

            //
            // cboPhase
            //

            cboPhase.Location = new System.Drawing.Point(133, 71);
            cboPhase.MenuManager = ribbonConfigureAutoParts;
            cboPhase.Name = "cboPhase";
            cboPhase.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboPhase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "New phase", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edit", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Edit the selected phase", null, null, DevExpress.Utils.ToolTipAnchor.Default)
                });
            cboPhase.Properties.NullText = "";
            cboPhase.Size = new System.Drawing.Size(151, 32);
            cboPhase.StyleController = layoutControlGeneral;
            cboPhase.TabIndex = 5;
            cboPhase.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboPhase_ButtonClick);
            cboPhase.EditValueChanged += new System.EventHandler(this.cboPhase_EditValueChanged);

            //
            // lblPhaseQtyUom
            //

            lblPhaseQtyUom.Location = new System.Drawing.Point(290, 71);
            lblPhaseQtyUom.Name = "lblPhaseQtyUom";
            lblPhaseQtyUom.Size = new System.Drawing.Size(102, 19);
            lblPhaseQtyUom.StyleController = layoutControlGeneral;
            lblPhaseQtyUom.TabIndex = 6;

            //
            // cboAssembly
            //

            cboAssembly.Location = new System.Drawing.Point(133, 109);
            cboAssembly.MenuManager = ribbonConfigureAutoParts;
            cboAssembly.Name = "cboAssembly";
            cboAssembly.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboAssembly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            cboAssembly.Properties.NullText = "";
            cboAssembly.Size = new System.Drawing.Size(259, 32);
            cboAssembly.StyleController = layoutControlGeneral;
            cboAssembly.TabIndex = 7;

            //
            // cboCalculateFrom
            //

            cboCalculateFrom.Location = new System.Drawing.Point(133, 147);
            cboCalculateFrom.MenuManager = ribbonConfigureAutoParts;
            cboCalculateFrom.Name = "cboCalculateFrom";
            cboCalculateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            cboCalculateFrom.Size = new System.Drawing.Size(259, 32);
            cboCalculateFrom.StyleController = layoutControlGeneral;
            cboCalculateFrom.TabIndex = 8;
            cboCalculateFrom.EditValueChanged += new System.EventHandler(this.cboCalculateFrom_EditValueChanged);

            //
            // lblMultipleWarning
            //

            lblMultipleWarning.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Warning;
            lblMultipleWarning.Appearance.Options.UseForeColor = true;
            lblMultipleWarning.Appearance.Options.UseTextOptions = true;
            lblMultipleWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lblMultipleWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblMultipleWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblMultipleWarning.Location = new System.Drawing.Point(13, 185);
            lblMultipleWarning.Name = "lblMultipleWarning";
            lblMultipleWarning.Size = new System.Drawing.Size(379, 1);
            lblMultipleWarning.StyleController = layoutControlGeneral;
            lblMultipleWarning.TabIndex = 9;

            //
            // txtFixedQuantity
            //

            txtFixedQuantity.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtFixedQuantity.Location = new System.Drawing.Point(133, 192);
            txtFixedQuantity.MenuManager = ribbonConfigureAutoParts;
            txtFixedQuantity.Name = "txtFixedQuantity";
            txtFixedQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            txtFixedQuantity.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            txtFixedQuantity.Size = new System.Drawing.Size(259, 32);
            txtFixedQuantity.StyleController = layoutControlGeneral;
            txtFixedQuantity.TabIndex = 11;

            //
            // txtFactor
            //

            txtFactor.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtFactor.Location = new System.Drawing.Point(133, 230);
            txtFactor.MenuManager = ribbonConfigureAutoParts;
            txtFactor.Name = "txtFactor";
            txtFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            txtFactor.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            txtFactor.Size = new System.Drawing.Size(259, 32);
            txtFactor.StyleController = layoutControlGeneral;
            txtFactor.TabIndex = 12;

            //
            // chkAdjustable
            //

            chkAdjustable.Location = new System.Drawing.Point(13, 268);
            chkAdjustable.MenuManager = ribbonConfigureAutoParts;
            chkAdjustable.Name = "chkAdjustable";
            chkAdjustable.Properties.Caption = "Adjustable";
            chkAdjustable.Size = new System.Drawing.Size(379, 28);
            chkAdjustable.StyleController = layoutControlGeneral;
            chkAdjustable.TabIndex = 13;

            //
            // chkMegaPart
            //

            chkMegaPart.Location = new System.Drawing.Point(13, 302);
            chkMegaPart.MenuManager = ribbonConfigureAutoParts;
            chkMegaPart.Name = "chkMegaPart";
            chkMegaPart.Properties.Caption = "Mega part (also calculates from other auto parts)";
            chkMegaPart.Size = new System.Drawing.Size(379, 28);
            chkMegaPart.StyleController = layoutControlGeneral;
            chkMegaPart.TabIndex = 14;

            //
            // RootGeneral
            //

            RootGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            RootGeneral.GroupBordersVisible = false;
            RootGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutItemAddAs,
                layoutItemPhase,
                layoutItemPhaseQtyUom,
                layoutItemAssembly,
                layoutItemCalculateFrom,
                layoutItemMultipleWarning,
                layoutItemFixedQuantity,
                layoutItemFactor,
                layoutItemAdjustable,
                layoutItemMegaPart,
                emptySpaceGeneral
                });
            RootGeneral.Name = "RootGeneral";
            RootGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            RootGeneral.Size = new System.Drawing.Size(405, 612);
            RootGeneral.TextVisible = false;

            //
            // layoutItemAddAs
            //

            layoutItemAddAs.AllowHtmlStringInCaption = true;
            layoutItemAddAs.Control = rdoAddAs;
            layoutItemAddAs.Location = new System.Drawing.Point(0, 0);
            layoutItemAddAs.Name = "layoutItemAddAs";
            layoutItemAddAs.Size = new System.Drawing.Size(385, 58);
            layoutItemAddAs.Text = "Add as <color=red>*</color>";
            layoutItemAddAs.TextSize = new System.Drawing.Size(102, 19);

            //
            // layoutItemPhase
            //

            layoutItemPhase.Control = cboPhase;
            layoutItemPhase.Location = new System.Drawing.Point(0, 58);
            layoutItemPhase.Name = "layoutItemPhase";
            layoutItemPhase.Size = new System.Drawing.Size(277, 38);
            layoutItemPhase.Text = "Phase";
            layoutItemPhase.TextSize = new System.Drawing.Size(102, 19);

            //
            // layoutItemPhaseQtyUom
            //

            layoutItemPhaseQtyUom.Control = lblPhaseQtyUom;
            layoutItemPhaseQtyUom.Location = new System.Drawing.Point(277, 58);
            layoutItemPhaseQtyUom.Name = "layoutItemPhaseQtyUom";
            layoutItemPhaseQtyUom.Size = new System.Drawing.Size(108, 38);
            layoutItemPhaseQtyUom.TextVisible = false;

            //
            // layoutItemAssembly
            //

            layoutItemAssembly.Control = cboAssembly;
            layoutItemAssembly.Location = new System.Drawing.Point(0, 96);
            layoutItemAssembly.Name = "layoutItemAssembly";
            layoutItemAssembly.Size = new System.Drawing.Size(385, 38);
            layoutItemAssembly.Text = "Assembly";
            layoutItemAssembly.TextSize = new System.Drawing.Size(102, 19);

            //
            // layoutItemCalculateFrom
            //

            layoutItemCalculateFrom.Control = cboCalculateFrom;
            layoutItemCalculateFrom.Location = new System.Drawing.Point(0, 134);
            layoutItemCalculateFrom.Name = "layoutItemCalculateFrom";
            layoutItemCalculateFrom.Size = new System.Drawing.Size(385, 38);
            layoutItemCalculateFrom.Text = "Calculate from";
            layoutItemCalculateFrom.TextSize = new System.Drawing.Size(102, 19);

            //
            // layoutItemMultipleWarning
            //

            layoutItemMultipleWarning.Control = lblMultipleWarning;
            layoutItemMultipleWarning.Location = new System.Drawing.Point(0, 172);
            layoutItemMultipleWarning.Name = "layoutItemMultipleWarning";
            layoutItemMultipleWarning.Size = new System.Drawing.Size(385, 7);
            layoutItemMultipleWarning.TextVisible = false;

            //
            // layoutItemFixedQuantity
            //

            layoutItemFixedQuantity.Control = txtFixedQuantity;
            layoutItemFixedQuantity.Location = new System.Drawing.Point(0, 179);
            layoutItemFixedQuantity.Name = "layoutItemFixedQuantity";
            layoutItemFixedQuantity.Size = new System.Drawing.Size(385, 38);
            layoutItemFixedQuantity.Text = "Fixed quantity";
            layoutItemFixedQuantity.TextSize = new System.Drawing.Size(102, 19);

            //
            // layoutItemFactor
            //

            layoutItemFactor.Control = txtFactor;
            layoutItemFactor.Location = new System.Drawing.Point(0, 217);
            layoutItemFactor.Name = "layoutItemFactor";
            layoutItemFactor.Size = new System.Drawing.Size(385, 38);
            layoutItemFactor.Text = "Factor";
            layoutItemFactor.TextSize = new System.Drawing.Size(102, 19);

            //
            // layoutItemAdjustable
            //

            layoutItemAdjustable.Control = chkAdjustable;
            layoutItemAdjustable.Location = new System.Drawing.Point(0, 255);
            layoutItemAdjustable.Name = "layoutItemAdjustable";
            layoutItemAdjustable.Size = new System.Drawing.Size(385, 34);
            layoutItemAdjustable.TextVisible = false;

            //
            // layoutItemMegaPart
            //

            layoutItemMegaPart.Control = chkMegaPart;
            layoutItemMegaPart.Location = new System.Drawing.Point(0, 289);
            layoutItemMegaPart.Name = "layoutItemMegaPart";
            layoutItemMegaPart.Size = new System.Drawing.Size(385, 34);
            layoutItemMegaPart.TextVisible = false;

            //
            // emptySpaceGeneral
            //

            emptySpaceGeneral.Location = new System.Drawing.Point(0, 323);
            emptySpaceGeneral.Name = "emptySpaceGeneral";
            emptySpaceGeneral.Size = new System.Drawing.Size(385, 269);

            //
            // tabPageCalculation
            //

            tabPageCalculation.Controls.Add(layoutControlCalculation);
            tabPageCalculation.Name = "tabPageCalculation";
            tabPageCalculation.Size = new System.Drawing.Size(356, 636);
            tabPageCalculation.Text = "Calculation";

            //
            // layoutControlCalculation
            //

            layoutControlCalculation.Controls.Add(cboCriteriaDivision);
            layoutControlCalculation.Controls.Add(chkShowSelectedOnly);
            layoutControlCalculation.Controls.Add(tabCriteria);
            layoutControlCalculation.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlCalculation.Location = new System.Drawing.Point(0, 0);
            layoutControlCalculation.Name = "layoutControlCalculation";
            layoutControlCalculation.Root = RootCalculation;
            layoutControlCalculation.Size = new System.Drawing.Size(356, 636);
            layoutControlCalculation.TabIndex = 0;
            layoutControlCalculation.Text = "layoutControl1";

            //
            // cboCriteriaDivision
            //

            cboCriteriaDivision.Location = new System.Drawing.Point(87, 13);
            cboCriteriaDivision.MenuManager = ribbonConfigureAutoParts;
            cboCriteriaDivision.Name = "cboCriteriaDivision";
            cboCriteriaDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            cboCriteriaDivision.Properties.NullText = "";
            cboCriteriaDivision.Size = new System.Drawing.Size(80, 32);
            cboCriteriaDivision.StyleController = layoutControlCalculation;
            cboCriteriaDivision.TabIndex = 4;
            cboCriteriaDivision.EditValueChanged += new System.EventHandler(this.cboCriteriaDivision_EditValueChanged);

            //
            // chkShowSelectedOnly
            //

            chkShowSelectedOnly.Location = new System.Drawing.Point(173, 13);
            chkShowSelectedOnly.MenuManager = ribbonConfigureAutoParts;
            chkShowSelectedOnly.Name = "chkShowSelectedOnly";
            chkShowSelectedOnly.Properties.Caption = "Show selected only";
            chkShowSelectedOnly.Size = new System.Drawing.Size(170, 28);
            chkShowSelectedOnly.StyleController = layoutControlCalculation;
            chkShowSelectedOnly.TabIndex = 5;
            chkShowSelectedOnly.CheckedChanged += new System.EventHandler(this.chkShowSelectedOnly_CheckedChanged);

            //
            // tabCriteria
            //

            tabCriteria.Location = new System.Drawing.Point(13, 51);
            tabCriteria.Name = "tabCriteria";
            tabCriteria.SelectedTabPage = tabPageCatCodes;
            tabCriteria.Size = new System.Drawing.Size(330, 572);
            tabCriteria.TabIndex = 6;
            tabCriteria.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                tabPageCatCodes,
                tabPageProductTypes,
                tabPageProductCategories,
                tabPagePartsCategories
                });

            //
            // tabPageCatCodes
            //

            tabPageCatCodes.Controls.Add(gridTemplateAutoPartCatCodes);
            tabPageCatCodes.Name = "tabPageCatCodes";
            tabPageCatCodes.Size = new System.Drawing.Size(328, 538);
            tabPageCatCodes.Text = "CAT Codes";

            //
            // gridTemplateAutoPartCatCodes
            //

            gridTemplateAutoPartCatCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateAutoPartCatCodes.Location = new System.Drawing.Point(0, 0);
            gridTemplateAutoPartCatCodes.Name = "gridTemplateAutoPartCatCodes";
            gridTemplateAutoPartCatCodes.Size = new System.Drawing.Size(328, 538);
            gridTemplateAutoPartCatCodes.SplitContainer.Collapsed = true;
            gridTemplateAutoPartCatCodes.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateAutoPartCatCodes.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateAutoPartCatCodes.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateAutoPartCatCodes.SplitContainer.Name = "SplitContainer";
            gridTemplateAutoPartCatCodes.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateAutoPartCatCodes.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateAutoPartCatCodes.SplitContainer.Panel2.Controls.Add(gridAutoPartCatCodes);
            gridTemplateAutoPartCatCodes.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateAutoPartCatCodes.SplitContainer.Size = new System.Drawing.Size(328, 538);
            gridTemplateAutoPartCatCodes.SplitContainer.SplitterPosition = 252;
            gridTemplateAutoPartCatCodes.SplitContainer.TabIndex = 1;
            gridTemplateAutoPartCatCodes.TabIndex = 0;

            //
            // gridAutoPartCatCodes
            //

            gridAutoPartCatCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            gridAutoPartCatCodes.Location = new System.Drawing.Point(0, 0);
            gridAutoPartCatCodes.MainView = viewAutoPartCatCodes;
            gridAutoPartCatCodes.MenuManager = ribbonConfigureAutoParts;
            gridAutoPartCatCodes.Name = "gridAutoPartCatCodes";
            gridAutoPartCatCodes.Size = new System.Drawing.Size(328, 538);
            gridAutoPartCatCodes.TabIndex = 0;
            gridAutoPartCatCodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                viewAutoPartCatCodes
                });

            //
            // viewAutoPartCatCodes
            //

            viewAutoPartCatCodes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colCatCode,
                colCatManufacturer,
                colCatProductLine,
                colCatDivision,
                colCatCodeID
                });
            viewAutoPartCatCodes.GridControl = gridAutoPartCatCodes;
            viewAutoPartCatCodes.GroupCount = 1;
            viewAutoPartCatCodes.Name = "viewAutoPartCatCodes";
            viewAutoPartCatCodes.OptionsBehavior.Editable = false;
            viewAutoPartCatCodes.OptionsBehavior.ReadOnly = true;
            viewAutoPartCatCodes.OptionsDetail.EnableMasterViewMode = false;
            viewAutoPartCatCodes.OptionsFind.AlwaysVisible = true;
            viewAutoPartCatCodes.OptionsSelection.CheckBoxSelectorField = "PartsCalculateOn";
            viewAutoPartCatCodes.OptionsSelection.MultiSelect = true;
            viewAutoPartCatCodes.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            viewAutoPartCatCodes.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            viewAutoPartCatCodes.OptionsView.ShowGroupPanel = false;
            viewAutoPartCatCodes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colCatManufacturer, DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colCatCode, DevExpress.Data.ColumnSortOrder.Ascending)
                });
            viewAutoPartCatCodes.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewCriteria_SelectionChanged);

            //
            // colCatCode
            //

            colCatCode.Caption = "CAT Code";
            colCatCode.FieldName = "MFGCode";
            colCatCode.MinWidth = 30;
            colCatCode.Name = "colCatCode";
            colCatCode.Visible = true;
            colCatCode.VisibleIndex = 1;
            colCatCode.Width = 140;

            //
            // colCatManufacturer
            //

            colCatManufacturer.Caption = "Manufacturer";
            colCatManufacturer.FieldName = "Manufacturer";
            colCatManufacturer.MinWidth = 30;
            colCatManufacturer.Name = "colCatManufacturer";
            colCatManufacturer.Visible = true;
            colCatManufacturer.VisibleIndex = 100000;
            colCatManufacturer.Width = 180;

            //
            // colCatProductLine
            //

            colCatProductLine.Caption = "Product Line";
            colCatProductLine.FieldName = "ProductLine";
            colCatProductLine.MinWidth = 30;
            colCatProductLine.Name = "colCatProductLine";
            colCatProductLine.Visible = true;
            colCatProductLine.VisibleIndex = 2;
            colCatProductLine.Width = 180;

            //
            // colCatDivision
            //

            colCatDivision.Caption = "Division";
            colCatDivision.FieldName = "CorporateDivision.Name";
            colCatDivision.MinWidth = 30;
            colCatDivision.Name = "colCatDivision";
            colCatDivision.Visible = true;
            colCatDivision.VisibleIndex = 3;
            colCatDivision.Width = 140;

            //
            // colCatCodeID
            //

            colCatCodeID.Caption = "CAT Code ID";
            colCatCodeID.FieldName = "ID";
            colCatCodeID.MinWidth = 30;
            colCatCodeID.Name = "colCatCodeID";
            colCatCodeID.Width = 90;

            //
            // tabPageProductTypes
            //

            tabPageProductTypes.Controls.Add(gridTemplateAutoPartProductTypes);
            tabPageProductTypes.Name = "tabPageProductTypes";
            tabPageProductTypes.Size = new System.Drawing.Size(336, 548);
            tabPageProductTypes.Text = "Product Types";

            //
            // gridTemplateAutoPartProductTypes
            //

            gridTemplateAutoPartProductTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateAutoPartProductTypes.Location = new System.Drawing.Point(0, 0);
            gridTemplateAutoPartProductTypes.Name = "gridTemplateAutoPartProductTypes";
            gridTemplateAutoPartProductTypes.Size = new System.Drawing.Size(336, 548);
            gridTemplateAutoPartProductTypes.SplitContainer.Collapsed = true;
            gridTemplateAutoPartProductTypes.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateAutoPartProductTypes.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateAutoPartProductTypes.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateAutoPartProductTypes.SplitContainer.Name = "SplitContainer";
            gridTemplateAutoPartProductTypes.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateAutoPartProductTypes.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateAutoPartProductTypes.SplitContainer.Panel2.Controls.Add(gridAutoPartProductTypes);
            gridTemplateAutoPartProductTypes.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateAutoPartProductTypes.SplitContainer.Size = new System.Drawing.Size(336, 548);
            gridTemplateAutoPartProductTypes.SplitContainer.SplitterPosition = 252;
            gridTemplateAutoPartProductTypes.SplitContainer.TabIndex = 1;
            gridTemplateAutoPartProductTypes.TabIndex = 0;

            //
            // gridAutoPartProductTypes
            //

            gridAutoPartProductTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            gridAutoPartProductTypes.Location = new System.Drawing.Point(0, 0);
            gridAutoPartProductTypes.MainView = viewAutoPartProductTypes;
            gridAutoPartProductTypes.MenuManager = ribbonConfigureAutoParts;
            gridAutoPartProductTypes.Name = "gridAutoPartProductTypes";
            gridAutoPartProductTypes.Size = new System.Drawing.Size(336, 548);
            gridAutoPartProductTypes.TabIndex = 0;
            gridAutoPartProductTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                viewAutoPartProductTypes
                });

            //
            // viewAutoPartProductTypes
            //

            viewAutoPartProductTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colProductTypeValue,
                colProductTypeDivision,
                colProductTypeID
                });
            viewAutoPartProductTypes.GridControl = gridAutoPartProductTypes;
            viewAutoPartProductTypes.Name = "viewAutoPartProductTypes";
            viewAutoPartProductTypes.OptionsBehavior.Editable = false;
            viewAutoPartProductTypes.OptionsBehavior.ReadOnly = true;
            viewAutoPartProductTypes.OptionsDetail.EnableMasterViewMode = false;
            viewAutoPartProductTypes.OptionsFind.AlwaysVisible = true;
            viewAutoPartProductTypes.OptionsSelection.CheckBoxSelectorField = "PartsCalculateOn";
            viewAutoPartProductTypes.OptionsSelection.MultiSelect = true;
            viewAutoPartProductTypes.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            viewAutoPartProductTypes.OptionsView.ShowGroupPanel = false;
            viewAutoPartProductTypes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colProductTypeValue, DevExpress.Data.ColumnSortOrder.Ascending)
                });
            viewAutoPartProductTypes.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewCriteria_SelectionChanged);
            viewAutoPartProductTypes.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewClassification_CustomColumnDisplayText);

            //
            // colProductTypeValue
            //

            colProductTypeValue.Caption = "Value";
            colProductTypeValue.FieldName = "ParentItem.ItemText";
            colProductTypeValue.MinWidth = 30;
            colProductTypeValue.Name = "colProductTypeValue";
            colProductTypeValue.Visible = true;
            colProductTypeValue.VisibleIndex = 1;
            colProductTypeValue.Width = 300;

            //
            // colProductTypeDivision
            //

            colProductTypeDivision.Caption = "Division";
            colProductTypeDivision.FieldName = "CorporateDivisionID";
            colProductTypeDivision.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colProductTypeDivision.MinWidth = 30;
            colProductTypeDivision.Name = "colProductTypeDivision";
            colProductTypeDivision.Visible = true;
            colProductTypeDivision.VisibleIndex = 2;
            colProductTypeDivision.Width = 140;

            //
            // colProductTypeID
            //

            colProductTypeID.Caption = "Product Type ID";
            colProductTypeID.FieldName = "ParentItem.ID";
            colProductTypeID.MinWidth = 30;
            colProductTypeID.Name = "colProductTypeID";
            colProductTypeID.Width = 90;

            //
            // tabPageProductCategories
            //

            tabPageProductCategories.Controls.Add(gridTemplateAutoPartProductCategories);
            tabPageProductCategories.Name = "tabPageProductCategories";
            tabPageProductCategories.Size = new System.Drawing.Size(336, 548);
            tabPageProductCategories.Text = "Product Categories";

            //
            // gridTemplateAutoPartProductCategories
            //

            gridTemplateAutoPartProductCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateAutoPartProductCategories.Location = new System.Drawing.Point(0, 0);
            gridTemplateAutoPartProductCategories.Name = "gridTemplateAutoPartProductCategories";
            gridTemplateAutoPartProductCategories.Size = new System.Drawing.Size(336, 548);
            gridTemplateAutoPartProductCategories.SplitContainer.Collapsed = true;
            gridTemplateAutoPartProductCategories.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateAutoPartProductCategories.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateAutoPartProductCategories.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateAutoPartProductCategories.SplitContainer.Name = "SplitContainer";
            gridTemplateAutoPartProductCategories.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateAutoPartProductCategories.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateAutoPartProductCategories.SplitContainer.Panel2.Controls.Add(gridAutoPartProductCategories);
            gridTemplateAutoPartProductCategories.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateAutoPartProductCategories.SplitContainer.Size = new System.Drawing.Size(336, 548);
            gridTemplateAutoPartProductCategories.SplitContainer.SplitterPosition = 252;
            gridTemplateAutoPartProductCategories.SplitContainer.TabIndex = 1;
            gridTemplateAutoPartProductCategories.TabIndex = 0;

            //
            // gridAutoPartProductCategories
            //

            gridAutoPartProductCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            gridAutoPartProductCategories.Location = new System.Drawing.Point(0, 0);
            gridAutoPartProductCategories.MainView = viewAutoPartProductCategories;
            gridAutoPartProductCategories.MenuManager = ribbonConfigureAutoParts;
            gridAutoPartProductCategories.Name = "gridAutoPartProductCategories";
            gridAutoPartProductCategories.Size = new System.Drawing.Size(336, 548);
            gridAutoPartProductCategories.TabIndex = 0;
        }
    }
}
