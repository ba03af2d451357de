namespace mirevik.CompaniesAndContacts.Leads
{
    partial class ctlPlaceLeadOnHold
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlPlaceLeadOnHold));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControlPlaceLeadOnHold = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.dtFollowUpDate = new DevExpress.XtraEditors.DateEdit();
            this.cboFollowUpType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFollowUp = new DevExpress.XtraEditors.MemoEdit();
            this.btnReactivateNow = new DevExpress.XtraEditors.SimpleButton();
            this.dtReactivateDate = new DevExpress.XtraEditors.DateEdit();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupReason = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupReactivate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemReactivateOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReactivateNow = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupFollowUp = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemFollowUp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFollowUpType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFollowUpDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPlaceLeadOnHold)).BeginInit();
            this.layoutControlPlaceLeadOnHold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFollowUpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFollowUpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFollowUpType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFollowUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReactivateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReactivateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReactivate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReactivateOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReactivateNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFollowUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFollowUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFollowUpType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFollowUpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            //
            // layoutControlPlaceLeadOnHold
            //
            this.layoutControlPlaceLeadOnHold.Controls.Add(this.btnCancel);
            this.layoutControlPlaceLeadOnHold.Controls.Add(this.btnSave);
            this.layoutControlPlaceLeadOnHold.Controls.Add(this.dtFollowUpDate);
            this.layoutControlPlaceLeadOnHold.Controls.Add(this.cboFollowUpType);
            this.layoutControlPlaceLeadOnHold.Controls.Add(this.txtFollowUp);
            this.layoutControlPlaceLeadOnHold.Controls.Add(this.btnReactivateNow);
            this.layoutControlPlaceLeadOnHold.Controls.Add(this.dtReactivateDate);
            this.layoutControlPlaceLeadOnHold.Controls.Add(this.txtReason);
            this.layoutControlPlaceLeadOnHold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPlaceLeadOnHold.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPlaceLeadOnHold.Name = "layoutControlPlaceLeadOnHold";
            this.layoutControlPlaceLeadOnHold.Root = this.Root;
            this.layoutControlPlaceLeadOnHold.Size = new System.Drawing.Size(819, 713);
            this.layoutControlPlaceLeadOnHold.TabIndex = 0;
            this.layoutControlPlaceLeadOnHold.Text = "layoutControl1";
            //
            // btnCancel
            //
            this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
            this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCancel.Location = new System.Drawing.Point(16, 661);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(390, 36);
            this.btnCancel.StyleController = this.layoutControlPlaceLeadOnHold;
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnSave
            //
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSave.Location = new System.Drawing.Point(412, 661);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(391, 36);
            this.btnSave.StyleController = this.layoutControlPlaceLeadOnHold;
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // dtFollowUpDate
            //
            this.dtFollowUpDate.EditValue = null;
            this.dtFollowUpDate.Location = new System.Drawing.Point(542, 613);
            this.dtFollowUpDate.Name = "dtFollowUpDate";
            this.dtFollowUpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFollowUpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFollowUpDate.Size = new System.Drawing.Size(251, 32);
            this.dtFollowUpDate.StyleController = this.layoutControlPlaceLeadOnHold;
            this.dtFollowUpDate.TabIndex = 9;
            this.dtFollowUpDate.EditValueChanged += new System.EventHandler(this.dtFollowUpDate_EditValueChanged);
            //
            // cboFollowUpType
            //
            this.cboFollowUpType.Location = new System.Drawing.Point(156, 613);
            this.cboFollowUpType.Name = "cboFollowUpType";
            this.cboFollowUpType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFollowUpType.Properties.NullText = "";
            this.cboFollowUpType.Size = new System.Drawing.Size(250, 32);
            this.cboFollowUpType.StyleController = this.layoutControlPlaceLeadOnHold;
            this.cboFollowUpType.TabIndex = 8;
            this.cboFollowUpType.EditValueChanged += new System.EventHandler(this.cboFollowUpType_EditValueChanged);
            //
            // txtFollowUp
            //
            this.txtFollowUp.Location = new System.Drawing.Point(26, 471);
            this.txtFollowUp.Name = "txtFollowUp";
            this.txtFollowUp.Size = new System.Drawing.Size(767, 136);
            this.txtFollowUp.StyleController = this.layoutControlPlaceLeadOnHold;
            this.txtFollowUp.TabIndex = 7;
            this.txtFollowUp.EditValueChanged += new System.EventHandler(this.txtFollowUp_EditValueChanged);
            //
            // btnReactivateNow
            //
            this.btnReactivateNow.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReactivateNow.ImageOptions.SvgImage")));
            this.btnReactivateNow.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnReactivateNow.Location = new System.Drawing.Point(412, 354);
            this.btnReactivateNow.Name = "btnReactivateNow";
            this.btnReactivateNow.Size = new System.Drawing.Size(381, 36);
            this.btnReactivateNow.StyleController = this.layoutControlPlaceLeadOnHold;
            this.btnReactivateNow.TabIndex = 6;
            this.btnReactivateNow.Text = "Reactivate Now";
            this.btnReactivateNow.Click += new System.EventHandler(this.btnReactivateNow_Click);
            //
            // dtReactivateDate
            //
            this.dtReactivateDate.EditValue = null;
            this.dtReactivateDate.Location = new System.Drawing.Point(156, 354);
            this.dtReactivateDate.Name = "dtReactivateDate";
            this.dtReactivateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReactivateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReactivateDate.Size = new System.Drawing.Size(250, 32);
            this.dtReactivateDate.StyleController = this.layoutControlPlaceLeadOnHold;
            this.dtReactivateDate.TabIndex = 5;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "You must supply a reactivation date.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.dtReactivateDate, conditionValidationRule1);
            //
            // txtReason
            //
            this.txtReason.Location = new System.Drawing.Point(20, 57);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(779, 229);
            this.txtReason.StyleController = this.layoutControlPlaceLeadOnHold;
            this.txtReason.TabIndex = 4;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "You must supply a reason.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.txtReason, conditionValidationRule2);
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSave,
            this.layoutItemCancel,
            this.layoutGroupReason,
            this.layoutGroupReactivate,
            this.layoutGroupFollowUp,
            this.splitterItem1,
            this.splitterItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(819, 713);
            this.Root.TextVisible = false;
            //
            // layoutItemSave
            //
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(396, 645);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(397, 42);
            this.layoutItemSave.TextVisible = false;
            //
            // layoutItemCancel
            //
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(0, 645);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(396, 42);
            this.layoutItemCancel.TextVisible = false;
            //
            // layoutGroupReason
            //
            this.layoutGroupReason.AllowHtmlStringInCaption = true;
            this.layoutGroupReason.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupReason.CaptionImageOptions.SvgImage")));
            this.layoutGroupReason.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupReason.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnBuilder", -1)});
            this.layoutGroupReason.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupReason.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemReason});
            this.layoutGroupReason.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupReason.Name = "layoutGroupReason";
            this.layoutGroupReason.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupReason.Size = new System.Drawing.Size(793, 280);
            this.layoutGroupReason.Text = "Reason for Placing on Hold <color=red>*</color>";
            this.layoutGroupReason.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupReason_CustomButtonClick);
            //
            // layoutItemReason
            //
            this.layoutItemReason.Control = this.txtReason;
            this.layoutItemReason.Location = new System.Drawing.Point(0, 0);
            this.layoutItemReason.Name = "layoutItemReason";
            this.layoutItemReason.Size = new System.Drawing.Size(785, 235);
            this.layoutItemReason.Text = "Reason";
            this.layoutItemReason.TextVisible = false;
            //
            // layoutGroupReactivate
            //
            this.layoutGroupReactivate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemReactivateOn,
            this.layoutItemReactivateNow});
            this.layoutGroupReactivate.Location = new System.Drawing.Point(0, 298);
            this.layoutGroupReactivate.Name = "layoutGroupReactivate";
            this.layoutGroupReactivate.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutGroupReactivate.Size = new System.Drawing.Size(793, 92);
            this.layoutGroupReactivate.Text = "Reactivatation";
            //
            // layoutItemReactivateOn
            //
            this.layoutItemReactivateOn.AllowHtmlStringInCaption = true;
            this.layoutItemReactivateOn.Control = this.dtReactivateDate;
            this.layoutItemReactivateOn.Location = new System.Drawing.Point(0, 0);
            this.layoutItemReactivateOn.Name = "layoutItemReactivateOn";
            this.layoutItemReactivateOn.Size = new System.Drawing.Size(386, 42);
            this.layoutItemReactivateOn.Text = "Reactivate On <color=red>*</color>";
            this.layoutItemReactivateOn.TextSize = new System.Drawing.Size(112, 19);
            //
            // layoutItemReactivateNow
            //
            this.layoutItemReactivateNow.Control = this.btnReactivateNow;
            this.layoutItemReactivateNow.Location = new System.Drawing.Point(386, 0);
            this.layoutItemReactivateNow.Name = "layoutItemReactivateNow";
            this.layoutItemReactivateNow.Size = new System.Drawing.Size(387, 42);
            this.layoutItemReactivateNow.TextVisible = false;
            //
            // layoutGroupFollowUp
            //
            this.layoutGroupFollowUp.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupFollowUp.CaptionImageOptions.SvgImage")));
            this.layoutGroupFollowUp.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupFollowUp.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnBuilder", -1)});
            this.layoutGroupFollowUp.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupFollowUp.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemFollowUp,
            this.layoutItemFollowUpType,
            this.layoutItemFollowUpDate});
            this.layoutGroupFollowUp.Location = new System.Drawing.Point(0, 408);
            this.layoutGroupFollowUp.Name = "layoutGroupFollowUp";
            this.layoutGroupFollowUp.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutGroupFollowUp.Size = new System.Drawing.Size(793, 237);
            this.layoutGroupFollowUp.Text = "Schedule a Follow-Up (0 / 400)";
            this.layoutGroupFollowUp.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupFollowUp_CustomButtonClick);
            //
            // layoutItemFollowUp
            //
            this.layoutItemFollowUp.Control = this.txtFollowUp;
            this.layoutItemFollowUp.Location = new System.Drawing.Point(0, 0);
            this.layoutItemFollowUp.Name = "layoutItemFollowUp";
            this.layoutItemFollowUp.Size = new System.Drawing.Size(773, 142);
            this.layoutItemFollowUp.TextVisible = false;
            //
            // layoutItemFollowUpType
            //
            this.layoutItemFollowUpType.Control = this.cboFollowUpType;
            this.layoutItemFollowUpType.Location = new System.Drawing.Point(0, 142);
            this.layoutItemFollowUpType.Name = "layoutItemFollowUpType";
            this.layoutItemFollowUpType.Size = new System.Drawing.Size(386, 38);
            this.layoutItemFollowUpType.Text = "Follow-Up Type";
            this.layoutItemFollowUpType.TextSize = new System.Drawing.Size(112, 19);
            //
            // layoutItemFollowUpDate
            //
            this.layoutItemFollowUpDate.Control = this.dtFollowUpDate;
            this.layoutItemFollowUpDate.Location = new System.Drawing.Point(386, 142);
            this.layoutItemFollowUpDate.Name = "layoutItemFollowUpDate";
            this.layoutItemFollowUpDate.Size = new System.Drawing.Size(387, 38);
            this.layoutItemFollowUpDate.Text = "Follow-Up Date";
            this.layoutItemFollowUpDate.TextSize = new System.Drawing.Size(112, 19);
            //
            // splitterItem1
            //
            this.splitterItem1.Location = new System.Drawing.Point(0, 390);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(793, 18);
            //
            // splitterItem2
            //
            this.splitterItem2.Location = new System.Drawing.Point(0, 280);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(793, 18);
            //
            // ctlPlaceLeadOnHold
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlPlaceLeadOnHold);
            this.Name = "ctlPlaceLeadOnHold";
            this.Size = new System.Drawing.Size(819, 713);
            this.Load += new System.EventHandler(this.ctlPlaceLeadOnHold_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPlaceLeadOnHold)).EndInit();
            this.layoutControlPlaceLeadOnHold.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtFollowUpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFollowUpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFollowUpType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFollowUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReactivateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReactivateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReactivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReactivateOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReactivateNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFollowUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFollowUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFollowUpType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFollowUpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlPlaceLeadOnHold;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReason;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.DateEdit dtFollowUpDate;
        private DevExpress.XtraEditors.LookUpEdit cboFollowUpType;
        private DevExpress.XtraEditors.MemoEdit txtFollowUp;
        private DevExpress.XtraEditors.SimpleButton btnReactivateNow;
        private DevExpress.XtraEditors.DateEdit dtReactivateDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReactivateOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReactivateNow;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFollowUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFollowUpType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFollowUpDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupReason;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupReactivate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupFollowUp;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    }
}
