using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using mirevik.My;

namespace mirevik.HumanResources.Employees
{
    public partial class EmployeeRecord
    {
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EmployeeRecord));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            
            // cboCorpDiv validation
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Please select a value.";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProviderMainRecord.SetValidationRule(cboCorpDiv, conditionValidationRule7);
            
            // dtHireDate
            dtHireDate.EditValue = null;
            dtHireDate.Location = new Point(616, 53);
            dtHireDate.Margin = new Padding(4);
            dtHireDate.MenuManager = ribbonControl1;
            dtHireDate.Name = "dtHireDate";
            dtHireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtHireDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtHireDate.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            dtHireDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtHireDate.Properties.EditFormat.FormatString = "";
            dtHireDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtHireDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtHireDate.Properties.MaskSettings.Set("mask", "");
            dtHireDate.Size = new Size(270, 32);
            dtHireDate.StyleController = layoutControlMainInfo;
            dtHireDate.TabIndex = 120;
            
            // dtHireDate validation
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "Please select a value.";
            conditionValidationRule8.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProviderMainRecord.SetValidationRule(dtHireDate, conditionValidationRule8);
            
            // cboTitle
            cboTitle.Location = new Point(149, 161);
            cboTitle.Margin = new Padding(4);
            cboTitle.MenuManager = ribbonControl1;
            cboTitle.Name = "cboTitle";
            cboTitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboTitle.Properties.NullText = "";
            cboTitle.Properties.PopupSizeable = false;
            cboTitle.Size = new Size(301, 32);
            cboTitle.StyleController = layoutControlMainInfo;
            cboTitle.TabIndex = 50;
            
            // cboTitle validation
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Please select a value.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProviderMainRecord.SetValidationRule(cboTitle, conditionValidationRule6);
            
            // cboCategory
            cboCategory.Location = new Point(149, 269);
            cboCategory.Margin = new Padding(4);
            cboCategory.MenuManager = ribbonControl1;
            cboCategory.Name = "cboCategory";
            cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCategory.Properties.NullText = "";
            cboCategory.Properties.PopupSizeable = false;
            cboCategory.Size = new Size(301, 32);
            cboCategory.StyleController = layoutControlMainInfo;
            cboCategory.TabIndex = 80;
            
            // cboCategory validation
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Please select a value.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProviderMainRecord.SetValidationRule(cboCategory, conditionValidationRule5);
            
            // cboInstaller
            cboInstaller.Location = new Point(616, 125);
            cboInstaller.Margin = new Padding(4);
            cboInstaller.MenuManager = ribbonControl1;
            cboInstaller.Name = "cboInstaller";
            cboInstaller.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboInstaller.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboInstaller.Properties.NullText = "";
            cboInstaller.Properties.PopupSizeable = false;
            cboInstaller.Size = new Size(270, 32);
            cboInstaller.StyleController = layoutControlMainInfo;
            cboInstaller.TabIndex = 140;
            
            // cboTech
            cboTech.Location = new Point(616, 161);
            cboTech.Margin = new Padding(4);
            cboTech.MenuManager = ribbonControl1;
            cboTech.Name = "cboTech";
            cboTech.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboTech.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboTech.Properties.NullText = "";
            cboTech.Properties.PopupSizeable = false;
            cboTech.Size = new Size(270, 32);
            cboTech.StyleController = layoutControlMainInfo;
            cboTech.TabIndex = 150;
            
            // cboSalesperson
            cboSalesperson.Location = new Point(616, 197);
            cboSalesperson.Margin = new Padding(4);
            cboSalesperson.MenuManager = ribbonControl1;
            cboSalesperson.Name = "cboSalesperson";
            cboSalesperson.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboSalesperson.Properties.NullText = "";
            cboSalesperson.Properties.PopupSizeable = false;
            cboSalesperson.Size = new Size(270, 32);
            cboSalesperson.StyleController = layoutControlMainInfo;
            cboSalesperson.TabIndex = 160;
            
            // cboUser
            cboUser.Location = new Point(616, 89);
            cboUser.Margin = new Padding(4);
            cboUser.MenuManager = ribbonControl1;
            cboUser.Name = "cboUser";
            cboUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboUser.Properties.NullText = "";
            cboUser.Properties.PopupSizeable = false;
            cboUser.Size = new Size(270, 32);
            cboUser.StyleController = layoutControlMainInfo;
            cboUser.TabIndex = 130;
            
            // cboLocation
            cboLocation.Location = new Point(1052, 197);
            cboLocation.Margin = new Padding(4);
            cboLocation.MenuManager = ribbonControl1;
            cboLocation.Name = "cboLocation";
            cboLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboLocation.Properties.NullText = "";
            cboLocation.Properties.PopupSizeable = false;
            cboLocation.Size = new Size(271, 32);
            cboLocation.StyleController = layoutControlMainInfo;
            cboLocation.TabIndex = 260;
            
            // cboReviewFrequency
            cboReviewFrequency.Location = new Point(1052, 89);
            cboReviewFrequency.Margin = new Padding(4);
            cboReviewFrequency.MenuManager = ribbonControl1;
            cboReviewFrequency.Name = "cboReviewFrequency";
            cboReviewFrequency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboReviewFrequency.Properties.NullText = "";
            cboReviewFrequency.Properties.PopupSizeable = false;
            cboReviewFrequency.Size = new Size(271, 32);
            cboReviewFrequency.StyleController = layoutControlMainInfo;
            cboReviewFrequency.TabIndex = 230;
            
            // txtSS
            txtSS.Location = new Point(1052, 17);
            txtSS.Margin = new Padding(4);
            txtSS.MenuManager = ribbonControl1;
            txtSS.Name = "txtSS";
            
            editorButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
            editorButtonImageOptions1.SvgImageSize = new Size(12, 12);
            txtSS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtSS.Properties.PasswordChar = '*';
            txtSS.Size = new Size(271, 32);
            txtSS.StyleController = layoutControlMainInfo;
            txtSS.TabIndex = 210;
            
            // txtSS ButtonClick
            txtSS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtSS_ButtonClick);
            
            // layoutControlGroup
            layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup.GroupBordersVisible = false;
            layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemPicture, layoutItemBirthday, layoutItemLastReview, layoutItemFirstName, layoutItemPhone1, layoutItemPhone2, layoutItemHireDate, layoutItemTimeZone, layoutItemSSN, layoutItemReviewFreq, layoutItemNextReview, layoutItemUser, layoutItemInstaller, layoutItemTech, layoutItemSalesperson, layoutItemBasePTO, layoutItemPTODays, layoutItemSickDays, layoutItemLastName, layoutItemMiddleName, layoutItemCorpDiv, layoutItemTitle, layoutItemEmployeeType, layoutItemOvertimeType, layoutItemCategory, layoutItemSupervisors, emptySpaceItem3, emptySpaceItem4, layoutItemTerminated, layoutItemLocation, layoutItemPTOStart, layoutControlItem17, emptySpaceItem5, emptySpaceItem14, splitterItem1, emptySpaceItem11, emptySpaceItem2, emptySpaceItemPicture });
            layoutControlGroup.Name = "Root";
            layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup.Size = new Size(1810, 877);
            layoutControlGroup.TextVisible = false;
            
            // layoutItemPicture
            layoutItemPicture.Control = pePicture;
            layoutItemPicture.Location = new Point(1340, 15);
            layoutItemPicture.Name = "layoutItemPicture";
            layoutItemPicture.Size = new Size(455, 360);
            layoutItemPicture.Text = "Picture";
            layoutItemPicture.TextVisible = false;
            
            // layoutItemBirthday
            layoutItemBirthday.Control = dtBirthday;
            layoutItemBirthday.Location = new Point(467, 15);
            layoutItemBirthday.Name = "layoutItemBirthday";
            layoutItemBirthday.Size = new Size(421, 36);
            layoutItemBirthday.Text = "Birthday";
            layoutItemBirthday.TextSize = new Size(135, 19);
            
            // layoutItemLastReview
            layoutItemLastReview.Control = dtLastReview;
            layoutItemLastReview.Location = new Point(903, 159);
            layoutItemLastReview.Name = "layoutItemLastReview";
            layoutItemLastReview.Size = new Size(422, 36);
            layoutItemLastReview.Text = "Last Review";
            layoutItemLastReview.TextSize = new Size(135, 19);
            
            // layoutItemFirstName
            layoutItemFirstName.Control = txtFirstName;
            layoutItemFirstName.Location = new Point(0, 15);
            layoutItemFirstName.Name = "layoutItemFirstName";
            layoutItemFirstName.Size = new Size(452, 36);
            layoutItemFirstName.Text = "First Name";
            layoutItemFirstName.TextSize = new Size(135, 19);
            
            // layoutItemPhone1
            layoutItemPhone1.Control = txtPhone1;
            layoutItemPhone1.Location = new Point(0, 339);
            layoutItemPhone1.Name = "layoutItemPhone1";
            layoutItemPhone1.Size = new Size(452, 36);
            layoutItemPhone1.Text = "Phone 1";
            layoutItemPhone1.TextSize = new Size(135, 19);
            
            // layoutItemPhone2
            layoutItemPhone2.Control = txtPhone2;
            layoutItemPhone2.Location = new Point(467, 339);
            layoutItemPhone2.Name = "layoutItemPhone2";
            layoutItemPhone2.Size = new Size(421, 36);
            layoutItemPhone2.Text = "Phone 2";
            layoutItemPhone2.TextSize = new Size(135, 19);
            
            // layoutItemHireDate
            layoutItemHireDate.Control = dtHireDate;
            layoutItemHireDate.Location = new Point(467, 51);
            layoutItemHireDate.Name = "layoutItemHireDate";
            layoutItemHireDate.Size = new Size(421, 36);
            layoutItemHireDate.Text = "Hire Date";
            layoutItemHireDate.TextSize = new Size(135, 19);
            
            // layoutItemTimeZone
            layoutItemTimeZone.Control = tzTimeZone;
            layoutItemTimeZone.Location = new Point(903, 231);
            layoutItemTimeZone.Name = "layoutItemTimeZone";
            layoutItemTimeZone.Size = new Size(422, 36);
            layoutItemTimeZone.Text = "Time Zone";
            layoutItemTimeZone.TextSize = new Size(135, 19);
            
            // layoutItemSSN
            layoutItemSSN.Control = txtSS;
            layoutItemSSN.Location = new Point(903, 15);
            layoutItemSSN.Name = "layoutItemSSN";
            layoutItemSSN.Size = new Size(422, 36);
            layoutItemSSN.Text = "SSN No.";
            layoutItemSSN.TextSize = new Size(135, 19);
            
            // layoutItemReviewFreq
            layoutItemReviewFreq.Control = cboReviewFrequency;
            layoutItemReviewFreq.Location = new Point(903, 87);
            layoutItemReviewFreq.Name = "layoutItemReviewFreq";
            layoutItemReviewFreq.Size = new Size(422, 36);
            layoutItemReviewFreq.Text = "Review Frequencey";
            layoutItemReviewFreq.TextSize = new Size(135, 19);
            
            // layoutItemNextReview
            layoutItemNextReview.Control = dtNextReview;
            layoutItemNextReview.Location = new Point(903, 123);
            layoutItemNextReview.Name = "layoutItemNextReview";
            layoutItemNextReview.Size = new Size(422, 36);
            layoutItemNextReview.Text = "Next Review";
            layoutItemNextReview.TextSize = new Size(135, 19);
            
            // layoutItemUser
            layoutItemUser.Control = cboUser;
            layoutItemUser.Location = new Point(467, 87);
            layoutItemUser.Name = "layoutItemUser";
            layoutItemUser.Size = new Size(421, 36);
            layoutItemUser.Text = "User";
            layoutItemUser.TextSize = new Size(135, 19);
            
            // layoutItemInstaller
            layoutItemInstaller.Control = cboInstaller;
            layoutItemInstaller.Location = new Point(467, 123);
            layoutItemInstaller.Name = "layoutItemInstaller";
            layoutItemInstaller.Size = new Size(421, 36);
            layoutItemInstaller.Text = "Installer";
            layoutItemInstaller.TextSize = new Size(135, 19);
            
            // layoutItemTech
            layoutItemTech.Control = cboTech;
            layoutItemTech.Location = new Point(467, 159);
            layoutItemTech.Name = "layoutItemTech";
            layoutItemTech.Size = new Size(421, 36);
            layoutItemTech.Text = "Tech";
            layoutItemTech.TextSize = new Size(135, 19);
            
            // layoutItemSalesperson
            layoutItemSalesperson.Control = cboSalesperson;
            layoutItemSalesperson.Location = new Point(467, 195);
            layoutItemSalesperson.Name = "layoutItemSalesperson";
            layoutItemSalesperson.Size = new Size(421, 36);
            layoutItemSalesperson.Text = "Salesperson";
            layoutItemSalesperson.TextSize = new Size(135, 19);
            
            // layoutItemBasePTO
            layoutItemBasePTO.Control = txtBasePTO;
            layoutItemBasePTO.CustomizationFormText = "Base PTO Hours";
            layoutItemBasePTO.Location = new Point(467, 231);
            layoutItemBasePTO.Name = "layoutItemBasePTO";
            layoutItemBasePTO.Size = new Size(421, 36);
            layoutItemBasePTO.Text = "Base PTO Hours";
            layoutItemBasePTO.TextSize = new Size(135, 19);
            
            // layoutItemPTODays
            layoutItemPTODays.Control = txtPTOHours;
            layoutItemPTODays.Location = new Point(467, 303);
            layoutItemPTODays.Name = "layoutItemPTODays";
            layoutItemPTODays.Size = new Size(421, 36);
            layoutItemPTODays.Text = "Accrual PTO Hours";
            layoutItemPTODays.TextSize = new Size(135, 19);
            
            // layoutItemSickDays
            layoutItemSickDays.Control = txtSickHours;
            layoutItemSickDays.Location = new Point(467, 267);
            layoutItemSickDays.Name = "layoutItemSickDays";
            layoutItemSickDays.Size = new Size(421, 36);
            layoutItemSickDays.Text = "Sick Hours";
            layoutItemSickDays.TextSize = new Size(135, 19);
            
            // layoutItemLastName
            layoutItemLastName.Control = txtLastName;
            layoutItemLastName.Location = new Point(0, 87);
            layoutItemLastName.Name = "layoutItemLastName";
            layoutItemLastName.Size = new Size(452, 36);
            layoutItemLastName.Text = "Last Name";
            layoutItemLastName.TextSize = new Size(135, 19);
            
            // layoutItemMiddleName
            layoutItemMiddleName.Control = txtMiddleName;
            layoutItemMiddleName.Location = new Point(0, 51);
            layoutItemMiddleName.Name = "layoutItemMiddleName";
            layoutItemMiddleName.Size = new Size(452, 36);
            layoutItemMiddleName.Text = "Middle Name";
            layoutItemMiddleName.TextSize = new Size(135, 19);
            
            // layoutItemCorpDiv
            layoutItemCorpDiv.Control = cboCorpDiv;
            layoutItemCorpDiv.Location = new Point(0, 123);
            layoutItemCorpDiv.Name = "layoutItemCorpDiv";
            layoutItemCorpDiv.Size = new Size(452, 36);
            layoutItemCorpDiv.Text = "Corporate Division";
            layoutItemCorpDiv.TextSize = new Size(135, 19);
            
            // layoutItemTitle
            layoutItemTitle.Control = cboTitle;
            layoutItemTitle.Location = new Point(0, 159);
            layoutItemTitle.Name = "layoutItemTitle";
            layoutItemTitle.Size = new Size(452, 36);
            layoutItemTitle.Text = "Title";
            layoutItemTitle.TextSize = new Size(135, 19);
            
            // layoutItemEmployeeType
            layoutItemEmployeeType.Control = cboEmployeeType;
            layoutItemEmployeeType.Location = new Point(0, 195);
            layoutItemEmployeeType.Name = "layoutItemEmployeeType";
            layoutItemEmployeeType.Size = new Size(452, 36);
            layoutItemEmployeeType.Text = "Employee Type";
            layoutItemEmployeeType.TextSize = new Size(135, 19);
            
            // layoutItemOvertimeType
            layoutItemOvertimeType.Control = cboOvertime;
            layoutItemOvertimeType.Location = new Point(0, 231);
            layoutItemOvertimeType.Name = "layoutItemOvertimeType";
            layoutItemOvertimeType.Size = new Size(452, 36);
            layoutItemOvertimeType.Text = "Overtime Type";
            layoutItemOvertimeType.TextSize = new Size(135, 19);
            
            // layoutItemCategory
            layoutItemCategory.Control = cboCategory;
            layoutItemCategory.Location = new Point(0, 267);
            layoutItemCategory.Name = "layoutItemCategory";
            layoutItemCategory.Size = new Size(452, 36);
            layoutItemCategory.Text = "Category";
            layoutItemCategory.TextSize = new Size(135, 19);
            
            // layoutItemSupervisors
            layoutItemSupervisors.Control = cboSupervisors;
            layoutItemSupervisors.Location = new Point(0, 303);
            layoutItemSupervisors.Name = "layoutItemSupervisors";
            layoutItemSupervisors.Size = new Size(452, 36);
            layoutItemSupervisors.Text = "Supervisors";
            layoutItemSupervisors.TextSize = new Size(135, 19);
            
            // emptySpaceItem3
            emptySpaceItem3.Location = new Point(903, 303);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(422, 72);
            
            // emptySpaceItem4
            emptySpaceItem4.Location = new Point(452, 15);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(15, 360);
            
            // layoutItemTerminated
            layoutItemTerminated.Control = dtTerminated;
            layoutItemTerminated.Location = new Point(903, 267);
            layoutItemTerminated.Name = "layoutItemTerminated";
            layoutItemTerminated.Size = new Size(422, 36);
            layoutItemTerminated.Text = "Terminated";
            layoutItemTerminated.TextSize = new Size(135, 19);
            
            // layoutItemLocation
            layoutItemLocation.Control = cboLocation;
            layoutItemLocation.Location = new Point(903, 195);
            layoutItemLocation.Name = "layoutItemLocation";
            layoutItemLocation.Size = new Size(422, 36);
            layoutItemLocation.Text = "Location";
            layoutItemLocation.TextSize = new Size(135, 19);
            
            // layoutItemPTOStart
            layoutItemPTOStart.Control = dtAccrualStart;
            layoutItemPTOStart.Location = new Point(903, 51);
            layoutItemPTOStart.Name = "layoutItemPTOStart";
            layoutItemPTOStart.Size = new Size(422, 36);
            layoutItemPTOStart.Text = "PTO Start";
            layoutItemPTOStart.TextSize = new Size(135, 19);
            
            // layoutControlItem17
            layoutControlItem17.Control = pnlTabControl;
            layoutControlItem17.Location = new Point(0, 423);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem17.Size = new Size(1810, 454);
            layoutControlItem17.TextVisible = false;
            
            // emptySpaceItem5
            emptySpaceItem5.Location = new Point(888, 15);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new Size(15, 360);
            
            // emptySpaceItem14
            emptySpaceItem14.Location = new Point(0, 0);
            emptySpaceItem14.Name = "emptySpaceItem14";
            emptySpaceItem14.Size = new Size(1810, 15);
            
            // splitterItem1
            splitterItem1.Location = new Point(0, 405);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.ResizeMode = DevExpress.XtraLayout.SplitterItemResizeMode.Default;
            splitterItem1.Size = new Size(1810, 18);
            
            // emptySpaceItem11
            emptySpaceItem11.Location = new Point(0, 375);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new Size(1810, 30);
            
            // emptySpaceItem2
            emptySpaceItem2.Location = new Point(1795, 15);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(15, 360);
            
            // emptySpaceItemPicture
            emptySpaceItemPicture.Location = new Point(1325, 15);
            emptySpaceItemPicture.Name = "emptySpaceItemPicture";
            emptySpaceItemPicture.Size = new Size(15, 360);
            
            // dxValidationProviderMainRecord
            dxValidationProviderMainRecord.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            
            // openPicFromFile
            openPicFromFile.FileName = "Picture";
            openPicFromFile.Title = "Select a Picture";
            
            // saveFlyoutPanel
            saveFlyoutPanel.AnimationRate = 60;
            saveFlyoutPanel.Controls.Add(saveFlyoutPanelControl);
            saveFlyoutPanel.Location = new Point(1197, 60);
            saveFlyoutPanel.Margin = new Padding(4);
            saveFlyoutPanel.Name = "saveFlyoutPanel";
            saveFlyoutPanel.Options.CloseOnOuterClick = true;
            saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            saveFlyoutPanel.OwnerControl = this;
            saveFlyoutPanel.Size = new Size(369, 70);
            saveFlyoutPanel.TabIndex = 389;
            
            // saveFlyoutPanelControl
            saveFlyoutPanelControl.Appearance.BackColor = Color.LightGreen;
            saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            saveFlyoutPanelControl.Controls.Add(layoutControlSave);
            saveFlyoutPanelControl.Dock = DockStyle.Fill;
            saveFlyoutPanelControl.FlyoutPanel = saveFlyoutPanel;
            saveFlyoutPanelControl.Location = new Point(0, 0);
            saveFlyoutPanelControl.Margin = new Padding(4);
            saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            saveFlyoutPanelControl.Size = new Size(369, 70);
            saveFlyoutPanelControl.TabIndex = 0;
            
            // layoutControlSave
            layoutControlSave.Controls.Add(lblSaveFlyout);
            layoutControlSave.Dock = DockStyle.Fill;
            layoutControlSave.Location = new Point(2, 2);
            layoutControlSave.Margin = new Padding(4);
            layoutControlSave.Name = "layoutControlSave";
            layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(695, 0, 650, 400);
            layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlSave.Root = layoutControlGroup4;
            layoutControlSave.Size = new Size(365, 66);
            layoutControlSave.TabIndex = 0;
            layoutControlSave.Text = "layoutControlSave";
            
            // lblSaveFlyout
            lblSaveFlyout.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSaveFlyout.Appearance.Options.UseFont = true;
            lblSaveFlyout.Location = new Point(156, 22);
            lblSaveFlyout.Margin = new Padding(4);
            lblSaveFlyout.Name = "lblSaveFlyout";
            lblSaveFlyout.Size = new Size(52, 21);
            lblSaveFlyout.StyleController = layoutControlSave;
            lblSaveFlyout.TabIndex = 4;
            lblSaveFlyout.Text = "Saved";
            
            // layoutControlGroup4
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSaveLabel });
            layoutControlGroup4.Name = "Root";
            layoutControlGroup4.Size = new Size(365, 66);
            layoutControlGroup4.TextVisible = false;
            
            // layoutItemSaveLabel
            layoutItemSaveLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutItemSaveLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutItemSaveLabel.Control = lblSaveFlyout;
            layoutItemSaveLabel.Location = new Point(0, 0);
            layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            layoutItemSaveLabel.Size = new Size(347, 48);
            layoutItemSaveLabel.TextVisible = false;
            
            // saveTimer
            saveTimer.Interval = 2000;
            saveTimer.Tick += new EventHandler(saveTimer_Tick);
            
            // spellChecker1
            spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            spellChecker1.ParentContainer = this;
            spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            
            // EmployeeRecord form
            Appearance.Options.UseTextOptions = true;
            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1814, 1070);
            Controls.Add(saveFlyoutPanel);
            Controls.Add(pnlMainPanel);
            Controls.Add(ribbonControl1);
            IconOptions.Image = (Image)My.Resources.Resources._32x32;
            Margin = new Padding(4);
            Name = "EmployeeRecord";
            Load += EmployeeRecord_Load;
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)pnlMainPanel).EndInit();
            pnlMainPanel.ResumeLayout(false);
            ((ISupportInitialize)layoutControlMainInfo).EndInit();
            layoutControlMainInfo.ResumeLayout(false);
            ((ISupportInitialize)pnlTabControl).EndInit();
            pnlTabControl.ResumeLayout(false);
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tabGeneral.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGeneralInfo).EndInit();
            layoutControlGeneralInfo.ResumeLayout(false);
            ((ISupportInitialize)chkHolidays.Properties).EndInit();
            ((ISupportInitialize)chkLunch.Properties).EndInit();
            ((ISupportInitialize)chkDayRate.Properties).EndInit();
            ((ISupportInitialize)cboGender.Properties).EndInit();
            ((ISupportInitialize)chkBillableTime.Properties).EndInit();
            ((ISupportInitialize)dtInsurance.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtInsurance.Properties).EndInit();
            ((ISupportInitialize)chkPTOAccrues.Properties).EndInit();
            ((ISupportInitialize)chkReqSS.Properties).EndInit();
            ((ISupportInitialize)txtAddress.Properties).EndInit();
            ((ISupportInitialize)chkProjectRequired.Properties).EndInit();
            ((ISupportInitialize)txtAddress2.Properties).EndInit();
            ((ISupportInitialize)chkCurrentTime.Properties).EndInit();
            ((ISupportInitialize)txtCity.Properties).EndInit();
            ((ISupportInitialize)chkShowTime.Properties).EndInit();
            ((ISupportInitialize)txtState.Properties).EndInit();
            ((ISupportInitialize)txtZip.Properties).EndInit();
            ((ISupportInitialize)txtEmail.Properties).EndInit();
            ((ISupportInitialize)txtPayrollNumber.Properties).EndInit();
            ((ISupportInitialize)txtLicenseClass.Properties).EndInit();
            ((ISupportInitialize)txtLicense.Properties).EndInit();
            ((ISupportInitialize)cboPayrollCode.Properties).EndInit();
            ((ISupportInitialize)cboEthnicity.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroupGeneral).EndInit();
            ((ISupportInitialize)layoutItemAddress).EndInit();
            ((ISupportInitialize)emptySpaceItem12).EndInit();
            ((ISupportInitialize)layoutItemAddress2).EndInit();
            ((ISupportInitialize)layoutItemCity).EndInit();
            ((ISupportInitialize)layoutItemState).EndInit();
            ((ISupportInitialize)layoutItemZip).EndInit();
            ((ISupportInitialize)layoutItemEmail).EndInit();
            ((ISupportInitialize)layoutItemPayrollNumber).EndInit();
            ((ISupportInitialize)layoutItemPayrollCode).EndInit();
            ((ISupportInitialize)layoutItemInsurance).EndInit();
            ((ISupportInitialize)layoutItemGender).EndInit();
            ((ISupportInitialize)layoutItemEthnicity).EndInit();
            ((ISupportInitialize)layoutItemDLNumber).EndInit();
            ((ISupportInitialize)layoutItemLicenseClass).EndInit();
            ((ISupportInitialize)emptySpaceItem17).EndInit();
            ((ISupportInitialize)layoutItemPaidLunch).EndInit();
            ((ISupportInitialize)layoutItemPaidHoliday).EndInit();
            ((ISupportInitialize)layoutItemUseDayRate).EndInit();
            ((ISupportInitialize)layoutItemPTOAccrues).EndInit();
            ((ISupportInitialize)layoutItemCurrentTime).EndInit();
            ((ISupportInitialize)layoutItemBillabletime).EndInit();
            ((ISupportInitialize)layoutItemShowTimeClock).EndInit();
            ((ISupportInitialize)layoutItemRequireSS).EndInit();
            ((ISupportInitialize)layoutItemRequireProject).EndInit();
        }
    }
}
