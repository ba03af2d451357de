/*
 * Lists the dashboards stored in the client database (curDB) in the left accordion and shows the
 * chosen one's XML in the DashboardViewer. Rows with a MarketplaceId go under Defaults and rows
 * without one go under Custom; each menu element carries its DevXDashboards entity in Tag, so
 * later edits to that entity are saved through curDB. Clicking an element goes through
 * CanViewDashboard and then LoadDashboardXml. When the dashboard is set to ViewManagedOnly,
 * LoadDashboardXml builds a DashboardManagedSalespersonFilter, and the CustomFilterExpression
 * handler then calls that filter for every query. The ribbon actions share one settings flyout and
 * the fields settingsDashboard, settingsDashboardElement and pendingDashboardXml; CloseFlyouts
 * clears all three, so it must run before any of them is set.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class frmDashboardViewer : XtraForm
    {
        /// <summary>
        /// Loaded once in Load, before the menu is built. It feeds the right drop-down and lets
        /// GetRightName turn a right ID into a readable name for hints and warnings.
        /// </summary>
        List<EMApplicationRight> applicationRights = new List<EMApplicationRight>();

        //Pre-written database contexts
        private EMLiveUpdateContext supportDB;
        /// <summary>
        /// Client database context. Every entity placed in a menu element's Tag comes from here, so
        /// changing one and calling curDB.SaveChanges persists the edit. supportDB is only used to
        /// download and upload Marketplace defaults.
        /// </summary>
        EMDataContext curDB;
        /// <summary>
        /// Set by each LoadDashboardXml call. Null means CustomFilterExpression leaves every
        /// query's filter unchanged.
        /// </summary>
        private DashboardManagedSalespersonFilter managedFilter;
        /// <summary>
        /// The dashboard and menu element captured when the settings flyout opens for editing. Save
        /// writes to these; CloseFlyouts sets them back to null.
        /// </summary>
        private DevXDashboards settingsDashboard;
        private AccordionControlElement settingsDashboardElement;
        /// <summary>
        /// Non-null means the settings flyout is adding a new custom dashboard from a file rather
        /// than editing one, and Save inserts a row instead of updating.
        /// </summary>
        private string pendingDashboardXml;
        /// <summary>
        /// Read once in Load. It decides whether the right drop-down is editable and whether Save
        /// takes its value at all.
        /// </summary>
        private bool canAssignDashboardRights;

        public frmDashboardViewer()
        {
            InitializeComponent();
            supportDB = new EMLiveUpdateContext(Functions.ADOHelp, Globals.LoggedInUser.ID);
            curDB = new EMDataContext();
            dvMainDashViewer.AsyncMode = true;
        }

        /// <summary>
        /// Configures the ribbon from the connection string and the user's rights, loads the rights
        /// list, then builds the menu.
        /// </summary>
        private async void frmDashboardViewer_Load(object sender, EventArgs e)
        {
            AccordionContextItemCollection accordionContextItemCollection = this.AccDashHeader.ContextButtons;

            // The upload button is shown and enabled only when the connection string names the
            // Marketplace catalog. The designer leaves it disabled, so it must be enabled here as
            // well as made visible.
            if (Globals.ConnectionString.Contains("Initial Catalog=Marketplace"))
            {
                btnUploadMPSDefaults.Visibility = BarItemVisibility.Always;
                btnUploadMPSDefaults.Enabled = true;
            }
            else
            {
                btnUploadMPSDefaults.Visibility = BarItemVisibility.Never;
            }

            // Without this right, these three buttons stay disabled as the designer left them.
            if (Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization"))
            {
                btnAddCustomDashboard.Enabled = true;
                btnDeleteSelected.Enabled = true;
                btnDownloadMPSDefaults.Enabled = true;
            }

            canAssignDashboardRights = Globals.LoggedInUser.CheckRight("Can Assign User Rights to Dashboards");

            // Awaited before CreateButtons so that ApplyDashboardRight can name the missing right
            // in each disabled element's hint.
            applicationRights = await new EMUserRepository(curDB).GetAllRightsForDropDownAsync();
            // Binds the right lookup to the loaded rights, showing Name and Description columns,
            // with ID as the edit value and Name as the display text.
            subs.LoadDevExpressDropDown(cboDashRight, applicationRights, new LookUpColumnInfo[] { new LookUpColumnInfo(nameof(EMApplicationRight.Name)), new LookUpColumnInfo(nameof(EMApplicationRight.Description)) },
                nameof(EMApplicationRight.ID), nameof(EMApplicationRight.Name), 0);

            CreateButtons();
        }

        /// <summary>
        /// Rebuilds both groups from the database on every call. It runs after each add, delete,
        /// download and upload so the menu matches what is stored.
        /// </summary>
        private void CreateButtons()
        {
            // Clearing first keeps repeated rebuilds from piling up duplicate elements.
            AccMPSDefault.Elements.Clear();
            AccCustoms.Elements.Clear();

            //Create Buttons
            var tblDashboards = curDB.DevXDashboards.ToList();

            // Defaults are rows with a MarketplaceId, except two names excluded by exact match;
            // those two never appear in the menu.
            var tblMPSDashboards = tblDashboards.Where(d => d.MarketplaceId != null && d.DashName != "User Activity" && d.DashName != "Marketing Campaigns").ToList();

            // Custom dashboards are the rows with no MarketplaceId.
            var tblCustomDashboards = tblDashboards.Where(d => d.MarketplaceId == null).ToList();

            if (tblMPSDashboards.Any())
            {
                AccordionControlElement[] ButtonsList = new AccordionControlElement[tblMPSDashboards.Count];

                for (int i = 0; i < tblMPSDashboards.Count; i++)
                {
                    var dash = tblMPSDashboards[i];

                    AccordionControlElement newMPSButton = new AccordionControlElement
                    {
                        Name = dash.DashName,
                        Text = dash.DashName,
                        Tag = dash,
                        Style = ElementStyle.Item
                    };

                    // The element is disabled, with an explanatory hint, when the user lacks the
                    // dashboard's right. Disabled elements still appear in the menu.
                    ApplyDashboardRight(newMPSButton, dash);

                    ButtonsList[i] = newMPSButton;
                }

                AccMPSDefault.Elements.AddRange(ButtonsList);
            }

            if (tblCustomDashboards.Any())
            {
                AccordionControlElement[] ButtonsList = new AccordionControlElement[tblCustomDashboards.Count];

                for (int i = 0; i < tblCustomDashboards.Count; i++)
                {
                    var dash = tblCustomDashboards[i];

                    AccordionControlElement newMPSButton = new AccordionControlElement
                    {
                        Name = dash.DashName,
                        Text = dash.DashName,
                        Tag = dash,
                        Style = ElementStyle.Item
                    };

                    ApplyDashboardRight(newMPSButton, dash);

                    ButtonsList[i] = newMPSButton;
                }

                AccCustoms.Elements.AddRange(ButtonsList);
            }

            mnuDashViewerMenu.Refresh();
        }

        /// <summary>
        /// A dashboard with no ApplicationRightId is visible to everyone; otherwise the user must
        /// hold that right.
        /// </summary>
        private bool CanViewDashboard(DevXDashboards dash)
        {
            return dash.ApplicationRightId == null || Globals.LoggedInUser.CheckRight(dash.ApplicationRightId.Value);
        }

        /// <summary>
        /// Returns null when the ID is null or not in the loaded list. String concatenation then
        /// leaves empty quotes in the message.
        /// </summary>
        private string GetRightName(int? rightId)
        {
            return applicationRights.FirstOrDefault(r => r.ID == rightId)?.Name;
        }

        /// <summary>
        /// For example, a dashboard needing right 12 that the user lacks becomes disabled and gets
        /// the hint naming right 12. A viewable one gets no hint.
        /// </summary>
        private void ApplyDashboardRight(AccordionControlElement element, DevXDashboards dash)
        {
            element.Enabled = CanViewDashboard(dash);
            element.Hint = element.Enabled ? null : "You need the \"" + GetRightName(dash.ApplicationRightId) + "\" user right to view this dashboard.";
        }

        /// <summary>
        /// Every data source in a loaded dashboard connects through Functions.ADONet. Whatever
        /// connection details the XML carries are replaced at load time.
        /// </summary>
        private void dvMainDashViewer_ConfigureDataConnection(object sender, DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventArgs e)
        {
            e.ConnectionParameters = new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters(Functions.ADONet);
        }

        /// <summary>
        /// The header is ignored by name. Group elements such as Defaults and Custom have no Tag,
        /// so dash is null: flyouts close and Settings is disabled, but nothing loads and the
        /// previous dashboard stays on screen.
        /// </summary>
        private async void mnuDashViewerMenu_ElementClick(object sender, ElementClickEventArgs e)
        {
            if (e.Element.Name != "AccDashHeader")
            {
                var dash = e.Element.Tag as DevXDashboards;

                // Re-checks the right, because a click can still arrive for an element that was
                // disabled.
                if (dash == null || CanViewDashboard(dash))
                {
                    CloseFlyouts();
                    SyncSettingsButton(dash);

                    var fullContent = dash?.DashXml;

                    // Dashboards with empty XML are not loaded; the viewer keeps showing what it
                    // had.
                    if (!string.IsNullOrEmpty(fullContent))
                    {
                        await LoadDashboardXml(fullContent, dash.ViewManagedOnly);
                    }
                }
            }
        }

        /// <summary>
        /// Loads a dashboard from its XML text. When viewManagedOnly is set, it first rewrites the
        /// XML through the managed-salesperson filter and may warn about or refuse the load.
        /// </summary>
        private async Task LoadDashboardXml(string dashboardXml, bool viewManagedOnly)
        {
            // Reset first so that a filter from the previous dashboard can't apply to this one.
            managedFilter = null;

            if (viewManagedOnly)
            {
                var managedNames = await new EMSalespersonRepository(curDB).GetManagedSalespeopleNamesAsync();

                // With no managed salespeople, the viewer is cleared and nothing loads. This shows
                // no data instead of unfiltered data.
                if (!managedNames.Any())
                {
                    dvMainDashViewer.DashboardSource = null;

                    XtraMessageBox.Show("This dashboard only shows the salespeople you manage, and you are not currently set up to manage any." + Environment.NewLine + Environment.NewLine
                        + "Please contact your system administrator to have your managed salespeople set up.",
                        "No Managed Salespeople", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                managedFilter = new DashboardManagedSalespersonFilter(dashboardXml, managedNames, Globals.LoggedInUser.ID);

                // Unfiltered queries take priority over the no-column warning. In both warning
                // cases the dashboard still loads, partly or wholly unfiltered.
                if (managedFilter.UnfilteredQueries.Count > 0)
                {
                    XtraMessageBox.Show("This dashboard is set to show only the salespeople you manage, but the following data includes salespeople in a way " +
                        "that can't be limited, so it will show everyone:" + Environment.NewLine + Environment.NewLine
                        + string.Join(Environment.NewLine, managedFilter.UnfilteredQueries.Select(queryName => "    " + queryName)),
                        "Some Data Not Limited", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (!managedFilter.AppliesToAnyQuery)
                {
                    XtraMessageBox.Show("This dashboard is set to show only the salespeople you manage, but none of its queries include a Salesperson, Primary Salesperson " +
                        "or Project Salesperson column to filter on." + Environment.NewLine + Environment.NewLine + "All data will be shown.",
                        "Nothing To Filter On", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // From here on, the filter's rewritten XML is what the viewer receives.
                dashboardXml = managedFilter.FilteredDashboardXml;
            }

            // The viewer loads from a stream, so the text is encoded as UTF-8 bytes in memory.
            byte[] bytes = Encoding.UTF8.GetBytes(dashboardXml);

            MemoryStream dashboardStream = new MemoryStream(bytes);
            dvMainDashViewer.LoadDashboard(dashboardStream);
        }

        /// <summary>
        /// The viewer raises this once per query. The filter receives the query name and the
        /// existing expression and returns the expression to use.
        /// </summary>
        private void dvMainDashViewer_CustomFilterExpression(object sender, DevExpress.DataAccess.CustomFilterExpressionEventArgs e)
        {
            if (managedFilter is null)
                return;     //filter is off for this dashboard

            e.FilterExpression = managedFilter.Apply(e.QueryName, e.FilterExpression);
        }

        /// <summary>
        /// Gives any UserID parameter the logged-in user's ID before queries run.
        /// </summary>
        private void dvMainDashViewer_CustomParameters(object sender, DevExpress.DashboardCommon.CustomParametersEventArgs e)
        {
            FillUserIDParameter(e);
        }

        //Set the value of a UserID parameter to the logged-in user's ID
        internal static void FillUserIDParameter(DevExpress.DashboardCommon.CustomParametersEventArgs e)
        {
            // Matches the parameter name without regard to case. A dashboard without a UserID
            // parameter is left unchanged.
            var UserIDParameter = e.Parameters.FirstOrDefault(p => string.Equals(p.Name, "UserID", StringComparison.OrdinalIgnoreCase));

            if (UserIDParameter != null)
            {
                UserIDParameter.Value = Globals.LoggedInUser.ID;
            }
        }

        /// <summary>
        /// Settings is enabled only when a dashboard is selected and the user may modify
        /// organization-wide layouts.
        /// </summary>
        private void SyncSettingsButton(DevXDashboards selected)
        {
            btnDashboardSettings.Enabled = selected != null && Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization");
        }

        /// <summary>
        /// Opens the settings flyout in edit mode for the selected menu element.
        /// </summary>
        private void btnDashboardSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            var element = mnuDashViewerMenu?.SelectedElement;
            var dash = element?.Tag as DevXDashboards;

            // The header and group elements have no Tag, so selecting them counts as no selection.
            if (dash == null)
            {
                XtraMessageBox.Show("No dashboard selected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This must run before the two assignments below, because CloseFlyouts nulls
            // settingsDashboard and settingsDashboardElement. It also clears pendingDashboardXml,
            // so Save will update instead of insert.
            CloseFlyouts();

            settingsDashboard = dash;
            settingsDashboardElement = element;

            // Marketplace defaults keep their name; only custom dashboards can be renamed.
            bool isCustom = dash.MarketplaceId == null;

            lblDashSettingsDescription.Text = isCustom
                ? "Rename this dashboard or choose whether it should be limited to managed salespeople."
                : "This is a Marketplace default, so its name can't be changed. Choose whether it should be limited to managed salespeople.";
            txtDashName.Text = dash.DashName;
            txtDashName.Properties.ReadOnly = !isCustom;
            chkViewManagedOnly.Checked = dash.ViewManagedOnly;
            SetDashRight(dash.ApplicationRightId);

            ShowFlyoutUnder(pnlFlyoutDashSettings, btnDashboardSettings);
        }

        /// <summary>
        /// Validates the form, then either inserts a new custom dashboard (when pendingDashboardXml
        /// is set) or updates the captured one and reloads it.
        /// </summary>
        private async void btnSaveDashSettings_Click(object sender, EventArgs e)
        {
            var newName = txtDashName.Text.Trim();

            // The name is trimmed first, so a name made only of spaces is rejected.
            if (string.IsNullOrEmpty(newName))
            {
                XtraMessageBox.Show("Please enter a name for this dashboard.", "Dashboard Name Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDashName.Focus();
                return;
            }

            // Users who can't assign rights have the drop-down ignored: the existing right is
            // kept, or null for a new dashboard. A cleared drop-down yields null, meaning everyone
            // can view.
            int? newRightId = canAssignDashboardRights ? cboDashRight.EditValue as int? : settingsDashboard?.ApplicationRightId;

            // Asks only when the right actually changes to one the user doesn't hold. Keeping an
            // unchanged right the user lacks saves without a prompt.
            if (newRightId != null && newRightId != settingsDashboard?.ApplicationRightId && !Globals.LoggedInUser.CheckRight(newRightId.Value))
            {
                var removeConfirm = XtraMessageBox.Show("You don't have the \"" + GetRightName(newRightId) + "\" user right, so you won't be able to open or change this dashboard after saving."
                    + Environment.NewLine + Environment.NewLine + "Save anyway?",
                    "Required Right", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (removeConfirm != DialogResult.Yes)
                    return;
            }

            // Add mode: the file's XML becomes a new custom row, with no MarketplaceId.
            if (pendingDashboardXml != null)
            {
                var newDash = new DevXDashboards
                {
                    DashName = newName,
                    DashXml = pendingDashboardXml,
                    CreatedBy = em7User.CurrentUser.FullName.Trim(),
                    CreatedDate = DateTime.Now,
                    MarketplaceId = null,
                    ViewManagedOnly = chkViewManagedOnly.Checked,
                    ApplicationRightId = newRightId
                };

                curDB.DevXDashboards.Add(newDash);
                curDB.SaveChanges();

                CloseFlyouts();
                CreateButtons();

                XtraMessageBox.Show("New Dashboard: " + newName + " Created Succesfully!", "New Dashboard Added", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Copied to locals because CloseFlyouts, called below before these are used, clears
            // the fields.
            var dash = settingsDashboard;
            var element = settingsDashboardElement;

            // With no captured dashboard there is nothing to update, so the flyout just closes.
            if (dash == null)
            {
                CloseFlyouts();
                return;
            }

            // The name is changed only on custom dashboards, matching the read-only name box for
            // defaults.
            if (dash.MarketplaceId == null)
                dash.DashName = newName;

            dash.ViewManagedOnly = chkViewManagedOnly.Checked;
            dash.ApplicationRightId = newRightId;
            curDB.SaveChanges();

            CloseFlyouts();

            element.Name = dash.DashName;
            element.Text = dash.DashName;
            ApplyDashboardRight(element, dash);

            // When the new right locks the user out, the viewer is cleared and Settings is
            // disabled, since the element can no longer be opened.
            if (!element.Enabled)
            {
                dvMainDashViewer.DashboardSource = null;
                SyncSettingsButton(null);
                return;
            }

            // Reloads so that a changed ViewManagedOnly setting takes effect at once.
            await LoadDashboardXml(dash.DashXml, dash.ViewManagedOnly);
        }

        private void btnCancelDashSettings_Click(object sender, EventArgs e)
        {
            CloseFlyouts();
        }

        /// <summary>
        /// Selects the right only if its ID is in the loaded list. Otherwise the edit value is null
        /// and the lookup shows its NullText.
        /// </summary>
        private void SetDashRight(int? rightId)
        {
            cboDashRight.EditValue = applicationRights.FirstOrDefault(r => r.ID == rightId)?.ID;

            cboDashRight.Properties.ReadOnly = !canAssignDashboardRights;
            cboDashRight.ToolTip = canAssignDashboardRights ? null : "You need the \"Can Assign User Rights to Dashboards\" user right to change this.";
        }

        /// <summary>
        /// The Delete button clears the right back to null, meaning everyone can view, unless the
        /// lookup is read-only.
        /// </summary>
        private void cboDashRight_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete && !cboDashRight.Properties.ReadOnly)
            {
                cboDashRight.EditValue = null;
            }
        }
        #region Dash Settings
        /// <summary>
        /// Places the flyout just below the ribbon, lined up with the button's first link and
        /// clamped so it stays within the ribbon's width. For example, with a ribbon 1885 wide and
        /// a flyout 564 wide, maxX is 1321, so a button at x 1500 gives an indent of 1321. A button
        /// with no links gives 0.
        /// </summary>
        private void ShowFlyoutUnder(FlyoutPanel flyout, BarItem button)
        {
            int buttonX = 0;
            var link = button.Links.Count > 0 ? button.Links[0] : null;
            if (link != null)
            {
                buttonX = rbnDashboardViewer.PointToClient(link.ScreenBounds.Location).X;
            }

            int maxX = Math.Max(0, rbnDashboardViewer.Width - flyout.Width);
            flyout.Options.HorzIndent = Math.Min(Math.Max(0, buttonX), maxX);
            flyout.Options.VertIndent = rbnDashboardViewer.Height;
            flyout.ShowPopup();
        }

        /// <summary>
        /// Hides both flyouts and resets all shared flyout state, including the upload list. Each
        /// action that opens a flyout or switches dashboard calls this first.
        /// </summary>
        private void CloseFlyouts()
        {
            if (pnlFlyoutDashSettings.IsPopupOpen)
            {
                pnlFlyoutDashSettings.HidePopup();
            }

            if (pnlFlyoutMPSUpload.IsPopupOpen)
            {
                pnlFlyoutMPSUpload.HidePopup();
            }

            settingsDashboard = null;
            settingsDashboardElement = null;
            pendingDashboardXml = null;
            lstMPSUploadFiles.Items.Clear();
        }

        /// <summary>
        /// Reads one XML file and opens the settings flyout in add mode. Nothing is saved until
        /// Save; Cancel discards the pending XML.
        /// </summary>
        private void btnAddCustomDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                openFileDialog.Title = "Select Dashboard XML Files";
                openFileDialog.Multiselect = false;

                if (openFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                CloseFlyouts();

                pendingDashboardXml = System.IO.File.ReadAllText(openFileDialog.FileName);

                lblDashSettingsDescription.Text = "Name this dashboard and choose whether it should be limited to managed salespeople.";
                // The default name is the file name without its extension, so "Sales.xml" becomes
                // "Sales".
                txtDashName.Text = Path.GetFileNameWithoutExtension(openFileDialog.FileName);
                txtDashName.Properties.ReadOnly = false;
                chkViewManagedOnly.Checked = false;
                SetDashRight(null);

                ShowFlyoutUnder(pnlFlyoutDashSettings, btnAddCustomDashboard);
            }
        }

        /// <summary>
        /// Copies Marketplace defaults from supportDB into curDB, matching rows by MarketplaceId,
        /// and saves once at the end.
        /// </summary>
        private void btnDownloadMPSDefaults_ItemClick(object sender, ItemClickEventArgs e)
        {
            var newDashes = new List<DevXDashboards>();
            var updatedDashNum = 0;
            var newDashNum = 0;

            var supportDashes = supportDB.DevXDashboards.ToList();
            var clientMPSDashes = curDB.DevXDashboards.Where(d => d.MarketplaceId != null).ToList();
            var clientMPSIDNums = clientMPSDashes.Select(d => d.MarketplaceId).ToList();

            // Copy support dashboards to client db if they're new or update existing
            foreach (var dash in supportDashes)
            {
                // Existing rows only have their XML replaced; their name, ViewManagedOnly and
                // right stay as they are in the client database.
                if (clientMPSIDNums.Contains(dash.MarketplaceId))
                {
                    var clientDash = clientMPSDashes.SingleOrDefault(d => d.MarketplaceId == dash.MarketplaceId);

                    if (clientDash != null)
                    {
                        clientDash.DashXml = dash.DashXml;
                    }

                    curDB.DevXDashboards.Update(clientDash);
                    updatedDashNum++;
                }
                else
                {
                    // New rows take their name, XML, MarketplaceId and ViewManagedOnly from the
                    // support row, with no right, so everyone can view them.
                    DevXDashboards newDash = new DevXDashboards()
                    {
                        DashName = dash.DashName,
                        DashXml = dash.DashXml,
                        CreatedBy = em7User.CurrentUser.FullName.Trim(),
                        CreatedDate = DateTime.Now,
                        MarketplaceId = dash.MarketplaceId,
                        ViewManagedOnly = dash.ViewManagedOnly
                    };

                    curDB.DevXDashboards.Add(newDash);
                    newDashNum++;
                }
            }

            curDB.SaveChanges();

            CreateButtons();

            XtraMessageBox.Show($"{newDashNum} Dashboard(s) downloaded and {updatedDashNum} Dashboard(s) updated successfully.",
                                "Download Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes the selected custom dashboard after confirmation. Marketplace defaults are
        /// refused.
        /// </summary>
        private void btnDeleteSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedDashboard = mnuDashViewerMenu?.SelectedElement?.Tag as DevXDashboards;

            if (selectedDashboard == null || mnuDashViewerMenu.SelectedElement?.Name == "AccDashHeader")
            {
                XtraMessageBox.Show("No dashboard selected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (selectedDashboard.MarketplaceId != null)
            {
                XtraMessageBox.Show("Cannot delete default MPS dashboards.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var deleteConfirm = XtraMessageBox.Show("Are you sure you'd like to delete the Dashboard: " + selectedDashboard.DashName + "?",
                    "Delete Selected Dashboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (deleteConfirm == DialogResult.Yes)
                {
                    curDB.DevXDashboards.Remove(selectedDashboard);
                    curDB.SaveChanges();

                    CreateButtons();

                    XtraMessageBox.Show("Dashboard: " + selectedDashboard.DashName + " has been deleted.", "Dashboard Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    selectedDashboard = null;
                }
            }
        }

        /// <summary>
        /// Exports the selected dashboard's XML to a file with its connection details blanked out.
        /// </summary>
        private void btnDownloadToComputer_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedDashboard = mnuDashViewerMenu?.SelectedElement?.Tag as DevXDashboards;

            if (selectedDashboard == null || mnuDashViewerMenu.SelectedElement?.Name == "AccDashHeader")
            {
                XtraMessageBox.Show("No dashboard selected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                saveFileDialog.Title = "Save Dashboard XML File";
                // The dashboard name is suggested as the file name.
                saveFileDialog.FileName = $"{selectedDashboard.DashName}.xml";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var savePath = saveFileDialog.FileName;
                    var updatedContent = RemoveConnectionStringInfo(selectedDashboard.DashXml);

                    System.IO.File.WriteAllText(savePath, updatedContent);

                    XtraMessageBox.Show($"Dashboard '{selectedDashboard.DashName}' has been saved to {savePath}.",
                        "Download Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Replaces every element whose local name is Connection, in any namespace, with a fixed
        /// connection that has empty server, database, user and password. Null or whitespace input
        /// is returned unchanged; text that isn't well-formed XML makes XDocument.Parse throw.
        /// </summary>
        private string RemoveConnectionStringInfo(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return xml;

            var doc = XDocument.Parse(xml);

            // Materialized with ToList because ReplaceWith changes the tree and can't run while
            // Descendants is being enumerated.
            var connectionElements = doc.Descendants()
                                        .Where(x => x.Name.LocalName == "Connection")
                                        .ToList();

            foreach (var connElement in connectionElements)
            {
                var newConnection = new XElement(connElement.Name,
                    new XAttribute("Name", "localhost_e-manage_Connection"),
                    new XAttribute("ProviderKey", "MSSqlServer"),
                    new XElement("Parameters",
                        new XElement("Parameter",
                            new XAttribute("Name", "server"),
                            new XAttribute("Value", "")),
                        new XElement("Parameter",
                            new XAttribute("Name", "database"),
                            new XAttribute("Value", "")),
                        new XElement("Parameter",
                            new XAttribute("Name", "useIntegratedSecurity"),
                            new XAttribute("Value", "False")),
                        new XElement("Parameter",
                            new XAttribute("Name", "read only"),
                            new XAttribute("Value", "1")),
                        new XElement("Parameter",
                            new XAttribute("Name", "generateConnectionHelper"),
                            new XAttribute("Value", "false")),
                        new XElement("Parameter",
                            new XAttribute("Name", "userid"),
                            new XAttribute("Value", "")),
                        new XElement("Parameter",
                            new XAttribute("Name", "password"),
                            new XAttribute("Value", ""))
                    )
                );

                connElement.ReplaceWith(newConnection);
            }

            // XDocument.ToString writes indented XML without the XML declaration, so the file's
            // formatting can differ from the stored text.
            return doc.ToString();
        }

        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://helpdesk.example/wiki/x/PgHDDQ");
        }

        /// <summary>
        /// Reads one or more XML files into the upload list and opens the upload flyout. Nothing is
        /// written until Upload is confirmed.
        /// </summary>
        private void btnUploadMPSDefaults_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                openFileDialog.Title = "Select Dashboard XML Files";
                openFileDialog.Multiselect = true;

                if (openFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                CloseFlyouts();

                // Support names are trimmed, so they compare with the trimmed file names below.
                var supportDashes = supportDB.DevXDashboards.Select(d => new { DashName = d.DashName.Trim(), d.ViewManagedOnly }).ToList();

                foreach (var fileName in openFileDialog.FileNames)
                {
                    // The file name without its extension is the dashboard name. A file whose name
                    // matches an existing support dashboard is marked as an update.
                    var dashboardName = Path.GetFileNameWithoutExtension(fileName).Trim();
                    var existingDash = supportDashes.FirstOrDefault(d => d.DashName == dashboardName);

                    var pending = new PendingMPSUpload
                    {
                        DashName = dashboardName,
                        DashXml = System.IO.File.ReadAllText(fileName),
                        IsUpdate = existingDash != null
                    };

                    // Updates start ticked when the existing dashboard is ViewManagedOnly; new
                    // files start unticked.
                    lstMPSUploadFiles.Items.Add(new CheckedListBoxItem(pending, dashboardName + (pending.IsUpdate ? "  (update)" : "  (new)"),
                        existingDash != null && existingDash.ViewManagedOnly ? CheckState.Checked : CheckState.Unchecked));
                }

                ShowFlyoutUnder(pnlFlyoutMPSUpload, btnUploadMPSDefaults);
            }
        }

        /// <summary>
        /// Writes every listed file to supportDB, ticked or not. The tick only sets
        /// ViewManagedOnly.
        /// </summary>
        private void btnConfirmMPSUpload_Click(object sender, EventArgs e)
        {
            var updatedDashNum = 0;
            var newDashNum = 0;

            foreach (CheckedListBoxItem item in lstMPSUploadFiles.Items)
            {
                var pending = (PendingMPSUpload)item.Value;
                bool viewManagedOnly = item.CheckState == CheckState.Checked;

                if (pending.IsUpdate)
                {
                    // Looks up the support row again by trimmed name, as the list was built.
                    var supportDash = supportDB.DevXDashboards.Where(d => d.DashName.Trim() == pending.DashName).SingleOrDefault();

                    supportDash.DashXml = pending.DashXml;
                    supportDash.ViewManagedOnly = viewManagedOnly;

                    updatedDashNum++;
                }
                else
                {
                    DevXDashboards newDash = new DevXDashboards()
                    {
                        DashName = pending.DashName,
                        DashXml = pending.DashXml,
                        CreatedBy = em7User.CurrentUser.FullName.Trim(),
                        CreatedDate = DateTime.Now,
                        ViewManagedOnly = viewManagedOnly
                    };

                    supportDB.DevXDashboards.Add(newDash);
                    newDashNum++;
                }
            }

            // The first save gives new rows their DashId. The loop below then copies each DashId
            // into MarketplaceId, and a second save stores that.
            supportDB.SaveChanges();

            var supportDashes = supportDB.DevXDashboards.ToList();

            foreach (var prDash in supportDashes)
            {
                prDash.MarketplaceId = prDash.DashId;
            }

            supportDB.SaveChanges();

            CloseFlyouts();
            // Upload changes only supportDB. The client menu changes after Download Defaults
            // copies the rows, as the message says.
            CreateButtons();

            XtraMessageBox.Show($"{newDashNum} Dashboard(s) uploaded and {updatedDashNum} Dashboard(s) updated successfully." + Environment.NewLine + "Please make sure to also download Marketplace defaults to this database.",
                "Upload Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCancelMPSUpload_Click(object sender, EventArgs e)
        {
            CloseFlyouts();
        }

        /// <summary>
        /// Carried as each upload list item's Value, from file selection through to confirmation.
        /// </summary>
        private sealed class PendingMPSUpload
        {
            public string DashName { get; set; }
            public string DashXml { get; set; }
            public bool IsUpdate { get; set; }
        }
        #endregion
    }
}
