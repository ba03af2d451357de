/*
 * Sets up the editors, checkboxes and layout items on the General and Pay Rates tabs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace mirevik.HumanResources.Employees
{
    public partial class EmployeeRecord : XtraForm
    {
        /// <summary>
        /// The controls it sets up must already be created before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeRecord));
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling5 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling6 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling7 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling8 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling9 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling10 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling11 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling12 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            this.layoutControlMainInfo.Controls.Add(this.cboLocation);
            this.layoutControlMainInfo.Controls.Add(this.cboReviewFrequency);
            this.layoutControlMainInfo.Controls.Add(this.txtSS);
            this.layoutControlMainInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMainInfo.Location = new System.Drawing.Point(2, 2);
            this.layoutControlMainInfo.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlMainInfo.Name = "layoutControlMainInfo";
            this.layoutControlMainInfo.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1586, 208, 650, 400);
            this.layoutControlMainInfo.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControlMainInfo.Root = this.layoutControlGroup;
            this.layoutControlMainInfo.Size = new System.Drawing.Size(1810, 877);
            this.layoutControlMainInfo.TabIndex = 1;
            this.layoutControlMainInfo.Text = "layoutControlMainInfo";

            this.pnlTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTabControl.Controls.Add(this.xtraTabControl1);
            this.pnlTabControl.Location = new System.Drawing.Point(0, 423);
            this.pnlTabControl.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTabControl.Name = "pnlTabControl";
            this.pnlTabControl.Size = new System.Drawing.Size(1810, 454);
            this.pnlTabControl.TabIndex = 40;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabGeneral;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(1810, 454);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabPayRates,
            this.tabEmergencyContact,
            this.tabAssets,
            this.tabDocuments,
            this.tabNotes});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            //
            // tabGeneral
            //
            this.tabGeneral.Controls.Add(this.layoutControlGeneralInfo);
            this.tabGeneral.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabGeneral.ImageOptions.SvgImage")));
            this.tabGeneral.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabGeneral.Margin = new System.Windows.Forms.Padding(4);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(1808, 418);
            this.tabGeneral.Text = "General";
            // 
            // layoutControlGeneralInfo
            // 
            this.layoutControlGeneralInfo.Controls.Add(this.chkHolidays);
            this.layoutControlGeneralInfo.Controls.Add(this.chkLunch);
            this.layoutControlGeneralInfo.Controls.Add(this.chkDayRate);
            this.layoutControlGeneralInfo.Controls.Add(this.cboGender);
            this.layoutControlGeneralInfo.Controls.Add(this.chkBillableTime);
            this.layoutControlGeneralInfo.Controls.Add(this.dtInsurance);
            this.layoutControlGeneralInfo.Controls.Add(this.chkPTOAccrues);
            this.layoutControlGeneralInfo.Controls.Add(this.chkReqSS);
            this.layoutControlGeneralInfo.Controls.Add(this.txtAddress);
            this.layoutControlGeneralInfo.Controls.Add(this.chkProjectRequired);
            this.layoutControlGeneralInfo.Controls.Add(this.txtAddress2);
            this.layoutControlGeneralInfo.Controls.Add(this.chkCurrentTime);
            this.layoutControlGeneralInfo.Controls.Add(this.txtCity);
            this.layoutControlGeneralInfo.Controls.Add(this.chkShowTime);
            this.layoutControlGeneralInfo.Controls.Add(this.txtState);
            this.layoutControlGeneralInfo.Controls.Add(this.txtZip);
            this.layoutControlGeneralInfo.Controls.Add(this.txtEmail);
            this.layoutControlGeneralInfo.Controls.Add(this.txtPayrollNumber);
            this.layoutControlGeneralInfo.Controls.Add(this.txtLicenseClass);
            this.layoutControlGeneralInfo.Controls.Add(this.txtLicense);
            this.layoutControlGeneralInfo.Controls.Add(this.cboPayrollCode);
            this.layoutControlGeneralInfo.Controls.Add(this.cboEthnicity);
            this.layoutControlGeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlGeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGeneralInfo.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlGeneralInfo.Name = "layoutControlGeneralInfo";
            this.layoutControlGeneralInfo.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2190, 726, 975, 600);
            this.layoutControlGeneralInfo.Root = this.layoutControlGroupGeneral;
            this.layoutControlGeneralInfo.Size = new System.Drawing.Size(1808, 418);
            this.layoutControlGeneralInfo.TabIndex = 511;
            this.layoutControlGeneralInfo.Text = "layoutControl4";

            // 
            // chkHolidays
            // 
            this.chkHolidays.Location = new System.Drawing.Point(1341, 130);
            this.chkHolidays.Margin = new System.Windows.Forms.Padding(4);
            this.chkHolidays.MenuManager = this.ribbonControl1;
            this.chkHolidays.Name = "chkHolidays";
            this.chkHolidays.Properties.Caption = "Paid Holidays";
            this.chkHolidays.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkHolidays.Size = new System.Drawing.Size(465, 28);
            this.chkHolidays.StyleController = this.layoutControlGeneralInfo;
            this.chkHolidays.TabIndex = 510;
            // 
            // chkLunch
            // 
            this.chkLunch.Location = new System.Drawing.Point(1341, 98);
            this.chkLunch.Margin = new System.Windows.Forms.Padding(4);
            this.chkLunch.MenuManager = this.ribbonControl1;
            this.chkLunch.Name = "chkLunch";
            this.chkLunch.Properties.Caption = "Paid Lunch";
            this.chkLunch.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkLunch.Size = new System.Drawing.Size(465, 28);
            this.chkLunch.StyleController = this.layoutControlGeneralInfo;
            this.chkLunch.TabIndex = 500;
            // 
            // chkDayRate
            // 
            this.chkDayRate.Location = new System.Drawing.Point(1341, 162);
            this.chkDayRate.Margin = new System.Windows.Forms.Padding(4);
            this.chkDayRate.MenuManager = this.ribbonControl1;
            this.chkDayRate.Name = "chkDayRate";
            this.chkDayRate.Properties.Caption = "Use Day Rate";
            this.chkDayRate.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDayRate.Size = new System.Drawing.Size(465, 28);
            this.chkDayRate.StyleController = this.layoutControlGeneralInfo;
            this.chkDayRate.TabIndex = 490;
            // 
            // cboGender
            // 
            this.cboGender.Location = new System.Drawing.Point(140, 254);
            this.cboGender.Margin = new System.Windows.Forms.Padding(4);
            this.cboGender.MenuManager = this.ribbonControl1;
            this.cboGender.Name = "cboGender";
            this.cboGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGender.Size = new System.Drawing.Size(1182, 32);
            this.cboGender.StyleController = this.layoutControlGeneralInfo;
            this.cboGender.TabIndex = 390;
            var cblGender = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            cblGender.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            cblGender.ErrorText = "Please select a value.";
            this.dxValidationProviderMainRecord.SetValidationRule(this.cboGender, cblGender);
            // 
            // chkBillableTime
            // 
            this.chkBillableTime.Location = new System.Drawing.Point(1341, 258);
            this.chkBillableTime.Margin = new System.Windows.Forms.Padding(4);
            this.chkBillableTime.MenuManager = this.ribbonControl1;
            this.chkBillableTime.Name = "chkBillableTime";
            this.chkBillableTime.Properties.Caption = "Can Enter Billable Time";
            this.chkBillableTime.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkBillableTime.Size = new System.Drawing.Size(465, 28);
            this.chkBillableTime.StyleController = this.layoutControlGeneralInfo;
            this.chkBillableTime.TabIndex = 480;
            // 
            // dtInsurance
            // 
            this.dtInsurance.EditValue = null;
            this.dtInsurance.Location = new System.Drawing.Point(140, 218);
            this.dtInsurance.Margin = new System.Windows.Forms.Padding(4);
            this.dtInsurance.MenuManager = this.ribbonControl1;
            this.dtInsurance.Name = "dtInsurance";
            this.dtInsurance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInsurance.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInsurance.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.dtInsurance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtInsurance.Size = new System.Drawing.Size(1182, 32);
            this.dtInsurance.StyleController = this.layoutControlGeneralInfo;
            this.dtInsurance.TabIndex = 380;
            // 
            // chkPTOAccrues
            // 
            this.chkPTOAccrues.Location = new System.Drawing.Point(1341, 194);
            this.chkPTOAccrues.Margin = new System.Windows.Forms.Padding(4);
            this.chkPTOAccrues.MenuManager = this.ribbonControl1;
            this.chkPTOAccrues.Name = "chkPTOAccrues";
            this.chkPTOAccrues.Properties.Caption = "PTO Accrues to Next Year";
            this.chkPTOAccrues.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkPTOAccrues.Size = new System.Drawing.Size(465, 28);
            this.chkPTOAccrues.StyleController = this.layoutControlGeneralInfo;
            this.chkPTOAccrues.TabIndex = 470;
            // 
            // chkReqSS
            // 
            this.chkReqSS.Location = new System.Drawing.Point(1341, 34);
            this.chkReqSS.Margin = new System.Windows.Forms.Padding(4);
            this.chkReqSS.MenuManager = this.ribbonControl1;
            this.chkReqSS.Name = "chkReqSS";
            this.chkReqSS.Properties.Caption = "Require SS# on Time Clock";
            this.chkReqSS.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkReqSS.Size = new System.Drawing.Size(465, 28);
            this.chkReqSS.StyleController = this.layoutControlGeneralInfo;
            this.chkReqSS.TabIndex = 460;
            // 
            // txtAddress
            // 
            this.txtAddress.EditValue = "";
            this.txtAddress.Location = new System.Drawing.Point(140, 2);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddress.MenuManager = this.ribbonControl1;
            this.txtAddress.Name = "txtAddress";
            spellChecker1.SetShowSpellCheckMenu(this.txtAddress, true);
            this.txtAddress.Size = new System.Drawing.Size(1182, 32);
            spellChecker1.SetSpellCheckerOptions(this.txtAddress, optionsSpelling3);
            this.txtAddress.StyleController = this.layoutControlGeneralInfo;
            this.txtAddress.TabIndex = 300;
            // 
            // chkProjectRequired
            // 
            this.chkProjectRequired.Location = new System.Drawing.Point(1341, 66);
            this.chkProjectRequired.Margin = new System.Windows.Forms.Padding(4);
            this.chkProjectRequired.MenuManager = this.ribbonControl1;
            this.chkProjectRequired.Name = "chkProjectRequired";
            this.chkProjectRequired.Properties.Caption = "Project # Required on Time Clock";
            this.chkProjectRequired.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkProjectRequired.Size = new System.Drawing.Size(465, 28);
            this.chkProjectRequired.StyleController = this.layoutControlGeneralInfo;
            this.chkProjectRequired.TabIndex = 450;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(140, 38);
            this.txtAddress2.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddress2.MenuManager = this.ribbonControl1;
            this.txtAddress2.Name = "txtAddress2";
            spellChecker1.SetShowSpellCheckMenu(this.txtAddress2, true);
            this.txtAddress2.Size = new System.Drawing.Size(1182, 32);
            spellChecker1.SetSpellCheckerOptions(this.txtAddress2, optionsSpelling4);
            this.txtAddress2.StyleController = this.layoutControlGeneralInfo;
            this.txtAddress2.TabIndex = 310;
            // 
            // chkCurrentTime
            // 
            this.chkCurrentTime.Location = new System.Drawing.Point(1341, 226);
            this.chkCurrentTime.Margin = new System.Windows.Forms.Padding(4);
            this.chkCurrentTime.MenuManager = this.ribbonControl1;
            this.chkCurrentTime.Name = "chkCurrentTime";
            this.chkCurrentTime.Properties.Caption = "Always Use Current Time";
            this.chkCurrentTime.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkCurrentTime.Size = new System.Drawing.Size(465, 28);
            this.chkCurrentTime.StyleController = this.layoutControlGeneralInfo;
            this.chkCurrentTime.TabIndex = 440;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(140, 74);
            this.txtCity.Margin = new System.Windows.Forms.Padding(4);
            this.txtCity.MenuManager = this.ribbonControl1;
            this.txtCity.Name = "txtCity";
            spellChecker1.SetShowSpellCheckMenu(this.txtCity, true);
            this.txtCity.Size = new System.Drawing.Size(367, 32);
            spellChecker1.SetSpellCheckerOptions(this.txtCity, optionsSpelling5);
            this.txtCity.StyleController = this.layoutControlGeneralInfo;
            this.txtCity.TabIndex = 320;
            // 
            // chkShowTime
            // 
            this.chkShowTime.Location = new System.Drawing.Point(1341, 2);
            this.chkShowTime.Margin = new System.Windows.Forms.Padding(4);
            this.chkShowTime.MenuManager = this.ribbonControl1;
            this.chkShowTime.Name = "chkShowTime";
            this.chkShowTime.Properties.Caption = "Show Employee on Time Clock";
            this.chkShowTime.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkShowTime.Size = new System.Drawing.Size(465, 28);
            this.chkShowTime.StyleController = this.layoutControlGeneralInfo;
            this.chkShowTime.TabIndex = 430;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(649, 74);
            this.txtState.Margin = new System.Windows.Forms.Padding(4);
            this.txtState.MenuManager = this.ribbonControl1;
            this.txtState.Name = "txtState";
            this.txtState.Properties.MaxLength = 2;
            spellChecker1.SetShowSpellCheckMenu(this.txtState, true);
            this.txtState.Size = new System.Drawing.Size(282, 32);
            spellChecker1.SetSpellCheckerOptions(this.txtState, optionsSpelling6);
            this.txtState.StyleController = this.layoutControlGeneralInfo;
            this.txtState.TabIndex = 330;
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(1073, 74);
            this.txtZip.Margin = new System.Windows.Forms.Padding(4);
            this.txtZip.MenuManager = this.ribbonControl1;
            this.txtZip.Name = "txtZip";
            spellChecker1.SetShowSpellCheckMenu(this.txtZip, true);
            this.txtZip.Size = new System.Drawing.Size(249, 32);
            spellChecker1.SetSpellCheckerOptions(this.txtZip, optionsSpelling7);
            this.txtZip.StyleController = this.layoutControlGeneralInfo;
            this.txtZip.TabIndex = 340;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(140, 110);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(4);
            this.txtEmail.MenuManager = this.ribbonControl1;
            this.txtEmail.Name = "txtEmail";
            spellChecker1.SetShowSpellCheckMenu(this.txtEmail, true);
            this.txtEmail.Size = new System.Drawing.Size(1182, 32);
            spellChecker1.SetSpellCheckerOptions(this.txtEmail, optionsSpelling8);
            this.txtEmail.StyleController = this.layoutControlGeneralInfo;
            this.txtEmail.TabIndex = 350;
            // 
            // txtPayrollNumber
            // 
            this.txtPayrollNumber.Location = new System.Drawing.Point(140, 146);
            this.txtPayrollNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtPayrollNumber.MenuManager = this.ribbonControl1;
            this.txtPayrollNumber.Name = "txtPayrollNumber";
            spellChecker1.SetShowSpellCheckMenu(this.txtPayrollNumber, true);
            this.txtPayrollNumber.Size = new System.Drawing.Size(1182, 32);
            spellChecker1.SetSpellCheckerOptions(this.txtPayrollNumber, optionsSpelling9);
            this.txtPayrollNumber.StyleController = this.layoutControlGeneralInfo;
            this.txtPayrollNumber.TabIndex = 360;
            // 
            // txtLicenseClass
            // 
            this.txtLicenseClass.Location = new System.Drawing.Point(140, 362);
            this.txtLicenseClass.Margin = new System.Windows.Forms.Padding(4);
            this.txtLicenseClass.MenuManager = this.ribbonControl1;
            this.txtLicenseClass.Name = "txtLicenseClass";
            spellChecker1.SetShowSpellCheckMenu(this.txtLicenseClass, true);
            this.txtLicenseClass.Size = new System.Drawing.Size(1182, 32);
            spellChecker1.SetSpellCheckerOptions(this.txtLicenseClass, optionsSpelling10);
            this.txtLicenseClass.StyleController = this.layoutControlGeneralInfo;
            this.txtLicenseClass.TabIndex = 420;
            // 
            // txtLicense
            // 
            this.txtLicense.Location = new System.Drawing.Point(140, 326);
            this.txtLicense.Margin = new System.Windows.Forms.Padding(4);
            this.txtLicense.MenuManager = this.ribbonControl1;
            this.txtLicense.Name = "txtLicense";
            spellChecker1.SetShowSpellCheckMenu(this.txtLicense, true);
            this.txtLicense.Size = new System.Drawing.Size(1182, 32);
            spellChecker1.SetSpellCheckerOptions(this.txtLicense, optionsSpelling11);
            this.txtLicense.StyleController = this.layoutControlGeneralInfo;
            this.txtLicense.TabIndex = 410;
            // 
            // cboPayrollCode
            // 
            this.cboPayrollCode.Location = new System.Drawing.Point(140, 182);
            this.cboPayrollCode.Margin = new System.Windows.Forms.Padding(4);
            this.cboPayrollCode.MenuManager = this.ribbonControl1;
            this.cboPayrollCode.Name = "cboPayrollCode";
            this.cboPayrollCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPayrollCode.Size = new System.Drawing.Size(1182, 32);
            this.cboPayrollCode.StyleController = this.layoutControlGeneralInfo;
            this.cboPayrollCode.TabIndex = 370;
            // 
            // cboEthnicity
            // 
            this.cboEthnicity.Location = new System.Drawing.Point(140, 290);
            this.cboEthnicity.Margin = new System.Windows.Forms.Padding(4);
            this.cboEthnicity.MenuManager = this.ribbonControl1;
            this.cboEthnicity.Name = "cboEthnicity";
            this.cboEthnicity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEthnicity.Properties.NullText = "";
            this.cboEthnicity.Properties.PopupSizeable = false;
            this.cboEthnicity.Size = new System.Drawing.Size(1182, 32);
            this.cboEthnicity.StyleController = this.layoutControlGeneralInfo;
            this.cboEthnicity.TabIndex = 400;

            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupGeneral.GroupBordersVisible = false;
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAddress,
            this.emptySpaceItem12,
            this.layoutItemAddress2,
            this.layoutItemCity,
            this.layoutItemState,
            this.layoutItemZip,
            this.layoutItemEmail,
            this.layoutItemPayrollNumber,
            this.layoutItemPayrollCode,
            this.layoutItemInsurance,
            this.layoutItemGender,
            this.layoutItemEthnicity,
            this.layoutItemDLNumber,
            this.layoutItemLicenseClass,
            this.emptySpaceItem17,
            this.layoutItemPaidLunch,
            this.layoutItemPaidHoliday,
            this.layoutItemUseDayRate,
            this.layoutItemPTOAccrues,
            this.layoutItemCurrentTime,
            this.layoutItemBillabletime,
            this.layoutItemShowTimeClock,
            this.layoutItemRequireSS,
            this.layoutItemRequireProject,
            this.emptySpaceItemGeneral});
            this.layoutControlGroupGeneral.Name = "Root";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(1808, 418);
            this.layoutControlGroupGeneral.TextVisible = false;
            // 
            // layoutItemAddress
            // 
            this.layoutItemAddress.Control = this.txtAddress;
            this.layoutItemAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAddress.Name = "layoutItemAddress";
            this.layoutItemAddress.Size = new System.Drawing.Size(1324, 36);
            this.layoutItemAddress.Text = "Address";
            this.layoutItemAddress.TextSize = new System.Drawing.Size(126, 19);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 396);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(1324, 22);
            // 
            // layoutItemAddress2
            // 
            this.layoutItemAddress2.Control = this.txtAddress2;
            this.layoutItemAddress2.Location = new System.Drawing.Point(0, 36);
            this.layoutItemAddress2.Name = "layoutItemAddress2";
            this.layoutItemAddress2.Size = new System.Drawing.Size(1324, 36);
            this.layoutItemAddress2.Text = "Address 2";
            this.layoutItemAddress2.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemCity
            // 
            this.layoutItemCity.Control = this.txtCity;
            this.layoutItemCity.Location = new System.Drawing.Point(0, 72);
            this.layoutItemCity.Name = "layoutItemCity";
            this.layoutItemCity.Size = new System.Drawing.Size(509, 36);
            this.layoutItemCity.Text = "City";
            this.layoutItemCity.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemState
            // 
            this.layoutItemState.Control = this.txtState;
            this.layoutItemState.Location = new System.Drawing.Point(509, 72);
            this.layoutItemState.Name = "layoutItemState";
            this.layoutItemState.Size = new System.Drawing.Size(424, 36);
            this.layoutItemState.Text = "State";
            this.layoutItemState.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemZip
            // 
            this.layoutItemZip.Control = this.txtZip;
            this.layoutItemZip.Location = new System.Drawing.Point(933, 72);
            this.layoutItemZip.Name = "layoutItemZip";
            this.layoutItemZip.Size = new System.Drawing.Size(391, 36);
            this.layoutItemZip.Text = "Zip";
            this.layoutItemZip.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemEmail
            // 
            this.layoutItemEmail.Control = this.txtEmail;
            this.layoutItemEmail.Location = new System.Drawing.Point(0, 108);
            this.layoutItemEmail.Name = "layoutItemEmail";
            this.layoutItemEmail.Size = new System.Drawing.Size(1324, 36);
            this.layoutItemEmail.Text = "Email";
            this.layoutItemEmail.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemPayrollNumber
            // 
            this.layoutItemPayrollNumber.Control = this.txtPayrollNumber;
            this.layoutItemPayrollNumber.Location = new System.Drawing.Point(0, 144);
            this.layoutItemPayrollNumber.Name = "layoutItemPayrollNumber";
            this.layoutItemPayrollNumber.Size = new System.Drawing.Size(1324, 36);
            this.layoutItemPayrollNumber.Text = "Payroll Number";
            this.layoutItemPayrollNumber.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemPayrollCode
            // 
            this.layoutItemPayrollCode.Control = this.cboPayrollCode;
            this.layoutItemPayrollCode.Location = new System.Drawing.Point(0, 180);
            this.layoutItemPayrollCode.Name = "layoutItemPayrollCode";
            this.layoutItemPayrollCode.Size = new System.Drawing.Size(1324, 36);
            this.layoutItemPayrollCode.Text = "Payroll Code";
            this.layoutItemPayrollCode.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemInsurance
            // 
            this.layoutItemInsurance.Control = this.dtInsurance;
            this.layoutItemInsurance.Location = new System.Drawing.Point(0, 216);
            this.layoutItemInsurance.Name = "layoutItemInsurance";
            this.layoutItemInsurance.Size = new System.Drawing.Size(1324, 36);
            this.layoutItemInsurance.Text = "Insurance Start";
            this.layoutItemInsurance.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemGender
            // 
            this.layoutItemGender.Control = this.cboGender;
            this.layoutItemGender.CustomizationFormText = "Gender";
            this.layoutItemGender.Location = new System.Drawing.Point(0, 252);
            this.layoutItemGender.Name = "layoutItemGender";
            this.layoutItemGender.Size = new System.Drawing.Size(1324, 36);
            this.layoutItemGender.Text = "Gender";
            this.layoutItemGender.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemEthnicity
            // 
            this.layoutItemEthnicity.Control = this.cboEthnicity;
            this.layoutItemEthnicity.Location = new System.Drawing.Point(0, 288);
            this.layoutItemEthnicity.Name = "layoutItemEthnicity";
            this.layoutItemEthnicity.Size = new System.Drawing.Size(1324, 36);
            this.layoutItemEthnicity.Text = "Ethnicity";
            this.layoutItemEthnicity.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemDLNumber
            // 
            this.layoutItemDLNumber.Control = this.txtLicense;
            this.layoutItemDLNumber.Location = new System.Drawing.Point(0, 324);
            this.layoutItemDLNumber.Name = "layoutItemDLNumber";
            this.layoutItemDLNumber.Size = new System.Drawing.Size(1324, 36);
            this.layoutItemDLNumber.Text = "Driver's License #";
            this.layoutItemDLNumber.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemLicenseClass
            // 
            this.layoutItemLicenseClass.Control = this.txtLicenseClass;
            this.layoutItemLicenseClass.Location = new System.Drawing.Point(0, 360);
            this.layoutItemLicenseClass.Name = "layoutItemLicenseClass";
            this.layoutItemLicenseClass.Size = new System.Drawing.Size(1324, 36);
            this.layoutItemLicenseClass.Text = "License Class";
            this.layoutItemLicenseClass.TextSize = new System.Drawing.Size(126, 19);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.Location = new System.Drawing.Point(1339, 288);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(469, 130);
            // 
            // layoutItemPaidLunch
            // 
            this.layoutItemPaidLunch.Control = this.chkLunch;
            this.layoutItemPaidLunch.Location = new System.Drawing.Point(1339, 96);
            this.layoutItemPaidLunch.Name = "layoutItemPaidLunch";
            this.layoutItemPaidLunch.Size = new System.Drawing.Size(469, 32);
            this.layoutItemPaidLunch.TextVisible = false;
            // 
            // layoutItemPaidHoliday
            // 
            this.layoutItemPaidHoliday.Control = this.chkHolidays;
            this.layoutItemPaidHoliday.Location = new System.Drawing.Point(1339, 128);
            this.layoutItemPaidHoliday.Name = "layoutItemPaidHoliday";
            this.layoutItemPaidHoliday.Size = new System.Drawing.Size(469, 32);
            this.layoutItemPaidHoliday.TextVisible = false;
            // 
            // layoutItemUseDayRate
            // 
            this.layoutItemUseDayRate.Control = this.chkDayRate;
            this.layoutItemUseDayRate.Location = new System.Drawing.Point(1339, 160);
            this.layoutItemUseDayRate.Name = "layoutItemUseDayRate";
            this.layoutItemUseDayRate.Size = new System.Drawing.Size(469, 32);
            this.layoutItemUseDayRate.TextVisible = false;
            // 
            // layoutItemPTOAccrues
            // 
            this.layoutItemPTOAccrues.Control = this.chkPTOAccrues;
            this.layoutItemPTOAccrues.Location = new System.Drawing.Point(1339, 192);
            this.layoutItemPTOAccrues.Name = "layoutItemPTOAccrues";
            this.layoutItemPTOAccrues.Size = new System.Drawing.Size(469, 32);
            this.layoutItemPTOAccrues.TextVisible = false;
            // 
            // layoutItemCurrentTime
            // 
            this.layoutItemCurrentTime.Control = this.chkCurrentTime;
            this.layoutItemCurrentTime.Location = new System.Drawing.Point(1339, 224);
            this.layoutItemCurrentTime.Name = "layoutItemCurrentTime";
            this.layoutItemCurrentTime.Size = new System.Drawing.Size(469, 32);
            this.layoutItemCurrentTime.TextVisible = false;
            // 
            // layoutItemBillabletime
            // 
            this.layoutItemBillabletime.Control = this.chkBillableTime;
            this.layoutItemBillabletime.Location = new System.Drawing.Point(1339, 256);
            this.layoutItemBillabletime.Name = "layoutItemBillabletime";
            this.layoutItemBillabletime.Size = new System.Drawing.Size(469, 32);
            this.layoutItemBillabletime.TextVisible = false;
            // 
            // layoutItemShowTimeClock
            // 
            this.layoutItemShowTimeClock.Control = this.chkShowTime;
            this.layoutItemShowTimeClock.Location = new System.Drawing.Point(1339, 0);
            this.layoutItemShowTimeClock.Name = "layoutItemShowTimeClock";
            this.layoutItemShowTimeClock.Size = new System.Drawing.Size(469, 32);
            this.layoutItemShowTimeClock.TextVisible = false;
            // 
            // layoutItemRequireSS
            // 
            this.layoutItemRequireSS.Control = this.chkReqSS;
            this.layoutItemRequireSS.Location = new System.Drawing.Point(1339, 32);
            this.layoutItemRequireSS.Name = "layoutItemRequireSS";
            this.layoutItemRequireSS.Size = new System.Drawing.Size(469, 32);
            this.layoutItemRequireSS.TextVisible = false;
            // 
            // layoutItemRequireProject
            // 
            this.layoutItemRequireProject.Control = this.chkProjectRequired;
            this.layoutItemRequireProject.Location = new System.Drawing.Point(1339, 64);
            this.layoutItemRequireProject.Name = "layoutItemRequireProject";
            this.layoutItemRequireProject.Size = new System.Drawing.Size(469, 32);
            this.layoutItemRequireProject.TextVisible = false;
            // 
            // emptySpaceItemGeneral
            // 
            this.emptySpaceItemGeneral.Location = new System.Drawing.Point(1324, 0);
            this.emptySpaceItemGeneral.Name = "emptySpaceItemGeneral";
            this.emptySpaceItemGeneral.Size = new System.Drawing.Size(15, 418);

            // tabPayRates
            // 
            this.tabPayRates.Controls.Add(this.layoutControlPayRates);
            this.tabPayRates.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPayRates.ImageOptions.SvgImage")));
            this.tabPayRates.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabPayRates.Margin = new System.Windows.Forms.Padding(4);
            this.tabPayRates.Name = "tabPayRates";
            this.tabPayRates.Size = new System.Drawing.Size(1808, 418);
            this.tabPayRates.Text = "Pay Rates";
            // 
            // layoutControlPayRates
            // 
            this.layoutControlPayRates.Controls.Add(this.pnlPoolPayOptions);
            this.layoutControlPayRates.Controls.Add(this.gridPayRates);
            this.layoutControlPayRates.Controls.Add(this.chkUseAsCost);
            this.layoutControlPayRates.Controls.Add(this.chkDefault);
            this.layoutControlPayRates.Controls.Add(this.chkDoubleDefault);
            this.layoutControlPayRates.Controls.Add(this.chkDriveDefault);
            this.layoutControlPayRates.Controls.Add(this.chkOverDefault);
            this.layoutControlPayRates.Controls.Add(this.chkRegDefault);
            this.layoutControlPayRates.Controls.Add(this.dtEffectiveDate);
            this.layoutControlPayRates.Controls.Add(this.cboPaySchedule);
            this.layoutControlPayRates.Controls.Add(this.txtPay);
            this.layoutControlPayRates.Controls.Add(this.txtOT);
            this.layoutControlPayRates.Controls.Add(this.txtActualOT);
            this.layoutControlPayRates.Controls.Add(this.txtActual);
            this.layoutControlPayRates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPayRates.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPayRates.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlPayRates.Name = "layoutControlPayRates";
            this.layoutControlPayRates.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1447, 525, 1553, 901);
            this.layoutControlPayRates.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControlPayRates.Root = this.layoutGroupPayRates;
            this.layoutControlPayRates.Size = new System.Drawing.Size(1808, 418);
            this.layoutControlPayRates.TabIndex = 0;
            this.layoutControlPayRates.Text = "layoutControl2";

            // 
            // pnlPoolPayOptions
            // 
            this.pnlPoolPayOptions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPoolPayOptions.Controls.Add(this.layoutControlPoolPayInfo);
            this.pnlPoolPayOptions.Location = new System.Drawing.Point(932, 0);
            this.pnlPoolPayOptions.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPoolPayOptions.Name = "pnlPoolPayOptions";
            this.pnlPoolPayOptions.Size = new System.Drawing.Size(437, 176);
            this.pnlPoolPayOptions.TabIndex = 122;
            this.pnlPoolPayOptions.Visible = false;
            // 
            // layoutControlPoolPayInfo
            // 
            this.layoutControlPoolPayInfo.Controls.Add(this.chkUseGross);
            this.layoutControlPoolPayInfo.Controls.Add(this.chkBudgetPay);
            this.layoutControlPoolPayInfo.Controls.Add(this.cboPerPieceSchedule);
            this.layoutControlPoolPayInfo.Controls.Add(this.chkPerPiece);
            this.layoutControlPoolPayInfo.Controls.Add(this.txtPot);
            this.layoutControlPoolPayInfo.Controls.Add(this.txtGas);
            this.layoutControlPoolPayInfo.Controls.Add(this.txtVacation);
            this.layoutControlPoolPayInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPoolPayInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPoolPayInfo.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlPoolPayInfo.Name = "layoutControlPoolPayInfo";
            this.layoutControlPoolPayInfo.Root = this.layoutControlGroup1;
            this.layoutControlPoolPayInfo.Size = new System.Drawing.Size(437, 176);
            this.layoutControlPoolPayInfo.TabIndex = 0;
            this.layoutControlPoolPayInfo.Text = "layoutControl2";
            // 
            // chkUseGross
            // 
            this.chkUseGross.Location = new System.Drawing.Point(140, 110);
            this.chkUseGross.Margin = new System.Windows.Forms.Padding(4);
            this.chkUseGross.MenuManager = this.ribbonControl1;
            this.chkUseGross.Name = "chkUseGross";
            this.chkUseGross.Properties.Caption = "Use Gross";
            this.chkUseGross.Size = new System.Drawing.Size(136, 28);
            this.chkUseGross.StyleController = this.layoutControlPoolPayInfo;
            this.chkUseGross.TabIndex = 30;
            // 
            // chkBudgetPay
            // 
            this.chkBudgetPay.Location = new System.Drawing.Point(280, 110);
            this.chkBudgetPay.Margin = new System.Windows.Forms.Padding(4);
            this.chkBudgetPay.MenuManager = this.ribbonControl1;
            this.chkBudgetPay.Name = "chkBudgetPay";
            this.chkBudgetPay.Properties.Caption = "Is Budget Pay";
            this.chkBudgetPay.Size = new System.Drawing.Size(140, 28);
            this.chkBudgetPay.StyleController = this.layoutControlPoolPayInfo;
            this.chkBudgetPay.TabIndex = 29;
            // 
            // cboPerPieceSchedule
            // 
            this.cboPerPieceSchedule.Location = new System.Drawing.Point(201, 142);
            this.cboPerPieceSchedule.Margin = new System.Windows.Forms.Padding(4);
            this.cboPerPieceSchedule.MenuManager = this.ribbonControl1;
            this.cboPerPieceSchedule.Name = "cboPerPieceSchedule";
            this.cboPerPieceSchedule.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboPerPieceSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPerPieceSchedule.Properties.NullText = "";
            this.cboPerPieceSchedule.Size = new System.Drawing.Size(219, 32);
            this.cboPerPieceSchedule.StyleController = this.layoutControlPoolPayInfo;
            this.cboPerPieceSchedule.TabIndex = 28;
            this.cboPerPieceSchedule.Visible = false;
            // 
            // chkPerPiece
            // 
            this.chkPerPiece.Location = new System.Drawing.Point(2, 110);
            this.chkPerPiece.Margin = new System.Windows.Forms.Padding(4);
            this.chkPerPiece.MenuManager = this.ribbonControl1;
            this.chkPerPiece.Name = "chkPerPiece";
            this.chkPerPiece.Properties.Caption = "Per Piece";
            this.chkPerPiece.Size = new System.Drawing.Size(134, 28);
            this.chkPerPiece.StyleController = this.layoutControlPoolPayInfo;
            this.chkPerPiece.TabIndex = 26;
            this.chkPerPiece.CheckedChanged += new System.EventHandler(this.chkPerPiece_CheckedChanged);
            // 
            // txtPot
            // 
            this.txtPot.Location = new System.Drawing.Point(201, 74);
            this.txtPot.Margin = new System.Windows.Forms.Padding(4);
            this.txtPot.MenuManager = this.ribbonControl1;
            this.txtPot.Name = "txtPot";
            this.txtPot.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPot.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPot.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPot.Properties.MaskSettings.Set("mask", "P");
            spellChecker1.SetShowSpellCheckMenu(this.txtPot, true);
            this.txtPot.Size = new System.Drawing.Size(219, 32);
            spellChecker1.SetSpellCheckerOptions(this.txtPot, optionsSpelling12);
            this.txtPot.StyleController = this.layoutControlPoolPayInfo;
            this.txtPot.TabIndex = 23;
            // 
            // txtGas
            // 
            this.txtGas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGas.Location = new System.Drawing.Point(201, 38);
            this.txtGas.Margin = new System.Windows.Forms.Padding(4);
            this.txtGas.MenuManager = this.ribbonControl1;
            this.txtGas.Name = "txtGas";
            this.txtGas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGas.Properties.DisplayFormat.FormatString = "00.00";
            this.txtGas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGas.Properties.EditFormat.FormatString = "00.00";
            this.txtGas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
    }
}
