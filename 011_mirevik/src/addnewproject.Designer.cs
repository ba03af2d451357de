using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.Utils;
using mirevik.CustomizableLayoutControl;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class AddNewProject : XtraForm
    {
        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraLayout.LayoutControl LayoutControlAddNewProject;
        internal DevExpress.XtraLayout.LayoutControlGroup Root;
        internal DevExpress.XtraEditors.LookUpEdit cboCorporateDivision;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemCorpDiv;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemType;
        internal DevExpress.XtraEditors.SimpleButton btnCancel;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemCancel;
        internal DevExpress.XtraEditors.TextEdit txtApproxValue;
        internal DevExpress.XtraEditors.TextEdit txtProjectName;
        internal DevExpress.XtraEditors.DateEdit cboDecisionDate;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemProjectName;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemEndUser;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemContact;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemStatus;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemProbability;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemDecisionDate;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemApproxValue;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemSalesperson;
        internal DevExpress.Utils.Behaviors.BehaviorManager BehaviorManager1;
        internal DevExpress.XtraEditors.SimpleButton btnSave;
        internal DevExpress.XtraEditors.CheckEdit chkTaxExempt;
        internal DevExpress.XtraEditors.CheckEdit chkDirectBill;
        internal DevExpress.XtraEditors.CheckEdit chkRequiresInstallation;
        internal DevExpress.XtraEditors.MemoEdit txtScopeOfWork;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemScope;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemRequiresInstall;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemTaxExempt;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemDirectBill;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemSave;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
        internal DevExpress.XtraEditors.LookUpEdit cboCompany;
        internal DevExpress.XtraEditors.LookUpEdit cboContact;
        internal DevExpress.XtraEditors.LookUpEdit cboPrimarySalesperson;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemProjectManager;
        internal DevExpress.XtraEditors.LookUpEdit cboProjectType;
        internal DevExpress.XtraEditors.LookUpEdit cboStatus;
        internal DevExpress.XtraEditors.LookUpEdit cboProbability;
        internal DevExpress.XtraEditors.LookUpEdit cboProjectManager;
        internal System.Windows.Forms.BindingSource EMProjectBindingSource;
        internal DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider DxValidationProvider1;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem3;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem4;
        private DevExpress.XtraEditors.LookUpEdit cboDesigner;
        private DevExpress.XtraLayout.LayoutControlItem LayoutItemDesigner;
        private DevExpress.XtraEditors.CheckEdit chkOriginTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOriginSalesTax;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewProject));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.LayoutControlAddNewProject = new DevExpress.XtraLayout.LayoutControl();
            this.chkOriginTax = new DevExpress.XtraEditors.CheckEdit();
            this.EMProjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkTaxExempt = new DevExpress.XtraEditors.CheckEdit();
            this.chkDirectBill = new DevExpress.XtraEditors.CheckEdit();
            this.txtApproxValue = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectName = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cboCorporateDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDecisionDate = new DevExpress.XtraEditors.DateEdit();
            this.chkRequiresInstallation = new DevExpress.XtraEditors.CheckEdit();
            this.txtScopeOfWork = new DevExpress.XtraEditors.MemoEdit();
            this.cboCompany = new DevExpress.XtraEditors.LookUpEdit();
            this.cboContact = new DevExpress.XtraEditors.LookUpEdit();
            this.cboPrimarySalesperson = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProjectType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProbability = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProjectManager = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDesigner = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutItemRequiresInstall = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemTaxExempt = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemDirectBill = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutItemCorpDiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemEndUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemProjectManager = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutItemProjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemProbability = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemDecisionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemApproxValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemScope = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutItemDesigner = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOriginSalesTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BehaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.DxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlAddNewProject)).BeginInit();
            this.LayoutControlAddNewProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOriginTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMProjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxExempt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDecisionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDecisionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiresInstallation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScopeOfWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrimarySalesperson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProbability.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemRequiresInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemTaxExempt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemDirectBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemCorpDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemEndUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemProjectManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemProbability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemDecisionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemApproxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemDesigner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOriginSalesTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BehaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlAddNewProject
            // 
            this.LayoutControlAddNewProject.Controls.Add(this.chkOriginTax);
            this.LayoutControlAddNewProject.Controls.Add(this.btnSave);
            this.LayoutControlAddNewProject.Controls.Add(this.chkTaxExempt);
            this.LayoutControlAddNewProject.Controls.Add(this.chkDirectBill);
            this.LayoutControlAddNewProject.Controls.Add(this.txtApproxValue);
            this.LayoutControlAddNewProject.Controls.Add(this.txtProjectName);
            this.LayoutControlAddNewProject.Controls.Add(this.btnCancel);
            this.LayoutControlAddNewProject.Controls.Add(this.cboCorporateDivision);
            this.LayoutControlAddNewProject.Controls.Add(this.cboDecisionDate);
            this.LayoutControlAddNewProject.Controls.Add(this.chkRequiresInstallation);
            this.LayoutControlAddNewProject.Controls.Add(this.txtScopeOfWork);
            this.LayoutControlAddNewProject.Controls.Add(this.cboCompany);
            this.LayoutControlAddNewProject.Controls.Add(this.cboContact);
            this.LayoutControlAddNewProject.Controls.Add(this.cboPrimarySalesperson);
            this.LayoutControlAddNewProject.Controls.Add(this.cboProjectType);
            this.LayoutControlAddNewProject.Controls.Add(this.cboStatus);
            this.LayoutControlAddNewProject.Controls.Add(this.cboProbability);
            this.LayoutControlAddNewProject.Controls.Add(this.cboProjectManager);
            this.LayoutControlAddNewProject.Controls.Add(this.cboDesigner);
            this.LayoutControlAddNewProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlAddNewProject.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlAddNewProject.Margin = new System.Windows.Forms.Padding(4);
            this.LayoutControlAddNewProject.Name = "LayoutControlAddNewProject";
            this.LayoutControlAddNewProject.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(484, 98, 650, 677);
            this.LayoutControlAddNewProject.Root = this.Root;
            this.LayoutControlAddNewProject.Size = new System.Drawing.Size(800, 783);
            this.LayoutControlAddNewProject.TabIndex = 0;
            this.LayoutControlAddNewProject.Text = "LayoutControl1";
            // 
            // chkOriginTax
            // 
            this.chkOriginTax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "UseOriginSalesTax", true));
            this.chkOriginTax.Location = new System.Drawing.Point(599, 659);
            this.chkOriginTax.Margin = new System.Windows.Forms.Padding(4);
            this.chkOriginTax.Name = "chkOriginTax";
            this.chkOriginTax.Properties.Caption = "Origin Sales Tax";
            this.chkOriginTax.Size = new System.Drawing.Size(190, 28);
            this.chkOriginTax.StyleController = this.LayoutControlAddNewProject;
            this.chkOriginTax.TabIndex = 171;
            // 
            // EMProjectBindingSource
            // 
            this.EMProjectBindingSource.DataSource = typeof(jalvoTec.BusinessObjects.EMProject);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(604, 740);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(185, 32);
            this.btnSave.StyleController = this.LayoutControlAddNewProject;
            this.btnSave.TabIndex = 160;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkTaxExempt
            // 
            this.chkTaxExempt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "TaxExempt", true));
            this.chkTaxExempt.Location = new System.Drawing.Point(204, 659);
            this.chkTaxExempt.Margin = new System.Windows.Forms.Padding(4);
            this.chkTaxExempt.Name = "chkTaxExempt";
            this.chkTaxExempt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkTaxExempt.Properties.Caption = "Tax Exempt";
            this.chkTaxExempt.Properties.ContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkTaxExempt.Size = new System.Drawing.Size(193, 28);
            this.chkTaxExempt.StyleController = this.LayoutControlAddNewProject;
            this.chkTaxExempt.TabIndex = 140;
            // 
            // chkDirectBill
            // 
            this.chkDirectBill.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "DirectBill", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDirectBill.Location = new System.Drawing.Point(401, 659);
            this.chkDirectBill.Margin = new System.Windows.Forms.Padding(4);
            this.chkDirectBill.Name = "chkDirectBill";
            this.chkDirectBill.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkDirectBill.Properties.Caption = "Direct Bill";
            this.chkDirectBill.Properties.ContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkDirectBill.Size = new System.Drawing.Size(194, 28);
            this.chkDirectBill.StyleController = this.LayoutControlAddNewProject;
            this.chkDirectBill.TabIndex = 150;
            // 
            // txtApproxValue
            // 
            this.txtApproxValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "ApproxValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "C2"));
            this.txtApproxValue.Location = new System.Drawing.Point(167, 423);
            this.txtApproxValue.Margin = new System.Windows.Forms.Padding(4);
            this.txtApproxValue.Name = "txtApproxValue";
            this.txtApproxValue.Properties.DisplayFormat.FormatString = "c2";
            this.txtApproxValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtApproxValue.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtApproxValue.Properties.MaskSettings.Set("mask", "c2");
            this.txtApproxValue.Properties.Name = "txtApproxValue";
            this.txtApproxValue.Properties.NullText = "$0.00";
            this.txtApproxValue.Size = new System.Drawing.Size(622, 32);
            this.txtApproxValue.StyleController = this.LayoutControlAddNewProject;
            this.txtApproxValue.TabIndex = 110;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Please provide a value";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.DxValidationProvider1.SetValidationRule(this.txtApproxValue, conditionValidationRule1);
            // 
            // txtProjectName
            // 
            this.txtProjectName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "ProjectName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtProjectName.EnterMoveNextControl = true;
            this.txtProjectName.Location = new System.Drawing.Point(167, 243);
            this.txtProjectName.Margin = new System.Windows.Forms.Padding(4);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Properties.ValidateOnEnterKey = true;
            this.txtProjectName.Size = new System.Drawing.Size(622, 32);
            this.txtProjectName.StyleController = this.LayoutControlAddNewProject;
            this.txtProjectName.TabIndex = 60;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Please provide a value";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.DxValidationProvider1.SetValidationRule(this.txtProjectName, conditionValidationRule2);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
            this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCancel.Location = new System.Drawing.Point(425, 740);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(175, 32);
            this.btnCancel.StyleController = this.LayoutControlAddNewProject;
            this.btnCancel.TabIndex = 170;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "CorporateDivision", true));
            this.cboCorporateDivision.Location = new System.Drawing.Point(167, 11);
            this.cboCorporateDivision.Margin = new System.Windows.Forms.Padding(4);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorporateDivision.Properties.NullText = "";
            this.cboCorporateDivision.Size = new System.Drawing.Size(622, 32);
            this.cboCorporateDivision.StyleController = this.LayoutControlAddNewProject;
            this.cboCorporateDivision.TabIndex = 10;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Please select a value";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.DxValidationProvider1.SetValidationRule(this.cboCorporateDivision, conditionValidationRule3);
            this.cboCorporateDivision.EditValueChanged += new System.EventHandler(this.cboCorporateDivision_EditValueChanged);
            // 
            // cboDecisionDate
            // 
            this.cboDecisionDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "DecisionDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "d"));
            this.cboDecisionDate.EditValue = null;
            this.cboDecisionDate.Location = new System.Drawing.Point(167, 387);
            this.cboDecisionDate.Margin = new System.Windows.Forms.Padding(4);
            this.cboDecisionDate.Name = "cboDecisionDate";
            this.cboDecisionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDecisionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDecisionDate.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.cboDecisionDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboDecisionDate.Properties.EditFormat.FormatString = "MM/dd/yyyy";
            this.cboDecisionDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboDecisionDate.Size = new System.Drawing.Size(622, 32);
            this.cboDecisionDate.StyleController = this.LayoutControlAddNewProject;
            this.cboDecisionDate.TabIndex = 100;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Please select a value";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.DxValidationProvider1.SetValidationRule(this.cboDecisionDate, conditionValidationRule4);
            // 
            // chkRequiresInstallation
            // 
            this.chkRequiresInstallation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "RequiresInstallation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRequiresInstallation.EditValue = true;
            this.chkRequiresInstallation.Location = new System.Drawing.Point(11, 659);
            this.chkRequiresInstallation.Margin = new System.Windows.Forms.Padding(4);
            this.chkRequiresInstallation.Name = "chkRequiresInstallation";
            this.chkRequiresInstallation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkRequiresInstallation.Properties.Caption = "Requires Installation";
            this.chkRequiresInstallation.Properties.ContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkRequiresInstallation.Size = new System.Drawing.Size(189, 28);
            this.chkRequiresInstallation.StyleController = this.LayoutControlAddNewProject;
            this.chkRequiresInstallation.TabIndex = 130;
            // 
            // txtScopeOfWork
            // 
            this.txtScopeOfWork.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "Scope", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtScopeOfWork.Location = new System.Drawing.Point(11, 497);
            this.txtScopeOfWork.Margin = new System.Windows.Forms.Padding(4);
            this.txtScopeOfWork.Name = "txtScopeOfWork";
            this.txtScopeOfWork.Size = new System.Drawing.Size(778, 158);
            this.txtScopeOfWork.StyleController = this.LayoutControlAddNewProject;
            this.txtScopeOfWork.TabIndex = 120;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Please provide a value";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.DxValidationProvider1.SetValidationRule(this.txtScopeOfWork, conditionValidationRule5);
            // 
            // cboCompany
            // 
            this.cboCompany.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "Company", true));
            this.cboCompany.Location = new System.Drawing.Point(167, 83);
            this.cboCompany.Margin = new System.Windows.Forms.Padding(4);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCompany.Properties.NullText = "";
            this.cboCompany.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboCompany.Size = new System.Drawing.Size(622, 32);
            this.cboCompany.StyleController = this.LayoutControlAddNewProject;
            this.cboCompany.TabIndex = 30;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Please select a value";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.DxValidationProvider1.SetValidationRule(this.cboCompany, conditionValidationRule6);
            this.cboCompany.EditValueChanged += new System.EventHandler(this.cboCompany_EditValueChanged);
            // 
            // cboContact
            // 
            this.cboContact.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "Contact", true));
            this.cboContact.Location = new System.Drawing.Point(167, 47);
            this.cboContact.Margin = new System.Windows.Forms.Padding(4);
            this.cboContact.Name = "cboContact";
            this.cboContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContact.Properties.NullText = "";
            this.cboContact.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboContact.Size = new System.Drawing.Size(622, 32);
            this.cboContact.StyleController = this.LayoutControlAddNewProject;
            this.cboContact.TabIndex = 20;
            this.cboContact.Leave += new System.EventHandler(this.cboContact_Leave);
            // 
            // cboPrimarySalesperson
            // 
            this.cboPrimarySalesperson.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "PrimarySalesperson", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboPrimarySalesperson.EditValue = "";
            this.cboPrimarySalesperson.Location = new System.Drawing.Point(167, 119);
            this.cboPrimarySalesperson.Margin = new System.Windows.Forms.Padding(4);
            this.cboPrimarySalesperson.Name = "cboPrimarySalesperson";
            this.cboPrimarySalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPrimarySalesperson.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboPrimarySalesperson.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboPrimarySalesperson.Properties.NullText = "";
            this.cboPrimarySalesperson.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboPrimarySalesperson.Size = new System.Drawing.Size(622, 32);
            this.cboPrimarySalesperson.StyleController = this.LayoutControlAddNewProject;
            this.cboPrimarySalesperson.TabIndex = 40;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Please select a value";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.DxValidationProvider1.SetValidationRule(this.cboPrimarySalesperson, conditionValidationRule7);
            // 
            // cboProjectType
            // 
            this.cboProjectType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "ProjectType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboProjectType.EditValue = "";
            this.cboProjectType.Location = new System.Drawing.Point(167, 279);
            this.cboProjectType.Margin = new System.Windows.Forms.Padding(4);
            this.cboProjectType.Name = "cboProjectType";
            this.cboProjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectType.Properties.NullText = "";
            this.cboProjectType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboProjectType.Size = new System.Drawing.Size(622, 32);
            this.cboProjectType.StyleController = this.LayoutControlAddNewProject;
            this.cboProjectType.TabIndex = 70;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "Please select a value";
            conditionValidationRule8.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.DxValidationProvider1.SetValidationRule(this.cboProjectType, conditionValidationRule8);
            this.cboProjectType.EditValueChanged += new System.EventHandler(this.cboProjectType_EditValueChanged);
            // 
            // cboStatus
            // 
            this.cboStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "ProjectStatus", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboStatus.EditValue = "";
            this.cboStatus.Location = new System.Drawing.Point(167, 351);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.NullText = "";
            this.cboStatus.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboStatus.Size = new System.Drawing.Size(622, 32);
            this.cboStatus.StyleController = this.LayoutControlAddNewProject;
            this.cboStatus.TabIndex = 90;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "Please select a value";
            conditionValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.DxValidationProvider1.SetValidationRule(this.cboStatus, conditionValidationRule9);
            // 
            // cboProbability
            // 
            this.cboProbability.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "Probability", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboProbability.EditValue = "";
            this.cboProbability.Location = new System.Drawing.Point(167, 315);
            this.cboProbability.Margin = new System.Windows.Forms.Padding(4);
            this.cboProbability.Name = "cboProbability";
            this.cboProbability.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProbability.Properties.NullText = "";
            this.cboProbability.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboProbability.Size = new System.Drawing.Size(622, 32);
            this.cboProbability.StyleController = this.LayoutControlAddNewProject;
            this.cboProbability.TabIndex = 80;
            conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule10.ErrorText = "Please select a value";
            conditionValidationRule10.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.DxValidationProvider1.SetValidationRule(this.cboProbability, conditionValidationRule10);
            // 
            // cboProjectManager
            // 
            this.cboProjectManager.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "ProjectManager", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboProjectManager.EditValue = "";
            this.cboProjectManager.Location = new System.Drawing.Point(167, 155);
            this.cboProjectManager.Margin = new System.Windows.Forms.Padding(4);
            this.cboProjectManager.Name = "cboProjectManager";
            this.cboProjectManager.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectManager.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboProjectManager.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboProjectManager.Properties.NullText = "";
            this.cboProjectManager.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboProjectManager.Size = new System.Drawing.Size(622, 32);
            this.cboProjectManager.StyleController = this.LayoutControlAddNewProject;
            this.cboProjectManager.TabIndex = 50;
            // 
            // cboDesigner
            // 
            this.cboDesigner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMProjectBindingSource, "Designer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboDesigner.EditValue = "";
            this.cboDesigner.Location = new System.Drawing.Point(167, 191);
            this.cboDesigner.Margin = new System.Windows.Forms.Padding(4);
            this.cboDesigner.Name = "cboDesigner";
            this.cboDesigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDesigner.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboDesigner.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboDesigner.Properties.NullText = "";
            this.cboDesigner.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboDesigner.Size = new System.Drawing.Size(622, 32);
            this.cboDesigner.StyleController = this.LayoutControlAddNewProject;
            this.cboDesigner.TabIndex = 55;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutItemRequiresInstall,
            this.LayoutItemTaxExempt,
            this.LayoutItemDirectBill,
            this.EmptySpaceItem2,
            this.LayoutItemCorpDiv,
            this.LayoutItemContact,
            this.LayoutItemEndUser,
            this.LayoutItemSalesperson,
            this.LayoutItemProjectManager,
            this.EmptySpaceItem3,
            this.LayoutItemProjectName,
            this.LayoutItemType,
            this.LayoutItemProbability,
            this.LayoutItemStatus,
            this.LayoutItemDecisionDate,
            this.LayoutItemApproxValue,
            this.LayoutItemScope,
            this.EmptySpaceItem4,
            this.LayoutItemDesigner,
            this.layoutItemOriginSalesTax,
            this.LayoutItemSave,
            this.LayoutItemCancel,
            this.EmptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 783);
            this.Root.TextVisible = false;
            // 
            // LayoutItemRequiresInstall
            // 
            this.LayoutItemRequiresInstall.Control = this.chkRequiresInstallation;
            this.LayoutItemRequiresInstall.Location = new System.Drawing.Point(0, 648);
            this.LayoutItemRequiresInstall.Name = "LayoutItemRequiresInstall";
            this.LayoutItemRequiresInstall.Size = new System.Drawing.Size(193, 32);
            this.LayoutItemRequiresInstall.TextVisible = false;
            // 
            // LayoutItemTaxExempt
            // 
            this.LayoutItemTaxExempt.Control = this.chkTaxExempt;
            this.LayoutItemTaxExempt.Location = new System.Drawing.Point(193, 648);
            this.LayoutItemTaxExempt.Name = "LayoutItemTaxExempt";
            this.LayoutItemTaxExempt.Size = new System.Drawing.Size(197, 32);
            this.LayoutItemTaxExempt.TextVisible = false;
            // 
            // LayoutItemDirectBill
            // 
            this.LayoutItemDirectBill.Control = this.chkDirectBill;
            this.LayoutItemDirectBill.Location = new System.Drawing.Point(390, 648);
            this.LayoutItemDirectBill.Name = "LayoutItemDirectBill";
            this.LayoutItemDirectBill.Size = new System.Drawing.Size(198, 32);
            this.LayoutItemDirectBill.TextVisible = false;
            // 
            // EmptySpaceItem2
            // 
            this.EmptySpaceItem2.Location = new System.Drawing.Point(0, 680);
            this.EmptySpaceItem2.Name = "EmptySpaceItem2";
            this.EmptySpaceItem2.Size = new System.Drawing.Size(782, 49);
            // 
            // LayoutItemCorpDiv
            // 
            this.LayoutItemCorpDiv.Control = this.cboCorporateDivision;
            this.LayoutItemCorpDiv.Location = new System.Drawing.Point(0, 0);
            this.LayoutItemCorpDiv.Name = "LayoutItemCorpDiv";
            this.LayoutItemCorpDiv.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemCorpDiv.Text = "Corporate Division";
            this.LayoutItemCorpDiv.TextSize = new System.Drawing.Size(144, 19);
            // 
            // LayoutItemContact
            // 
            this.LayoutItemContact.Control = this.cboContact;
            this.LayoutItemContact.Location = new System.Drawing.Point(0, 36);
            this.LayoutItemContact.Name = "LayoutItemContact";
            this.LayoutItemContact.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemContact.Text = "Contact";
            this.LayoutItemContact.TextSize = new System.Drawing.Size(144, 19);
            // 
            // LayoutItemEndUser
            // 
            this.LayoutItemEndUser.Control = this.cboCompany;
            this.LayoutItemEndUser.Location = new System.Drawing.Point(0, 72);
            this.LayoutItemEndUser.Name = "LayoutItemEndUser";
            this.LayoutItemEndUser.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemEndUser.Text = "End User";
            this.LayoutItemEndUser.TextSize = new System.Drawing.Size(144, 19);
            // 
            // LayoutItemSalesperson
            // 
            this.LayoutItemSalesperson.Control = this.cboPrimarySalesperson;
            this.LayoutItemSalesperson.Location = new System.Drawing.Point(0, 108);
            this.LayoutItemSalesperson.Name = "LayoutItemSalesperson";
            this.LayoutItemSalesperson.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemSalesperson.Text = "Primary Salesperson";
            this.LayoutItemSalesperson.TextSize = new System.Drawing.Size(144, 19);
            // 
            // LayoutItemProjectManager
            // 
            this.LayoutItemProjectManager.Control = this.cboProjectManager;
            this.LayoutItemProjectManager.Location = new System.Drawing.Point(0, 144);
            this.LayoutItemProjectManager.Name = "LayoutItemProjectManager";
            this.LayoutItemProjectManager.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemProjectManager.Text = "Project Manager";
            this.LayoutItemProjectManager.TextSize = new System.Drawing.Size(144, 19);
            // 
            // EmptySpaceItem3
            // 
            this.EmptySpaceItem3.Location = new System.Drawing.Point(0, 216);
            this.EmptySpaceItem3.Name = "EmptySpaceItem3";
            this.EmptySpaceItem3.Size = new System.Drawing.Size(782, 16);
            // 
            // LayoutItemProjectName
            // 
            this.LayoutItemProjectName.Control = this.txtProjectName;
            this.LayoutItemProjectName.Location = new System.Drawing.Point(0, 232);
            this.LayoutItemProjectName.Name = "LayoutItemProjectName";
            this.LayoutItemProjectName.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemProjectName.Text = "Project Name";
            this.LayoutItemProjectName.TextSize = new System.Drawing.Size(144, 19);
            // 
            // LayoutItemType
            // 
            this.LayoutItemType.Control = this.cboProjectType;
            this.LayoutItemType.Location = new System.Drawing.Point(0, 268);
            this.LayoutItemType.Name = "LayoutItemType";
            this.LayoutItemType.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemType.Text = "Project Type";
            this.LayoutItemType.TextSize = new System.Drawing.Size(144, 19);
            // 
            // LayoutItemProbability
            // 
            this.LayoutItemProbability.Control = this.cboProbability;
            this.LayoutItemProbability.Location = new System.Drawing.Point(0, 304);
            this.LayoutItemProbability.Name = "LayoutItemProbability";
            this.LayoutItemProbability.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemProbability.Text = "Probability";
            this.LayoutItemProbability.TextSize = new System.Drawing.Size(144, 19);
            // 
            // LayoutItemStatus
            // 
            this.LayoutItemStatus.Control = this.cboStatus;
            this.LayoutItemStatus.Location = new System.Drawing.Point(0, 340);
            this.LayoutItemStatus.Name = "LayoutItemStatus";
            this.LayoutItemStatus.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemStatus.Text = "Status";
            this.LayoutItemStatus.TextSize = new System.Drawing.Size(144, 19);
            // 
            // LayoutItemDecisionDate
            // 
            this.LayoutItemDecisionDate.Control = this.cboDecisionDate;
            this.LayoutItemDecisionDate.Location = new System.Drawing.Point(0, 376);
            this.LayoutItemDecisionDate.Name = "LayoutItemDecisionDate";
            this.LayoutItemDecisionDate.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemDecisionDate.Text = "Decision Date";
            this.LayoutItemDecisionDate.TextSize = new System.Drawing.Size(144, 19);
            // 
            // LayoutItemApproxValue
            // 
            this.LayoutItemApproxValue.Control = this.txtApproxValue;
            this.LayoutItemApproxValue.Location = new System.Drawing.Point(0, 412);
            this.LayoutItemApproxValue.Name = "LayoutItemApproxValue";
            this.LayoutItemApproxValue.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemApproxValue.Text = "Approx Value";
            this.LayoutItemApproxValue.TextSize = new System.Drawing.Size(144, 19);
            // 
            // LayoutItemScope
            // 
            this.LayoutItemScope.Control = this.txtScopeOfWork;
            this.LayoutItemScope.Location = new System.Drawing.Point(0, 462);
            this.LayoutItemScope.Name = "LayoutItemScope";
            this.LayoutItemScope.Size = new System.Drawing.Size(782, 186);
            this.LayoutItemScope.Text = "Scope of Work";
            this.LayoutItemScope.TextLocation = DevExpress.Utils.Locations.Top;
            this.LayoutItemScope.TextSize = new System.Drawing.Size(144, 19);
            // 
            // EmptySpaceItem4
            // 
            this.EmptySpaceItem4.Location = new System.Drawing.Point(0, 448);
            this.EmptySpaceItem4.Name = "EmptySpaceItem4";
            this.EmptySpaceItem4.Size = new System.Drawing.Size(782, 14);
            // 
            // LayoutItemDesigner
            // 
            this.LayoutItemDesigner.Control = this.cboDesigner;
            this.LayoutItemDesigner.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LayoutItemDesigner.CustomizationFormText = "Designer";
            this.LayoutItemDesigner.Location = new System.Drawing.Point(0, 180);
            this.LayoutItemDesigner.Name = "LayoutItemDesigner";
            this.LayoutItemDesigner.Size = new System.Drawing.Size(782, 36);
            this.LayoutItemDesigner.Text = "Designer";
            this.LayoutItemDesigner.TextSize = new System.Drawing.Size(144, 19);
            // 
            // layoutItemOriginSalesTax
            // 
            this.layoutItemOriginSalesTax.Control = this.chkOriginTax;
            this.layoutItemOriginSalesTax.Location = new System.Drawing.Point(588, 648);
            this.layoutItemOriginSalesTax.Name = "layoutItemOriginSalesTax";
            this.layoutItemOriginSalesTax.Size = new System.Drawing.Size(194, 32);
            this.layoutItemOriginSalesTax.TextVisible = false;
            // 
            // LayoutItemSave
            // 
            this.LayoutItemSave.Control = this.btnSave;
            this.LayoutItemSave.Location = new System.Drawing.Point(593, 729);
            this.LayoutItemSave.Name = "LayoutItemSave";
            this.LayoutItemSave.Size = new System.Drawing.Size(189, 36);
            this.LayoutItemSave.TextVisible = false;
            // 
            // LayoutItemCancel
            // 
            this.LayoutItemCancel.Control = this.btnCancel;
            this.LayoutItemCancel.Location = new System.Drawing.Point(414, 729);
            this.LayoutItemCancel.Name = "LayoutItemCancel";
            this.LayoutItemCancel.Size = new System.Drawing.Size(179, 36);
            this.LayoutItemCancel.TextVisible = false;
            // 
            // EmptySpaceItem1
            // 
            this.EmptySpaceItem1.Location = new System.Drawing.Point(0, 729);
            this.EmptySpaceItem1.Name = "EmptySpaceItem1";
            this.EmptySpaceItem1.Size = new System.Drawing.Size(414, 36);
            // 
            // DxValidationProvider1
            // 
            this.DxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // AddNewProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(800, 783);
            this.Controls.Add(this.LayoutControlAddNewProject);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("AddNewProject.IconOptions.Image")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AddNewProject";
            this.Text = "Add New Project";
            this.Load += new System.EventHandler(this.AddNewProject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlAddNewProject)).EndInit();
            this.LayoutControlAddNewProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOriginTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMProjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxExempt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDecisionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDecisionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiresInstallation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScopeOfWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrimarySalesperson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProbability.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemRequiresInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemTaxExempt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemDirectBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemCorpDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemEndUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemProjectManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemProbability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemDecisionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemApproxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemScope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemDesigner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOriginSalesTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BehaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        public AddNewProject()
        {
            InitializeComponent();

            EMProjectBindingSource.Add(localproject);

            LayoutControlAddNewProject.EnableEmanageCustomization();
        }




        ProjectService projectService = new ProjectService();
        jalvoTec.BusinessObjects.EMProject localproject = new jalvoTec.BusinessObjects.EMProject();
        List<BaseEdit> requiredFields = new List<BaseEdit>();
        bool PMRequired = false;
        bool DesignerRequired = false;
        public int contactId = 0;
        public int companyId = 0;
        public int leadId = 0;
        bool useOriginTax = false;
        public string interestedIn = string.Empty;


        private async void AddNewProject_Load(object sender, EventArgs e)
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                var corpDivs = jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions;

                var CorporateDivisionDisplayColumns = new LookUpColumnInfo[] { new LookUpColumnInfo("Name") };


                LoadDropDown(cboCorporateDivision, corpDivs, CorporateDivisionDisplayColumns, "ID", "Name", 0);

                if (jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision != null)
                {
                    cboCorporateDivision.EditValue = jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision;

                    localproject.CorporateDivision = jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision;
                }
                else if (corpDivs.Count() == 1)
                {
                    cboCorporateDivision.EditValue = corpDivs.First();
                    localproject.CorporateDivision = corpDivs.First();
                }

                requiredFields.AddRange(new List<BaseEdit> { txtProjectName, txtApproxValue, txtScopeOfWork, cboCorporateDivision, cboCompany, cboProjectType, cboStatus, cboProbability, cboDecisionDate, cboPrimarySalesperson });
                requiredFields.ForEach(c => ApplyBindingSettings<jalvoTec.BusinessObjects.EMProject>(c, LayoutControlAddNewProject));

                // set scope
                if (!string.IsNullOrEmpty(interestedIn)) localproject.Scope = interestedIn;

                // load companies and contacts (the other data is loaded after a corp div has been selected)
                await Task.WhenAll(LoadCompanies(), LoadContacts());
            }
        }

        public async Task LoadCompanies()
        {
            using (var context = new jalvoTec.EMDataContext())
            {

                var companies = await new jalvoTec.Repositories.EMCompanyRepository(context).GetAllActiveCompaniesForDropDownAsync();

                var compDisplayColumns = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("Location"),
                    new LookUpColumnInfo("Address"),
                };

                subs.LoadDevExpressDropDown(cboCompany, companies, compDisplayColumns, "ID", "Name", 0);
                if (companyId > 0) cboCompany.EditValue = companies.FirstOrDefault(c => c.ID == companyId);
            }
        }

        public async Task LoadContacts()
        {
            using (var context = new jalvoTec.EMDataContext())
            {

                var contacts = await new jalvoTec.Repositories.EMContactRepository(context).GetForDropDownASync();

                var contactDisplayColumns = new[]
                {
                    new LookUpColumnInfo("FirstLastName", "Name"),
                    new LookUpColumnInfo("CompanyName", "Company"),
                };

                subs.LoadDevExpressDropDown(cboContact, contacts, contactDisplayColumns, "ID", "FirstLastName", 0);
                if (contactId > 0)
                {
                    cboContact.EditValue = contacts.FirstOrDefault(c => c.ID == contactId);
                    localproject.Contact = cboContact.EditValue as jalvoTec.BusinessObjects.EMContact;
                    EMProjectBindingSource.ResetBindings(false);
                }
            }
        }

        public void SetSalespersonFromExternal(string salesperson)
        {
            if (string.IsNullOrEmpty(salesperson)) return;

            var salespeople = cboPrimarySalesperson.Properties.DataSource as List<jalvoTec.BusinessObjects.EMCompanySalesperson>;
            if (salespeople != null) cboPrimarySalesperson.EditValue = salespeople.Where(s => s.Name == salesperson).FirstOrDefault();
        }

        void getDropDownList(DevExpress.XtraEditors.LookUpEdit cbo, string listName, Dictionary<string, jalvoTec.BusinessObjects.EMDropDownListItemData> dropDownDataDict)
        {
            jalvoTec.BusinessObjects.EMDropDownListItemData itemData;
            dropDownDataDict.TryGetValue(listName, out itemData);

            if (itemData == null) return;

            // set up freeform combo
            if (itemData.IsFreeForm == 1)
            {
                cbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                cbo.Properties.AcceptEditorTextAsNewValue = DefaultBoolean.True;
            }


            // populate combo box
            if (itemData?.Items != null)
            {
                cbo.Properties.DataSource = itemData.Items;
            }




            // assign default values
            switch (itemData?.Items?.Count() ?? 0)
            {
                case 0:
                    return;

                case 1:
                    if (cbo.EditValue == null) cbo.ItemIndex = 0;
                    break;

                default:
                    break;
            }

            if (!string.IsNullOrEmpty(itemData.DefaultValue) && cbo.EditValue == null)
            {
                cbo.EditValue = itemData.DefaultValue;
            }

            if (listName == "Project Designers" && itemData?.Items?.Count() > 0)
            {
                // if project designers list has more than 0 active entries then require designer
                DesignerRequired = true;
                requiredFields.Add(cboDesigner);
                requiredFields.ForEach(c => ApplyBindingSettings<jalvoTec.BusinessObjects.EMProject>(c, LayoutControlAddNewProject));
                DxValidationProvider1.SetValidationRule(cboDesigner, new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule()
                {
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                    ErrorText = "Designer is required.",
                });
            }
            else if (listName == "Project Designers")
            {
                cboDesigner.Properties.AllowNullInput = DefaultBoolean.False;
            }

            if (listName == "Project Managers" && itemData?.Items?.Count() > 0)
            {
                // if project managers list has more than 0 active entries then require project manager
                PMRequired = true;
                requiredFields.Add(cboProjectManager);
                requiredFields.ForEach(c => ApplyBindingSettings<jalvoTec.BusinessObjects.EMProject>(c, LayoutControlAddNewProject));
                DxValidationProvider1.SetValidationRule(cboProjectManager, new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule()
                {
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                    ErrorText = "Project Manager is required.",
                });
            }
            else if (listName == "Project Managers")
            {
                cboProjectManager.Properties.AllowNullInput = DefaultBoolean.False;
            }
        }

        private void LoadDropDown(LookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            int fWidth;

            var rpu = cbo.Properties;
            rpu.DataSource = datalist;
            rpu.DisplayMember = Display;
            rpu.KeyMember = Key;

            rpu.Columns.AddRange(ColumnList);

            rpu.SearchMode = SearchMode.AutoFilter;
            rpu.AutoSearchColumnIndex = 1;
            rpu.SortColumnIndex = SortColumn;
            rpu.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            rpu.PopupFilterMode = PopupFilterMode.Contains;

            cbo.Properties.BestFit();

            fWidth = 0;
            foreach (LookUpColumnInfo col in cbo.Properties.Columns)
                fWidth += col.Width;
            cbo.Properties.PopupWidth = fWidth + 4;


            if (datalist.Count() == 1)
            {
                cbo.EditValue = datalist.ElementAtOrDefault(0);
            }
        }


        private void cboContact_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit cbo = sender as DevExpress.XtraEditors.LookUpEdit;

            if (e.FieldName == "Company.Name")
                e.Value = ((List<jalvoTec.BusinessObjects.EMContact>)cbo.Properties.DataSource)[e.RecordIndex].Company.Name;
        }

        private async void cboCompany_EditValueChanged(object sender, EventArgs e)
        {
            if (cboCompany.EditValue == null || cboCompany.EditValue == DBNull.Value) return;

            var company = (jalvoTec.BusinessObjects.EMCompany)cboCompany.EditValue;

            localproject.Company = company;

            if (company != null)
            {
                using (var context = new jalvoTec.EMDataContext())
                {
                    // set primary salesperson to company's primary salesperson
                    // and set taxexempt / directbill from company info
                    var companyRepo = new jalvoTec.Repositories.EMCompanyRepository(context);
                    var salesperson = await companyRepo.GetPrimaryCompanySalesperson(company.ID);

                    var fullCompany = await companyRepo.GetCompanyWithZipAndTaxAsync(company.ID);

                    if (cboCompany.EditValue == company)
                    {
                        localproject.PrimarySalesperson = salesperson;

                        localproject.DirectBill = fullCompany.DirectBill;
                        localproject.TaxExempt = fullCompany.TaxExempt;

                        if (useOriginTax == true && originCompany != 0)
                        {

                            var myCompany = await companyRepo.GetCompanyWithZipAndTaxAsync(originCompany);
                            if (myCompany != null)
                            {
                                if (myCompany.ZipCodeInfo.State == fullCompany.ZipCodeInfo.State)
                                {
                                    localproject.UseOriginSalesTax = true;
                                    chkOriginTax.Checked = true;
                                }
                                else
                                {
                                    localproject.UseOriginSalesTax = false;
                                    chkOriginTax.Checked = false;
                                }
                            }
                        }
                        else
                        {
                            localproject.UseOriginSalesTax = false;
                            chkOriginTax.Checked = false;
                        }
                    }
                    else return;
                }
            }

            EMProjectBindingSource.ResetBindings(false);
        }

        private void cboContact_Leave(object sender, EventArgs e)
        {
            if (cboContact.EditValue == null || cboContact.EditValue == DBNull.Value) return;

            localproject.Contact = (jalvoTec.BusinessObjects.EMContact)cboContact.EditValue;

            EMProjectBindingSource.ResetBindings(false);
        }

        int cDivId;
        int originCompany;
        DateTime _decisionDate;
        public DateTime DecisionDate
        {
            get { return _decisionDate; }
            set
            {
                _decisionDate = value;
                localproject.DecisionDate = value;
                cboDecisionDate.EditValue = value;
            }
        }

        private async void cboCorporateDivision_EditValueChanged(object sender, EventArgs e)
        {
            if (cboCorporateDivision.EditValue == null || cboCorporateDivision.EditValue == DBNull.Value) return;

            cDivId = (cboCorporateDivision.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision).ID;
            var div = (jalvoTec.BusinessObjects.EMCorporateDivision)cboCorporateDivision.EditValue;

            // remove PM and designer from required; set default of false
            // each is added back later
            requiredFields.Remove(cboProjectManager);
            requiredFields.Remove(cboDesigner);
            PMRequired = false;
            DesignerRequired = false;

            using (var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var dropdowns = new jalvoTec.BusinessObjects.EMDropDownValues(context);

                // load salespeople
                var salespeople = await dropdowns.GetActiveSalespeople(cDivId);
                if (salespeople.Count() == 1) localproject.PrimarySalesperson = salespeople[0];

                cboPrimarySalesperson.Properties.Columns.Clear();
                LoadDropDown(cboPrimarySalesperson, salespeople, new LookUpColumnInfo[] { new LookUpColumnInfo("Name"), new LookUpColumnInfo("Division") }, "Name", "Name", 0);


                // populate dropdowns
                string[] listNames = { "Project Probabilities", "Project Statuses", "Project Types", "Project Managers", "Project Designers" };
                var dropDownDataDict = await dropdowns.GetActiveDropDownValuesCombinedAsync(listNames, cDivId);

                getDropDownList(cboProjectType, "Project Types", dropDownDataDict);
                getDropDownList(cboStatus, "Project Statuses", dropDownDataDict);
                getDropDownList(cboProbability, "Project Probabilities", dropDownDataDict);
                getDropDownList(cboProjectManager, "Project Managers", dropDownDataDict);
                getDropDownList(cboDesigner, "Project Designers", dropDownDataDict);


                requiredFields.ForEach(c => ApplyBindingSettings<jalvoTec.BusinessObjects.EMProject>(c, LayoutControlAddNewProject));

                useOriginTax = div.UseOriginSalesTax;
                if (useOriginTax) originCompany = div.MyCompany ?? 0;
            }
        }

        private async void cboProjectType_EditValueChanged(object sender, EventArgs e)
        {
            // set up taxexempt/requires installation defaults
            if (!string.IsNullOrEmpty(cboProjectType.EditValue?.ToString()))
            {
                using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    var dropRepo = new jalvoTec.BusinessObjects.EMDropDownValues(context);
                    localproject.RequiresInstallation = await dropRepo.ProjectTypeRequiresInstall(cboProjectType.EditValue.ToString());

                    EMProjectBindingSource.ResetBindings(false);
                }
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            #region validation

            // validate all controls that were not edited prior to save.
            // without doing this, 'scope of work' would not be validated since it was never edited
            DxValidationProvider1.Validate(txtProjectName);
            DxValidationProvider1.Validate(txtApproxValue);
            DxValidationProvider1.Validate(txtScopeOfWork);
            DxValidationProvider1.Validate(cboCorporateDivision);
            DxValidationProvider1.Validate(cboCompany);
            DxValidationProvider1.Validate(cboProjectType);
            DxValidationProvider1.Validate(cboStatus);
            DxValidationProvider1.Validate(cboProbability);
            DxValidationProvider1.Validate(cboDecisionDate);
            DxValidationProvider1.Validate(cboPrimarySalesperson);

            if (PMRequired) DxValidationProvider1.Validate(cboProjectManager);
            if (DesignerRequired) DxValidationProvider1.Validate(cboDesigner);


            // check if any invalid controls; return if there are
            if (DxValidationProvider1.GetInvalidControls().Count() > 0) return;

            #endregion

            jalvoTec.Projects result;
            try
            {
                result = await projectService.AddProject(localproject);

                using (var context = new jalvoTec.EMDataContext())
                {
                    var projRepo = new jalvoTec.Repositories.EMProjectRepository(context);

                    await projRepo.AddPopUpNotesFromCompanyAsync(result.ProjectId, (cboCompany.EditValue as jalvoTec.BusinessObjects.EMCompany).ID);

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("There was an error saving the project: " + ex.Message);
                return;
            }

            if (result == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Project Save Failed.");
                return;
            }


            ProjectMainForm pWin = (ProjectMainForm)subs.OpenNewBaseWindow("prj", result.ProjectId);
            pWin.ActivateTab("qtProjectInformation", "Project Information");

            if (!string.IsNullOrEmpty(cboContact.Text) && leadId == 0)
            {
                using (var context = new jalvoTec.EMDataContext())
                {
                    var leadRepo = new jalvoTec.Repositories.EMLeadRepository(context);
                    await leadRepo.UpdateLeadProjectFromContactID(result.ProjectId, (cboContact.EditValue as jalvoTec.BusinessObjects.EMContact).ID);
                }
            }

            if (leadId > 0)
            {
                using (var context = new jalvoTec.EMDataContext())
                {
                    var leadRepo = new jalvoTec.Repositories.EMLeadRepository(context);
                    leadRepo.UpdateLeadProject(result.ProjectId, leadId);
                }
            }


            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Marks the layout item of a required editor with a red asterisk.
        /// The editor needs an EditValue binding, e.g.:<br />
        /// edit.DataBindings.Add("EditValue", dataSource, "propertyName");
        /// </summary>
        public static void ApplyBindingSettings<TEntity>(BaseEdit edit, LayoutControl layoutControl)
        {
            var dataBindingInfo = edit.DataBindings["EditValue"].BindingMemberInfo;

            #region required field control layout stuff
            if (layoutControl != null)
            {
                var item = layoutControl.GetItemByControl(edit);

                item.AllowHtmlStringInCaption = true;

                if (!item.Text.Contains("*")) item.Text = item.Text + " <color=red>*</color>";
            }

            #endregion
        }
    }
}
