using System.Runtime.CompilerServices;

namespace mirevik
{
    partial class PTO
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal virtual DevExpress.XtraEditors.Controls.CalendarControl DevXCalendar
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DevXCalendar;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_DevXCalendar != null)
                {
                    _DevXCalendar.DateTimeChanged -= DevXCalendar_Click;
                }
                _DevXCalendar = value;
                if (_DevXCalendar != null)
                {
                    _DevXCalendar.DateTimeChanged += DevXCalendar_Click;
                }
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTO));
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling5 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling6 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling7 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this._DevXCalendar = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.txtDaysOut = new DevExpress.XtraEditors.TextEdit();
            this.btnPaidHoliday = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.chkVerified = new DevExpress.XtraEditors.CheckEdit();
            this.txtPayFor = new DevExpress.XtraEditors.TextEdit();
            this.txtHoursOut = new DevExpress.XtraEditors.TextEdit();
            this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNextReview = new DevExpress.XtraEditors.TextEdit();
            this.txtPTODays = new DevExpress.XtraEditors.TextEdit();
            this.txtSickDays = new DevExpress.XtraEditors.TextEdit();
            this.listEmployees = new DevExpress.XtraEditors.ListBoxControl();
            this.layoutGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupStatistics = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSickDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPTODays = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNextReview = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupLogTime = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHoursOut = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPayFor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVerified = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNew = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaidHoliday = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemDaysOut = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupEmployees = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEmployees = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.searchEmployees = new DevExpress.XtraEditors.SearchControl();
            this.layoutItemSearch = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._DevXCalendar.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaysOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextReview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPTODays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSickDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSickDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPTODays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNextReview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLogTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHoursOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPayFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVerified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDaysOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchEmployees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // _DevXCalendar
            // 
            this._DevXCalendar.AutoSize = false;
            this._DevXCalendar.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._DevXCalendar.Location = new System.Drawing.Point(11, 11);
            this._DevXCalendar.Name = "_DevXCalendar";
            this._DevXCalendar.Size = new System.Drawing.Size(267, 354);
            this._DevXCalendar.StyleController = this.layoutControlMain;
            this._DevXCalendar.TabIndex = 20;
            this._DevXCalendar.DateTimeChanged += new System.EventHandler(this.DevXCalendar_Click);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.searchEmployees);
            this.layoutControlMain.Controls.Add(this.txtDaysOut);
            this.layoutControlMain.Controls.Add(this.btnPaidHoliday);
            this.layoutControlMain.Controls.Add(this.btnDelete);
            this.layoutControlMain.Controls.Add(this.btnNew);
            this.layoutControlMain.Controls.Add(this.btnSave);
            this.layoutControlMain.Controls.Add(this.txtReason);
            this.layoutControlMain.Controls.Add(this.chkVerified);
            this.layoutControlMain.Controls.Add(this.txtPayFor);
            this.layoutControlMain.Controls.Add(this.txtHoursOut);
            this.layoutControlMain.Controls.Add(this.cboType);
            this.layoutControlMain.Controls.Add(this.txtNextReview);
            this.layoutControlMain.Controls.Add(this.txtPTODays);
            this.layoutControlMain.Controls.Add(this.txtSickDays);
            this.layoutControlMain.Controls.Add(this.listEmployees);
            this.layoutControlMain.Controls.Add(this._DevXCalendar);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(807, 607);
            this.layoutControlMain.TabIndex = 43;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // txtDaysOut
            // 
            this.txtDaysOut.EditValue = "1";
            this.txtDaysOut.Location = new System.Drawing.Point(457, 431);
            this.txtDaysOut.Name = "txtDaysOut";
            this.txtDaysOut.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDaysOut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtDaysOut.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtDaysOut.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtDaysOut.Properties.MaskSettings.Set("mask", "d");
            this.txtDaysOut.Properties.UseMaskAsDisplayFormat = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtDaysOut, true);
            this.txtDaysOut.Size = new System.Drawing.Size(334, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtDaysOut, optionsSpelling1);
            this.txtDaysOut.StyleController = this.layoutControlMain;
            this.txtDaysOut.TabIndex = 34;
            // 
            // btnPaidHoliday
            // 
            this.btnPaidHoliday.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaidHoliday.ImageOptions.SvgImage")));
            this.btnPaidHoliday.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPaidHoliday.Location = new System.Drawing.Point(305, 559);
            this.btnPaidHoliday.Name = "btnPaidHoliday";
            this.btnPaidHoliday.Size = new System.Drawing.Size(194, 32);
            this.btnPaidHoliday.StyleController = this.layoutControlMain;
            this.btnPaidHoliday.TabIndex = 33;
            this.btnPaidHoliday.Text = "Schedule Paid Holiday";
            this.btnPaidHoliday.Click += new System.EventHandler(this.btnPaidHoliday_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDelete.Location = new System.Drawing.Point(541, 559);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(82, 32);
            this.btnDelete.StyleController = this.layoutControlMain;
            this.btnDelete.TabIndex = 32;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNew.ImageOptions.SvgImage")));
            this.btnNew.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnNew.Location = new System.Drawing.Point(637, 559);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(69, 32);
            this.btnNew.StyleController = this.layoutControlMain;
            this.btnNew.TabIndex = 31;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(720, 559);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(71, 32);
            this.btnSave.StyleController = this.layoutControlMain;
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(305, 523);
            this.txtReason.Name = "txtReason";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtReason, true);
            this.txtReason.Size = new System.Drawing.Size(486, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtReason, optionsSpelling2);
            this.txtReason.StyleController = this.layoutControlMain;
            this.txtReason.TabIndex = 29;
            // 
            // chkVerified
            // 
            this.chkVerified.Location = new System.Drawing.Point(457, 467);
            this.chkVerified.Name = "chkVerified";
            this.chkVerified.Properties.Caption = "";
            this.chkVerified.Size = new System.Drawing.Size(334, 28);
            this.chkVerified.StyleController = this.layoutControlMain;
            this.chkVerified.TabIndex = 28;
            // 
            // txtPayFor
            // 
            this.txtPayFor.Location = new System.Drawing.Point(457, 395);
            this.txtPayFor.Name = "txtPayFor";
            this.txtPayFor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPayFor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtPayFor.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPayFor.Properties.MaskSettings.Set("mask", "d");
            this.spellChecker1.SetShowSpellCheckMenu(this.txtPayFor, true);
            this.txtPayFor.Size = new System.Drawing.Size(334, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtPayFor, optionsSpelling3);
            this.txtPayFor.StyleController = this.layoutControlMain;
            this.txtPayFor.TabIndex = 27;
            // 
            // txtHoursOut
            // 
            this.txtHoursOut.Location = new System.Drawing.Point(457, 359);
            this.txtHoursOut.Name = "txtHoursOut";
            this.txtHoursOut.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHoursOut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtHoursOut.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtHoursOut.Properties.MaskSettings.Set("mask", "d");
            this.spellChecker1.SetShowSpellCheckMenu(this.txtHoursOut, true);
            this.txtHoursOut.Size = new System.Drawing.Size(334, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtHoursOut, optionsSpelling4);
            this.txtHoursOut.StyleController = this.layoutControlMain;
            this.txtHoursOut.TabIndex = 26;
            this.txtHoursOut.EditValueChanged += new System.EventHandler(this.txtHoursOut_EditValueChanged);
            // 
            // cboType
            // 
            this.cboType.Location = new System.Drawing.Point(457, 323);
            this.cboType.Name = "cboType";
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboType.Properties.Items.AddRange(new object[] {
            "Personal Time Off",
            "Sick Day"});
            this.cboType.Size = new System.Drawing.Size(334, 32);
            this.cboType.StyleController = this.layoutControlMain;
            this.cboType.TabIndex = 25;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Please select a type.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider.SetValidationRule(this.cboType, conditionValidationRule1);
            // 
            // txtNextReview
            // 
            this.txtNextReview.Enabled = false;
            this.txtNextReview.Location = new System.Drawing.Point(457, 119);
            this.txtNextReview.Name = "txtNextReview";
            this.txtNextReview.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtNextReview, true);
            this.txtNextReview.Size = new System.Drawing.Size(334, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtNextReview, optionsSpelling5);
            this.txtNextReview.StyleController = this.layoutControlMain;
            this.txtNextReview.TabIndex = 24;
            // 
            // txtPTODays
            // 
            this.txtPTODays.Enabled = false;
            this.txtPTODays.Location = new System.Drawing.Point(457, 83);
            this.txtPTODays.Name = "txtPTODays";
            this.txtPTODays.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPTODays.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtPTODays.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtPTODays, true);
            this.txtPTODays.Size = new System.Drawing.Size(334, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtPTODays, optionsSpelling6);
            this.txtPTODays.StyleController = this.layoutControlMain;
            this.txtPTODays.TabIndex = 23;
            // 
            // txtSickDays
            // 
            this.txtSickDays.Enabled = false;
            this.txtSickDays.Location = new System.Drawing.Point(457, 47);
            this.txtSickDays.Name = "txtSickDays";
            this.txtSickDays.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSickDays.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtSickDays.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtSickDays, true);
            this.txtSickDays.Size = new System.Drawing.Size(334, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtSickDays, optionsSpelling7);
            this.txtSickDays.StyleController = this.layoutControlMain;
            this.txtSickDays.TabIndex = 22;
            // 
            // listEmployees
            // 
            this.listEmployees.Location = new System.Drawing.Point(16, 440);
            this.listEmployees.Name = "listEmployees";
            this.listEmployees.Size = new System.Drawing.Size(257, 151);
            this.listEmployees.StyleController = this.layoutControlMain;
            this.listEmployees.TabIndex = 21;
            this.listEmployees.SelectedIndexChanged += new System.EventHandler(this.listEmployees_SelectedIndexChanged);
            // 
            // layoutGroupMain
            // 
            this.layoutGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupMain.GroupBordersVisible = false;
            this.layoutGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCalendar,
            this.layoutGroupStatistics,
            this.layoutGroupLogTime,
            this.emptySpaceItem1,
            this.splitterItem1,
            this.layoutGroupEmployees});
            this.layoutGroupMain.Name = "layoutGroupMain";
            this.layoutGroupMain.Size = new System.Drawing.Size(807, 607);
            this.layoutGroupMain.TextVisible = false;
            // 
            // layoutItemCalendar
            // 
            this.layoutItemCalendar.Control = this._DevXCalendar;
            this.layoutItemCalendar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCalendar.Name = "layoutItemCalendar";
            this.layoutItemCalendar.Size = new System.Drawing.Size(271, 358);
            this.layoutItemCalendar.TextVisible = false;
            // 
            // layoutGroupStatistics
            // 
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupStatistics.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutGroupStatistics.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupStatistics.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSickDays,
            this.layoutItemPTODays,
            this.layoutItemNextReview});
            this.layoutGroupStatistics.Location = new System.Drawing.Point(289, 0);
            this.layoutGroupStatistics.Name = "layoutGroupStatistics";
            this.layoutGroupStatistics.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupStatistics.Size = new System.Drawing.Size(500, 149);
            this.layoutGroupStatistics.Text = "Statistics";
            this.layoutGroupStatistics.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupStatistics_CustomButtonClick);
            // 
            // layoutItemSickDays
            // 
            this.layoutItemSickDays.Control = this.txtSickDays;
            this.layoutItemSickDays.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSickDays.Name = "layoutItemSickDays";
            this.layoutItemSickDays.Size = new System.Drawing.Size(490, 36);
            this.layoutItemSickDays.Text = "Sick Days Used:";
            this.layoutItemSickDays.TextSize = new System.Drawing.Size(140, 19);
            // 
            // layoutItemPTODays
            // 
            this.layoutItemPTODays.Control = this.txtPTODays;
            this.layoutItemPTODays.Location = new System.Drawing.Point(0, 36);
            this.layoutItemPTODays.Name = "layoutItemPTODays";
            this.layoutItemPTODays.Size = new System.Drawing.Size(490, 36);
            this.layoutItemPTODays.Text = "PTO Days Used:";
            this.layoutItemPTODays.TextSize = new System.Drawing.Size(140, 19);
            // 
            // layoutItemNextReview
            // 
            this.layoutItemNextReview.Control = this.txtNextReview;
            this.layoutItemNextReview.Location = new System.Drawing.Point(0, 72);
            this.layoutItemNextReview.Name = "layoutItemNextReview";
            this.layoutItemNextReview.Size = new System.Drawing.Size(490, 36);
            this.layoutItemNextReview.Text = "Next Review";
            this.layoutItemNextReview.TextSize = new System.Drawing.Size(140, 19);
            // 
            // layoutGroupLogTime
            // 
            this.layoutGroupLogTime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemType,
            this.layoutItemHoursOut,
            this.layoutItemPayFor,
            this.layoutItemVerified,
            this.layoutItemReason,
            this.layoutItemSave,
            this.layoutItemNew,
            this.emptySpaceItem2,
            this.emptySpaceItem4,
            this.layoutItemDelete,
            this.layoutItemPaidHoliday,
            this.emptySpaceItem3,
            this.layoutItemDaysOut});
            this.layoutGroupLogTime.Location = new System.Drawing.Point(289, 277);
            this.layoutGroupLogTime.Name = "layoutGroupLogTime";
            this.layoutGroupLogTime.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupLogTime.Size = new System.Drawing.Size(500, 312);
            this.layoutGroupLogTime.Text = "Time Off Details";
            // 
            // layoutItemType
            // 
            this.layoutItemType.AllowHtmlStringInCaption = true;
            this.layoutItemType.Control = this.cboType;
            this.layoutItemType.Location = new System.Drawing.Point(0, 0);
            this.layoutItemType.Name = "layoutItemType";
            this.layoutItemType.Size = new System.Drawing.Size(490, 36);
            this.layoutItemType.Text = "Type <color=red>*</color>";
            this.layoutItemType.TextSize = new System.Drawing.Size(140, 19);
            // 
            // layoutItemHoursOut
            // 
            this.layoutItemHoursOut.Control = this.txtHoursOut;
            this.layoutItemHoursOut.Location = new System.Drawing.Point(0, 36);
            this.layoutItemHoursOut.Name = "layoutItemHoursOut";
            this.layoutItemHoursOut.Size = new System.Drawing.Size(490, 36);
            this.layoutItemHoursOut.Text = "Hours Out";
            this.layoutItemHoursOut.TextSize = new System.Drawing.Size(140, 19);
            // 
            // layoutItemPayFor
            // 
            this.layoutItemPayFor.Control = this.txtPayFor;
            this.layoutItemPayFor.Location = new System.Drawing.Point(0, 72);
            this.layoutItemPayFor.Name = "layoutItemPayFor";
            this.layoutItemPayFor.Size = new System.Drawing.Size(490, 36);
            this.layoutItemPayFor.Text = "Pay For (Hours)";
            this.layoutItemPayFor.TextSize = new System.Drawing.Size(140, 19);
            // 
            // layoutItemVerified
            // 
            this.layoutItemVerified.Control = this.chkVerified;
            this.layoutItemVerified.Location = new System.Drawing.Point(0, 144);
            this.layoutItemVerified.Name = "layoutItemVerified";
            this.layoutItemVerified.Size = new System.Drawing.Size(490, 32);
            this.layoutItemVerified.Text = "Verified Absence";
            this.layoutItemVerified.TextSize = new System.Drawing.Size(140, 19);
            // 
            // layoutItemReason
            // 
            this.layoutItemReason.Control = this.txtReason;
            this.layoutItemReason.Location = new System.Drawing.Point(0, 176);
            this.layoutItemReason.Name = "layoutItemReason";
            this.layoutItemReason.Size = new System.Drawing.Size(490, 60);
            this.layoutItemReason.Text = "Reason for Absence";
            this.layoutItemReason.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemReason.TextSize = new System.Drawing.Size(140, 19);
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(415, 236);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(75, 36);
            this.layoutItemSave.TextVisible = false;
            // 
            // layoutItemNew
            // 
            this.layoutItemNew.Control = this.btnNew;
            this.layoutItemNew.Location = new System.Drawing.Point(332, 236);
            this.layoutItemNew.Name = "layoutItemNew";
            this.layoutItemNew.Size = new System.Drawing.Size(73, 36);
            this.layoutItemNew.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(198, 236);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(38, 36);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(405, 236);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 36);
            // 
            // layoutItemDelete
            // 
            this.layoutItemDelete.Control = this.btnDelete;
            this.layoutItemDelete.Location = new System.Drawing.Point(236, 236);
            this.layoutItemDelete.Name = "layoutItemDelete";
            this.layoutItemDelete.Size = new System.Drawing.Size(86, 36);
            this.layoutItemDelete.TextVisible = false;
            // 
            // layoutItemPaidHoliday
            // 
            this.layoutItemPaidHoliday.Control = this.btnPaidHoliday;
            this.layoutItemPaidHoliday.Location = new System.Drawing.Point(0, 236);
            this.layoutItemPaidHoliday.Name = "layoutItemPaidHoliday";
            this.layoutItemPaidHoliday.Size = new System.Drawing.Size(198, 36);
            this.layoutItemPaidHoliday.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(322, 236);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 36);
            // 
            // layoutItemDaysOut
            // 
            this.layoutItemDaysOut.Control = this.txtDaysOut;
            this.layoutItemDaysOut.Location = new System.Drawing.Point(0, 108);
            this.layoutItemDaysOut.Name = "layoutItemDaysOut";
            this.layoutItemDaysOut.Size = new System.Drawing.Size(490, 36);
            this.layoutItemDaysOut.Text = "Days of Absence";
            this.layoutItemDaysOut.TextSize = new System.Drawing.Size(140, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(289, 149);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(500, 128);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(271, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 589);
            // 
            // layoutGroupEmployees
            // 
            this.layoutGroupEmployees.CustomizationFormText = "Employees";
            this.layoutGroupEmployees.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEmployees,
            this.layoutItemSearch});
            this.layoutGroupEmployees.Location = new System.Drawing.Point(0, 358);
            this.layoutGroupEmployees.Name = "layoutGroupEmployees";
            this.layoutGroupEmployees.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupEmployees.Size = new System.Drawing.Size(271, 231);
            this.layoutGroupEmployees.Text = "Employees";
            // 
            // layoutItemEmployees
            // 
            this.layoutItemEmployees.Control = this.listEmployees;
            this.layoutItemEmployees.Location = new System.Drawing.Point(0, 36);
            this.layoutItemEmployees.Name = "layoutItemEmployees";
            this.layoutItemEmployees.Size = new System.Drawing.Size(261, 155);
            this.layoutItemEmployees.TextVisible = false;
            // 
            // spellChecker1
            // 
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-CA");
            this.spellChecker1.ParentContainer = null;
            // 
            // searchEmployees
            // 
            this.searchEmployees.Client = this.listEmployees;
            this.searchEmployees.Location = new System.Drawing.Point(16, 404);
            this.searchEmployees.Name = "searchEmployees";
            this.searchEmployees.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchEmployees.Properties.Client = this.listEmployees;
            this.searchEmployees.Size = new System.Drawing.Size(257, 32);
            this.searchEmployees.StyleController = this.layoutControlMain;
            this.searchEmployees.TabIndex = 35;
            // 
            // layoutItemSearch
            // 
            this.layoutItemSearch.Control = this.searchEmployees;
            this.layoutItemSearch.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSearch.Name = "layoutItemSearch";
            this.layoutItemSearch.Size = new System.Drawing.Size(261, 36);
            this.layoutItemSearch.TextVisible = false;
            // 
            // PTO
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControlMain);
            this.MinimumSize = new System.Drawing.Size(644, 448);
            this.Name = "PTO";
            this.Size = new System.Drawing.Size(807, 607);
            this.Load += new System.EventHandler(this.PTO_Load);
            ((System.ComponentModel.ISupportInitialize)(this._DevXCalendar.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDaysOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerified.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextReview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPTODays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSickDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSickDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPTODays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNextReview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLogTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHoursOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPayFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVerified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDaysOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchEmployees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearch)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDelete;
        private DevExpress.XtraEditors.Controls.CalendarControl _DevXCalendar;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMain;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraEditors.CheckEdit chkVerified;
        private DevExpress.XtraEditors.TextEdit txtPayFor;
        private DevExpress.XtraEditors.TextEdit txtHoursOut;
        private DevExpress.XtraEditors.ComboBoxEdit cboType;
        private DevExpress.XtraEditors.TextEdit txtNextReview;
        private DevExpress.XtraEditors.TextEdit txtPTODays;
        private DevExpress.XtraEditors.TextEdit txtSickDays;
        private DevExpress.XtraEditors.ListBoxControl listEmployees;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCalendar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmployees;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSickDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPTODays;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNextReview;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHoursOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPayFor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVerified;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReason;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupStatistics;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupLogTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupEmployees;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnPaidHoliday;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaidHoliday;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private DevExpress.XtraEditors.TextEdit txtDaysOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDaysOut;
        private DevExpress.XtraEditors.SearchControl searchEmployees;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearch;
    }
}
