/*
 * Shows corporate division records and edits them one at a time: a grid lists the divisions, and
 * ShowDivisionAsync loads the chosen record (or builds a new default record for ID 0) and copies
 * its fields into the editors on the settings tabs. Loading reads the division and its accounting
 * accounts and classes from EMDataContext, discards the result if a newer load has started, and
 * then fills the editors with _filling set. While _filling is set, the lookup change handlers
 * leave _loadedLookupIds alone. _loadedLookupIds keeps the lookup IDs as they were loaded, and
 * HasValue uses them to decide whether a required lookup counts as filled. RefreshDivisionRows
 * rebinds the grid and restores focus, and ShowFocusedOrKeepCurrentAsync then loads the focused
 * row only if it differs from _current.
 */
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraSplashScreen;

namespace evneNix.CorporateDivision
{
    public partial class CorporateDivisionConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        private List<EMCorporateDivision> _divisions = new List<EMCorporateDivision>();
        /// <summary>
        /// The division shown in the editors. It is set only after a load passes the version check.
        /// ShowFocusedOrKeepCurrentAsync reads its ID and Active, so a division must have been
        /// shown before that method runs.
        /// </summary>
        private EMCorporateDivision _current;
        private Dictionary<BaseEdit, object> _savedValues;
        private string _savedUsers;
        /// <summary>
        /// True while code, not the user, writes into the editors. The EditValueChanged handlers
        /// added in the constructor check it, so filling a lookup does not clear that lookup's
        /// entry in _loadedLookupIds.
        /// </summary>
        private bool _filling;
        /// <summary>
        /// True only while RefreshDivisionRows rebinds the grid and moves its focused row.
        /// </summary>
        private bool _suppressFocusChange;
        private bool _saving;
        /// <summary>
        /// Holds, per lookup, the ID it held when the division was loaded. It is reset to null as
        /// soon as the user changes that lookup. HasValue counts a lookup whose EditValue is null
        /// as filled if this entry still has a value. For example, EditValue null with a stored 7
        /// gives true, and a stored null gives false.
        /// </summary>
        private readonly Dictionary<LookUpEdit, int?> _loadedLookupIds = new Dictionary<LookUpEdit, int?>();
        /// <summary>
        /// Incremented at the start of each ShowDivisionAsync. A load whose captured number no
        /// longer matches after its awaits returns without touching the form. For example, load A
        /// takes 1 and load B takes 2; if A finishes last, 1 != 2 and A is dropped.
        /// </summary>
        private int _loadVersion;
        private Guide[] _guideSteps;
        private int _currentGuideStep;
        private Dictionary<Guide, (string Title, string Description)> _guideText;
        private PanelControl _guideFlyout;
        private LabelControl _lblGuideTitle;
        private LabelControl _lblGuideStep;
        private LabelControl _lblGuideDescription;
        private SimpleButton _btnGuideBack;
        private SimpleButton _btnGuideNext;

        private System.ComponentModel.IContainer components = null;
        private RibbonControl ribbonCorporateDivision;
        private BarButtonItem btnNew;
        private BarButtonItem btnSave;
        private BarButtonItem btnCancelChanges;
        private BarButtonItem btnRefresh;
        private BarButtonItem btnDeactivate;
        private BarButtonItem btnWalkthrough;
        private BarButtonItem btnHelpGuide;
        private RibbonPage rbnPageMain;
        private RibbonPageGroup rbnGroupDivision;
        private RibbonPageGroup rbnGroupManage;
        private RibbonPageGroup rbnGroupHelp;
        private PanelControl pnlMain;
        private LayoutControl layoutControlDivision;
        private GridControl gridCorpDivConfig;
        private GridView viewDivisions;
        private GridColumn colDivisionID;
        private GridColumn colDivisionName;
        private GridColumn colDivisionDescription;
        private GridColumn colDivisionActive;
        private GridColumn colDivisionQuickBooks;
        private GridColumn colDivisionCreatedBy;
        private GridColumn colDivisionCreateDate;
        private RepositoryItemCheckEdit repoCheckActive;
        private TextEdit txtDivisionName;
        private TextEdit txtDivisionDescription;
        private LookUpEdit cboMyCompany;
        private CheckEdit chkDivisionActive;
        private SpinEdit txtGSATaxPercent;
        private CheckEdit chkUseTaxCodes;
        private CheckEdit chkUseOriginSalesTax;
        private LookUpEdit cboShipTo;
        private CheckEdit chkDirectToCustomer;
        private ComboBoxEdit cboDefaultPricingType;
        private TimeEdit dtDefaultInstallStart;
        private TimeEdit dtDefaultInstallEnd;
        private ComboBoxEdit cboWorkOrderApprovalAI;
        private CheckEdit chkRequireMarketingCampaign;
        private CheckEdit chkUpdateApproxValue;
        private CheckEdit chkUseSif;
        private CheckEdit chkNoDoubleTime;
        private LookUpEdit cboDefaultClass;
        private LookUpEdit cboDefaultDepositAccount;
        private LookUpEdit cboDefaultCommissionAccount;
        private LookUpEdit cboAccruedLiabilitiesAccount;
        private ComboBoxEdit cboCommPayDay;
        private CheckEdit chkReverseWIP;
        private LabelControl lblAccountingNewDivision;
        private CheckEdit chkUseQBO;
        private ButtonEdit txtQBCompanyFilePath;
        private TextEdit txtQBInternalPath;
        private TextEdit txtQBFileDescription;
        private SimpleButton btnRemoveQBFile;
        private CheckEdit chkQBFiguresSalesTax;
        private CheckEdit chkUseProjectTypesForQB;
        private TextEdit txtHermanMillerAccount;
        private TextEdit txtHermanMillerPartner;
        private TextEdit txtZalvovexDealerNumber;
        private TextEdit txtZalvovexDealerName;
        private TextEdit txtIxrelinAccount;
        private TextEdit txtSpaceNetID;
        private TextEdit txtQUATERELDealerNumber;
        private TextEdit txtQUATERELUsername;
        private TextEdit txtQUATERELPassword;
        private TextEdit txtGlobalFGCode;
        private TextEdit txtGlobalFGUsername;
        private TextEdit txtGlobalFGPassword;
        private CheckEdit chkEnableShoppingCart;
        private CheckEdit chkEnableLargeProjects;
        private CheckEdit chkEnableReorder;
        private CheckEdit chkEnableHelpDesk;
        private CheckEdit chkEnableKnowledgeBase;
        private TextEdit txtWebName;
        private TextEdit txtWebUrl;
        private LookUpEdit cboReportLogo;
        private GridControl gridUserAccess;
        private GridView viewUserAccess;
        private GridColumn colGranted;
        private GridColumn colUserDefault;
        private GridColumn colUserName;
        private GridColumn colLynxUser;
        private GridColumn colLynxPassword;
        private GridColumn colOM45User;
        private GridColumn colOM45Password;
        private GridColumn colZALVEBEXUser;
        private GridColumn colZALVEBEXPassword;
        private RepositoryItemCheckEdit repoCheckGranted;
        private RepositoryItemCheckEdit repoCheckDefault;
        private RepositoryItemTextEdit repoPassword;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutItemDivisions;
        private evneNix.Grid_Template.GridTemplateControl gridTemplateDivisions;
        private TabbedControlGroup tabSettings;
        private LayoutControlGroup tabDivisionSettings;
        private LayoutControlGroup grpGeneral;
        private LayoutControlGroup grpDivisionInfo;
        private LayoutControlItem layoutItemDivisionName;
        private LayoutControlItem layoutItemDivisionDescription;
        private LayoutControlItem layoutItemMyCompany;
        private LayoutControlItem layoutItemDivisionActive;
        private LayoutControlItem layoutItemGSATaxPercent;
        private LayoutControlItem layoutItemUseTaxCodes;
        private LayoutControlItem layoutItemUseOriginSalesTax;
        private LayoutControlGroup grpPurchasing;
        private LayoutControlItem layoutItemShipTo;
        private LayoutControlItem layoutItemDirectToCustomer;
        private LayoutControlItem layoutItemDefaultPricingType;
        private LayoutControlGroup grpProjectsSales;
        private LayoutControlItem layoutItemDefaultInstallStart;
        private LayoutControlItem layoutItemDefaultInstallEnd;
        private LayoutControlItem layoutItemWorkOrderApprovalAI;
        private LayoutControlItem layoutItemRequireMarketingCampaign;
        private LayoutControlItem layoutItemUpdateApproxValue;
        private LayoutControlItem layoutItemUseSif;
        private EmptySpaceItem emptySpaceGeneral;
        private LayoutControlGroup grpAccounting;
        private LayoutControlGroup grpAccountingSettings;
        private LayoutControlItem layoutItemDefaultClass;
        private LayoutControlItem layoutItemDefaultDepositAccount;
        private LayoutControlItem layoutItemDefaultCommissionAccount;
        private LayoutControlItem layoutItemAccruedLiabilitiesAccount;
        private LayoutControlItem layoutItemCommPayDay;
        private LayoutControlItem layoutItemUseQBO;
        private LayoutControlItem layoutItemQBFiguresSalesTax;
        private LayoutControlItem layoutItemUseProjectTypesForQB;
        private LayoutControlItem layoutItemReverseWIP;
        private LayoutControlItem layoutItemNoDoubleTime;
        private LayoutControlItem layoutItemAccountingNewDivision;
        private EmptySpaceItem emptySpaceAccounting;
        private LayoutControlGroup grpQBDesktopFile;
        private LayoutControlItem layoutItemQBCompanyFilePath;
        private LayoutControlItem layoutItemQBInternalPath;
        private LayoutControlItem layoutItemQBFileDescription;
        private LayoutControlItem layoutItemRemoveQBFile;
        private EmptySpaceItem emptySpaceQBDesktopFile;
        private LayoutControlGroup grpManufacturers;
        private LayoutControlGroup grpHermanMiller;
        private LayoutControlItem layoutItemHermanMillerAccount;
        private LayoutControlItem layoutItemHermanMillerPartner;
        private LayoutControlGroup grpZalvovex;
        private LayoutControlItem layoutItemZalvovexDealerNumber;
        private LayoutControlItem layoutItemZalvovexDealerName;
        private LayoutControlGroup grpIxrelin;
        private LayoutControlItem layoutItemIxrelinAccount;
        private LayoutControlGroup grpTellevan;
        private LayoutControlItem layoutItemSpaceNetID;
        private LayoutControlGroup grpQUATEREL;
        private LayoutControlItem layoutItemQUATERELDealerNumber;
        private LayoutControlItem layoutItemQUATERELUsername;
        private LayoutControlItem layoutItemQUATERELPassword;
        private LayoutControlGroup grpGlobalFG;
        private LayoutControlItem layoutItemGlobalFGCode;
        private LayoutControlItem layoutItemGlobalFGUsername;
        private LayoutControlItem layoutItemGlobalFGPassword;
        private EmptySpaceItem emptySpaceManufacturers;
        private LayoutControlGroup tabUsersAccess;
        private LayoutControlItem layoutItemUserAccess;
        private LayoutControlGroup tabWebPortal;
        private LayoutControlGroup grpWebPortalFeatures;
        private LayoutControlItem layoutItemEnableShoppingCart;
        private LayoutControlItem layoutItemEnableLargeProjects;
        private LayoutControlItem layoutItemEnableReorder;
        private LayoutControlItem layoutItemEnableHelpDesk;
        private LayoutControlItem layoutItemEnableKnowledgeBase;
        private LayoutControlGroup grpWebPortalDisplay;
        private LayoutControlItem layoutItemWebName;
        private LayoutControlItem layoutItemWebUrl;
        private LayoutControlItem layoutItemReportLogo;
        private EmptySpaceItem emptySpaceWebPortalDisplay;
        private EmptySpaceItem emptySpaceWebPortal;
        private OpenFileDialog openFileQBCompany;
        private AdornerUIManager adornerUIManagerGuides;
        private Guide guideDivisions;
        private Guide guideDivisionActions;
        private Guide guideManage;
        private Guide guideTabs;
        private Guide guideGeneral;
        private Guide guideAccounting;
        private Guide guideManufacturers;
        private Guide guideUsers;
        private Guide guideWebPortal;
        private BarCheckItem chkShowInactive;
        private BarCheckItem chkShowCredentials;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private LayoutControl layoutControlSave;
        private LabelControl lblSaved;
        private LayoutControlGroup layoutGroupSave;
        private LayoutControlItem layoutItemSaved;
        private System.Windows.Forms.Timer saveTimer;
        private DXValidationProvider dxValidationProvider;

        public CorporateDivisionConfiguration()
        {
            InitializeComponent();
            // Each foreach iteration has its own cbo, so each handler clears only its own entry.
            // cboShipTo gets a handler here but is not in the list recorded after a load, so its
            // entry is only ever null and HasValue relies on its EditValue alone.
            foreach (var cbo in new[] { cboMyCompany, cboShipTo, cboDefaultClass, cboDefaultDepositAccount, cboDefaultCommissionAccount, cboAccruedLiabilitiesAccount, cboReportLogo })
                cbo.EditValueChanged += (_, __) => { if (!_filling) _loadedLookupIds[cbo] = null; };
            // The name field is passed to subs.SetRequired with true once here. The other two
            // required editors are switched on and off in UpdateRequiredFields.
            subs.SetRequired(layoutControlDivision, new[] { txtDivisionName }, true);
        }

        /// <summary>
        /// A new array is built on every read; it is handed to subs.Bind when a division is shown.
        /// </summary>
        private BaseEdit[] RequiredControls => new BaseEdit[] { txtDivisionName, cboShipTo, cboMyCompany };

        /// <summary>
        /// Ship-to is required only when Direct To Customer is unchecked, and My Company only when
        /// origin sales tax is used. It is called after the editors are filled, so it follows the
        /// loaded check boxes.
        /// </summary>
        private void UpdateRequiredFields()
        {
            subs.SetRequired(layoutControlDivision, new[] { cboShipTo }, !chkDirectToCustomer.Checked);
            subs.SetRequired(layoutControlDivision, new[] { cboMyCompany }, chkUseOriginSalesTax.Checked);
        }

        /// <summary>
        /// Lookups count as filled by EditValue or by a still-valid loaded ID; every other editor
        /// counts as filled when its Text is not null, empty or whitespace.
        /// </summary>
        private bool HasValue(BaseEdit edit) => edit is LookUpEdit lookup ? lookup.EditValue != null || (_loadedLookupIds.TryGetValue(lookup, out var loaded) && loaded.HasValue) : !string.IsNullOrWhiteSpace(edit.Text);

        /// <summary>
        /// An empty filter string shows every row; otherwise only rows whose Active column is true
        /// remain visible.
        /// </summary>
        private void ApplyInactiveFilter() => ((ColumnView)viewDivisions).ActiveFilterString = chkShowInactive.Checked ? "" : "[Active] = True";

        /// <summary>
        /// Loads one division into the form. A divisionId greater than 0 reads that row; 0 or less
        /// builds an unsaved record with defaults and no accounting lists.
        /// </summary>
        private async Task ShowDivisionAsync(int divisionId)
        {
            // The number is captured before any await, so a later call can make this one stale.
            int version = ++_loadVersion;
            EMCorporateDivision division;
            List<EMAccount> accounts;
            List<EMAccountingClasses> classes;
            using (EMDataContext context = new EMDataContext())
            {
                // FirstAsync throws if no row has this ID, and that exception leaves the form
                // unchanged. The new record starts with empty Users and approval text and pricing
                // type "G".
                division = divisionId > 0 ? await context.CorporateDivisions.FirstAsync(item => item.ID == divisionId) : new EMCorporateDivision { Name = "(New Division)", ShipTo = (int)ShipTo.Headquarters, DefaultPricingType = "G", WorkOrderApprovalAICustomer = "", Users = "" };
                (accounts, classes) = await GetAccountingLookupsAsync(context, divisionId);
            }
            // A newer load has started, so this result is dropped before _current or any editor
            // changes.
            if (version != _loadVersion) return;
            _current = division;
            // The lookup lists are loaded before the values are assigned below, so each lookup has
            // its data source when its EditValue is set. This call sets and clears _filling
            // itself, so it must stay outside the fill block, or its finally would clear the flag
            // early.
            ShowAccountingLookups(divisionId, accounts, classes);
            subs.Bind(division, RequiredControls, layoutControlDivision);
            // Only when the division is already saved (ID not 0) is the name field marked
            // read-only; the txtDivisionName argument is passed to subs.ReadOnly with this flag.
            subs.ReadOnly(layoutControlDivision, division.ID != 0, txtDivisionName);
            // Suppresses the lookup change handlers for the whole block. The finally resets the
            // flag even if an assignment throws partway.
            _filling = true;
            try
            {
                txtDivisionName.Text = division.Name;
                txtDivisionDescription.Text = division.Description;
                cboMyCompany.EditValue = division.MyCompanyDivisionID;
                chkDivisionActive.Checked = division.Active;
                txtGSATaxPercent.Value = division.GSATaxPercent;
                chkUseTaxCodes.Checked = division.UseTaxCodes;
                chkUseOriginSalesTax.Checked = division.UseOriginSalesTax;
                cboShipTo.EditValue = division.ShipTo;
                chkDirectToCustomer.Checked = division.DirectToCustomer;
                // A stored null falls back to "G", the same default a new division gets.
                cboDefaultPricingType.EditValue = division.DefaultPricingType ?? "G";
                dtDefaultInstallStart.Time = division.DefaultInstallStartTime;
                dtDefaultInstallEnd.Time = division.DefaultInstallEndTime;
                cboWorkOrderApprovalAI.Text = division.WorkOrderApprovalAICustomer;
                chkRequireMarketingCampaign.Checked = division.RequireMarketingCampaign;
                chkUpdateApproxValue.Checked = division.UpdateApproxValue;
                chkUseSif.Checked = division.UseSIF;
                cboDefaultClass.EditValue = division.DefaultClassID;
                chkNoDoubleTime.Checked = division.NoDoubleTime;
                cboDefaultDepositAccount.EditValue = division.DefaultDepositAccount;
                cboDefaultCommissionAccount.EditValue = division.DefaultCommissionAccount;
                cboAccruedLiabilitiesAccount.EditValue = division.AccruedLiabilitiesAccount;
                cboCommPayDay.Text = division.CommPayDay;
                chkReverseWIP.Checked = division.ReverseWIP;
                chkUseQBO.Checked = division.UseQBO;
                txtQBCompanyFilePath.Text = division.QBCompanyFilePath;
                txtQBInternalPath.Text = division.QBInternalPath;
                txtQBFileDescription.Text = division.QBFileDescription;
                chkQBFiguresSalesTax.Checked = division.QBfiguresSalesTax;
                chkUseProjectTypesForQB.Checked = division.UseProjectTypesForQB;
                txtHermanMillerAccount.Text = division.HermanMillerAccount;
                txtHermanMillerPartner.Text = division.HermanMillerPartnerID;
                txtZalvovexDealerNumber.Text = division.ZalvovexDealNumber;
                txtZalvovexDealerName.Text = division.ZalvovexDealerName;
                txtIxrelinAccount.Text = division.IxrelinAccount;
                txtSpaceNetID.Text = division.SpaceNetID;
                txtQUATERELDealerNumber.Text = division.QUATERELDealerNumber;
                txtQUATERELUsername.Text = division.QUATERELUsername;
                txtQUATERELPassword.Text = division.QUATERELPassword;
                txtGlobalFGCode.Text = division.GlobalFactoryGuildCode;
                txtGlobalFGUsername.Text = division.GlobalFactoryGuildUsername;
                txtGlobalFGPassword.Text = division.GlobalFactoryGuildPassword;
                chkEnableShoppingCart.Checked = division.EnableShoppingCart;
                chkEnableLargeProjects.Checked = division.EnableLargeProjects;
                chkEnableReorder.Checked = division.EnableReorder;
                chkEnableHelpDesk.Checked = division.EnableHelpDesk;
                chkEnableKnowledgeBase.Checked = division.EnableKnowledgeBase;
                txtWebName.Text = division.WebName;
                txtWebUrl.Text = division.WebUrl;
                cboReportLogo.EditValue = division.ReportLogoID;
                // The division's Users string feeds the user access grid; a new division passes an
                // empty string.
                LoadUserAccessList(division.Users);
            }
            finally { _filling = false; }
            // Entries written before or during the fill are dropped, so only the values as loaded
            // below remain.
            _loadedLookupIds.Clear();
            // The cast requires each EditValue to be null or a boxed int; any other boxed type
            // throws InvalidCastException here.
            foreach (var lookup in new LookUpEdit[] { cboMyCompany, cboDefaultClass, cboDefaultDepositAccount, cboDefaultCommissionAccount, cboAccruedLiabilitiesAccount, cboReportLogo }) _loadedLookupIds[lookup] = (int?)lookup.EditValue;
            // Runs after the fill so the required flags match the loaded check boxes.
            UpdateRequiredFields();
            // Taken last so the saved snapshot reflects exactly what was loaded, including the
            // user list and required state.
            RememberSavedValues();
            // Editors on tabs that are not shown are left out of validation.
            dxValidationProvider.ValidateHiddenControls = false;
            ((BarItem)btnDeactivate).Enabled = _current.ID > 0 && division.Active;
        }

        /// <summary>
        /// For a new division (ID 0 or less), both lists are empty and no query runs. The two
        /// queries are awaited one after the other because they share one context.
        /// </summary>
        private static async Task<(List<EMAccount> Accounts, List<EMAccountingClasses> Classes)> GetAccountingLookupsAsync(EMDataContext context, int divisionId)
        {
            List<EMAccount> accounts = divisionId > 0 ? await context.DivisionAccounts(divisionId) : new List<EMAccount>();
            return (accounts, divisionId > 0 ? await context.DivisionClasses(divisionId) : new List<EMAccountingClasses>());
        }

        /// <summary>
        /// Fills the four accounting lookups. Deposit and accrued liabilities list only accounts of
        /// type "OtherCurrentLiability", commission lists only "CostOfGoodsSold", and classes are
        /// not filtered. Each lookup uses "ID" as its value and shows the display column.
        /// </summary>
        private void ShowAccountingLookups(int divisionId, List<EMAccount> accounts, List<EMAccountingClasses> classes)
        {
            _filling = true;
            try
            {
                subs.LoadDevExpressDropDownProperties(cboDefaultDepositAccount, accounts.Where(account => account.Type == "OtherCurrentLiability"), new[] { new LookUpColumnInfo("AccountDisplayByNumber") }, "ID", "AccountDisplayByNumber");
                subs.LoadDevExpressDropDownProperties(cboAccruedLiabilitiesAccount, accounts.Where(account => account.Type == "OtherCurrentLiability"), new[] { new LookUpColumnInfo("AccountDisplayByNumber") }, "ID", "AccountDisplayByNumber");
                subs.LoadDevExpressDropDownProperties(cboDefaultCommissionAccount, accounts.Where(account => account.Type == "CostOfGoodsSold"), new[] { new LookUpColumnInfo("AccountDisplayByNumber") }, "ID", "AccountDisplayByNumber");
                subs.LoadDevExpressDropDownProperties(cboDefaultClass, classes, new[] { new LookUpColumnInfo("ClassFullName") }, "ID", "ClassFullName");
                // For an unsaved division the accounting note is shown, because the lists are
                // empty and the lookups are disabled.
                layoutItemAccountingNewDivision.Visibility = divisionId == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
                // One chained assignment enables or disables all four accounting lookups together;
                // they are enabled only when divisionId is above 0.
                cboDefaultClass.Enabled = cboDefaultDepositAccount.Enabled = cboAccruedLiabilitiesAccount.Enabled = cboDefaultCommissionAccount.Enabled = divisionId > 0;
            }
            finally { _filling = false; }
        }

        /// <summary>
        /// Rebinds the grid and puts focus back on focusId. If that row is no longer visible, focus
        /// goes to the row at the same visible position, clamped to the last row. For example, if
        /// the row was at visible index 5 and is now filtered out leaving 3 rows, Math.Min(5, 2)
        /// focuses index 2.
        /// </summary>
        private void RefreshDivisionRows(int focusId)
        {
            // The position is taken before the refresh, because afterwards the row may be filtered
            // out and LocateByValue would return a negative handle.
            int previousHandle = ((ColumnView)viewDivisions).LocateByValue("ID", focusId);
            int previousVisible = previousHandle >= 0 ? ((ColumnView)viewDivisions).GetVisibleIndex(previousHandle) : -1;
            // Focus moves made while rebinding happen with this flag set, and the finally always
            // clears it.
            _suppressFocusChange = true;
            try
            {
                gridCorpDivConfig.RefreshDataSource();
                // The inactive filter is reapplied after the data source refresh, so rows whose
                // Active changed are shown or hidden at once.
                ApplyInactiveFilter();
                ((BaseView)viewDivisions).RefreshData();
                int rowHandle = ((ColumnView)viewDivisions).LocateByValue("ID", focusId);
                // Only when the ID is gone and it had been visible: clamp the old visible index to
                // the new row count and convert it back to a row handle.
                if (rowHandle < 0 && previousVisible >= 0 && ((BaseView)viewDivisions).RowCount > 0) rowHandle = ((ColumnView)viewDivisions).GetVisibleRowHandle(Math.Min(previousVisible, ((BaseView)viewDivisions).RowCount - 1));
                ((ColumnView)viewDivisions).FocusedRowHandle = rowHandle >= 0 ? rowHandle : int.MinValue;
            }
            finally { _suppressFocusChange = false; }
        }

        /// <summary>
        /// Loads the focused division only if it differs from _current. Otherwise (same ID, no
        /// focused row, or a row that is not a division) it keeps the form, takes a new saved
        /// snapshot and updates the Deactivate button from _current.
        /// </summary>
        private async Task ShowFocusedOrKeepCurrentAsync()
        {
            if (((ColumnView)viewDivisions).GetFocusedRow() is EMCorporateDivision focused && focused.ID != _current.ID) await ShowDivisionAsync(focused.ID);
            else { RememberSavedValues(); ((BarItem)btnDeactivate).Enabled = _current.ID > 0 && _current.Active; }
        }
    }
}
