/*
 * Edits one employee record in a DevExpress form. The constructor stores which employee, corporate
 * division and opening grid the form belongs to. When the current user's customization type is 2,
 * it also shows the pool pay options, and it turns on layout customization for the form's layout
 * controls. On load, the corporate division lookup is bound synchronously first. Five asynchronous
 * loaders then run together and are awaited as one, including the one that fetches the employee's
 * supervisor IDs into supervisorList. Only after all five finish does the handler tick those
 * supervisors in the checked combo and pass each required editor to ApplyRequiredFields, because
 * both steps need data the loaders fill in.
 */
using DevExpress.XtraBars;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraRichEdit;
using Newtonsoft.Json;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using mirevik.CustomizableLayoutControl;

namespace mirevik.HumanResources.Employees
{
    public partial class EmployeeRecord : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Identifies the employee shown. It is set once from empId in the constructor, and
        /// GetSupervisors passes it to the repository to fetch that employee's supervisor IDs.
        /// </summary>
        public int employeeId;
        /// <summary>
        /// Corporate division passed in by the caller and stored as given by the constructor.
        /// </summary>
        public int corpDivId;
        public int payRateId;
        /// <summary>
        /// True only when em7User.CurrentUser.CustomizationType is 2 at construction; otherwise it
        /// keeps the default false.
        /// </summary>
        public bool poolCompany;
        /// <summary>
        /// The EmployeeManagerGrid passed to the constructor, kept as the grid this record belongs
        /// to.
        /// </summary>
        private EmployeeManagerGrid parent;
        private bool isRunning = false;
        /// <summary>
        /// Editors treated as required. Load appends them here and passes each one, with
        /// layoutControlMainInfo, to ApplyRequiredFields&lt;EMEmployee&gt;.
        /// </summary>
        private List<BaseEdit> requiredFields = new List<BaseEdit>();

        private DocumentModule docControl;
        /// <summary>
        /// Supervisor employee IDs for employeeId. It starts empty and GetSupervisors replaces it
        /// with the repository result. Load reads it only after Task.WhenAll completes, so it is
        /// filled by then. Example: a result of {4, 9} ticks the cboSupervisors items whose values
        /// convert to 4 and 9.
        /// </summary>
        private List<int> supervisorList = new List<int>();

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl pnlMainPanel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabPayRates;
        private DevExpress.XtraTab.XtraTabPage tabEmergencyContact;
        private DevExpress.XtraTab.XtraTabPage tabAssets;
        private DevExpress.XtraTab.XtraTabPage tabDocuments;
        private DevExpress.XtraBars.BarButtonItem btnAttachDoc;
        private DevExpress.XtraBars.BarButtonItem btnAddNote;
        private DevExpress.XtraBars.BarButtonItem btnAddEmergencyContact;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnNewEmployee;
        private DevExpress.XtraLayout.LayoutControl layoutControlMainInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLastName;
        private DevExpress.XtraEditors.TextEdit txtPhone1;
        private DevExpress.XtraEditors.TextEdit txtMiddleName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMiddleName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhone1;
        private DevExpress.XtraEditors.TextEdit txtPTOHours;
        private DevExpress.XtraEditors.TextEdit txtSickHours;
        private DevExpress.XtraEditors.TextEdit txtPhone2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSSN;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhone2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSickDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPTODays;
        /// <summary>
        /// Bound by LoadCorporateDivisions, which clears its ValueMember after binding, so its
        /// EditValue is an EMCorporateDivision object rather than an int.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCorpDiv;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTitle;
        /// <summary>
        /// Multi-select supervisor list. Its items come from loadSupervisorDropDown, Load ticks
        /// those matching supervisorList, and it is also one of the required editors.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboSupervisors;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalesperson;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTech;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSupervisors;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstaller;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUser;
        private DevExpress.XtraEditors.DateEdit dtBirthday;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBirthday;
        private DevExpress.XtraEditors.TextEdit txtBasePTO;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBasePTO;
        private DevExpress.XtraEditors.ComboBoxEdit cboEmployeeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmployeeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLocation;
        private DevExpress.XtraEditors.DateEdit dtTerminated;
        private DevExpress.XtraEditors.DateEdit dtLastReview;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLastReview;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHireDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTerminated;
        private DevExpress.XtraEditors.DateEdit dtNextReview;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNextReview;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReviewFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cboOvertime;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOvertimeType;
        private DevExpress.XtraEditors.DateEdit dtHireDate;
        private DevExpress.XtraScheduler.UI.TimeZoneEdit tzTimeZone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTimeZone;
        private DevExpress.XtraEditors.PictureEdit pePicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPicture;
        private DevExpress.XtraBars.BarButtonItem btnRehire;
        private DevExpress.XtraBars.BarButtonItem btnTerminate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtPayrollNumber;
        private DevExpress.XtraEditors.TextEdit txtAddress2;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.CheckEdit chkHolidays;
        private DevExpress.XtraEditors.CheckEdit chkLunch;
        private DevExpress.XtraEditors.CheckEdit chkDayRate;
        private DevExpress.XtraEditors.CheckEdit chkBillableTime;
        private DevExpress.XtraEditors.CheckEdit chkPTOAccrues;
        private DevExpress.XtraEditors.CheckEdit chkReqSS;
        private DevExpress.XtraEditors.CheckEdit chkProjectRequired;
        private DevExpress.XtraEditors.CheckEdit chkCurrentTime;
        private DevExpress.XtraEditors.CheckEdit chkShowTime;
        private DevExpress.XtraEditors.ComboBoxEdit cboPayrollCode;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.TextEdit txtZip;
        private DevExpress.XtraEditors.TextEdit txtLicense;
        private DevExpress.XtraEditors.TextEdit txtLicenseClass;
        private DevExpress.XtraEditors.ComboBoxEdit cboGender;
        private DevExpress.XtraEditors.DateEdit dtInsurance;
        private DevExpress.XtraGrid.GridControl notesGrid;
        private DevExpress.XtraEditors.DateEdit dtAccrualStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPTOStart;
        private DevExpress.XtraEditors.LookUpEdit cboTitle;
        private DevExpress.XtraEditors.LookUpEdit cboCategory;
        private DevExpress.XtraEditors.LookUpEdit cboInstaller;
        private DevExpress.XtraEditors.LookUpEdit cboTech;
        private DevExpress.XtraEditors.LookUpEdit cboSalesperson;
        private DevExpress.XtraEditors.LookUpEdit cboEthnicity;
        private DevExpress.XtraEditors.LookUpEdit cboUser;
        private DevExpress.XtraGrid.Views.Tile.TileView gridNotesView;
        private DevExpress.XtraGrid.Columns.TileViewColumn noteID;
        private DevExpress.XtraGrid.Columns.TileViewColumn noteNote;
        private DevExpress.XtraGrid.Columns.TileViewColumn noteType;
        private DevExpress.XtraGrid.Columns.TileViewColumn noteCreatedBy;
        private DevExpress.XtraGrid.Columns.TileViewColumn noteCreatedDate;
        private DevExpress.XtraEditors.PanelControl pnlTabControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.PanelControl pnlNotesGrid;
        private DevExpress.XtraEditors.LookUpEdit cboLocation;
        private DevExpress.XtraEditors.LookUpEdit cboReviewFrequency;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemPicture;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControlPayRates;
        private DevExpress.XtraGrid.GridControl gridPayRates;
        private DevExpress.XtraGrid.Views.Grid.GridView gridPayRateView;
        private DevExpress.XtraGrid.Columns.GridColumn payEffectiveDate;
        private DevExpress.XtraGrid.Columns.GridColumn payPaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn payPayRate;
        private DevExpress.XtraGrid.Columns.GridColumn payActualCost;
        private DevExpress.XtraGrid.Columns.GridColumn payInternalCost;
        private DevExpress.XtraGrid.Columns.GridColumn payBillableRate;
        private DevExpress.XtraEditors.CheckEdit chkUseAsCost;
        private DevExpress.XtraEditors.CheckEdit chkDefault;
        private DevExpress.XtraEditors.CheckEdit chkDoubleDefault;
        private DevExpress.XtraEditors.CheckEdit chkDriveDefault;
        private DevExpress.XtraEditors.CheckEdit chkOverDefault;
        private DevExpress.XtraEditors.CheckEdit chkRegDefault;
        private DevExpress.XtraEditors.DateEdit dtEffectiveDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPayRates;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaySchedule;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRegDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPay;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOvertimeDef;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemActualPayOT;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDriveDef;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDefaultPayCheckbox;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDoubleDef;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCostForAI;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEffectiveDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemActualOT;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPayRatesGrid;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraGrid.GridControl gridEmergencyContacts;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProviderMainRecord;
        private DevExpress.XtraEditors.XtraOpenFileDialog openPicFromFile;
        private DevExpress.XtraBars.BarButtonItem btnPayRateSave;
        private DevExpress.XtraBars.BarButtonItem btnNewPayRate;
        private DevExpress.XtraBars.BarButtonItem btnDeletePayRate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.LookUpEdit cboPaySchedule;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProviderPayRates;
        private DevExpress.XtraGrid.Columns.GridColumn payOTRate;
        private DevExpress.XtraGrid.Columns.GridColumn payActualOTPay;
        private DevExpress.XtraGrid.Columns.GridColumn payID;
        private DevExpress.XtraGrid.Columns.GridColumn payDefault;
        private DevExpress.XtraGrid.Columns.GridColumn payDefaultforInternal;
        private DevExpress.XtraGrid.Columns.GridColumn payDefaultRegularPayBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn payDefaultOvertimePayBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn payDefaultDriveTimeBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn payDefaultDoubleTimePayBarcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemDefault;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemDefaultInternalCost;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemDefaultRegular;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemDefaultOvertime;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemDefaultDrivetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemDefaultDoubleTime;
        private DevExpress.XtraEditors.SpinEdit txtPay;
        private DevExpress.XtraEditors.SpinEdit txtOT;
        private DevExpress.XtraEditors.SpinEdit txtActualOT;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPayOT;
        private DevExpress.XtraEditors.SpinEdit txtActual;
        private DevExpress.XtraLayout.EmptySpaceItem layoutItemDefaultPay;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemEffectiveDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemPaySchedule;
        private DevExpress.XtraGrid.GridControl gridAssets;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAssetView;
        private DevExpress.XtraGrid.Columns.GridColumn assetID;
        private DevExpress.XtraGrid.Columns.GridColumn assetAssetID;
        private DevExpress.XtraGrid.Columns.GridColumn assetEmployeeID;
        private DevExpress.XtraGrid.Columns.GridColumn AssetQty;
        private DevExpress.XtraGrid.Columns.GridColumn assetNoteOut;
        private DevExpress.XtraGrid.Columns.GridColumn assetDateOut;
        private DevExpress.XtraGrid.Columns.GridColumn assetDueBackOn;
        private DevExpress.XtraGrid.Columns.GridColumn assetCondition;
        private DevExpress.XtraGrid.Columns.GridColumn assetDivision;
        private DevExpress.XtraGrid.Columns.GridColumn assetType;
        private DevExpress.XtraGrid.Columns.GridColumn assetStatus;
        private DevExpress.XtraGrid.Columns.GridColumn assetName;
        private DevExpress.XtraGrid.Columns.GridColumn assetManufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn assetModel;
        private DevExpress.XtraGrid.Columns.GridColumn assetSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn assetPurchaseDate;
        private DevExpress.XtraGrid.Columns.GridColumn assetMake;
        private DevExpress.XtraGrid.Columns.GridColumn assetWarrantyEnd;
        private DevExpress.XtraGrid.Columns.GridColumn assetPurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn assetSpecialFeatures;
        private DevExpress.XtraGrid.Columns.GridColumn assetPicture;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit assetPictureEdit;
        private DevExpress.XtraEditors.PanelControl pnlDocuments;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemPayRatesRight;
        /// <summary>
        /// Made visible by the constructor only on the customization-type-2 branch; otherwise it
        /// keeps the state the designer gave it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlPoolPayOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPoolOptionsPanel;
        private DevExpress.XtraLayout.LayoutControl layoutControlPoolPayInfo;
        /// <summary>
        /// Shown by the constructor only when the pool-company branch runs and chkPerPiece is
        /// checked at that moment.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cboPerPieceSchedule;
        private DevExpress.XtraEditors.CheckEdit chkPerPiece;
        private DevExpress.XtraEditors.TextEdit txtPot;
        private DevExpress.XtraEditors.SpinEdit txtGas;
        private DevExpress.XtraEditors.SpinEdit txtVacation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVacationRetention;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGasAllowance;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPotPercent;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPerPiece;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDefaultPerPiece;
        private DevExpress.XtraEditors.CheckEdit chkBudgetPay;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBudgetPay;
        private DevExpress.XtraEditors.CheckEdit chkUseGross;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUseGross;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.ButtonEdit txtSS;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Views.Card.CardView gridEmergencyContactView;
        private DevExpress.XtraGrid.Columns.GridColumn ecName;
        private DevExpress.XtraGrid.Columns.GridColumn ecRelationship;
        private DevExpress.XtraGrid.Columns.GridColumn ecEmail;
        private DevExpress.XtraGrid.Columns.GridColumn ecPhone1;
        private DevExpress.XtraGrid.Columns.GridColumn ecExt;
        private DevExpress.XtraGrid.Columns.GridColumn ecPhone2;
        private DevExpress.XtraGrid.Columns.GridColumn ecAddress;
        private DevExpress.XtraGrid.Columns.GridColumn ecAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn ecCity;
        private DevExpress.XtraGrid.Columns.GridColumn ecState;
        private DevExpress.XtraGrid.Columns.GridColumn ecZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn ecPriority;
        private DevExpress.XtraGrid.Columns.GridColumn ecEmployeeID;
        private DevExpress.XtraGrid.Columns.GridColumn ecEmergencyContactID;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl lblSaveFlyout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraTab.XtraTabPage tabNotes;
        private DevExpress.XtraLayout.LayoutControl layoutControlGeneralInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddress;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemState;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemZip;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPayrollNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPayrollCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInsurance;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGender;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEthnicity;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDLNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLicenseClass;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaidLunch;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaidHoliday;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUseDayRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPTOAccrues;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCurrentTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBillabletime;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowTimeClock;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequireSS;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequireProject;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemGeneral;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        /// <summary>
        /// Enabled in Load only when the logged-in user holds the "Kiosk App Administrator" right.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnResetKioskPin;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the employee ID, corporate division ID and owning grid. The employee's data itself
        /// is fetched later, in EmployeeRecord_Load.
        /// </summary>
        public EmployeeRecord(int empId, int corpDiv, EmployeeManagerGrid parentGrid)
        {
            // Must run first: the control fields are declared without initializers, so they stay
            // null until this creates them, and every later line in the constructor touches them.
            InitializeComponent();
            parent = parentGrid;
            employeeId = empId;
            corpDivId = corpDiv;
            // CustomizationType 2 switches on the pool pay panel; any other value leaves
            // poolCompany false and the panel as the designer set it.
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                poolCompany = true;
                pnlPoolPayOptions.Visible = true;
                // chkPerPiece holds the state it had right after InitializeComponent, because the
                // employee's values are loaded later in EmployeeRecord_Load.
                if (chkPerPiece.Checked)
                {
                    cboPerPieceSchedule.Visible = true;
                }
            }
            // EnableEmanageCustomization is called on each layout control regardless of the
            // customization branch above, including the pool pay and save flyout layouts.
            layoutControlMainInfo.EnableEmanageCustomization();
            layoutControlPoolPayInfo.EnableEmanageCustomization();
            layoutControlGeneralInfo.EnableEmanageCustomization();
            layoutControlSave.EnableEmanageCustomization();
            layoutControlGeneralInfo.EnableEmanageCustomization();
            layoutControlPayRates.EnableEmanageCustomization();
        }

        /// <summary>
        /// An async void form event handler: the form is already showing while the awaits are
        /// pending. An exception from any awaited loader is raised on the WinForms synchronization
        /// context rather than returned to a caller.
        /// </summary>
        private async void EmployeeRecord_Load(object sender, EventArgs e)
        {
            // The button's enabled state is decided once per load from the user's rights; nothing
            // shown here changes it afterwards.
            btnResetKioskPin.Enabled = Globals.LoggedInUser.CheckRight("Kiosk App Administrator");
            // Runs synchronously before any loader starts, so cboCorpDiv already has its data
            // source and columns by the time they run.
            LoadCorporateDivisions();

            // All five tasks are started here, each running until its first await, and the handler
            // resumes on the UI thread once the last one finishes. If any one throws, the await
            // rethrows and the lines below never run, so no supervisors are ticked and no required
            // editors are processed.
            await Task.WhenAll(loadDropDowns(), LoadEmployeeAsync(),this.GetSupervisors(),this.loadSupervisorDropDown(), this.GetAllFarms());
            // This needs both the IDs from GetSupervisors and the items from
            // loadSupervisorDropDown, which the WhenAll guarantees. Each item's Value goes through
            // Convert.ToInt32, so a null value becomes 0 and a value that cannot be converted
            // throws.
            var items = cboSupervisors.Properties.Items.OfType<CheckedListBoxItem>().Where(x => supervisorList.Contains(Convert.ToInt32(x.Value))).ToList();
            // Only sets matching items to Checked; items whose values are not in supervisorList
            // keep whatever check state they already had.
            items.ForEach(x => x.CheckState = System.Windows.Forms.CheckState.Checked);
            // The list is appended to, not cleared, so it ends up holding these editors plus
            // anything added to it before.
            requiredFields.AddRange(new List<BaseEdit>() { cboCorpDiv, txtFirstName, txtLastName, cboGender, cboTitle, txtPhone1, dtBirthday, dtHireDate, cboCategory, cboEmployeeType, cboSupervisors, cboGender, cboOvertime });

            // Every call uses EMEmployee as the type argument and layoutControlMainInfo as the
            // layout, whatever the editor.
            requiredFields.ForEach(x => ApplyRequiredFields<EMEmployee>(x, layoutControlMainInfo));
        }

        /// <summary>
        /// Fetches the supervisor IDs of employeeId through EMEmployeeRepository and stores them in
        /// supervisorList, replacing the earlier list.
        /// </summary>
        private async Task GetSupervisors()
        {
            // The await sits inside the using block, so the context is disposed only after
            // GetEmployeeSupervisors completes. Returning the task without awaiting it here would
            // dispose the context while the query could still be running.
            using(EMDataContext context = new EMDataContext())
            {
                EMEmployeeRepository empRepo = new EMEmployeeRepository(context);
                // Assigns a new list rather than adding to the old one; Load reads supervisorList
                // only after this task has completed.
                supervisorList = await empRepo.GetEmployeeSupervisors(this.employeeId);
            }
        }

        /// <summary>
        /// Binds cboCorpDiv to the corporate divisions available to the logged-in user, showing ID
        /// and Name columns. Name is what the user sees, and the value is the division itself, found
        /// by its ID key, as the load assigns it and the save reads it.
        /// </summary>
        private void LoadCorporateDivisions()
        {
            // Only the logged-in user's divisions are offered, so the choices differ per user; an
            // empty collection leaves the lookup with nothing to pick.
            var divisions = Globals.LoggedInUser.CorporateDivisions;
            // ID and Name become the two columns shown in the lookup's dropdown.
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] properties = {
                   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name")
            };

            // Name is passed as the display member, so it is the text shown in the editor, and
            // "ID" is passed as the value member.
            subs.LoadDevExpressDropDown<EMCorporateDivision>(cboCorpDiv, divisions, properties, displayMember: "Name", valueMember: "ID");
            // With ValueMember empty, DevExpress uses each bound EMCorporateDivision object itself
            // as the EditValue, so code reading cboCorpDiv.EditValue gets a division object, not
            // an int. This line must follow the helper call, which was given "ID" as the value
            // member.
            cboCorpDiv.Properties.ValueMember = "";
        }
    }
}
