/*
 * Builds the contact editor: fields bound to an EMContact binding source, required-field
 * validation, follow-up and note grids, and a "Saved" flyout.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using mirevik.Grid_Template;
using jalvoTec.BusinessObjects;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ContactInformation : XtraUserControl
    {
        /// <summary>
        /// Each BeginInit or SuspendLayout here is matched by an EndInit or ResumeLayout at the
        /// end.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactInformation));
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            DevExpress.Utils.ContextButton contextButton2 = new DevExpress.Utils.ContextButton();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this._panelTimer = new System.Windows.Forms.Timer(this.components);
            this._FlyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            this._FlyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this._LayoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this._lblFlyoutMessage = new DevExpress.XtraEditors.LabelControl();
            this._Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this._LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlContactInfo = new DevExpress.XtraLayout.LayoutControl();
            this.tabControlGrids = new DevExpress.XtraTab.XtraTabControl();
            this.tabFollowUps = new DevExpress.XtraTab.XtraTabPage();
            this.gridTemplateFollowUps = new mirevik.Grid_Template.GridTemplateControl();
            this.gridContactInfoFollowUps = new DevExpress.XtraGrid.GridControl();
            this.viewContactInfoFollowUps = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFollowUpID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpOriginalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpFollowUpType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpRegarding = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpAssignedTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpResults = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpReply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpReplyAcknowledged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpViewed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpViewedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpCompletedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabNotes = new DevExpress.XtraTab.XtraTabPage();
            this.gridTemplateNotes = new mirevik.Grid_Template.GridTemplateControl();
            this.gridContactInfoNotes = new DevExpress.XtraGrid.GridControl();
            this.viewContactInfoNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNotesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesPublic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkNoteGridPublic = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNotesCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesUseAsPopUp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkNoteGridPopUp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.peContactPic = new DevExpress.XtraEditors.PictureEdit();
            this.EMContactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnRevealPassword = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.chkAddToOutlook = new DevExpress.XtraEditors.CheckEdit();
            this.chkSMS = new DevExpress.XtraEditors.CheckEdit();
            this.chkMailingList = new DevExpress.XtraEditors.CheckEdit();
            this.chkOFDAContact = new DevExpress.XtraEditors.CheckEdit();
            this.txtCompanyInfo = new DevExpress.XtraEditors.MemoEdit();
            this.cboCompany = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSuffix = new DevExpress.XtraEditors.TextEdit();
            this.txtNickname = new DevExpress.XtraEditors.TextEdit();
            this.dtBirthdate = new DevExpress.XtraEditors.DateEdit();
            this.txtDirectFax = new DevExpress.XtraEditors.TextEdit();
            this.txtAcctID = new DevExpress.XtraEditors.TextEdit();
            this.txtMailstop = new DevExpress.XtraEditors.TextEdit();
            this.dtAnniversary = new DevExpress.XtraEditors.DateEdit();
            this.txtSpouse = new DevExpress.XtraEditors.TextEdit();
            this.txtOtherPhone = new DevExpress.XtraEditors.TextEdit();
            this.cboProvider = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.txtHomePhone = new DevExpress.XtraEditors.TextEdit();
            this.txtExtension = new DevExpress.XtraEditors.TextEdit();
            this.txtDirectPhone = new DevExpress.XtraEditors.TextEdit();
            this.cboStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cboType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTitle = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.cboSalutation = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWorkEmail = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtOtherEmail = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupMainInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupBaseInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSalutation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupContact = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDirect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHome = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOtherPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWorkEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOtherEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemExt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProvider = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOther = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMailstop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAcctID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBirthdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNickname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSuffix = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSpouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAnniversary = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupNotes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupPicture = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPic = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupCompany = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCompanyInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAdditional = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOutlook = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSMS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMailingList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOFDAContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupGrids = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrids = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.openPicFromFile = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.dxValidator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this._FlyoutPanel1)).BeginInit();
            this._FlyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FlyoutPanelControl1)).BeginInit();
            this._FlyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._LayoutControlSave)).BeginInit();
            this._LayoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._LayoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContactInfo)).BeginInit();
            this.layoutControlContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlGrids)).BeginInit();
            this.tabControlGrids.SuspendLayout();
            this.tabFollowUps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUps.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUps.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUps.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateFollowUps.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateFollowUps.SplitContainer.SuspendLayout();
            this.gridTemplateFollowUps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContactInfoFollowUps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContactInfoFollowUps)).BeginInit();
            this.tabNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateNotes.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateNotes.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateNotes.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateNotes.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateNotes.SplitContainer.SuspendLayout();
            this.gridTemplateNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContactInfoNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContactInfoNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoteGridPublic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoteGridPopUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peContactPic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMContactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddToOutlook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMailingList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOFDAContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuffix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNickname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcctID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailstop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnniversary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnniversary.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalutation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMainInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBaseInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalutation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOtherPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWorkEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOtherEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMailstop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAcctID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBirthdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNickname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAnniversary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAdditional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOutlook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMailingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOFDAContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGrids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panelTimer
            // 
            this._panelTimer.Interval = 2000;
            this._panelTimer.Tick += new System.EventHandler(this._panelTimer_Tick);
            // 
            // _FlyoutPanel1
            // 
            this._FlyoutPanel1.Controls.Add(this._FlyoutPanelControl1);
            this._FlyoutPanel1.Location = new System.Drawing.Point(319, 341);
            this._FlyoutPanel1.Name = "_FlyoutPanel1";
            this._FlyoutPanel1.Options.CloseOnOuterClick = true;
            this._FlyoutPanel1.OwnerControl = this;
            this._FlyoutPanel1.Size = new System.Drawing.Size(346, 75);
            this._FlyoutPanel1.TabIndex = 418;
            // 
            // _FlyoutPanelControl1
            // 
            this._FlyoutPanelControl1.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this._FlyoutPanelControl1.Appearance.Options.UseBackColor = true;
            this._FlyoutPanelControl1.Controls.Add(this._LayoutControlSave);
            this._FlyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._FlyoutPanelControl1.FlyoutPanel = this._FlyoutPanel1;
            this._FlyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this._FlyoutPanelControl1.Name = "_FlyoutPanelControl1";
            this._FlyoutPanelControl1.Size = new System.Drawing.Size(346, 75);
            this._FlyoutPanelControl1.TabIndex = 0;
            // 
            // _LayoutControlSave
            // 
            this._LayoutControlSave.Controls.Add(this._lblFlyoutMessage);
            this._LayoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this._LayoutControlSave.Location = new System.Drawing.Point(2, 2);
            this._LayoutControlSave.Name = "_LayoutControlSave";
            this._LayoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 239, 896, 598);
            this._LayoutControlSave.Root = this._Root;
            this._LayoutControlSave.Size = new System.Drawing.Size(342, 71);
            this._LayoutControlSave.TabIndex = 0;
            this._LayoutControlSave.Text = "LayoutControl1";
            // 
            // _lblFlyoutMessage
            // 
            this._lblFlyoutMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._lblFlyoutMessage.Appearance.Options.UseFont = true;
            this._lblFlyoutMessage.Location = new System.Drawing.Point(145, 25);
            this._lblFlyoutMessage.Name = "_lblFlyoutMessage";
            this._lblFlyoutMessage.Size = new System.Drawing.Size(52, 21);
            this._lblFlyoutMessage.StyleController = this._LayoutControlSave;
            this._lblFlyoutMessage.TabIndex = 4;
            this._lblFlyoutMessage.Text = "Saved";
            // 
            // _Root
            // 
            this._Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._Root.GroupBordersVisible = false;
            this._Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._LayoutControlItem1});
            this._Root.Name = "Root";
            this._Root.Size = new System.Drawing.Size(342, 71);
            this._Root.TextVisible = false;
            // 
            // _LayoutControlItem1
            // 
            this._LayoutControlItem1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._LayoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this._LayoutControlItem1.Control = this._lblFlyoutMessage;
            this._LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this._LayoutControlItem1.Name = "_LayoutControlItem1";
            this._LayoutControlItem1.Size = new System.Drawing.Size(324, 53);
            this._LayoutControlItem1.TextVisible = false;
            // 
            // layoutControlContactInfo
            // 
            this.layoutControlContactInfo.Controls.Add(this.tabControlGrids);
            this.layoutControlContactInfo.Controls.Add(this.peContactPic);
            this.layoutControlContactInfo.Controls.Add(this.btnRevealPassword);
            this.layoutControlContactInfo.Controls.Add(this.btnSave);
            this.layoutControlContactInfo.Controls.Add(this.txtNotes);
            this.layoutControlContactInfo.Controls.Add(this.chkAddToOutlook);
            this.layoutControlContactInfo.Controls.Add(this.chkSMS);
            this.layoutControlContactInfo.Controls.Add(this.chkMailingList);
            this.layoutControlContactInfo.Controls.Add(this.chkOFDAContact);
            this.layoutControlContactInfo.Controls.Add(this.txtCompanyInfo);
            this.layoutControlContactInfo.Controls.Add(this.cboCompany);
            this.layoutControlContactInfo.Controls.Add(this.txtSuffix);
            this.layoutControlContactInfo.Controls.Add(this.txtNickname);
            this.layoutControlContactInfo.Controls.Add(this.dtBirthdate);
            this.layoutControlContactInfo.Controls.Add(this.txtDirectFax);
            this.layoutControlContactInfo.Controls.Add(this.txtAcctID);
            this.layoutControlContactInfo.Controls.Add(this.txtMailstop);
            this.layoutControlContactInfo.Controls.Add(this.dtAnniversary);
            this.layoutControlContactInfo.Controls.Add(this.txtSpouse);
            this.layoutControlContactInfo.Controls.Add(this.txtOtherPhone);
            this.layoutControlContactInfo.Controls.Add(this.cboProvider);
            this.layoutControlContactInfo.Controls.Add(this.txtMobilePhone);
            this.layoutControlContactInfo.Controls.Add(this.txtHomePhone);
            this.layoutControlContactInfo.Controls.Add(this.txtExtension);
            this.layoutControlContactInfo.Controls.Add(this.txtDirectPhone);
            this.layoutControlContactInfo.Controls.Add(this.cboStatus);
            this.layoutControlContactInfo.Controls.Add(this.cboType);
            this.layoutControlContactInfo.Controls.Add(this.cboDepartment);
            this.layoutControlContactInfo.Controls.Add(this.cboTitle);
            this.layoutControlContactInfo.Controls.Add(this.txtLastName);
            this.layoutControlContactInfo.Controls.Add(this.txtFirstName);
            this.layoutControlContactInfo.Controls.Add(this.cboSalutation);
            this.layoutControlContactInfo.Controls.Add(this.txtWorkEmail);
            this.layoutControlContactInfo.Controls.Add(this.txtOtherEmail);
            this.layoutControlContactInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControlContactInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlContactInfo.Location = new System.Drawing.Point(2, 2);
            this.layoutControlContactInfo.Name = "layoutControlContactInfo";
            this.layoutControlContactInfo.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2502, 895, 975, 600);
            this.layoutControlContactInfo.Root = this.Root;
            this.layoutControlContactInfo.Size = new System.Drawing.Size(1924, 1275);
            this.layoutControlContactInfo.TabIndex = 419;
            this.layoutControlContactInfo.Text = "layoutControl1";
            // 
            // tabControlGrids
            // 
            this.tabControlGrids.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.tabControlGrids.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabControlGrids.Location = new System.Drawing.Point(16, 879);
            this.tabControlGrids.Name = "tabControlGrids";
            this.tabControlGrids.SelectedTabPage = this.tabFollowUps;
            this.tabControlGrids.Size = new System.Drawing.Size(1892, 380);
            this.tabControlGrids.TabIndex = 39;
            this.tabControlGrids.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabFollowUps,
            this.tabNotes});
            this.tabControlGrids.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlGrids_SelectedPageChanged);
            // 
            // tabFollowUps
            // 
            this.tabFollowUps.Controls.Add(this.gridTemplateFollowUps);
            this.tabFollowUps.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabFollowUps.ImageOptions.SvgImage")));
            this.tabFollowUps.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.tabFollowUps.Name = "tabFollowUps";
            this.tabFollowUps.Size = new System.Drawing.Size(1765, 378);
            this.tabFollowUps.Text = "Follow Ups";
            // 
            // gridTemplateFollowUps
            // 
            this.gridTemplateFollowUps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateFollowUps.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateFollowUps.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateFollowUps.Name = "gridTemplateFollowUps";
            this.gridTemplateFollowUps.Size = new System.Drawing.Size(1765, 378);
            // 
            // gridTemplateFollowUps.SplitContainer
            // 
            this.gridTemplateFollowUps.SplitContainer.Collapsed = true;
            this.gridTemplateFollowUps.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateFollowUps.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateFollowUps.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateFollowUps.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateFollowUps.SplitContainer.Name = "SplitContainer";
            this.gridTemplateFollowUps.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateFollowUps.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateFollowUps.SplitContainer.Panel2.Controls.Add(this.gridContactInfoFollowUps);
            this.gridTemplateFollowUps.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateFollowUps.SplitContainer.Size = new System.Drawing.Size(1765, 378);
            this.gridTemplateFollowUps.SplitContainer.SplitterPosition = 378;
            this.gridTemplateFollowUps.SplitContainer.TabIndex = 1;
            this.gridTemplateFollowUps.TabIndex = 0;
            // 
            // gridContactInfoFollowUps
            // 
            this.gridContactInfoFollowUps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContactInfoFollowUps.Location = new System.Drawing.Point(0, 0);
            this.gridContactInfoFollowUps.MainView = this.viewContactInfoFollowUps;
            this.gridContactInfoFollowUps.Name = "gridContactInfoFollowUps";
            this.gridContactInfoFollowUps.Size = new System.Drawing.Size(1747, 378);
            this.gridContactInfoFollowUps.TabIndex = 0;
            this.gridContactInfoFollowUps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewContactInfoFollowUps});
            // 
            // viewContactInfoFollowUps
            // 
            this.viewContactInfoFollowUps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFollowUpID,
            this.colFollowUpOriginalDate,
            this.colFollowUpFollowUpType,
            this.colFollowUpCreatedBy,
            this.colFollowUpCreateDate,
            this.colFollowUpPriority,
            this.colFollowUpRegarding,
            this.colFollowUpAssignedTo,
            this.colFollowUpResults,
            this.colFollowUpCompleted,
            this.colFollowUpReply,
            this.colFollowUpReplyAcknowledged,
            this.colFollowUpViewed,
            this.colFollowUpViewedDate,
            this.colFollowUpCompletedDate});
            this.viewContactInfoFollowUps.GridControl = this.gridContactInfoFollowUps;
            this.viewContactInfoFollowUps.Name = "viewContactInfoFollowUps";
            this.viewContactInfoFollowUps.OptionsFind.AlwaysVisible = true;
            this.viewContactInfoFollowUps.OptionsView.ShowGroupPanel = false;
            this.viewContactInfoFollowUps.DoubleClick += new System.EventHandler(this.viewContactInfoFollowUps_DoubleClick);
            // 
            // colFollowUpID
            // 
            this.colFollowUpID.Caption = "ID";
            this.colFollowUpID.FieldName = "ID";
            this.colFollowUpID.MinWidth = 30;
            this.colFollowUpID.Name = "colFollowUpID";
            this.colFollowUpID.OptionsColumn.AllowEdit = false;
            this.colFollowUpID.OptionsColumn.ReadOnly = true;
            this.colFollowUpID.Width = 112;
            // 
            // colFollowUpOriginalDate
            // 
            this.colFollowUpOriginalDate.Caption = "Original Date";
            this.colFollowUpOriginalDate.FieldName = "FollowUp.OriginalDate";
            this.colFollowUpOriginalDate.MinWidth = 30;
            this.colFollowUpOriginalDate.Name = "colFollowUpOriginalDate";
            this.colFollowUpOriginalDate.OptionsColumn.AllowEdit = false;
            this.colFollowUpOriginalDate.OptionsColumn.ReadOnly = true;
            this.colFollowUpOriginalDate.Width = 112;
            // 
            // colFollowUpFollowUpType
            // 
            this.colFollowUpFollowUpType.Caption = "Type";
            this.colFollowUpFollowUpType.FieldName = "FollowUp.FollowUpType";
            this.colFollowUpFollowUpType.MinWidth = 30;
            this.colFollowUpFollowUpType.Name = "colFollowUpFollowUpType";
            this.colFollowUpFollowUpType.OptionsColumn.AllowEdit = false;
            this.colFollowUpFollowUpType.OptionsColumn.ReadOnly = true;
            this.colFollowUpFollowUpType.Visible = true;
            this.colFollowUpFollowUpType.VisibleIndex = 1;
            this.colFollowUpFollowUpType.Width = 146;
            // 
            // colFollowUpCreatedBy
            // 
            this.colFollowUpCreatedBy.Caption = "CreatedBy";
            this.colFollowUpCreatedBy.FieldName = "FollowUp.CreatedBy";
            this.colFollowUpCreatedBy.MinWidth = 30;
            this.colFollowUpCreatedBy.Name = "colFollowUpCreatedBy";
            this.colFollowUpCreatedBy.OptionsColumn.AllowEdit = false;
            this.colFollowUpCreatedBy.OptionsColumn.ReadOnly = true;
            this.colFollowUpCreatedBy.Visible = true;
            this.colFollowUpCreatedBy.VisibleIndex = 11;
            this.colFollowUpCreatedBy.Width = 166;
            // 
            // colFollowUpCreateDate
            // 
            this.colFollowUpCreateDate.Caption = "Create Date";
            this.colFollowUpCreateDate.FieldName = "FollowUp.CreateDate";
            this.colFollowUpCreateDate.MinWidth = 30;
            this.colFollowUpCreateDate.Name = "colFollowUpCreateDate";
            this.colFollowUpCreateDate.OptionsColumn.AllowEdit = false;
            this.colFollowUpCreateDate.OptionsColumn.ReadOnly = true;
            this.colFollowUpCreateDate.Visible = true;
            this.colFollowUpCreateDate.VisibleIndex = 12;
            this.colFollowUpCreateDate.Width = 155;
            // 
            // colFollowUpPriority
            // 
            this.colFollowUpPriority.Caption = "Priority";
            this.colFollowUpPriority.FieldName = "FollowUp.Priority";
            this.colFollowUpPriority.MinWidth = 30;
            this.colFollowUpPriority.Name = "colFollowUpPriority";
            this.colFollowUpPriority.OptionsColumn.AllowEdit = false;
            this.colFollowUpPriority.OptionsColumn.ReadOnly = true;
            this.colFollowUpPriority.Visible = true;
            this.colFollowUpPriority.VisibleIndex = 2;
            this.colFollowUpPriority.Width = 70;
            // 
            // colFollowUpRegarding
            // 
            this.colFollowUpRegarding.Caption = "Regarding";
            this.colFollowUpRegarding.FieldName = "FollowUp.Regarding";
            this.colFollowUpRegarding.MinWidth = 30;
            this.colFollowUpRegarding.Name = "colFollowUpRegarding";
            this.colFollowUpRegarding.OptionsColumn.AllowEdit = false;
            this.colFollowUpRegarding.OptionsColumn.ReadOnly = true;
            this.colFollowUpRegarding.Visible = true;
            this.colFollowUpRegarding.VisibleIndex = 0;
            this.colFollowUpRegarding.Width = 807;
            // 
            // colFollowUpAssignedTo
            // 
            this.colFollowUpAssignedTo.Caption = "AssignedTo";
            this.colFollowUpAssignedTo.FieldName = "AssignedUser.FullName";
            this.colFollowUpAssignedTo.MinWidth = 30;
            this.colFollowUpAssignedTo.Name = "colFollowUpAssignedTo";
            this.colFollowUpAssignedTo.OptionsColumn.AllowEdit = false;
            this.colFollowUpAssignedTo.OptionsColumn.ReadOnly = true;
            this.colFollowUpAssignedTo.Visible = true;
            this.colFollowUpAssignedTo.VisibleIndex = 3;
            this.colFollowUpAssignedTo.Width = 101;
            // 
            // colFollowUpResults
            // 
            this.colFollowUpResults.Caption = "Results";
            this.colFollowUpResults.FieldName = "Results";
            this.colFollowUpResults.MinWidth = 30;
            this.colFollowUpResults.Name = "colFollowUpResults";
            this.colFollowUpResults.OptionsColumn.AllowEdit = false;
            this.colFollowUpResults.OptionsColumn.ReadOnly = true;
            this.colFollowUpResults.Visible = true;
            this.colFollowUpResults.VisibleIndex = 4;
            this.colFollowUpResults.Width = 246;
            // 
            // colFollowUpCompleted
            // 
            this.colFollowUpCompleted.Caption = "Completed";
            this.colFollowUpCompleted.FieldName = "Completed";
            this.colFollowUpCompleted.MinWidth = 30;
            this.colFollowUpCompleted.Name = "colFollowUpCompleted";
            this.colFollowUpCompleted.OptionsColumn.AllowEdit = false;
            this.colFollowUpCompleted.OptionsColumn.ReadOnly = true;
            this.colFollowUpCompleted.Visible = true;
            this.colFollowUpCompleted.VisibleIndex = 5;
            this.colFollowUpCompleted.Width = 97;
            // 
            // colFollowUpReply
            // 
            this.colFollowUpReply.Caption = "Reply";
            this.colFollowUpReply.FieldName = "Reply";
            this.colFollowUpReply.MinWidth = 30;
            this.colFollowUpReply.Name = "colFollowUpReply";
            this.colFollowUpReply.OptionsColumn.AllowEdit = false;
            this.colFollowUpReply.OptionsColumn.ReadOnly = true;
            this.colFollowUpReply.Visible = true;
            this.colFollowUpReply.VisibleIndex = 6;
            this.colFollowUpReply.Width = 58;
            // 
            // colFollowUpReplyAcknowledged
            // 
            this.colFollowUpReplyAcknowledged.Caption = "Acknowledged";
            this.colFollowUpReplyAcknowledged.FieldName = "ReplyAcknowledged";
            this.colFollowUpReplyAcknowledged.MinWidth = 30;
            this.colFollowUpReplyAcknowledged.Name = "colFollowUpReplyAcknowledged";
            this.colFollowUpReplyAcknowledged.OptionsColumn.AllowEdit = false;
            this.colFollowUpReplyAcknowledged.OptionsColumn.ReadOnly = true;
            this.colFollowUpReplyAcknowledged.Visible = true;
            this.colFollowUpReplyAcknowledged.VisibleIndex = 7;
            this.colFollowUpReplyAcknowledged.Width = 129;
            // 
            // colFollowUpViewed
            // 
            this.colFollowUpViewed.Caption = "Viewed";
            this.colFollowUpViewed.FieldName = "Viewed";
            this.colFollowUpViewed.MinWidth = 30;
            this.colFollowUpViewed.Name = "colFollowUpViewed";
            this.colFollowUpViewed.OptionsColumn.AllowEdit = false;
            this.colFollowUpViewed.OptionsColumn.ReadOnly = true;
            this.colFollowUpViewed.Visible = true;
            this.colFollowUpViewed.VisibleIndex = 8;
            this.colFollowUpViewed.Width = 68;
            // 
            // colFollowUpViewedDate
            // 
            this.colFollowUpViewedDate.Caption = "Viewed On";
            this.colFollowUpViewedDate.FieldName = "ViewedDate";
            this.colFollowUpViewedDate.MinWidth = 30;
            this.colFollowUpViewedDate.Name = "colFollowUpViewedDate";
            this.colFollowUpViewedDate.OptionsColumn.AllowEdit = false;
            this.colFollowUpViewedDate.OptionsColumn.ReadOnly = true;
            this.colFollowUpViewedDate.Visible = true;
            this.colFollowUpViewedDate.VisibleIndex = 9;
            this.colFollowUpViewedDate.Width = 119;
            // 
            // colFollowUpCompletedDate
            // 
            this.colFollowUpCompletedDate.Caption = "Completed On";
            this.colFollowUpCompletedDate.FieldName = "CompletedDate";
            this.colFollowUpCompletedDate.MinWidth = 30;
            this.colFollowUpCompletedDate.Name = "colFollowUpCompletedDate";
            this.colFollowUpCompletedDate.OptionsColumn.AllowEdit = false;
            this.colFollowUpCompletedDate.OptionsColumn.ReadOnly = true;
            this.colFollowUpCompletedDate.Visible = true;
            this.colFollowUpCompletedDate.VisibleIndex = 10;
            this.colFollowUpCompletedDate.Width = 189;
            // 
            // tabNotes
            // 
            this.tabNotes.Controls.Add(this.gridTemplateNotes);
            this.tabNotes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabNotes.ImageOptions.SvgImage")));
            this.tabNotes.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.tabNotes.Name = "tabNotes";
            this.tabNotes.Size = new System.Drawing.Size(1769, 382);
            this.tabNotes.Text = "Notes";
            // 
            // gridTemplateNotes
            // 
            this.gridTemplateNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateNotes.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateNotes.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateNotes.Name = "gridTemplateNotes";
            this.gridTemplateNotes.Size = new System.Drawing.Size(1769, 382);
            // 
            // gridTemplateNotes.SplitContainer
            // 
            this.gridTemplateNotes.SplitContainer.Collapsed = true;
            this.gridTemplateNotes.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateNotes.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateNotes.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateNotes.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateNotes.SplitContainer.Name = "SplitContainer";
            this.gridTemplateNotes.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateNotes.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateNotes.SplitContainer.Panel2.Controls.Add(this.gridContactInfoNotes);
            this.gridTemplateNotes.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateNotes.SplitContainer.Size = new System.Drawing.Size(1769, 382);
            this.gridTemplateNotes.SplitContainer.SplitterPosition = 378;
            this.gridTemplateNotes.SplitContainer.TabIndex = 1;
            this.gridTemplateNotes.TabIndex = 0;
            // 
            // gridContactInfoNotes
            // 
            this.gridContactInfoNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContactInfoNotes.Location = new System.Drawing.Point(0, 0);
            this.gridContactInfoNotes.MainView = this.viewContactInfoNotes;
            this.gridContactInfoNotes.Name = "gridContactInfoNotes";
            this.gridContactInfoNotes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkNoteGridPublic,
            this.chkNoteGridPopUp});
            this.gridContactInfoNotes.Size = new System.Drawing.Size(1751, 382);
            this.gridContactInfoNotes.TabIndex = 0;
            this.gridContactInfoNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewContactInfoNotes});
            // 
            // viewContactInfoNotes
            // 
            this.viewContactInfoNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNotesID,
            this.colNotesCreateDate,
            this.colNotesType,
            this.colNotesNote,
            this.colNotesPublic,
            this.colNotesCreatedBy,
            this.colNotesUseAsPopUp});
            this.viewContactInfoNotes.GridControl = this.gridContactInfoNotes;
            this.viewContactInfoNotes.Name = "viewContactInfoNotes";
            this.viewContactInfoNotes.OptionsView.ShowGroupPanel = false;
            this.viewContactInfoNotes.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewContactInfoNotes_CellValueChanged);
            this.viewContactInfoNotes.DoubleClick += new System.EventHandler(this.viewContactInfoNotes_DoubleClick);
            // 
            // colNotesID
            // 
            this.colNotesID.Caption = "ID";
            this.colNotesID.FieldName = "ID";
            this.colNotesID.MinWidth = 30;
            this.colNotesID.Name = "colNotesID";
            this.colNotesID.OptionsColumn.AllowEdit = false;
            this.colNotesID.OptionsColumn.ReadOnly = true;
            this.colNotesID.Width = 112;
            // 
            // colNotesCreateDate
            // 
            this.colNotesCreateDate.Caption = "Create Date";
            this.colNotesCreateDate.FieldName = "CreateDate";
            this.colNotesCreateDate.MinWidth = 30;
            this.colNotesCreateDate.Name = "colNotesCreateDate";
            this.colNotesCreateDate.OptionsColumn.AllowEdit = false;
            this.colNotesCreateDate.OptionsColumn.ReadOnly = true;
            this.colNotesCreateDate.Visible = true;
            this.colNotesCreateDate.VisibleIndex = 3;
            this.colNotesCreateDate.Width = 122;
            // 
            // colNotesType
            // 
            this.colNotesType.Caption = "Type";
            this.colNotesType.FieldName = "NoteType";
            this.colNotesType.MinWidth = 30;
            this.colNotesType.Name = "colNotesType";
            this.colNotesType.OptionsColumn.AllowEdit = false;
            this.colNotesType.OptionsColumn.ReadOnly = true;
            this.colNotesType.Visible = true;
            this.colNotesType.VisibleIndex = 1;
            this.colNotesType.Width = 139;
            // 
            // colNotesNote
            // 
            this.colNotesNote.Caption = "Note";
            this.colNotesNote.FieldName = "Note";
            this.colNotesNote.MinWidth = 30;
            this.colNotesNote.Name = "colNotesNote";
            this.colNotesNote.OptionsColumn.AllowEdit = false;
            this.colNotesNote.OptionsColumn.ReadOnly = true;
            this.colNotesNote.Visible = true;
            this.colNotesNote.VisibleIndex = 0;
            this.colNotesNote.Width = 899;
            // 
            // colNotesPublic
            // 
            this.colNotesPublic.Caption = "Public";
            this.colNotesPublic.ColumnEdit = this.chkNoteGridPublic;
            this.colNotesPublic.FieldName = "Public";
            this.colNotesPublic.MinWidth = 30;
            this.colNotesPublic.Name = "colNotesPublic";
            this.colNotesPublic.Visible = true;
            this.colNotesPublic.VisibleIndex = 4;
            this.colNotesPublic.Width = 64;
            // 
            // chkNoteGridPublic
            // 
            this.chkNoteGridPublic.AutoHeight = false;
            this.chkNoteGridPublic.Name = "chkNoteGridPublic";
            // 
            // colNotesCreatedBy
            // 
            this.colNotesCreatedBy.Caption = "Created By";
            this.colNotesCreatedBy.FieldName = "CreatedBy.FullName";
            this.colNotesCreatedBy.MinWidth = 30;
            this.colNotesCreatedBy.Name = "colNotesCreatedBy";
            this.colNotesCreatedBy.OptionsColumn.AllowEdit = false;
            this.colNotesCreatedBy.OptionsColumn.ReadOnly = true;
            this.colNotesCreatedBy.Visible = true;
            this.colNotesCreatedBy.VisibleIndex = 2;
            this.colNotesCreatedBy.Width = 143;
            // 
            // colNotesUseAsPopUp
            // 
            this.colNotesUseAsPopUp.Caption = "Pop Up";
            this.colNotesUseAsPopUp.ColumnEdit = this.chkNoteGridPopUp;
            this.colNotesUseAsPopUp.FieldName = "UseAsPopUp";
            this.colNotesUseAsPopUp.MinWidth = 30;
            this.colNotesUseAsPopUp.Name = "colNotesUseAsPopUp";
            this.colNotesUseAsPopUp.Visible = true;
            this.colNotesUseAsPopUp.VisibleIndex = 5;
            // 
            // chkNoteGridPopUp
            // 
            this.chkNoteGridPopUp.AutoHeight = false;
            this.chkNoteGridPopUp.Name = "chkNoteGridPopUp";
            // 
            // peContactPic
            // 
            this.peContactPic.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "MainPic", true));
            this.peContactPic.EditValue = resources.GetObject("peContactPic.EditValue");
            this.peContactPic.Location = new System.Drawing.Point(1605, 42);
            this.peContactPic.Margin = new System.Windows.Forms.Padding(4);
            this.peContactPic.Name = "peContactPic";
            contextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            contextButton1.Id = new System.Guid("39dda8b2-31de-4a35-9e40-988341f88c44");
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            contextButton1.Name = "btnAddPic";
            contextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            contextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            contextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            contextButton2.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Bottom;
            contextButton2.Id = new System.Guid("dbea136d-c38c-47b1-a8d5-0d0aa61ff88e");
            contextButton2.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            contextButton2.Name = "btnRemovePic";
            contextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.peContactPic.Properties.ContextButtons.Add(contextButton1);
            this.peContactPic.Properties.ContextButtons.Add(contextButton2);
            this.peContactPic.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.peContactPic.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peContactPic.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peContactPic.Size = new System.Drawing.Size(310, 387);
            this.peContactPic.StyleController = this.layoutControlContactInfo;
            this.peContactPic.TabIndex = 38;
            this.peContactPic.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.peContactPic_ContextButtonClick);
            // 
            // EMContactBindingSource
            // 
            this.EMContactBindingSource.DataSource = typeof(jalvoTec.BusinessObjects.EMContact);
            // 
            // btnRevealPassword
            // 
            this.btnRevealPassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRevealPassword.ImageOptions.SvgImage")));
            this.btnRevealPassword.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRevealPassword.Location = new System.Drawing.Point(807, 763);
            this.btnRevealPassword.Name = "btnRevealPassword";
            this.btnRevealPassword.Size = new System.Drawing.Size(193, 32);
            this.btnRevealPassword.StyleController = this.layoutControlContactInfo;
            this.btnRevealPassword.TabIndex = 36;
            this.btnRevealPassword.Text = "Reveal Password";
            this.btnRevealPassword.Click += new System.EventHandler(this.btnRevealPassword_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(1004, 763);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(196, 32);
            this.btnSave.StyleController = this.layoutControlContactInfo;
            this.btnSave.TabIndex = 35;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtNotes
            // 
            this.txtNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Notes", true));
            this.txtNotes.Location = new System.Drawing.Point(675, 81);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(520, 351);
            this.txtNotes.StyleController = this.layoutControlContactInfo;
            this.txtNotes.TabIndex = 34;
            // 
            // chkAddToOutlook
            // 
            this.chkAddToOutlook.Location = new System.Drawing.Point(1232, 305);
            this.chkAddToOutlook.Name = "chkAddToOutlook";
            this.chkAddToOutlook.Properties.Caption = "Sync with Outlook Contacts";
            this.chkAddToOutlook.Size = new System.Drawing.Size(341, 28);
            this.chkAddToOutlook.StyleController = this.layoutControlContactInfo;
            this.chkAddToOutlook.TabIndex = 33;
            // 
            // chkSMS
            // 
            this.chkSMS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "ConsentToSMS", true));
            this.chkSMS.Location = new System.Drawing.Point(1232, 337);
            this.chkSMS.Name = "chkSMS";
            this.chkSMS.Properties.Caption = "Consents to SMS";
            this.chkSMS.Size = new System.Drawing.Size(341, 28);
            this.chkSMS.StyleController = this.layoutControlContactInfo;
            this.chkSMS.TabIndex = 32;
            // 
            // chkMailingList
            // 
            this.chkMailingList.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "MailingList", true));
            this.chkMailingList.Location = new System.Drawing.Point(1232, 369);
            this.chkMailingList.Name = "chkMailingList";
            this.chkMailingList.Properties.Caption = "Add to Mailing List";
            this.chkMailingList.Size = new System.Drawing.Size(341, 28);
            this.chkMailingList.StyleController = this.layoutControlContactInfo;
            this.chkMailingList.TabIndex = 31;
            // 
            // chkOFDAContact
            // 
            this.chkOFDAContact.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "OFDAContact", true));
            this.chkOFDAContact.Location = new System.Drawing.Point(1232, 401);
            this.chkOFDAContact.Name = "chkOFDAContact";
            this.chkOFDAContact.Properties.Caption = "OFDA Delivery Contact";
            this.chkOFDAContact.Size = new System.Drawing.Size(341, 28);
            this.chkOFDAContact.StyleController = this.layoutControlContactInfo;
            this.chkOFDAContact.TabIndex = 30;
            // 
            // txtCompanyInfo
            // 
            this.txtCompanyInfo.Location = new System.Drawing.Point(1232, 78);
            this.txtCompanyInfo.Name = "txtCompanyInfo";
            this.txtCompanyInfo.Properties.ReadOnly = true;
            this.txtCompanyInfo.Size = new System.Drawing.Size(341, 180);
            this.txtCompanyInfo.StyleController = this.layoutControlContactInfo;
            this.txtCompanyInfo.TabIndex = 29;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Company is Required.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.txtCompanyInfo, conditionValidationRule1);
            // 
            // cboCompany
            // 
            this.cboCompany.Location = new System.Drawing.Point(1232, 42);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCompany.Properties.NullText = "[Select a Company Record]";
            this.cboCompany.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.cboCompany.Size = new System.Drawing.Size(341, 32);
            this.cboCompany.StyleController = this.layoutControlContactInfo;
            this.cboCompany.TabIndex = 28;
            this.cboCompany.EditValueChanged += new System.EventHandler(this.cboCompany_EditValueChanged);
            // 
            // txtSuffix
            // 
            this.txtSuffix.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Suffix", true));
            this.txtSuffix.Location = new System.Drawing.Point(436, 751);
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(200, 32);
            this.txtSuffix.StyleController = this.layoutControlContactInfo;
            this.txtSuffix.TabIndex = 27;
            // 
            // txtNickname
            // 
            this.txtNickname.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "NickName", true));
            this.txtNickname.Location = new System.Drawing.Point(128, 751);
            this.txtNickname.Name = "txtNickname";
            this.txtNickname.Size = new System.Drawing.Size(197, 32);
            this.txtNickname.StyleController = this.layoutControlContactInfo;
            this.txtNickname.TabIndex = 26;
            // 
            // dtBirthdate
            // 
            this.dtBirthdate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Birthdate", true));
            this.dtBirthdate.EditValue = null;
            this.dtBirthdate.Location = new System.Drawing.Point(128, 679);
            this.dtBirthdate.Name = "dtBirthdate";
            this.dtBirthdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBirthdate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBirthdate.Size = new System.Drawing.Size(508, 32);
            this.dtBirthdate.StyleController = this.layoutControlContactInfo;
            this.dtBirthdate.TabIndex = 25;
            // 
            // txtDirectFax
            // 
            this.txtDirectFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Fax", true));
            this.txtDirectFax.Location = new System.Drawing.Point(128, 547);
            this.txtDirectFax.Name = "txtDirectFax";
            this.txtDirectFax.Size = new System.Drawing.Size(508, 32);
            this.txtDirectFax.StyleController = this.layoutControlContactInfo;
            this.txtDirectFax.TabIndex = 24;
            this.txtDirectFax.Leave += new System.EventHandler(this.txtDirectFax_Leave);
            // 
            // txtAcctID
            // 
            this.txtAcctID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "AccountingID", true));
            this.txtAcctID.Location = new System.Drawing.Point(128, 643);
            this.txtAcctID.Name = "txtAcctID";
            this.txtAcctID.Size = new System.Drawing.Size(508, 32);
            this.txtAcctID.StyleController = this.layoutControlContactInfo;
            this.txtAcctID.TabIndex = 23;
            // 
            // txtMailstop
            // 
            this.txtMailstop.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "MailStop", true));
            this.txtMailstop.Location = new System.Drawing.Point(128, 607);
            this.txtMailstop.Name = "txtMailstop";
            this.txtMailstop.Size = new System.Drawing.Size(508, 32);
            this.txtMailstop.StyleController = this.layoutControlContactInfo;
            this.txtMailstop.TabIndex = 22;
            // 
            // dtAnniversary
            // 
            this.dtAnniversary.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Anniversary", true));
            this.dtAnniversary.EditValue = null;
            this.dtAnniversary.Location = new System.Drawing.Point(436, 715);
            this.dtAnniversary.Name = "dtAnniversary";
            this.dtAnniversary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAnniversary.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAnniversary.Size = new System.Drawing.Size(200, 32);
            this.dtAnniversary.StyleController = this.layoutControlContactInfo;
            this.dtAnniversary.TabIndex = 21;
            // 
            // txtSpouse
            // 
            this.txtSpouse.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Spouse", true));
            this.txtSpouse.Location = new System.Drawing.Point(128, 715);
            this.txtSpouse.Name = "txtSpouse";
            this.txtSpouse.Size = new System.Drawing.Size(197, 32);
            this.txtSpouse.StyleController = this.layoutControlContactInfo;
            this.txtSpouse.TabIndex = 20;
            // 
            // txtOtherPhone
            // 
            this.txtOtherPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "OtherPhone", true));
            this.txtOtherPhone.Location = new System.Drawing.Point(128, 439);
            this.txtOtherPhone.Name = "txtOtherPhone";
            this.txtOtherPhone.Size = new System.Drawing.Size(508, 32);
            this.txtOtherPhone.StyleController = this.layoutControlContactInfo;
            this.txtOtherPhone.TabIndex = 16;
            this.txtOtherPhone.Leave += new System.EventHandler(this.txtOtherPhone_Leave);
            // 
            // cboProvider
            // 
            this.cboProvider.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Provider", true));
            this.cboProvider.Location = new System.Drawing.Point(430, 367);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Properties.AllowMouseWheel = false;
            this.cboProvider.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProvider.Properties.NullText = "";
            this.cboProvider.Size = new System.Drawing.Size(206, 32);
            this.cboProvider.StyleController = this.layoutControlContactInfo;
            this.cboProvider.TabIndex = 15;
            this.cboProvider.EditValueChanged += new System.EventHandler(this.cboProvider_EditValueChanged);
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "MobilePhone", true));
            this.txtMobilePhone.Location = new System.Drawing.Point(128, 367);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(191, 32);
            this.txtMobilePhone.StyleController = this.layoutControlContactInfo;
            this.txtMobilePhone.TabIndex = 14;
            this.txtMobilePhone.EditValueChanged += new System.EventHandler(this.txtMobilePhone_EditValueChanged);
            this.txtMobilePhone.Leave += new System.EventHandler(this.txtMobilePhone_Leave);
            // 
            // txtHomePhone
            // 
            this.txtHomePhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "HomePhone", true));
            this.txtHomePhone.Location = new System.Drawing.Point(128, 403);
            this.txtHomePhone.Name = "txtHomePhone";
            this.txtHomePhone.Size = new System.Drawing.Size(508, 32);
            this.txtHomePhone.StyleController = this.layoutControlContactInfo;
            this.txtHomePhone.TabIndex = 13;
            this.txtHomePhone.Leave += new System.EventHandler(this.txtHomePhone_Leave);
            // 
            // txtExtension
            // 
            this.txtExtension.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Ext", true));
            this.txtExtension.Location = new System.Drawing.Point(430, 331);
            this.txtExtension.Name = "txtExtension";
            this.txtExtension.Size = new System.Drawing.Size(206, 32);
            this.txtExtension.StyleController = this.layoutControlContactInfo;
            this.txtExtension.TabIndex = 12;
            // 
            // txtDirectPhone
            // 
            this.txtDirectPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "PhoneNumber", true));
            this.txtDirectPhone.Location = new System.Drawing.Point(128, 331);
            this.txtDirectPhone.Name = "txtDirectPhone";
            this.txtDirectPhone.Size = new System.Drawing.Size(191, 32);
            this.txtDirectPhone.StyleController = this.layoutControlContactInfo;
            this.txtDirectPhone.TabIndex = 11;
            this.txtDirectPhone.Leave += new System.EventHandler(this.txtDirectPhone_Leave);
            // 
            // cboStatus
            // 
            this.cboStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Status", true));
            this.cboStatus.Location = new System.Drawing.Point(128, 271);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.AllowMouseWheel = false;
            this.cboStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.NullText = "";
            this.cboStatus.Size = new System.Drawing.Size(508, 32);
            this.cboStatus.StyleController = this.layoutControlContactInfo;
            this.cboStatus.TabIndex = 10;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Status is Required.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.cboStatus, conditionValidationRule2);
            // 
            // cboType
            // 
            this.cboType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Type", true));
            this.cboType.Location = new System.Drawing.Point(128, 235);
            this.cboType.Name = "cboType";
            this.cboType.Properties.AllowMouseWheel = false;
            this.cboType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboType.Properties.NullText = "";
            this.cboType.Size = new System.Drawing.Size(508, 32);
            this.cboType.StyleController = this.layoutControlContactInfo;
            this.cboType.TabIndex = 9;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Contact Type is Required.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.cboType, conditionValidationRule3);
            this.cboType.EditValueChanged += new System.EventHandler(this.cboType_EditValueChanged);
            // 
            // cboDepartment
            // 
            this.cboDepartment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Department", true));
            this.cboDepartment.Location = new System.Drawing.Point(128, 199);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Properties.AllowMouseWheel = false;
            this.cboDepartment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDepartment.Properties.NullText = "";
            this.cboDepartment.Size = new System.Drawing.Size(508, 32);
            this.cboDepartment.StyleController = this.layoutControlContactInfo;
            this.cboDepartment.TabIndex = 8;
            // 
            // cboTitle
            // 
            this.cboTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Title", true));
            this.cboTitle.Location = new System.Drawing.Point(128, 163);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.Properties.AllowMouseWheel = false;
            this.cboTitle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboTitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTitle.Properties.NullText = "";
            this.cboTitle.Size = new System.Drawing.Size(508, 32);
            this.cboTitle.StyleController = this.layoutControlContactInfo;
            this.cboTitle.TabIndex = 7;
            // 
            // txtLastName
            // 
            this.txtLastName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "LastName", true));
            this.txtLastName.Location = new System.Drawing.Point(128, 127);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(508, 32);
            this.txtLastName.StyleController = this.layoutControlContactInfo;
            this.txtLastName.TabIndex = 6;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Last Name is Required.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.txtLastName, conditionValidationRule4);
            // 
            // txtFirstName
            // 
            this.txtFirstName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "FirstName", true));
            this.txtFirstName.Location = new System.Drawing.Point(128, 91);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(508, 32);
            this.txtFirstName.StyleController = this.layoutControlContactInfo;
            this.txtFirstName.TabIndex = 5;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "First Name is Required.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.txtFirstName, conditionValidationRule5);
            // 
            // cboSalutation
            // 
            this.cboSalutation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "Salutation", true));
            this.cboSalutation.Location = new System.Drawing.Point(128, 55);
            this.cboSalutation.Name = "cboSalutation";
            this.cboSalutation.Properties.AllowMouseWheel = false;
            this.cboSalutation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboSalutation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalutation.Properties.NullText = "";
            this.cboSalutation.Size = new System.Drawing.Size(508, 32);
            this.cboSalutation.StyleController = this.layoutControlContactInfo;
            this.cboSalutation.TabIndex = 4;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Salutation is Required.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.cboSalutation, conditionValidationRule6);
            // 
            // txtWorkEmail
            // 
            this.txtWorkEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "WorkEmail", true));
            this.txtWorkEmail.Location = new System.Drawing.Point(128, 475);
            this.txtWorkEmail.Name = "txtWorkEmail";
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.txtWorkEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtWorkEmail.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtWorkEmail_Properties_ButtonClick);
            this.txtWorkEmail.Size = new System.Drawing.Size(508, 32);
            this.txtWorkEmail.StyleController = this.layoutControlContactInfo;
            this.txtWorkEmail.TabIndex = 18;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Work Email is Required for the selected Contact Type.";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.txtWorkEmail, conditionValidationRule7);
            this.txtWorkEmail.Leave += new System.EventHandler(this.txtWorkEmail_Leave);
            // 
            // txtOtherEmail
            // 
            this.txtOtherEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMContactBindingSource, "OtherEmail", true));
            this.txtOtherEmail.Location = new System.Drawing.Point(128, 511);
            this.txtOtherEmail.Name = "txtOtherEmail";
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.txtOtherEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtOtherEmail.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOtherEmail_Properties_ButtonClick);
            this.txtOtherEmail.Size = new System.Drawing.Size(508, 32);
            this.txtOtherEmail.StyleController = this.layoutControlContactInfo;
            this.txtOtherEmail.TabIndex = 19;
            this.txtOtherEmail.Leave += new System.EventHandler(this.txtOtherEmail_Leave);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupMainInfo,
            this.layoutGroupPicture,
            this.layoutGroupCompany,
            this.layoutGroupAdditional,
            this.layoutGroupGrids,
            this.emptySpaceItem2,
            this.splitterItem2,
            this.simpleSeparator2,
            this.emptySpaceItem3,
            this.splitterItem1,
            this.emptySpaceItem4});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(1924, 1275);
            this.Root.TextVisible = false;
            // 
            // layoutGroupMainInfo
            // 
            this.layoutGroupMainInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupMainInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupMainInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            buttonImageOptions1.Location = DevExpress.XtraEditors.ButtonPanel.ImageLocation.BeforeText;
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(18, 18);
            this.layoutGroupMainInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Print", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutGroupMainInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupMainInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem15,
            this.layoutGroupBaseInfo,
            this.layoutGroupContact,
            this.layoutGroupOther,
            this.layoutGroupNotes,
            this.splitterItem3,
            this.layoutItemSave,
            this.layoutItemPassword,
            this.emptySpaceItem1});
            this.layoutGroupMainInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupMainInfo.Name = "layoutGroupMainInfo";
            this.layoutGroupMainInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupMainInfo.Size = new System.Drawing.Size(1205, 800);
            this.layoutGroupMainInfo.Text = "Contact Information";
            this.layoutGroupMainInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupMainInfo_CustomButtonClick);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.Location = new System.Drawing.Point(661, 398);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(534, 322);
            // 
            // layoutGroupBaseInfo
            // 
            this.layoutGroupBaseInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSalutation,
            this.layoutItemFirstName,
            this.layoutItemLastName,
            this.layoutItemTitle,
            this.layoutItemDepartment,
            this.layoutItemType,
            this.layoutItemStatus});
            this.layoutGroupBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupBaseInfo.Name = "layoutGroupBaseInfo";
            this.layoutGroupBaseInfo.Size = new System.Drawing.Size(643, 276);
            this.layoutGroupBaseInfo.Text = "Info";
            this.layoutGroupBaseInfo.TextVisible = false;
            // 
            // layoutItemSalutation
            // 
            this.layoutItemSalutation.Control = this.cboSalutation;
            this.layoutItemSalutation.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSalutation.Name = "layoutItemSalutation";
            this.layoutItemSalutation.Size = new System.Drawing.Size(619, 36);
            this.layoutItemSalutation.Text = "Salutation";
            this.layoutItemSalutation.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemFirstName
            // 
            this.layoutItemFirstName.Control = this.txtFirstName;
            this.layoutItemFirstName.Location = new System.Drawing.Point(0, 36);
            this.layoutItemFirstName.Name = "layoutItemFirstName";
            this.layoutItemFirstName.Size = new System.Drawing.Size(619, 36);
            this.layoutItemFirstName.Text = "First Name";
            this.layoutItemFirstName.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemLastName
            // 
            this.layoutItemLastName.Control = this.txtLastName;
            this.layoutItemLastName.Location = new System.Drawing.Point(0, 72);
            this.layoutItemLastName.Name = "layoutItemLastName";
            this.layoutItemLastName.Size = new System.Drawing.Size(619, 36);
            this.layoutItemLastName.Text = "Last Name";
            this.layoutItemLastName.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemTitle
            // 
            this.layoutItemTitle.Control = this.cboTitle;
            this.layoutItemTitle.Location = new System.Drawing.Point(0, 108);
            this.layoutItemTitle.Name = "layoutItemTitle";
            this.layoutItemTitle.Size = new System.Drawing.Size(619, 36);
            this.layoutItemTitle.Text = "Title";
            this.layoutItemTitle.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemDepartment
            // 
            this.layoutItemDepartment.Control = this.cboDepartment;
            this.layoutItemDepartment.Location = new System.Drawing.Point(0, 144);
            this.layoutItemDepartment.Name = "layoutItemDepartment";
            this.layoutItemDepartment.Size = new System.Drawing.Size(619, 36);
            this.layoutItemDepartment.Text = "Department";
            this.layoutItemDepartment.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemType
            // 
            this.layoutItemType.Control = this.cboType;
            this.layoutItemType.Location = new System.Drawing.Point(0, 180);
            this.layoutItemType.Name = "layoutItemType";
            this.layoutItemType.Size = new System.Drawing.Size(619, 36);
            this.layoutItemType.Text = "Type";
            this.layoutItemType.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemStatus
            // 
            this.layoutItemStatus.Control = this.cboStatus;
            this.layoutItemStatus.Location = new System.Drawing.Point(0, 216);
            this.layoutItemStatus.Name = "layoutItemStatus";
            this.layoutItemStatus.Size = new System.Drawing.Size(619, 36);
            this.layoutItemStatus.Text = "Status";
            this.layoutItemStatus.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutGroupContact
            // 
            this.layoutGroupContact.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDirect,
            this.layoutItemMobile,
            this.layoutItemHome,
            this.layoutItemOtherPhone,
            this.layoutItemWorkEmail,
            this.layoutItemOtherEmail,
            this.layoutItemExt,
            this.layoutItemProvider,
            this.layoutItemFax});
            this.layoutGroupContact.Location = new System.Drawing.Point(0, 276);
            this.layoutGroupContact.Name = "layoutGroupContact";
            this.layoutGroupContact.Size = new System.Drawing.Size(643, 276);
            this.layoutGroupContact.Text = "Contact";
            this.layoutGroupContact.TextVisible = false;
            // 
            // layoutItemDirect
            // 
            this.layoutItemDirect.Control = this.txtDirectPhone;
            this.layoutItemDirect.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDirect.Name = "layoutItemDirect";
            this.layoutItemDirect.Size = new System.Drawing.Size(302, 36);
            this.layoutItemDirect.Text = "Direct Phone";
            this.layoutItemDirect.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemMobile
            // 
            this.layoutItemMobile.Control = this.txtMobilePhone;
            this.layoutItemMobile.Location = new System.Drawing.Point(0, 36);
            this.layoutItemMobile.Name = "layoutItemMobile";
            this.layoutItemMobile.Size = new System.Drawing.Size(302, 36);
            this.layoutItemMobile.Text = "Mobile Phone";
            this.layoutItemMobile.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemHome
            // 
            this.layoutItemHome.Control = this.txtHomePhone;
            this.layoutItemHome.Location = new System.Drawing.Point(0, 72);
            this.layoutItemHome.Name = "layoutItemHome";
            this.layoutItemHome.Size = new System.Drawing.Size(619, 36);
            this.layoutItemHome.Text = "Home Phone";
            this.layoutItemHome.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemOtherPhone
            // 
            this.layoutItemOtherPhone.Control = this.txtOtherPhone;
            this.layoutItemOtherPhone.Location = new System.Drawing.Point(0, 108);
            this.layoutItemOtherPhone.Name = "layoutItemOtherPhone";
            this.layoutItemOtherPhone.Size = new System.Drawing.Size(619, 36);
            this.layoutItemOtherPhone.Text = "Other Phone";
            this.layoutItemOtherPhone.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemWorkEmail
            // 
            this.layoutItemWorkEmail.Control = this.txtWorkEmail;
            this.layoutItemWorkEmail.Location = new System.Drawing.Point(0, 144);
            this.layoutItemWorkEmail.Name = "layoutItemWorkEmail";
            this.layoutItemWorkEmail.Size = new System.Drawing.Size(619, 36);
            this.layoutItemWorkEmail.Text = "Work Email";
            this.layoutItemWorkEmail.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemOtherEmail
            // 
            this.layoutItemOtherEmail.Control = this.txtOtherEmail;
            this.layoutItemOtherEmail.Location = new System.Drawing.Point(0, 180);
            this.layoutItemOtherEmail.Name = "layoutItemOtherEmail";
            this.layoutItemOtherEmail.Size = new System.Drawing.Size(619, 36);
            this.layoutItemOtherEmail.Text = "Other Email";
            this.layoutItemOtherEmail.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemExt
            // 
            this.layoutItemExt.Control = this.txtExtension;
            this.layoutItemExt.Location = new System.Drawing.Point(302, 0);
            this.layoutItemExt.Name = "layoutItemExt";
            this.layoutItemExt.Size = new System.Drawing.Size(317, 36);
            this.layoutItemExt.Text = "Ext";
            this.layoutItemExt.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemProvider
            // 
            this.layoutItemProvider.Control = this.cboProvider;
            this.layoutItemProvider.Location = new System.Drawing.Point(302, 36);
            this.layoutItemProvider.Name = "layoutItemProvider";
            this.layoutItemProvider.Size = new System.Drawing.Size(317, 36);
            this.layoutItemProvider.Text = "Provider";
            this.layoutItemProvider.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemFax
            // 
            this.layoutItemFax.Control = this.txtDirectFax;
            this.layoutItemFax.Location = new System.Drawing.Point(0, 216);
            this.layoutItemFax.Name = "layoutItemFax";
            this.layoutItemFax.Size = new System.Drawing.Size(619, 36);
            this.layoutItemFax.Text = "Direct Fax";
            this.layoutItemFax.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutGroupOther
            // 
            this.layoutGroupOther.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMailstop,
            this.layoutItemAcctID,
            this.layoutItemBirthdate,
            this.layoutItemNickname,
            this.layoutItemSuffix,
            this.layoutItemSpouse,
            this.layoutItemAnniversary});
            this.layoutGroupOther.Location = new System.Drawing.Point(0, 552);
            this.layoutGroupOther.Name = "layoutGroupOther";
            this.layoutGroupOther.Size = new System.Drawing.Size(643, 204);
            this.layoutGroupOther.Text = "Other";
            this.layoutGroupOther.TextVisible = false;
            // 
            // layoutItemMailstop
            // 
            this.layoutItemMailstop.Control = this.txtMailstop;
            this.layoutItemMailstop.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMailstop.Name = "layoutItemMailstop";
            this.layoutItemMailstop.Size = new System.Drawing.Size(619, 36);
            this.layoutItemMailstop.Text = "Mailstop";
            this.layoutItemMailstop.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemAcctID
            // 
            this.layoutItemAcctID.Control = this.txtAcctID;
            this.layoutItemAcctID.Location = new System.Drawing.Point(0, 36);
            this.layoutItemAcctID.Name = "layoutItemAcctID";
            this.layoutItemAcctID.Size = new System.Drawing.Size(619, 36);
            this.layoutItemAcctID.Text = "Acct ID";
            this.layoutItemAcctID.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemBirthdate
            // 
            this.layoutItemBirthdate.Control = this.dtBirthdate;
            this.layoutItemBirthdate.Location = new System.Drawing.Point(0, 72);
            this.layoutItemBirthdate.Name = "layoutItemBirthdate";
            this.layoutItemBirthdate.Size = new System.Drawing.Size(619, 36);
            this.layoutItemBirthdate.Text = "Birthdate";
            this.layoutItemBirthdate.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemNickname
            // 
            this.layoutItemNickname.Control = this.txtNickname;
            this.layoutItemNickname.Location = new System.Drawing.Point(0, 144);
            this.layoutItemNickname.Name = "layoutItemNickname";
            this.layoutItemNickname.Size = new System.Drawing.Size(308, 36);
            this.layoutItemNickname.Text = "Nickname";
            this.layoutItemNickname.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemSuffix
            // 
            this.layoutItemSuffix.Control = this.txtSuffix;
            this.layoutItemSuffix.Location = new System.Drawing.Point(308, 144);
            this.layoutItemSuffix.Name = "layoutItemSuffix";
            this.layoutItemSuffix.Size = new System.Drawing.Size(311, 36);
            this.layoutItemSuffix.Text = "Suffix";
            this.layoutItemSuffix.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemSpouse
            // 
            this.layoutItemSpouse.Control = this.txtSpouse;
            this.layoutItemSpouse.Location = new System.Drawing.Point(0, 108);
            this.layoutItemSpouse.Name = "layoutItemSpouse";
            this.layoutItemSpouse.Size = new System.Drawing.Size(308, 36);
            this.layoutItemSpouse.Text = "Spouse";
            this.layoutItemSpouse.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutItemAnniversary
            // 
            this.layoutItemAnniversary.Control = this.dtAnniversary;
            this.layoutItemAnniversary.Location = new System.Drawing.Point(308, 108);
            this.layoutItemAnniversary.Name = "layoutItemAnniversary";
            this.layoutItemAnniversary.Size = new System.Drawing.Size(311, 36);
            this.layoutItemAnniversary.Text = "Anniversary";
            this.layoutItemAnniversary.TextSize = new System.Drawing.Size(95, 19);
            // 
            // layoutGroupNotes
            // 
            this.layoutGroupNotes.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupNotes.CaptionImageOptions.SvgImage")));
            this.layoutGroupNotes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.layoutGroupNotes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemNotes});
            this.layoutGroupNotes.Location = new System.Drawing.Point(661, 0);
            this.layoutGroupNotes.Name = "layoutGroupNotes";
            this.layoutGroupNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupNotes.Size = new System.Drawing.Size(534, 398);
            this.layoutGroupNotes.Text = "Other Notes";
            // 
            // layoutItemNotes
            // 
            this.layoutItemNotes.Control = this.txtNotes;
            this.layoutItemNotes.Location = new System.Drawing.Point(0, 0);
            this.layoutItemNotes.Name = "layoutItemNotes";
            this.layoutItemNotes.Size = new System.Drawing.Size(524, 355);
            this.layoutItemNotes.TextVisible = false;
            // 
            // splitterItem3
            // 
            this.splitterItem3.Location = new System.Drawing.Point(643, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(18, 756);
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(995, 720);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(200, 36);
            this.layoutItemSave.TextVisible = false;
            // 
            // layoutItemPassword
            // 
            this.layoutItemPassword.Control = this.btnRevealPassword;
            this.layoutItemPassword.Location = new System.Drawing.Point(798, 720);
            this.layoutItemPassword.Name = "layoutItemPassword";
            this.layoutItemPassword.Size = new System.Drawing.Size(197, 36);
            this.layoutItemPassword.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(661, 720);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(137, 36);
            // 
            // layoutGroupPicture
            // 
            this.layoutGroupPicture.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPicture.CaptionImageOptions.SvgImage")));
            this.layoutGroupPicture.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.layoutGroupPicture.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPic});
            this.layoutGroupPicture.Location = new System.Drawing.Point(1596, 0);
            this.layoutGroupPicture.Name = "layoutGroupPicture";
            this.layoutGroupPicture.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupPicture.Size = new System.Drawing.Size(324, 434);
            this.layoutGroupPicture.Text = "Picture";
            // 
            // layoutItemPic
            // 
            this.layoutItemPic.Control = this.peContactPic;
            this.layoutItemPic.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPic.Name = "layoutItemPic";
            this.layoutItemPic.Size = new System.Drawing.Size(314, 391);
            this.layoutItemPic.TextVisible = false;
            // 
            // layoutGroupCompany
            // 
            this.layoutGroupCompany.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCompany.CaptionImageOptions.SvgImage")));
            this.layoutGroupCompany.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            buttonImageOptions2.Location = DevExpress.XtraEditors.ButtonPanel.ImageLocation.AfterText;
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupCompany.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Open", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutGroupCompany.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupCompany.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCompany,
            this.layoutItemCompanyInfo});
            this.layoutGroupCompany.Location = new System.Drawing.Point(1223, 0);
            this.layoutGroupCompany.Name = "layoutGroupCompany";
            this.layoutGroupCompany.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupCompany.Size = new System.Drawing.Size(355, 263);
            this.layoutGroupCompany.Text = "Company";
            this.layoutGroupCompany.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupCompany_CustomButtonClick);
            // 
            // layoutItemCompany
            // 
            this.layoutItemCompany.Control = this.cboCompany;
            this.layoutItemCompany.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCompany.Name = "layoutItemCompany";
            this.layoutItemCompany.Size = new System.Drawing.Size(345, 36);
            this.layoutItemCompany.Text = "Company";
            this.layoutItemCompany.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemCompany.TextVisible = false;
            // 
            // layoutItemCompanyInfo
            // 
            this.layoutItemCompanyInfo.Control = this.txtCompanyInfo;
            this.layoutItemCompanyInfo.Location = new System.Drawing.Point(0, 36);
            this.layoutItemCompanyInfo.Name = "layoutItemCompanyInfo";
            this.layoutItemCompanyInfo.Size = new System.Drawing.Size(345, 184);
            this.layoutItemCompanyInfo.TextVisible = false;
            // 
            // layoutGroupAdditional
            // 
            this.layoutGroupAdditional.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAdditional.CaptionImageOptions.SvgImage")));
            this.layoutGroupAdditional.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.layoutGroupAdditional.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOutlook,
            this.layoutItemSMS,
            this.layoutItemMailingList,
            this.layoutItemOFDAContact});
            this.layoutGroupAdditional.Location = new System.Drawing.Point(1223, 263);
            this.layoutGroupAdditional.Name = "layoutGroupAdditional";
            this.layoutGroupAdditional.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupAdditional.Size = new System.Drawing.Size(355, 171);
            this.layoutGroupAdditional.Text = "Additional Options";
            // 
            // layoutItemOutlook
            // 
            this.layoutItemOutlook.Control = this.chkAddToOutlook;
            this.layoutItemOutlook.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOutlook.Name = "layoutItemOutlook";
            this.layoutItemOutlook.Size = new System.Drawing.Size(345, 32);
            this.layoutItemOutlook.TextVisible = false;
            // 
            // layoutItemSMS
            // 
            this.layoutItemSMS.Control = this.chkSMS;
            this.layoutItemSMS.Location = new System.Drawing.Point(0, 32);
            this.layoutItemSMS.Name = "layoutItemSMS";
            this.layoutItemSMS.Size = new System.Drawing.Size(345, 32);
            this.layoutItemSMS.TextVisible = false;
            // 
            // layoutItemMailingList
            // 
            this.layoutItemMailingList.Control = this.chkMailingList;
            this.layoutItemMailingList.Location = new System.Drawing.Point(0, 64);
            this.layoutItemMailingList.Name = "layoutItemMailingList";
            this.layoutItemMailingList.Size = new System.Drawing.Size(345, 32);
            this.layoutItemMailingList.TextVisible = false;
            // 
            // layoutItemOFDAContact
            // 
            this.layoutItemOFDAContact.Control = this.chkOFDAContact;
            this.layoutItemOFDAContact.Location = new System.Drawing.Point(0, 96);
            this.layoutItemOFDAContact.Name = "layoutItemOFDAContact";
            this.layoutItemOFDAContact.Size = new System.Drawing.Size(345, 32);
            this.layoutItemOFDAContact.TextVisible = false;
            // 
            // layoutGroupGrids
            // 
            this.layoutGroupGrids.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupGrids.CaptionImageOptions.SvgImage")));
            this.layoutGroupGrids.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(18, 18);
            this.layoutGroupGrids.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnRefresh", -1)});
            this.layoutGroupGrids.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupGrids.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrids});
            this.layoutGroupGrids.Location = new System.Drawing.Point(0, 829);
            this.layoutGroupGrids.Name = "layoutGroupGrids";
            this.layoutGroupGrids.Size = new System.Drawing.Size(1920, 442);
            this.layoutGroupGrids.Text = "Follow Ups && Notes";
            this.layoutGroupGrids.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupGrids_CustomButtonClick);
            // 
            // layoutItemGrids
            // 
            this.layoutItemGrids.Control = this.tabControlGrids;
            this.layoutItemGrids.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrids.Name = "layoutItemGrids";
            this.layoutItemGrids.Size = new System.Drawing.Size(1896, 384);
            this.layoutItemGrids.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(1223, 434);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(355, 366);
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(1205, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(18, 800);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 800);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(1920, 1);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(1596, 434);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(324, 366);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(1578, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 800);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 801);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 28);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 28);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1920, 28);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // openPicFromFile
            // 
            this.openPicFromFile.FileName = "Picture";
            this.openPicFromFile.Title = "Select a Picture";
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(0, 0);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.layoutControlContactInfo);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1928, 1279);
            this.pnlMain.TabIndex = 420;
            // 
            // ContactInformation
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this._FlyoutPanel1);
            this.Name = "ContactInformation";
            this.Size = new System.Drawing.Size(1928, 1279);
            this.Load += new System.EventHandler(this.ContactInformation_Load);
            ((System.ComponentModel.ISupportInitialize)(this._FlyoutPanel1)).EndInit();
            this._FlyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._FlyoutPanelControl1)).EndInit();
            this._FlyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._LayoutControlSave)).EndInit();
            this._LayoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._LayoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContactInfo)).EndInit();
            this.layoutControlContactInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlGrids)).EndInit();
            this.tabControlGrids.ResumeLayout(false);
            this.tabFollowUps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUps.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUps.SplitContainer.Panel2)).EndInit();
            this.gridTemplateFollowUps.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUps.SplitContainer)).EndInit();
            this.gridTemplateFollowUps.SplitContainer.ResumeLayout(false);
            this.gridTemplateFollowUps.ResumeLayout(false);
            this.gridTemplateFollowUps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContactInfoFollowUps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContactInfoFollowUps)).EndInit();
            this.tabNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateNotes.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateNotes.SplitContainer.Panel2)).EndInit();
            this.gridTemplateNotes.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateNotes.SplitContainer)).EndInit();
            this.gridTemplateNotes.SplitContainer.ResumeLayout(false);
            this.gridTemplateNotes.ResumeLayout(false);
            this.gridTemplateNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContactInfoNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContactInfoNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoteGridPublic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoteGridPopUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peContactPic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMContactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddToOutlook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMailingList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOFDAContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuffix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNickname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcctID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailstop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnniversary.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnniversary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalutation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMainInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBaseInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalutation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOtherPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWorkEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOtherEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMailstop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAcctID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBirthdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNickname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAnniversary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAdditional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOutlook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMailingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOFDAContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGrids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
