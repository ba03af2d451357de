using DevExpress.XtraLayout;
using DevExpress.XtraSpellChecker;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace mirevik
{
  public partial class QuoteSettings : UserControl
  {
    [DebuggerStepThrough]
    private void InitializeComponentPart3()
    {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (QuoteSettings));
      OptionsSpelling optionsSpelling1 = new OptionsSpelling();
      OptionsSpelling optionsSpelling2 = new OptionsSpelling();
      OptionsSpelling optionsSpelling3 = new OptionsSpelling();
      OptionsSpelling optionsSpelling4 = new OptionsSpelling();
      OptionsSpelling optionsSpelling5 = new OptionsSpelling();
      OptionsSpelling optionsSpelling6 = new OptionsSpelling();
      DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions imageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
      DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions imageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
      DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions imageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
      this.spellChecker1.SetShowSpellCheckMenu((Control) this.txtBillToAttention, true);
      this.txtBillToAttention.Size = new System.Drawing.Size(318, 22);
      this.spellChecker1.SetSpellCheckerOptions((Control) this.txtBillToAttention, optionsSpelling1);
      this.txtBillToAttention.StyleController = (DevExpress.XtraEditors.IStyleController) this.LayoutControlQuoteSettings;
      this.txtBillToAttention.TabIndex = 33;
      this.cboShipTo.DataBindings.Add(new Binding("EditValue", (object) this.EMQuoteBindingSource, "ShipTo", true));
      this.cboShipTo.Location = new System.Drawing.Point(27, 122);
      this.cboShipTo.Margin = new Padding(2);
      this.cboShipTo.Name = "cboShipTo";
      this.cboShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]{ new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.cboShipTo.Properties.NullText = "";
      this.cboShipTo.Size = new System.Drawing.Size(351, 22);
      this.cboShipTo.StyleController = (DevExpress.XtraEditors.IStyleController) this.LayoutControlQuoteSettings;
      this.cboShipTo.TabIndex = 24;
      this.cboShipTo.EditValueChanged += new EventHandler(this.cboShipTo_EditValueChanged);
      this.txtShipTo.Location = new System.Drawing.Point(27, 148);
      this.txtShipTo.Margin = new Padding(2);
      this.txtShipTo.Name = "txtShipTo";
      this.txtShipTo.Properties.ReadOnly = true;
      this.txtShipTo.Properties.ScrollBars = ScrollBars.None;
      this.spellChecker1.SetShowSpellCheckMenu((Control) this.txtShipTo, true);
      this.txtShipTo.Size = new System.Drawing.Size(351, 98);
      this.spellChecker1.SetSpellCheckerOptions((Control) this.txtShipTo, optionsSpelling2);
      this.txtShipTo.StyleController = (DevExpress.XtraEditors.IStyleController) this.LayoutControlQuoteSettings;
      this.txtShipTo.TabIndex = 25;
      this.txtShipToAttention.DataBindings.Add(new Binding("EditValue", (object) this.EMQuoteBindingSource, "ShipToAttention", true));
      this.txtShipToAttention.Location = new System.Drawing.Point(60, 250);
      this.txtShipToAttention.Margin = new Padding(2);
      this.txtShipToAttention.Name = "txtShipToAttention";
      this.spellChecker1.SetShowSpellCheckMenu((Control) this.txtShipToAttention, true);
      this.txtShipToAttention.Size = new System.Drawing.Size(318, 22);
      this.spellChecker1.SetSpellCheckerOptions((Control) this.txtShipToAttention, optionsSpelling3);
      this.txtShipToAttention.StyleController = (DevExpress.XtraEditors.IStyleController) this.LayoutControlQuoteSettings;
      this.txtShipToAttention.TabIndex = 32;
      this.cboInstallAt.DataBindings.Add(new Binding("EditValue", (object) this.EMQuoteBindingSource, "InstallAt", true));
      this.cboInstallAt.Location = new System.Drawing.Point(27, 122);
      this.cboInstallAt.Margin = new Padding(2);
      this.cboInstallAt.Name = "cboInstallAt";
      this.cboInstallAt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]{ new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.cboInstallAt.Properties.NullText = "";
      this.cboInstallAt.Size = new System.Drawing.Size(351, 22);
      this.cboInstallAt.StyleController = (DevExpress.XtraEditors.IStyleController) this.LayoutControlQuoteSettings;
      this.cboInstallAt.TabIndex = 26;
      this.cboInstallAt.EditValueChanged += new EventHandler(this.cboInstallAt_EditValueChanged);
      this.txtInstallAt.Location = new System.Drawing.Point(27, 148);
      this.txtInstallAt.Margin = new Padding(2);
      this.txtInstallAt.Name = "txtInstallAt";
      this.txtInstallAt.Properties.ReadOnly = true;
      this.txtInstallAt.Properties.ScrollBars = ScrollBars.None;
      this.spellChecker1.SetShowSpellCheckMenu((Control) this.txtInstallAt, true);
      this.txtInstallAt.Size = new System.Drawing.Size(351, 98);
      this.spellChecker1.SetSpellCheckerOptions((Control) this.txtInstallAt, optionsSpelling4);
      this.txtInstallAt.StyleController = (DevExpress.XtraEditors.IStyleController) this.LayoutControlQuoteSettings;
      this.txtInstallAt.TabIndex = 29;
      this.cboDeliverTo.DataBindings.Add(new Binding("EditValue", (object) this.EMQuoteBindingSource, "DeliverTo", true));
      this.cboDeliverTo.Location = new System.Drawing.Point(27, 122);
      this.cboDeliverTo.Margin = new Padding(2);
      this.cboDeliverTo.Name = "cboDeliverTo";
      this.cboDeliverTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]{ new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.cboDeliverTo.Properties.NullText = "";
      this.cboDeliverTo.Size = new System.Drawing.Size(351, 22);
      this.cboDeliverTo.StyleController = (DevExpress.XtraEditors.IStyleController) this.LayoutControlQuoteSettings;
      this.cboDeliverTo.TabIndex = 27;
      this.cboDeliverTo.EditValueChanged += new EventHandler(this.cboDeliverTo_EditValueChanged);
      this.txtDeliverTo.Location = new System.Drawing.Point(27, 148);
      this.txtDeliverTo.Margin = new Padding(2);
      this.txtDeliverTo.Name = "txtDeliverTo";
      this.txtDeliverTo.Properties.ReadOnly = true;
      this.txtDeliverTo.Properties.ScrollBars = ScrollBars.None;
      this.spellChecker1.SetShowSpellCheckMenu((Control) this.txtDeliverTo, true);
      this.txtDeliverTo.Size = new System.Drawing.Size(351, 98);
      this.spellChecker1.SetSpellCheckerOptions((Control) this.txtDeliverTo, optionsSpelling5);
      this.txtDeliverTo.StyleController = (DevExpress.XtraEditors.IStyleController) this.LayoutControlQuoteSettings;
      this.txtDeliverTo.TabIndex = 28;
      this.txtDeliverToAttention.DataBindings.Add(new Binding("EditValue", (object) this.EMQuoteBindingSource, "DeliverToAttention", true));
      this.txtDeliverToAttention.Location = new System.Drawing.Point(60, 250);
      this.txtDeliverToAttention.Margin = new Padding(2);
      this.txtDeliverToAttention.Name = "txtDeliverToAttention";
      this.spellChecker1.SetShowSpellCheckMenu((Control) this.txtDeliverToAttention, true);
      this.txtDeliverToAttention.Size = new System.Drawing.Size(318, 22);
      this.spellChecker1.SetSpellCheckerOptions((Control) this.txtDeliverToAttention, optionsSpelling6);
      this.txtDeliverToAttention.StyleController = (DevExpress.XtraEditors.IStyleController) this.LayoutControlQuoteSettings;
      this.txtDeliverToAttention.TabIndex = 31;
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new BaseLayoutItem[14]
      {
        (BaseLayoutItem) this.layoutItemQuoteTemplate,
        (BaseLayoutItem) this.layoutItemSaveAndPrint,
        (BaseLayoutItem) this.layoutItemCancel,
        (BaseLayoutItem) this.EmptySpaceItem3,
        (BaseLayoutItem) this.layoutItemSave,
        (BaseLayoutItem) this.layoutItemAddQuoteTemplate,
        (BaseLayoutItem) this.layoutItemEditQuoteTemplate,
        (BaseLayoutItem) this.layoutItemDeleteQuoteTemplate,
        (BaseLayoutItem) this.lblQuoteNumber,
        (BaseLayoutItem) this.lblQuoteTemplate,
        (BaseLayoutItem) this.lblSplitter,
        (BaseLayoutItem) this.tabbedGroupQuoteSettings,
        (BaseLayoutItem) this.layoutItemSaveAndImport,
        (BaseLayoutItem) this.layoutItemSaveAndEdit
      });
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(962, 799);
      this.Root.TextVisible = false;
      this.layoutItemQuoteTemplate.Control = (Control) this.cboQuoteTemplate;
      this.layoutItemQuoteTemplate.Location = new System.Drawing.Point(530, 23);
      this.layoutItemQuoteTemplate.Name = "layoutItemQuoteTemplate";
      this.layoutItemQuoteTemplate.Size = new System.Drawing.Size(334, 27);
      this.layoutItemQuoteTemplate.TextVisible = false;
      this.layoutItemSaveAndPrint.Control = (Control) this.btnSaveAndPrint;
      this.layoutItemSaveAndPrint.Location = new System.Drawing.Point(394, 753);
      this.layoutItemSaveAndPrint.Name = "layoutItemSaveAndPrint";
      this.layoutItemSaveAndPrint.Size = new System.Drawing.Size(137, 26);
      this.layoutItemSaveAndPrint.TextVisible = false;
      this.layoutItemCancel.Control = (Control) this.btnCancel;
      this.layoutItemCancel.Location = new System.Drawing.Point(805, 753);
      this.layoutItemCancel.Name = "layoutItemCancel";
      this.layoutItemCancel.Size = new System.Drawing.Size(137, 26);
      this.layoutItemCancel.TextVisible = false;
      this.EmptySpaceItem3.Location = new System.Drawing.Point(0, 753);
      this.EmptySpaceItem3.Name = "EmptySpaceItem3";
      this.EmptySpaceItem3.Size = new System.Drawing.Size(257, 26);
      this.layoutItemSave.Control = (Control) this.btnSave;
      this.layoutItemSave.Location = new System.Drawing.Point(257, 753);
      this.layoutItemSave.Name = "layoutItemSave";
      this.layoutItemSave.Size = new System.Drawing.Size(137, 26);
      this.layoutItemSave.TextVisible = false;
      this.layoutItemAddQuoteTemplate.Control = (Control) this.btnAddQuoteTemplate;
      this.layoutItemAddQuoteTemplate.Location = new System.Drawing.Point(864, 23);
      this.layoutItemAddQuoteTemplate.MaxSize = new System.Drawing.Size(26, 27);
      this.layoutItemAddQuoteTemplate.MinSize = new System.Drawing.Size(26, 27);
      this.layoutItemAddQuoteTemplate.Name = "layoutItemAddQuoteTemplate";
      this.layoutItemAddQuoteTemplate.Size = new System.Drawing.Size(26, 27);
      this.layoutItemAddQuoteTemplate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutItemAddQuoteTemplate.TextVisible = false;
      this.layoutItemEditQuoteTemplate.Control = (Control) this.btnEditQuoteTemplate;
      this.layoutItemEditQuoteTemplate.Location = new System.Drawing.Point(890, 23);
      this.layoutItemEditQuoteTemplate.MaxSize = new System.Drawing.Size(26, 27);
      this.layoutItemEditQuoteTemplate.MinSize = new System.Drawing.Size(26, 27);
      this.layoutItemEditQuoteTemplate.Name = "layoutItemEditQuoteTemplate";
      this.layoutItemEditQuoteTemplate.Size = new System.Drawing.Size(26, 27);
      this.layoutItemEditQuoteTemplate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutItemEditQuoteTemplate.TextVisible = false;
      this.layoutItemDeleteQuoteTemplate.Control = (Control) this.btnDeleteQuoteTemplate;
      this.layoutItemDeleteQuoteTemplate.Location = new System.Drawing.Point(916, 23);
      this.layoutItemDeleteQuoteTemplate.MaxSize = new System.Drawing.Size(26, 27);
      this.layoutItemDeleteQuoteTemplate.MinSize = new System.Drawing.Size(26, 27);
      this.layoutItemDeleteQuoteTemplate.Name = "layoutItemDeleteQuoteTemplate";
      this.layoutItemDeleteQuoteTemplate.Size = new System.Drawing.Size(26, 27);
      this.layoutItemDeleteQuoteTemplate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutItemDeleteQuoteTemplate.TextVisible = false;
      this.lblQuoteNumber.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold);
      this.lblQuoteNumber.AppearanceItemCaption.Options.UseFont = true;
      this.lblQuoteNumber.Location = new System.Drawing.Point(0, 0);
      this.lblQuoteNumber.Name = "lblQuoteNumber";
      this.lblQuoteNumber.Size = new System.Drawing.Size(265, 50);
      this.lblQuoteNumber.Text = "Quote #";
      this.lblQuoteNumber.TextSize = new System.Drawing.Size(132, 23);
      this.lblQuoteTemplate.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold);
      this.lblQuoteTemplate.AppearanceItemCaption.Options.UseFont = true;
      this.lblQuoteTemplate.Location = new System.Drawing.Point(530, 0);
      this.lblQuoteTemplate.Name = "lblQuoteTemplate";
      this.lblQuoteTemplate.Size = new System.Drawing.Size(412, 23);
      this.lblQuoteTemplate.Text = "Quote Template";
      this.lblQuoteTemplate.TextSize = new System.Drawing.Size(132, 19);
      this.lblSplitter.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12f);
      this.lblSplitter.AppearanceItemCaption.Options.UseFont = true;
      this.lblSplitter.Location = new System.Drawing.Point(265, 0);
      this.lblSplitter.Name = "lblSplitter";
      this.lblSplitter.Size = new System.Drawing.Size(265, 50);
      this.lblSplitter.Text = "  ";
      this.lblSplitter.TextSize = new System.Drawing.Size(132, 19);
      this.tabbedGroupQuoteSettings.Location = new System.Drawing.Point(0, 50);
      this.tabbedGroupQuoteSettings.Name = "tabbedGroupQuoteSettings";
      this.tabbedGroupQuoteSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.tabbedGroupQuoteSettings.SelectedTabPage = (LayoutGroup) this.LayoutGroupQuoteOptions;
      this.tabbedGroupQuoteSettings.Size = new System.Drawing.Size(942, 703);
      this.tabbedGroupQuoteSettings.TabPages.AddRange(new BaseLayoutItem[6]
      {
        (BaseLayoutItem) this.LayoutGroupQuoteOptions,
        (BaseLayoutItem) this.LayoutControlGroup2,
        (BaseLayoutItem) this.LayoutControlGroup5,
        (BaseLayoutItem) this.LayoutControlGroup6,
        (BaseLayoutItem) this.layoutGroupTagSettings,
        (BaseLayoutItem) this.LayoutControlGroup7
      });
      this.LayoutGroupQuoteOptions.Items.AddRange(new BaseLayoutItem[11]
      {
        (BaseLayoutItem) this.LayoutGroupPrintTypeOptions,
        (BaseLayoutItem) this.EmptySpaceItem14,
        (BaseLayoutItem) this.layoutGroupPaymentSchedule,
        (BaseLayoutItem) this.layoutGroupPrimaryInfo,
        (BaseLayoutItem) this.layoutGroupDepositNote,
        (BaseLayoutItem) this.layoutGroupAvailableOptions,
        (BaseLayoutItem) this.layoutGroupSignOffNote,
        (BaseLayoutItem) this.splitterItem2,
        (BaseLayoutItem) this.emptySpaceItem5,
        (BaseLayoutItem) this.emptySpaceItem6,
        (BaseLayoutItem) this.emptySpaceItem4
      });
      this.LayoutGroupQuoteOptions.Location = new System.Drawing.Point(0, 0);
      this.LayoutGroupQuoteOptions.Name = "LayoutGroupQuoteOptions";
      this.LayoutGroupQuoteOptions.Size = new System.Drawing.Size(930, 669);
      this.LayoutGroupQuoteOptions.Text = "Quote Options";
      this.LayoutGroupPrintTypeOptions.GroupBordersVisible = false;
      this.LayoutGroupPrintTypeOptions.Items.AddRange(new BaseLayoutItem[3]
      {
        (BaseLayoutItem) this.layoutGroupCompanies,
        (BaseLayoutItem) this.layoutGroupPrintOptions,
        (BaseLayoutItem) this.emptySpaceItem7
      });
      this.LayoutGroupPrintTypeOptions.Location = new System.Drawing.Point(0, 0);
      this.LayoutGroupPrintTypeOptions.Name = "LayoutGroupPrintTypeOptions";
      this.LayoutGroupPrintTypeOptions.OptionsItemText.TextToControlDistance = 3;
      this.LayoutGroupPrintTypeOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      this.LayoutGroupPrintTypeOptions.Size = new System.Drawing.Size(373, 473);
      this.LayoutGroupPrintTypeOptions.Text = "Quote Settings";
      imageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage) componentResourceManager.GetObject("buttonImageOptions1.SvgImage");
      imageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
      imageOptions2.SvgImage = (DevExpress.Utils.Svg.SvgImage) componentResourceManager.GetObject("buttonImageOptions2.SvgImage");
      imageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
      this.layoutGroupCompanies.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[3]
      {
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Copy", true, imageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, (DevExpress.Utils.SuperToolTip) null, true, false, true, (object) "btnCopy", -1),
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Open", true, imageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, (DevExpress.Utils.SuperToolTip) null, true, false, true, (object) "btnOpen", -1),
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Clear", true, imageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, (DevExpress.Utils.SuperToolTip) null, true, false, true, (object) "btnClear", -1)
      });
      this.layoutGroupCompanies.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
      this.layoutGroupCompanies.Items.AddRange(new BaseLayoutItem[1]
      {
        (BaseLayoutItem) this.layoutGroupTabbedCompanies
      });
      this.layoutGroupCompanies.Location = new System.Drawing.Point(0, 0);
      this.layoutGroupCompanies.Name = "layoutGroupCompanies";
      this.layoutGroupCompanies.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutGroupCompanies.Size = new System.Drawing.Size(373, 217);
      this.layoutGroupCompanies.Text = "Company Information";
      this.layoutGroupCompanies.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupCompanies_CustomButtonClick);
      this.layoutGroupTabbedCompanies.CustomizationFormText = "layoutGroupTabbedCompanies";
      this.layoutGroupTabbedCompanies.Location = new System.Drawing.Point(0, 0);
      this.layoutGroupTabbedCompanies.Name = "layoutGroupTabbedCompanies";
      this.layoutGroupTabbedCompanies.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.layoutGroupTabbedCompanies.SelectedTabPage = (LayoutGroup) this.layoutGroupBillTo;
      this.layoutGroupTabbedCompanies.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
      this.layoutGroupTabbedCompanies.Size = new System.Drawing.Size(367, 188);
      this.layoutGroupTabbedCompanies.TabPages.AddRange(new BaseLayoutItem[4]
      {
        (BaseLayoutItem) this.layoutGroupBillTo,
        (BaseLayoutItem) this.layoutGroupShipTo,
        (BaseLayoutItem) this.layoutGroupDeliverTo,
        (BaseLayoutItem) this.layoutGroupInstallAt
      });
      this.layoutGroupTabbedCompanies.TextLocation = DevExpress.Utils.Locations.Default;
      this.layoutGroupBillTo.CustomizationFormText = "Bill To";
      this.layoutGroupBillTo.Items.AddRange(new BaseLayoutItem[3]
      {
        (BaseLayoutItem) this.layoutItemBillToInfo,
        (BaseLayoutItem) this.layoutItemBillTo,
        (BaseLayoutItem) this.layoutItemBillToAttention
      });
      this.layoutGroupBillTo.Location = new System.Drawing.Point(0, 0);
      this.layoutGroupBillTo.Name = "layoutGroupBillTo";
      this.layoutGroupBillTo.OptionsItemText.TextToControlDistance = 5;
      this.layoutGroupBillTo.Size = new System.Drawing.Size(355, 154);
      this.layoutGroupBillTo.Text = "Bill To";
      this.layoutItemBillToInfo.Control = (Control) this.txtBillTo;
      this.layoutItemBillToInfo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemBillToInfo.CustomizationFormText = "layoutItemBillToInfo";
      this.layoutItemBillToInfo.Location = new System.Drawing.Point(0, 26);
      this.layoutItemBillToInfo.Name = "layoutItemBillToInfo";
      this.layoutItemBillToInfo.Size = new System.Drawing.Size(355, 102);
      this.layoutItemBillToInfo.TextVisible = false;
      this.layoutItemBillTo.Control = (Control) this.cboBillTo;
      this.layoutItemBillTo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemBillTo.CustomizationFormText = "Bill To";
      this.layoutItemBillTo.Location = new System.Drawing.Point(0, 0);
      this.layoutItemBillTo.Name = "layoutItemBillTo";
      this.layoutItemBillTo.Size = new System.Drawing.Size(355, 26);
      this.layoutItemBillTo.Text = "Bill To";
      this.layoutItemBillTo.TextVisible = false;
      this.layoutItemBillToAttention.Control = (Control) this.txtBillToAttention;
      this.layoutItemBillToAttention.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemBillToAttention.CustomizationFormText = "Attn: ";
      this.layoutItemBillToAttention.Location = new System.Drawing.Point(0, 128);
      this.layoutItemBillToAttention.Name = "layoutItemBillToAttention";
      this.layoutItemBillToAttention.Size = new System.Drawing.Size(355, 26);
      this.layoutItemBillToAttention.Text = "Attn: ";
      this.layoutItemBillToAttention.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutItemBillToAttention.TextSize = new System.Drawing.Size(28, 13);
      this.layoutItemBillToAttention.TextToControlDistance = 5;
      this.layoutGroupShipTo.CustomizationFormText = "Ship To";
      this.layoutGroupShipTo.Items.AddRange(new BaseLayoutItem[3]
      {
        (BaseLayoutItem) this.layoutItemShipTo,
        (BaseLayoutItem) this.layoutItemShipToInfo,
        (BaseLayoutItem) this.layoutItemShipToAttn
      });
      this.layoutGroupShipTo.Location = new System.Drawing.Point(0, 0);
      this.layoutGroupShipTo.Name = "layoutGroupShipTo";
      this.layoutGroupShipTo.OptionsItemText.TextToControlDistance = 5;
      this.layoutGroupShipTo.Size = new System.Drawing.Size(355, 154);
      this.layoutGroupShipTo.Text = "Ship To";
      this.layoutItemShipTo.Control = (Control) this.cboShipTo;
      this.layoutItemShipTo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemShipTo.CustomizationFormText = "layoutItemShipTo";
      this.layoutItemShipTo.Location = new System.Drawing.Point(0, 0);
      this.layoutItemShipTo.Name = "layoutItemShipTo";
      this.layoutItemShipTo.Size = new System.Drawing.Size(355, 26);
      this.layoutItemShipTo.TextVisible = false;
      this.layoutItemShipToInfo.Control = (Control) this.txtShipTo;
      this.layoutItemShipToInfo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemShipToInfo.CustomizationFormText = "layoutItemShipToInfo";
      this.layoutItemShipToInfo.Location = new System.Drawing.Point(0, 26);
      this.layoutItemShipToInfo.Name = "layoutItemShipToInfo";
      this.layoutItemShipToInfo.Size = new System.Drawing.Size(355, 102);
      this.layoutItemShipToInfo.TextVisible = false;
      this.layoutItemShipToAttn.Control = (Control) this.txtShipToAttention;
      this.layoutItemShipToAttn.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemShipToAttn.CustomizationFormText = "Attn: ";
      this.layoutItemShipToAttn.Location = new System.Drawing.Point(0, 128);
      this.layoutItemShipToAttn.Name = "layoutItemShipToAttn";
      this.layoutItemShipToAttn.Size = new System.Drawing.Size(355, 26);
      this.layoutItemShipToAttn.Text = "Attn: ";
      this.layoutItemShipToAttn.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutItemShipToAttn.TextSize = new System.Drawing.Size(28, 13);
      this.layoutItemShipToAttn.TextToControlDistance = 5;
      this.layoutGroupDeliverTo.CustomizationFormText = "Deliver To";
      this.layoutGroupDeliverTo.Items.AddRange(new BaseLayoutItem[3]
      {
        (BaseLayoutItem) this.layoutItemDeliverTo,
        (BaseLayoutItem) this.layoutItemDelivertoInfo,
        (BaseLayoutItem) this.layoutItemDeliverToAttention
      });
      this.layoutGroupDeliverTo.Location = new System.Drawing.Point(0, 0);
      this.layoutGroupDeliverTo.Name = "layoutGroupDeliverTo";
      this.layoutGroupDeliverTo.OptionsItemText.TextToControlDistance = 5;
      this.layoutGroupDeliverTo.Size = new System.Drawing.Size(355, 154);
      this.layoutGroupDeliverTo.Text = "Deliver To";
      this.layoutItemDeliverTo.Control = (Control) this.cboDeliverTo;
      this.layoutItemDeliverTo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemDeliverTo.CustomizationFormText = "layoutItemDeliverTo";
      this.layoutItemDeliverTo.Location = new System.Drawing.Point(0, 0);
      this.layoutItemDeliverTo.Name = "layoutItemDeliverTo";
      this.layoutItemDeliverTo.Size = new System.Drawing.Size(355, 26);
      this.layoutItemDeliverTo.TextVisible = false;
      this.layoutItemDelivertoInfo.Control = (Control) this.txtDeliverTo;
      this.layoutItemDelivertoInfo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemDelivertoInfo.CustomizationFormText = "layoutItemDelivertoInfo";
      this.layoutItemDelivertoInfo.Location = new System.Drawing.Point(0, 26);
      this.layoutItemDelivertoInfo.Name = "layoutItemDelivertoInfo";
      this.layoutItemDelivertoInfo.Size = new System.Drawing.Size(355, 102);
      this.layoutItemDelivertoInfo.TextVisible = false;
      this.layoutItemDeliverToAttention.Control = (Control) this.txtDeliverToAttention;
      this.layoutItemDeliverToAttention.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemDeliverToAttention.CustomizationFormText = "Attn: ";
      this.layoutItemDeliverToAttention.Location = new System.Drawing.Point(0, 128);
      this.layoutItemDeliverToAttention.Name = "layoutItemDeliverToAttention";
      this.layoutItemDeliverToAttention.Size = new System.Drawing.Size(355, 26);
      this.layoutItemDeliverToAttention.Text = "Attn: ";
      this.layoutItemDeliverToAttention.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutItemDeliverToAttention.TextSize = new System.Drawing.Size(28, 13);
      this.layoutItemDeliverToAttention.TextToControlDistance = 5;
      this.layoutGroupInstallAt.CustomizationFormText = "End User";
      this.layoutGroupInstallAt.Items.AddRange(new BaseLayoutItem[3]
      {
        (BaseLayoutItem) this.layoutItemInstallAt,
        (BaseLayoutItem) this.layoutItemInstallAtInfo,
        (BaseLayoutItem) this.layoutItemInstallAtAttention
      });
      this.layoutGroupInstallAt.Location = new System.Drawing.Point(0, 0);
      this.layoutGroupInstallAt.Name = "layoutGroupInstallAt";
      this.layoutGroupInstallAt.OptionsItemText.TextToControlDistance = 5;
      this.layoutGroupInstallAt.Size = new System.Drawing.Size(355, 154);
      this.layoutGroupInstallAt.Text = "Install At";
      this.layoutItemInstallAt.Control = (Control) this.cboInstallAt;
      this.layoutItemInstallAt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemInstallAt.CustomizationFormText = "layoutItemEndUser";
      this.layoutItemInstallAt.Location = new System.Drawing.Point(0, 0);
      this.layoutItemInstallAt.Name = "layoutItemInstallAt";
      this.layoutItemInstallAt.Size = new System.Drawing.Size(355, 26);
      this.layoutItemInstallAt.Text = "layoutItemEndUser";
      this.layoutItemInstallAt.TextVisible = false;
      this.layoutItemInstallAtInfo.Control = (Control) this.txtInstallAt;
      this.layoutItemInstallAtInfo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemInstallAtInfo.CustomizationFormText = "layoutItemEndUserInfo";
      this.layoutItemInstallAtInfo.Location = new System.Drawing.Point(0, 26);
      this.layoutItemInstallAtInfo.Name = "layoutItemInstallAtInfo";
      this.layoutItemInstallAtInfo.Size = new System.Drawing.Size(355, 102);
      this.layoutItemInstallAtInfo.Text = "layoutItemEndUserInfo";
      this.layoutItemInstallAtInfo.TextVisible = false;
      this.layoutItemInstallAtAttention.Control = (Control) this.txtInstallAtAttention;
      this.layoutItemInstallAtAttention.Location = new System.Drawing.Point(0, 128);
      this.layoutItemInstallAtAttention.Name = "layoutItemInstallAtAttention";
      this.layoutItemInstallAtAttention.Size = new System.Drawing.Size(355, 26);
      this.layoutItemInstallAtAttention.Text = "Attn:";
      this.layoutItemInstallAtAttention.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutItemInstallAtAttention.TextSize = new System.Drawing.Size(25, 13);
      this.layoutItemInstallAtAttention.TextToControlDistance = 5;
      this.layoutGroupPrintOptions.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) componentResourceManager.GetObject("layoutGroupPrintOptions.CaptionImageOptions.SvgImage");
      this.layoutGroupPrintOptions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.layoutGroupPrintOptions.Items.AddRange(new BaseLayoutItem[16]
      {
        (BaseLayoutItem) this.layoutItemShowPartNumber,
        (BaseLayoutItem) this.layoutItemShowDiscList,
        (BaseLayoutItem) this.layoutItemShowOptionNames,
        (BaseLayoutItem) this.layoutItemShowPhaseTotals,
        (BaseLayoutItem) this.layoutItemShowPhaseNames,
        (BaseLayoutItem) this.layoutItemPreferFooterAddress,
        (BaseLayoutItem) this.layoutItemBaseTotalled,
        (BaseLayoutItem) this.layoutItemOptionalTotalled,
        (BaseLayoutItem) this.layoutItemHideBOMPics,
        (BaseLayoutItem) this.layoutItemSeperateFooter,
        (BaseLayoutItem) this.layoutItemTaxEachLine,
        (BaseLayoutItem) this.layoutItemFooterCustInitials,
        (BaseLayoutItem) this.EmptySpaceItem10,
        (BaseLayoutItem) this.layoutItemMFGOnLines,
        (BaseLayoutItem) this.layoutItemQuotePrintType,
        (BaseLayoutItem) this.emptySpaceItem1
      });
      this.layoutGroupPrintOptions.Location = new System.Drawing.Point(0, 224);
      this.layoutGroupPrintOptions.Name = "layoutGroupPrintOptions";
      this.layoutGroupPrintOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
      this.layoutGroupPrintOptions.Size = new System.Drawing.Size(373, 249);
      this.layoutGroupPrintOptions.Text = "Print Options";
      this.layoutItemShowPartNumber.Control = (Control) this.chkShowPartNumber;
      this.layoutItemShowPartNumber.Location = new System.Drawing.Point(0, 49);
      this.layoutItemShowPartNumber.Name = "layoutItemShowPartNumber";
      this.layoutItemShowPartNumber.Size = new System.Drawing.Size(162, 24);
      this.layoutItemShowPartNumber.TextVisible = false;
      this.layoutItemShowDiscList.Control = (Control) this.chkShowDiscList;
      this.layoutItemShowDiscList.Location = new System.Drawing.Point(0, 73);
      this.layoutItemShowDiscList.Name = "layoutItemShowDiscList";
      this.layoutItemShowDiscList.Size = new System.Drawing.Size(162, 24);
      this.layoutItemShowDiscList.TextVisible = false;
      this.layoutItemShowOptionNames.Control = (Control) this.chkShowOptionNames;
      this.layoutItemShowOptionNames.Location = new System.Drawing.Point(0, 97);
      this.layoutItemShowOptionNames.Name = "layoutItemShowOptionNames";
      this.layoutItemShowOptionNames.Size = new System.Drawing.Size(162, 24);
      this.layoutItemShowOptionNames.TextVisible = false;
      this.layoutItemShowPhaseTotals.Control = (Control) this.chkShowPhaseTotals;
      this.layoutItemShowPhaseTotals.Location = new System.Drawing.Point(0, 145);
      this.layoutItemShowPhaseTotals.Name = "layoutItemShowPhaseTotals";
      this.layoutItemShowPhaseTotals.Size = new System.Drawing.Size(162, 24);
      this.layoutItemShowPhaseTotals.TextVisible = false;
      this.layoutItemShowPhaseNames.Control = (Control) this.chkShowPhaseNames;
      this.layoutItemShowPhaseNames.Location = new System.Drawing.Point(0, 121);
      this.layoutItemShowPhaseNames.Name = "layoutItemShowPhaseNames";
      this.layoutItemShowPhaseNames.Size = new System.Drawing.Size(162, 24);
      this.layoutItemShowPhaseNames.TextVisible = false;
      this.layoutItemPreferFooterAddress.Control = (Control) this.chkPreferFooterAddress;
      this.layoutItemPreferFooterAddress.Location = new System.Drawing.Point(0, 169);
      this.layoutItemPreferFooterAddress.Name = "layoutItemPreferFooterAddress";
      this.layoutItemPreferFooterAddress.Size = new System.Drawing.Size(162, 48);
      this.layoutItemPreferFooterAddress.TextVisible = false;
      this.layoutItemBaseTotalled.Control = (Control) this.chkShowBaseItemsTotal;
      this.layoutItemBaseTotalled.Location = new System.Drawing.Point(173, 49);
      this.layoutItemBaseTotalled.Name = "layoutItemBaseTotalled";
      this.layoutItemBaseTotalled.Size = new System.Drawing.Size(192, 24);
      this.layoutItemBaseTotalled.TextVisible = false;
      this.layoutItemOptionalTotalled.Control = (Control) this.chkOptionalItemsTotalled;
      this.layoutItemOptionalTotalled.Location = new System.Drawing.Point(173, 73);
      this.layoutItemOptionalTotalled.Name = "layoutItemOptionalTotalled";
      this.layoutItemOptionalTotalled.Size = new System.Drawing.Size(192, 24);
      this.layoutItemOptionalTotalled.TextVisible = false;
      this.layoutItemHideBOMPics.Control = (Control) this.chkHideBOMItemPictures;
      this.layoutItemHideBOMPics.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutItemHideBOMPics.CustomizationFormText = "LayoutControlItem18";
      this.layoutItemHideBOMPics.Location = new System.Drawing.Point(173, 97);
      this.layoutItemHideBOMPics.Name = "layoutItemHideBOMPics";
      this.layoutItemHideBOMPics.Size = new System.Drawing.Size(192, 24);
      this.layoutItemHideBOMPics.Text = "LayoutControlItem18";
      this.layoutItemHideBOMPics.TextVisible = false;
      this.layoutItemSeperateFooter.Control = (Control) this.chkPrintFooterSeparately;
      this.layoutItemSeperateFooter.Location = new System.Drawing.Point(173, 145);
      this.layoutItemSeperateFooter.Name = "layoutItemSeperateFooter";
      this.layoutItemSeperateFooter.Size = new System.Drawing.Size(192, 24);
      this.layoutItemSeperateFooter.TextVisible = false;
      this.layoutItemTaxEachLine.Control = (Control) this.chkShowTaxOnEachLine;
      this.layoutItemTaxEachLine.Location = new System.Drawing.Point(173, 121);
      this.layoutItemTaxEachLine.Name = "layoutItemTaxEachLine";
      this.layoutItemTaxEachLine.Size = new System.Drawing.Size(192, 24);
      this.layoutItemTaxEachLine.TextVisible = false;
      this.layoutItemFooterCustInitials.Control = (Control) this.chkAddCustInitialsToFooter;
      this.layoutItemFooterCustInitials.Location = new System.Drawing.Point(173, 169);
      this.layoutItemFooterCustInitials.Name = "layoutItemFooterCustInitials";
      this.layoutItemFooterCustInitials.Size = new System.Drawing.Size(192, 24);
      this.layoutItemFooterCustInitials.TextVisible = false;
      this.EmptySpaceItem10.Location = new System.Drawing.Point(162, 49);
      this.EmptySpaceItem10.Name = "EmptySpaceItem10";
      this.EmptySpaceItem10.Size = new System.Drawing.Size(11, 168);
      this.layoutItemMFGOnLines.Control = (Control) this.chkShowMFGOnLineItems;
      this.layoutItemMFGOnLines.Location = new System.Drawing.Point(173, 193);
      this.layoutItemMFGOnLines.Name = "layoutItemMFGOnLines";
      this.layoutItemMFGOnLines.Size = new System.Drawing.Size(192, 24);
      this.layoutItemMFGOnLines.TextVisible = false;
      this.layoutItemQuotePrintType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
      this.layoutItemQuotePrintType.AppearanceItemCaption.Options.UseFont = true;
      this.layoutItemQuotePrintType.Control = (Control) this.radioQuotePrintType;
      this.layoutItemQuotePrintType.Location = new System.Drawing.Point(0, 0);
      this.layoutItemQuotePrintType.Name = "layoutItemQuotePrintType";
      this.layoutItemQuotePrintType.Size = new System.Drawing.Size(365, 42);
      this.layoutItemQuotePrintType.Text = "Quote Print Type";
      this.layoutItemQuotePrintType.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutItemQuotePrintType.TextVisible = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 42);
      this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 7);
      this.emptySpaceItem1.MinSize = new System.Drawing.Size(7, 7);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(365, 7);
      this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem7.Location = new System.Drawing.Point(0, 217);
      this.emptySpaceItem7.MaxSize = new System.Drawing.Size(0, 7);
      this.emptySpaceItem7.MinSize = new System.Drawing.Size(7, 7);
      this.emptySpaceItem7.Name = "emptySpaceItem7";
      this.emptySpaceItem7.Size = new System.Drawing.Size(373, 7);
      this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.EmptySpaceItem14.Location = new System.Drawing.Point(373, 0);
      this.EmptySpaceItem14.Name = "EmptySpaceItem14";
      this.EmptySpaceItem14.Size = new System.Drawing.Size(16, 669);
      this.layoutGroupPaymentSchedule.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) componentResourceManager.GetObject("layoutGroupPaymentSchedule.CaptionImageOptions.SvgImage");
      this.layoutGroupPaymentSchedule.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.layoutGroupPaymentSchedule.Items.AddRange(new BaseLayoutItem[1]
      {
        (BaseLayoutItem) this.layoutItemPaymentScheduleGrid
      });
      this.layoutGroupPaymentSchedule.Location = new System.Drawing.Point(0, 480);
      this.layoutGroupPaymentSchedule.Name = "layoutGroupPaymentSchedule";
      this.layoutGroupPaymentSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutGroupPaymentSchedule.Size = new System.Drawing.Size(373, 189);
      this.layoutGroupPaymentSchedule.Text = "Payment Schedule";
      this.layoutItemPaymentScheduleGrid.Control = (Control) this.gridPaymentSchedule;
      this.layoutItemPaymentScheduleGrid.Location = new System.Drawing.Point(0, 0);
      this.layoutItemPaymentScheduleGrid.Name = "layoutItemPaymentScheduleGrid";
      this.layoutItemPaymentScheduleGrid.Size = new System.Drawing.Size(367, 159);
      this.layoutItemPaymentScheduleGrid.TextVisible = false;
      this.layoutGroupPrimaryInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) componentResourceManager.GetObject("layoutGroupPrimaryInfo.CaptionImageOptions.SvgImage");
      this.layoutGroupPrimaryInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.layoutGroupPrimaryInfo.CustomizationFormText = "layoutGroupQuoteInfo";
      this.layoutGroupPrimaryInfo.Items.AddRange(new BaseLayoutItem[16]
      {
        (BaseLayoutItem) this.layoutItemSalesperson,
        (BaseLayoutItem) this.LayoutControlItem47,
        (BaseLayoutItem) this.layoutItemExpiresOn,
        (BaseLayoutItem) this.layoutItemDepositPercent,
        (BaseLayoutItem) this.layoutItemDepositInvType,
        (BaseLayoutItem) this.layoutItemTermsOfSale,
        (BaseLayoutItem) this.EmptySpaceItem15,
        (BaseLayoutItem) this.layoutItemTAndC,
        (BaseLayoutItem) this.layoutItemNewViewTandC,
        (BaseLayoutItem) this.layoutItemDBVendor,
        (BaseLayoutItem) this.layoutItemSummaryPageType,
        (BaseLayoutItem) this.layoutItemPreparedFor,
        (BaseLayoutItem) this.layoutItemTitle,
        (BaseLayoutItem) this.layoutItemQuoteName,
        (BaseLayoutItem) this.layoutItemShowCover,
        (BaseLayoutItem) this.layoutItemShowSummary
      });
      this.layoutGroupPrimaryInfo.Location = new System.Drawing.Point(389, 0);
      this.layoutGroupPrimaryInfo.Name = "layoutGroupPrimaryInfo";
      this.layoutGroupPrimaryInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
      this.layoutGroupPrimaryInfo.Size = new System.Drawing.Size(541, 266);
      this.layoutGroupPrimaryInfo.Text = "Quote Information";
      this.layoutItemSalesperson.Control = (Control) this.cboSalesperson;
      this.layoutItemSalesperson.Location = new System.Drawing.Point(0, 78);
      this.layoutItemSalesperson.Name = "layoutItemSalesperson";
      this.layoutItemSalesperson.Size = new System.Drawing.Size(533, 26);
      this.layoutItemSalesperson.Text = "Salesperson";
      this.layoutItemSalesperson.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutItemSalesperson.TextSize = new System.Drawing.Size(102, 13);
      this.layoutItemSalesperson.TextToControlDistance = 5;
      this.LayoutControlItem47.Control = (Control) this.btnPrintDepositInvoice;
      this.LayoutControlItem47.Location = new System.Drawing.Point(327, 208);
      this.LayoutControlItem47.Name = "LayoutControlItem47";
      this.LayoutControlItem47.Size = new System.Drawing.Size(29, 26);
      this.LayoutControlItem47.TextVisible = false;
      this.layoutItemExpiresOn.Control = (Control) this.dtExpiresOn;
      this.layoutItemExpiresOn.Location = new System.Drawing.Point(356, 208);
      this.layoutItemExpiresOn.Name = "layoutItemExpiresOn";
      this.layoutItemExpiresOn.Size = new System.Drawing.Size(177, 26);
      this.layoutItemExpiresOn.Text = "Expires On *";
      this.layoutItemExpiresOn.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutItemExpiresOn.TextSize = new System.Drawing.Size(75, 13);
      this.layoutItemExpiresOn.TextToControlDistance = 5;
      this.layoutItemDepositPercent.Control = (Control) this.txtDepositPercentage;
      this.layoutItemDepositPercent.Location = new System.Drawing.Point(356, 182);
      this.layoutItemDepositPercent.Name = "layoutItemDepositPercent";
      this.layoutItemDepositPercent.Size = new System.Drawing.Size(177, 26);
      this.layoutItemDepositPercent.Text = "Deposit %";
      this.layoutItemDepositPercent.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutItemDepositPercent.TextSize = new System.Drawing.Size(75, 13);
      this.layoutItemDepositPercent.TextToControlDistance = 5;
      this.layoutItemDepositInvType.Control = (Control) this.cboDepositInvoiceType;
      this.layoutItemDepositInvType.Location = new System.Drawing.Point(0, 208);
      this.layoutItemDepositInvType.Name = "layoutItemDepositInvType";
      this.layoutItemDepositInvType.Size = new System.Drawing.Size(327, 26);
      this.layoutItemDepositInvType.Text = "Deposit Inv Type";
      this.layoutItemDepositInvType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutItemDepositInvType.TextSize = new System.Drawing.Size(102, 13);
      this.layoutItemDepositInvType.TextToControlDistance = 5;
      this.layoutItemTermsOfSale.Control = (Control) this.cboTermsOfSale;
      this.layoutItemTermsOfSale.Location = new System.Drawing.Point(0, 182);
      this.layoutItemTermsOfSale.Name = "layoutItemTermsOfSale";
    }
  }
}
