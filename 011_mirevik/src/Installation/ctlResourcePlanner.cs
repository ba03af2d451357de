/*
 * Builds a resource planner screen that places installers, subcontractors and trucks beside the
 * installations of a chosen week. On load it sets up the popup calendar and the resource filter
 * buttons, fills the corporate division lookup from the logged-in user, and makes the resource
 * timeline scheduler read-only. A reload runs three resource queries and the planner week load at
 * the same time. Each query appends its rows to the shared AllResources list, which then feeds
 * both the available-resources grid and the scheduler's resource rows. CorpDivId scopes the
 * installer, truck and drop-down queries, so it has to hold the chosen division before any of them
 * runs.
 */
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Svg;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Microsoft.Web.WebView2.Core;
using MsgReader.Outlook;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Globals = jalvoTec.BusinessObjects.Globals;
using static DevExpress.Utils.VisualEffects.Guide;

namespace mirevik.Installation
{
    public partial class ctlResourcePlanner : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Holds resource assignments as a list kept for the life of the control; it starts empty
        /// rather than null, so code that reads it needs no null check.
        /// </summary>
        private List<EMPlannerResourceAssignment> AllAssignments = new List<EMPlannerResourceAssignment>();

        /// <summary>
        /// Created with an initial and a maximum count of 1, so only one caller can hold it at a
        /// time; anyone else who waits is queued until it is released.
        /// </summary>
        private readonly SemaphoreSlim installationUpdateSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Stores a grid hit-test result so a later event can tell which part of a grid was under
        /// the pointer.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo DownHitInfo { get; set; }

        /// <summary>
        /// Start date of the week the planner shows.
        /// </summary>
        private DateTime plannerWeekStart;

        /// <summary>
        /// Corporate division id used as the filter in LoadDropDowns, LoadInstallers and
        /// LoadTrucks. It stays 0 until assigned, and subcontractor loading does not read it.
        /// </summary>
        private int CorpDivId;

        /// <summary>
        /// Ordered guide steps, with currentGuideStep as the position within them.
        /// </summary>
        private DevExpress.Utils.VisualEffects.Guide[] guideSteps;
        private int currentGuideStep;
        /// <summary>
        /// Maps each guide to a pair of strings, presumably a title and a description, shown in the
        /// guide flyout labels declared below.
        /// </summary>
        private Dictionary<DevExpress.Utils.VisualEffects.Guide, (string, string)> guideText;
        private DevExpress.XtraEditors.PanelControl guideFlyout;
        private DevExpress.XtraEditors.LabelControl lblGuideTitle;
        private DevExpress.XtraEditors.LabelControl lblGuideStep;
        private DevExpress.XtraEditors.LabelControl lblGuideDescription;
        private DevExpress.XtraEditors.SimpleButton btnGuideBack;
        private DevExpress.XtraEditors.SimpleButton btnGuideNext;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlResourcePlannerMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutSplitContainer;
        private DevExpress.XtraLayout.LayoutControl layoutControlInstallResources;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAvailableResources;
        private DevExpress.XtraEditors.LabelControl lblSelectedCount;
        private DevExpress.XtraEditors.LabelControl lblAvailabilityDescription;
        private DevExpress.XtraEditors.LabelControl lblResourceAvailability;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAvailabilityLabels;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSelectedLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAvailabilityDescriptionLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAvailabilityLabel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl gridAvailableResources;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAvailableResources;
        private DevExpress.XtraGrid.GridControl gridResourceInstallations;
        private DevExpress.XtraGrid.Views.Grid.GridView viewResourceInstallations;
        private DevExpress.XtraGrid.Columns.GridColumn colResourcesResource;
        private DevExpress.XtraGrid.Columns.GridColumn colResourcesAvailability;
        private DevExpress.XtraGrid.Columns.GridColumn colResourcesResourceType;
        private DevExpress.XtraEditors.SearchControl searchAllResources;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemResourceSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colResourcesAvailabilityGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAllResourcesGrid;
        private DevExpress.XtraEditors.CheckButton btnTrucks;
        private DevExpress.XtraEditors.CheckButton btnSubs;
        private DevExpress.XtraEditors.CheckButton btnInstallers;
        private DevExpress.XtraEditors.CheckButton btnAllResources;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAllResourcesFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallersFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSubsFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTrucksFilter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupResourceFilters;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallationsStartDay;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallationsTime;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallationsDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtInstallGridDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallationsInstallerDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallationsSubDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallationsLocation;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtInstallGridInstallers;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtInstallGridSubs;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtInstallGridLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colResourcesStatusImage;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailabilitySummary;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picGridAvailabilityStatus;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupDateFilter;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.BarEditItem barSelectedWeek;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit txtCurrentWeek;
        private DevExpress.XtraEditors.PopupContainerControl popupCalendar;
        private DevExpress.XtraEditors.Controls.CalendarControl calendarControl;
        private DevExpress.XtraBars.BarEditItem barInstallDivision;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit cboInstallDivision;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupCorporateDivision;
        private DevExpress.XtraBars.BarEditItem barCorpDiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCorpDiv;
        private DevExpress.XtraBars.BarEditItem barInstallType;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit cboInstallType;
        private DevExpress.XtraBars.BarEditItem barPM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit cboPM;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupFilters;
        private DevExpress.XtraBars.BarButtonItem barApplyFilters;
        private DevExpress.XtraTab.XtraTabControl tabControlInstallations;
        private DevExpress.XtraTab.XtraTabPage tabPageGrid;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateInstallGrid;
        private DevExpress.XtraTab.XtraTabPage tabPageTimeline;
        private DevExpress.XtraBars.BarButtonItem barWorkOrder;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupPrint;
        private DevExpress.XtraBars.BarButtonItem barPrintPickLists;
        private DevExpress.XtraBars.BarButtonItem barScheduleSelected;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnActions;
        private DevExpress.XtraBars.BarButtonItem barNewInstallation;
        private DevExpress.XtraScheduler.SchedulerControl schedulerResourceTimeline;
        private DevExpress.XtraScheduler.SchedulerDataStorage schedulerDataStorage;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallationsTruckDisplay;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtInstallGridTrucks;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallationsRequestedInstallers;
        private DevExpress.XtraTab.XtraTabPage tabPageModifyExisting;
        private DevExpress.XtraGrid.GridControl gridModifyExistingInstallations;
        private DevExpress.XtraGrid.Views.Grid.GridView viewModifyExistingInstallations;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateModifyExisting;
        private DevExpress.XtraGrid.Views.Grid.GridView viewModifyExistingResources;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyInstallID;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyInstallStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtModifyInstallGridStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyInstallEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtModifyInstallGridEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyInstallStartTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit teGridModifyInstallStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyInstallEndTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit teGridModifyInstallEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyInstallRequestedInstallers;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtModifyInstallGridReqInstallers;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyInstallProject;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyInstallEndUser;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyInstallOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyInstallPhase;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyResourceID;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyResourceName;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyResourceType;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyResourceEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyResourceStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit teModifyResourceEndTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit teModifyResourceStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyResourceRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnModifyResourceGridDelete;
        private DevExpress.XtraBars.BarButtonItem barRefresh;
        private DevExpress.XtraEditors.SimpleButton btnClearSelectedResources;
        private DevExpress.XtraEditors.SimpleButton btnCheckAllResources;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem barShowGuide;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManagerGuides;
        private DevExpress.Utils.VisualEffects.Guide guideSelectedWeek;
        private DevExpress.Utils.VisualEffects.Guide guideFilters;
        private DevExpress.Utils.VisualEffects.Guide guideAvailableResources;
        private DevExpress.Utils.VisualEffects.Guide guideResourceInstallations;
        private DevExpress.Utils.VisualEffects.Guide guideScheduleSelected;
        private DevExpress.Utils.VisualEffects.Guide guideModifyExisting;
        private DevExpress.Utils.VisualEffects.Guide guideResourceTimeline;
        private DevExpress.XtraBars.BarButtonItem barHelpGuide;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;

        public ctlResourcePlanner()
        {
            // Builds the designer controls; everything that depends on data or on the logged-in
            // user waits for the Load handler.
            InitializeComponent();
        }

        private void ctlResourcePlanner_Load(object sender, EventArgs e)
        {
            // Reparenting the popup calendar to this control and bringing it to the front puts it
            // on top of its sibling controls in z-order, so it is not drawn behind the grids or
            // the layout.
            popupCalendar.Parent = this;
            popupCalendar.BringToFront();

            // set button tags
            btnAllResources.Tag = EMPlannerResource.PlannerResourceType.All;
            btnInstallers.Tag = EMPlannerResource.PlannerResourceType.Installer;
            btnSubs.Tag = EMPlannerResource.PlannerResourceType.Subcontractor;
            btnTrucks.Tag = EMPlannerResource.PlannerResourceType.Truck;

            // format current week when written to ribbon bar
            txtCurrentWeek.CustomDisplayText += txtCurrentWeek_CustomDisplayText;

            // Runs before the timeline setup and fills only the division lookup. No resource or
            // installation data is loaded here.
            LoadCorporateDivisions();

            // Only configures how the scheduler looks and behaves; its resource data source is
            // assigned later in ReloadResourcesAndInstalls.
            SetupResourceTimeline();
        }

        #region Load Dropdowns and Grids

        /// <summary>
        /// A single BindingList instance is bound to both the available-resources grid and the
        /// scheduler's resource storage. Items added to it appear in both, so it is filled in place
        /// rather than replaced.
        /// </summary>
        private BindingList<EMPlannerResource> AllResources = new BindingList<EMPlannerResource>();

        /// <summary>
        /// Fills the corporate division lookup from the logged-in user's divisions and preselects
        /// one when the rule below allows.
        /// </summary>
        private void LoadCorporateDivisions()
        {

            // The lookup shows two columns; "ID" and "Name" must match property names on the
            // division objects.
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] columns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
               new("ID"),
               new("Name")
            };

            // Passes "ID" as the value member and "Name" as the display member. A non-null
            // DefaultDivision is chosen even when the user has several divisions. With no default
            // and zero or several divisions, barCorpDiv keeps whatever EditValue it already had.
            subs.LoadDevExpressRepositoryLookUpEdit(cboCorpDiv, Globals.LoggedInUser.CorporateDivisions, columns, "ID", "Name");

            // set corporate division based on the selected value or if the user only has 1 corporate division
            if (Globals.LoggedInUser.DefaultDivision != null)
                barCorpDiv.EditValue = Globals.LoggedInUser.DefaultDivision;
            else if (Globals.LoggedInUser.CorporateDivisions.Count() == 1)
                barCorpDiv.EditValue = Globals.LoggedInUser.CorporateDivisions.First();
        }

        /// <summary>
        /// Fetches three drop-down lists for the current division in one call and fills the
        /// installation type, schedule division and project manager filter combos from them.
        /// </summary>
        private async Task LoadDropDowns()
        {
            // Uses its own short-lived context, which is disposed when the method returns.
            using var context = new EMDataContext();
            var dropRepo = new EMDropDownValues(context);

            // Passes the list names together with CorpDivId, so the values depend on the division
            // selected when this runs. The result is a dictionary keyed by those same list names.
            var valueDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(
                new[] { "Installation Types", "Installation Schedule Divisions", "Project Managers" },
                CorpDivId);

            // Each combo is matched to its list by the exact key string used in the request above.
            // A key spelled differently there simply leaves the combo unfilled.
            ConfigureCheckedComboBoxEdits(valueDict, "Installation Types", cboInstallType);
            ConfigureCheckedComboBoxEdits(valueDict, "Installation Schedule Divisions", cboInstallDivision);
            ConfigureCheckedComboBoxEdits(valueDict, "Project Managers", cboPM);
        }

        /// <summary>
        /// Copies one list's item texts into a checked combo box, appending them in the order they
        /// come.
        /// </summary>
        private void ConfigureCheckedComboBoxEdits(Dictionary<string, EMDropDownListItemData> valueDict, string listName, DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit cbo)
        {
            valueDict.TryGetValue(listName, out var data);
            // A list name missing from the dictionary gives null data, and the combo is left as it
            // is.
            if (data == null) return;
            // A null Items collection is swapped for an empty list, so the loop adds nothing
            // instead of throwing.
            data.Items ??= new List<string>();
            foreach (string itemText in data.Items)
                cbo.Items.Add(itemText);
        }

        /// <summary>
        /// Queries active, undeleted installer entries for the current division and appends them to
        /// AllResources as Installer resources.
        /// </summary>
        private async Task LoadInstallers()
        {
            // Each resource loader opens its own context because ReloadResourcesAndInstalls runs
            // them at the same time, and one EF Core context does not allow concurrent operations.
            using var context = new EMDataContext();

            // The parent list's name is trimmed before it is compared with "Installers", so stored
            // padding still matches. Rows come back in division priority order, are not tracked,
            // and use the drop-down item id as the resource ID.
            var installers = await context.DropDownListItems.AsNoTracking()
                .Where(ddl => ddl.ParentList.DropDownListText.Trim() == "Installers"
                           && ddl.CorporateDivisionDropDown.Active == 1
                           && ddl.Deleted == 0
                           && ddl.CorporateDivisionDropDown.CorporateDivisionId == CorpDivId)
                .OrderBy(ddl => ddl.CorporateDivisionDropDown.Priority)
                .Select(ddl => new EMPlannerResource
                {
                    ID = ddl.DropDownListItemId,
                    Name = ddl.DropDownListItemText.Trim(),
                    ResourceType = EMPlannerResource.PlannerResourceType.Installer
                }).ToListAsync();

            // When this is awaited from the UI thread, the continuation resumes there.
            // AllResources is then changed on the thread that owns the bound grid.
            foreach (var item in installers)
                AllResources.Add(item);
        }

        /// <summary>
        /// Appends every undeleted company marked as an installation vendor as a Subcontractor
        /// resource. Unlike installers and trucks, these are not filtered by division.
        /// </summary>
        private async Task LoadSubcontractors()
        {
            using var context = new EMDataContext();

            // This local variable shares its name with the subs used in LoadCorporateDivisions;
            // inside this method the name means the query result.
            var subs = await context.Companies.AsNoTracking()
                .Where(c => c.Deleted == 0 && c.InstallationVendor == 1)
                .Select(c => new EMPlannerResource
                {
                    ID = c.CompanyId,
                    Name = c.CompanyName,
                    ResourceType = EMPlannerResource.PlannerResourceType.Subcontractor
                }).ToListAsync();

            // Because the loaders run concurrently, the position of this batch in AllResources
            // depends on which query finishes first.
            foreach (var item in subs)
                AllResources.Add(item);
        }

        /// <summary>
        /// Appends active trucks of the current division as Truck resources, using the asset id as
        /// the resource ID.
        /// </summary>
        private async Task LoadTrucks()
        {
            using var context = new EMDataContext();

            // The type test is a substring match, so any asset type whose text contains "Truck"
            // counts. The database collation decides whether the match is case-sensitive.
            var trucks = await context.CompanyAssets.AsNoTracking()
                .Where(a => a.Active == 1
                         && a.CompanyAssetType.Contains("Truck")
                         && a.CorporateDivisionId == CorpDivId)
                .Select(a => new EMPlannerResource
                {
                    ID = a.CompanyAssetId,
                    Name = a.AssetName,
                    ResourceType = EMPlannerResource.PlannerResourceType.Truck
                }).ToListAsync();

            // Added only after the whole query finishes, so a failed query adds no trucks.
            foreach (var item in trucks)
                AllResources.Add(item);
        }

        // configure resource timeline options
        private void SetupResourceTimeline()
        {
            // Switches to timeline view before its options are set; the settings below go to
            // TimelineView.
            schedulerResourceTimeline.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;

            var timelineView = schedulerResourceTimeline.TimelineView;
            // Grouping by resource gives each resource its own row of appointments.
            timelineView.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            // Rows are a fixed 40 pixels high; auto-height is turned off on the next line, so rows
            // do not grow with their content.
            timelineView.ResourceHeight = 40;
            timelineView.CellsAutoHeightOptions.AutoHeightMode = DevExpress.XtraScheduler.SchedulerCellAutoHeightMode.None;

            // Hides the buttons that would otherwise point to appointments outside the visible
            // area.
            timelineView.ShowMoreButtons = false;

            // Two scales are shown: days on top and hours below, with each hour cell 75 pixels
            // wide.
            var dayScale = new DevExpress.XtraScheduler.TimeScaleDay();
            var hourScale = new DevExpress.XtraScheduler.TimeScaleHour { Width = 75 };

            // Clearing first leaves only these two scales, replacing any the view had by default.
            timelineView.Scales.Clear();
            timelineView.Scales.Add(dayScale);
            timelineView.Scales.Add(hourScale);

            schedulerResourceTimeline.TimelineView.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            schedulerResourceTimeline.OptionsView.ResourceHeaders.RotateCaption = false;

            // Make control read-only
            var options = schedulerResourceTimeline.OptionsCustomization;
            // With every create, edit, delete, drag, resize and in-place edit option set to None,
            // the timeline only shows appointments and cannot change them.
            options.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            options.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;
            options.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
            options.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            options.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            options.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;

            // Attached here, so the context-menu handler is added once for each call of this
            // method.
            schedulerResourceTimeline.PopupMenuShowing += schedulerResourceTimeline_PopupMenuShowing;
        }

        // reload the resources and the planner week
        private async Task ReloadResourcesAndInstalls()
        {
            // All four loads run at the same time. If any of them throws, WhenAll still waits for
            // the others and then rethrows, so the binding below is skipped.
            await Task.WhenAll(
                LoadInstallers(),
                LoadSubcontractors(),
                LoadTrucks(),
                LoadPlannerWeek()
            );

            // Binding happens only after every loader has finished, so the grid's columns are
            // best-fitted to the full list.
            gridAvailableResources.DataSource = AllResources;
            viewAvailableResources.BestFitColumns();

            // configure scheduler datastorage to pull from gridResources (all resources list)
            schedulerDataStorage.Resources.DataSource = AllResources;
            // The scheduler takes each resource's id from the SchedulerResourceID property and its
            // row caption from Name; both must exist on EMPlannerResource.
            schedulerDataStorage.Resources.Mappings.Id = "SchedulerResourceID";
            schedulerDataStorage.Resources.Mappings.Caption = "Name";
        }

        #endregion
    }
}
