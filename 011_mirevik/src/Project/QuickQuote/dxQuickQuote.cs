/*
 * Runs a one-screen quick quote. On opening it inserts an empty quick-quote record, fills the
 * lookup lists for the user's corporate division and marks the required fields with a red
 * asterisk, and a parts panel collects items against the quick-quote id. Choosing a division
 * reloads every list that depends on the division. Picking a contact, end user or bill-to company
 * fills the linked fields and tax values, which the parts panel reads back through
 * AssignParentValues. The Save and Process button validates the marked fields, reserves inventory,
 * then creates a project, a quote when parts exist, and optionally an order and purchase orders,
 * before it opens the project. Closing without a saved project releases the reserved inventory and
 * deletes the temporary quick-quote rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using mirevik.CustomizableLayoutControl;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Project.QuickQuote;

public partial class dxQuickQuote
{
    private int _companyId = 0;
    private int _contactId = 0;
    /// <summary>
    /// Division id that LoadProjectDropDowns and LoadOrderDropDowns pass to filter list values; it
    /// is set whenever cboCorpDiv receives a division.
    /// </summary>
    public int corporateDivisionId;
    /// <summary>
    /// Id of the temporary quick-quote record. It stays 0 until CreateQuickQuote inserts one, and
    /// every parts query, inventory call and the cleanup in FormClosing keys on it.
    /// </summary>
    public int quickQuoteId = 0;
    /// <summary>
    /// Setting a positive id pulls that company in as the end user, but only if none is chosen yet;
    /// 0 or a negative value is stored with no side effects.
    /// </summary>
    public int newCompanyId
    {
        get { return _companyId; }
        set
        {
            _companyId = value;
            if (value > 0)
                AddCompanyFromParent(value);
        }
    }
    /// <summary>
    /// Trimmed state from the end user's zip code record, set in cboEndUser_EditValueChanged.
    /// </summary>
    public string province;
    /// <summary>
    /// A fraction, not a percent: TotalTaxRate divided by 100, so 8.25 becomes 0.0825. It is 0 for
    /// a tax-exempt end user.
    /// </summary>
    public double taxRate = 0;
    public double defCustDisc = 0.0;
    /// <summary>
    /// Setting a positive id loads that contact into cboContact and, when no end user is chosen
    /// yet, uses its company as the end user.
    /// </summary>
    public int newContactId
    {
        get { return _contactId; }
        set
        {
            _contactId = value;
            if (value > 0)
                AddContactFromParent(value);
        }
    }
    /// <summary>
    /// GST and PST keep their last values unless the UseGST user setting is on and the end user's
    /// tax profile is found.
    /// </summary>
    public double gstRate;
    public double pstRate;
    /// <summary>
    /// Created in AddPartsControl. It is null until LoadForm's awaited tasks finish, so handlers
    /// that can fire earlier check it before use.
    /// </summary>
    private QuickQuoteParts partsControl;
    /// <summary>
    /// Set by ProcessOrder. It stays 0 when no order is made, and that stops AllocateInventory in
    /// CheckAndUpdateInventory.
    /// </summary>
    private int orderId = 0;
    /// <summary>
    /// When positive at LoadForm time, the designer or project manager lookup is marked required
    /// from the start.
    /// </summary>
    public int designerCount = 0;
    public int projectManagerCount = 0;
    /// <summary>
    /// Set by CreateProject. 0 means no project was saved, and FormClosing uses that to decide
    /// whether to discard the temporary records.
    /// </summary>
    private int projectId = 0;
    /// <summary>
    /// Either "LineItem" or "Phase", kept in step with the two checkboxes and passed to
    /// CreateDefaultQuote. It starts as "LineItem" to match chkLineItem, which the designer sets to
    /// checked.
    /// </summary>
    private string quoteProcessType = "LineItem";


    /// <summary>
    /// The wait form stays up while InitializeComponent and the synchronous start of LoadForm run.
    /// LoadForm is async void, so the constructor resumes at LoadForm's first unfinished await. The
    /// company and contact setters can therefore run while the quick-quote insert and template
    /// lookup are still pending, and CheckRights, AddPartsControl and the required markers follow
    /// later.
    /// </summary>
    public dxQuickQuote(int companyId, int contactId)
    {
        SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(ctlWaitingForData), true, true);
        SplashScreenManager.ActiveSplashFormTypeInfo = new DevExpress.XtraSplashScreen.TypeInfo("emanage.ctlWaitingForData", DevExpress.XtraSplashScreen.Mode.WaitForm);

        SplashScreenManager.ShowWaitForm();
        InitializeComponent();
        LoadForm();

        // These setters run AddCompanyFromParent and then AddContactFromParent. The contact's own
        // change handler may afterwards replace the end user with the contact's company.
        newCompanyId = companyId;
        newContactId = contactId;
        layoutControlMain.EnableEmanageCustomization();
        layoutControlInfo.EnableEmanageCustomization();
        SplashScreenManager.CloseWaitForm();
    }
    private async void LoadForm()
    {
        // Runs first and synchronously. Choosing a division here raises
        // cboCorpDiv_EditValueChanged, which starts loading companies, contacts, templates and
        // division lists.
        LoadCorpDivDropDown();
        // The quick-quote insert and the default template lookup run at the same time. Because the
        // parts control is added only after both finish, quickQuoteId is already assigned when the
        // parts control is created.
        await Task.WhenAll(CreateQuickQuote(), SetDefaultQuoteTemplate());
        CheckRights();
        AddPartsControl();
        partsControl.AssignParentValues();
        // Each listed editor gets a red asterisk caption through ApplyRequiredFields;
        // ValidateControls checks only captions that carry that mark.
        requiredProjectFields.AddRange(new List<DevExpress.XtraEditors.BaseEdit> { cboCorpDiv, cboEndUser, txtProjectName, cboProjectType, cboProjectStatus, cboProbability, cboTermsOfSale, cboSalesperson, cboContact, txtApproxValue, txtQuoteName, cboEndUser, dtDecisionDate });
        if (designerCount > 0) requiredProjectFields.Add(cboDesigner);
        if (projectManagerCount > 0) requiredProjectFields.Add(cboProjectManager);
        requiredProjectFields.ForEach(c => ApplyRequiredFields<EMQuickQuote>(c, layoutControlInfo, true));

    }

    private async Task CreateQuickQuote()
    {
        // Inserts only when no record exists yet. The record starts with just CreatedBy, and its
        // generated ID becomes the key for parts and inventory.
        if (quickQuoteId == 0)
        {
            using (EMDataContext context = new())
            {
                EMQuickQuoteRepository QQRepo = new(context);
                EMQuickQuote newQQ = new();
                newQQ.CreatedBy = Globals.LoggedInUser;
                var addedQQ = await QQRepo.AddAsync(newQQ);
                quickQuoteId = addedQQ.ID;

            }
        }
    }
    #region Load Dropdowns
    private void LoadCorpDivDropDown()
    {
        // The list holds only the logged-in user's divisions. Its single "Name" column makes the
        // search and sort columns both resolve to 0 in LoadDropDownProperties.
        var corpList = Globals.LoggedInUser.CorporateDivisions;
        var columnList = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name") };
        LoadDropDownProperties(cboCorpDiv, corpList, columnList, "ID", "Name", 0);
        // When DefaultDivision is not in the user's own division list, it selects nothing. A
        // single-division user gets that division automatically.
        if (cboCorpDiv.EditValue is null && Globals.LoggedInUser.DefaultDivision is not null)
            cboCorpDiv.EditValue = corpList.Where(c => c.ID == Globals.LoggedInUser.DefaultDivision.ID).FirstOrDefault();
        if (cboCorpDiv.EditValue is null && corpList.Count() == 1)
            cboCorpDiv.EditValue = corpList.First();
    }
    private async Task SetDefaultQuoteTemplate()
    {
        // Skips the lookup when a template is already chosen; with no dealer default the editor
        // stays empty.
        if (cboQuoteTemplate.EditValue is null)
        {
            using (EMDataContext context = new())
            {
                EMQuoteSettingsTemplateRepository templateRepo = new(context);
                var defTemplate = await templateRepo.GetDealerDefaultAsync();
                if (defTemplate is not null)
                    cboQuoteTemplate.EditValue = defTemplate;
            }
        }
    }

    private void CheckRights()
    {
        // A missing right disables the checkbox without changing its value; the designer leaves
        // both boxes unchecked.
        if (!Globals.LoggedInUser.CheckRight("Create Purchase Orders"))
        {
            chkCreatePOs.Enabled = false;
        }
        if (!Globals.LoggedInUser.CheckRight("Book Orders (Assign Job#, Book Date, Booking Credit, Invoice Date)") )
        {
            chkProcessOrder.Enabled = false;
        }
    }

    private void AddPartsControl()
    {
        // Docked to fill pnlParts. Keeping the reference lets the handlers push end-user, tax and
        // division values through AssignParentValues, and lets CheckAndUpdateInventory read its
        // newInventory flag.
        QuickQuoteParts control = new(null, this);
        control.Dock = DockStyle.Fill;
        pnlParts.AddControl<QuickQuoteParts>(control);
        partsControl = control;
    }

    private async Task LoadCompanies()
    {
        using (EMDataContext context = new())
        {
            EMCompanyRepository companyRepo = new(context);
            // The same company list feeds both the end-user and bill-to lookups, sorted by column
            // 1 (Name).
            var companyList = await companyRepo.GetAllActiveCompaniesForDropDownAsync();
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] companyDisplaycolumns = new[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address")
                };
            LoadDropDownProperties(cboEndUser, companyList, companyDisplaycolumns, "ID", "Name", 1);
            LoadDropDownProperties(cboBillTo, companyList, companyDisplaycolumns, "ID", "Name", 1);
        }
    }

    private async Task LoadContacts()
    {
        using (EMDataContext context = new())
        {
            EMContactRepository contactRepo = new(context);
            // The editor shows first and last name together through FirstLastName. The popup lists
            // ID, first name, last name and company, sorted by column 1, FirstName.
            var contactList = await contactRepo.GetForDropDownASync();
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] contactDisplayColumns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new("ID"),
                new("FirstName"),
                new("LastName"),
                new("CompanyName", "Company")
            };
            LoadDropDownProperties(cboContact, contactList, contactDisplayColumns, "ID", "FirstLastName", 1);
        }
    }

    private async Task LoadQuoteTemplates()
    {
        using (EMDataContext context = new())
        {
            EMQuoteSettingsTemplateRepository templateRepo = new(context);
            var templateList = await templateRepo.GetAllAsync();
            var templateDisplaycolumns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CreateDate"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IsDealerDefault"),

                };
            LoadDropDownProperties(cboQuoteTemplate, templateList, templateDisplaycolumns, "ID", "Name", 1);
        }
    }
    private async Task LoadProjectDropDowns()
    {
        using (EMDataContext context = new())
        {

            // Each name must match a key in the returned dictionary. getDropDownList leaves an
            // editor unbound, without any message, when its name is missing.
            string[] listNames = ["Project Probabilities", "Project Statuses", "Project Types", "Project Managers", "Project Designers", "Terms of Sale", "Salespeople"];
            EMDropDownValues dropRepo = new(context);
            // One combined call fetches every listed list for the current division.
            var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, corporateDivisionId);

            getDropDownList(cboProbability, "Project Probabilities", dropDownDataDict);
            getDropDownList(cboProjectStatus, "Project Statuses", dropDownDataDict);
            getDropDownList(cboProjectType, "Project Types", dropDownDataDict);
            getDropDownList(cboProjectManager, "Project Managers", dropDownDataDict);
            getDropDownList(cboTermsOfSale, "Terms of Sale", dropDownDataDict);
            getDropDownList(cboDesigner, "Project Designers", dropDownDataDict);
            getDropDownList(cboSalesperson, "Salespeople", dropDownDataDict);

        }
    }
    private async Task LoadOrderDropDowns()
    {
        using (EMDataContext context = new())
        {
            string[] listNames = ["Contract Types", "Order Types", "Ship Via", "Project Order Status"];
            EMDropDownValues dropRepo = new(context);
            var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, corporateDivisionId);

            getDropDownList(cboContractType, "Contract Types", dropDownDataDict);
            getDropDownList(cboOrderType, "Order Types", dropDownDataDict);
            getDropDownList(cboShipVia, "Ship Via", dropDownDataDict);
            getDropDownList(cboOrderStatus, "Project Order Status", dropDownDataDict);
        }
    }
    private void getDropDownList(DevExpress.XtraEditors.LookUpEdit cbo, string listName, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
    {
        // TryGetValue leaves data null for an absent key, and the method returns before touching
        // the editor.
        dropDownDataDict.TryGetValue(listName, out EMDropDownListItemData data);
        if (data is null) return;
        // A free-form list switches the lookup to a typeable editor whose text can become a new
        // value.
        if (data.IsFreeForm == 1)
        {
            cbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cbo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.Default;
        }


        if (data?.Items != null)
        {
            cbo.Properties.DataSource = data.Items;
        }

        // With no items, the designer and manager lookups lose their required mark and any shown
        // error, because nothing could be chosen; other lists just stay empty. With exactly one
        // item and no current value, that item is selected, so a division with one ship-via method
        // gets it preselected.
        switch (data?.Items?.Count ?? 0)
        {
            case 0:
                if (listName == "Project Designers" || listName == "Project Managers")
                {
                    requiredProjectFields.RemoveAll(c => c == cbo);
                    ApplyRequiredFields<EMProject>(cbo, layoutControlInfo, false);
                    dxValidator.RemoveControlError(cbo);
                }
                return;
            case 1 when cbo.EditValue is null: cbo.ItemIndex = 0; break;
        }
        // A list default applies only when neither the single-item rule nor an earlier value has
        // already filled the editor.
        if (!string.IsNullOrEmpty(data.DefaultValue) && cbo.EditValue is null)
        {
            cbo.EditValue = data.DefaultValue;
        }
        // Designer and manager lists that do have items become required, and the whole required
        // list is re-marked. ApplyRequiredFields skips captions that already carry the asterisk,
        // so re-marking does not add a second one.
        if (listName == "Project Designers" & data.Items.Count > 0) { requiredProjectFields.Add(cboDesigner); requiredProjectFields.ForEach(c => ApplyRequiredFields<EMProject>(c, layoutControlInfo, true)); }
        if (listName == "Project Managers" & data.Items.Count > 0) { requiredProjectFields.Add(cboProjectManager); requiredProjectFields.ForEach(c => ApplyRequiredFields<EMProject>(c, layoutControlInfo, true)); }

    }
    private void LoadDropDownProperties(DevExpress.XtraEditors.LookUpEdit cbo, IEnumerable<object> datalist, DevExpress.XtraEditors.Controls.LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
    {
        var props = cbo.Properties;
        // Columns are cleared first so that reloading a lookup after a division change does not
        // duplicate its columns.
        props.Columns.Clear();
        props.DataSource = datalist;
        props.DisplayMember = Display;
        props.KeyMember = Key;
        props.Columns.AddRange(ColumnList);
        props.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
        // In the multi-column lists column 0 is the ID, so typing searches the second column; a
        // single-column list searches its only column.
        if (props.Columns.Count > 1)
        {
            props.AutoSearchColumnIndex = 1;
        }
        else
        {
            props.AutoSearchColumnIndex = 0;
        }
        props.SortColumnIndex = SortColumn;
        // SortColumn must be a valid index into ColumnList, or Columns[SortColumn] throws.
        props.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        cbo.Properties.BestFit();
        cbo.Properties.PopupWidth = 600;
    }
    #endregion

    #region Drop Down EditValue Changed
    private void AddCompanyFromParent(int companyId)
    {
        // A company passed in by the caller never overwrites an end user already chosen. Setting
        // cboEndUser raises its handler, which fills the address, tax and bill-to fields. Setting
        // the division reloads all division-filtered lists.
        if (cboEndUser.EditValue is null)
        {
            EMDataContext context = new(Globals.ConnectionString, Globals.LoggedInUser.ID);
            EMCompanyRepository companyRepo = new(context);
            EMCompany company = companyRepo.Get(companyId);
            cboEndUser.EditValue = company;
            cboTermsOfSale.EditValue = company.DefaultTermsOfSale?.Trim();
            cboCorpDiv.EditValue = company.CorporateDivision;
        }
    }
    private void AddContactFromParent(int contactId)
    {
        EMDataContext context = new(Globals.ConnectionString, Globals.LoggedInUser.ID);
        EMContactRepository contactRepo = new(context);
        // The contact is always applied. Its company fills the end user only when that is empty,
        // though the contact's change handler may replace the end user afterwards.
        EMContact contact = contactRepo.Get(contactId);
        cboContact.EditValue = contact;
        if (cboEndUser.EditValue is null)
        {
            cboEndUser.EditValue = contact.Company;
        }
    }

    private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
    {
        // Clearing the division leaves all loaded lists as they are.
        if (cboCorpDiv.EditValue is null) return;
        corporateDivisionId = (cboCorpDiv.EditValue as EMCorporateDivision).ID;
        // partsControl is still null when this fires from LoadCorpDivDropDown during startup.
        if (partsControl is not null) partsControl.AssignParentValues();
        // All five loads run at the same time, each with its own data context.
        await Task.WhenAll(new Task[] { LoadCompanies(), LoadQuoteTemplates(), LoadContacts(), LoadProjectDropDowns(), LoadOrderDropDowns() });

    }
    private void cboEndUser_EditValueChanged(object sender, EventArgs e)
    {
        // Ignores null and any value that is not a company object.
        if (cboEndUser.EditValue is not EMCompany) return;
        using (EMDataContext context = new())
        {
            EMCompanyRepository companyRepo = new(context);
            // The company is read again by ID, and that record supplies the zip, tax, discount and
            // template values used below.
            EMCompany company = companyRepo.Get((cboEndUser.EditValue as EMCompany).ID);
            taxRate = company.TaxExempt == false ? company.ZipCodeInfo.TotalTaxRate / 100 : 0;
            province = company.ZipCodeInfo.State.Trim();
            defCustDisc = Convert.ToDouble(company.CustDisc);
            // Builds a five-line label: name, location, address, "City, State Zip" and main phone,
            // with a space before and after each line break.
            string myString = company.Name + " " + Environment.NewLine + " " + company.Location + " " + Environment.NewLine + " " + company.Address + " " + Environment.NewLine + " " + company.ZipCodeInfo.City + ", " + company.ZipCodeInfo.State + " " + company.ZipCodeInfo.ZipCode + " " + Environment.NewLine + " " + company.MainPhoneNumber;
            txtEndUser.Text = myString;
            // Bill-to is filled only when both its lookup and its label are empty. The company's
            // own BillTo is used if set; otherwise the end user bills itself. Setting the lookup
            // raises cboBillTo_EditValueChanged, which fills the bill-to label.
            if (cboBillTo.EditValue is null && string.IsNullOrEmpty(txtBillTo.Text))
            {
                if ((cboEndUser.EditValue as EMCompany).BillTo is not null) cboBillTo.EditValue = (cboEndUser.EditValue as EMCompany).BillTo;
                else cboBillTo.EditValue = cboEndUser.EditValue;
            }
            if (cboTermsOfSale.EditValue is null) cboTermsOfSale.EditValue = company.DefaultTermsOfSale?.Trim();
            if (cboCorpDiv.EditValue is null) cboCorpDiv.EditValue = company.CorporateDivision;
            // A company-specific template, meaning a non-null, non-zero id, replaces the current
            // template choice.
            if (company.QuoteTemplateId is not null && company.QuoteTemplateId != 0)
            {
                EMQuoteSettingsTemplateRepository templateRepo = new(context);
                cboQuoteTemplate.EditValue = templateRepo.Get(Convert.ToInt32(company.QuoteTemplateId));
            }
            if (company.TaxExempt)
            {
                chkTaxExempt.Checked = true;
            }
            else
            {
                chkTaxExempt.Checked = false;
            }
            // GetValueOrDefault turns a missing profile id into 0. If no profile is found, the
            // previous GST and PST rates stay.
            if (em7User.CurrentUser.UseGST)
            {
                EMCanadianTaxProfileRepository taxRepo = new(context);
                EMCanadianTaxProfile myGST = taxRepo.Get(company.GSTPSTTemplateId.GetValueOrDefault());
                if (myGST is not null)
                {
                    gstRate = Convert.ToDouble(myGST.GST);
                    pstRate = Convert.ToDouble(myGST.PST);
                }
            }
            // Passes the updated rates, province and discount to the parts control once it exists.
            if (partsControl is not null) partsControl.AssignParentValues();

        }
    }

    private void cboBillTo_EditValueChanged(object sender, EventArgs e)
    {
        if (cboBillTo.EditValue is not EMCompany) return;
        using (EMDataContext context = new())
        {
            EMCompanyRepository companyRepo = new(context);
            EMCompany company = companyRepo.Get((cboBillTo.EditValue as EMCompany).ID);
            string myString = company.Name + " " + Environment.NewLine + " " + company.Location + " " + Environment.NewLine + " " + company.Address + " " + Environment.NewLine + " " + company.ZipCodeInfo.City + ", " + company.ZipCodeInfo.State + " " + company.ZipCodeInfo.ZipCode + " " + Environment.NewLine + " " + company.MainPhoneNumber;
            txtBillTo.Text = myString;
            // Mirrors the end-user rule: a bill-to chosen first also becomes the end user when
            // none is set, which runs the end-user handler. Since bill-to is already set, that
            // handler leaves it alone.
            if (cboEndUser.EditValue is null && string.IsNullOrEmpty(txtEndUser.Text)) cboEndUser.EditValue = cboBillTo.EditValue;
        }
    }

    private async void cboContact_EditValueChanged(object sender, EventArgs e)
    {
        // A contact without a company leaves the end user unchanged. Otherwise the end user is
        // always replaced, even one chosen earlier.
        if ((cboContact.EditValue as EMContact)?.Company is not null)
        {
            EMCompanyRepository companyRepo = new(new(Globals.ConnectionString, Globals.LoggedInUser.ID));
            cboEndUser.EditValue = await companyRepo.GetCompanyForAddressLabelAsync((cboContact.EditValue as EMContact).Company.ID);
        }
    }
    #endregion

    private void txtProjectName_Leave(object sender, EventArgs e)
    {
        // Copies the project name only while the quote name is still empty, so a quote name the
        // user typed is kept.
        if (string.IsNullOrEmpty(txtQuoteName.Text)) txtQuoteName.Text = txtProjectName.Text;
    }

    private void chkLineItem_CheckedChanged(object sender, EventArgs e)
    {
        // The two checkboxes act as a pair: changing either sets the other to the opposite state.
        // The partner's handler then tries to give this box the state it already has, so no
        // further event fires and exactly one box stays checked. An indeterminate state matches
        // neither branch and changes nothing.
        if (chkLineItem.CheckState == CheckState.Checked)
        {
            chkPhase.CheckState = CheckState.Unchecked;
            quoteProcessType = "LineItem";
        }
        else if (chkLineItem.CheckState == CheckState.Unchecked)
        {
            chkPhase.CheckState = CheckState.Checked;
            quoteProcessType = "Phase";
        }
    }

    private void chkPhase_CheckedChanged(object sender, EventArgs e)
    {
        // The same pairing as chkLineItem_CheckedChanged, seen from the phase side.
        if (chkPhase.CheckState == CheckState.Checked)
        {
            chkLineItem.CheckState = CheckState.Unchecked;
            quoteProcessType = "Phase";
        }
        else if (chkPhase.CheckState == CheckState.Unchecked)
        {
            chkLineItem.CheckState = CheckState.Checked;
            quoteProcessType = "LineItem";
        }
    }
    private void chkProcessOrder_CheckedChanged(object sender, EventArgs e)
    {
        // Checking makes five order fields required. Unchecking removes their asterisks and
        // empties the list, so the next check adds them again.
        if (chkProcessOrder.Checked)
        {
            requiredOrderFields.AddRange(new List<DevExpress.XtraEditors.BaseEdit> { cboOrderType, cboBillTo, cboShipVia, cboContractType, cboOrderStatus });
            requiredOrderFields.ForEach(c => ApplyRequiredFields<EMQuickQuote>(c, layoutControlInfo, true));
        }
        else
        {
            requiredOrderFields.ForEach(c => ApplyRequiredFields<EMQuickQuote>(c, layoutControlInfo, false));
            requiredOrderFields.Clear();
        }
    }


    /// <summary>
    /// Editors that carry the required asterisk; ValidateControls walks these lists on save.
    /// </summary>
    private List<DevExpress.XtraEditors.BaseEdit> requiredProjectFields = new List<DevExpress.XtraEditors.BaseEdit>();
    private List<DevExpress.XtraEditors.BaseEdit> requiredOrderFields = new List<DevExpress.XtraEditors.BaseEdit>();
    private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreenManager;
    private async void layoutGroupItems_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
    {
        // Only editors still marked with "*" are validated, so fields that getDropDownList
        // unmarked are skipped.
        ValidateControls(requiredProjectFields, layoutControlInfo);
        if (chkProcessOrder.Checked) ValidateControls(requiredOrderFields, layoutControlInfo);
        // Any invalid control, from either list, stops the save before the confirmation prompt.
        if (dxValidator.GetInvalidControls().Count() > 0) return;

        if (XtraMessageBox.Show("Are you sure you'd like to save? This window will close and the created project will open.", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            // Closes a wait form that is still open before showing a new one.
            if (SplashScreenManager.IsSplashFormVisible) SplashScreenManager.CloseWaitForm();
            SplashScreenManager.ShowWaitForm();
            // this can take a while so we need a Wait Form first

            EMDataContext context = new(Globals.ConnectionString, Globals.LoggedInUser.ID);
            EMQuickQuoteRepository qqRepo = new(context);


            if (chkProcessOrder.Checked)
            {
                int errors = 0;
                // Adds one for every part flagged LineError and one for every option row flagged
                // error. Example: three parts, one part flagged and another with two flagged
                // options, gives 3.
                var partsList = context.TempQQParts.Where(p => p.TempQQID == quickQuoteId).ToList();
                foreach (var part in partsList)
                {
                    errors += part.LineError == true ? 1 : 0;
                    var partFinishes = context.TempQQPartSifOpts.Where(p => p.TempQQPartID == part.TempQQPartID).ToList();
                    if (partFinishes.Count > 0)
                    {
                        foreach (var opt in partFinishes)
                            errors += opt.error == true ? 1 : 0;
                    }
                }
                // The user can still go ahead after seeing the count. Answering No closes the wait
                // form and leaves everything unsaved.
                if (errors > 0)
                {
                    if (XtraMessageBox.Show($"You have {errors} in your parts (missing options or lines marked as errors manually). {Environment.NewLine}{Environment.NewLine}YOU SHOULD NOT PROCESS AN ORDER BEFORE ALL ERRORS ARE TAKEN CARE OF. {Environment.NewLine}{Environment.NewLine}Would you like to continue anyway?", "Continue with Errors?", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        SplashScreenManager.CloseWaitForm();
                        return;
                    }
                }
            }
            // An inventory shortage ends the save here, before any project exists. projectId
            // therefore stays 0, and closing the form releases the reservations.
            try
            {
               await qqRepo.ReserveInventoryForQuickQuoteAsync(quickQuoteId);// must be done before creating project as we need to have the qqid to match it to the inventory id
            }
            catch (EMInsufficientInventoryException ex)
            {
                SplashScreenManager.CloseWaitForm();
                XtraMessageBox.Show(ex.Message, "Not Enough Inventory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            

            // Sets projectId as a side effect; the next call links the quick quote to that
            // project.
            EMProject newProj = CreateProject(context);


            qqRepo.UpdateProjectID(quickQuoteId, projectId);

            // Returns null when there are no parts, which also skips the order and purchase
            // orders.
            EMQuote newQuote = CreateQuote(context, newProj);
            if (chkProcessOrder.Checked && newQuote is not null)
            {
                EMOrder newOrder = await ProcessOrder(context, newQuote, newProj);
                if (chkCreatePOs.Checked && newOrder is not null)
                {
                    CreatePOs(context, newOrder, newProj);
                }
            }
            // Runs whether or not an order was made; allocation inside it happens only for a
            // processed order.
            CheckAndUpdateInventory();
            SplashScreenManager.CloseWaitForm();

            // projectId is now non-zero, so the discard in dxQuickQuote_FormClosing does not run.
            Functions.ProjectID = projectId;
            subs.OpenProjectSubWindow(projectId, "ProjectInformation");
            ParentForm.Close();
        }

    }
    private EMProject CreateProject(EMDataContext context)
    {
        EMProjectRepository projectRepo = new(context);
        // Lookups holding text values store their trimmed display text, while division, end user
        // and contact store the selected objects. Designer uses the edit value's string form and
        // is null when nothing is selected.
        EMProject newProj = new()
        {
            ProjectName = txtProjectName.Text.Trim(),
            CorporateDivision = (EMCorporateDivision)cboCorpDiv.EditValue,
            Company = (EMCompany)cboEndUser.EditValue,
            ProjectType = cboProjectType.Text.Trim(),
            ProjectStatus = cboProjectStatus.Text.Trim(),
            Probability = cboProbability.Text.Trim(),
            DecisionDate = Convert.ToDateTime(dtDecisionDate.EditValue),
            ApproxValue = Convert.ToDecimal(txtApproxValue.EditValue),
            ProjectManager = cboProjectManager.Text.Trim(),
            RequiresInstallation = true,
            TaxExempt = (cboEndUser.EditValue as EMCompany).TaxExempt,
            Designer = cboDesigner.EditValue?.ToString(),
            Scope = txtProjectScope.Text.Trim(),
            Contact = (EMContact)cboContact.EditValue,
            DirectBill = false,
            Completed = false,
            Cancelled = false,
        };


        // The saved project's ID becomes projectId.
        var project = projectRepo.AddProject(newProj, Globals.LoggedInUser.ID);
        projectId = project.ID;
        // The salesperson is attached by display name under the saved project's division.
        projectRepo.AddSalespersonToProject(projectId, cboSalesperson.Text, 1, project.CorporateDivision.ID);
        return project;
    }
    private EMQuote CreateQuote(EMDataContext context, EMProject addedProj)
    {
        EMQuickQuoteRepository quickRepo = new(context);
        EMOptionRepository optRepo = new(context);
        // A default option is created even when there are no parts.
        EMOption addedOption = quickRepo.CreateDefaultOption(addedProj);
        if (GrabPartCount() > 0)
        {
            // After phases and BOMs are built from the quick-quote parts, the option is read again
            // by projectId before the quote is built.
            quickRepo.CreatePhasesAndBOMs(quickQuoteId, addedOption, false);

            addedOption = optRepo.GetForQQ(projectId);
            SavedQuoteTemplates template = null;
            // The saved template is matched by its trimmed name against the lookup's display text;
            // no match leaves template null.
            if (cboQuoteTemplate.EditValue is not null) template = context.SavedQuoteTemplates.Where(t => t.QuoteTemplateName.Trim() == cboQuoteTemplate.Text.Trim()).FirstOrDefault();
            var newQuote = quickRepo.CreateDefaultQuote(addedOption, quoteProcessType, (EMCompany)cboEndUser.EditValue, (EMCompany)cboBillTo.EditValue, txtQuoteName.Text, cboTermsOfSale.Text, template);
            return newQuote;
        }
        else return null;
    }
    private async Task<EMOrder> ProcessOrder(EMDataContext context, EMQuote quote, EMProject project)
    {
        EMOrderRepository orderRepo = new(context);
        // ExpectedComplete is 30 days from now. Name joins the quote id and quote name, so quote
        // 512 named "Lobby" gives "512-Lobby". Order type, contract type and terms call ToString
        // on their edit values directly; ship via may be null.
        EMOrder order = new()
        {
            OrderType = cboOrderType.EditValue.ToString(),
            ContractType = cboContractType.EditValue.ToString(),
            TermsOfSale = cboTermsOfSale.EditValue.ToString(),
            ShipVia = cboShipVia.EditValue?.ToString(),
            ExpectedComplete = DateTime.Now.AddDays(30),
            BillTo = (EMCompany)cboBillTo.EditValue,
            CompanyId = (cboBillTo.EditValue as EMCompany).ID,
            Name = $"{quote.ID}-{txtQuoteName.Text.Trim()}",
            CreatedFromQuickQuote = 1,
            CustomerPO = txtCustomerPO.Text?.Trim()
        };

        var addedOrder = orderRepo.AddOrder(order, quote, project);
        bool pool = em7User.CurrentUser.CustomizationType == 2;
        // Falls back to "Non" when no default non-taxable tax code is set.
        string taxCode = string.IsNullOrEmpty(Functions.DefNonTaxableTaxCode) ? "Non" : Functions.DefNonTaxableTaxCode;
        project.JobBookDate = DateTime.Now;
        // Chooses the line-item or phase path from the same checkbox pair that sets
        // quoteProcessType.
        if (chkLineItem.CheckState == CheckState.Checked)
        {
            await orderRepo.ProcessOrderAsync(addedOrder, quote, project, em7User.CurrentUser.UseGST,
                pool, taxCode, false, false);
        }
        else if (chkPhase.CheckState == CheckState.Checked)
        {
            await orderRepo.ProcessOrderByPhase(addedOrder, quote, project, em7User.CurrentUser.UseGST,
                taxCode);
        }
        // The order is read again after processing, and its id is kept for inventory allocation.
        addedOrder = orderRepo.Get(addedOrder.ID);
        orderId = addedOrder.ID;
        return addedOrder;
    }
    private void CreatePOs(EMDataContext context, EMOrder order, EMProject project)
    {
        EMOrderRepository orderRepo = new(context);
        // Purchase order generation follows the same line-item or phase choice as the order.
        if (chkLineItem.CheckState == CheckState.Checked)
        {
            orderRepo.GeneratePurchaseOrders(project, order);
        }
        else if (chkPhase.CheckState == CheckState.Checked)
        {
            orderRepo.GeneratePhasePurchaseOrders(project, order);
        }
    }

    private int GrabPartCount()
    {
        EMDataContext context = new(Globals.ConnectionString, Globals.LoggedInUser.ID);
        // Counts parts for this quick quote together with rows whose TempQQID is 0.
        int partCount = context.TempQQParts.Where(p => p.TempQQID == quickQuoteId || p.TempQQID == 0).Count();
        return partCount;
    }
    private void CheckAndUpdateInventory()
    {
        // Acts only when the parts control reports new inventory and both a project and a quick
        // quote exist. It moves the inventory to the project, and allocates it to the order only
        // when one was processed.
        if (partsControl.newInventory == true && projectId != 0 && quickQuoteId != 0)
        {
            EMDataContext context = new(Globals.ConnectionString, Globals.LoggedInUser.ID);
            EMQuickQuoteRepository qqRepo = new(context);
            qqRepo.UpdateInventoryProjectID(quickQuoteId, projectId);
            if (orderId > 0 && chkProcessOrder.Checked)
            {
                qqRepo.AllocateInventory(projectId, orderId);
            }
        }
    }
    private void ValidateControls(List<DevExpress.XtraEditors.BaseEdit> controlList, DevExpress.XtraLayout.LayoutControl layoutControl)
    {
        foreach (var control in controlList)
        {
            DevExpress.XtraLayout.LayoutControlItem layoutControlItem = layoutControl.GetItemByControl(control);
            if (layoutControlItem is not null)
            {
                // The asterisk in the layout caption decides whether a control is validated.
                if (layoutControlItem.Text.Contains("*"))
                {
                    dxValidator.Validate(control);
                }
            }
        }
    }
    /// <summary>
    /// Marking adds an HTML-coloured asterisk and stops the item from being hidden. The Contains
    /// check keeps repeated calls from adding a second asterisk.
    /// </summary>
    public static void ApplyRequiredFields<TEntity>(DevExpress.XtraEditors.BaseEdit edit, DevExpress.XtraLayout.LayoutControl layoutControl, bool validate)
    {
        if (layoutControl != null)
        {
            var layoutItem = layoutControl.GetItemByControl(edit);
            if (layoutItem != null)
            {
                if (validate)
                {
                    layoutItem.AllowHtmlStringInCaption = true;
                    layoutItem.AllowHide = false;
                    if (!layoutItem.Text.Contains("*"))
                        layoutItem.Text = layoutItem.Text + " <color=red>*</color>";
                }
                else
                {
                    if (layoutItem.Text.Contains("*"))
                    {
                        // Removes the last 21 characters, the length of " <color=red>*</color>"
                        // (one space, eleven for the opening tag, one asterisk, eight for the
                        // closing tag). This works only while that suffix is at the end of the
                        // text.
                        layoutItem.Text = layoutItem.Text.Substring(0, layoutItem.Text.Length - 21);
                        layoutItem.AllowHide = true;
                    }
                }
            }
        }
    }
    private void dxQuickQuote_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Runs only when no project was saved. It releases the reserved inventory, deletes this
        // quick quote's temporary parts, and then deletes its temporary header row.
        if (projectId == 0)
        {

            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var qqRepo = new EMQuickQuoteRepository(context);
            qqRepo.ReleaseInventoryFromQuickQuote(quickQuoteId);
            if (GrabPartCount() > 0)
            {
                var parts = context.TempQQParts.Where(t => t.TempQQID == quickQuoteId);
                foreach (var part in parts)
                {
                    context.Remove(part);
                }
                context.SaveChanges();
            }
            var quote = context.TempQQ.Where(q => q.TempQQID == quickQuoteId).SingleOrDefault();
            context.Remove(quote);
            context.SaveChanges(); 
        }
    }
}
