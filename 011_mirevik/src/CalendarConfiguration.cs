/*
 * A WinForms user control with three tab pages (install, service and event) for editing how
 * calendar entries are assigned and coloured. The constructor picks the starting tab. Load fills
 * the calendar-number pickers and corporate-division lookups and applies the user's default
 * division. Each tab's grids are then loaded when its page is selected. On the install tab, the
 * add form is bound to the unsaved newConfig object, edited grid rows are saved when the row is
 * validated, and rows are deleted through grid buttons. Each database step opens its own
 * EMDataContext for the logged-in user and disposes it before the grid is refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;
using jalvoTec.Repositories;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
    public partial class CalendarConfiguration : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Controls and layout items for the install, service and event tab pages. Grid columns
        /// with a repository item use that item as their in-cell editor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlInstallConfig;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit cboInstallCalInstallType;
        private DevExpress.XtraEditors.LookUpEdit cboInstallCalCorpDiv;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateInstallCalendars;
        private DevExpress.XtraGrid.GridControl gridInstallCalConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInstallCalConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private System.Windows.Forms.BindingSource EMObjectBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallType;
        private DevExpress.XtraGrid.Columns.GridColumn colActive;
        private DevExpress.XtraGrid.Columns.GridColumn colPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colCalendar;
        private DevExpress.XtraGrid.Columns.GridColumn colCorporateDivisionId;
        private DevExpress.XtraGrid.Columns.GridColumn colCorporateDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        /// <summary>
        /// Repository items are editors shared by grid cells. Filling the Items of a combo
        /// repository item, as Load and FocusedRowChanged do, changes the choices offered in every
        /// cell that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cboInstallGridActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboInstallGridCalendar;
        private DevExpress.XtraEditors.ComboBoxEdit cboInstallCalCalendar;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtInstallGridDisplayName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnInstallGridDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.SimpleButton btnAddInstallConfig;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboInstallGridInstallType;
        private DevExpress.XtraTab.XtraTabControl tabCalendarConfig;
        private DevExpress.XtraTab.XtraTabPage pageInstallConfig;
        private DevExpress.XtraTab.XtraTabPage pageServiceConfig;
        private DevExpress.XtraTab.XtraTabPage pageEventConfig;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInstallConfig;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateInstallLegend;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallLegendGrid;
        private DevExpress.XtraGrid.GridControl gridInstallCalendarLegend;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInstallLegend;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInstallLegend;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallLegendInstallType;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallLegendDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallLegendForeColor;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallLegendBackColor;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallLegendCorpDiv;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallLegendRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnInstallLegendRemove;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAddInstallCalendar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallCorpDiv;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallCalendar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallCalSave;
        private DevExpress.XtraEditors.SimpleButton btnAddLegendConfig;
        private DevExpress.XtraEditors.LookUpEdit cboLegendType;
        private DevExpress.XtraEditors.ColorEdit cboLegendForeColor;
        private DevExpress.XtraEditors.LookUpEdit cboLegendDivision;
        private DevExpress.XtraEditors.LookUpEdit cboLegendCorpDiv;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAddInstallLegend;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLegendCorpDiv;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLegendType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLegendDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLegendForeColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLegendBackColor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddInstallLegend;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit cboLegendGridForeColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit cboLegendGridBackColor;
        private DevExpress.XtraLayout.LayoutControl layoutControlServiceCalendarSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupConfigureServiceCalendar;
        private DevExpress.XtraEditors.ComboBoxEdit cboServiceCalendar;
        private DevExpress.XtraEditors.LookUpEdit cboServiceLegendType;
        private DevExpress.XtraEditors.LookUpEdit cboServiceType;
        private DevExpress.XtraEditors.LookUpEdit cboServiceCorpDiv;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServiceCorpDiv;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServiceCalendarType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServiceLegendType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServiceCalendar;
        private DevExpress.XtraEditors.SimpleButton btnAddServiceCalendar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddServiceCalendar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAddServiceCalendar;
        private DevExpress.XtraEditors.SimpleButton btnAddServiceLegend;
        private DevExpress.XtraEditors.ColorEdit cboServiceForeColor;
        private DevExpress.XtraEditors.ColorEdit cboServiceBackColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServiceLegendBackColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServiceLegendForeColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddServiceLegend;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAddServiceLegend;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateServiceLegend;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateServiceCalendars;
        private DevExpress.XtraGrid.GridControl gridConfigureServiceCalendar;
        private DevExpress.XtraGrid.Views.Grid.GridView viewServiceCalendars;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServiceCalendarGrid;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServiceLegendGrid;
        private DevExpress.XtraGrid.GridControl gridConfigureServiceLegend;
        private DevExpress.XtraGrid.Views.Grid.GridView viewServiceLegend;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupServiceCalendarSetup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupServiceLegendSetup;
        private DevExpress.XtraEditors.LookUpEdit cboServiceLegendDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServiceLegendDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceLegendType;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceLegendDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceLegendForeColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit cboServiceLegendForeColor;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceLegendBackColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit cboServiceLegendBackColor;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceLegendRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnServiceLegendDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCalendarsID;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCalendarsType;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCalendarsActive;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCalendarsPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCalendarsCorporateDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCalendarsCalendar;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCalendarsDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtServiceCalendarPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboServiceCalsCalendar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDeleteServiceCalendar;
        private DevExpress.XtraLayout.LayoutControl layoutControlEventCalendarConfig;
        private DevExpress.XtraEditors.SimpleButton btnAddEventLegend;
        private DevExpress.XtraEditors.ColorEdit cboEventColor;
        private DevExpress.XtraEditors.LookUpEdit cboEventType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupEventConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEventType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEventColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddEvent;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAddEventConfig;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateEventConfig;
        private DevExpress.XtraGrid.GridControl gridEventLegendConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEventLegendConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEventLegendGrid;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupEventCalendarLegend;
        private DevExpress.XtraGrid.Columns.GridColumn colEventLegendID;
        private DevExpress.XtraGrid.Columns.GridColumn colEventLegendEventType;
        private DevExpress.XtraGrid.Columns.GridColumn colEventLegendColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit cboEventLegendColor;
        private DevExpress.XtraGrid.Columns.GridColumn colEventLegendRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEventLegendRemove;
        private DevExpress.XtraEditors.ColorEdit cboLegendBackColor;
        // The install calendar shows four calendars (ShowHideCalendar1 to 4); a configuration names one of them.
        private static readonly int[] CalendarNumbers = { 1, 2, 3, 4 };
        /// <summary>
        /// The unsaved install configuration behind the add form. It is the only object in
        /// EMObjectBindingSource, so the bound editors write straight into it.
        /// btnAddInstallConfig_Click replaces it with a fresh object after each successful add.
        /// </summary>
        EMInstallCalendarConfiguration newConfig = new EMInstallCalendarConfiguration();
        /// <summary>
        /// Starts as an empty division object. Load replaces it with the user's granted default
        /// division, or with null if that division is not in the granted list. The service tab
        /// copies it into its corporate-division lookup each time the page is entered.
        /// </summary>
        EMCorporateDivision DefaultDivision = new EMCorporateDivision();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// openTo chooses the first visible page. "Service" and "Event" select their pages, and any
        /// other value, including null, opens the install page.
        /// </summary>
        public CalendarConfiguration(string openTo = null)
        {
            InitializeComponent();
            // This must run after InitializeComponent, which creates the binding source. Adding
            // newConfig gives the add-form editors an object to write into before any value is
            // picked.
            EMObjectBindingSource.Add(newConfig);
            switch (openTo)
            {
                case "Service":
                    tabCalendarConfig.SelectedTabPage = pageServiceConfig;
                    break;
                case "Event":
                    tabCalendarConfig.SelectedTabPage = pageEventConfig;
                    break;
                default:
                    tabCalendarConfig.SelectedTabPage = pageInstallConfig;
                    break;
            }
            
            
        }

        /// <summary>
        /// This runs once when the control loads. It fills the pickers first, because the install
        /// grid's calendar cells and the add form need the numbers 1 to 4 before any data arrives.
        /// Only then does it touch the database.
        /// </summary>
        private async void CalendarConfiguration_Load(object sender, EventArgs e)
        {
            //load calendar data
            cboInstallCalCalendar.Properties.Items.AddRange(CalendarNumbers);
            // The grid combo repository items get the same numbers as the form editors, so a grid
            // cell offers the same calendars as the add form.
            cboInstallGridCalendar.Items.AddRange(CalendarNumbers);
            cboServiceCalendar.Properties.Items.AddRange(CalendarNumbers);
            cboServiceCalsCalendar.Items.AddRange(CalendarNumbers);
            //get divisions
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {

                EMCorporateDivisionRepository corpRepo = new EMCorporateDivisionRepository(context);
                // Only the divisions the logged-in user is granted are listed. All three
                // corporate-division lookups share this one list and the same ID/Name column
                // layout.
                List<EMCorporateDivision> divs = corpRepo.GetAllGranted(Globals.LoggedInUser.ID);


                LookUpColumnInfo[] divCols = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("ID"),
                    new LookUpColumnInfo("Name")
                };
                //get corporate divisions
                subs.LoadDevExpressDropDown(cboInstallCalCorpDiv, divs, divCols, "ID", "Name", 1);
                //get calendar legend corporate divisions
                subs.LoadDevExpressDropDown(cboLegendCorpDiv, divs, divCols, "ID", "Name", 1);
                //get corporate divisions for service/legend
                subs.LoadDevExpressDropDown(cboServiceCorpDiv, divs, divCols, "ID", "Name", 1);
                //Set default division
                if (Globals.LoggedInUser.DefaultDivision != null)
                {
                    // The match is made by ID, so the lookup receives the instance from divs
                    // itself, which is the object its data source holds. If the default division
                    // is not granted, FirstOrDefault yields null and the two lookups are set to
                    // null.
                    DefaultDivision = divs.Where(c => c.ID == Globals.LoggedInUser.DefaultDivision.ID).FirstOrDefault();
                    // cboInstallCalCorpDiv_EditValueChanged queries install types using the ID of
                    // the EMCorporateDivision held here, so the install-type list follows this
                    // default.
                    cboInstallCalCorpDiv.EditValue = DefaultDivision;
                    cboLegendCorpDiv.EditValue = DefaultDivision;
                }
                // Only the install page is loaded from here. The other pages load through
                // tabCalendarConfig_SelectedPageChanged when they are selected.
                if (tabCalendarConfig.SelectedTabPage == pageInstallConfig)
                    await LoadInstallTab();
            }
        }


        /// <summary>
        /// The switch matches on the page's Name string, so renaming a tab page makes this handler
        /// stop loading that page. Each visit reloads the page's data rather than reusing what was
        /// fetched before.
        /// </summary>
        private async void tabCalendarConfig_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            switch (e.Page.Name)
            {
                case "pageInstallConfig":
                    await LoadInstallTab();
                    break;
                case "pageServiceConfig":
                    // The service lookup is reset to DefaultDivision on every visit to the page,
                    // which replaces any division picked there earlier.
                    cboServiceCorpDiv.EditValue = DefaultDivision;
                    await LoadServiceTab();
                    break;
                case "pageEventConfig":
                    await LoadEventLegendGrid();
                    break;
            }
        }

        /// <summary>
        /// The two grids load one after the other, each with its own context. The loading panels
        /// stay visible until both are done. newConfig's defaults are applied last and match the
        /// ones btnAddInstallConfig_Click sets on its replacement object.
        /// </summary>
        private async Task LoadInstallTab()
        {
            viewInstallCalConfig.LoadingPanelVisible = true;
            viewInstallLegend.LoadingPanelVisible = true;
            await LoadInstallCalendarGrid();
            await LoadInstallLegend();
            // The owner, Active = true and Priority = 1 are preset on the pending configuration,
            // so the add form only needs Calendar, InstallType and CorporateDivision.
            newConfig.UserId = Globals.LoggedInUser.ID;
            newConfig.Active = true;
            newConfig.Priority = 1;
            viewInstallCalConfig.LoadingPanelVisible = false;
            viewInstallLegend.LoadingPanelVisible = false;
        }

        /// <summary>
        /// The grid's DataSource is replaced with a newly fetched list each time, so rows reflect
        /// the database after a save, delete or add. The context is disposed once the list has been
        /// assigned.
        /// </summary>
        public async Task LoadInstallCalendarGrid()
        {
            //db context
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMInstallCalendarConfigurationRepository configRepo = new EMInstallCalendarConfigurationRepository(context);

                //fetch the configured install calendars
                gridInstallCalConfig.DataSource = await configRepo.GetForGridAsync(Globals.LoggedInUser.ID);
                gridInstallCalConfig.Refresh();
            }
        }

        /// <summary>
        /// Fills the legend grid with the install legends from the repository. Unlike the
        /// configuration grid, the query takes no user ID.
        /// </summary>
        public async Task LoadInstallLegend()
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMInstallCalendarConfigurationRepository configRepo = new EMInstallCalendarConfigurationRepository(context);
                gridInstallCalendarLegend.DataSource = await configRepo.GetInstallLegendsAsync();
                gridInstallCalendarLegend.Refresh();
            }
        }

        /// <summary>
        /// The is test also rules out null, so clearing the lookup leaves the previous install-type
        /// list in place. The list of plain strings becomes the lookup's data source.
        /// </summary>
        private async void cboInstallCalCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            if (cboInstallCalCorpDiv.EditValue != null && cboInstallCalCorpDiv.EditValue is EMCorporateDivision)
            {
                //db context
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    //fetch the install types
                    EMDropDownValues dropRepo = new EMDropDownValues(context);
                    List<string> instTypes = await dropRepo.GetDropDownValuesAsync("Installation Types", (cboInstallCalCorpDiv.EditValue as EMCorporateDivision).ID);
                    cboInstallCalInstallType.Properties.DataSource = instTypes;
                }
            }
        }

        /// <summary>
        /// The install-type choices in the grid depend on the focused row's corporate division, so
        /// they are fetched again on every focus change.
        /// </summary>
        private async void viewInstallCalConfig_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //db context
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // Convert.ToInt32 turns a null cell value into 0, so a row with no division, or no
                // focused row at all, queries install types for division ID 0.
                int corpId = Convert.ToInt32(viewInstallCalConfig.GetFocusedRowCellValue("CorporateDivisionId"));
                EMDropDownValues dropRepo = new EMDropDownValues(context);
                List<string> instTypes = await dropRepo.GetDropDownValuesAsync("Installation Types", corpId);
                // The items are cleared before new ones are added, so the cell offers only the
                // focused row's division's types and not those of rows focused earlier.
                cboInstallGridInstallType.Items.Clear();
                cboInstallGridInstallType.Items.AddRange(instTypes);
            }
        }

        /// <summary>
        /// The checks run before the first await, so e.Valid and e.ErrorText are already set when
        /// the grid reads them. The save and refresh then continue after the handler has returned
        /// to the grid. The checks stop at the first failure in the order Calendar, InstallType,
        /// CorporateDivision.
        /// </summary>
        private async void viewInstallCalConfig_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var view = sender as GridView;
            EMInstallCalendarConfiguration row = view.GetRow(e.RowHandle) as EMInstallCalendarConfiguration;
            if (row == null) return;
            if (row.Calendar == null)
            {
                e.Valid = false;
                e.ErrorText = "Calendar can not be empty.";
                return;
            }

            if (string.IsNullOrWhiteSpace(row.InstallType))
            {
                e.Valid = false;
                e.ErrorText = "Type cannot be empty.";
                return;
            }

            if (row.CorporateDivision == null)
            {
                e.Valid = false;
                e.ErrorText = "Corporate Division cannot be empty.";
                return;
            }

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMInstallCalendarConfigurationRepository configRepo = new EMInstallCalendarConfigurationRepository(context);
                // Only a row that passes all three checks is saved, and the grid is then reloaded
                // from the database.
                await configRepo.SaveAsync(row);
            }
            //refresh the config grid
            await LoadInstallCalendarGrid();
        }

        /// <summary>
        /// A legend is set up either by install type or by division. Choosing a type clears a
        /// chosen division. That clearing raises cboLegendDivision_EditValueChanged with a null
        /// value, which does nothing, so the two handlers do not bounce between each other.
        /// </summary>
        private void cboLegendType_EditValueChanged(object sender, EventArgs e)
        {
            if (cboLegendType.EditValue != null && cboLegendDivision.EditValue != null)
                cboLegendDivision.EditValue = null;
        }

        /// <summary>
        /// This mirrors cboLegendType_EditValueChanged. Choosing a division clears the type, and
        /// the type handler then sees a null type and stops.
        /// </summary>
        private void cboLegendDivision_EditValueChanged(object sender, EventArgs e)
        {
            if (cboLegendDivision.EditValue != null && cboLegendType.EditValue != null)
                cboLegendType.EditValue = null;
        }

        /// <summary>
        /// Both legend lookups depend on the chosen corporate division. A null selection shows a
        /// message and leaves the current lists unchanged.
        /// </summary>
        private async void cboLegendCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            if (cboLegendCorpDiv.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You must select a Corporate Division to load Install Types and Divisions.");
                return;
            }
            // This reads the ID of the EMCorporateDivision held in the lookup, as set by Load or
            // chosen by the user.
            int corpDivID = (cboLegendCorpDiv.EditValue as EMCorporateDivision).ID;
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // Both lists are fetched in one call. getDropDownList then takes out the part for
                // each list name, so each name here must match one passed to getDropDownList.
                string[] lists = { "Installation Types", "Installation Schedule Divisions" };
                EMDropDownValues dropRepo = new EMDropDownValues(context);
                var dropDownData = await dropRepo.GetActiveDropDownValuesCombinedAsync(lists, corpDivID);

                getDropDownList(cboLegendType, "Installation Types", dropDownData);
                getDropDownList(cboLegendDivision, "Installation Schedule Divisions", dropDownData);
            }

        }

        /// <summary>
        /// The row deleted is the focused row, not one read from the button's event arguments. Its
        /// division name, type and calendar are shown in the confirmation before anything is
        /// removed.
        /// </summary>
        private async void btnInstallGridDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            EMInstallCalendarConfiguration row = viewInstallCalConfig.GetRow(viewInstallCalConfig.FocusedRowHandle) as EMInstallCalendarConfiguration;

            //verify delete
            if (XtraMessageBox.Show("Are you sure you would like to delete this configuration?" + Environment.NewLine +
                "Corporate Division = " + row.CorporateDivision.Name + Environment.NewLine +
                "Install Type = " + row.InstallType + Environment.NewLine +
                $"Calendar = {row.Calendar}", "Delete Configuration"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMInstallCalendarConfigurationRepository configRepo = new EMInstallCalendarConfigurationRepository(context);
                    // The delete runs only after Yes. The grid is then reloaded rather than having
                    // the row removed locally.
                    await configRepo.DeleteAsync(row);
                }
                await LoadInstallCalendarGrid();
            }
        }

        /// <summary>
        /// This saves the pending configuration from the add form. Afterwards the form is pointed
        /// at a fresh object so that the next entry starts empty.
        /// </summary>
        private async void btnAddInstallConfig_Click(object sender, EventArgs e)
        {
            // EndEdit pushes any value still being edited in a bound editor into newConfig, so the
            // null checks below see the user's last choice.
            EMObjectBindingSource.EndEdit();
            // The single | operator evaluates all three tests. The add is refused if any required
            // field is still null, for example a form with a calendar and a type picked but no
            // division.
            if (newConfig.Calendar == null | newConfig.InstallType == null | newConfig.CorporateDivision == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("All fields with an Asterisk are required. Please ensure you've selected all values.", "Invalid Values",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMInstallCalendarConfigurationRepository configRepo = new EMInstallCalendarConfigurationRepository(context);
                // The context is disposed before the binding source is changed, so the saved
                // object is no longer the one the form edits.
                await configRepo.AddAsync(newConfig);
            }
            // The saved object is taken out of the binding source and a new one is added. The
            // editors then show and write to the new, empty configuration.
            EMObjectBindingSource.Remove(newConfig);
            newConfig = new EMInstallCalendarConfiguration();
            EMObjectBindingSource.Add(newConfig);
            // The defaults set here match those in LoadInstallTab, because the new object skipped
            // that method.
            newConfig.UserId = Globals.LoggedInUser.ID;
            newConfig.Active = true;
            newConfig.Priority = 1;
            //refresh the config grid
            await LoadInstallCalendarGrid();
        }

        /// <summary>
        /// This deletes an install legend directly with SQL rather than through a repository. Both
        /// queries are parameterized. The focused row is checked for null and the delete is
        /// confirmed before the database is touched.
        /// </summary>
        private async void btnInstallLegendRemove_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var curLegend = viewInstallLegend.GetRow(viewInstallLegend.FocusedRowHandle) as EMInstallLegend;
            if (curLegend == null) return;
            if (XtraMessageBox.Show("Are you sure you would like to delete this Install Calendar Legend Configuration?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var parameters = new System.Collections.Generic.List<Microsoft.Data.SqlClient.SqlParameter>();
                string sql;
                // The type takes precedence. A legend with both a type and a division is deleted
                // by type, and the query removes every legend row with that ImplementationType,
                // not only the focused one.
                if (!string.IsNullOrWhiteSpace(curLegend.InstallType))
                {
                    sql = "DELETE FROM dbo.ProjectImplementationLegend WHERE ImplementationType = @type";
                    parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@type", curLegend.InstallType));
                }
                else if (!string.IsNullOrWhiteSpace(curLegend.InstallDivision))
                {
                    sql = "DELETE FROM dbo.ProjectImplementationLegend WHERE Division = @div";
                    parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@div", curLegend.InstallDivision));
                }
                else
                {
                    // With neither value set there is no key to delete by, so the user is told and
                    // nothing is run.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Either InstallType or InstallDivision must be set to delete this configuration. Please submit a Help Ticket.", "Delete Error");
                    return;
                }

                // ExecuteSqlRawAsync returns the number of rows deleted. The grid row is removed
                // locally only when at least one database row was affected. On zero the grid is
                // left unchanged and no message is shown.
                var affected = await context.Database.ExecuteSqlRawAsync(sql, parameters.ToArray());
                if (affected > 0)
                    viewInstallLegend.DeleteRow(viewInstallLegend.FocusedRowHandle);
            }
        }
    }
}
