#region Using directives
using DevExpress.XtraLayout;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
#endregion

namespace evneNix
{
public partial class frmNewUserWizard : DevExpress.XtraEditors.XtraForm
{
    #region Constructors

    public frmNewUserWizard(Users.UserGrid parent)
    {
        InitializeComponent();
        LoadForm();
        userGrid = parent;
    }

    #endregion

    #region Class-level Declarations

    int NewUserID;  
    DevExpress.XtraWizard.WizardControl NewUserControl;
    DevExpress.XtraWizard.WizardPage _pnlUserInfo;
    DevExpress.XtraWizard.CompletionWizardPage _lblStartupWindows;
    DevExpress.XtraEditors.TextEdit _txtFullName;
    DevExpress.XtraEditors.TextEdit _txtEmail;
    DevExpress.XtraEditors.TextEdit _txtPhone;
    DevExpress.XtraEditors.TextEdit _txtUsername;
    DevExpress.XtraEditors.CheckEdit _chkSalesperson;
    DevExpress.XtraEditors.TimeEdit _timeLogout;
    DevExpress.XtraEditors.TimeEdit _timeLogin;
    DevExpress.XtraWizard.WizardPage _pnlManagerRights;
    DevExpress.XtraWizard.WizardPage _pnlGroups;
    DevExpress.XtraEditors.LookUpEdit _cboMobileCarrier;
    DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    DevExpress.XtraEditors.LookUpEdit _cboCorpDiv;
    DevExpress.XtraEditors.LookUpEdit _cboDocSecurity;
    DevExpress.XtraEditors.LookUpEdit _cboSalesDivision;
    DevExpress.XtraEditors.LookUpEdit _cboRights;
    DevExpress.XtraEditors.ButtonEdit _txtPassword;
    DevExpress.XtraEditors.ButtonEdit _txtConfirmPassword;
    DevExpress.XtraEditors.CheckEdit _chkInstaller;
    DevExpress.XtraEditors.LookUpEdit _cboSub;
    DevExpress.XtraEditors.CheckEdit _chkSub;
    private LayoutControl layoutControlUserWizard;
    private LayoutControlGroup Root;
    private LayoutControlItem layoutItemFullName;
    private LayoutControlItem layoutItemUserName;
    private LayoutControlItem layoutItemPassword;
    private LayoutControlItem layoutItemConfirmPassword;
    private LayoutControlItem layoutItemEmail;
    private LayoutControlItem layoutItemPhone;
    private LayoutControlItem layoutItemCarrier;
    private LayoutControlItem layoutItemCorporateDivision;
    private LayoutControlItem layoutItemRightsProfile;
    private LayoutControlItem layoutItemDocSecurity;
    private LayoutControlItem layoutItemLoginStart;
    private LayoutControlItem layoutItemLoginEnd;
    private LayoutControlItem layoutItemInstaller;
    private LayoutControlItem layoutItemSalesperson;
    private LayoutControlItem layoutItemSubContractor;
    private LayoutControlItem layoutItemSub;
    private LayoutControlItem layoutItemSalesDivision;
    private EmptySpaceItem emptySpaceItem2;
    private EmptySpaceItem emptySpaceItem5;
    private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    private Grid_Template.GridTemplateControl gridTemplateUserGroupSetup;
    private DevExpress.XtraGrid.GridControl gridUserGroupSetup;
    private DevExpress.XtraGrid.Views.Grid.GridView viewUserGroupSetup;
    private DevExpress.XtraGrid.Columns.GridColumn colUserGroupID;
    private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
    private DevExpress.XtraGrid.Columns.GridColumn colGroupMember;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGroupMember;
    private Grid_Template.GridTemplateControl gridTemplateStartupWIndowSetup;
    private DevExpress.XtraGrid.GridControl gridStartupWindowSetup;
    private DevExpress.XtraGrid.Views.Grid.GridView viewStartupWindowSetup;
    private DevExpress.XtraGrid.Columns.GridColumn colShortWindowName;
    private DevExpress.XtraGrid.Columns.GridColumn colOpenOnStart;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkOpenOnStart;
    private DevExpress.XtraGrid.Columns.GridColumn colPriority;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtWindowPriority;
    private DevExpress.XtraGrid.Columns.GridColumn colWindowName;
    private Grid_Template.GridTemplateControl gridTemplateManagerRightSetup;
    private DevExpress.XtraGrid.GridControl gridManagerRightSetup;
    private DevExpress.XtraGrid.Views.Grid.GridView viewManagerRightSetup;
    private DevExpress.XtraGrid.Columns.GridColumn colSalesperson;
    private DevExpress.XtraGrid.Columns.GridColumn colManages;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkManage;
    private DevExpress.XtraGrid.Columns.GridColumn colRecSalesAlerts;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSalesAlerts;
    private DevExpress.XtraGrid.Columns.GridColumn colPerformActions;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPerformActions;
    private DevExpress.XtraGrid.Columns.GridColumn colOpenActions;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkOpenActions;
    private DevExpress.XtraEditors.PictureEdit picLogo;
    private DevExpress.XtraEditors.LookUpEdit cboLogos;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemLogos;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemLogoImage;
    private DevExpress.XtraEditors.CheckEdit _chkUseMFA;
    private LayoutControlItem layoutItemUseMFA;
    private DevExpress.XtraScheduler.UI.TimeZoneEdit timeZoneEdit1;
    private LayoutControlItem layoutControlItem2;
    private DevExpress.XtraEditors.CheckEdit _chkKioskAdmin;
    private LayoutControlItem layoutItemKioskAdmin;
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region 'Dispose()

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewUserWizard));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.NewUserControl = new DevExpress.XtraWizard.WizardControl();
            this._pnlUserInfo = new DevExpress.XtraWizard.WizardPage();
            this.layoutControlUserWizard = new DevExpress.XtraLayout.LayoutControl();
            this._chkKioskAdmin = new DevExpress.XtraEditors.CheckEdit();
            this.timeZoneEdit1 = new DevExpress.XtraScheduler.UI.TimeZoneEdit();
            this._chkUseMFA = new DevExpress.XtraEditors.CheckEdit();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.cboLogos = new DevExpress.XtraEditors.LookUpEdit();
            this._cboSalesDivision = new DevExpress.XtraEditors.LookUpEdit();
            this._cboSub = new DevExpress.XtraEditors.LookUpEdit();
            this._chkSub = new DevExpress.XtraEditors.CheckEdit();
            this._txtFullName = new DevExpress.XtraEditors.TextEdit();
            this._chkInstaller = new DevExpress.XtraEditors.CheckEdit();
            this._txtUsername = new DevExpress.XtraEditors.TextEdit();
            this._chkSalesperson = new DevExpress.XtraEditors.CheckEdit();
            this._cboDocSecurity = new DevExpress.XtraEditors.LookUpEdit();
            this._cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this._txtPassword = new DevExpress.XtraEditors.ButtonEdit();
            this._cboRights = new DevExpress.XtraEditors.LookUpEdit();
            this._timeLogout = new DevExpress.XtraEditors.TimeEdit();
            this._txtConfirmPassword = new DevExpress.XtraEditors.ButtonEdit();
            this._timeLogin = new DevExpress.XtraEditors.TimeEdit();
            this._txtEmail = new DevExpress.XtraEditors.TextEdit();
            this._txtPhone = new DevExpress.XtraEditors.TextEdit();
            this._cboMobileCarrier = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemFullName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemConfirmPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCorporateDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRightsProfile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDocSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoginStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoginEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInstaller = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSubContractor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSub = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSalesDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemLogos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLogoImage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCarrier = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemUseMFA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemKioskAdmin = new DevExpress.XtraLayout.LayoutControlItem();
            this._lblStartupWindows = new DevExpress.XtraWizard.CompletionWizardPage();
            this.gridTemplateStartupWIndowSetup = new evneNix.Grid_Template.GridTemplateControl();
            this.gridStartupWindowSetup = new DevExpress.XtraGrid.GridControl();
            this.viewStartupWindowSetup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShortWindowName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenOnStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkOpenOnStart = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtWindowPriority = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colWindowName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._pnlManagerRights = new DevExpress.XtraWizard.WizardPage();
            this.gridTemplateManagerRightSetup = new evneNix.Grid_Template.GridTemplateControl();
            this.gridManagerRightSetup = new DevExpress.XtraGrid.GridControl();
            this.viewManagerRightSetup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManages = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkManage = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRecSalesAlerts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSalesAlerts = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPerformActions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPerformActions = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colOpenActions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkOpenActions = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this._pnlGroups = new DevExpress.XtraWizard.WizardPage();
            this.gridTemplateUserGroupSetup = new evneNix.Grid_Template.GridTemplateControl();
            this.gridUserGroupSetup = new DevExpress.XtraGrid.GridControl();
            this.viewUserGroupSetup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupMember = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGroupMember = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.NewUserControl)).BeginInit();
            this.NewUserControl.SuspendLayout();
            this._pnlUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserWizard)).BeginInit();
            this.layoutControlUserWizard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkKioskAdmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeZoneEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseMFA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLogos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboSalesDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkInstaller.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkSalesperson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboDocSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeLogout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtConfirmPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMobileCarrier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfirmPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRightsProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoginStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoginEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubContractor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogoImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseMFA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemKioskAdmin)).BeginInit();
            this._lblStartupWindows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateStartupWIndowSetup.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateStartupWIndowSetup.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateStartupWIndowSetup.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateStartupWIndowSetup.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateStartupWIndowSetup.SplitContainer.SuspendLayout();
            this.gridTemplateStartupWIndowSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStartupWindowSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStartupWindowSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWindowPriority)).BeginInit();
            this._pnlManagerRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateManagerRightSetup.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateManagerRightSetup.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateManagerRightSetup.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateManagerRightSetup.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateManagerRightSetup.SplitContainer.SuspendLayout();
            this.gridTemplateManagerRightSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridManagerRightSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewManagerRightSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSalesAlerts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPerformActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenActions)).BeginInit();
            this._pnlGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUserGroupSetup.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUserGroupSetup.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUserGroupSetup.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateUserGroupSetup.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateUserGroupSetup.SplitContainer.SuspendLayout();
            this.gridTemplateUserGroupSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserGroupSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUserGroupSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // NewUserControl
            // 
            this.NewUserControl.Controls.Add(this._pnlUserInfo);
            this.NewUserControl.Controls.Add(this._lblStartupWindows);
            this.NewUserControl.Controls.Add(this._pnlManagerRights);
            this.NewUserControl.Controls.Add(this._pnlGroups);
            this.NewUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewUserControl.HelpText = " New User Checklist ";
            this.NewUserControl.HelpVisible = true;
            this.NewUserControl.ImageOptions.ImageWidth = 346;
            this.NewUserControl.Margin = new System.Windows.Forms.Padding(6);
            this.NewUserControl.MinimumSize = new System.Drawing.Size(234, 228);
            this.NewUserControl.Name = "NewUserControl";
            this.NewUserControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this._pnlUserInfo,
            this._pnlManagerRights,
            this._pnlGroups,
            this._lblStartupWindows});
            this.NewUserControl.Size = new System.Drawing.Size(1272, 764);
            this.NewUserControl.Text = "New User Wizard";
            this.NewUserControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.NewUserControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.NewUserControl_CancelClick);
            this.NewUserControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.NewUserControl_FinishClick);
            this.NewUserControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.NewUserControl_NextClick_1);
            this.NewUserControl.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(this.NewUserControl_HelpClick);
            // 
            // _pnlUserInfo
            // 
            this._pnlUserInfo.AccessibleDescription = "";
            this._pnlUserInfo.Controls.Add(this.layoutControlUserWizard);
            this._pnlUserInfo.DescriptionText = "Please fill in the new user informatin below";
            this._pnlUserInfo.Margin = new System.Windows.Forms.Padding(6);
            this._pnlUserInfo.Name = "_pnlUserInfo";
            this._pnlUserInfo.Size = new System.Drawing.Size(1182, 515);
            this._pnlUserInfo.Tag = "";
            this._pnlUserInfo.Text = "User Information";
            // 
            // layoutControlUserWizard
            // 
            this.layoutControlUserWizard.Controls.Add(this._chkKioskAdmin);
            this.layoutControlUserWizard.Controls.Add(this.timeZoneEdit1);
            this.layoutControlUserWizard.Controls.Add(this._chkUseMFA);
            this.layoutControlUserWizard.Controls.Add(this.picLogo);
            this.layoutControlUserWizard.Controls.Add(this.cboLogos);
            this.layoutControlUserWizard.Controls.Add(this._cboSalesDivision);
            this.layoutControlUserWizard.Controls.Add(this._cboSub);
            this.layoutControlUserWizard.Controls.Add(this._chkSub);
            this.layoutControlUserWizard.Controls.Add(this._txtFullName);
            this.layoutControlUserWizard.Controls.Add(this._chkInstaller);
            this.layoutControlUserWizard.Controls.Add(this._txtUsername);
            this.layoutControlUserWizard.Controls.Add(this._chkSalesperson);
            this.layoutControlUserWizard.Controls.Add(this._cboDocSecurity);
            this.layoutControlUserWizard.Controls.Add(this._cboCorpDiv);
            this.layoutControlUserWizard.Controls.Add(this._txtPassword);
            this.layoutControlUserWizard.Controls.Add(this._cboRights);
            this.layoutControlUserWizard.Controls.Add(this._timeLogout);
            this.layoutControlUserWizard.Controls.Add(this._txtConfirmPassword);
            this.layoutControlUserWizard.Controls.Add(this._timeLogin);
            this.layoutControlUserWizard.Controls.Add(this._txtEmail);
            this.layoutControlUserWizard.Controls.Add(this._txtPhone);
            this.layoutControlUserWizard.Controls.Add(this._cboMobileCarrier);
            this.layoutControlUserWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlUserWizard.Location = new System.Drawing.Point(0, 0);
            this.layoutControlUserWizard.Margin = new System.Windows.Forms.Padding(6);
            this.layoutControlUserWizard.Name = "layoutControlUserWizard";
            this.layoutControlUserWizard.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControlUserWizard.Root = this.Root;
            this.layoutControlUserWizard.Size = new System.Drawing.Size(1182, 515);
            this.layoutControlUserWizard.TabIndex = 32;
            this.layoutControlUserWizard.Text = "layoutControl1";
            // 
            // _chkKioskAdmin
            // 
            this._chkKioskAdmin.Location = new System.Drawing.Point(608, 115);
            this._chkKioskAdmin.Name = "_chkKioskAdmin";
            this._chkKioskAdmin.Properties.Caption = "This User is a Kiosk Admin";
            this._chkKioskAdmin.Size = new System.Drawing.Size(563, 28);
            this._chkKioskAdmin.StyleController = this.layoutControlUserWizard;
            this._chkKioskAdmin.TabIndex = 35;
            this._chkKioskAdmin.CheckedChanged += new System.EventHandler(this.chkKioskAdmin_CheckedChanged);
            // 
            // timeZoneEdit1
            // 
            this.timeZoneEdit1.Location = new System.Drawing.Point(790, 47);
            this.timeZoneEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.timeZoneEdit1.Name = "timeZoneEdit1";
            this.timeZoneEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeZoneEdit1.Size = new System.Drawing.Size(381, 32);
            this.timeZoneEdit1.StyleController = this.layoutControlUserWizard;
            this.timeZoneEdit1.TabIndex = 34;
            // 
            // _chkUseMFA
            // 
            this._chkUseMFA.Location = new System.Drawing.Point(608, 83);
            this._chkUseMFA.Margin = new System.Windows.Forms.Padding(5);
            this._chkUseMFA.Name = "_chkUseMFA";
            this._chkUseMFA.Properties.Caption = "Enable Multi-Factor Authentication";
            this._chkUseMFA.Size = new System.Drawing.Size(563, 28);
            this._chkUseMFA.StyleController = this.layoutControlUserWizard;
            this._chkUseMFA.TabIndex = 33;

            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(608, 351);
            this.picLogo.Margin = new System.Windows.Forms.Padding(6);
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLogo.Size = new System.Drawing.Size(563, 95);
            this.picLogo.StyleController = this.layoutControlUserWizard;
            this.picLogo.TabIndex = 31;
            // 
            // cboLogos
            // 
            this.cboLogos.Location = new System.Drawing.Point(790, 315);
            this.cboLogos.Margin = new System.Windows.Forms.Padding(6);
            this.cboLogos.Name = "cboLogos";
            this.cboLogos.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboLogos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLogos.Properties.NullText = "";
            this.cboLogos.Size = new System.Drawing.Size(381, 32);
            this.cboLogos.StyleController = this.layoutControlUserWizard;
            this.cboLogos.TabIndex = 30;
            this.cboLogos.EditValueChanged += new System.EventHandler(this.cboLogos_EditValueChanged);
            // 
            // _cboSalesDivision
            // 
            this._cboSalesDivision.EditValue = "";
            this._cboSalesDivision.Location = new System.Drawing.Point(790, 279);
            this._cboSalesDivision.Margin = new System.Windows.Forms.Padding(6);
            this._cboSalesDivision.Name = "_cboSalesDivision";
            this._cboSalesDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboSalesDivision.Properties.NullText = "";
            this._cboSalesDivision.Size = new System.Drawing.Size(381, 32);
            this._cboSalesDivision.StyleController = this.layoutControlUserWizard;
            this._cboSalesDivision.TabIndex = 11;
            this._cboSalesDivision.Visible = false;
            // 
            // _cboSub
            // 
            this._cboSub.EditValue = "";
            this._cboSub.Location = new System.Drawing.Point(790, 243);
            this._cboSub.Margin = new System.Windows.Forms.Padding(6);
            this._cboSub.Name = "_cboSub";
            this._cboSub.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboSub.Properties.NullText = "";
            this._cboSub.Size = new System.Drawing.Size(381, 32);
            this._cboSub.StyleController = this.layoutControlUserWizard;
            this._cboSub.TabIndex = 29;
            this._cboSub.Visible = false;
            // 
            // _chkSub
            // 
            this._chkSub.Location = new System.Drawing.Point(608, 211);
            this._chkSub.Margin = new System.Windows.Forms.Padding(6);
            this._chkSub.Name = "_chkSub";
            this._chkSub.Properties.Caption = "This User is a Subcontractor";
            this._chkSub.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkSub.Size = new System.Drawing.Size(563, 28);
            this._chkSub.StyleController = this.layoutControlUserWizard;
            this._chkSub.TabIndex = 28;
            this._chkSub.CheckedChanged += new System.EventHandler(this._chkSub_CheckedChanged);
            // 
            // _txtFullName
            // 
            this._txtFullName.Location = new System.Drawing.Point(193, 11);
            this._txtFullName.Margin = new System.Windows.Forms.Padding(6);
            this._txtFullName.Name = "_txtFullName";
            this._txtFullName.Size = new System.Drawing.Size(398, 32);
            this._txtFullName.StyleController = this.layoutControlUserWizard;
            this._txtFullName.TabIndex = 0;
            this._txtFullName.Tag = "";
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this._txtFullName, conditionValidationRule1);
            // 
            // _chkInstaller
            // 
            this._chkInstaller.Location = new System.Drawing.Point(608, 147);
            this._chkInstaller.Margin = new System.Windows.Forms.Padding(6);
            this._chkInstaller.Name = "_chkInstaller";
            this._chkInstaller.Properties.Caption = "This User is an Installer";
            this._chkInstaller.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkInstaller.Size = new System.Drawing.Size(563, 28);
            this._chkInstaller.StyleController = this.layoutControlUserWizard;
            this._chkInstaller.TabIndex = 27;
            this._chkInstaller.EditValueChanged += new System.EventHandler(this._chkInstaller_CheckedChanged);
            // 
            // _txtUsername
            // 
            this._txtUsername.Location = new System.Drawing.Point(193, 47);
            this._txtUsername.Margin = new System.Windows.Forms.Padding(6);
            this._txtUsername.Name = "_txtUsername";
            this._txtUsername.Size = new System.Drawing.Size(398, 32);
            this._txtUsername.StyleController = this.layoutControlUserWizard;
            this._txtUsername.TabIndex = 1;
            this._txtUsername.Tag = "";
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this._txtUsername, conditionValidationRule2);
            // 
            // _chkSalesperson
            // 
            this._chkSalesperson.Location = new System.Drawing.Point(608, 179);
            this._chkSalesperson.Margin = new System.Windows.Forms.Padding(6);
            this._chkSalesperson.Name = "_chkSalesperson";
            this._chkSalesperson.Properties.Caption = "This User is a Salesperson";
            this._chkSalesperson.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkSalesperson.Size = new System.Drawing.Size(563, 28);
            this._chkSalesperson.StyleController = this.layoutControlUserWizard;
            this._chkSalesperson.TabIndex = 10;
            this._chkSalesperson.CheckStateChanged += new System.EventHandler(this._chkSalesperson_CheckedChanged);
            // 
            // _cboDocSecurity
            // 
            this._cboDocSecurity.EditValue = "";
            this._cboDocSecurity.Location = new System.Drawing.Point(193, 335);
            this._cboDocSecurity.Margin = new System.Windows.Forms.Padding(6);
            this._cboDocSecurity.Name = "_cboDocSecurity";
            this._cboDocSecurity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboDocSecurity.Properties.NullText = "";
            this._cboDocSecurity.Size = new System.Drawing.Size(398, 32);
            this._cboDocSecurity.StyleController = this.layoutControlUserWizard;
            this._cboDocSecurity.TabIndex = 9;
            // 
            // _cboCorpDiv
            // 
            this._cboCorpDiv.EditValue = "";
            this._cboCorpDiv.Location = new System.Drawing.Point(193, 263);
            this._cboCorpDiv.Margin = new System.Windows.Forms.Padding(6);
            this._cboCorpDiv.Name = "_cboCorpDiv";
            this._cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboCorpDiv.Properties.NullText = "";
            this._cboCorpDiv.Size = new System.Drawing.Size(398, 32);
            this._cboCorpDiv.StyleController = this.layoutControlUserWizard;
            this._cboCorpDiv.TabIndex = 7;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Please select a Corporate Division";
            this.dxValidationProvider1.SetValidationRule(this._cboCorpDiv, conditionValidationRule3);
            this._cboCorpDiv.EditValueChanged += new System.EventHandler(this._cboCorpDiv_EditValueChanged);
            // 
            // _txtPassword
            // 
            this._txtPassword.Location = new System.Drawing.Point(193, 83);
            this._txtPassword.Margin = new System.Windows.Forms.Padding(6);
            this._txtPassword.Name = "_txtPassword";
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.Default;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(12, 12);
            this._txtPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this._txtPassword.Properties.PasswordChar = '*';
            this._txtPassword.Size = new System.Drawing.Size(398, 32);
            this._txtPassword.StyleController = this.layoutControlUserWizard;
            this._txtPassword.TabIndex = 2;
            this._txtPassword.Tag = "";
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this._txtPassword, conditionValidationRule4);
            this._txtPassword.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this._txtPassword_ButtonClick);
            // 
            // _cboRights
            // 
            this._cboRights.EditValue = "";
            this._cboRights.Location = new System.Drawing.Point(193, 299);
            this._cboRights.Margin = new System.Windows.Forms.Padding(6);
            this._cboRights.Name = "_cboRights";
            this._cboRights.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboRights.Properties.NullText = "";
            this._cboRights.Size = new System.Drawing.Size(398, 32);
            this._cboRights.StyleController = this.layoutControlUserWizard;
            this._cboRights.TabIndex = 8;
            // 
            // _timeLogout
            // 
            this._timeLogout.EditValue = new System.DateTime(9999, 12, 31, 23, 59, 0, 0);
            this._timeLogout.Location = new System.Drawing.Point(992, 11);
            this._timeLogout.Margin = new System.Windows.Forms.Padding(6);
            this._timeLogout.Name = "_timeLogout";
            this._timeLogout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._timeLogout.Size = new System.Drawing.Size(179, 32);
            this._timeLogout.StyleController = this.layoutControlUserWizard;
            this._timeLogout.TabIndex = 18;
            // 
            // _txtConfirmPassword
            // 
            this._txtConfirmPassword.Location = new System.Drawing.Point(193, 119);
            this._txtConfirmPassword.Margin = new System.Windows.Forms.Padding(6);
            this._txtConfirmPassword.Name = "_txtConfirmPassword";
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(12, 12);
            this._txtConfirmPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this._txtConfirmPassword.Properties.PasswordChar = '*';
            this._txtConfirmPassword.Size = new System.Drawing.Size(398, 32);
            this._txtConfirmPassword.StyleController = this.layoutControlUserWizard;
            this._txtConfirmPassword.TabIndex = 3;
            this._txtConfirmPassword.Tag = "";
            this._txtConfirmPassword.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this._txtConfirmPassword_ButtonClick);
            // 
            // _timeLogin
            // 
            this._timeLogin.EditValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this._timeLogin.Location = new System.Drawing.Point(790, 11);
            this._timeLogin.Margin = new System.Windows.Forms.Padding(6);
            this._timeLogin.Name = "_timeLogin";
            this._timeLogin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._timeLogin.Size = new System.Drawing.Size(198, 32);
            this._timeLogin.StyleController = this.layoutControlUserWizard;
            this._timeLogin.TabIndex = 17;
            // 
            // _txtEmail
            // 
            this._txtEmail.Location = new System.Drawing.Point(193, 155);
            this._txtEmail.Margin = new System.Windows.Forms.Padding(6);
            this._txtEmail.Name = "_txtEmail";
            this._txtEmail.Size = new System.Drawing.Size(398, 32);
            this._txtEmail.StyleController = this.layoutControlUserWizard;
            this._txtEmail.TabIndex = 4;
            this._txtEmail.Tag = "";
            this._txtEmail.Leave += new System.EventHandler(this._txtEmail_Leave);
            // 
            // _txtPhone
            // 
            this._txtPhone.Location = new System.Drawing.Point(193, 191);
            this._txtPhone.Margin = new System.Windows.Forms.Padding(6);
            this._txtPhone.Name = "_txtPhone";
            this._txtPhone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this._txtPhone.Properties.MaskSettings.Set("mask", "(000) 000-0000");
            this._txtPhone.Properties.MaskSettings.Set("saveLiterals", false);
            this._txtPhone.Size = new System.Drawing.Size(398, 32);
            this._txtPhone.StyleController = this.layoutControlUserWizard;
            this._txtPhone.TabIndex = 5;
            this._txtPhone.Tag = "";
            // 
            // _cboMobileCarrier
            // 
            this._cboMobileCarrier.EditValue = "";
            this._cboMobileCarrier.Location = new System.Drawing.Point(193, 227);
            this._cboMobileCarrier.Margin = new System.Windows.Forms.Padding(6);
            this._cboMobileCarrier.Name = "_cboMobileCarrier";
            this._cboMobileCarrier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboMobileCarrier.Properties.NullText = "";
            this._cboMobileCarrier.Size = new System.Drawing.Size(398, 32);
            this._cboMobileCarrier.StyleController = this.layoutControlUserWizard;
            this._cboMobileCarrier.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemFullName,
            this.layoutItemUserName,
            this.layoutItemPassword,
            this.layoutItemConfirmPassword,
            this.layoutItemEmail,
            this.layoutItemCorporateDivision,
            this.layoutItemRightsProfile,
            this.layoutItemDocSecurity,
            this.layoutItemLoginStart,
            this.layoutItemLoginEnd,
            this.layoutItemInstaller,
            this.layoutItemSalesperson,
            this.layoutItemSubContractor,
            this.layoutItemSub,
            this.layoutItemSalesDivision,
            this.emptySpaceItem2,
            this.layoutItemLogos,
            this.layoutItemLogoImage,
            this.layoutItemCarrier,
            this.layoutItemPhone,
            this.emptySpaceItem5,
            this.layoutItemUseMFA,
            this.layoutControlItem2,
            this.layoutItemKioskAdmin});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1182, 515);
            this.Root.TextVisible = false;
            // 
            // layoutItemFullName
            // 
            this.layoutItemFullName.Control = this._txtFullName;
            this.layoutItemFullName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemFullName.Name = "layoutItemFullName";
            this.layoutItemFullName.Size = new System.Drawing.Size(584, 36);
            this.layoutItemFullName.Text = "Full Name";
            this.layoutItemFullName.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemUserName
            // 
            this.layoutItemUserName.Control = this._txtUsername;
            this.layoutItemUserName.Location = new System.Drawing.Point(0, 36);
            this.layoutItemUserName.Name = "layoutItemUserName";
            this.layoutItemUserName.Size = new System.Drawing.Size(584, 36);
            this.layoutItemUserName.Text = "User Name";
            this.layoutItemUserName.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemPassword
            // 
            this.layoutItemPassword.Control = this._txtPassword;
            this.layoutItemPassword.Location = new System.Drawing.Point(0, 72);
            this.layoutItemPassword.Name = "layoutItemPassword";
            this.layoutItemPassword.Size = new System.Drawing.Size(584, 36);
            this.layoutItemPassword.Text = "Password";
            this.layoutItemPassword.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemConfirmPassword
            // 
            this.layoutItemConfirmPassword.Control = this._txtConfirmPassword;
            this.layoutItemConfirmPassword.Location = new System.Drawing.Point(0, 108);
            this.layoutItemConfirmPassword.Name = "layoutItemConfirmPassword";
            this.layoutItemConfirmPassword.Size = new System.Drawing.Size(584, 36);
            this.layoutItemConfirmPassword.Text = "Confirm Password";
            this.layoutItemConfirmPassword.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemEmail
            // 
            this.layoutItemEmail.Control = this._txtEmail;
            this.layoutItemEmail.Location = new System.Drawing.Point(0, 144);
            this.layoutItemEmail.Name = "layoutItemEmail";
            this.layoutItemEmail.Size = new System.Drawing.Size(584, 36);
            this.layoutItemEmail.Text = "Email";
            this.layoutItemEmail.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemCorporateDivision
            // 
            this.layoutItemCorporateDivision.Control = this._cboCorpDiv;
            this.layoutItemCorporateDivision.CustomizationFormText = "Corporate Division";
            this.layoutItemCorporateDivision.Location = new System.Drawing.Point(0, 252);
            this.layoutItemCorporateDivision.Name = "layoutItemCorporateDivision";
            this.layoutItemCorporateDivision.Size = new System.Drawing.Size(584, 36);
            this.layoutItemCorporateDivision.Text = "Corporate Division";
            this.layoutItemCorporateDivision.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemRightsProfile
            // 
            this.layoutItemRightsProfile.Control = this._cboRights;
            this.layoutItemRightsProfile.Location = new System.Drawing.Point(0, 288);
            this.layoutItemRightsProfile.Name = "layoutItemRightsProfile";
            this.layoutItemRightsProfile.Size = new System.Drawing.Size(584, 36);
            this.layoutItemRightsProfile.Text = "Rights Profile";
            this.layoutItemRightsProfile.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemDocSecurity
            // 
            this.layoutItemDocSecurity.Control = this._cboDocSecurity;
            this.layoutItemDocSecurity.Location = new System.Drawing.Point(0, 324);
            this.layoutItemDocSecurity.Name = "layoutItemDocSecurity";
            this.layoutItemDocSecurity.Size = new System.Drawing.Size(584, 173);
            this.layoutItemDocSecurity.Text = "Doc Security Level";
            this.layoutItemDocSecurity.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemLoginStart
            // 
            this.layoutItemLoginStart.Control = this._timeLogin;
            this.layoutItemLoginStart.Location = new System.Drawing.Point(597, 0);
            this.layoutItemLoginStart.Name = "layoutItemLoginStart";
            this.layoutItemLoginStart.Size = new System.Drawing.Size(384, 36);
            this.layoutItemLoginStart.Text = "Login Between";
            this.layoutItemLoginStart.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemLoginEnd
            // 
            this.layoutItemLoginEnd.Control = this._timeLogout;
            this.layoutItemLoginEnd.Location = new System.Drawing.Point(981, 0);
            this.layoutItemLoginEnd.Name = "layoutItemLoginEnd";
            this.layoutItemLoginEnd.Size = new System.Drawing.Size(183, 36);
            this.layoutItemLoginEnd.TextVisible = false;
            // 
            // layoutItemInstaller
            // 
            this.layoutItemInstaller.Control = this._chkInstaller;
            this.layoutItemInstaller.Location = new System.Drawing.Point(597, 136);
            this.layoutItemInstaller.Name = "layoutItemInstaller";
            this.layoutItemInstaller.Size = new System.Drawing.Size(567, 32);
            this.layoutItemInstaller.TextVisible = false;
            // 
            // layoutItemSalesperson
            // 
            this.layoutItemSalesperson.Control = this._chkSalesperson;
            this.layoutItemSalesperson.Location = new System.Drawing.Point(597, 168);
            this.layoutItemSalesperson.Name = "layoutItemSalesperson";
            this.layoutItemSalesperson.Size = new System.Drawing.Size(567, 32);
            this.layoutItemSalesperson.TextVisible = false;
            // 
            // layoutItemSubContractor
            // 
            this.layoutItemSubContractor.Control = this._chkSub;
            this.layoutItemSubContractor.Location = new System.Drawing.Point(597, 200);
            this.layoutItemSubContractor.Name = "layoutItemSubContractor";
            this.layoutItemSubContractor.Size = new System.Drawing.Size(567, 32);
            this.layoutItemSubContractor.TextVisible = false;
            // 
            // layoutItemSub
            // 
            this.layoutItemSub.Control = this._cboSub;
            this.layoutItemSub.Location = new System.Drawing.Point(597, 232);
            this.layoutItemSub.Name = "layoutItemSub";
            this.layoutItemSub.Size = new System.Drawing.Size(567, 36);
            this.layoutItemSub.Text = "Subcontractor Company";
            this.layoutItemSub.TextSize = new System.Drawing.Size(170, 19);
            this.layoutItemSub.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemSalesDivision
            // 
            this.layoutItemSalesDivision.Control = this._cboSalesDivision;
            this.layoutItemSalesDivision.Location = new System.Drawing.Point(597, 268);
            this.layoutItemSalesDivision.Name = "layoutItemSalesDivision";
            this.layoutItemSalesDivision.Size = new System.Drawing.Size(567, 36);
            this.layoutItemSalesDivision.Text = "Sales Division";
            this.layoutItemSalesDivision.TextSize = new System.Drawing.Size(170, 19);
            this.layoutItemSalesDivision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(597, 439);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(567, 58);
            // 
            // layoutItemLogos
            // 
            this.layoutItemLogos.Control = this.cboLogos;
            this.layoutItemLogos.Location = new System.Drawing.Point(597, 304);
            this.layoutItemLogos.Name = "layoutItemLogos";
            this.layoutItemLogos.Size = new System.Drawing.Size(567, 36);
            this.layoutItemLogos.Text = "Default Report Logo";
            this.layoutItemLogos.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemLogoImage
            // 
            this.layoutItemLogoImage.Control = this.picLogo;
            this.layoutItemLogoImage.Location = new System.Drawing.Point(597, 340);
            this.layoutItemLogoImage.Name = "layoutItemLogoImage";
            this.layoutItemLogoImage.Size = new System.Drawing.Size(567, 99);
            this.layoutItemLogoImage.TextVisible = false;
            this.layoutItemLogoImage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemCarrier
            // 
            this.layoutItemCarrier.Control = this._cboMobileCarrier;
            this.layoutItemCarrier.CustomizationFormText = "Carrier";
            this.layoutItemCarrier.Location = new System.Drawing.Point(0, 216);
            this.layoutItemCarrier.Name = "layoutItemCarrier";
            this.layoutItemCarrier.Size = new System.Drawing.Size(584, 36);
            this.layoutItemCarrier.Text = "Carrier";
            this.layoutItemCarrier.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemPhone
            // 
            this.layoutItemPhone.Control = this._txtPhone;
            this.layoutItemPhone.CustomizationFormText = "layoutItemPhone";
            this.layoutItemPhone.Location = new System.Drawing.Point(0, 180);
            this.layoutItemPhone.Name = "layoutItemPhone";
            this.layoutItemPhone.Size = new System.Drawing.Size(584, 36);
            this.layoutItemPhone.Text = "Phone Number";
            this.layoutItemPhone.TextSize = new System.Drawing.Size(170, 19);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(584, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(13, 497);
            // 
            // layoutItemUseMFA
            // 
            this.layoutItemUseMFA.Control = this._chkUseMFA;
            this.layoutItemUseMFA.Location = new System.Drawing.Point(597, 72);
            this.layoutItemUseMFA.Name = "layoutItemUseMFA";
            this.layoutItemUseMFA.Size = new System.Drawing.Size(567, 32);
            this.layoutItemUseMFA.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.timeZoneEdit1;
            this.layoutControlItem2.Location = new System.Drawing.Point(597, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(567, 36);
            this.layoutControlItem2.Text = "Time Zone";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(170, 19);
            // 
            // layoutItemKioskAdmin
            // 
            this.layoutItemKioskAdmin.Control = this._chkKioskAdmin;
            this.layoutItemKioskAdmin.Location = new System.Drawing.Point(597, 104);
            this.layoutItemKioskAdmin.Name = "layoutItemKioskAdmin";
            this.layoutItemKioskAdmin.Size = new System.Drawing.Size(567, 32);
            this.layoutItemKioskAdmin.TextVisible = false;
            // 
            // _lblStartupWindows
            // 
            this._lblStartupWindows.Controls.Add(this.gridTemplateStartupWIndowSetup);
            this._lblStartupWindows.Margin = new System.Windows.Forms.Padding(6);
            this._lblStartupWindows.Name = "_lblStartupWindows";
            this._lblStartupWindows.Size = new System.Drawing.Size(1182, 515);
            this._lblStartupWindows.Text = "Startup Window Configuration";
            // 
            // gridTemplateStartupWIndowSetup
            // 
            this.gridTemplateStartupWIndowSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateStartupWIndowSetup.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateStartupWIndowSetup.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.gridTemplateStartupWIndowSetup.Name = "gridTemplateStartupWIndowSetup";
            this.gridTemplateStartupWIndowSetup.Size = new System.Drawing.Size(1182, 515);
            // 
            // gridTemplateStartupWIndowSetup.Panel1
            // 
            this.gridTemplateStartupWIndowSetup.SplitContainer.Collapsed = true;
            this.gridTemplateStartupWIndowSetup.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateStartupWIndowSetup.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateStartupWIndowSetup.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateStartupWIndowSetup.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateStartupWIndowSetup.SplitContainer.Name = "SplitContainer";
            this.gridTemplateStartupWIndowSetup.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateStartupWIndowSetup.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateStartupWIndowSetup.SplitContainer.Panel2.Controls.Add(this.gridStartupWindowSetup);
            this.gridTemplateStartupWIndowSetup.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateStartupWIndowSetup.SplitContainer.Size = new System.Drawing.Size(1182, 515);
            this.gridTemplateStartupWIndowSetup.SplitContainer.SplitterPosition = 315;
            this.gridTemplateStartupWIndowSetup.SplitContainer.TabIndex = 1;
            this.gridTemplateStartupWIndowSetup.TabIndex = 0;
            // 
            // gridStartupWindowSetup
            // 
            this.gridStartupWindowSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStartupWindowSetup.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.gridStartupWindowSetup.Location = new System.Drawing.Point(0, 0);
            this.gridStartupWindowSetup.MainView = this.viewStartupWindowSetup;
            this.gridStartupWindowSetup.Margin = new System.Windows.Forms.Padding(4);
            this.gridStartupWindowSetup.Name = "gridStartupWindowSetup";
            this.gridStartupWindowSetup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkOpenOnStart,
            this.txtWindowPriority});
            this.gridStartupWindowSetup.Size = new System.Drawing.Size(849, 515);
            this.gridStartupWindowSetup.TabIndex = 0;
            this.gridStartupWindowSetup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewStartupWindowSetup});
            // 
            // viewStartupWindowSetup
            // 
            this.viewStartupWindowSetup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShortWindowName,
            this.colOpenOnStart,
            this.colPriority,
            this.colWindowName});
            this.viewStartupWindowSetup.DetailHeight = 437;
            this.viewStartupWindowSetup.GridControl = this.gridStartupWindowSetup;
            this.viewStartupWindowSetup.Name = "viewStartupWindowSetup";
            this.viewStartupWindowSetup.OptionsEditForm.PopupEditFormWidth = 1000;
            this.viewStartupWindowSetup.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewStartupWindowSetup_CellValueChanged);
            // 
            // colShortWindowName
            // 
            this.colShortWindowName.Caption = "Short Name";
            this.colShortWindowName.FieldName = "ShortWindowName";
            this.colShortWindowName.MinWidth = 25;
            this.colShortWindowName.Name = "colShortWindowName";
            this.colShortWindowName.OptionsColumn.AllowEdit = false;
            this.colShortWindowName.OptionsColumn.ReadOnly = true;
            this.colShortWindowName.Visible = true;
            this.colShortWindowName.VisibleIndex = 0;
            this.colShortWindowName.Width = 212;
            // 
            // colOpenOnStart
            // 
            this.colOpenOnStart.Caption = "Open on Start";
            this.colOpenOnStart.ColumnEdit = this.chkOpenOnStart;
            this.colOpenOnStart.FieldName = "OpenOnStart";
            this.colOpenOnStart.MinWidth = 25;
            this.colOpenOnStart.Name = "colOpenOnStart";
            this.colOpenOnStart.Visible = true;
            this.colOpenOnStart.VisibleIndex = 1;
            this.colOpenOnStart.Width = 112;
            // 
            // chkOpenOnStart
            // 
            this.chkOpenOnStart.AutoHeight = false;
            this.chkOpenOnStart.Name = "chkOpenOnStart";
            this.chkOpenOnStart.ValueChecked = ((short)(1));
            this.chkOpenOnStart.ValueUnchecked = ((short)(0));
            // 
            // colPriority
            // 
            this.colPriority.Caption = "Priority";
            this.colPriority.ColumnEdit = this.txtWindowPriority;
            this.colPriority.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriority.FieldName = "Priority";
            this.colPriority.MinWidth = 25;
            this.colPriority.Name = "colPriority";
            this.colPriority.Visible = true;
            this.colPriority.VisibleIndex = 2;
            this.colPriority.Width = 89;
            // 
            // txtWindowPriority
            // 
            this.txtWindowPriority.AutoHeight = false;
            this.txtWindowPriority.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWindowPriority.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtWindowPriority.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtWindowPriority.MaskSettings.Set("mask", "##");
            this.txtWindowPriority.Name = "txtWindowPriority";
            this.txtWindowPriority.UseMaskAsDisplayFormat = true;
            // 
            // colWindowName
            // 
            this.colWindowName.Caption = "Window Name";
            this.colWindowName.FieldName = "WindowName";
            this.colWindowName.MinWidth = 25;
            this.colWindowName.Name = "colWindowName";
            this.colWindowName.OptionsColumn.AllowEdit = false;
            this.colWindowName.OptionsColumn.ReadOnly = true;
            this.colWindowName.Visible = true;
            this.colWindowName.VisibleIndex = 3;
            this.colWindowName.Width = 442;
            // 
            // _pnlManagerRights
            // 
            this._pnlManagerRights.Controls.Add(this.gridTemplateManagerRightSetup);
            this._pnlManagerRights.Margin = new System.Windows.Forms.Padding(6);
            this._pnlManagerRights.Name = "_pnlManagerRights";
            this._pnlManagerRights.Size = new System.Drawing.Size(1182, 515);
            this._pnlManagerRights.Text = "Set Manager Rights for this User";
            // 
            // gridTemplateManagerRightSetup
            // 
            this.gridTemplateManagerRightSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateManagerRightSetup.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateManagerRightSetup.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.gridTemplateManagerRightSetup.Name = "gridTemplateManagerRightSetup";
            this.gridTemplateManagerRightSetup.Size = new System.Drawing.Size(1182, 515);
            // 
            // gridTemplateManagerRightSetup.Panel1
            // 
            this.gridTemplateManagerRightSetup.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateManagerRightSetup.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateManagerRightSetup.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateManagerRightSetup.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateManagerRightSetup.SplitContainer.Name = "SplitContainer";
            this.gridTemplateManagerRightSetup.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateManagerRightSetup.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateManagerRightSetup.SplitContainer.Panel2.Controls.Add(this.gridManagerRightSetup);
            this.gridTemplateManagerRightSetup.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateManagerRightSetup.SplitContainer.Size = new System.Drawing.Size(1182, 515);
            this.gridTemplateManagerRightSetup.SplitContainer.SplitterPosition = 315;
            this.gridTemplateManagerRightSetup.SplitContainer.TabIndex = 1;
            this.gridTemplateManagerRightSetup.TabIndex = 0;
            // 
            // gridManagerRightSetup
            // 
            this.gridManagerRightSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridManagerRightSetup.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.gridManagerRightSetup.Location = new System.Drawing.Point(0, 0);
            this.gridManagerRightSetup.MainView = this.viewManagerRightSetup;
            this.gridManagerRightSetup.Margin = new System.Windows.Forms.Padding(4);
            this.gridManagerRightSetup.Name = "gridManagerRightSetup";
            this.gridManagerRightSetup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkManage,
            this.chkSalesAlerts,
            this.chkPerformActions,
            this.chkOpenActions});
            this.gridManagerRightSetup.Size = new System.Drawing.Size(849, 515);
            this.gridManagerRightSetup.TabIndex = 0;
            this.gridManagerRightSetup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewManagerRightSetup});
            // 
            // viewManagerRightSetup
            // 
            this.viewManagerRightSetup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSalesperson,
            this.colManages,
            this.colRecSalesAlerts,
            this.colPerformActions,
            this.colOpenActions});
            this.viewManagerRightSetup.DetailHeight = 437;
            this.viewManagerRightSetup.GridControl = this.gridManagerRightSetup;
            this.viewManagerRightSetup.Name = "viewManagerRightSetup";
            this.viewManagerRightSetup.OptionsEditForm.PopupEditFormWidth = 1000;
            this.viewManagerRightSetup.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewManagerRightSetup_CellValueChanged);
            // 
            // colSalesperson
            // 
            this.colSalesperson.Caption = "Salesperson";
            this.colSalesperson.FieldName = "Salesperson";
            this.colSalesperson.MinWidth = 25;
            this.colSalesperson.Name = "colSalesperson";
            this.colSalesperson.OptionsColumn.AllowEdit = false;
            this.colSalesperson.OptionsColumn.ReadOnly = true;
            this.colSalesperson.Visible = true;
            this.colSalesperson.VisibleIndex = 0;
            this.colSalesperson.Width = 94;
            // 
            // colManages
            // 
            this.colManages.Caption = "Manage";
            this.colManages.ColumnEdit = this.chkManage;
            this.colManages.FieldName = "Manages";
            this.colManages.MinWidth = 25;
            this.colManages.Name = "colManages";
            this.colManages.Visible = true;
            this.colManages.VisibleIndex = 1;
            this.colManages.Width = 94;
            // 
            // chkManage
            // 
            this.chkManage.AutoHeight = false;
            this.chkManage.Name = "chkManage";
            this.chkManage.ValueChecked = ((short)(1));
            this.chkManage.ValueUnchecked = ((short)(0));
            // 
            // colRecSalesAlerts
            // 
            this.colRecSalesAlerts.Caption = "Rec Sales Alerts";
            this.colRecSalesAlerts.ColumnEdit = this.chkSalesAlerts;
            this.colRecSalesAlerts.FieldName = "RecSalesAlerts";
            this.colRecSalesAlerts.MinWidth = 25;
            this.colRecSalesAlerts.Name = "colRecSalesAlerts";
            this.colRecSalesAlerts.Visible = true;
            this.colRecSalesAlerts.VisibleIndex = 2;
            this.colRecSalesAlerts.Width = 94;
            // 
            // chkSalesAlerts
            // 
            this.chkSalesAlerts.AutoHeight = false;
            this.chkSalesAlerts.Name = "chkSalesAlerts";
            this.chkSalesAlerts.ValueChecked = ((short)(1));
            this.chkSalesAlerts.ValueUnchecked = ((short)(0));
            // 
            // colPerformActions
            // 
            this.colPerformActions.Caption = "Perform Actions";
            this.colPerformActions.ColumnEdit = this.chkPerformActions;
            this.colPerformActions.FieldName = "PerformActions";
            this.colPerformActions.MinWidth = 25;
            this.colPerformActions.Name = "colPerformActions";
            this.colPerformActions.Visible = true;
            this.colPerformActions.VisibleIndex = 3;
            this.colPerformActions.Width = 94;
            // 
            // chkPerformActions
            // 
            this.chkPerformActions.AutoHeight = false;
            this.chkPerformActions.Name = "chkPerformActions";
            this.chkPerformActions.ValueChecked = ((short)(1));
            this.chkPerformActions.ValueUnchecked = ((short)(0));
            // 
            // colOpenActions
            // 
            this.colOpenActions.Caption = "Open Actions";
            this.colOpenActions.ColumnEdit = this.chkOpenActions;
            this.colOpenActions.FieldName = "OpenActions";
            this.colOpenActions.MinWidth = 25;
            this.colOpenActions.Name = "colOpenActions";
            this.colOpenActions.Visible = true;
            this.colOpenActions.VisibleIndex = 4;
            this.colOpenActions.Width = 94;
            // 
            // chkOpenActions
            // 
            this.chkOpenActions.AutoHeight = false;
            this.chkOpenActions.Name = "chkOpenActions";
            this.chkOpenActions.ValueChecked = ((short)(1));
            this.chkOpenActions.ValueUnchecked = ((short)(0));
            // 
            // _pnlGroups
            // 
            this._pnlGroups.Controls.Add(this.gridTemplateUserGroupSetup);
            this._pnlGroups.Margin = new System.Windows.Forms.Padding(6);
            this._pnlGroups.Name = "_pnlGroups";
            this._pnlGroups.Size = new System.Drawing.Size(1182, 515);
            this._pnlGroups.Text = "User Group Setup";
            // 
            // gridTemplateUserGroupSetup
            // 
            this.gridTemplateUserGroupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateUserGroupSetup.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateUserGroupSetup.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.gridTemplateUserGroupSetup.Name = "gridTemplateUserGroupSetup";
            this.gridTemplateUserGroupSetup.Size = new System.Drawing.Size(1182, 515);
            // 
            // gridTemplateUserGroupSetup.Panel1
            // 
            this.gridTemplateUserGroupSetup.SplitContainer.Collapsed = true;
            this.gridTemplateUserGroupSetup.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateUserGroupSetup.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateUserGroupSetup.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateUserGroupSetup.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateUserGroupSetup.SplitContainer.Name = "SplitContainer";
            this.gridTemplateUserGroupSetup.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateUserGroupSetup.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateUserGroupSetup.SplitContainer.Panel2.Controls.Add(this.gridUserGroupSetup);
            this.gridTemplateUserGroupSetup.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateUserGroupSetup.SplitContainer.Size = new System.Drawing.Size(1182, 515);
            this.gridTemplateUserGroupSetup.SplitContainer.SplitterPosition = 315;
            this.gridTemplateUserGroupSetup.SplitContainer.TabIndex = 1;
            this.gridTemplateUserGroupSetup.TabIndex = 0;
            // 
            // gridUserGroupSetup
            // 
            this.gridUserGroupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUserGroupSetup.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.gridUserGroupSetup.Location = new System.Drawing.Point(0, 0);
            this.gridUserGroupSetup.MainView = this.viewUserGroupSetup;
            this.gridUserGroupSetup.Margin = new System.Windows.Forms.Padding(4);
            this.gridUserGroupSetup.Name = "gridUserGroupSetup";
            this.gridUserGroupSetup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkGroupMember});
            this.gridUserGroupSetup.Size = new System.Drawing.Size(849, 515);
            this.gridUserGroupSetup.TabIndex = 0;
            this.gridUserGroupSetup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewUserGroupSetup});
            // 
            // viewUserGroupSetup
            // 
            this.viewUserGroupSetup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserGroupID,
            this.colGroupName,
            this.colGroupMember});
            this.viewUserGroupSetup.DetailHeight = 437;
            this.viewUserGroupSetup.GridControl = this.gridUserGroupSetup;
            this.viewUserGroupSetup.Name = "viewUserGroupSetup";
            this.viewUserGroupSetup.OptionsEditForm.PopupEditFormWidth = 1000;
            this.viewUserGroupSetup.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewUserGroupSetup_CellValueChanged);
            // 
            // colUserGroupID
            // 
            this.colUserGroupID.Caption = "ID";
            this.colUserGroupID.FieldName = "UserGroupID";
            this.colUserGroupID.MinWidth = 25;
            this.colUserGroupID.Name = "colUserGroupID";
            this.colUserGroupID.OptionsColumn.AllowEdit = false;
            this.colUserGroupID.OptionsColumn.ReadOnly = true;
            this.colUserGroupID.Visible = true;
            this.colUserGroupID.VisibleIndex = 0;
            this.colUserGroupID.Width = 47;
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "Group Name";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.MinWidth = 25;
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.AllowEdit = false;
            this.colGroupName.OptionsColumn.ReadOnly = true;
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 1;
            this.colGroupName.Width = 402;
            // 
            // colGroupMember
            // 
            this.colGroupMember.Caption = "Member";
            this.colGroupMember.ColumnEdit = this.chkGroupMember;
            this.colGroupMember.FieldName = "Member";
            this.colGroupMember.MinWidth = 25;
            this.colGroupMember.Name = "colGroupMember";
            this.colGroupMember.Visible = true;
            this.colGroupMember.VisibleIndex = 2;
            this.colGroupMember.Width = 406;
            // 
            // chkGroupMember
            // 
            this.chkGroupMember.AutoHeight = false;
            this.chkGroupMember.Caption = "Member";
            this.chkGroupMember.Name = "chkGroupMember";
            this.chkGroupMember.ValueChecked = ((short)(1));
            this.chkGroupMember.ValueUnchecked = ((short)(0));
            // 
            // frmNewUserWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1272, 764);
            this.Controls.Add(this.NewUserControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewUserWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New User Wizard";
            ((System.ComponentModel.ISupportInitialize)(this.NewUserControl)).EndInit();
            this.NewUserControl.ResumeLayout(false);
            this._pnlUserInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserWizard)).EndInit();
            this.layoutControlUserWizard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._chkKioskAdmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeZoneEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkUseMFA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLogos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboSalesDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkInstaller.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkSalesperson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboDocSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboRights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeLogout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtConfirmPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboMobileCarrier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfirmPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRightsProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoginStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoginEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstaller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubContractor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogoImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseMFA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemKioskAdmin)).EndInit();
            this._lblStartupWindows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateStartupWIndowSetup.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateStartupWIndowSetup.SplitContainer.Panel2)).EndInit();
            this.gridTemplateStartupWIndowSetup.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateStartupWIndowSetup.SplitContainer)).EndInit();
            this.gridTemplateStartupWIndowSetup.SplitContainer.ResumeLayout(false);
            this.gridTemplateStartupWIndowSetup.ResumeLayout(false);
            this.gridTemplateStartupWIndowSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStartupWindowSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStartupWindowSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWindowPriority)).EndInit();
            this._pnlManagerRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateManagerRightSetup.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateManagerRightSetup.SplitContainer.Panel2)).EndInit();
            this.gridTemplateManagerRightSetup.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateManagerRightSetup.SplitContainer)).EndInit();
            this.gridTemplateManagerRightSetup.SplitContainer.ResumeLayout(false);
            this.gridTemplateManagerRightSetup.ResumeLayout(false);
            this.gridTemplateManagerRightSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridManagerRightSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewManagerRightSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSalesAlerts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPerformActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenActions)).EndInit();
            this._pnlGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUserGroupSetup.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUserGroupSetup.SplitContainer.Panel2)).EndInit();
            this.gridTemplateUserGroupSetup.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUserGroupSetup.SplitContainer)).EndInit();
            this.gridTemplateUserGroupSetup.SplitContainer.ResumeLayout(false);
            this.gridTemplateUserGroupSetup.ResumeLayout(false);
            this.gridTemplateUserGroupSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserGroupSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUserGroupSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion
}
}
