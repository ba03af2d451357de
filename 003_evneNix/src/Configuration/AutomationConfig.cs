/*
 * Edits two kinds of automation settings for one corporate division: email automations for quote,
 * PO and invoice emails, each kept per contact type, and sales automations for sales team members
 * and commission goals, each kept per salesperson. Choosing a division reloads the division's
 * lists. A toggle button then chooses what is being edited and expands the right-hand pane.
 * Team-member checks and goal-grid edits are written to the database as soon as they happen; email
 * settings are written only on Save. Shared fields carry state between handlers: corpDivId,
 * beingEditedEmails and configId identify the record being edited, and isRunning mutes the team
 * checklist handler while the code itself changes checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace evneNix.Configuration
{
    public partial class AutomationConfig : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the controls and collapses both detail panes, so nothing can be edited until a
        /// toggle is chosen. LoadForm is async void, so the constructor returns before its awaited
        /// commission-plan query finishes.
        /// </summary>
        public AutomationConfig()
        {
            InitializeComponent();
            splitEmails.Collapsed = true;
            splitSales.Collapsed = true;
            LoadForm();

        }

        /// <summary>
        /// Fills the division lookup with active divisions and selects the default division when
        /// one is set. Then binds commission plans to the grid's plan editor and adds the two goal
        /// types. The division lookup's EditValue holds the whole division object, which
        /// cboCorpDiv_EditValueChanged casts back to read its ID.
        /// </summary>
        private async void LoadForm()
        {
            using var context = new jalvoTec.EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
            var corpRepo = new jalvoTec.Repositories.EMCorporateDivisionRepository(context);
            var corpList = corpRepo.GetAllActive();
            var corpDisplayColumns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name")
            };
            
            LoadDropDownProperties(cboCorpDiv, corpList, corpDisplayColumns, "ID", "Name", 0);
            // A default of 0 means no default division, so the lookup keeps showing its null text
            // and no division lists are loaded.
            if (AdminFunctions.DefaultCorpDivId != 0)
            {
                var corpDiv = corpRepo.Get(AdminFunctions.DefaultCorpDivId);
                if (corpDiv != null)
                {
                    // Assigning the division fires cboCorpDiv_EditValueChanged. That handler
                    // clears the panes and starts loading the division's lists before the rest of
                    // LoadForm runs.
                    this.cboCorpDiv.EditValue = corpDiv;
                }
            }

            var commRepo = new jalvoTec.Repositories.EMCommissionPlanRepository(context);
            var commPlans = await commRepo.GetAllPlansForDropDownAsync();
            var commDisplayColumns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name")
            };
            // These plans feed the Plan column's editor.
            // viewCommSalesGoals_CustomColumnDisplayText shows a plan's Name in place of the
            // object itself.
            this.cboCommPlanPlan.DataSource = commPlans;
            this.cboCommPlanPlan.Columns.AddRange(commDisplayColumns);
            // The trimmed text of this combo is compared with a goal's stored Type in
            // LoadSalesCommGoals and in cboCommGoalType_EditValueChanged.
            this.cboCommGoalType.Properties.Items.AddRange(new string[]
            {
                "Sales",
                "Profit"
            });
        }
        
        /// <summary>
        /// Sets a lookup to show datalist with the given columns, filter-as-you-type search and an
        /// ascending sort on SortColumn, then fits the columns and sets the popup to 600 wide. Key
        /// goes to KeyMember and ValueMember is left unset, so EditValue is the selected data
        /// object; SaveEmailConfig relies on this when it casts the template lookup's value.
        /// SortColumn must index into ColumnList, or Columns[SortColumn] throws.
        /// </summary>
        void LoadDropDownProperties(DevExpress.XtraEditors.LookUpEdit cbo, IEnumerable<Object> datalist,
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            var look = cbo.Properties;
            // Clearing first stops repeated calls from piling up duplicate columns; the template
            // lookup is reconfigured on every division change.
            look.Columns.Clear();


            look.DataSource = datalist;
            look.DisplayMember = Display;
            look.KeyMember = Key;

            look.Columns.AddRange(ColumnList);
            look.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            // With two or more columns the search uses the second column. Every call here passes
            // one column, so index 0 is used.
            if (look.Columns.Count > 1)
            {
                look.AutoSearchColumnIndex = 1;
            }
            else
            {
                look.AutoSearchColumnIndex = 0;
            }

            look.SortColumnIndex = SortColumn;
            look.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            cbo.Properties.BestFit();
            cbo.Properties.PopupWidth = 600;
        }

        /// <summary>
        /// Resets everything tied to the previous division before reloading. It collapses the email
        /// pane and empties the CC, BCC and salesperson items, because LoadDropDowns only adds
        /// items. ClearSettingsPane(true, true) drops the contact type and the automation being
        /// edited.
        /// </summary>
        private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            splitEmails.Collapsed = true;
            this.cboCCTypes.Properties.Items.Clear();
            this.cboBCCTypes.Properties.Items.Clear();
            this.cboSalespeople.Properties.Items.Clear();
            ClearSettingsPane(true, true);
            // Expects EditValue to hold a division object, as LoadForm assigns; the stored ID is
            // used by every later load and save.
            corpDivId = (cboCorpDiv.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision).ID;
            await LoadDropDowns(corpDivId);
        }

        /// <summary>
        /// Loads the division's lists. Project contact types go into both the CC and the BCC combo.
        /// Public email templates go into the template lookup, salespeople go in sorted order, and
        /// users are bound to the team checklist by ID and FullName. The user query reads the
        /// corpDivId field, which cboCorpDiv_EditValueChanged sets to the same value just before
        /// calling.
        /// </summary>
        async Task LoadDropDowns(int cDivId)
        {
            using var context = new jalvoTec.EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
            var ddRepo = new jalvoTec.BusinessObjects.EMDropDownValues(context);
            var pType = await ddRepo.GetActiveDropDownValues("Project Contact Types", cDivId);
            foreach (var type in pType)
            {
                cboCCTypes.Properties.Items.Add(type);
                cboBCCTypes.Properties.Items.Add(type);
                
            }

            var emailTemplates = new jalvoTec.Repositories.EmailTemplatesRepository(context).GetPublicTemplatesForDropDown();
            var emailTemplateColumns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name")
            };
            LoadDropDownProperties(cboEmailTemplate, emailTemplates, emailTemplateColumns, "ID", "Name", 0);

            var sales = await ddRepo.GetDropDownValuesAsync("Salespeople", cDivId);
            // Sort orders the list in place with the default string comparison, so the combo shows
            // salespeople alphabetically.
            sales.Sort();
            this.cboSalespeople.Properties.Items.AddRange(sales);

            // isRunning stays true while the checklist's data source is replaced, so
            // listTeamMembers_ItemCheck returns at once instead of writing team changes.
            isRunning = true;

            var userRepo = new jalvoTec.Repositories.EMUserRepository(context);
            var users = await userRepo.GetForDropDownWithDivAsync(corpDivId);
            listTeamMembers.DataSource = users;
            listTeamMembers.ValueMember = "ID";
            listTeamMembers.DisplayMember = "FullName";

            isRunning = false;
        }

        /// <summary>
        /// Replaces the contact-type items. "Project" loads the Project Contact Types list and
        /// "Vendor" loads the Contact Types list; any other value leaves the combo empty. Clearing
        /// first stops a switch from Quote to PO from mixing both lists.
        /// </summary>
        async Task LoadContactTypes(int cDivId, string type)
        {
            using var context = new jalvoTec.EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
            var ddRepo = new jalvoTec.BusinessObjects.EMDropDownValues(context);
            this.cboContactType.Properties.Items.Clear();
            var contactTypes = new List<string>();
            if (type == "Project")
                contactTypes = await ddRepo.GetActiveDropDownValues("Project Contact Types", cDivId);
            else if (type == "Vendor")
                contactTypes = await ddRepo.GetActiveDropDownValues("Contact Types", cDivId);
            
            foreach (var contactType in contactTypes)
            {
	            this.cboContactType.Properties.Items.Add(contactType);
            }
        }

        /// <summary>
        /// Shows a salesperson's current team by checking each list item whose user ID is in the
        /// stored team. isRunning is held true throughout, so UnCheckAll and SetItemChecked are not
        /// written back to the database by listTeamMembers_ItemCheck. For example, if the stored
        /// team is [4, 9] and the list holds users 2, 4 and 9, items 4 and 9 are checked and 2
        /// stays unchecked.
        /// </summary>
        private async Task LoadSalesTeams(string sales)
        {
            using var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
            this.isRunning = true;
            listTeamMembers.UnCheckAll();
            var autoRepo = new jalvoTec.Repositories.EMAutomationConfigRepository(context);
            this.userIds = await autoRepo.GetSalesTeams(sales);
            if (listTeamMembers.ItemCount > 0 && userIds.Count > 0)
            {
	            for (int i = 0; i < listTeamMembers.ItemCount; i++)
	            {
		            // Item values are user IDs because LoadDropDowns sets ValueMember to "ID"; the
		            // int cast depends on that.
		            var curId = (int)listTeamMembers.GetItemValue(i);
		            if (userIds.Contains(curId))
		            {
			            listTeamMembers.SetItemChecked(i, true);
		            }
	            }
            }
            this.isRunning = false;
        }

        /// <summary>
        /// Replaces the grid's data with a new BindingList of the salesperson's goals. The
        /// commGoals field is what cboCommGoalType_EditValueChanged reads to find the current type.
        /// When goals exist, the type combo is set from the first goal's Type with trailing spaces
        /// trimmed. That fires the type handler, but the value matches the goals just loaded, so no
        /// prompt appears. With no goals, the combo keeps whatever it held.
        /// </summary>
        private async Task LoadSalesCommGoals(string sales)
        {
	        using var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
	        var autoRepo = new jalvoTec.Repositories.EMAutomationConfigRepository(context);
	        var comGoals = await autoRepo.GetCommGoalsForSalespersonAsync(sales);
	        this.commGoals = new BindingList<jalvoTec.BusinessObjects.EMCommissionPlanGoal>(comGoals);
	        gridCommSalesGoals.DataSource = this.commGoals;
	        gridCommSalesGoals.Refresh();
	        if (Enumerable.Any(comGoals))
	        {
		        cboCommGoalType.EditValue = comGoals[0]?.Type?.TrimEnd();
	        }
        }

        /// <summary>
        /// Turning Quote on loads project contact types and turns the other two toggles off; their
        /// handlers skip their own setup because they are now unchecked. ClearSettingsPane empties
        /// beingEditedEmails, so the "Quote Email" key must be set after it. Turning Quote off
        /// falls through to CheckEmailButtonsChecked, which collapses the pane once no toggle is
        /// on.
        /// </summary>
        private async void chkQuoteConfig_CheckedChanged(object sender, EventArgs e)
        {
            if (chkQuoteConfig.Checked)
            {
                await LoadContactTypes(this.corpDivId, "Project");
                this.chkPOConfig.Checked = false;
                this.chkInvoiceConfig.Checked = false;
                ClearSettingsPane(true, true);
                this.lblEmailTitle.Text = "Currently Being Configured: Quote Email Settings";
                beingEditedEmails = "Quote Email";
                this.layoutItemContactType.Text =  "Project Contact Type to Email";
                splitEmails.Collapsed = false;
            }

            CheckEmailButtonsChecked();
        }

        /// <summary>
        /// Same sequence as Quote, but it loads vendor contact types and edits under the "PO Email"
        /// key.
        /// </summary>
        private async void chkPOConfig_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPOConfig.Checked)
            {
                await LoadContactTypes(this.corpDivId, "Vendor");
                this.chkQuoteConfig.Checked = false;
                this.chkInvoiceConfig.Checked = false;
                ClearSettingsPane(true, true);
                this.lblEmailTitle.Text = "Currently Being Configured: Purchase Order Email Settings";
                beingEditedEmails = "PO Email";
                this.layoutItemContactType.Text =  "Vendor Contact Type to Email";
                splitEmails.Collapsed = false;
            }
            
            CheckEmailButtonsChecked();
        }

        /// <summary>
        /// Same sequence as Quote, with project contact types and the "Invoice Email" key.
        /// </summary>
        private async void chkInvoiceConfig_CheckedChanged(object sender, EventArgs e)
        {
            if(chkInvoiceConfig.Checked)
            {
                await LoadContactTypes(this.corpDivId, "Project");
                this.chkPOConfig.Checked = false;
                this.chkQuoteConfig.Checked = false;
                ClearSettingsPane(true, true);
                this.lblEmailTitle.Text = "Currently Being Configured: Invoice Email Settings";
                beingEditedEmails = "Invoice Email";
                this.layoutItemContactType.Text =  "Project Contact Type to Email";
                splitEmails.Collapsed = false;
            }

            CheckEmailButtonsChecked();
        }

        /// <summary>
        /// Works with chkConfigureCommGoals so that only one is on. It shows the team checklist and
        /// hides the goal grid and type. The checklist stays disabled until
        /// cboSalespeople_EditValueChanged loads a salesperson's team. Clearing the salesperson
        /// runs that handler's null branch.
        /// </summary>
        private void chkSalesTeamsConfig_CheckedChanged(object sender, EventArgs e)
        {
	        if (chkSalesTeamsConfig.Checked)
	        {
		        chkConfigureCommGoals.Checked = false;
		        layoutItemTeamMembers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
		        layoutItemCommGoalsGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		        layoutItemCommGoalType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				listTeamMembers.Enabled = false;
				cboSalespeople.EditValue = null;
				cboCommGoalType.EditValue = null;
				cboCommGoalType.Enabled = false;
				this.lblSalesTitle.Text = "Currently Being Configured: Project Sales Team Members";
				this.splitSales.Collapsed = false;
	        }
	        CheckSalesButtonsChecked();
        }

        /// <summary>
        /// The salesperson is cleared before the team toggle is turned off, and its handler's null
        /// branch runs first. The goal grid and the goal type item start disabled. Choosing a
        /// salesperson enables the type, and choosing a type enables the grid's layout item.
        /// </summary>
        private void chkConfigureCommGoals_CheckedChanged(object sender, EventArgs e)
        {
	        if (chkConfigureCommGoals.Checked)
	        {
		        cboSalespeople.EditValue = null;
		        chkSalesTeamsConfig.Checked = false;
		        layoutItemTeamMembers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		        layoutItemCommGoalsGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
		        layoutItemCommGoalType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				layoutItemCommGoalType.Enabled = false;
				gridCommSalesGoals.Enabled = false;
				this.splitSales.Collapsed = false;
				this.lblSalesTitle.Text = "Currently Being Configured: Sales Commission Goals";
	        }
	        CheckSalesButtonsChecked();
        }

        /// <summary>
        /// With no email toggle on, clears the settings and collapses the pane. Otherwise it makes
        /// sure the detail panel and the Save button are visible.
        /// </summary>
        private void CheckEmailButtonsChecked()
        {
            if(chkQuoteConfig.Checked != true && chkPOConfig.Checked != true && chkInvoiceConfig.Checked != true)
            {
                this.ClearSettingsPane(true, true);
                this.splitEmails.Collapsed = true;
            }
            else
            {
                this.layoutItemEmailPanel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutItemSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// With neither sales toggle on, collapses the sales pane, hides both editors and clears
        /// the salesperson.
        /// </summary>
        private void CheckSalesButtonsChecked()
        {
	        if (chkSalesTeamsConfig.Checked != true && chkConfigureCommGoals.Checked != true)
	        {
		        splitSales.Collapsed = true;
		        layoutItemTeamMembers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		        layoutItemCommGoalsGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		        cboSalespeople.EditValue = null;
	        }
        }

        /// <summary>
        /// While an automation is being edited, picking a contact type loads the saved settings for
        /// this division, automation key and contact-type text. When a record is found, the editors
        /// are filled and configId is set to its ID, so Save updates it. Otherwise
        /// ClearSettingsPane(false, false) keeps the contact type and key and resets configId to 0,
        /// so Save inserts a new record. The auto-send item is not revealed here. If nothing is
        /// being edited, the choice is rejected with a message and cleared.
        /// </summary>
        private void cboContactType_EditValueChanged(object sender, EventArgs e)
        {
            if (beingEditedEmails != string.Empty)
            {
                if (cboContactType.EditValue != null)
                {
                    var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
                    var autoRepo = new jalvoTec.Repositories.EMAutomationConfigRepository(context);
                    var settings = autoRepo.GetByTypeAndContact(corpDivId, beingEditedEmails, this.cboContactType.Text);
                    if (settings != null)
                    {
                        this.cboContactType.EditValue = settings.ContactType;
                        this.txtSubject.EditValue = settings.EmailSubject;
                        this.chkActive.Checked = settings.Active.GetValueOrDefault();
                        this.chkAutoSend.Checked = settings.AutoSendEmail.GetValueOrDefault();
                        this.cboEmailTemplate.EditValue = settings.EmailTemplate;
                        this.chkEmailSignature.Checked = settings.UseDefaultEmailSignature.GetValueOrDefault();
                        this.cboCCTypes.EditValue = settings.CCType;
                        this.cboBCCTypes.EditValue = settings.BCCType;
                        configId = settings.ID;
                    }
                    else
                    {
                        ClearSettingsPane(false, false);
                    }
                    this.layoutItemSubject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutItemEmailTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutItemUseDefaulltSig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutItemEmailActive.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutItemContactCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutItemContactBCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            else
            {
                if (this.cboContactType.EditValue != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select something to configure before selecting a Contact Type");
                    this.cboContactType.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Only the three email keys lead to a save; any other value of beingEditedEmails, such as
        /// the empty string, does nothing. After a successful save it shows the "Saved" flyout,
        /// starts the 2000 ms timer that hides it, and clears the fields. The automation key is
        /// kept, so another contact type can be set up straight away.
        /// </summary>
        private async void btnSaveSettings_Click(object sender, EventArgs e)
        {
	        bool saved = false;
            switch (beingEditedEmails)
            {
                case "Quote Email":
	                saved = await SaveEmailConfig();
	                break;
                case "PO Email":
	                saved = await SaveEmailConfig();
                    break;
                case "Invoice Email":
	                saved = await SaveEmailConfig();
                    break;
            }

            if (saved)
            {
	            this.saveFlyoutPanel.ShowPopup();
	            this.saveTimer.Start();
	            this.ClearSettingsPane(true, false);
            }
        }
        
        /// <summary>
        /// Refuses to save without a contact type. It loads the existing record when configId is
        /// positive and creates a new one otherwise, copies the editor values onto it, then updates
        /// or adds it to match. ContactType comes from the combo text. The template ID comes from
        /// the selected template object, or null when none is chosen. Returns true after the write;
        /// any error is rethrown as a new Exception that carries only the message.
        /// </summary>
        async Task<bool> SaveEmailConfig()
        {
            if (cboContactType.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You must select a Contact Type before saving");
                return false;
            }
            try
            {
                using var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
                var autoRepo = new jalvoTec.Repositories.EMAutomationConfigRepository(context);
                jalvoTec.BusinessObjects.EMAutomationConfig autoConfigCurrent = null;
                if (configId > 0)
                {
                    autoConfigCurrent = autoRepo.Get(configId);
                }
                else
                {
                    autoConfigCurrent = new jalvoTec.BusinessObjects.EMAutomationConfig();
                }

                autoConfigCurrent.CorporateDivisionId = corpDivId;
                autoConfigCurrent.ContactType = cboContactType.Text;
                autoConfigCurrent.EmailSubject = this.txtSubject.EditValue?.ToString();
                autoConfigCurrent.AutomationType = beingEditedEmails;
                autoConfigCurrent.Active = chkActive.Checked;
                autoConfigCurrent.AutoSendEmail = chkAutoSend.Checked;
                autoConfigCurrent.EmailTemplateId = (cboEmailTemplate.EditValue as jalvoTec.BusinessObjects.EMEmailTemplates)?.ID;
                autoConfigCurrent.UseDefaultEmailSignature = chkEmailSignature.Checked;
                autoConfigCurrent.CCType = cboCCTypes.EditValue?.ToString();
                autoConfigCurrent.BCCType = cboBCCTypes.EditValue?.ToString();
                if (configId > 0)
                {
                    await autoRepo.SaveAsync(autoConfigCurrent);
                }
                else
                {
                    await autoRepo.AddAsync(autoConfigCurrent);
                }
                
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Clearing the goal type first sends cboCommGoalType_EditValueChanged down its null
        /// branch, which disables the grid item. Then it loads the team or the goals, depending on
        /// which toggle is on, using the trimmed salesperson name that the repository calls expect.
        /// A null salesperson disables the checklist, the grid and the goal type combo.
        /// </summary>
        private async void cboSalespeople_EditValueChanged(object sender, EventArgs e)
        {
	        cboCommGoalType.EditValue = null;
	        if (cboSalespeople.EditValue != null)
	        {
		        if (chkSalesTeamsConfig.Checked)
		        {
			        await LoadSalesTeams(cboSalespeople.Text.TrimEnd());	
					listTeamMembers.Enabled = true;
		        }
		        else if (chkConfigureCommGoals.Checked)
		        {
			        await LoadSalesCommGoals(cboSalespeople.Text.TrimEnd());	
					cboCommGoalType.Enabled = true;
					layoutItemCommGoalType.Enabled = true;
		        }
	        }
	        else
	        {
		        listTeamMembers.Enabled = false;
		        gridCommSalesGoals.Enabled = false;
		        cboCommGoalType.Enabled = false;
	        }
        }

        /// <summary>
        /// Each user click on a team member is written straight to the database. It returns at once
        /// while isRunning marks a check change made by the code itself. The one-permit semaphore
        /// makes rapid clicks save one at a time. It passes true for a checked item and false
        /// otherwise, together with the salesperson, user ID and display name. Errors appear in a
        /// message box, and the release in finally stops a failure from blocking later clicks.
        /// </summary>
        private async void listTeamMembers_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
	        if (isRunning) return;
	        await this._salesTeamUpdateLock.WaitAsync();
	        
	        try
	        {
		        using var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
		        var userId = (int)listTeamMembers.GetItemValue((e.Index));
		        var userName = listTeamMembers.GetItemText(e.Index);
		        var autoRepo = new jalvoTec.Repositories.EMAutomationConfigRepository(context);
		        if (e.State == CheckState.Checked)
		        {
			        await autoRepo.UpdateSalesTeamMember(true, this.cboSalespeople.Text.TrimEnd(), userId, userName);
		        }
		        else
		        {
			        await autoRepo.UpdateSalesTeamMember(false, this.cboSalespeople.Text.TrimEnd(), userId, userName);
		        }
	        }
	        catch (Exception ex)
	        {
		        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
	        }
	        finally
	        {
		        this._salesTeamUpdateLock.Release();
	        }
        }

        /// <summary>
        /// Clears the contact type and the fields but keeps the automation being edited.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
	        ClearSettingsPane(true, false);
        }

        /// <summary>
        /// Choosing a type enables the grid item. When a salesperson with goals is selected and the
        /// new type differs from the stored one, the user confirms. Yes rewrites the type of every
        /// goal for that salesperson and reloads. No restores the old type, which fires this
        /// handler again with a matching value that does nothing. For example, stored "Sales " and
        /// a choice of "Profit" compare as "Sales" against "Profit" and trigger the prompt.
        /// </summary>
        private async void cboCommGoalType_EditValueChanged(object sender, EventArgs e)
        {
	        if (cboCommGoalType.EditValue != null)
	        {
		        layoutItemCommGoalsGrid.Enabled = true;
				if (cboSalespeople.EditValue != null && this.commGoals.Any())
		        {
			        var curType = this.commGoals[0].Type?.TrimEnd();
			        var newType = this.cboCommGoalType.Text.TrimEnd();
			        if (newType != curType)
			        {
				        if (DevExpress.XtraEditors.XtraMessageBox.Show(
					            "Changing the Goal Type will update all existing goals to be based on " + newType +
					            ". Are you sure you want to continue?", "Change Goal Type", MessageBoxButtons.YesNo,
					            MessageBoxIcon.Warning) == DialogResult.Yes)
				        {
					        using var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
							var autoRepo = new jalvoTec.Repositories.EMAutomationConfigRepository(context);
							await autoRepo.UpdateCommGoalTypeForSalesperson(this.cboSalespeople.Text.TrimEnd(), newType);
							await LoadSalesCommGoals(cboSalespeople.Text.TrimEnd());
				        }
				        else
				        {
					        this.cboCommGoalType.EditValue = curType;
				        }
			        }
		        }
	        }
	        else
	        {
		        layoutItemCommGoalsGrid.Enabled = false;
	        }
        }

        /// <summary>
        /// Opens the help page for the selected tab through the shell; any other tab name does
        /// nothing.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            switch (tabControlMain.SelectedTabPage.Name)
            {
                case "tabEmails":
                    System.Diagnostics.Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/2347958273/Email+Automations");
                    break;
                case "tabSales":
                    System.Diagnostics.Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/2347270151/Sales+Automations");
                    break;
            }
        }
        
        /// <summary>
        /// Resets the email editors and hides the detail items. clearContactType also nulls the
        /// contact type; its change handler does nothing for a null value. clearEditing also
        /// empties the automation key and sets the idle title. configId returns to 0, so the next
        /// save inserts unless a contact type reloads a record. Team members are unchecked with
        /// isRunning set, so no removals reach the database.
        /// </summary>
        private void ClearSettingsPane(bool clearContactType, bool clearEditing)
        {
            if (clearContactType)
            {
                this.cboContactType.EditValue = null;
            }

            if (clearEditing)
            {
                beingEditedEmails = string.Empty;
                this.lblEmailTitle.Text = "Nothing seleted to Configure";
            }
            this.txtSubject.EditValue = null;
            chkEmailSignature.Checked = false;
            cboEmailTemplate.EditValue = null;
            this.chkAutoSend.Checked = false;
            this.configId = 0;
            this.layoutItemSubject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutItemEmailTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutItemAutoSendEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutItemUseDefaulltSig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutItemEmailActive.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutItemContactCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutItemContactBCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.isRunning = true;
            this.listTeamMembers.UnCheckAll();
            this.isRunning = false;
        }

        /// <summary>
        /// Runs once per save: the flyout is hidden 2 seconds after it appears, and the timer stops
        /// until the next save restarts it.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            this.saveFlyoutPanel.HidePopup();
            this.saveTimer.Stop();
        }

        /// <summary>
        /// Draws each contact-type item itself, in bold green when that type already has a saved
        /// configuration for the current automation key and in the default look otherwise. The
        /// configured types are queried each time an item is drawn. Handled stops the default
        /// drawing from painting over this.
        /// </summary>
        private void cboContactType_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            if(e.Item != null)
            {
                var item = e.Item.ToString();
                var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
                var autoRepo = new jalvoTec.Repositories.EMAutomationConfigRepository(context);
                var types = autoRepo.GetAllConfiguredTypes(beingEditedEmails);
                e.Appearance.Reset();
                if (types.Contains(item))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Green;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
                else
                {
                    // Keeps the colours that Reset restored.
                    e.Appearance.ForeColor = e.Appearance.ForeColor;
                    e.Appearance.BackColor = e.Appearance.BackColor;
                }

                e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
                e.Cache.DrawString(item, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), e.Bounds, e.Appearance.GetStringFormat());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same drawing as the contact-type list. The configured salespeople come from the teams
        /// query or the goals query, depending on the toggle that is on. With neither toggle on,
        /// the list is empty and every name is drawn plainly.
        /// </summary>
        private void cboSalespeople_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
	        if (e.Item == null) return;
	        var item = e.Item.ToString().TrimEnd();
	        var salespeople = new List<string>();
	        using var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
	        var autoRepo = new jalvoTec.Repositories.EMAutomationConfigRepository(context);
	        if (chkSalesTeamsConfig.Checked)
	        {
		        salespeople = autoRepo.GetConfiguredSalespersonForTeams();
	        }
	        else if (chkConfigureCommGoals.Checked)
	        {
		        salespeople = autoRepo.GetConfiguredSalespersonForCommGoals();
	        }
	        e.Appearance.Reset();
	        if (salespeople.Contains(item))
	        {
		        e.Appearance.ForeColor = System.Drawing.Color.Green;
		        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
	        }
	        else
	        {
		        e.Appearance.ForeColor = e.Appearance.ForeColor;
		        e.Appearance.BackColor = e.Appearance.BackColor;
	        }

	        e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
	        e.Cache.DrawString(item, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), e.Bounds, e.Appearance.GetStringFormat());
	        e.Handled = true;
        }

        /// <summary>
        /// Rejects a row whose Amount is null or 0, or whose plan is missing. An invalid row stays
        /// in edit and shows the error text, so RowUpdated does not save it. For example, an amount
        /// of 0 shows "Amount cannot be 0 or empty." Negative amounts pass.
        /// </summary>
        private void viewCommSalesGoals_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
	        var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
	        if (!(view.GetRow(e.RowHandle) is jalvoTec.BusinessObjects.EMCommissionPlanGoal row)) return;
	        if (row.Amount == 0 || row.Amount == null)
	        {
		        e.Valid = false;
                e.ErrorText = "Amount cannot be 0 or empty.";
	        }
	        else if (row.CommissionPlan == null)
	        {
                e.Valid = false;
                e.ErrorText = "Commission Plan can not be empty";
	        }
        }

        /// <summary>
        /// After validation passes, it stamps the row with the selected salesperson, the plan's ID
        /// and the current goal type, and adds or updates it depending on whether it came from the
        /// new-item row. The grid is then reloaded from the database so added rows pick up stored
        /// values such as their ID. ValidateRow has already made sure CommissionPlan is set.
        /// </summary>
        private async void viewCommSalesGoals_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
	        var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
	        if (!(e.Row is jalvoTec.BusinessObjects.EMCommissionPlanGoal row)) return;
            using var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
	        var autoRepo = new jalvoTec.Repositories.EMAutomationConfigRepository(context);
	        row.Salesperson = this.cboSalespeople.Text.TrimEnd();
	        row.CommPlanId = row.CommissionPlan.ID;
	        row.Type = this.cboCommGoalType.Text.TrimEnd();
	        if (view.IsNewItemRow(e.RowHandle))
	        {
		        await autoRepo.AddNewCommGoal(row);
			}
	        else
	        {
		        await autoRepo.UpdateCommGoal(row);
	        }
	        await LoadSalesCommGoals(cboSalespeople.Text.TrimEnd());
        }

        /// <summary>
        /// Plan cells hold plan objects; this shows each plan's Name, and other columns keep their
        /// normal text.
        /// </summary>
        private void viewCommSalesGoals_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
	        if (e.Column.FieldName == "CommissionPlan" && e.Value != null && e.Value != DBNull.Value)
	        {
		        var plan = e.Value as jalvoTec.BusinessObjects.EMCommissionPlan;
		        if (plan != null)
		        {
			        e.DisplayText = plan.Name;
		        }
	        }
        }

        /// <summary>
        /// Delete with rows selected asks for confirmation, then reads each selected row's ID and
        /// removes that goal in its own context. IDs not found in the database are skipped. Other
        /// keys are ignored.
        /// </summary>
        private async void viewCommSalesGoals_KeyDown(object sender, KeyEventArgs e)
        {
	        if(viewCommSalesGoals.SelectedRowsCount == 0) return;
	        var key = e.KeyCode;
	        switch (key)
	        {
                case Keys.Delete:
		            if (DevExpress.XtraEditors.XtraMessageBox.Show(
			                    "Are you sure you want to the selected rows?", "Delete Rows", MessageBoxButtons.YesNo) ==
		                DialogResult.Yes)
		            {
		                // Row handles are read once here, before anything reloads; the grid is
		                // reloaded only after the loop, so the handles stay valid.
		                var selectedRows = viewCommSalesGoals.GetSelectedRows();
			            foreach (var selected in selectedRows)
			            {
				            var id = viewCommSalesGoals.GetRowCellValue(selected, "ID");
				            using var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
				            var toDelete = await context.CommissionPlanGoals.FindAsync(id);
							if (toDelete != null)
							{
								context.CommissionPlanGoals.Remove(toDelete);
								await context.SaveChangesAsync();
							}
			            }
			            await LoadSalesCommGoals(cboSalespeople.Text.TrimEnd());
		            }

		            break;
	        }
        }
    }
}
