/*
 * A WinForms dialog that enters a new company, an optional contact and an optional sales lead
 * together, then opens follow-up windows for whatever was saved. Picking a corporate division sets
 * corporateDivisionId and starts three loaders in parallel that fill the lookup editors for that
 * division. Assigning _copiedCompany prefills the fields from a prospecting record and resolves
 * its zip code. Leaving the zip field fills city, county, state and tax rate, and offers to create
 * an unknown zip or choose among several matches. Both save buttons call SaveRecords and then read
 * addedCompany, addedContact and addedLead to decide what to open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using mirevik.CustomizableLayoutControl;
using mirevik.Project.QuickQuote;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace mirevik.CompaniesAndContacts
{
    public partial class NewCompanyAndContact : XtraForm
    {
        /// <summary>
        /// Id of the selected division, set by cboCorpDiv_EditValueChanged. It filters the
        /// drop-down lists, tax profiles, the campaign requirement and new zip codes. It stays 0
        /// until a division is chosen.
        /// </summary>
        private int corporateDivisionId;
        /// <summary>
        /// Set by LoadLeadDropDowns from the division's setting before SetLeadFieldValidation runs,
        /// so that method sees the value for the current division.
        /// </summary>
        private bool campaignRequired = false;
        /// <summary>
        /// The setter has a side effect: it immediately runs InsertFromProspecting, which
        /// overwrites fields and may show dialogs, so assign it only after construction. The value
        /// must not be null, because InsertFromProspecting reads its properties without a null
        /// check.
        /// </summary>
        public CopiedCompany _copiedCompany
        {
            get { return copiedCompany; }
            set { copiedCompany = value; InsertFromProspecting(copiedCompany); }
        }
        private CopiedCompany copiedCompany;
        private List<BaseEdit> requiredCompanyFields = new List<BaseEdit>();
        private List<BaseEdit> requiredContactFields = new List<BaseEdit>();
        private List<BaseEdit> requiredLeadFields = new List<BaseEdit>();
        /// <summary>
        /// Starts as an empty record. txtZipCode_Leave writes the typed zip into it so that
        /// AddZipCode starts with that value, and SetZip replaces it with the chosen record.
        /// </summary>
        private EMZipCode currentZipCode = new EMZipCode();
        private bool poolCompany = false;

        /// <summary>
        /// Layout containers, editors and layout items for the company, contact, lead and button
        /// panels. The constructor relies on InitializeComponent creating them before any other
        /// setup touches them.
        /// </summary>
        private LayoutControl layoutMain;
        private LayoutControlGroup Root;
        private PanelControl pnlLeadInfo;
        private PanelControl pnlContactInfo;
        private PanelControl pnlCompanyInfo;
        private LayoutControlItem layoutItemCompanyPanel;
        private LayoutControlItem layoutItemContactPanel;
        private LayoutControlItem layoutItemLeadPanel;
        private LayoutControl layoutControlCompany;
        private LookUpEdit cboReferredBy;
        private LookUpEdit cboCompanyStatus;
        private LookUpEdit cboMarketType;
        private LookUpEdit cboSalesTerritory;
        private LookUpEdit cboSalesperson;
        private LookUpEdit cboCompanyType;
        private LookUpEdit cboCorpDiv;
        private CheckEdit chkExempt;
        private TextEdit txtTaxRate;
        private TextEdit txtCounty;
        private TextEdit txtState;
        private TextEdit txtCity;
        private TextEdit txtZipExt;
        private TextEdit txtZipCode;
        private TextEdit txtAddress2;
        private TextEdit txtAddress1;
        private TextEdit txtLocation;
        private TextEdit txtCompanyName;
        private LayoutControlGroup layoutGroupCompany;
        private LayoutControlItem layoutItemCompanyName;
        private LayoutControlItem layoutItemLocation;
        private LayoutControlItem layoutItemAddress;
        private LayoutControlItem layoutItemAddress2;
        private LayoutControlItem layoutItemZip;
        private LayoutControlItem layoutItemZip4;
        private LayoutControlItem layoutItemCity;
        private LayoutControlItem layoutItemState;
        private LayoutControlItem layoutItemCounty;
        private LayoutControlItem layoutItemTaxRate;
        private LayoutControlItem layoutItemExempt;
        private LayoutControlItem layoutItemCorpDiv;
        private LayoutControlItem layoutItemCompanyType;
        private LayoutControlItem layoutItemSalesperson;
        private LayoutControlItem layoutItemSalesTerritory;
        private LayoutControlItem layoutitemMarketType;
        private LayoutControlItem layoutItemStatus;
        private LayoutControlItem layoutItemReferredBy;
        private LayoutControl layoutControlContact;
        private LayoutControlGroup layoutGroupContact;
        private LookUpEdit cboContactStatus;
        private LookUpEdit cboContactDepartment;
        private LookUpEdit cboContactTitle;
        private LookUpEdit cboContactType;
        private TextEdit txtEmail;
        private TextEdit txtExtension;
        private TextEdit txtMobilePhone;
        private TextEdit txtDirectPhone;
        private TextEdit txtLastName;
        private TextEdit txtFirstName;
        private LayoutControlItem layoutItemSalutation;
        private LayoutControlItem layoutItemFirstName;
        private LayoutControlItem layoutItemLastName;
        private LayoutControlItem layoutItemContactPhone;
        private LayoutControlItem layoutItemMobilePhone;
        private LayoutControlItem layoutItemPhoneExt;
        private LayoutControlItem layoutItemEmail;
        private LayoutControlItem layoutItemContactType;
        private LayoutControlItem layoutItemContactTitle;
        private LayoutControlItem layoutItemDepartment;
        private LayoutControlItem layoutItemContactStatus;
        private LookUpEdit cboDefaultTerms;
        private LookUpEdit cboDefaultBillTo;
        private LookUpEdit cboGSTPST;
        private LayoutControlItem layoutItemDefaultTerms;
        private LayoutControlItem layoutItemDefaultBillTo;
        private LayoutControlItem layoutItemGSTPST;
        private LayoutControl layoutControlLead;
        private LayoutControlGroup layoutGroupLead;
        private CheckEdit chkAllSalespeople;
        private CheckEdit chkApproval;
        private CheckEdit chkLead;
        private CheckEdit chkMailingList;
        private LayoutControlItem layoutItemMailingList;
        private LayoutControlItem layoutItemCreateLead;
        private LayoutControlItem layoutItemRequireApproval;
        private LayoutControlItem layoutAllSalespeople;
        private PanelControl pnlButtons;
        private LayoutControl layoutControlButtons;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private SimpleButton btnSaveAndProject;
        private LayoutControlGroup layoutGroupButtons;
        private LayoutControlItem layoutItemSaveAndProject;
        private LayoutControlItem layoutItemSave;
        private LayoutControlItem layoutItemCancel;
        private EmptySpaceItem emptySpaceButtons;
        private MemoEdit txtInterestedIn;
        private LookUpEdit cboLeadType;
        private LayoutControlItem layoutItemLeadType;
        private LayoutControlItem layoutItemInterestedIn;
        private LayoutControlItem layoutControlItem1;
        private DXValidationProvider dxValidator;
        private LookUpEdit cboSalutation;
        private LookUpEdit cboLeadStatus;
        private LayoutControlItem layoutItemLeadStatus;
        private LookUpEdit cboMarketingCampaign;
        private LayoutControlItem layoutItemMarketingCampaign;
        private LayoutControlGroup layoutGroupCompanyInfo;
        private LayoutControlGroup layoutGroupLeadInfo;
        private LayoutControlGroup layoutGroupContactInfo;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because every following step reads or changes
        /// controls. The GST/PST item is made visible only for users with UseGST; otherwise it
        /// keeps its designed visibility.
        /// </summary>
        public NewCompanyAndContact()
        {
            InitializeComponent();
            if (em7User.CurrentUser.UseGST) layoutItemGSTPST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // May assign the user's default division to cboCorpDiv, which gives the form its first
            // division before the validation setup runs.
            LoadCorporateDivisions();
            SetCompanyFieldValidation();
            if (em7User.CurrentUser.CustomizationType == 2) poolCompany = true;

            // Customization is enabled on the company, contact and lead layouts only, not on the
            // button layout.
            layoutControlCompany.EnableEmanageCustomization();
            layoutControlContact.EnableEmanageCustomization();
            layoutControlLead.EnableEmanageCustomization();
        }
        /// <summary>
        /// Each copied string is trimmed through ?., so a missing value leaves the editor null
        /// instead of throwing. The title goes into the combo's Text rather than EditValue, so it
        /// is matched by display text and not by key.
        /// </summary>
        private void InsertFromProspecting(CopiedCompany copiedCompany)
        {
            txtCompanyName.EditValue = copiedCompany.CompanyName?.Trim();
            txtAddress1.EditValue = copiedCompany.Address?.Trim();
            txtAddress2.EditValue = copiedCompany.Address2?.Trim();
            txtZipCode.EditValue = copiedCompany.Zip?.Trim();
            txtZipExt.EditValue = copiedCompany.zip4?.Trim();
            txtFirstName.EditValue = copiedCompany.FirstName?.Trim();
            txtLastName.EditValue = copiedCompany.LastName?.Trim();
            txtEmail.EditValue = copiedCompany.Email?.Trim();
            cboContactTitle.Text = copiedCompany.Title?.Trim();

            // Zip lookup comes before the duplicate check. It can show a create-zip prompt or a
            // city picker for the copied zip.
            PopulateZipInfo();
            CheckForDupeCompanies();
        }
        /// <summary>
        /// The division list comes from the logged-in user, not from the database. It is keyed by
        /// ID, shows Name and is sorted on column 0, which is Name.
        /// </summary>
        private void LoadCorporateDivisions()
        {
            var dbDivisions = jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions;

            LookUpColumnInfo[] displaycolumns = new LookUpColumnInfo[] { new LookUpColumnInfo("Name") };

            LoadDropDownProperties(cboCorpDiv, dbDivisions, displaycolumns, "ID", "Name", 0);

            // The default applies only when nothing is selected yet. cboCorpDiv_EditValueChanged
            // casts EditValue to EMCorporateDivision, so the default is expected to be that object
            // and not an ID.
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision != null && cboCorpDiv.EditValue == null)
                cboCorpDiv.EditValue = jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision;
        }
        /// <summary>
        /// Fetches all fourteen named lists for the current division in one call, returned as a
        /// dictionary keyed by list name. Each getDropDownList call then looks its list up by the
        /// same string, so a name must match exactly here and in the array. A list missing from the
        /// result leaves its editor unchanged.
        /// </summary>
        private async Task LoadAllDropDownListValues()
        {
            // The context is disposed only after the awaited fetch finishes, because the await
            // sits inside the using block.
            using (EMDataContext context = new EMDataContext())
            {
                string[] listNames = { "Company Types", "Sales Territories",
                    "Terms of Sale",
                    "Salespeople",
                    "Market Types", "Company Statuses",
                    "Contact Salutation", "Contact Statuses", "Contact Titles",
                    "Contact Types", "Contact Departments", "Referred By",
                    "Sales Lead Types", "Sales Lead Status"
                };

                EMDropDownValues dropRepo = new EMDropDownValues(context);
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, corporateDivisionId);

                getDropDownList(cboCompanyType, "Company Types", dropDownDataDict);
                getDropDownList(cboSalesTerritory, "Sales Territories", dropDownDataDict);
                getDropDownList(cboDefaultTerms, "Terms of Sale", dropDownDataDict);
                getDropDownList(cboSalesperson, "Salespeople", dropDownDataDict);
                getDropDownList(cboMarketType, "Market Types", dropDownDataDict);
                getDropDownList(cboCompanyStatus, "Company Statuses", dropDownDataDict);

                getDropDownList(cboSalutation, "Contact Salutation", dropDownDataDict);
                getDropDownList(cboContactStatus, "Contact Statuses", dropDownDataDict);
                getDropDownList(cboContactTitle, "Contact Titles", dropDownDataDict);
                getDropDownList(cboContactType, "Contact Types", dropDownDataDict);
                getDropDownList(cboContactDepartment, "Contact Departments", dropDownDataDict);

                getDropDownList(cboReferredBy, "Referred By", dropDownDataDict);

                getDropDownList(cboLeadType, "Sales Lead Types", dropDownDataDict);
                getDropDownList(cboLeadStatus, "Sales Lead Status", dropDownDataDict);
            }

        }
        /// <summary>
        /// Fills Default Bill To with active companies. Users with CustomizationType 2 do not get
        /// the Location column. Both layouts sort on column 1, which is Name, and auto-search on it
        /// too.
        /// </summary>
        private async Task LoadCompanyDropDowns()
        {
            using (EMDataContext context = new EMDataContext())
            {
                EMCompanyRepository companyRepo = new EMCompanyRepository(context);
                var companyList = await companyRepo.GetAllActiveCompaniesForDropDownAsync();

                if (em7User.CurrentUser.CustomizationType != 2)
                {
                    LookUpColumnInfo[] companyDisplaycolumns = new LookUpColumnInfo[] {
                        new LookUpColumnInfo("ID"),
                        new LookUpColumnInfo("Name"),
                        new LookUpColumnInfo("Location"),
                        new LookUpColumnInfo("Address"),
                    };

                    LoadDropDownProperties(cboDefaultBillTo, companyList, companyDisplaycolumns, "ID", "Name", 1);
                }
                else
                {
                    LookUpColumnInfo[] companyDisplaycolumns = new LookUpColumnInfo[] {
                        new LookUpColumnInfo("ID"),
                        new LookUpColumnInfo("Name"),
                        new LookUpColumnInfo("Address"),
                    };

                    LoadDropDownProperties(cboDefaultBillTo, companyList, companyDisplaycolumns, "ID", "Name", 1);
                }

                // Canadian tax profiles are filtered by the current division and bound to the
                // GST/PST editor, sorted by Name.
                EMCanadianTaxProfileRepository cTaxRepo = new EMCanadianTaxProfileRepository(context);
                var cTaxList = await cTaxRepo.GetAllforDivision(corporateDivisionId);
                LookUpColumnInfo[] cTaxDisplaycolumns = new LookUpColumnInfo[] { new LookUpColumnInfo("Name") };

                LoadDropDownProperties(cboGSTPST, cTaxList, cTaxDisplaycolumns, "ID", "Name", 0);
            }

        }
        /// <summary>
        /// Marketing campaigns are loaded without a division filter. Only the campaign requirement
        /// depends on corporateDivisionId.
        /// </summary>
        private async Task LoadLeadDropDowns()
        {
            using (EMDataContext context = new EMDataContext())
            {
                EMMarketingCampaignRepository marketingRepo = new EMMarketingCampaignRepository(context);
                var marketingList = await marketingRepo.GetAllActiveAsync();
                LookUpColumnInfo[] marketingDisplaycolumns = new LookUpColumnInfo[] { new LookUpColumnInfo("Name") };

                LoadDropDownProperties(cboMarketingCampaign, marketingList, marketingDisplaycolumns, "ID", "Name", 0);

                EMCorporateDivisionRepository corpRepo = new EMCorporateDivisionRepository(context);
                campaignRequired = await corpRepo.RequireMarketingCampaignOnLeads(corporateDivisionId);
            }

            // Runs after the using block, so it uses the campaignRequired value just read for this
            // division.
            SetLeadFieldValidation();
        }
        /// <summary>
        /// Rebinds a lookup editor from scratch: it clears columns before adding them, so reloading
        /// after a division change does not duplicate columns. SortColumn must be a valid index
        /// into ColumnList, or the sort-order line throws.
        /// </summary>
        private void LoadDropDownProperties(LookUpEdit cbo,
            IEnumerable<Object> datalist,
            LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            RepositoryItemLookUpEdit repo = cbo.Properties;
            repo.Columns.Clear();
            repo.DataSource = datalist;
            repo.DisplayMember = Display;
            repo.KeyMember = Key;

            repo.Columns.AddRange(ColumnList);
            repo.SearchMode = SearchMode.AutoComplete;
            // With more than one column, typing searches the second column. For the company list
            // (ID, Name, Location, Address), index 1 is Name. A one-column list searches column 0.
            if (repo.Columns.Count > 1)
            {
                repo.AutoSearchColumnIndex = 1;
            }
            else
            {
                repo.AutoSearchColumnIndex = 0;
            }
            repo.SortColumnIndex = SortColumn;
            repo.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            cbo.Properties.BestFit();
            // The popup width is fixed at 600 after BestFit has sized the columns.
            cbo.Properties.PopupWidth = 600;
        }
        /// <summary>
        /// Binds one named list to an editor. A missing key makes TryGetValue return null data, and
        /// the method returns without changing the editor. Only DataSource is replaced; columns and
        /// display member stay as the editor already had them.
        /// </summary>
        private void getDropDownList(LookUpEdit cbo, string listName,
            Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            dropDownDataDict.TryGetValue(listName, out var data);

            if (data == null)
                return;

            // Free-form lists switch the editor to a standard text box, so users can type a value
            // that is not in the list.
            if (data.IsFreeForm == 1)
            {
                cbo.Properties.TextEditStyle = TextEditStyles.Standard;
                cbo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.Default;
            }

            if (data?.Items != null)
            {
                cbo.Properties.DataSource = data.Items;
            }

            // An empty or null item list returns before any default is applied. With exactly one
            // item and no current value, that item is selected. Example: a one-item list with a
            // DefaultValue gets index 0 selected, which gives the editor a value, so the
            // DefaultValue check below is skipped.
            switch (data?.Items?.Count())
            {
                case null or 0:
                    return;
                case 1 when cbo.EditValue is null:
                    cbo.ItemIndex = 0;
                    break;
            }

            // The configured default fills the editor only if nothing is selected yet, so an
            // existing choice or an auto-selected single item is kept.
            if (!string.IsNullOrEmpty(data.DefaultValue) && cbo.EditValue == null)
            {
                cbo.EditValue = data.DefaultValue;
            }
        }
        /// <summary>
        /// Builds the zip picker dialog: a lookup bound to the matching zip records, keyed by ID,
        /// showing City, County and State, and sorted by City. The editor's value is what
        /// XtraInputBox.Show returns to PopulateZipInfo.
        /// </summary>
        private XtraInputBoxArgs CreateCustomInputBox(string Caption, string Text, List<EMZipCode> zips)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            // Set the dialog caption.
            args.Caption = Caption;

            // Set the default prompt text.
            args.Prompt = Text;
            // Create a combo box to paste it in between the prompt text and the Ok / Cancel buttons
            LookUpEdit cbo = new LookUpEdit();
            LookUpColumnInfo[] displaycolumns = new LookUpColumnInfo[] { new LookUpColumnInfo("City"),
                            new LookUpColumnInfo("County"),
                            new LookUpColumnInfo("State")
                        };
            LoadDropDownProperties(cbo, zips, displaycolumns, "ID", "City", 0);

            args.Editor = cbo;
            // Set the default value of the inplace editor.
            args.DefaultResponse = 1;
            // Set the index of the default button (OK).
            args.DefaultButtonIndex = 0;

            return args;
        }

        /// <summary>
        /// The division comes from an `as` cast, so a null or non-division EditValue throws when
        /// .ID is read. The three loaders run concurrently, each with its own data context. Because
        /// the handler is async void, an exception from a loader is not returned to any caller.
        /// </summary>
        private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            corporateDivisionId = ((cboCorpDiv.EditValue) as EMCorporateDivision).ID;
            await Task.WhenAll(LoadAllDropDownListValues(), LoadCompanyDropDowns(), LoadLeadDropDowns());
        }
        /// <summary>
        /// Windows open in a chain. The company window opens only if a company was saved, the
        /// contact window only if a contact was saved too, and the lead window only if a lead was
        /// saved as well. The form closes only when a company ID exists; otherwise it stays open
        /// with its input.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveRecords();

            if(addedCompany?.ID > 0)
            {
                subs.OpenCompanySubWindow(addedCompany.ID, "CompanyInformation");
                if(addedContact?.ID > 0)
                {
                    subs.OpenContactSubWindow(addedContact.ID, "ContactInformation");
                    if(addedLead?.ID > 0)
                    {
                        ctlNewLead leadControl = new ctlNewLead(addedLead);
                        subs.AddDXToolWindow(leadControl, "Add / Edit Lead Record");
                    }
                }
                this.Close();
            }

        }

        /// <summary>
        /// Results of the last SaveRecords call, read by both save handlers. A null record or a
        /// non-positive ID counts as not saved.
        /// </summary>
        EMCompany addedCompany = null;
        EMContact addedContact = null;
        EMLead addedLead = null;
        /// <summary>
        /// Like btnSave_Click, does nothing further unless a company was saved. It branches on the
        /// same CustomizationType 2 check as the constructor. Other users get an AddNewProject
        /// form; type 2 users get the project window's QuickQuotePool document. Contact and lead
        /// IDs are passed only when those records were saved.
        /// </summary>
        private void btnSaveAndProject_Click(object sender, EventArgs e)
        {
            SaveRecords();
            if (addedCompany?.ID > 0)
            {
                EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                EMLeadRepository leadRepo = new EMLeadRepository(context);

                if (em7User.CurrentUser.CustomizationType != 2)
                {
                    AddNewProject project = new AddNewProject();
                    project.companyId = addedCompany.ID;
                    if (addedContact?.ID > 0)
                    {
                        project.contactId = addedContact.ID;
                    }
                    if (addedLead?.ID > 0)
                    {
                        // The Interested In text is passed along only together with a saved lead.
                        project.leadId = addedLead.ID;
                        project.interestedIn = txtInterestedIn.Text;
                    }
                    project.Show();
                }
                else
                {
                    ProjectMainForm pmForm = (ProjectMainForm)subs.OpenNewBaseWindow("prj");
                    pmForm.ActivateTab("qtProjectInformation", "Project Information");
                    pmForm.Text = "New Project";

                    // The cast assumes that the active document opened by ActivateTab hosts a
                    // QuickQuotePool. Any other control type throws InvalidCastException.
                    QuickQuotePool qtForm = (QuickQuotePool)pmForm.DocManagerControl.View.ActiveDocument.Control;
                    qtForm.companyId = addedCompany.ID;

                    if (addedContact?.ID > 0)
                    {
                        qtForm.newContactId = addedContact.ID;
                    }
                    if (addedLead?.ID > 0)
                    {
                        qtForm.leadId = addedLead.ID;
                    }
                }
                this.Close();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form closes only on Yes. No closes the prompt and keeps all entered data.
            var confirmResult = XtraMessageBox.Show("Are you sure you would like to cancel entering in a new customer?", "Cancel?", MessageBoxButtons.YesNo);

            if (confirmResult == DialogResult.Yes)
            {
                this.Close();
            }
        }
        private void txtZipCode_Leave(object sender, EventArgs e)
        {
            // The typed text is stored before the lookup so that a new zip created in AddZipCode
            // starts from it.
            currentZipCode.ZipCode = txtZipCode.Text;
            PopulateZipInfo();
        }
        /// <summary>
        /// Looks up the trimmed zip text with a synchronous query and takes one of three paths. A
        /// null result offers to create the zip, but only when the zip editor holds a value. One
        /// match is applied directly. Several matches open the picker. A non-null empty list
        /// matches none of these branches and changes nothing.
        /// </summary>
        private void PopulateZipInfo()
        {
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);

            EMZipCodeRepository zipCodeRepo = new EMZipCodeRepository(context);
            var zipList = zipCodeRepo.FindByZipCode(txtZipCode.Text.Trim());

            if (zipList == null)
            {
                if (txtZipCode.EditValue != null)
                {
                    DialogResult confirmResult = XtraMessageBox.Show(
                        "The Zip Code you have entered does not exist in your database. Would you like to create a new one?", "Create Zip Code", MessageBoxButtons.YesNo);
                    if (confirmResult == DialogResult.Yes)
                    {
                        // The new-zip dialog receives the current record and division. Fields are
                        // filled only if it closes with OK.
                        AddZipCode addZip = new AddZipCode(currentZipCode, corporateDivisionId);
                        if (addZip.ShowDialog() == DialogResult.OK)
                        {
                            SetZip((addZip.zipCode));
                        }
                    }
                }
            }
            else if (zipList.Count == 1)
            {
                SetZip(zipList[0]);
            }
            else if (zipList.Count > 1)
            {
                var custom = CreateCustomInputBox("Select the City / County for This Zip",
                        "There is more than one match for this zip code." + Environment.NewLine + "Please select the relevant City / County / State.",
                        zipList);

                // The `as` cast turns cancel, or any result that is not an EMZipCode, into null,
                // which leaves the fields unchanged.
                var result = DevExpress.XtraEditors.XtraInputBox.Show(custom) as jalvoTec.BusinessObjects.EMZipCode;
                if (result != null)
                {
                    // Maps the picked value back to the list entry with the same ID.
                    SetZip(zipList.Where(z => z.ID == result.ID).FirstOrDefault());
                }
            }
        }
        /// <summary>
        /// Stores the record as currentZipCode and overwrites state, county, city and tax rate.
        /// State, County and City are trimmed, so they must not be null. The tax rate is formatted
        /// with ToString in the current culture.
        /// </summary>
        private void SetZip(EMZipCode zipCode)
        {
            currentZipCode = zipCode;
            txtState.Text = zipCode.State.Trim();
            txtCounty.Text = zipCode.County.Trim();
            txtCity.Text = zipCode.City.Trim();
            txtTaxRate.Text = zipCode.TotalTaxRate.ToString();
        }
        /// <summary>
        /// Lead editors are enabled only when a first name is present and chkLead is checked. For
        /// example, first name "Ann" with chkLead unchecked, or chkLead checked with a blank first
        /// name, disables all four.
        /// </summary>
        private void EnableDisableLead()
        {
            if (!string.IsNullOrEmpty(txtFirstName.EditValue?.ToString()) && chkLead.Checked == true)
            {
                cboMarketingCampaign.Enabled = true;
                cboLeadType.Enabled = true;
                cboLeadStatus.Enabled = true;
                txtInterestedIn.Enabled = true;
            }
            else
            {
                cboMarketingCampaign.Enabled = false;
                cboLeadType.Enabled = false;
                cboLeadStatus.Enabled = false;
                txtInterestedIn.Enabled = false;
            }
        }
    }
}
