/*
 * Hosts a quick-quote editor in DevExpress tab pages: project information, parts, payment grid,
 * and a contacts grid with its own ribbon. The constructor records the ids and the owning
 * ProjectMainForm, marks the required editors, builds the salespeople control and hooks the
 * form-closed and contact-saved events. The Load handler then resolves or creates the quick-quote
 * id, fills the division list, loads project and order values or new-project defaults, runs the
 * company, contact, quick-quote contact and payment loads together, and adds the parts control
 * last. The ids are shared fields read across these steps, and the parts control receives this
 * instance as its parent.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuotePool : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Starts as the qqId passed to the constructor and is replaced in AssignQQId during Load,
        /// so code that runs before Load finishes can still see zero for a quote that is about to
        /// be created.
        /// </summary>
        public int quickQuoteId;
        /// <summary>
        /// Read by LoadSalesPeople and used as the division filter in LoadProjectAndOrderDropDowns;
        /// when LoadSalesPeople runs from the constructor this field still holds its default zero,
        /// so the salespeople control falls back to the current user's default division.
        /// </summary>
        public int corporateDivisionId;
        public string province;
        public double taxRate;
        public double defCustDisc;
        public double gstRate;
        public double pstRate;
        /// <summary>
        /// Stays null until AddPartsControl runs as the last step of Load, so anything that
        /// dereferences it before the Load handler completes will fail.
        /// </summary>
        private QuickQuoteParts partsControl;
        /// <summary>
        /// Zero or less means a new project: AssignQQId, the Load handler, LoadCompanies and
        /// LoadSalesPeople all branch on it, and the constructor sets it before LoadSalesPeople
        /// reads it.
        /// </summary>
        public int projectId;
        /// <summary>
        /// Assigning this property is not a plain store: the setter also calls AddNewEndUserValue
        /// and, while the main window has EntityID zero, copies the company and the project's
        /// division into the salespeople control; the constructor writes _companyId directly, so
        /// neither side effect runs there.
        /// </summary>
        public int companyId
        {
            get
            {
                return _companyId;
            }//get
            set
            {
                _companyId = value;

                AddNewEndUserValue(value);

                // Update the Company attribute on the Salespeople control if we're in
                //new Project mode
                if (MainProjWind.EntityID == 0)
                {
                    // pSales is created in the constructor, so it is null only when the setter
                    // runs before LoadSalesPeople has built it.
                    if (pSales != null)
                    {
                        pSales.ComID = value;
                        // A project with no CorporateDivision leaves the salespeople control's
                        // CorpDivID at whatever it already held.
                        if (MainProjWind.ThisProject.CorporateDivision != null)
                            pSales.CorpDivID = MainProjWind.ThisProject.CorporateDivision.ID;
                    }//if
                }//if
            }//set
        }//property

        private int _companyId;

        public ctlProjectSalespeople pSales;
        #region Variables
        /// <summary>
        /// Fields below the required-editor list hold per-instance working state; requiredFields is
        /// filled once in the constructor.
        /// </summary>
        private List<int> contactIds = new List<int>();
        private List<DevExpress.XtraEditors.BaseEdit> requiredFields = new List<DevExpress.XtraEditors.BaseEdit>();

        private string quoteProcessType;
        private int projectOrderId = 0;
        private int projectQuoteId = 0;
        /// <summary>
        /// Must be non-null when the constructor runs, because the constructor subscribes to its
        /// FormClosed event without a null check and LoadSalesPeople hands it to the salespeople
        /// control.
        /// </summary>
        private mirevik.ProjectMainForm MainProjWind;

        /// <summary>
        /// Set in the constructor to the owning window's ThisProject, or to a new empty EMProject
        /// when the window has none, so it is not null after construction.
        /// </summary>
        public jalvoTec.BusinessObjects.EMProject ParentProject;

        private int _newContactId;
        /// <summary>
        /// Each assignment inserts a contact through InsertNewContact using the current projectId
        /// and HistoryType.Project, even when the value equals the one already stored.
        /// </summary>
        public int newContactId
        {
            get
            {
                return _newContactId;
            }//get
            set
            {
                _newContactId = value;
                InsertNewContact(value, projectId, HistoryType.Project);
            }//set
        }

        public int leadId = default;

        private GridHitInfo DownHitInfo { get; set; }

        #endregion
        #region Designer Controls
        private DevExpress.XtraBars.Navigation.TabPane tabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabProjectInformation;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabParts;
        private DevExpress.XtraLayout.LayoutControl layoutControlProjectInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControlParts;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraEditors.PanelControl pnlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleSeparator PartsTopAndMidSplit;
        private DevExpress.XtraLayout.SimpleSeparator PartsMidAndBottomSplitter;
        private DevExpress.XtraEditors.PanelControl pnlParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LookUpEdit cboBillTo;
        private DevExpress.XtraEditors.LookUpEdit cboEndUser;
        private DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
        private DevExpress.XtraEditors.TextEdit txtProjectName;
        public DevExpress.XtraEditors.LookUpEdit cboProbability;
        private DevExpress.XtraEditors.LookUpEdit cboProjectManager;
        public DevExpress.XtraEditors.LookUpEdit cboProjectStatus;
        private DevExpress.XtraEditors.LookUpEdit cboProjectType;
        private DevExpress.XtraEditors.LookUpEdit cboTermsofSale;
        private DevExpress.XtraEditors.SimpleButton btnRefreshParts;
        private DevExpress.XtraEditors.CheckEdit chkPoolCompany;
        private DevExpress.XtraEditors.CheckEdit chkPhase;
        private DevExpress.XtraEditors.CheckEdit chkLineItem;
        public DevExpress.XtraEditors.TextEdit txtContractPrice;
        private DevExpress.XtraEditors.TextEdit txtGateCode;
        private DevExpress.XtraEditors.TextEdit txtProjectNumber;
        private DevExpress.XtraEditors.TextEdit txtJobNumber;
        private DevExpress.XtraEditors.MemoEdit txtEndUser;
        private DevExpress.XtraEditors.MemoEdit txtBillTo;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LookUpEdit cboShipVia;
        private DevExpress.XtraEditors.LookUpEdit cboOrderType;
        private DevExpress.XtraEditors.TextEdit txtCreateBy;
        private DevExpress.XtraEditors.TextEdit txtCreateDate;
        private DevExpress.XtraEditors.TextEdit txtSubmittedBy;
        private DevExpress.XtraEditors.TextEdit txtSubmitDate;
        private DevExpress.XtraEditors.PanelControl pnlSalespeople;
        public DevExpress.XtraEditors.MemoEdit txtProjectScope;
        private DevExpress.XtraEditors.DateEdit dtReqComp;
        private DevExpress.XtraEditors.DateEdit dtReqStart;
        private DevExpress.XtraEditors.LookUpEdit cboPrevailingWage;
        private DevExpress.XtraEditors.LookUpEdit cboContractType;
        private DevExpress.XtraEditors.LookUpEdit cboCustomerType;
        private DevExpress.XtraEditors.CheckEdit chkWebCustomer;
        private DevExpress.XtraEditors.CheckEdit chkRequiresInstall;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.PanelControl pnlQQContacts;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateQQContacts;
        private DevExpress.XtraGrid.GridControl gridQQContacts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewQQContacts;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn contactsName;
        private DevExpress.XtraGrid.Columns.GridColumn contactsSalutation;
        private DevExpress.XtraGrid.Columns.GridColumn contactsCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn contactsType;
        private DevExpress.XtraGrid.Columns.GridColumn contactsPrimary;
        private DevExpress.XtraGrid.Columns.GridColumn contactsBillToContact;
        private DevExpress.XtraGrid.Columns.GridColumn contactsShipToContact;
        private DevExpress.XtraGrid.Columns.GridColumn contactsIsInstallationContact;
        private DevExpress.XtraGrid.Columns.GridColumn contactsPhoneNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBillTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectManager;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndUserLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemJobNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGateCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContractPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContractType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPrevailingWage;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReqComplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectScope;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTermsOfSale;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProbability;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipVia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControl layoutControlEntireForm;
        private DevExpress.XtraEditors.PanelControl pnlMainButtonBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlTopControlPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraGrid.Columns.GridColumn contactsMobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn contactsWorkEmail;
        private DevExpress.XtraGrid.Columns.GridColumn contactsTitle;
        private DevExpress.XtraGrid.Columns.GridColumn contactsDepartment;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlContacts;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraBars.BarButtonItem btnPrimaryContact;
        private DevExpress.XtraBars.BarButtonItem btnNewContact;
        private DevExpress.XtraBars.BarButtonItem btnRemoveContact;
        private DevExpress.XtraBars.BarEditItem barItemContactSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboContactSearch;
        private DevExpress.XtraEditors.SimpleButton btnScopeBuilder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraBars.BarButtonItem btnScheduleEvent;
        private DevExpress.XtraBars.BarButtonItem btnMailMerge;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabPaymentGrid;
        private DevExpress.XtraLayout.LayoutControl layoutControlPaymentGrid;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlPayments;
        private DevExpress.XtraGrid.GridControl gridPaymentBudget;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPayments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn viewPaymentsID;
        private DevExpress.XtraGrid.Columns.GridColumn viewPaymentsProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn viewPaymentsBidPrice;
        private DevExpress.XtraGrid.Columns.GridColumn viewPaymentsPickupCheck;
        private DevExpress.XtraGrid.Columns.GridColumn viewPaymentsPickupAmount;
        private DevExpress.XtraGrid.Columns.GridColumn viewPaymentsProductType;
        private DevExpress.XtraGrid.Columns.GridColumn viewPaymentsNoSelection;
        private DevExpress.XtraGrid.Columns.GridColumn viewPaymentsB4;
        private DevExpress.XtraGrid.Columns.GridColumn viewPaymentsFinalPayment;
        private DevExpress.XtraGrid.Columns.GridColumn viewPaymentsTax;
        private DevExpress.XtraEditors.SimpleButton btnReCalcPaymentGrid;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidatorPInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPaymentGridContractPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPaymentGridTax;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPaymentGridPickupAmount;
        private DevExpress.XtraEditors.PanelControl pnlPaymentGridButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.TextEdit txtPaymentContractPrice;
        private DevExpress.XtraGrid.Columns.GridColumn contactsID;
        private DevExpress.XtraGrid.Columns.GridColumn contactsContactID;
        private DevExpress.XtraEditors.TextEdit txtTaxRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTaxRate;
        private DevExpress.XtraEditors.SimpleButton btnOpenEndUser;
        private DevExpress.XtraEditors.SimpleButton btnOpenBillTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraBars.BarButtonItem btnRefreshContacts;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private DevExpress.XtraEditors.RatingControl rtRating;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRating;
        private DevExpress.XtraEditors.TextEdit txtCancelled;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancelled;
        #endregion

        #region Constructor
        /// <summary>
        /// qqId of zero tells Load to look up or create the quick quote, and projectID of zero puts
        /// the control into new-project mode.
        /// </summary>
        public QuickQuotePool(int qqId, int companyID, int projectID, mirevik.ProjectMainForm pWind)
        {
            // Must run first, because the required-field list and the salespeople panel below
            // reference designer-created controls.
            InitializeComponent();
            var context = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);

            // Writes the backing field rather than the companyId property, so AddNewEndUserValue
            // and the salespeople update do not fire during construction.
            _companyId = companyID;
            projectId = projectID;
            MainProjWind = pWind;
            quickQuoteId = qqId;

            // These editors form the set that must be filled; each one is passed with the
            // project-information layout control to ApplyRequiredFields typed on EMQuickQuote.
            requiredFields.AddRange(new List<BaseEdit>
            {
                cboCorpDiv,
                cboBillTo,
                cboEndUser,
                txtProjectName,
                cboProjectType,
                cboProjectStatus,
                cboProjectManager,
                cboProbability,
                cboTermsofSale,
                cboContractType,
                cboOrderType
            });
            requiredFields.ForEach(c => ApplyRequiredFields<EMQuickQuote>(c, layoutControlProjectInfo));

            #region Bite The Bullet, and Set Up the Salespeople control
            // Runs after projectId and MainProjWind are assigned above, since LoadSalesPeople
            // reads both to decide new-project mode and to wire the salespeople control to the
            // window.
            LoadSalesPeople();
            #endregion

            MainProjWind.FormClosed += QuickQuotePool_FormClosed;
            // The event is static, so a contact saved from any QuickContact instance is routed to
            // this control's InsertNewContact while it stays subscribed.
            QuickContact.StaticContactSaved += InsertNewContact;
            // The null-conditional makes a missing ThisProject fall through to a fresh EMProject
            // rather than leaving ParentProject null.
            ParentProject = MainProjWind?.ThisProject != null ? MainProjWind.ThisProject : new EMProject();
            CheckCancelledStatus();
        }
        #endregion

        #region Events
        /// <summary>
        /// As an async void WinForms event handler it returns to the caller at the first await and
        /// resumes the later steps on the UI thread, so the order below is the real load sequence.
        /// </summary>
        private async void QuickQuotePool_Load(object sender, EventArgs e)
        {
            // This context serves the two sequential steps only and is disposed before the
            // parallel loads start; LoadCompanies and LoadContacts each open their own context,
            // keeping one context from being used by concurrent queries.
            using (var context = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                // Awaited before everything else so that quickQuoteId is final before the value,
                // contact, payment and parts loads use it.
                await AssignQQId(quickQuoteId, context);

                await LoadCorpDivDropDown(context);

            }

            // A negative projectId takes the default branch, which matches LoadSalesPeople
            // treating values of zero or less as new.
            if(projectId > 0)
            {
                // Load project values and wait for LoadProjectValues to finish.
                await Task.WhenAll(LoadProjectValues(), LoadOrderValues());
            }
            else //load default values
            {
                // For a new project, installation defaults to required and the scope starts as an
                // empty string rather than null.
                chkRequiresInstall.CheckState = CheckState.Checked;
                txtProjectScope.EditValue = string.Empty;
            }

            // All four loads start at once and the handler waits for every one; LoadCompanies
            // reads projectId and companyId, which are settled by this point.
            await Task.WhenAll(LoadCompanies(), LoadContacts(), loadQuickQuoteContacts(), LoadPaymentGrid());

            // The parts control is created only after every earlier load has finished, and
            // AssignParentValues is called right after creation, when partsControl has just been
            // set.
            AddPartsControl();
            partsControl.AssignParentValues();
        }

        /// <summary>
        /// Picks the quick-quote id from three cases: no quote and no project creates a new record;
        /// no quote but a project looks up the project's quote and creates one if the lookup
        /// returns zero; otherwise the given qqId is kept unchanged.
        /// </summary>
        private async Task AssignQQId(int qqId, EMDataContext context)
        {
            // Example: qqId 0 and projectId 0 takes this branch, and a new EMQuickQuote stamped
            // with the logged-in user is added; the new id is read from the object that Add
            // returns.
            if (qqId == 0 && projectId == 0)
            {
                EMQuickQuoteRepository QQRepo = new EMQuickQuoteRepository(context);

                jalvoTec.BusinessObjects.EMQuickQuote newQQ = new EMQuickQuote();
                newQQ.CreatedBy = jalvoTec.BusinessObjects.Globals.LoggedInUser;
                EMQuickQuote addedQQ = QQRepo.Add(newQQ);
                quickQuoteId = addedQQ.ID;

            } else if (qqId == 0 && projectId != 0)
            {

                // Example: qqId 0 with projectId 57 asks the repository for the quote tied to
                // project 57, and a zero result falls through to creating a new quote below.
                EMQuickQuoteRepository QQRepo = new EMQuickQuoteRepository(context);
                int qqIdFromProject = await QQRepo.GetQQIDFromProjectID(projectId);

                if (qqIdFromProject == 0)
                {
                    EMQuickQuote newQQ = new EMQuickQuote();
                    newQQ.CreatedBy = jalvoTec.BusinessObjects.Globals.LoggedInUser;
                    EMQuickQuote addedQQ = QQRepo.Add(newQQ);
                    qqIdFromProject = addedQQ.ID;
                }//if

                quickQuoteId = qqIdFromProject;

            }
            else
            {
                // A non-zero qqId is trusted as given, whatever projectId holds.
                quickQuoteId = qqId;
            }
        }

        /// <summary>
        /// Fills the division lookup from active divisions keyed by ID and showing Name, then
        /// preselects a division.
        /// </summary>
        private async Task LoadCorpDivDropDown(EMDataContext context)
        {
            EMCorporateDivisionRepository corpRepo = new EMCorporateDivisionRepository(context);
            List<EMCorporateDivision> corpList = await corpRepo.GetAllActiveAsync();

            LookUpColumnInfo[] corpDisplayColumns = new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Name"),
            };

            LoadDropDownProperties(cboCorpDiv, corpList, corpDisplayColumns, "ID", "Name", 0);

            // EditValue receives a division object, not an ID. For an existing project with a
            // division, that division is chosen; otherwise the logged-in user's default division
            // is used, and with neither the editor is cleared.
            cboCorpDiv.EditValue = (projectId > 0 && MainProjWind.ThisProject.CorporateDivision != null)
                ? MainProjWind.ThisProject.CorporateDivision
                : Globals.LoggedInUser.DefaultDivision != null
                    ? Globals.LoggedInUser.DefaultDivision
                    : null;
        }

        /// <summary>
        /// Binds the same active-company list to both the end-user and bill-to lookups, keyed by ID
        /// and showing ID, Name and Address.
        /// </summary>
        private async Task LoadCompanies()
        {
            using (var context = new EMDataContext())
            {
                EMCompanyRepository companyRepo = new EMCompanyRepository(context);
                List<EMCompany> companyList = await companyRepo.GetAllActiveCompaniesForDropDownAsync();
                LookUpColumnInfo[] companyDisplaycolumns = new LookUpColumnInfo[]
                                {
                            new LookUpColumnInfo("ID"),
                            new LookUpColumnInfo("Name"),
                            new LookUpColumnInfo("Address")
                                };
                LoadDropDownProperties(cboEndUser, companyList, companyDisplaycolumns, "ID", "Name", 1);
                LoadDropDownProperties(cboBillTo, companyList, companyDisplaycolumns, "ID", "Name", 1);

                // Only a new project with a preset company gets a preselection. Example: projectId
                // 0 and companyId 12 puts company 12 in both editors when it is in the active
                // list; if it is missing, FirstOrDefault returns null and both editors are
                // cleared.
                if (projectId == 0 && companyId > 0)
                {
                    EMCompany comp = companyList.Where(c => c.ID == companyId).FirstOrDefault();
                    cboEndUser.EditValue = (object)comp;
                    cboBillTo.EditValue = (object)comp;

                }//if
            }
        }//MthD

        /// <summary>
        /// Configures the ribbon's contact-search lookup rather than a form editor, so the list is
        /// available from the contacts ribbon.
        /// </summary>
        private async Task LoadContacts()
        {
            using (var context = new EMDataContext())
            {

                EMContactRepository contactRepo = new EMContactRepository(context);
                List<EMContact> contactList = await contactRepo.GetForDropDownASync();

                LookUpColumnInfo[] contactDisplayColumns = new LookUpColumnInfo[] {
                        new LookUpColumnInfo("ID"),
                        new LookUpColumnInfo("FirstName"),
                        new LookUpColumnInfo("LastName"),
                        new LookUpColumnInfo("CompanyName", "Company")
                    };
                cboContactSearch.DataSource = contactList;
                cboContactSearch.Columns.AddRange(contactDisplayColumns);
                // Sorts the popup by contact ID in ascending order.
                cboContactSearch.Columns["ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                cboContactSearch.KeyMember = "ID";
                cboContactSearch.DisplayMember = "FirstName";
                cboContactSearch.PopupWidth = 600;
                cboContactSearch.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
                // Index 1 is the FirstName column, since the columns run ID, FirstName, LastName,
                // Company, so typed text is matched against first names, which is also the
                // displayed member.
                cboContactSearch.AutoSearchColumnIndex = 1;
            }
        }//MthD

        /// <summary>
        /// Fetches all named lists in one call filtered by corporateDivisionId, then hands each
        /// editor its list by name; the names passed to getDropDownList must match the entries in
        /// listNames.
        /// </summary>
        private async Task LoadProjectAndOrderDropDowns()
        {
            using (var context = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {

                string[] listNames = {
                "Project Probabilities",
                "Project Statuses",
                "Project Types",
                "Project Managers",
                "Project Designers",
                "Project Touch Types",
                "Project Contact Types",
                "Contact Departments",
                "Terms of Sale",
                "Contract Types",
                "Order Types",
                "Ship Via"
                 };

                EMDropDownValues dropRepo = new EMDropDownValues(context);
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, corporateDivisionId);

                EMQuickQuoteRepository qqRepo = new EMQuickQuoteRepository(context);
                List<CustomerTypeFilters> customerTypeList = await qqRepo.GetCustomerTypes();
                LookUpColumnInfo[] customerTypesDisplayColumns = new LookUpColumnInfo[]
                {
                      new LookUpColumnInfo("CustomerTypeFilter")
                };

                // Customer types are keyed by FilterCharacter while the single visible column
                // shows CustomerTypeFilter, so EditValue holds the filter character.
                LoadDropDownProperties(cboCustomerType, customerTypeList, customerTypesDisplayColumns, "FilterCharacter", "CustomerTypeFilter", 0);
                // Column 0 is the only display column, so the list sorts by the CustomerTypeFilter
                // text.
                cboCustomerType.Properties.SortColumnIndex = 0;

                getDropDownList(cboProbability, "Project Probabilities", dropDownDataDict);
                getDropDownList(cboProjectStatus, "Project Statuses", dropDownDataDict);
                getDropDownList(cboProjectType, "Project Types", dropDownDataDict);
                getDropDownList(cboProjectManager, "Project Managers", dropDownDataDict);
                getDropDownList(cboPrevailingWage, "Project Designers", dropDownDataDict); //Project Designers is mislabeled to Prevailing Wage
                getDropDownList(cboTermsofSale, "Terms of Sale", dropDownDataDict);
                getDropDownList(cboContractType, "Contract Types", dropDownDataDict);
                getDropDownList(cboOrderType, "Order Types", dropDownDataDict);
                getDropDownList(cboShipVia, "Ship Via", dropDownDataDict);
            }
        }

        /// <summary>
        /// Builds the salespeople control, in new mode when projectId is zero or less, and docks it
        /// to fill pnlSalespeople.
        /// </summary>
        private void LoadSalesPeople()
        {
            bool IsNew = (projectId <= 0);
            pSales = new ctlProjectSalespeople(IsNew, "Project", projectId);
            // A zero corporateDivisionId falls back to the current user's default division.
            pSales.CorpDivID = corporateDivisionId == 0 ? em7User.CurrentUser.DefaultCorporateDivisionID : corporateDivisionId;
            pSales.MainProjWind = MainProjWind;
            pSales.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlSalespeople.Controls.Add(pSales);
        }

        /// <summary>
        /// Passes this instance as the parent so the parts control can read the public fields
        /// above; partsControl is set only after the page has been added to pnlParts.
        /// </summary>
        private void AddPartsControl()
        {
            QuickQuoteParts page = new QuickQuoteParts(this, null);
            page.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlParts.AddControl(page);
            partsControl = page;
        }
        #endregion
    }
}
