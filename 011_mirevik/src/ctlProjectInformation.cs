/*
 * Drives a project information screen whose editors are bound to one project object passed in by
 * the owning form. When the control loads, four independent loads run at once: companies,
 * contacts, the project's contact grid and the order-progress pie chart. After that come the
 * division list, the required-field marks, the salespeople panel and the rights checks. Picking a
 * corporate division reloads every list scoped to that division. Changing the end user asks for
 * confirmation, can transfer contacts and saves the project. The header buttons of each layout
 * group open tools, reports, full-screen views or clipboard copies.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik.CustomizableLayoutControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing;
using DevExpress.XtraRichEdit;
using System.Threading.Tasks;

using DevExpress.XtraLayout.Utils;
namespace mirevik
{
    public partial class ctlProjectInformation
    {
        /// <summary>
        /// Holds grid hit information shared by the control's mouse handlers.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo DownHitInfo { get; set; }
        /// <summary>
        /// Editors that must be filled in. Load seeds this list, and getDropDownList appends the
        /// designer and manager editors when their lists have entries; the required-field marking
        /// is then reapplied to every entry.
        /// </summary>
        private List<DevExpress.XtraEditors.BaseEdit> requiredProjectFields = new List<DevExpress.XtraEditors.BaseEdit>();
        private List<dynamic> orderStatusAcks = new List<dynamic>();
        private List<dynamic> orderStatusOrders = new List<dynamic>();
        private bool useOriginTax = false;
        private bool automationsUpdated = false;

        /// <summary>
        /// The editors bind through EMProjectBindingSource to the same project instance the caller
        /// holds, so edits land directly on it.
        /// </summary>
        public ctlProjectInformation(ref EMProject project, ProjectMainForm pWind)
        {
            InitializeComponent();
            // The type-change handler is detached while binding and loading fill the editors, so
            // initial values do not fire it; Load reattaches it near its end.
            cboType.EditValueChanged -= cboType_EditValueChanged;
            ParentProject = project;
            MainProjectForm = pWind;
            EMProjectBindingSource.DataSource = ParentProject;
            layoutControlProjectInfoMain.EnableEmanageCustomization();
            // The header shows only the ID until a job number exists, e.g. "Project: 42" or
            // "Project: 42 / Job: J-7".
            if (string.IsNullOrEmpty(this.ParentProject.JobNumber))
                this.layoutGroupInfo.Text = string.Format("Project: {0}",
                    this.ParentProject.ID);
            else
                this.layoutGroupInfo.Text = string.Format("Project: {0} / Job: {1}",
                    this.ParentProject.ID,
                    this.ParentProject.JobNumber);
            this.Disposed += ctlProjectInformation_Disposed;
        }
        /// <summary>
        /// Async void event handler: the awaited loads let the form keep painting. Everything after
        /// the await runs only once all four tasks finish, and each task opens its own data
        /// context.
        /// </summary>
        private async void ctlProjectInformation_Load(object sender, EventArgs e)
        {
            await Task.WhenAll(LoadCompanies(), LoadContacts(), LoadContactsGrid(), BuildInfoChart());
            // Runs after the company load because the division-dependent lists are filled in
            // cboCorpDiv_EditValueChanged, not here.
            LoadCorpDivDropDown();
            requiredProjectFields.AddRange(new List<DevExpress.XtraEditors.BaseEdit>() {cboCorpDiv, cboEndUser, txtName, cboType, cboStatus, cboProbability, txtApproxValue, dtDecisionDate });
            requiredProjectFields.ForEach(c => ApplyRequiredFields<EMQuickQuote>(c, layoutControlProjectInfoMain));
           
            PopulateSalespeople();
            CheckRights();
            CheckCancelledStatus();
            // Reattached only after the division and dropdown setup, so only later user changes to
            // the type reach the handler.
            cboType.EditValueChanged += cboType_EditValueChanged;
            CheckCompleteStatus();
        }
        private void LoadCorpDivDropDown()
        {
            // The division choices come from the logged-in user, not from every division.
            EMCorporateDivision[] corpDivList = Globals.LoggedInUser.CorporateDivisions;
            LookUpColumnInfo[] displaycolumns = new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Name"),
            };
            subs.LoadDevExpressDropDown(cboCorpDiv, corpDivList, displaycolumns, "ID", "Name");
            // Selects the project's division only for an existing assignment (ID > 0) with nothing
            // chosen yet. Single requires exactly one of the user's divisions to match; zero or
            // several matches throw.
            if (this.ParentProject.CorporateDivision.ID > 0 && cboCorpDiv.EditValue == null)
            {
                cboCorpDiv.EditValue = corpDivList.Single(c => c.ID == this.ParentProject.CorporateDivision.ID);
            }
        }
        /// <summary>
        /// One company query feeds three editors: all companies for the end user, then in-memory
        /// filters for furniture dealers and architects.
        /// </summary>
        private async Task LoadCompanies()
        {
            using (EMDataContext context = new EMDataContext())
            {
                EMCompanyRepository companyRepo = new EMCompanyRepository(context);
                List<EMCompany> companyList = await companyRepo.GetProjectCompaniesForDropDown();
                LookUpColumnInfo[] companyDisplaycolumns = new LookUpColumnInfo[]
                {
                new LookUpColumnInfo("Name"),
                new LookUpColumnInfo("Location"),
                new LookUpColumnInfo("Address")
                };
                subs.LoadDevExpressDropDown(cboEndUser, companyList, companyDisplaycolumns, "ID", "Name", 1);
                // SingleOrDefault leaves the editor empty (null) when the saved company is not in
                // the drop-down results.
                if (this.ParentProject.Company.ID > 0)
                    cboEndUser.EditValue = companyList.SingleOrDefault(c => c.ID == this.ParentProject.Company.ID);

                // Where is deferred, but it filters the in-memory list, so enumerating it after
                // the context is disposed still works.
                var furnCompanyList = companyList.Where(c => c.IsFurnitureDealer);
                LookUpColumnInfo[] furnCompanyDisplaycolumns = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("Location"),
                    new LookUpColumnInfo("Address")
                };
                subs.LoadDevExpressDropDown(cboFurnDealer, furnCompanyList, furnCompanyDisplaycolumns, "ID", "Name", 1);
                if (this.ParentProject.FurnitureDealerId > 0)
                    cboFurnDealer.EditValue = furnCompanyList.SingleOrDefault(c => c.ID == this.ParentProject.FurnitureDealerId);

                var archCompanyList = companyList.Where(c => c.IsArchitect);
                LookUpColumnInfo[] archCompanyDisplaycolumns = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("Location"),
                    new LookUpColumnInfo("Address")
                };
                subs.LoadDevExpressDropDown(cboArchCompany, archCompanyList, archCompanyDisplaycolumns, "ID", "Name", 1);
                if (this.ParentProject.ArchitectId > 0)
                    cboArchCompany.EditValue = archCompanyList.SingleOrDefault(c => c.ID == this.ParentProject.ArchitectId);
            }
        }

        private async Task LoadContacts()
        {
            using (EMDataContext context = new EMDataContext())
            {
                EMContactRepository contactRepo = new EMContactRepository(context);
                List<EMContact> contactList = await contactRepo.GetForDropDownASync();
                LookUpColumnInfo[] contactDisplayColumns = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("FirstName"),
                    new LookUpColumnInfo("LastName"),
                    new LookUpColumnInfo("CompanyName", "Company")
                };
                // Fills a repository lookup editor used by the contact search, showing first name,
                // last name and company for each contact.
                subs.LoadDevExpressRepositoryLookUpEdit(cboContactSearch, contactList, contactDisplayColumns, "ID", "FirstName");
            }
        }
        /// <summary>
        /// Reads all nine lists in one combined query keyed by list name for the project's
        /// division, then hands each list to its editor. The caller owns the context and its
        /// disposal.
        /// </summary>
        private async Task LoadProjectDropDowns(EMDataContext context)
        {
            string[] listNames = new string[]
            {
                "Project Probabilities",
                "Project Statuses",
                "Project Types",
                "Project Managers",
                "Project Designers",
                "Project Touch Types",
                "Project Contact Types",
                "Contact Departments",
                "Project Contact Influence Types"
            };
            EMDropDownValues dropRepo = new EMDropDownValues(context);
            var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, this.ParentProject.CorporateDivision.ID);
            // The names passed here must match keys in listNames exactly; a name with no entry
            // leaves that editor untouched.
            getDropDownList(cboProbability, "Project Probabilities", this.ParentProject.CorporateDivision.ID, dropDownDataDict);
            getDropDownList(cboStatus, "Project Statuses", this.ParentProject.CorporateDivision.ID, dropDownDataDict);
            getDropDownList(cboType, "Project Types", this.ParentProject.CorporateDivision.ID, dropDownDataDict);
            getDropDownList(cboProjectManager, "Project Managers", this.ParentProject.CorporateDivision.ID, dropDownDataDict);
            getDropDownList(cboDesigner, "Project Designers", this.ParentProject.CorporateDivision.ID, dropDownDataDict);
            getDropDownList(cboTouchType, "Project Touch Types", this.ParentProject.CorporateDivision.ID, dropDownDataDict);
            getGridDropDownList(cboProjectContactType, "Project Contact Types", this.ParentProject.CorporateDivision.ID, dropDownDataDict);
            getGridDropDownList(cboContactDepartment, "Contact Departments", this.ParentProject.CorporateDivision.ID, dropDownDataDict);
            getGridDropDownList(cboInfluenceType, "Project Contact Influence Types", this.ParentProject.CorporateDivision.ID, dropDownDataDict);
        }
        /// <summary>
        /// Configures one lookup editor from its named list. It sets free-form entry, the data
        /// source, the automatic pick of a lone item and the default value. It marks designer and
        /// manager as required, trims the bound value and flags a stored value that is not in the
        /// list.
        /// </summary>
        private void getDropDownList(LookUpEdit cbo, string listName, int CDivID, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            // Locate the DropDown named what we need.
            dropDownDataDict.TryGetValue(listName, out EMDropDownListItemData ddown);
            if (ddown == null) return;
            // A free-form list switches the editor to normal text entry so values outside the list
            // can be typed.
            if (ddown.IsFreeForm == 1)
            {
                cbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                cbo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.Default;
            }
            if (ddown?.Items != null)
            {
                cbo.Properties.DataSource = ddown.Items;
            }
            // A null or empty item list returns here, so the default value, the required-field
            // setup and the value checks below are skipped.
            switch (ddown?.Items?.Count())
            {
                case null:
                case 0:
                    return;
                case 1:
                    // With exactly one choice and no current value, that choice is selected, e.g.
                    // a division with the single type "Standard".
                    if (cbo.EditValue == null)
                        cbo.ItemIndex = 0;
                    break;
                default:
                    break;
            }
            // The list default only applies when nothing was selected, including by the
            // single-item rule above.
            if (!string.IsNullOrEmpty(ddown.DefaultValue) && cbo.EditValue == null)
            {
                cbo.EditValue = ddown.DefaultValue;
            }


            // Designer becomes required, and gets a not-blank validation rule, only when the
            // division defines designers.
            if (listName == "Project Designers" && ddown?.Items?.Count() > 0)
            {
                requiredProjectFields.Add(cboDesigner);
                requiredProjectFields.ForEach(c => ApplyRequiredFields<EMProject>(c, layoutControlProjectInfoMain));
                this.dxValidator.SetValidationRule(cboDesigner, new ConditionValidationRule() { ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank, ErrorText = "Designer is required." });
            }
            else if (listName == "Project Designers")
            {
                this.cboDesigner.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            }
            // Project Manager follows the same rule as Designer: required only when the division's
            // list has entries.
            if (listName == "Project Managers" && ddown?.Items?.Count() > 0)
            {
                requiredProjectFields.Add(cboProjectManager);
                requiredProjectFields.ForEach(c => ApplyRequiredFields<EMProject>(c, layoutControlProjectInfoMain));
                this.dxValidator.SetValidationRule(cboProjectManager, new ConditionValidationRule() { ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank, ErrorText = "Project Manager is required." });
            }
            else if (listName == "Project Managers")
            {
                this.cboProjectManager.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            }

            // Needed to handle cases where the value in Table doesn't match exactly to the Value in the DropDown
            if (!(String.IsNullOrEmpty(cbo.EditValue?.ToString())))
            {
                // TrimEnd with an empty array strips trailing whitespace, so "Hot   " becomes
                // "Hot" and matches its list entry.
                cbo.EditValue = cbo.EditValue?.ToString().TrimEnd(new char[] { });
                //This forces a save if we auto fix what we had. Should take care of all upgraded projects with wrong lookup values
                EMProjectBindingSource.EndEdit();
            }
            // A stored value still missing from a fixed list, e.g. "Hot" when the list is
            // Warm/Cold, is cleared. It is kept visible as a red placeholder so the user sees what
            // was stored and can pick a valid entry.
            if (!(String.IsNullOrEmpty(cbo.EditValue?.ToString())) && (!(ddown.Items.Contains(cbo.EditValue?.ToString()?.TrimEnd(new char[] { })))) && (!(ddown.IsFreeForm == 1)))
            {
                cbo.Properties.NullValuePrompt = cbo.EditValue.ToString();
                cbo.Properties.NullValuePromptForeColor = Color.Red;
                cbo.EditValue = null;
            }
        }
        /// <summary>
        /// Grid editors are cleared first, so loading again after a division change does not stack
        /// duplicate items.
        /// </summary>
        private void getGridDropDownList(RepositoryItemComboBox cbo, string listName, int CDivID, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            // Locate the DropDown named what we need.
            dropDownDataDict.TryGetValue(listName, out EMDropDownListItemData ddown);
            cbo.Items.Clear();
            if (ddown != null)
            {
                // Free-form lists allow typing; fixed lists disable the text box so only listed
                // items can be chosen.
                if (ddown.IsFreeForm == 1)
                {
                    cbo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                }
                else
                {
                    cbo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                }
            }
            // A missing or empty list leaves the combo with no items and, if missing, its text
            // style unchanged.
            if (ddown?.Items?.Count > 0)
            {
                cbo.Items.AddRange(ddown.Items);
            }
        }

        private void PopulateSalespeople()
        {
            // Builds a fresh salespeople control scoped to this project and its current division
            // and docks it in pnlSales; Load calls this once.
            pSales = new ctlProjectSalespeople(false, "Project", this.ParentProject.ID);
            pSales.CorpDivID = this.ParentProject.CorporateDivision.ID;
            pSales.MainProjWind = this.MainProjectForm;
            pSales.Dock = DockStyle.Fill;
            pnlSales.Controls.Add(pSales);
        }
        private async Task LoadContactsGrid()
        {
            using (EMDataContext context = new EMDataContext())
            {
                EMProjectContactRepository projContactRepo = new EMProjectContactRepository(context);
                List<EMProjectContact> projContactList = await projContactRepo.GetProjectContactsForGrid(this.ParentProject.ID);
                gridProjContacts.DataSource = projContactList;
            }
        }
        /// <summary>
        /// Lists the division's users with their IDs as values and checks the ones already on the
        /// project's team.
        /// </summary>
        private async Task BuildTeamMembers()
        {
            // isRunning is true while the list is filled and checked, and false again once the
            // context is disposed.
            isRunning = true;
            using (EMDataContext context = new EMDataContext())
            {
                EMUserRepository userRepo = new EMUserRepository(context);
                List<EMUser> users = await userRepo.GetForDropDownWithDivAsync(this.ParentProject.CorporateDivision.ID);
                listTeamMembers.DataSource = users;
                listTeamMembers.ValueMember = "ID";
                listTeamMembers.DisplayMember = "FullName";

                // Check team members currently assigned and check them in the list
                EMProjectRepository projRepo = new EMProjectRepository(context);
                List<int> curTeam = await projRepo.GetProjectTeamMemberIDs(this.ParentProject.ID);

                // check the users that are already on the team
                if (listTeamMembers.ItemCount > 0 && ((curTeam.Count > 0)))
                {
                    for (int i = 0; i < listTeamMembers.ItemCount; i++)
                    {
                        int curId = (int)listTeamMembers.GetItemValue(i);
                        if (curTeam.Contains(curId))
                        {
                            listTeamMembers.SetItemChecked(i, true);
                        }
                    }
                }
            }
            isRunning = false;
        }
        /// <summary>
        /// Draws the pie of approved products that are on order and shipped for this project and
        /// its company. Unapproved products are dropped before counting.
        /// </summary>
        private async Task BuildInfoChart()
        {
            using (EMDataContext context = new EMDataContext())
            {
                DashboardService dashboardService = new DashboardService(context);
                var chartProducts = await dashboardService.GetChartPriceList(0, this.ParentProject.ID, this.ParentProject.Company.ID);
                chartProducts = chartProducts.Where(c => c.IsApproved == true).ToList();

                int approvedProducts = chartProducts.Count();
                int orderedProducts = chartProducts.Where(c => c.IsOrdered == true).Count();
                int shippedProducts = chartProducts.Where(c => c.IsShipped == true).Count();

                chartPieChart.Series["Chart"].Points.Clear();

                // Orders
                double sizeOfChart = 360.0 / approvedProducts;

                // Each slice works out to count / approved × 100. With 8 approved, 6 ordered and 2
                // shipped, sizeOfChart is 45, giving "On Order: 75%" and "Shipped: 25%". With no
                // approved products, ordered is 0, so no slices are added. The percentage text is
                // not rounded.
                if (orderedProducts > 0)
                {
                    chartPieChart.Series["Chart"].Points.AddXY("On Order: " + (double)((orderedProducts * sizeOfChart) / 360.0) * 100 + "%", ((double)((orderedProducts * sizeOfChart) / 360.0) * 100));
                    // The shipped slice is only added inside the ordered branch, so it is always
                    // the second point (index 1) when present.
                    if (shippedProducts > 0)
                    {
                        chartPieChart.Series["Chart"].Points.AddXY("Shipped: " + (double)((shippedProducts * sizeOfChart) / 360.0) * 100 + "%", ((double)((shippedProducts * sizeOfChart) / 360.0) * 100));
                    }

                    var dPOrdered = chartPieChart.Series["Chart"].Points[0];
                    dPOrdered.Color = Color.ForestGreen;
                    if (shippedProducts > 0)
                    {
                        var dPShipped = chartPieChart.Series["Chart"].Points[1];
                        dPShipped.Color = Color.CadetBlue;
                    }
                }
            }
        }

        /// <summary>
        /// Origin tax stays usable only for divisions that enable it; otherwise the box is
        /// unchecked and a tooltip explains the required configuration.
        /// </summary>
        private void EnableDisableOriginTax()
        {
            bool enable = this.ParentProject.CorporateDivision.UseOriginSalesTax;
            chkOriginTax.Enabled = enable;
            if (enable)
                return;
            chkOriginTax.SuperTip = subs.CreateSuperToolTip("Origin Sales Tax is only enabled if you have configured the field:" + Environment.NewLine + "My Company" + Environment.NewLine + " in the Administrator for this Corporate Division", "Configuration Required");
            chkOriginTax.Checked = false;
        }
        /// <summary>
        /// Applies three separate rights. Editing (save, contact search, contact grid) needs either
        /// the all-projects right or the owned-or-managed right plus the salesperson check.
        /// Registering and team membership each need their own right.
        /// </summary>
        private void CheckRights()
        {
            bool hasRights = false;
            if (Globals.LoggedInUser.CheckRight("Edit All Projects")) hasRights = true;
            else if (Globals.LoggedInUser.CheckRight("Edit Owned or Managed Projects"))
            {
                // Joins the project's salesperson names with commas, e.g. "Ann,Bo" after the
                // trailing comma is removed, for the ownership check.
                string s = "";
                foreach (var ps in this.ParentProject.ProjectSalespeople)
                {
                    s += ps.Name + ",";
                }
                if (s.Length > 0)
                    s = s.Remove(s.Length - 1);
                hasRights = subs.CheckProjectSecurityV7(s);
            }
            if (!hasRights)
            {
                this.btnSave.Enabled = false;
                barItemContactSearch.Enabled = false;
                gridProjContacts.Enabled = false;
                var msg = "You require the right: " + Environment.NewLine + "Edit Owned or Managed Projects" + Environment.NewLine + "OR" + Environment.NewLine + "Edit All Projects" + Environment.NewLine + "Please ask your Administrator for this right.";
                barItemContactSearch.SuperTip = subs.CreateSuperToolTip(msg, "User Right Required");
                btnSave.SuperTip = subs.CreateSuperToolTip(msg, "User Right Required");
            }
            if (!Globals.LoggedInUser.CheckRight("Can Register Projects"))
            {
                chkRegistered.Enabled = false;
                layoutItemRegistered.OptionsToolTip.ToolTipTitle = "User Right Rquired";
                layoutItemRegistered.OptionsToolTip.ToolTip = "You require the right: " + Environment.NewLine + "Can Register Projects" + Environment.NewLine + "Please ask your Administrator for this right.";
            }
            if (!Globals.LoggedInUser.CheckRight("Can Add or Remove Team Members From Projects"))
            {
                listTeamMembers.Enabled = false;
                listTeamMembers.ShowToolTips = true;
                listTeamMembers.ToolTip = "You require the right:\nCan Add or Remove Team Members From Projects\nPlease ask you Administrator for this right.";
                listTeamMembers.ToolTipTitle = "Insufficent Rights To Modify Team Members";
                // Assumes the sales group has at least one custom header button; the first one is
                // disabled along with the team list.
                layoutGroupSales.CustomHeaderButtons[0].Properties.Enabled = false;
                layoutGroupSales.CustomHeaderButtons[0].Properties.SuperTip = subs.CreateSuperToolTip("You require the right: " + Environment.NewLine + "Can Add or Remove Team Members From Projects" + Environment.NewLine + "Please ask your Administrator for this right.", "User Right Required");
            }
        }

        // Readies the origin and destination state editors for the division's lists loaded after it:
        // their previous lists are cleared.
        private Task InitStateIDCombo()
        {
            cboOriginStateID.Properties.DataSource = null;
            cboDestStateID.Properties.DataSource = null;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Async void handler that moves the project to the chosen division, then reloads
        /// everything scoped to it. That covers dropdowns, origin and destination state editors,
        /// salespeople and the team member list.
        /// </summary>
        private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            EMCorporateDivision c = cboCorpDiv.EditValue as EMCorporateDivision;
            this.ParentProject.CorporateDivision = c;
            // Task-manager notifications show only for divisions using task management and for
            // projects that already have an ID.
            layoutTaskManagerNotifications.Visibility = ParentProject.CorporateDivision.UseTaskMgmt && ParentProject.ID > 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
            EnableDisableOriginTax();
            using (EMDataContext context = new EMDataContext())
            {
                // The drop-down load is awaited here, since the inventory and salesperson queries
                // below use the same context; the state load is awaited before the team member
                // list is built.
                List<Task> taskList = new List<Task>();
                await LoadProjectDropDowns(context);
                taskList.Add(InitStateIDCombo());

                EMInventoryLocationRepository invRepo = new EMInventoryLocationRepository(context);
                var InvList = await invRepo.GetAllForDropDown();
                LookUpColumnInfo[] InvDisplaycolumns = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("StateIDTrimmed", 70),
                    new LookUpColumnInfo("CompanyName", 30)
                };
                // A saved origin state ID that is not among the inventory locations (compared at
                // 10 characters) gets a placeholder location so the list can still hold it.
                if (ParentProject.OriginStateID != null && InvList.Where(i => i.StateIDTrimmed == ParentProject.OriginStateID.TrimTo(10)).Count() == 0)
                {
                    // add this state id to the list
                    InvList.Add(new EMInventoryLocation((int)ParentProject.OriginStateID, "", ""));
                }
                // Both state editors list only the locations of the selected division.
                subs.LoadDevExpressDropDown(cboOriginStateID, InvList.Where(i => i.CorporateDivisionID == ((EMCorporateDivision)cboCorpDiv.EditValue).ID), InvDisplaycolumns, "CorporateDivisionID", "StateIDTrimmed", 0);
                cboOriginStateID.EditValue = ParentProject.OriginStateID;

                if (ParentProject.DestStateID != null && InvList.Where(i => i.StateIDTrimmed == ParentProject.DestStateID.TrimTo(10)).Count() == 0)
                {
                    // add this state id to the list
                    InvList.Add(new EMInventoryLocation((int)ParentProject.DestStateID, "", ""));
                }
                subs.LoadDevExpressDropDown(cboDestStateID, InvList.Where(i => i.CorporateDivisionID == ((EMCorporateDivision)cboCorpDiv.EditValue).ID), InvDisplaycolumns, "CorporateDivisionID", "StateIDTrimmed", 0);
                // The value stored in the state editors depends on the division: the trimmed state
                // ID when tax is by state ID, otherwise the company name.
                if (((EMCorporateDivision)cboCorpDiv.EditValue).UseTaxByStateID)
                {
                    cboDestStateID.Properties.ValueMember = "StateIDTrimmed";
                    cboOriginStateID.Properties.ValueMember = "StateIDTrimmed";
                }
                else
                {
                    cboDestStateID.Properties.ValueMember = "CompanyName";
                    cboOriginStateID.Properties.ValueMember = "CompanyName";
                }
                // The destination value is assigned after ValueMember is chosen above, so it is
                // matched against that member.
                cboDestStateID.EditValue = ParentProject.DestStateID;

                EMSalespersonRepository spRepot = new EMSalespersonRepository(context);
                var salespersonsForSelect = spRepot.GetAllSalespeople(((EMCorporateDivision)cboCorpDiv.EditValue).ID);
                salespersonSearch.Properties.DataSource = salespersonsForSelect;
                // The task list holds only the already completed state reset, so the continuation
                // starts right away. BuildTeamMembers is not awaited inside it and opens its own
                // context, so disposing this one does not affect it.
                await Task.WhenAll(taskList.ToArray()).ContinueWith(_ => { BuildTeamMembers(); });
            }
        }

        /// <summary>
        /// Expects both the project's current company and the editor value to be EMCompany objects;
        /// the same ID means nothing is done.
        /// </summary>
        private async void cboEndUser_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit cb = (LookUpEdit)sender;
            EMCompany newCompany = cb.EditValue as EMCompany;
            EMCompany oldCompany = this.ParentProject.Company;

            // Ignore the change if nothing actually changed.
            if (oldCompany.ID == newCompany.ID) return;

            // If the old end user has contacts, ask the user if they want to transfer the contacts to the new end user.
            if (oldCompany.ID > 0)
            {
                bool bProceed = false;
                EMCompany oldOldCompany;
                using (EMDataContext context = new EMDataContext())
                    oldOldCompany = new EMCompanyRepository(context).Get(oldCompany.ID);
                string s = (oldOldCompany.Contacts.Count() > 0)
                    ? string.Format(@"~You have removed an existing company from this project. Would you like to transfer the existing contacts from this company to {0}?", newCompany.Name)
                    : @"~Do you want to change this project's company?";
                // Both messages start with '~', so the title is the message with its first
                // character removed.
                string title1 = s.Substring(1, s.Length - 1);
                string prompt = string.Format("{0}~~You may need to close and reopen the project for the new company to be reflected in all areas.", s);
                DialogResult dlgResult = DialogResult.Yes;
                dlgResult = subs.AskQuestionYesNo(prompt, title1, null);
                if (dlgResult == DialogResult.Yes)
                    bProceed = true;

                // Yes moves the project to the new company and, if the old one had contacts,
                // transfers them. No puts the old ID back on the project and the editor value and
                // returns before any save.
                if (bProceed)
                {
                    this.ParentProject.Company = newCompany;
                    if (oldOldCompany.Contacts.Count() > 0)
                        subs.TransferContacts(oldOldCompany.ID.ToString(), this.ParentProject.Company.ID.ToString(), "Company", "Company");
                }
                else
                {
                    ParentProject.EndUserID = oldCompany.ID;
                    ((EMCompany)cboEndUser.EditValue).ID = oldCompany.ID;
                    return;
                }
            }
            else
                this.ParentProject.Company = newCompany;
            // The project object for this ID is the screen's own; it receives the new end user,
            // division and child flag.
            EMProject proj = this.ParentProject;
            proj.EndUserID = this.ParentProject.Company.ID;
            proj.CorporateDivision = ParentProject.CorporateDivision;
            proj.IsChild = ParentProject.IsChild;
            // Reloads the dropdowns and contact lists together. Only after both finish does the
            // project get saved through a new context, with the pending binding edits committed.
            await Task.WhenAll(LoadProjectDropDowns(new EMDataContext()), LoadContacts()).ContinueWith(_ =>
          {
              using (EMDataContext context = new EMDataContext())
                  new EMProjectRepository(context).Save(this.ParentProject);
              EMProjectBindingSource.EndEdit();
          });

        }
        private void layoutGroupEndUser_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Buttons are told apart by trimmed caption: Open needs a selected company, and Copy
            // copies the whole end-user text, then clears the selection.
            switch (e.Button.Properties.Caption.TrimEnd(new char[] { }))
            {
                case "Open":
                    if (this.cboEndUser.EditValue != null)
                        subs.OpenCompanySubWindow((this.cboEndUser.EditValue as EMCompany).ID, "CompanyInformation");
                    break;
                case "Copy":
                    this.txtEndUser.SelectAll();
                    this.txtEndUser.Copy();
                    this.txtEndUser.SelectionLength = 0;
                    break;
            }
        }
        private void layoutGroupScope_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Scope buttons are matched by Tag. The scope builder opens in a tool window tied to
            // txtScope, and full screen toggles this group.
            if (e.Button.Properties.Tag?.ToString() == "btnScopeBuilder")
            {
                NewScopeBuilder ScopeBuilderForm = new NewScopeBuilder(txtScope, "", "ProjectScope");
                subs.AddDXToolWindow(ScopeBuilderForm, "Project Scope - Scope Builder");
            }
            else if (e.Button.Properties.Tag?.ToString() == "btnFullscreen")
            {
                ToggleFullScreen(layoutGroupScope);
            }
        }
        private void layoutGroupAdditionalDetails_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Only the full-screen Tag is handled; other buttons in this group do nothing here.
            if (e.Button.Properties.Tag?.ToString() == "btnFullscreen")
            {
                ToggleFullScreen(layoutGroupAdditionalDetails);
            }
        }
        private void layoutGroupOppNotes_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Same pattern as the scope group, with the builder writing to txtOppNotes under its
            // own context name.
            if (e.Button.Properties.Tag?.ToString() == "btnScopeBuilder")
            {
                NewScopeBuilder ScopeBuilderForm = new NewScopeBuilder(txtOppNotes, "", "ProjectOppNotes");
                subs.AddDXToolWindow(ScopeBuilderForm, "Opp Notes - Scope Builder");
            }
            else if (e.Button.Properties.Tag?.ToString() == "btnFullscreen")
            {
                ToggleFullScreen(layoutGroupOppNotes);
            }
        }
        private void layoutGroupInfo_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Print opens the ProjectInfo report with the user and project IDs. Copy replaces the
            // clipboard contents with the project ID.
            switch (e.Button.Properties.Tag?.ToString()?.TrimEnd(new char[] { }))
            {
                case "Print":
                    subs.OpenReport("ProjectInfo", Globals.LoggedInUser.ID.ToString(), null, this.ParentProject.ID.ToString(), "", "Project Information: " + this.ParentProject.ID.ToString());
                    break;
                case "Copy":
                    Clipboard.Clear();
                    Clipboard.SetText(this.ParentProject.ID.ToString());
                    break;
            }
        }

        /// <summary>Adds one stacked bar of the dollar chart: the value column it shows per stage, its caption and colour.</summary>
        private void AddStackedSeries(string valueMember, string caption, Color color)
        {
            // All series share the "Stage" argument, so the series added for a stage stack on one
            // bar.
            var series = new DevExpress.XtraCharts.Series(caption, DevExpress.XtraCharts.ViewType.StackedBar) { ArgumentDataMember = "Stage" };
            series.ValueDataMembers.Add(valueMember);
            // Setting the view colour gives this series one fixed colour across all stages.
            series.View.Color = color;
            chartDollarInfo.Series.Add(series);
        }
    }
}
