namespace mirevik.Project.QuickQuote;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class dxQuickQuote : global::DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
{
    // Form overrides dispose to clean up the component list.
    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is not null)
                components.Dispose();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    private global::System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.
    // Do not modify it using the code editor.
    [global::System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
            components = new global::System.ComponentModel.Container();
            var ConditionValidationRule3 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule1 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule8 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule9 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule10 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule19 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule7 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule2 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule16 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule11 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule6 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule12 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule13 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule4 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule14 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var ConditionValidationRule15 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var component_resource_manager = new global::System.ComponentModel.ComponentResourceManager(typeof(dxQuickQuote));
            var ButtonImageOptions1 = new global::DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            layoutControlMain = new global::DevExpress.XtraLayout.LayoutControl();
            pnlParts = new global::DevExpress.XtraEditors.PanelControl();
            pnlInfo = new global::DevExpress.XtraEditors.PanelControl();
            layoutControlInfo = new global::DevExpress.XtraLayout.LayoutControl();
            chkLineItem = new global::DevExpress.XtraEditors.CheckEdit();
            chkPhase = new global::DevExpress.XtraEditors.CheckEdit();
            cboQuoteTemplate = new global::DevExpress.XtraEditors.LookUpEdit();
            cboTermsOfSale = new global::DevExpress.XtraEditors.LookUpEdit();
            cboOrderStatus = new global::DevExpress.XtraEditors.LookUpEdit();
            chkTaxExempt = new global::DevExpress.XtraEditors.CheckEdit();
            chkCreatePOs = new global::DevExpress.XtraEditors.CheckEdit();
            chkProcessOrder = new global::DevExpress.XtraEditors.CheckEdit();
            cboContractType = new global::DevExpress.XtraEditors.LookUpEdit();
            txtQuoteName = new global::DevExpress.XtraEditors.TextEdit();
            dtDecisionDate = new global::DevExpress.XtraEditors.DateEdit();
            cboDesigner = new global::DevExpress.XtraEditors.LookUpEdit();
            cboSalesperson = new global::DevExpress.XtraEditors.LookUpEdit();
            cboContact = new global::DevExpress.XtraEditors.LookUpEdit();
            txtEndUser = new global::DevExpress.XtraEditors.MemoEdit();
            cboEndUser = new global::DevExpress.XtraEditors.LookUpEdit();
            txtProjectName = new global::DevExpress.XtraEditors.TextEdit();
            cboCorpDiv = new global::DevExpress.XtraEditors.LookUpEdit();
            cboProjectType = new global::DevExpress.XtraEditors.LookUpEdit();
            cboProjectStatus = new global::DevExpress.XtraEditors.LookUpEdit();
            cboProjectManager = new global::DevExpress.XtraEditors.LookUpEdit();
            cboProbability = new global::DevExpress.XtraEditors.LookUpEdit();
            txtApproxValue = new global::DevExpress.XtraEditors.TextEdit();
            txtProjectScope = new global::DevExpress.XtraEditors.MemoEdit();
            cboBillTo = new global::DevExpress.XtraEditors.LookUpEdit();
            txtBillTo = new global::DevExpress.XtraEditors.MemoEdit();
            cboOrderType = new global::DevExpress.XtraEditors.LookUpEdit();
            cboShipVia = new global::DevExpress.XtraEditors.LookUpEdit();
            txtOrderNote = new global::DevExpress.XtraEditors.MemoEdit();
            txtCustomerPO = new global::DevExpress.XtraEditors.TextEdit();
            RootInfoLayout = new global::DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupProjectInfo = new global::DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemContact = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEndUser = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEndUserLabel = new global::DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemProjectName = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCorpDiv = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemProjectType = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemProjectStatus = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemProjectManager = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSalesperson = new global::DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem12 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            LayoutItemApproxValue = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDesigner = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDecisionDate = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemProbability = new global::DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemProjectScope = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupOrderInfo = new global::DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemBillTo = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemBillToLabel = new global::DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemQuoteName = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemOrderType = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTermsOfSale = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemShipVia = new global::DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem11 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemQuoteTemplate = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCustomerPO = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemContractType = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemOrderStatus = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemProcessOrder = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCreatePOs = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTaxExempt = new global::DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemOrderNote = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemLineItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPhase = new global::DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            RootMainLayout = new global::DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemInfoPanel = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupItems = new global::DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemPartsPanel = new global::DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new global::DevExpress.XtraLayout.SplitterItem();
            ribbonPage2 = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            dxQuickQuoteContainer = new global::DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            dxQuickQuoteToolBar = new global::DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            dxValidator = new global::DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            ((global::System.ComponentModel.ISupportInitialize)layoutControlMain).BeginInit();
            layoutControlMain.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)pnlParts).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)pnlInfo).BeginInit();
            pnlInfo.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)layoutControlInfo).BeginInit();
            layoutControlInfo.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)chkLineItem.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)chkPhase.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboQuoteTemplate.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboTermsOfSale.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboOrderStatus.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)chkTaxExempt.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)chkCreatePOs.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)chkProcessOrder.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboContractType.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtQuoteName.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)dtDecisionDate.Properties.CalendarTimeProperties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)dtDecisionDate.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboDesigner.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboSalesperson.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboContact.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtEndUser.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboEndUser.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtProjectName.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboCorpDiv.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboProjectType.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboProjectStatus.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboProjectManager.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboProbability.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtApproxValue.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtProjectScope.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboBillTo.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtBillTo.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboOrderType.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboShipVia.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtOrderNote.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtCustomerPO.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)RootInfoLayout).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutGroupProjectInfo).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemContact).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemEndUser).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemEndUserLabel).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProjectName).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemCorpDiv).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProjectType).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProjectStatus).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProjectManager).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemSalesperson).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem12).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutItemApproxValue).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemDesigner).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemDecisionDate).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProbability).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProjectScope).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutGroupOrderInfo).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemBillTo).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemBillToLabel).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemQuoteName).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemOrderType).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemTermsOfSale).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemShipVia).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem11).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemQuoteTemplate).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemCustomerPO).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemContractType).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemOrderStatus).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProcessOrder).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemCreatePOs).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemTaxExempt).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemOrderNote).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemLineItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemPhase).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)RootMainLayout).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemInfoPanel).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutGroupItems).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemPartsPanel).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)dxQuickQuoteToolBar).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)dxValidator).BeginInit();
            SuspendLayout();
            // 
            // layoutControlMain
            // 
            layoutControlMain.Controls.Add(pnlParts);
            layoutControlMain.Controls.Add(pnlInfo);
            layoutControlMain.Dock = global::System.Windows.Forms.DockStyle.Fill;
            layoutControlMain.Location = new global::System.Drawing.Point(0, 0);
            layoutControlMain.Name = "layoutControlMain";
            layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(807, 74, 650, 400);
            layoutControlMain.Root = RootMainLayout;
            layoutControlMain.Size = new global::System.Drawing.Size(2050, 1077);
            layoutControlMain.TabIndex = 0;
            layoutControlMain.Text = "layoutControl1";
            // 
            // pnlParts
            // 
            pnlParts.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            pnlParts.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnlParts.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlParts.Location = new global::System.Drawing.Point(7, 738);
            pnlParts.Name = "pnlParts";
            pnlParts.Size = new global::System.Drawing.Size(2036, 332);
            pnlParts.TabIndex = 0;
            // 
            // pnlInfo
            // 
            pnlInfo.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            pnlInfo.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlInfo.Controls.Add(layoutControlInfo);
            pnlInfo.Location = new global::System.Drawing.Point(4, 4);
            pnlInfo.Name = "pnlInfo";
            pnlInfo.Size = new global::System.Drawing.Size(2042, 679);
            pnlInfo.TabIndex = 4;
            // 
            // layoutControlInfo
            // 
            layoutControlInfo.Controls.Add(chkLineItem);
            layoutControlInfo.Controls.Add(chkPhase);
            layoutControlInfo.Controls.Add(cboQuoteTemplate);
            layoutControlInfo.Controls.Add(cboTermsOfSale);
            layoutControlInfo.Controls.Add(cboOrderStatus);
            layoutControlInfo.Controls.Add(chkTaxExempt);
            layoutControlInfo.Controls.Add(chkCreatePOs);
            layoutControlInfo.Controls.Add(chkProcessOrder);
            layoutControlInfo.Controls.Add(cboContractType);
            layoutControlInfo.Controls.Add(txtQuoteName);
            layoutControlInfo.Controls.Add(dtDecisionDate);
            layoutControlInfo.Controls.Add(cboDesigner);
            layoutControlInfo.Controls.Add(cboSalesperson);
            layoutControlInfo.Controls.Add(cboContact);
            layoutControlInfo.Controls.Add(txtEndUser);
            layoutControlInfo.Controls.Add(cboEndUser);
            layoutControlInfo.Controls.Add(txtProjectName);
            layoutControlInfo.Controls.Add(cboCorpDiv);
            layoutControlInfo.Controls.Add(cboProjectType);
            layoutControlInfo.Controls.Add(cboProjectStatus);
            layoutControlInfo.Controls.Add(cboProjectManager);
            layoutControlInfo.Controls.Add(cboProbability);
            layoutControlInfo.Controls.Add(txtApproxValue);
            layoutControlInfo.Controls.Add(txtProjectScope);
            layoutControlInfo.Controls.Add(cboBillTo);
            layoutControlInfo.Controls.Add(txtBillTo);
            layoutControlInfo.Controls.Add(cboOrderType);
            layoutControlInfo.Controls.Add(cboShipVia);
            layoutControlInfo.Controls.Add(txtOrderNote);
            layoutControlInfo.Controls.Add(txtCustomerPO);
            layoutControlInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            layoutControlInfo.Location = new global::System.Drawing.Point(0, 0);
            layoutControlInfo.Name = "layoutControlInfo";
            layoutControlInfo.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(950, 368, 650, 1147);
            layoutControlInfo.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlInfo.OptionsItemText.TextAlignMode = global::DevExpress.XtraLayout.TextAlignMode.AlignInGroupsRecursive;
            layoutControlInfo.Root = RootInfoLayout;
            layoutControlInfo.Size = new global::System.Drawing.Size(2042, 679);
            layoutControlInfo.TabIndex = 0;
            layoutControlInfo.Text = "layoutControl1";
            // 
            // chkLineItem
            // 
            chkLineItem.EditValue = true;
            chkLineItem.Location = new global::System.Drawing.Point(581, 446);
            chkLineItem.Name = "chkLineItem";
            chkLineItem.Properties.Caption = "Line Item";
            chkLineItem.Size = new global::System.Drawing.Size(200, 28);
            chkLineItem.StyleController = layoutControlInfo;
            chkLineItem.TabIndex = 124;
            chkLineItem.CheckedChanged += chkLineItem_CheckedChanged;
            // 
            // chkPhase
            // 
            chkPhase.Location = new global::System.Drawing.Point(785, 446);
            chkPhase.Name = "chkPhase";
            chkPhase.Properties.Caption = "Phase";
            chkPhase.Size = new global::System.Drawing.Size(213, 28);
            chkPhase.StyleController = layoutControlInfo;
            chkPhase.TabIndex = 125;
            chkPhase.CheckedChanged += chkPhase_CheckedChanged;
            // 
            // cboQuoteTemplate
            // 
            cboQuoteTemplate.Location = new global::System.Drawing.Point(1142, 302);
            cboQuoteTemplate.Name = "cboQuoteTemplate";
            cboQuoteTemplate.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboQuoteTemplate.Properties.NullText = "";
            cboQuoteTemplate.Size = new global::System.Drawing.Size(415, 32);
            cboQuoteTemplate.StyleController = layoutControlInfo;
            cboQuoteTemplate.TabIndex = 120;
            // 
            // cboTermsOfSale
            // 
            cboTermsOfSale.Location = new global::System.Drawing.Point(574, 374);
            cboTermsOfSale.Name = "cboTermsOfSale";
            cboTermsOfSale.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboTermsOfSale.Properties.NullText = "";
            cboTermsOfSale.Size = new global::System.Drawing.Size(424, 32);
            cboTermsOfSale.StyleController = layoutControlInfo;
            cboTermsOfSale.TabIndex = 119;
            ConditionValidationRule3.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule3.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboTermsOfSale, ConditionValidationRule3);
            // 
            // cboOrderStatus
            // 
            cboOrderStatus.Location = new global::System.Drawing.Point(1142, 410);
            cboOrderStatus.Name = "cboOrderStatus";
            cboOrderStatus.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboOrderStatus.Properties.NullText = "";
            cboOrderStatus.Size = new global::System.Drawing.Size(415, 32);
            cboOrderStatus.StyleController = layoutControlInfo;
            cboOrderStatus.TabIndex = 118;
            // 
            // chkTaxExempt
            // 
            chkTaxExempt.Location = new global::System.Drawing.Point(1389, 446);
            chkTaxExempt.Name = "chkTaxExempt";
            chkTaxExempt.Properties.Caption = "Tax Exempt";
            chkTaxExempt.Size = new global::System.Drawing.Size(168, 28);
            chkTaxExempt.StyleController = layoutControlInfo;
            chkTaxExempt.TabIndex = 117;
            // 
            // chkCreatePOs
            // 
            chkCreatePOs.Location = new global::System.Drawing.Point(1210, 446);
            chkCreatePOs.Name = "chkCreatePOs";
            chkCreatePOs.Properties.Caption = "Create POs";
            chkCreatePOs.Size = new global::System.Drawing.Size(175, 28);
            chkCreatePOs.StyleController = layoutControlInfo;
            chkCreatePOs.TabIndex = 116;
            // 
            // chkProcessOrder
            // 
            chkProcessOrder.Location = new global::System.Drawing.Point(1016, 446);
            chkProcessOrder.Name = "chkProcessOrder";
            chkProcessOrder.Properties.Caption = "Process Order";
            chkProcessOrder.Size = new global::System.Drawing.Size(190, 28);
            chkProcessOrder.StyleController = layoutControlInfo;
            chkProcessOrder.TabIndex = 115;
            chkProcessOrder.CheckedChanged += chkProcessOrder_CheckedChanged;
            // 
            // cboContractType
            // 
            cboContractType.Location = new global::System.Drawing.Point(1142, 374);
            cboContractType.Name = "cboContractType";
            cboContractType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboContractType.Properties.NullText = "";
            cboContractType.Size = new global::System.Drawing.Size(415, 32);
            cboContractType.StyleController = layoutControlInfo;
            cboContractType.TabIndex = 113;
            ConditionValidationRule1.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule1.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboContractType, ConditionValidationRule1);
            // 
            // txtQuoteName
            // 
            txtQuoteName.Location = new global::System.Drawing.Point(574, 302);
            txtQuoteName.Name = "txtQuoteName";
            txtQuoteName.Size = new global::System.Drawing.Size(424, 32);
            txtQuoteName.StyleController = layoutControlInfo;
            txtQuoteName.TabIndex = 112;
            ConditionValidationRule8.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule8.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtQuoteName, ConditionValidationRule8);
            // 
            // dtDecisionDate
            // 
            this.dtDecisionDate.EditValue = null;
            dtDecisionDate.Location = new global::System.Drawing.Point(1159, 148);
            dtDecisionDate.Name = "dtDecisionDate";
            dtDecisionDate.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtDecisionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtDecisionDate.Size = new global::System.Drawing.Size(398, 32);
            dtDecisionDate.StyleController = layoutControlInfo;
            dtDecisionDate.TabIndex = 31;
            ConditionValidationRule9.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule9.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(dtDecisionDate, ConditionValidationRule9);
            // 
            // cboDesigner
            // 
            cboDesigner.Location = new global::System.Drawing.Point(1159, 184);
            cboDesigner.Name = "cboDesigner";
            cboDesigner.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboDesigner.Properties.NullText = "";
            cboDesigner.Size = new global::System.Drawing.Size(398, 32);
            cboDesigner.StyleController = layoutControlInfo;
            cboDesigner.TabIndex = 30;
            ConditionValidationRule10.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule10.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboDesigner, ConditionValidationRule10);
            // 
            // cboSalesperson
            // 
            cboSalesperson.Location = new global::System.Drawing.Point(591, 220);
            cboSalesperson.Name = "cboSalesperson";
            cboSalesperson.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboSalesperson.Properties.NullText = "";
            cboSalesperson.Size = new global::System.Drawing.Size(407, 32);
            cboSalesperson.StyleController = layoutControlInfo;
            cboSalesperson.TabIndex = 29;
            ConditionValidationRule19.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule19.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboSalesperson, ConditionValidationRule19);
            // 
            // cboContact
            // 
            cboContact.Location = new global::System.Drawing.Point(153, 40);
            cboContact.Name = "cboContact";
            cboContact.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboContact.Properties.NullText = "";
            cboContact.Size = new global::System.Drawing.Size(281, 32);
            cboContact.StyleController = layoutControlInfo;
            cboContact.TabIndex = 28;
            cboContact.EditValueChanged += cboContact_EditValueChanged;
            // 
            // txtEndUser
            // 
            txtEndUser.Enabled = false;
            txtEndUser.Location = new global::System.Drawing.Point(153, 112);
            txtEndUser.Name = "txtEndUser";
            txtEndUser.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            txtEndUser.Properties.Appearance.Options.UseBackColor = true;
            txtEndUser.Properties.AppearanceDisabled.BackColor = global::System.Drawing.Color.Transparent;
            txtEndUser.Properties.AppearanceDisabled.BorderColor = global::System.Drawing.Color.Transparent;
            txtEndUser.Properties.AppearanceDisabled.Options.UseBackColor = true;
            txtEndUser.Properties.AppearanceDisabled.Options.UseBorderColor = true;
            txtEndUser.Properties.AppearanceFocused.BackColor = global::System.Drawing.Color.Transparent;
            txtEndUser.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtEndUser.Properties.AppearanceReadOnly.BackColor = global::System.Drawing.Color.Transparent;
            txtEndUser.Properties.AppearanceReadOnly.BorderColor = global::System.Drawing.Color.Transparent;
            txtEndUser.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txtEndUser.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            txtEndUser.Properties.ReadOnly = true;
            txtEndUser.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            txtEndUser.Size = new global::System.Drawing.Size(281, 140);
            txtEndUser.StyleController = layoutControlInfo;
            txtEndUser.TabIndex = 25;
            txtEndUser.TabStop = false;
            // 
            // cboEndUser
            // 
            cboEndUser.Location = new global::System.Drawing.Point(153, 76);
            cboEndUser.Name = "cboEndUser";
            cboEndUser.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboEndUser.Properties.NullText = "";
            cboEndUser.Size = new global::System.Drawing.Size(281, 32);
            cboEndUser.StyleController = layoutControlInfo;
            cboEndUser.TabIndex = 0;
            ConditionValidationRule7.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule7.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboEndUser, ConditionValidationRule7);
            cboEndUser.EditValueChanged += cboEndUser_EditValueChanged;
            // 
            // txtProjectName
            // 
            txtProjectName.Location = new global::System.Drawing.Point(591, 40);
            txtProjectName.Name = "txtProjectName";
            txtProjectName.Size = new global::System.Drawing.Size(966, 32);
            txtProjectName.StyleController = layoutControlInfo;
            txtProjectName.TabIndex = 2;
            ConditionValidationRule2.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule2.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtProjectName, ConditionValidationRule2);
            txtProjectName.Leave += txtProjectName_Leave;
            // 
            // cboCorpDiv
            // 
            cboCorpDiv.Location = new global::System.Drawing.Point(591, 76);
            cboCorpDiv.Name = "cboCorpDiv";
            cboCorpDiv.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCorpDiv.Properties.NullText = "";
            cboCorpDiv.Size = new global::System.Drawing.Size(966, 32);
            cboCorpDiv.StyleController = layoutControlInfo;
            cboCorpDiv.TabIndex = 3;
            ConditionValidationRule16.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule16.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboCorpDiv, ConditionValidationRule16);
            cboCorpDiv.EditValueChanged += cboCorpDiv_EditValueChanged;
            // 
            // cboProjectType
            // 
            cboProjectType.Location = new global::System.Drawing.Point(591, 112);
            cboProjectType.Name = "cboProjectType";
            cboProjectType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboProjectType.Properties.NullText = "";
            cboProjectType.Size = new global::System.Drawing.Size(407, 32);
            cboProjectType.StyleController = layoutControlInfo;
            cboProjectType.TabIndex = 4;
            ConditionValidationRule11.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule11.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboProjectType, ConditionValidationRule11);
            // 
            // cboProjectStatus
            // 
            cboProjectStatus.Location = new global::System.Drawing.Point(591, 148);
            cboProjectStatus.Name = "cboProjectStatus";
            cboProjectStatus.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboProjectStatus.Properties.NullText = "";
            cboProjectStatus.Size = new global::System.Drawing.Size(407, 32);
            cboProjectStatus.StyleController = layoutControlInfo;
            cboProjectStatus.TabIndex = 5;
            ConditionValidationRule6.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule6.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboProjectStatus, ConditionValidationRule6);
            // 
            // cboProjectManager
            // 
            cboProjectManager.Location = new global::System.Drawing.Point(591, 184);
            cboProjectManager.Name = "cboProjectManager";
            cboProjectManager.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboProjectManager.Properties.NullText = "";
            cboProjectManager.Size = new global::System.Drawing.Size(407, 32);
            cboProjectManager.StyleController = layoutControlInfo;
            cboProjectManager.TabIndex = 6;
            ConditionValidationRule12.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule12.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboProjectManager, ConditionValidationRule12);
            // 
            // cboProbability
            // 
            cboProbability.Location = new global::System.Drawing.Point(1159, 112);
            cboProbability.Name = "cboProbability";
            cboProbability.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboProbability.Properties.NullText = "";
            cboProbability.Size = new global::System.Drawing.Size(398, 32);
            cboProbability.StyleController = layoutControlInfo;
            cboProbability.TabIndex = 7;
            ConditionValidationRule13.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule13.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboProbability, ConditionValidationRule13);
            // 
            // txtApproxValue
            // 
            this.txtApproxValue.EditValue = "0.00";
            txtApproxValue.Location = new global::System.Drawing.Point(1159, 220);
            txtApproxValue.Name = "txtApproxValue";
            txtApproxValue.Properties.DisplayFormat.FormatString = "c2";
            txtApproxValue.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            txtApproxValue.Properties.MaskSettings.Set("MaskManagerType", typeof(global::DevExpress.Data.Mask.NumericMaskManager));
            txtApproxValue.Properties.MaskSettings.Set("mask", "c2");
            txtApproxValue.Properties.Name = "txtApproxValue";
            txtApproxValue.Properties.NullText = "$0.00";
            txtApproxValue.Properties.UseMaskAsDisplayFormat = true;
            txtApproxValue.Size = new global::System.Drawing.Size(398, 32);
            txtApproxValue.StyleController = layoutControlInfo;
            txtApproxValue.TabIndex = 110;
            ConditionValidationRule4.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule4.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtApproxValue, ConditionValidationRule4);
            // 
            // txtProjectScope
            // 
            txtProjectScope.Location = new global::System.Drawing.Point(1571, 64);
            txtProjectScope.Name = "txtProjectScope";
            txtProjectScope.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            txtProjectScope.Size = new global::System.Drawing.Size(461, 188);
            txtProjectScope.StyleController = layoutControlInfo;
            txtProjectScope.TabIndex = 16;
            // 
            // cboBillTo
            // 
            cboBillTo.Location = new global::System.Drawing.Point(136, 302);
            cboBillTo.Name = "cboBillTo";
            cboBillTo.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboBillTo.Properties.NullText = "";
            cboBillTo.Size = new global::System.Drawing.Size(298, 32);
            cboBillTo.StyleController = layoutControlInfo;
            cboBillTo.TabIndex = 1;
            cboBillTo.EditValueChanged += cboBillTo_EditValueChanged;
            // 
            // txtBillTo
            // 
            txtBillTo.Enabled = false;
            txtBillTo.Location = new global::System.Drawing.Point(136, 338);
            txtBillTo.Name = "txtBillTo";
            txtBillTo.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            txtBillTo.Properties.Appearance.Options.UseBackColor = true;
            txtBillTo.Properties.AppearanceDisabled.BackColor = global::System.Drawing.Color.Transparent;
            txtBillTo.Properties.AppearanceDisabled.BorderColor = global::System.Drawing.Color.Transparent;
            txtBillTo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            txtBillTo.Properties.AppearanceDisabled.Options.UseBorderColor = true;
            txtBillTo.Properties.AppearanceFocused.BackColor = global::System.Drawing.Color.Transparent;
            txtBillTo.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtBillTo.Properties.AppearanceReadOnly.BackColor = global::System.Drawing.Color.Transparent;
            txtBillTo.Properties.AppearanceReadOnly.BorderColor = global::System.Drawing.Color.Transparent;
            txtBillTo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txtBillTo.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            txtBillTo.Properties.ReadOnly = true;
            txtBillTo.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            txtBillTo.Size = new global::System.Drawing.Size(298, 136);
            txtBillTo.StyleController = layoutControlInfo;
            txtBillTo.TabIndex = 24;
            // 
            // cboOrderType
            // 
            cboOrderType.Location = new global::System.Drawing.Point(574, 338);
            cboOrderType.Name = "cboOrderType";
            cboOrderType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboOrderType.Properties.NullText = "";
            cboOrderType.Size = new global::System.Drawing.Size(424, 32);
            cboOrderType.StyleController = layoutControlInfo;
            cboOrderType.TabIndex = 14;
            ConditionValidationRule14.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule14.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboOrderType, ConditionValidationRule14);
            // 
            // cboShipVia
            // 
            cboShipVia.Location = new global::System.Drawing.Point(574, 410);
            cboShipVia.Name = "cboShipVia";
            cboShipVia.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboShipVia.Properties.NullText = "";
            cboShipVia.Size = new global::System.Drawing.Size(424, 32);
            cboShipVia.StyleController = layoutControlInfo;
            cboShipVia.TabIndex = 15;
            ConditionValidationRule15.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ConditionValidationRule15.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboShipVia, ConditionValidationRule15);
            // 
            // txtOrderNote
            // 
            txtOrderNote.Location = new global::System.Drawing.Point(1571, 326);
            txtOrderNote.Name = "txtOrderNote";
            txtOrderNote.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            txtOrderNote.Size = new global::System.Drawing.Size(461, 148);
            txtOrderNote.StyleController = layoutControlInfo;
            txtOrderNote.TabIndex = 16;
            // 
            // txtCustomerPO
            // 
            txtCustomerPO.Location = new global::System.Drawing.Point(1142, 338);
            txtCustomerPO.Name = "txtCustomerPO";
            txtCustomerPO.Size = new global::System.Drawing.Size(415, 32);
            txtCustomerPO.StyleController = layoutControlInfo;
            txtCustomerPO.TabIndex = 114;
            // 
            // RootInfoLayout
            // 
            RootInfoLayout.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            RootInfoLayout.GroupBordersVisible = false;
            RootInfoLayout.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupProjectInfo, layoutGroupOrderInfo });
            RootInfoLayout.Name = "Root";
            RootInfoLayout.OptionsItemText.TextToControlDistance = 5;
            RootInfoLayout.Padding = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            RootInfoLayout.Size = new global::System.Drawing.Size(2042, 679);
            RootInfoLayout.TextVisible = false;
            // 
            // layoutGroupProjectInfo
            // 
            layoutGroupProjectInfo.CaptionImageOptions.SvgImage = (global::DevExpress.Utils.Svg.SvgImage)component_resource_manager.GetObject("layoutGroupProjectInfo.CaptionImageOptions.SvgImage");
            layoutGroupProjectInfo.CaptionImageOptions.SvgImageSize = new global::System.Drawing.Size(16, 16);
            layoutGroupProjectInfo.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemContact, layoutItemEndUser, layoutItemEndUserLabel, emptySpaceItem4, layoutItemProjectName, layoutItemCorpDiv, layoutItemProjectType, layoutItemProjectStatus, layoutItemProjectManager, layoutItemSalesperson, emptySpaceItem12, LayoutItemApproxValue, layoutItemDesigner, layoutItemDecisionDate, layoutItemProbability, emptySpaceItem7, layoutItemProjectScope });
            layoutGroupProjectInfo.Location = new global::System.Drawing.Point(0, 0);
            layoutGroupProjectInfo.Name = "layoutGroupProjectInfo";
            layoutGroupProjectInfo.OptionsItemText.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            layoutGroupProjectInfo.Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutGroupProjectInfo.Size = new global::System.Drawing.Size(2042, 262);
            layoutGroupProjectInfo.Text = "Project Information";
            // 
            // layoutItemContact
            // 
            layoutItemContact.Control = cboContact;
            layoutItemContact.Location = new global::System.Drawing.Point(0, 0);
            layoutItemContact.Name = "layoutItemContact";
            layoutItemContact.Size = new global::System.Drawing.Size(428, 36);
            layoutItemContact.Text = "Contact";
            layoutItemContact.TextLocation = global::DevExpress.Utils.Locations.Left;
            layoutItemContact.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // layoutItemEndUser
            // 
            layoutItemEndUser.Control = cboEndUser;
            layoutItemEndUser.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemEndUser.CustomizationFormText = "End User";
            layoutItemEndUser.Location = new global::System.Drawing.Point(0, 36);
            layoutItemEndUser.Name = "layoutItemEndUser";
            layoutItemEndUser.Size = new global::System.Drawing.Size(428, 36);
            layoutItemEndUser.Text = "End User";
            layoutItemEndUser.TextLocation = global::DevExpress.Utils.Locations.Left;
            layoutItemEndUser.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // layoutItemEndUserLabel
            // 
            layoutItemEndUserLabel.Control = txtEndUser;
            layoutItemEndUserLabel.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemEndUserLabel.CustomizationFormText = "End User Label";
            layoutItemEndUserLabel.Location = new global::System.Drawing.Point(0, 72);
            layoutItemEndUserLabel.Name = "layoutItemEndUserLabel";
            layoutItemEndUserLabel.Size = new global::System.Drawing.Size(428, 144);
            layoutItemEndUserLabel.Text = " ";
            layoutItemEndUserLabel.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new global::System.Drawing.Point(428, 0);
            emptySpaceItem4.MaxSize = new global::System.Drawing.Size(10, 0);
            emptySpaceItem4.MinSize = new global::System.Drawing.Size(10, 10);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new global::System.Drawing.Size(10, 216);
            emptySpaceItem4.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemProjectName
            // 
            layoutItemProjectName.Control = txtProjectName;
            layoutItemProjectName.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemProjectName.CustomizationFormText = "Project Name";
            layoutItemProjectName.Location = new global::System.Drawing.Point(438, 0);
            layoutItemProjectName.Name = "layoutItemProjectName";
            layoutItemProjectName.Size = new global::System.Drawing.Size(1113, 36);
            layoutItemProjectName.Text = "Project Name";
            layoutItemProjectName.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // layoutItemCorpDiv
            // 
            layoutItemCorpDiv.Control = cboCorpDiv;
            layoutItemCorpDiv.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemCorpDiv.CustomizationFormText = "Corporate Division";
            layoutItemCorpDiv.Location = new global::System.Drawing.Point(438, 36);
            layoutItemCorpDiv.Name = "layoutItemCorpDiv";
            layoutItemCorpDiv.Size = new global::System.Drawing.Size(1113, 36);
            layoutItemCorpDiv.Text = "Corporate Division";
            layoutItemCorpDiv.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // layoutItemProjectType
            // 
            layoutItemProjectType.Control = cboProjectType;
            layoutItemProjectType.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemProjectType.CustomizationFormText = "Project Type";
            layoutItemProjectType.Location = new global::System.Drawing.Point(438, 72);
            layoutItemProjectType.Name = "layoutItemProjectType";
            layoutItemProjectType.Size = new global::System.Drawing.Size(554, 36);
            layoutItemProjectType.Text = "Project Type";
            layoutItemProjectType.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // layoutItemProjectStatus
            // 
            layoutItemProjectStatus.Control = cboProjectStatus;
            layoutItemProjectStatus.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemProjectStatus.CustomizationFormText = "Project Status";
            layoutItemProjectStatus.Location = new global::System.Drawing.Point(438, 108);
            layoutItemProjectStatus.Name = "layoutItemProjectStatus";
            layoutItemProjectStatus.Size = new global::System.Drawing.Size(554, 36);
            layoutItemProjectStatus.Text = "Project Status";
            layoutItemProjectStatus.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // layoutItemProjectManager
            // 
            layoutItemProjectManager.Control = cboProjectManager;
            layoutItemProjectManager.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemProjectManager.CustomizationFormText = "Project Manager";
            layoutItemProjectManager.Location = new global::System.Drawing.Point(438, 144);
            layoutItemProjectManager.Name = "layoutItemProjectManager";
            layoutItemProjectManager.Size = new global::System.Drawing.Size(554, 36);
            layoutItemProjectManager.Text = "Project Manager";
            layoutItemProjectManager.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // layoutItemSalesperson
            // 
            layoutItemSalesperson.Control = cboSalesperson;
            layoutItemSalesperson.Location = new global::System.Drawing.Point(438, 180);
            layoutItemSalesperson.Name = "layoutItemSalesperson";
            layoutItemSalesperson.Size = new global::System.Drawing.Size(554, 36);
            layoutItemSalesperson.Text = "Salesperson";
            layoutItemSalesperson.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // emptySpaceItem12
            // 
            emptySpaceItem12.Location = new global::System.Drawing.Point(992, 72);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new global::System.Drawing.Size(14, 144);
            // 
            // LayoutItemApproxValue
            // 
            LayoutItemApproxValue.Control = txtApproxValue;
            LayoutItemApproxValue.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            LayoutItemApproxValue.CustomizationFormText = "Approx Value";
            LayoutItemApproxValue.Location = new global::System.Drawing.Point(1006, 180);
            LayoutItemApproxValue.Name = "LayoutItemApproxValue";
            LayoutItemApproxValue.Size = new global::System.Drawing.Size(545, 36);
            LayoutItemApproxValue.Text = "Approx Value";
            LayoutItemApproxValue.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // layoutItemDesigner
            // 
            layoutItemDesigner.Control = cboDesigner;
            layoutItemDesigner.Location = new global::System.Drawing.Point(1006, 144);
            layoutItemDesigner.Name = "layoutItemDesigner";
            layoutItemDesigner.Size = new global::System.Drawing.Size(545, 36);
            layoutItemDesigner.Text = "Designer";
            layoutItemDesigner.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // layoutItemDecisionDate
            // 
            layoutItemDecisionDate.Control = dtDecisionDate;
            layoutItemDecisionDate.Location = new global::System.Drawing.Point(1006, 108);
            layoutItemDecisionDate.Name = "layoutItemDecisionDate";
            layoutItemDecisionDate.Size = new global::System.Drawing.Size(545, 36);
            layoutItemDecisionDate.Text = "Decision Date";
            layoutItemDecisionDate.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // layoutItemProbability
            // 
            layoutItemProbability.Control = cboProbability;
            layoutItemProbability.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemProbability.CustomizationFormText = "Probability";
            layoutItemProbability.Location = new global::System.Drawing.Point(1006, 72);
            layoutItemProbability.Name = "layoutItemProbability";
            layoutItemProbability.Size = new global::System.Drawing.Size(545, 36);
            layoutItemProbability.Text = "Probability";
            layoutItemProbability.TextSize = new global::System.Drawing.Size(131, 19);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.Location = new global::System.Drawing.Point(1551, 0);
            emptySpaceItem7.MaxSize = new global::System.Drawing.Size(10, 0);
            emptySpaceItem7.MinSize = new global::System.Drawing.Size(10, 10);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new global::System.Drawing.Size(10, 216);
            emptySpaceItem7.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemProjectScope
            // 
            layoutItemProjectScope.Control = txtProjectScope;
            layoutItemProjectScope.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemProjectScope.CustomizationFormText = "Project Scope";
            layoutItemProjectScope.Location = new global::System.Drawing.Point(1561, 0);
            layoutItemProjectScope.Name = "layoutItemProjectScope";
            layoutItemProjectScope.Padding = new global::DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            layoutItemProjectScope.Size = new global::System.Drawing.Size(465, 216);
            layoutItemProjectScope.Text = "Project Scope";
            layoutItemProjectScope.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemProjectScope.TextLocation = global::DevExpress.Utils.Locations.Top;
            layoutItemProjectScope.TextSize = new global::System.Drawing.Size(88, 13);
            layoutItemProjectScope.TextToControlDistance = 7;
            // 
            // layoutGroupOrderInfo
            // 
            layoutGroupOrderInfo.CaptionImageOptions.SvgImage = (global::DevExpress.Utils.Svg.SvgImage)component_resource_manager.GetObject("layoutGroupOrderInfo.CaptionImageOptions.SvgImage");
            layoutGroupOrderInfo.CaptionImageOptions.SvgImageSize = new global::System.Drawing.Size(16, 16);
            layoutGroupOrderInfo.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemBillTo, layoutItemBillToLabel, emptySpaceItem5, layoutItemQuoteName, layoutItemOrderType, layoutItemTermsOfSale, layoutItemShipVia, emptySpaceItem11, layoutItemQuoteTemplate, layoutItemCustomerPO, layoutItemContractType, layoutItemOrderStatus, layoutItemProcessOrder, layoutItemCreatePOs, layoutItemTaxExempt, emptySpaceItem6, layoutItemOrderNote, layoutItemLineItem, layoutItemPhase, emptySpaceItem1, emptySpaceItem2 });
            layoutGroupOrderInfo.Location = new global::System.Drawing.Point(0, 262);
            layoutGroupOrderInfo.Name = "layoutGroupOrderInfo";
            layoutGroupOrderInfo.OptionsItemText.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            layoutGroupOrderInfo.Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutGroupOrderInfo.Size = new global::System.Drawing.Size(2042, 417);
            layoutGroupOrderInfo.Text = "Order Information";
            // 
            // layoutItemBillTo
            // 
            layoutItemBillTo.Control = cboBillTo;
            layoutItemBillTo.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemBillTo.CustomizationFormText = "Bill To";
            layoutItemBillTo.Location = new global::System.Drawing.Point(0, 0);
            layoutItemBillTo.Name = "layoutItemBillTo";
            layoutItemBillTo.Size = new global::System.Drawing.Size(428, 36);
            layoutItemBillTo.Text = "Bill To";
            layoutItemBillTo.TextLocation = global::DevExpress.Utils.Locations.Left;
            layoutItemBillTo.TextSize = new global::System.Drawing.Size(114, 19);
            // 
            // layoutItemBillToLabel
            // 
            layoutItemBillToLabel.Control = txtBillTo;
            layoutItemBillToLabel.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemBillToLabel.CustomizationFormText = "BillToLabel";
            layoutItemBillToLabel.Location = new global::System.Drawing.Point(0, 36);
            layoutItemBillToLabel.Name = "layoutItemBillToLabel";
            layoutItemBillToLabel.Size = new global::System.Drawing.Size(428, 140);
            layoutItemBillToLabel.Text = " ";
            layoutItemBillToLabel.TextSize = new global::System.Drawing.Size(114, 19);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.Location = new global::System.Drawing.Point(428, 0);
            emptySpaceItem5.MaxSize = new global::System.Drawing.Size(10, 0);
            emptySpaceItem5.MinSize = new global::System.Drawing.Size(10, 10);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new global::System.Drawing.Size(10, 176);
            emptySpaceItem5.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemQuoteName
            // 
            layoutItemQuoteName.Control = txtQuoteName;
            layoutItemQuoteName.Location = new global::System.Drawing.Point(438, 0);
            layoutItemQuoteName.Name = "layoutItemQuoteName";
            layoutItemQuoteName.Size = new global::System.Drawing.Size(554, 36);
            layoutItemQuoteName.Text = "Quote Name";
            layoutItemQuoteName.TextSize = new global::System.Drawing.Size(114, 19);
            // 
            // layoutItemOrderType
            // 
            layoutItemOrderType.Control = cboOrderType;
            layoutItemOrderType.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemOrderType.CustomizationFormText = "Order Type";
            layoutItemOrderType.Location = new global::System.Drawing.Point(438, 36);
            layoutItemOrderType.Name = "layoutItemOrderType";
            layoutItemOrderType.Size = new global::System.Drawing.Size(554, 36);
            layoutItemOrderType.Text = "Order Type";
            layoutItemOrderType.TextSize = new global::System.Drawing.Size(114, 19);
            // 
            // layoutItemTermsOfSale
            // 
            layoutItemTermsOfSale.Control = cboTermsOfSale;
            layoutItemTermsOfSale.Location = new global::System.Drawing.Point(438, 72);
            layoutItemTermsOfSale.Name = "layoutItemTermsOfSale";
            layoutItemTermsOfSale.Size = new global::System.Drawing.Size(554, 36);
            layoutItemTermsOfSale.Text = "Terms of Sale";
            layoutItemTermsOfSale.TextSize = new global::System.Drawing.Size(114, 19);
            // 
            // layoutItemShipVia
            // 
            layoutItemShipVia.Control = cboShipVia;
            layoutItemShipVia.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemShipVia.CustomizationFormText = "Ship Via";
            layoutItemShipVia.Location = new global::System.Drawing.Point(438, 108);
            layoutItemShipVia.Name = "layoutItemShipVia";
            layoutItemShipVia.Size = new global::System.Drawing.Size(554, 36);
            layoutItemShipVia.Text = "Ship Via";
            layoutItemShipVia.TextSize = new global::System.Drawing.Size(114, 19);
            // 
            // emptySpaceItem11
            // 
            emptySpaceItem11.Location = new global::System.Drawing.Point(992, 0);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new global::System.Drawing.Size(14, 176);
            // 
            // layoutItemQuoteTemplate
            // 
            layoutItemQuoteTemplate.Control = cboQuoteTemplate;
            layoutItemQuoteTemplate.Location = new global::System.Drawing.Point(1006, 0);
            layoutItemQuoteTemplate.Name = "layoutItemQuoteTemplate";
            layoutItemQuoteTemplate.Size = new global::System.Drawing.Size(545, 36);
            layoutItemQuoteTemplate.Text = "Quote Template";
            layoutItemQuoteTemplate.TextSize = new global::System.Drawing.Size(114, 19);
            // 
            // layoutItemCustomerPO
            // 
            layoutItemCustomerPO.Control = txtCustomerPO;
            layoutItemCustomerPO.Location = new global::System.Drawing.Point(1006, 36);
            layoutItemCustomerPO.Name = "layoutItemCustomerPO";
            layoutItemCustomerPO.Size = new global::System.Drawing.Size(545, 36);
            layoutItemCustomerPO.Text = "Customer PO";
            layoutItemCustomerPO.TextSize = new global::System.Drawing.Size(114, 19);
            // 
            // layoutItemContractType
            // 
            layoutItemContractType.Control = cboContractType;
            layoutItemContractType.Location = new global::System.Drawing.Point(1006, 72);
            layoutItemContractType.Name = "layoutItemContractType";
            layoutItemContractType.Size = new global::System.Drawing.Size(545, 36);
            layoutItemContractType.Text = "Contract Type";
            layoutItemContractType.TextSize = new global::System.Drawing.Size(114, 19);
            // 
            // layoutItemOrderStatus
            // 
            layoutItemOrderStatus.Control = cboOrderStatus;
            layoutItemOrderStatus.Location = new global::System.Drawing.Point(1006, 108);
            layoutItemOrderStatus.Name = "layoutItemOrderStatus";
            layoutItemOrderStatus.Size = new global::System.Drawing.Size(545, 36);
            layoutItemOrderStatus.Text = "Order Status";
            layoutItemOrderStatus.TextSize = new global::System.Drawing.Size(114, 19);
            // 
            // layoutItemProcessOrder
            // 
            layoutItemProcessOrder.Control = chkProcessOrder;
            layoutItemProcessOrder.CustomizationFormText = "ProcessOrder";
            layoutItemProcessOrder.Location = new global::System.Drawing.Point(1006, 144);
            layoutItemProcessOrder.Name = "layoutItemProcessOrder";
            layoutItemProcessOrder.Size = new global::System.Drawing.Size(194, 32);
            layoutItemProcessOrder.TextVisible = false;
            // 
            // layoutItemCreatePOs
            // 
            layoutItemCreatePOs.Control = chkCreatePOs;
            layoutItemCreatePOs.CustomizationFormText = "CreatePOs";
            layoutItemCreatePOs.Location = new global::System.Drawing.Point(1200, 144);
            layoutItemCreatePOs.Name = "layoutItemCreatePOs";
            layoutItemCreatePOs.Size = new global::System.Drawing.Size(179, 32);
            layoutItemCreatePOs.TextVisible = false;
            // 
            // layoutItemTaxExempt
            // 
            layoutItemTaxExempt.Control = chkTaxExempt;
            layoutItemTaxExempt.CustomizationFormText = "TaxExempt";
            layoutItemTaxExempt.Location = new global::System.Drawing.Point(1379, 144);
            layoutItemTaxExempt.Name = "layoutItemTaxExempt";
            layoutItemTaxExempt.Size = new global::System.Drawing.Size(172, 32);
            layoutItemTaxExempt.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.Location = new global::System.Drawing.Point(1551, 0);
            emptySpaceItem6.MaxSize = new global::System.Drawing.Size(10, 0);
            emptySpaceItem6.MinSize = new global::System.Drawing.Size(10, 10);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new global::System.Drawing.Size(10, 176);
            emptySpaceItem6.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemOrderNote
            // 
            layoutItemOrderNote.Control = txtOrderNote;
            layoutItemOrderNote.ControlAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            layoutItemOrderNote.CustomizationFormText = "Project Scope";
            layoutItemOrderNote.Location = new global::System.Drawing.Point(1561, 0);
            layoutItemOrderNote.Name = "layoutItemOrderNote";
            layoutItemOrderNote.Padding = new global::DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            layoutItemOrderNote.Size = new global::System.Drawing.Size(465, 176);
            layoutItemOrderNote.Text = "Order Note";
            layoutItemOrderNote.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemOrderNote.TextLocation = global::DevExpress.Utils.Locations.Top;
            layoutItemOrderNote.TextSize = new global::System.Drawing.Size(88, 13);
            layoutItemOrderNote.TextToControlDistance = 7;
            // 
            // layoutItemLineItem
            // 
            layoutItemLineItem.Control = chkLineItem;
            layoutItemLineItem.CustomizationFormText = "Line Item";
            layoutItemLineItem.Location = new global::System.Drawing.Point(571, 144);
            layoutItemLineItem.Name = "layoutItemLineItem";
            layoutItemLineItem.Size = new global::System.Drawing.Size(204, 32);
            layoutItemLineItem.TextVisible = false;
            // 
            // layoutItemPhase
            // 
            layoutItemPhase.Control = chkPhase;
            layoutItemPhase.CustomizationFormText = "Phase";
            layoutItemPhase.Location = new global::System.Drawing.Point(775, 144);
            layoutItemPhase.Name = "layoutItemPhase";
            layoutItemPhase.Size = new global::System.Drawing.Size(217, 32);
            layoutItemPhase.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new global::System.Drawing.Point(438, 144);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new global::System.Drawing.Size(133, 32);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new global::System.Drawing.Point(0, 176);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new global::System.Drawing.Size(2026, 195);
            // 
            // RootMainLayout
            // 
            RootMainLayout.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            RootMainLayout.GroupBordersVisible = false;
            RootMainLayout.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemInfoPanel, layoutGroupItems, splitterItem1 });
            RootMainLayout.Name = "Root";
            RootMainLayout.OptionsItemText.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            RootMainLayout.Padding = new global::DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            RootMainLayout.Size = new global::System.Drawing.Size(2050, 1077);
            RootMainLayout.TextVisible = false;
            // 
            // layoutItemInfoPanel
            // 
            layoutItemInfoPanel.Control = pnlInfo;
            layoutItemInfoPanel.CustomizationFormText = "Info Panel";
            layoutItemInfoPanel.Location = new global::System.Drawing.Point(0, 0);
            layoutItemInfoPanel.Name = "layoutItemInfoPanel";
            layoutItemInfoPanel.Size = new global::System.Drawing.Size(2046, 683);
            layoutItemInfoPanel.TextVisible = false;
            // 
            // layoutGroupItems
            // 
            layoutGroupItems.CaptionImageOptions.SvgImage = (global::DevExpress.Utils.Svg.SvgImage)component_resource_manager.GetObject("layoutGroupItems.CaptionImageOptions.SvgImage");
            layoutGroupItems.CaptionImageOptions.SvgImageSize = new global::System.Drawing.Size(16, 16);
            layoutGroupItems.CustomHeaderButtons.AddRange(new global::DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new global::DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save and Process", true, ButtonImageOptions1, global::DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1) });
            layoutGroupItems.HeaderButtonsLocation = global::DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupItems.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemPartsPanel });
            layoutGroupItems.Location = new global::System.Drawing.Point(0, 701);
            layoutGroupItems.Name = "layoutGroupItems";
            layoutGroupItems.Padding = new global::DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutGroupItems.Size = new global::System.Drawing.Size(2046, 372);
            layoutGroupItems.Text = "Items";
            layoutGroupItems.CustomButtonClick += new global::DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupItems_CustomButtonClick);
            // 
            // layoutItemPartsPanel
            // 
            layoutItemPartsPanel.ContentHorzAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            layoutItemPartsPanel.ContentVertAlignment = global::DevExpress.Utils.VertAlignment.Top;
            layoutItemPartsPanel.Control = pnlParts;
            layoutItemPartsPanel.CustomizationFormText = "Parts Panel";
            layoutItemPartsPanel.Location = new global::System.Drawing.Point(0, 0);
            layoutItemPartsPanel.Name = "layoutItemPartsPanel";
            layoutItemPartsPanel.Padding = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutItemPartsPanel.Size = new global::System.Drawing.Size(2036, 332);
            layoutItemPartsPanel.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.Location = new global::System.Drawing.Point(0, 683);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new global::System.Drawing.Size(2046, 18);
            // 
            // ribbonPage2
            // 
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "ribbonPage2";
            // 
            // dxQuickQuoteContainer
            // 
            dxQuickQuoteContainer.Dock = global::System.Windows.Forms.DockStyle.Fill;
            dxQuickQuoteContainer.Location = new global::System.Drawing.Point(0, 0);
            dxQuickQuoteContainer.Margin = new global::System.Windows.Forms.Padding(4);
            dxQuickQuoteContainer.Name = "dxQuickQuoteContainer";
            dxQuickQuoteContainer.Size = new global::System.Drawing.Size(2050, 1077);
            dxQuickQuoteContainer.TabIndex = 2;
            // 
            // dxQuickQuoteToolBar
            // 
            dxQuickQuoteToolBar.FluentDesignForm = this;
            dxQuickQuoteToolBar.Location = new global::System.Drawing.Point(0, 0);
            dxQuickQuoteToolBar.Name = "dxQuickQuoteToolBar";
            dxQuickQuoteToolBar.Size = new global::System.Drawing.Size(2050, 0);
            dxQuickQuoteToolBar.TabIndex = 4;
            dxQuickQuoteToolBar.TabStop = false;
            dxQuickQuoteToolBar.Visible = false;
            // 
            // dxQuickQuote
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144f, 144f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new global::System.Drawing.Size(2050, 1077);
            ControlContainer = dxQuickQuoteContainer;
            Controls.Add(layoutControlMain);
            Controls.Add(dxQuickQuoteContainer);
            Controls.Add(dxQuickQuoteToolBar);
            FluentDesignFormControl = dxQuickQuoteToolBar;
            FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            Name = "dxQuickQuote";
            Text = "New Quick Quote";
            FormClosing += dxQuickQuote_FormClosing;
            ((global::System.ComponentModel.ISupportInitialize)layoutControlMain).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)pnlParts).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)pnlInfo).EndInit();
            pnlInfo.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)layoutControlInfo).EndInit();
            layoutControlInfo.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)chkLineItem.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)chkPhase.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboQuoteTemplate.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboTermsOfSale.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboOrderStatus.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)chkTaxExempt.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)chkCreatePOs.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)chkProcessOrder.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboContractType.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtQuoteName.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)dtDecisionDate.Properties.CalendarTimeProperties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)dtDecisionDate.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboDesigner.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboSalesperson.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboContact.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtEndUser.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboEndUser.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtProjectName.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboCorpDiv.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboProjectType.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboProjectStatus.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboProjectManager.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboProbability.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtApproxValue.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtProjectScope.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboBillTo.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtBillTo.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboOrderType.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboShipVia.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtOrderNote.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtCustomerPO.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)RootInfoLayout).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutGroupProjectInfo).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemContact).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemEndUser).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemEndUserLabel).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProjectName).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemCorpDiv).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProjectType).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProjectStatus).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProjectManager).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemSalesperson).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem12).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutItemApproxValue).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemDesigner).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemDecisionDate).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProbability).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProjectScope).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutGroupOrderInfo).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemBillTo).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemBillToLabel).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemQuoteName).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemOrderType).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemTermsOfSale).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemShipVia).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem11).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemQuoteTemplate).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemCustomerPO).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemContractType).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemOrderStatus).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemProcessOrder).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemCreatePOs).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemTaxExempt).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemOrderNote).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemLineItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemPhase).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)RootMainLayout).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemInfoPanel).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutGroupItems).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutItemPartsPanel).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)dxQuickQuoteToolBar).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)dxValidator).EndInit();
            ResumeLayout(false);
    }

    private global::DevExpress.XtraLayout.LayoutControl layoutControlMain;
    private global::DevExpress.XtraLayout.LayoutControlGroup RootInfoLayout;
    private global::DevExpress.XtraLayout.LayoutControlGroup RootMainLayout;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemInfoPanel;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemPartsPanel;
    private global::DevExpress.XtraEditors.MemoEdit txtEndUser;
    private global::DevExpress.XtraEditors.LookUpEdit cboEndUser;
    private global::DevExpress.XtraEditors.TextEdit txtProjectName;
    private global::DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
    private global::DevExpress.XtraEditors.LookUpEdit cboProjectType;
    private global::DevExpress.XtraEditors.LookUpEdit cboProjectStatus;
    private global::DevExpress.XtraEditors.LookUpEdit cboProjectManager;
    private global::DevExpress.XtraEditors.LookUpEdit cboProbability;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemOrderType;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemShipVia;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemProjectName;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemCorpDiv;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemProjectType;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemProjectStatus;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemProjectManager;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemSalesperson;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemContact;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemEndUser;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemEndUserLabel;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemBillToLabel;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemBillTo;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemProjectScope;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemProbability;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemDesigner;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemDecisionDate;
    private global::DevExpress.XtraLayout.LayoutControlItem LayoutItemApproxValue;
    private global::DevExpress.XtraEditors.CheckEdit chkTaxExempt;
    private global::DevExpress.XtraEditors.CheckEdit chkCreatePOs;
    private global::DevExpress.XtraEditors.CheckEdit chkProcessOrder;
    private global::DevExpress.XtraEditors.LookUpEdit cboContractType;
    private global::DevExpress.XtraEditors.TextEdit txtQuoteName;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteName;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemContractType;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerPO;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemProcessOrder;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemCreatePOs;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemTaxExempt;
    private global::DevExpress.XtraEditors.LookUpEdit cboOrderStatus;
    private global::DevExpress.XtraEditors.MemoEdit txtOrderNote;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemOrderNote;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemOrderStatus;
    private global::DevExpress.XtraEditors.LookUpEdit cboTermsOfSale;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemTermsOfSale;
    private global::DevExpress.XtraEditors.LookUpEdit cboQuoteTemplate;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteTemplate;
    private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    private global::DevExpress.XtraEditors.CheckEdit chkPhase;
    private global::DevExpress.XtraEditors.CheckEdit chkLineItem;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemPhase;
    private global::DevExpress.XtraEditors.TextEdit txtCustomerPO;
    private global::DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidator;
    private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
    private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
    private global::DevExpress.XtraLayout.LayoutControlGroup layoutGroupProjectInfo;
    private global::DevExpress.XtraLayout.LayoutControlGroup layoutGroupOrderInfo;
    private global::DevExpress.XtraLayout.LayoutControlGroup layoutGroupItems;
    private global::DevExpress.XtraLayout.LayoutControlItem layoutItemLineItem;
    private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private global::DevExpress.XtraLayout.SplitterItem splitterItem1;
    private global::DevExpress.XtraEditors.PanelControl pnlParts;
    private global::DevExpress.XtraEditors.PanelControl pnlInfo;
    private global::DevExpress.XtraLayout.LayoutControl layoutControlInfo;
    private global::DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
    private global::DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer dxQuickQuoteContainer;
    private global::DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl dxQuickQuoteToolBar;
    private global::DevExpress.XtraEditors.LookUpEdit cboDesigner;
    private global::DevExpress.XtraEditors.LookUpEdit cboSalesperson;
    private global::DevExpress.XtraEditors.LookUpEdit cboContact;
    private global::DevExpress.XtraEditors.DateEdit dtDecisionDate;
    private global::DevExpress.XtraEditors.TextEdit txtApproxValue;
    private global::DevExpress.XtraEditors.MemoEdit txtProjectScope;
    private global::DevExpress.XtraEditors.LookUpEdit cboBillTo;
    private global::DevExpress.XtraEditors.MemoEdit txtBillTo;
    private global::DevExpress.XtraEditors.LookUpEdit cboOrderType;
    private global::DevExpress.XtraEditors.LookUpEdit cboShipVia;
}
